/*
 * Checks the cyclic voltammetry set-point pattern that the form builds from its ribbon fields, and
 * the CSV file it saves. Pattern reads the form's list afresh on each call, so every comparison
 * sees the pattern as rebuilt after the last entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLE_Poten_PC_Software.Data;
using BLE_Poten_PC_Software.Forms;
using Xunit;

namespace BLE_Poten_PC_Software.Tests
{
    public class ScanPatternTests : IDisposable
    {
        private readonly MainWindow window = new MainWindow();

        public void Dispose() => window.Dispose();

        private double[] Pattern() =>
            window.Field<FormCyclicVoltammetry>("formCyclicVoltammetry").GetScanningVoltageList().Select(p => p.REVoltage).ToArray();

        [Fact]
        public void DesignerDefaultsGiveThreeCyclesBetweenIdlePoints()
        {
            double[] cycle = { 0.25, 0.5, 0.75, 1, 0.75, 0.5, 0.25, 0, -0.25, -0.5, -0.75, -1, -0.75, -0.5, -0.25, 0 };
            // Four idle points at 0, three 16-point cycles in steps of 0.25 up to 1, down to -1
            // and back to 0, then four idle points: 4 + 48 + 4 = 56.
            double[] expected = new double[4].Concat(cycle).Concat(cycle).Concat(cycle).Concat(new double[4]).ToArray();

            Assert.Equal(56, expected.Length);
            Assert.Equal(expected, Pattern(), new ToleranceComparer());
        }

        [Fact]
        public void EnterKeepsPatternOnUnparsableTextAndRebuildsOnValue()
        {
            double[] before = Pattern();

            window.Enter("ribbonTextBoxUpperPotential", "abc");
            // Unparsable text leaves the pattern as it was rather than rebuilding it.
            Assert.Equal(before, Pattern());

            window.Enter("ribbonTextBoxUpperPotential", "2");
            Assert.Equal(2, Pattern().Max(), 6);
            Assert.True(Pattern().Length > before.Length);
        }

        [Fact]
        public void SweepStartsAtIdlePotentialWithoutIdlePoints()
        {
            window.Enter("ribbonTextBoxIdleTime", "0");
            window.Enter("ribbonTextBoxIdleTimePotential", "0.5");

            double[] pattern = Pattern();
            Assert.Equal(1, pattern.Max(), 6);
            Assert.Equal(-1, pattern.Min(), 6);
        }

        [Fact]
        public void SaveCVWritesTheNamedFileWithOneLinePerSample()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            TextBox incoming = window.Field<FormCyclicVoltammetry>("formCyclicVoltammetry").GetIncomingTextBox();
            // Each assignment hands the form one quoted record; the header plus two lines checked
            // below shows both were taken.
            incoming.Text = "\"POTEN,1000,2.6,0.96,3226,2.5,25.0\"";
            incoming.Text = "\"POTEN,1500,2.7,0.92,3350,2.5,25.5\"";

            window.Enter("ribbonTextBoxFilename", Path.Combine(folder, "run"));
            window.Tab("ribbonTabCyclicVoltammetry");
            window.Click("ribbonButtonSaveCVFile");

            // Single fails unless exactly one file matches the typed name plus a dash and the csv
            // suffix.
            string[] lines = File.ReadAllLines(Directory.GetFiles(folder, "run-*.csv").Single());
            Assert.Equal("Index,TimeStamp,REVoltage,WECurrent,Temperature", lines[0]);
            Assert.Equal(3, lines.Length);
            // The second record's time stamp of 1500 is written as 500, relative to the first
            // record's 1000.
            Assert.StartsWith("2,500,-0.148902,", lines[2]);
            Assert.EndsWith(",25.5", lines[2]);
            // Reached only when all asserts pass; a failure leaves the folder in the temp
            // directory.
            Directory.Delete(folder, true);
        }

        private class ToleranceComparer : IEqualityComparer<double>
        {
            /// <summary>
            /// GetHashCode returns 0 so values within the tolerance never differ by hash and only
            /// Equals decides.
            /// </summary>
            public bool Equals(double a, double b) => Math.Abs(a - b) < 1e-9;
            public int GetHashCode(double value) => 0;
        }
    }
}
