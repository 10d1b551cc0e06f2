/*
 * Main ribbon window of a potentiostat program that talks to the instrument over a serial port and
 * shows its measurement views as MDI child forms. Port settings chosen on the Home tab are copied
 * into a CommunicationManager when Connect is pressed, and a successful open enables the Start
 * buttons. Activating a ribbon tab brings forward or creates the matching child form and points
 * the manager's display and incoming-text boxes at it. The Cyclic Voltammetry tab also pulls that
 * form's settings, set-point list, plot, timer and data list into fields here. Edits in the CV
 * parameter boxes write into those settings, then rebuild and replot the voltage pattern, so the
 * CV tab handler (run from Load) must fill those fields first.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using BLE_Poten_PC_Software.Data;
using BLE_Poten_PC_Software.DynamicData;
using BLE_Poten_PC_Software.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace BLE_Poten_PC_Software
{
    public partial class FormMain : RibbonForm
    {
        /// <summary>
        /// Lets other code enable the amperometry Pause button. This group of small methods only
        /// changes ribbon button state and sends nothing to the instrument.
        /// </summary>
        internal void EnableAmperoPauseScan()
        {
            this.ribbonButtonAmperoPause.Enabled = true;
        }

        internal void EnableAmperoStopScan()
        {
            this.ribbonButtonAmperoStop.Enabled = true;
        }

        internal void DisableAmperoStartScan()
        {
            this.ribbonButtonAmperoStart.Enabled = false;
        }

        /// <summary>
        /// Stops the Pause button from flashing. With FlashEnabled on, it blinks at the 500 ms
        /// FlashIntervall set in the designer.
        /// </summary>
        internal void AmperoPauseScanNormal()
        {
            this.ribbonButtonAmperoPause.FlashEnabled = false;
        }
        internal void AmperoPauseScanFlash()
        {
            this.ribbonButtonAmperoPause.FlashEnabled = true;
        }

        internal void DisableAmperoStopScan()
        {
            this.ribbonButtonAmperoStop.Enabled = false;
        }

        internal void DisableAmperoPauseScan()
        {
            this.ribbonButtonAmperoPause.Enabled = false;
        }

        internal void EnableAmperoStartScan()
        {
            this.ribbonButtonAmperoStart.Enabled = true;
        }

        /// <summary>
        /// Offset and Slope start at the same pair that SelectCurrentRange sets for "1mA". That is
        /// the range the ribbon shows at startup, so calibration and display agree before any range
        /// is picked.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            InitCommPorts();
            Offset = 2518.8;
            Slope = -2500.4;
        }

        /// <summary>
        /// Lists the serial ports the system reports, ordered by the number inside each name. This
        /// puts COM10 after COM9, not after COM1 as a plain string sort would.
        /// </summary>
        private void InitCommPorts()
        {
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            // The comparer removes every non-digit and subtracts the remaining integers. For
            // example, "COM3" against "COM12" gives 3 - 12, a negative value, so COM3 sorts first.
            Array.Sort(ports, (a, b) => int.Parse(System.Text.RegularExpressions.Regex.Replace(a, "[^0-9]", "")) - int.Parse(System.Text.RegularExpressions.Regex.Replace(b, "[^0-9]", "")));
            lbPortNames.Items.Clear();
            lbPortNames.Items.AddRange(ports);
            // PreferredHeight sizes the list box to hold all its items, so the drop-down grows
            // with the number of ports.
            lbPortNames.Height = lbPortNames.PreferredHeight;
        }

        /// <summary>
        /// Rebuilds the same sorted list each time the Port drop-down opens, so ports that appeared
        /// after startup are offered.
        /// </summary>
        private void ribbonComboBoxComPort_DropDownShowing(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            Array.Sort(ports, (a, b) => int.Parse(System.Text.RegularExpressions.Regex.Replace(a, "[^0-9]", "")) - int.Parse(System.Text.RegularExpressions.Regex.Replace(b, "[^0-9]", "")));
            lbPortNames.Items.Clear();
            lbPortNames.Items.AddRange(ports);
            lbPortNames.Height = lbPortNames.PreferredHeight;
        }

        /// <summary>
        /// The designer starts the baud, stop-bit, data-bit and parity boxes and Connect disabled.
        /// Choosing a port is what enables them, so Connect is never pressed without a port name in
        /// the box.
        /// </summary>
        private void lbPortNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ribbonHostComPort.Text = lbPortNames.Text;
            this.ribbonHostComPort.HostCompleted();
            this.ribbonComboBoxBaudRate.Enabled = true;
            this.ribbonComboBoxDataBit.Enabled = true;
            this.ribbonComboBoxParity.Enabled = true;
            this.ribbonComboBoxStopBit.Enabled = true;
            this.ribbonButtonConnect.Enabled = true;

        }

        private void lbBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Puts the chosen baud rate into the hosting ribbon item. The stop-bit, data-bit and
            // parity handlers below follow the same pattern, and Serial_Connect later reads the
            // combo boxes' TextBoxText.
            this.ribbonHostBaudRate.Text = lbBaudRate.Text;
            this.ribbonHostBaudRate.HostCompleted();
        }

        private void lbStopBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ribbonHostStopBit.Text = lbStopBit.Text;
            this.ribbonHostStopBit.HostCompleted();
        }

        private void lbDataBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ribbonHostDataBit.Text = lbDataBit.Text;
            this.ribbonHostDataBit.HostCompleted();
        }

        private void lbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ribbonHostParity.Text = lbParity.Text;
            this.ribbonHostParity.HostCompleted();
        }

        //kind of callback for whenever the tab is changed to this one



        private void ribbonTabHome_ActiveChanged(object sender, EventArgs e)
        {
            // Reuses an open home child form and takes its comm-port text box. Otherwise it
            // creates and shows a new one.
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm.GetType() == typeof(FormPotenHome))
                {
                    childForm.Activate();
                    this._richTextBoxCommPort = ((FormPotenHome)childForm).GetRichTextBoxCommPort();
                    return;
                }
            }
            var formNew = new FormPotenHome()
            {
                MdiParent = this
            };
            formNew.Show();
        }

        /// <summary>
        /// The CV fields below are filled from the CV child form's getters when its tab is
        /// activated. CalculateScanningParams, the pattern builder and StartCVScan all work on
        /// them.
        /// </summary>
        private FormCyclicVoltammetry formCyclicVoltammetry;
        private FormAmperometry formAmperometry;
        /// <summary>
        /// WECurrentAdjust is set per current range by StartCVScan. Offset and Slope are set by the
        /// constructor and by SelectCurrentRange.
        /// </summary>
        public double WECurrentAdjust = 0.0;
        public double Offset;
        public double Slope;


        private RuntimeCVScanningParams runtimeScanningParams;
        private CVSettings cvSettings;
        private List<ScanningVoltage> scanningVoltage;
        
        private ScottPlot.FormsPlot voltagePlot;
        private Timer timerCVScan;
        /// <summary>
        /// Both StartCVScan and StopCVScan reset this counter to zero.
        /// </summary>
        public int CVScanCounter;

        private List<CVData> cvData;

        /// <summary>
        /// One manager serves the whole window's life. Tab handlers change which text boxes it
        /// writes to rather than replacing it.
        /// </summary>
        private CommunicationManager commManager = new CommunicationManager();
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Running the CV tab handler at load creates the CV child form and fills the CV
            // fields. The parameter handlers and StartCVScan depend on those fields.
            this.ribbonTabCyclicVoltammetry_ActiveChanged(this, e);
        }
        // sends out the outgoing text
        internal void sendData(string text)
        {
            // Passes the text unchanged to the manager, so any line ending must already be part of
            // it.
            commManager.WriteData(text);
        }


        private void Serial_Connect(object sender, EventArgs e)
        {
            // The port settings are the texts shown in the ribbon combo boxes, such as the
            // defaults "115200", "None", "8" and "1", handed over as strings.
            try
            {
                //open port
                commManager.PortName = this.ribbonComboBoxComPort.TextBoxText;
                commManager.BaudRate = this.ribbonComboBoxBaudRate.TextBoxText;
                commManager.Parity = this.ribbonComboBoxParity.TextBoxText;
                commManager.DataBits = this.ribbonComboBoxDataBit.TextBoxText;
                commManager.StopBits = this.ribbonComboBoxStopBit.TextBoxText;

                // If a CV child form is open, its boxes receive port traffic. Otherwise the
                // manager keeps whatever boxes an earlier tab activation gave it.
                foreach (Form childForm in this.MdiChildren)
                {
                    if (childForm.GetType() == typeof(FormCyclicVoltammetry))
                    {
                        commManager.DisplayWindow = ((FormCyclicVoltammetry)childForm).GetRichTextBoxCommPort();
                        commManager.IncomingText = ((FormCyclicVoltammetry)childForm).GetIncomingTextBox();
                        break;
                    }
                }



                commManager.OpenPort();
                // Controls switch only when the manager reports the port open. An exception from a
                // setter or OpenPort jumps to the catch before any control changes.
                if (commManager.isPortOpen)
                {
                    this.ribbonButtonConnect.Enabled = false;
                    this.ribbonButtonDisconnect.Enabled = true;
                    this.ribbonComboBoxComPort.Enabled = false;
                    this.ribbonComboBoxBaudRate.Enabled = false;
                    this.ribbonComboBoxDataBit.Enabled = false;
                    this.ribbonComboBoxParity.Enabled = false;
                    this.ribbonComboBoxStopBit.Enabled = false;
                    // Start buttons for both measurements are enabled only while connected, and
                    // Serial_Disconnect disables them again.
                    this.ribbonButtonAmperoStart.Enabled = true;
                    this.ribbonButtonCVStart.Enabled = true;
                }
            }
            catch (Exception ex) //should catch any errors
            {
                MessageBox.Show("Error opening/writing to serial port :: " + ex.Message, "Error!");
            }
        }

        /// <summary>
        /// Hooks that let other code reset the CV Start and Stop buttons.
        /// </summary>
        internal void DisableStopScan()
        {
            this.ribbonButtonCVStop.Enabled = false;
        }

        internal void EnableStartScan()
        {
            this.ribbonButtonCVStart.Enabled = true;
        }

        private void Serial_Disconnect(object sender, EventArgs e)
        {
            try
            {
                // Mirrors Serial_Connect: the settings are unlocked and the Start buttons disabled
                // only if the manager reports the port closed.
                commManager.ClosePort(); //close the port
                if (!commManager.isPortOpen)
                {
                    this.ribbonButtonConnect.Enabled = true;
                    this.ribbonButtonDisconnect.Enabled = false;
                    this.ribbonComboBoxComPort.Enabled = true;
                    this.ribbonComboBoxBaudRate.Enabled = true;
                    this.ribbonComboBoxDataBit.Enabled = true;
                    this.ribbonComboBoxParity.Enabled = true;
                    this.ribbonComboBoxStopBit.Enabled = true;
                    this.ribbonButtonAmperoStart.Enabled = false;
                    this.ribbonButtonCVStart.Enabled = false;
                }
            }
            catch (Exception ex) //should catch any errors
            {
                MessageBox.Show("Error serial port :: " + ex.Message, "Error!");
            }
        }

        private void ribbonTabSCPICommand_ActiveChanged(object sender, EventArgs e)
        {

            // Reuses or creates the SCPI command form and routes display text to its box.
            // IncomingText is left as it was.
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm.GetType() == typeof(FormSCPICommands))
                {
                    childForm.Activate();
                    this.commManager.DisplayWindow = ((FormSCPICommands)childForm).GetRichTextBoxCommPort();
                    return;
                }
            }
            var formNew = new FormSCPICommands()
            {
                MdiParent = this
            };
            this.commManager.DisplayWindow = formNew.GetRichTextBoxCommPort();

            formNew.Show();
        }

        private void ribbonTabPotenHome_ActiveChanged(object sender, EventArgs e)
        {

            // The Home tab brings forward or creates the CV child form, but points only the
            // display box at it and does not touch the CV fields here.
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm.GetType() == typeof(FormCyclicVoltammetry))
                {
                    
                    childForm.Activate();
                    this.commManager.DisplayWindow = ((FormCyclicVoltammetry)childForm).GetRichTextBoxCommPort();
                    return;
                }
            }
            var formNew = new FormCyclicVoltammetry()
            {
                MdiParent = this
            };
            formNew.Show();
        }
        
        private void ribbonTabCyclicVoltammetry_ActiveChanged(object sender, EventArgs e)
        {
            // For an existing CV form, every reference is fetched again on each activation, so the
            // fields follow whichever CV form is open.
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm.GetType() == typeof(FormCyclicVoltammetry))
                {
                    // set comm manager
                    this.commManager.DisplayWindow = ((FormCyclicVoltammetry)childForm).GetRichTextBoxCommPort();
                    this.commManager.IncomingText = ((FormCyclicVoltammetry)childForm).GetIncomingTextBox();
                    this.runtimeScanningParams = ((FormCyclicVoltammetry)childForm).GetRuntimeScanningParams();
                    this.cvSettings = ((FormCyclicVoltammetry)childForm).GetCVSettings();
                    this.scanningVoltage = ((FormCyclicVoltammetry)childForm).GetScanningVoltageList();
                    this.voltagePlot = ((FormCyclicVoltammetry)childForm).GetScanningVoltagePlot();
                    this.timerCVScan = ((FormCyclicVoltammetry)childForm).GetTimerCVScan();
                    this.cvData = ((FormCyclicVoltammetry)childForm).GetCVListData();

                    childForm.Activate();
                    return;
                }
            }

            var formNew = new FormCyclicVoltammetry()
            {
                MdiParent = this
            };
            // Settings and runtime params are fetched before UpdateValuesFromRibbon because each
            // update writes into cvSettings and recomputes runtimeScanningParams. On the first
            // call scanningVoltage and voltagePlot are still null, so the pattern builder and
            // plotter return at their null checks.
            this.runtimeScanningParams = formNew.GetRuntimeScanningParams();
            this.cvSettings = formNew.GetCVSettings();
 
           this.UpdateValuesFromRibbon();
            
            formNew.Show();
            // After Show, the remaining references are fetched and the pattern is built and drawn
            // once from the ribbon values. formCyclicVoltammetry, which StartCVScan uses, is
            // assigned only on this path.
            this.runtimeScanningParams = formNew.GetRuntimeScanningParams();
            this.cvSettings = formNew.GetCVSettings();
            this.scanningVoltage = formNew.GetScanningVoltageList();
            this.voltagePlot = formNew.GetScanningVoltagePlot();
            this.timerCVScan = formNew.GetTimerCVScan();
            this.cvData = formNew.GetCVListData();
            this.formCyclicVoltammetry = formNew.GetForm();
            this.CalculateScanningParams();
            this.UpdateScanningVoltagePattern();
           
        }

        private void ribbonTabAmperometry_ActiveChanged(object sender, EventArgs e)
        {
            // Follows the same reuse-or-create pattern. formAmperometry, which the Start, Pause
            // and Stop handlers call, is assigned only when the form is created here.
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm.GetType() == typeof(FormAmperometry))
                {
                    // set comm manager
                    this.commManager.DisplayWindow = ((FormAmperometry)childForm).GetRichTextBoxCommPort();
                    this.commManager.IncomingText = ((FormAmperometry)childForm).GetIncomingTextBox();

                    childForm.Activate();
                    return;
                }
            }
            var formNew = new FormAmperometry()
            {
                MdiParent = this
            };

            this.formAmperometry = formNew.GetForm();


            this.commManager.DisplayWindow = formNew.GetRichTextBoxCommPort();
            this.commManager.IncomingText = formNew.GetIncomingTextBox();

            formNew.Show();

        }






        private void CalculateScanningParams()
        {
            // The cast drops any fraction. With the default idle time of 2 s at 2 points per
            // second this gives 4, while 1.3 s would give 2.6, truncated to 2.
            runtimeScanningParams.IdleTimePointCount = (int)(cvSettings.IdleTimeSec * cvSettings.PointPerSecond);
            // With the defaults -1.0 and 1.0 V the amplitude is 2.0 V. A sweep rate of 500 mV/s
            // gives a slope of 0.5 V/s, so the period is 2.0 / 0.5 = 4 s.
            runtimeScanningParams.Amplitude = (cvSettings.UpperPotentialVolt - cvSettings.LowerPotentialVolt);
            runtimeScanningParams.Slope = cvSettings.SweepRatemVPerSecond / 1000d;    //500mV/s
            runtimeScanningParams.Period = runtimeScanningParams.Amplitude / runtimeScanningParams.Slope;    //3V/500mVs = 6s
            CalculateScanningVoltagePattern();
        }

        /// <summary>
        /// Builds the set-point list in order: leading idle points, then NumCycle triangles
        /// idle→upper→lower→idle, then trailing idle points. Each ramp step adds slope × sampleTime
        /// to the running voltage, so every ramp starts where the previous one ended.
        /// </summary>
        private void CalculateScanningVoltagePattern()
        {
            // Returns before Clear, so a rate of zero keeps the previous list.
            if (this.cvSettings.PointPerSecond == 0) return;
            double sampleTime = 1.0 / this.cvSettings.PointPerSecond;

            if (scanningVoltage == null) return;
            scanningVoltage.Clear();
            // The voltage starts at the idle potential, also when there are no idle points.
            double timeStamp = 0;
            double voltage = this.cvSettings.IdlePotentialVolt;
            int pointCount = 0;
            // Leading idle stamps are i × sampleTime, which gives 0, 0.5, 1.0 and 1.5 s with the
            // defaults. The first ramp point then lands at 2.0 s.
            for (int i = 0; i < runtimeScanningParams.IdleTimePointCount; i++)
            {
                timeStamp = i * sampleTime;
                scanningVoltage.Add(new ScanningVoltage { TimeStamp = timeStamp, REVoltage = voltage });
            }
            for (int j = 0; j < this.cvSettings.NumCycle; j++)
            {
                // With the defaults, the rise of 1.0 V takes 2 s, which is 4 points of +0.25 V.
                // The fall of 2.0 V takes 8 points and the return takes 4, so each cycle has 16
                // points. Three cycles plus 4 + 4 idle points give 56 in all.
                double dy = (this.cvSettings.UpperPotentialVolt - this.cvSettings.IdlePotentialVolt);
                double T = dy / runtimeScanningParams.Slope;
                pointCount = (int)(T * this.cvSettings.PointPerSecond);
                for (int k = 0; k < pointCount; k++)
                {
                    timeStamp = timeStamp + sampleTime;
                    voltage = voltage + runtimeScanningParams.Slope * sampleTime; // positive slope
                    scanningVoltage.Add(new ScanningVoltage { TimeStamp = timeStamp, REVoltage = voltage });
                }
                dy = (this.cvSettings.UpperPotentialVolt - this.cvSettings.LowerPotentialVolt);
                T = dy / runtimeScanningParams.Slope;
                pointCount = (int)(T * this.cvSettings.PointPerSecond);
                for (int k = 0; k < pointCount; k++)
                {
                    timeStamp = timeStamp + sampleTime;
                    voltage = voltage + runtimeScanningParams.Slope * sampleTime * (-1); //negative slope
                    scanningVoltage.Add(new ScanningVoltage { TimeStamp = timeStamp, REVoltage = voltage });
                }
                dy = (this.cvSettings.IdlePotentialVolt - this.cvSettings.LowerPotentialVolt);
                T = dy / runtimeScanningParams.Slope;
                pointCount = (int)(T * this.cvSettings.PointPerSecond);
                for (int k = 0; k < pointCount; k++)
                {
                    timeStamp = timeStamp + sampleTime;
                    voltage = voltage + runtimeScanningParams.Slope * sampleTime;
                    scanningVoltage.Add(new ScanningVoltage { TimeStamp = timeStamp, REVoltage = voltage });
                }
            }
            // Trailing idle points carry on from the last timestamp and set the voltage to the
            // idle potential exactly.
            for (int i = 0; i < runtimeScanningParams.IdleTimePointCount; i++)
            {
                timeStamp = timeStamp + sampleTime;
                voltage = this.cvSettings.IdlePotentialVolt;
                scanningVoltage.Add(new ScanningVoltage { TimeStamp = timeStamp, REVoltage = voltage });
            }
        }


        /// <summary>
        /// Clears the plot, copies time and voltage into parallel arrays, draws them as one dashed
        /// brown line and renders. With no list it returns after clearing.
        /// </summary>
        private void UpdateScanningVoltagePattern()
        {
            if (this.voltagePlot != null) this.voltagePlot.Plot.Clear();
            if (scanningVoltage == null) return;
            double[] timestamps = new double[scanningVoltage.Count];
            double[] voltages = new double[scanningVoltage.Count];

            for (int i = 0; i < scanningVoltage.Count; i++)
            {
                timestamps[i] = scanningVoltage[i].TimeStamp;
                voltages[i] = scanningVoltage[i].REVoltage;
            }

            this.voltagePlot.Plot.AddScatterLines(timestamps, voltages, Color.Brown, 1, ScottPlot.LineStyle.Dash);
            this.voltagePlot.Render(false, true);
        }


        /// <summary>
        /// Reads every CV box. TryParse yields 0 for unreadable or empty text, so such a box sets
        /// its setting to 0. Each setter rebuilds and replots the pattern, so one call does it
        /// eight times.
        /// </summary>
        private void UpdateValuesFromRibbon()
        {
            UpdateNumCycleFromRibbon();
            UpdatePointPerSecondFromRibbon();
            UpdateSweepRateFromRibbon();
            // The gain box is hidden in the designer, but its value "10" still lands in GainR2R1.
            UpdateGainR2byR1FromRibbon();
            UpdateLowerPotentialFromRibbon();
            UpdateUpperPotentialFromRibbon();
            UpdateIdleTimeFromRibbon();
            UpdateIdleTimePotentialFromRibbon();
        }
        private void UpdateIdleTimePotentialFromRibbon()
        {
            float temp;
            float.TryParse(this.ribbonTextBoxIdleTimePotential.TextBoxText, out temp);
            UpdateCVSettingsIdleTimePotential(temp);
        }

        private void UpdateIdleTimeFromRibbon()
        {
            float temp;
            float.TryParse(this.ribbonTextBoxIdleTime.TextBoxText, out temp);
            UpdateCVSettingsIdleTime(temp);
        }

        public void UpdateNumCycleFromRibbon()
        {
            int temp;
            int.TryParse(this.ribbonTextBoxNumCycle.TextBoxText, out temp);
            UpdateCVSettingsNumCycle(temp);
        }


        private void UpdatePointPerSecondFromRibbon()
        {
            int temp;
            int.TryParse(this.ribbonTextBoxPointPerSecond.TextBoxText, out temp);
            UpdateCVSettingsPointPerSecond(temp);
        }

        private void UpdateSweepRateFromRibbon()
        {
            int temp;
            int.TryParse(this.ribbonTextBoxSweepRate.TextBoxText, out temp);
            UpdateCVSettingsSweepRatemVPerSecond(temp);
        }



        private void UpdateGainR2byR1FromRibbon()
        {
            int temp;
            int.TryParse(this.ribbonTextBoxGain.TextBoxText, out temp);
            UpdateCVSettingsGainR2byR1(temp);
        }


        private void UpdateLowerPotentialFromRibbon()
        {
            float temp;
            float.TryParse(this.ribbonTextBoxLowerPotential.TextBoxText, out temp);
            UpdateCVSettingsLowerPotential(temp);
        }

        private void UpdateUpperPotentialFromRibbon()
        {
            float temp;
            float.TryParse(this.ribbonTextBoxUpperPotential.TextBoxText, out temp);
            UpdateCVSettingsUpperPotential(temp);
        }

        /// <summary>
        /// Each setter stores one value, then recomputes the params and redraws, so any change
        /// shows on the plot at once.
        /// </summary>
        private void UpdateCVSettingsNumCycle(int temp)
        {
            this.cvSettings.NumCycle = temp;
            this.CalculateScanningParams();
            this.UpdateScanningVoltagePattern();
        }

        private void UpdateCVSettingsPointPerSecond(int temp)
        {
            this.cvSettings.PointPerSecond = temp;
            this.CalculateScanningParams();
            this.UpdateScanningVoltagePattern();
        }

        private void UpdateCVSettingsSweepRatemVPerSecond(int temp)
        {
            this.cvSettings.SweepRatemVPerSecond = temp;
            this.CalculateScanningParams();
            this.UpdateScanningVoltagePattern();
        }


        private void UpdateCVSettingsGainR2byR1(int temp)
        {
            this.cvSettings.GainR2R1 = temp;
            this.CalculateScanningParams();
            this.UpdateScanningVoltagePattern();
        }

        private void UpdateCVSettingsLowerPotential(float temp)
        {
            this.cvSettings.LowerPotentialVolt = temp;
            this.CalculateScanningParams();
            this.UpdateScanningVoltagePattern();
        }
        private void UpdateCVSettingsUpperPotential(float temp)
        {
            this.cvSettings.UpperPotentialVolt = temp;
            this.CalculateScanningParams();
            this.UpdateScanningVoltagePattern();
        }

        private void UpdateCVSettingsIdleTime(float temp)
        {
            this.cvSettings.IdleTimeSec = temp;
            this.CalculateScanningParams();
           this.UpdateScanningVoltagePattern();
        }

        private void UpdateCVSettingsIdleTimePotential(float temp)
        {
            this.cvSettings.IdlePotentialVolt = temp;
            this.CalculateScanningParams();
            this.UpdateScanningVoltagePattern();
        }

        private void ribbonTextBoxNumCycle_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // The other boxes take their values only on Enter; the number of cycles is also taken
            // while typing, by its TextBoxTextChanged handler.
            if (e.KeyCode == Keys.Enter)
            {
                int temp;
                // Unlike UpdateNumCycleFromRibbon, unreadable text is ignored here instead of
                // becoming 0.
                if (int.TryParse(this.ribbonTextBoxNumCycle.TextBoxText, out temp))
                {
                    UpdateCVSettingsNumCycle(temp);
                }
            }
        }

        private void ribbonTextBoxPointPerSecond_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int temp;
                if (int.TryParse(this.ribbonTextBoxPointPerSecond.TextBoxText, out temp))
                {
                    UpdateCVSettingsPointPerSecond(temp);
                }
            }

        }



        private void ribbonTextBoxSweepRate_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int temp;
                if (int.TryParse(this.ribbonTextBoxSweepRate.TextBoxText, out temp))
                {
                    UpdateCVSettingsSweepRatemVPerSecond(temp);
                }
            }
        }


        private void ribbonTextBoxGain_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int temp;
                if (int.TryParse(this.ribbonTextBoxGain.TextBoxText, out temp))
                {
                    UpdateCVSettingsGainR2byR1(temp);
                }
            }
        }

        private void ribbonTextBoxLowerPotential_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                float temp;
                if (float.TryParse(this.ribbonTextBoxLowerPotential.TextBoxText, out temp))
                {
                    UpdateCVSettingsLowerPotential(temp);
                    // After a potential or idle value is applied, the CV tab is made active again.
                    this.ribbon1.ActiveTab = this.ribbonTabCyclicVoltammetry;

                }
            }
        }

        private void ribbonTextBoxUpperPotential_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                float temp;
                if (float.TryParse(this.ribbonTextBoxUpperPotential.TextBoxText, out temp))
                {
                    UpdateCVSettingsUpperPotential(temp);
                    this.ribbon1.ActiveTab = this.ribbonTabCyclicVoltammetry;
                }
            }
        }

        private void ribbonTextBoxIdleTime_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                float temp;
                if (float.TryParse(this.ribbonTextBoxIdleTime.TextBoxText, out temp))
                {
                    UpdateCVSettingsIdleTime(temp);
                    this.ribbon1.ActiveTab = this.ribbonTabCyclicVoltammetry;
                }
            }
        }

        private void ribbonTextBoxIdleTimePotential_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                float temp;
                if (float.TryParse(this.ribbonTextBoxIdleTimePotential.TextBoxText, out temp))
                {
                    UpdateCVSettingsIdleTimePotential(temp);
                    this.ribbon1.ActiveTab = this.ribbonTabCyclicVoltammetry;
                }
            }
        }

        /// <summary>
        /// Runs on every text change and treats unparsable text as 0. Clearing the box therefore
        /// gives 0 cycles, leaving only 4 + 4 idle points with the defaults.
        /// </summary>
        private void ribbonTextBoxNumCycle_TextBoxTextChanged(object sender, EventArgs e)
        {
            this.UpdateNumCycleFromRibbon();
        }

        private void StartCVScan(object sender, EventArgs e)
        {

            // This command goes out before any check, so it is sent even when the scan then does
            // not start.
            sendData("SOUR:VOLT2 2.5" + Environment.NewLine);
            // WECurrentAdjust follows the range box text. Any other text keeps the previous value.
            switch (this.ribbonComboBoxCurrentRange.TextBoxText)
            {
                case "1mA":
                    this.WECurrentAdjust = 5.41;
                    break;
                case "100uA":
                    this.WECurrentAdjust = -4.765;
                    break;
                case "10uA":
                    this.WECurrentAdjust = 17.3;
                    break;
                default:
                    break;
            }

            // A PointPerSecond of 0 or less has no interval, and an empty pattern has no set-point,
            // so the scan does not start.
            if (this.timerCVScan.Enabled == false && this.cvSettings.PointPerSecond > 0 && this.scanningVoltage.Count > 0)
            {
                // Integer division gives 1000 / 2 = 500 ms with the default. Values above 1000
                // would give 0, which Timer.Interval does not accept, so they run at 1 ms.
                this.timerCVScan.Interval = Math.Max(1, 1000 / this.cvSettings.PointPerSecond);

                // The timer comes from the CV child form. The counter, data list and V-I chart are
                // reset so a new run starts empty.
                this.timerCVScan.Enabled = true;
                this.ribbonButtonCVStart.Enabled = false;
                this.ribbonButtonCVStop.Enabled = true;
                this.CVScanCounter = 0;
                this.cvData.Clear();

                this.formCyclicVoltammetry.ClearVIPlotChart();
            }
        }

        private void StopCVScan(object sender, EventArgs e)
        {
            // Only a running scan is stopped. cvData is not cleared, so the run can still be
            // saved.
            if (this.timerCVScan.Enabled == true)
            {
                this.timerCVScan.Enabled = false;
                this.ribbonButtonCVStart.Enabled = true;
                this.ribbonButtonCVStop.Enabled = false;

                this.CVScanCounter = 0;

            }
        }

        private void listBoxCurrentRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a range updates the ribbon text, then applies the range to the instrument
            // and to the calibration pair.
            this.ribbonHostCurrentRange.Text = listBoxCurrentRange.Text;
            this.ribbonHostCurrentRange.HostCompleted();
            this.SelectCurrentRange();
        }

        private void SelectCurrentRange()
        {
            // While the port is open, each range sends a range command and two digital lines: 1mA
            // sets DO3 1 and DO4 1, 100uA sets 0 and 1, 10uA sets 1 and 0. Offset and Slope change
            // even when the port is closed, and each decade down divides both by about ten, e.g.
            // 2518.8 to 251.8702.
            switch (listBoxCurrentRange.Text)
            {
                case "1mA":
                    if (commManager.isPortOpen)
                    {
                        sendData("sens:curr:range 1e-3");
                        sendData("DO3 1");
                        sendData("DO4 1");
                    }
                    this.Offset = 2518.8;
                    this.Slope = -2500.4;
                    break;
                case "100uA":
                    if (commManager.isPortOpen)
                    {
                        sendData("sens:curr:range 100e-6");
                        sendData("DO3 0");
                        sendData("DO4 1");
                    }
                    this.Offset = 251.8702;
                    this.Slope = -250.319;
                    break;
                case "10uA":
                    if (commManager.isPortOpen)
                    {
                        sendData("sens:curr:range 10e-6");
                        sendData("DO3 1");
                        sendData("DO4 0");
                    }
                    this.Offset = 26.1169;
                    this.Slope = -25.9325;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Changes only when Enter is pressed in the file name box, so text typed without Enter is
        /// not used. It starts equal to the designer's "cvData".
        /// </summary>
        private string filenameSeries = "cvData";

        private void ribbonButtonSaveCVFile_Click(object sender, EventArgs e)
        {
            Console.WriteLine($"Save cvData to file : {cvData.Count} lines");
            // The name is the series plus a timestamp with two-digit year, month, day, hour,
            // minute and second, so saves made in different seconds get different names.
            ExportData.ExportCsv(this.cvData, filenameSeries + "-" + DateTime.Now.ToString("yyMMddHHmmss"));
        }

        private void ribbonTextBoxFilename_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                filenameSeries = this.ribbonTextBoxFilename.TextBoxText;

            }
        }

        private void AmperometryStartScan(object sender, EventArgs e)
        {
            // These forward to the amperometry child form that the Amperometry tab created.
            this.formAmperometry.StartScan();
        }
        private void AmperometryPauseScan(object sender, EventArgs e)
        {
            this.formAmperometry.PauseScan();
        }

        private void AmperometryStopScan(object sender, EventArgs e)
        {
            this.formAmperometry.StopScan();
        }

        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            // Shows the window size in the status label and on the console on each resize.
            Size myNewFormSize = this.Size;

            Console.WriteLine(myNewFormSize);
            this.toolStripStatusLabel1.Text = myNewFormSize.ToString();
        }
    }

}
