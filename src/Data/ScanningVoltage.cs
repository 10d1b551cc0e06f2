namespace BLE_Poten_PC_Software.Data
{
    /// <summary>
    /// One set-point of the scan pattern.
    /// </summary>
    public class ScanningVoltage
    {
        public double TimeStamp { get; set; }   // s
        public double REVoltage { get; set; }   // V
    }
}
