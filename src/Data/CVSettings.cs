namespace BLE_Poten_PC_Software.Data
{
    /// <summary>
    /// The cyclic voltammetry parameters as entered in the ribbon.
    /// </summary>
    public class CVSettings
    {
        public int NumCycle { get; set; }
        public int PointPerSecond { get; set; }
        public int SweepRatemVPerSecond { get; set; }
        public int GainR2R1 { get; set; }
        public float LowerPotentialVolt { get; set; }
        public float UpperPotentialVolt { get; set; }
        public float IdleTimeSec { get; set; }
        public float IdlePotentialVolt { get; set; }
    }
}
