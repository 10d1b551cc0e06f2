/*
 * Tests the serial link through the main window: connecting and disconnecting, the commands a
 * current range sends, a cyclic voltammetry run against the connected device, the checks that
 * refuse a start, and opening a port that does not exist. Each test but the last connects to the
 * port named by MainWindow.Port and reads its results back from the window's private fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BLE_Poten_PC_Software.Data;
using BLE_Poten_PC_Software.DynamicData;
using BLE_Poten_PC_Software.Forms;
using Xunit;

namespace BLE_Poten_PC_Software.Tests
{
    public class SerialLinkTests : IDisposable
    {
        private readonly MainWindow window = new MainWindow();

        public void Dispose() => window.Dispose();

        private bool Enabled(string ribbonButton) => window.Field<System.Windows.Forms.RibbonButton>(ribbonButton).Enabled;

        [Fact]
        public void ConnectAndDisconnectSwitchTheRibbon()
        {
            window.Connect();
            Assert.False(Enabled("ribbonButtonConnect"));
            Assert.True(Enabled("ribbonButtonCVStart"));
            Assert.True(Enabled("ribbonButtonAmperoStart"));
            // isPortOpen on the manager confirms that the ribbon state matches the port itself.
            Assert.True(window.Link.isPortOpen);

            window.Click("ribbonButtonDisconnect");
            Assert.True(Enabled("ribbonButtonConnect"));
            Assert.False(Enabled("ribbonButtonDisconnect"));
            Assert.False(Enabled("ribbonButtonCVStart"));
            Assert.False(window.Link.isPortOpen);
        }

        [Fact]
        public void CurrentRangeSendsItsCommandsAndCalibration()
        {
            window.Connect();
            window.Tab("ribbonTabCyclicVoltammetry");
            window.Pick("ribbonComboBoxCurrentRange", "listBoxCurrentRange", "100uA");

            Assert.Equal("100uA", window.Field<System.Windows.Forms.RibbonComboBox>("ribbonComboBoxCurrentRange").TextBoxText);
            // The display window logs what was sent, so the three command lines must appear there
            // in this order.
            Assert.Contains("sens:curr:range 100e-6\nDO3 0\nDO4 1\n", window.Link.DisplayWindow.Text);
            Assert.Equal(251.8702, window.Main.Offset);
            Assert.Equal(-250.319, window.Main.Slope);
        }

        [Fact]
        public void CVScanMeasuresTheDummyCellAtEachSetPoint()
        {
            window.Connect();
            window.Tab("ribbonTabCyclicVoltammetry");
            window.Pick("ribbonComboBoxCurrentRange", "listBoxCurrentRange", "1mA");
            window.Enter("ribbonTextBoxIdleTime", "0.5");
            // Typing the cycle count last: the replies must still reach this form.
            window.Enter("ribbonTextBoxNumCycle", "1");
            List<ScanningVoltage> pattern = window.Field<FormCyclicVoltammetry>("formCyclicVoltammetry").GetScanningVoltageList();
            // With one cycle and half a second of idle time the form rebuilds the pattern to 18
            // set points.
            Assert.Equal(18, pattern.Count);

            window.Click("ribbonButtonCVStart");
            // The main form's live list; it grows as replies come in.
            List<CVData> cvData = window.Field<List<CVData>>("cvData");
            // Four samples are enough to compare against the set points; more may arrive before
            // the stop takes effect.
            Assert.True(MainWindow.Pump(() => cvData.Count >= 4, 5000));
            window.Click("ribbonButtonCVStop");
            Assert.True(Enabled("ribbonButtonCVStart"));

            // Sample i answers set point i, and Index counts from 1.
            for (int i = 0; i < cvData.Count; i++)
            {
                double setPoint = pattern[i].REVoltage;
                Assert.Equal(i + 1, cvData[i].Index);
                Assert.Equal(-setPoint + 0.051098, cvData[i].REVoltage, 6);
                // 10 kOhm: 100 uA per volt, read back through the 1mA calibration.
                Assert.Equal(-100 * setPoint + 5.41, cvData[i].WECurrent, 3);
            }
            // Time stamps start at 0 and must rise from one sample to the next.
            Assert.Equal(0, cvData[0].TimeStamp);
            Assert.True(cvData[3].TimeStamp > cvData[2].TimeStamp);
        }

        [Fact]
        public void CVStartNeedsAnIntervalAndASetPoint()
        {
            window.Connect();
            window.Tab("ribbonTabCyclicVoltammetry");
            // Zero points per second gives no interval, so Start is refused and the ribbon stays
            // as it was.
            window.Enter("ribbonTextBoxPointPerSecond", "0");
            window.Click("ribbonButtonCVStart");
            Assert.True(Enabled("ribbonButtonCVStart"));
            Assert.False(Enabled("ribbonButtonCVStop"));

            window.Enter("ribbonTextBoxPointPerSecond", "2");
            window.Enter("ribbonTextBoxIdleTime", "0");
            // No idle time and no cycles leave no set point, so Start is refused again.
            window.Enter("ribbonTextBoxNumCycle", "0");
            window.Click("ribbonButtonCVStart");
            Assert.True(Enabled("ribbonButtonCVStart"));

            window.Enter("ribbonTextBoxNumCycle", "1");
            window.Enter("ribbonTextBoxPointPerSecond", "2000");
            window.Click("ribbonButtonCVStart");
            // Stopped straight away so the run is over before Dispose closes the port.
            Assert.True(Enabled("ribbonButtonCVStop"));
            window.Click("ribbonButtonCVStop");
        }

        [Fact]
        public void OpeningAMissingPortThrows()
        {
            CommunicationManager link = new CommunicationManager
            {
                PortName = "/dev/ttyUSB99", BaudRate = "115200", Parity = "None", DataBits = "8", StopBits = "1"
            };
            // ThrowsAny also accepts exception types derived from IOException.
            Assert.ThrowsAny<IOException>(() => link.OpenPort());
            Assert.False(link.isPortOpen);
        }
    }
}
