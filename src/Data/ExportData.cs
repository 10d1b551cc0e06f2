namespace BLE_Poten_PC_Software.Data
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;

    public static class ExportData
    {
        /// <summary>
        /// Writes the samples to name.csv in the working folder: a header line, then one line per
        /// sample, numbers in the invariant culture.
        /// </summary>
        public static void ExportCsv(List<CVData> cvData, string name)
        {
            using (StreamWriter writer = new StreamWriter(name + ".csv"))
            {
                writer.WriteLine("Index,TimeStamp,REVoltage,WECurrent,Temperature");
                foreach (CVData data in cvData)
                {
                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4}",
                        data.Index, data.TimeStamp, data.REVoltage, data.WECurrent, data.Temperature));
                }
            }
        }
    }
}
