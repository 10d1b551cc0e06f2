namespace BLE_Poten_PC_Software.Data
{
    /// <summary>
    /// Values derived from CVSettings: idle points, sweep amplitude (V), slope (V/s) and period (s).
    /// </summary>
    public class RuntimeCVScanningParams
    {
        public int IdleTimePointCount { get; set; }
        public double Amplitude { get; set; }
        public double Slope { get; set; }
        public double Period { get; set; }
    }
}
