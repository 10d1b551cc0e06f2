namespace BLE_Poten_PC_Software.Data
{
    /// <summary>
    /// One measured sample of a cyclic voltammetry scan.
    /// </summary>
    public class CVData
    {
        public int Index { get; set; }
        public int TimeStamp { get; set; }      // ms
        public double REVoltage { get; set; }   // V
        public double WECurrent { get; set; }   // uA
        public double Temperature { get; set; } // C
    }
}
