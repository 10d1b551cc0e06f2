/*
 * Runs a cyclic voltammetry scan as a child of a FormMain parent and plots the results. A timer
 * steps through the scanning-voltage list, sending one source-voltage command and one measurement
 * query per tick until the list ends. Replies arrive as text in the incoming text box. Each line
 * that begins with POTEN is parsed into a CVData record, appended to cvData, and drawn on a V-I
 * plot and on two time plots whose X ranges follow each other. The parent's CVScanCounter indexes
 * both cvData and the chart update, so cvData must hold exactly CVScanCounter records when each
 * reply arrives.
 */
namespace BLE_Poten_PC_Software.Forms
{
    using BLE_Poten_PC_Software.Data;

    using ScottPlot;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormCyclicVoltammetry : Form
    {
        /// <summary>
        /// Multiplier from an X coordinate to an array index in ArrayIndexForX; at 1 the index is
        /// the whole part of X.
        /// </summary>
        private const int SAMPLE_RATE = 1; //ms
        private string senderString;

        /// <summary>
        /// Position in scanningVoltage of the set-point sent on the next timer tick.
        /// </summary>
        private int countCVIndex = 0;
        /// <summary>
        /// Point lists for the three plots, created in the Load handler; UpdateChart appends one
        /// point to each X/Y pair per sample and ClearVIPlotChart empties them.
        /// </summary>
        private List<double> PlotVIXS;
        private List<double> PlotVIYS;
        private List<double> PlotWEXS;
        private List<double> PlotWEYS;
        private List<double> PlotREXS;
        private List<double> PlotREYS;

        /* RuntimeCVScanningParams */
        private List<ScanningVoltage> scanningVoltage = new List<ScanningVoltage>();
        private RuntimeCVScanningParams scanningParams = new RuntimeCVScanningParams();

        /* Predefined CV Setting */
        private CVSettings cvSettings = new CVSettings();

        /* CVData */
        private List<CVData> cvData = new List<CVData>();

        /// <summary>
        /// Device timestamp, in ms, of the first sample of the current scan; later timestamps are
        /// stored relative to it, so the first point lands at 0 s.
        /// </summary>
        private int startTimestamp = 0;
        #region Controls handlers

        RichTextBox richTextBoxCommPort;
        TextBox textBoxCVSerialInput;

        FormsPlot VIPlot;

        FormsPlot REVoltagePlot;
        FormsPlot WECurrentPlot;
        private Timer timerCVScan;
        private GroupBox groupBox1;
        private TextBox textBoxSerialSend;
        private ListBox listBoxCommandHistory;
        #endregion

        public FormCyclicVoltammetry()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Hides the window's control box and maximizes the form when it loads.
        /// </summary>
        protected override void
        OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ControlBox   = false;
            WindowState  = FormWindowState.Maximized;
            this.BringToFront();
        }

        #region GetControls

        internal RichTextBox GetRichTextBoxCommPort()
        {
            return this.richTextBoxCommPort;
        }

        internal TextBox GetIncomingTextBox()
        {
            return this.textBoxCVSerialInput;
        }
        #endregion

        /// <summary>
        /// Sets titles, labels and starting axis ranges: both time plots start at 0 to 20 s, the
        /// voltage plot at -3 to 3 and the current plot at -0.01 to 0.01. The point lists are
        /// created here, so UpdateChart and ClearVIPlotChart need this handler to have run first.
        /// </summary>
        private void FormCyclicVoltammetry_Load(object _sender, EventArgs _e)
        {
            /* Forms Plot #1 - Potential Plot*/
            var plt1 = this.REVoltagePlot.Plot;
            plt1.Title("Scanning voltage");
            plt1.XAxis.Label("Time (s)");
            plt1.YAxis.Label("Voltage (V)");

            /* Set Axis Limit */
            plt1.SetAxisLimitsX(0.0, 20.0);     // Set X Axis Limit
            plt1.SetAxisLimitsY(-3.0, 3.0);     // Set Y Axis Limit  (-3.0, 3.0)
            // Both time plots get the same Y-axis size limit of 70, which keeps their data areas
            // the same width so equal times line up vertically.
            plt1.YAxis.SetSizeLimit(70);
            
            /* Refresh charter */
            this.REVoltagePlot.Refresh();

            /* Forms Plot #2 - Current Plot*/
            var plt2 = this.WECurrentPlot.Plot;
            plt2.Title("WE current");
            plt2.XAxis.Label("Time (s)");
            plt2.YAxis.Label("Current (uA)");

            /* Set Axis Limit */
            plt2.SetAxisLimitsX(0.0, 20.0);     // Set X Axis Limit
            plt2.SetAxisLimitsY(-0.01, 0.01);   // Set Y Axis Limit
            plt2.YAxis.SetSizeLimit(70);

            /* Refresh charter */
            this.WECurrentPlot.Refresh();

            /* IV Plot */
            var plt3 = this.VIPlot.Plot;
            plt3.Title("V-I Plot");
            plt3.XAxis.Label("Voltage (V)");
            plt3.YAxis.Label("Current (uA)");

            this.VIPlot.Plot.AxisAuto();

            // Refresh charter
            this.VIPlot.Refresh();

            this.PlotVIXS = new List<double>();
            this.PlotVIYS = new List<double>();
            this.PlotWEXS = new List<double>();
            this.PlotWEYS = new List<double>();
            this.PlotREXS = new List<double>();
            this.PlotREYS = new List<double>();
        }

        /// <summary>
        /// Turns an X coordinate into a non-negative index by truncating X times SAMPLE_RATE and
        /// clamping below at 0, so 2.7 gives 2 and -1.3 gives 0.
        /// </summary>
        private int
        ArrayIndexForX(double coordinateX)
        {
            int arrayIndex = (int)(coordinateX * SAMPLE_RATE);

            arrayIndex = Math.Max(0, arrayIndex);

            return arrayIndex;
        }

        /// <summary>
        /// When the voltage plot's axes change, copies its X range onto the current plot so both
        /// time plots show the same time window; skipIfCurrentlyRendering skips the render if one
        /// is already under way.
        /// </summary>
        private void
        VoltagePlot_AxesChanged(object sender, EventArgs e)
        {
            Plot plotVoltage = this.REVoltagePlot.Plot;
            Plot plotCurrent = this.WECurrentPlot.Plot;

            AxisLimits limits = plotVoltage.GetAxisLimits(0, 0);
            plotCurrent.SetAxisLimitsX(limits.XMin, limits.XMax);
            this.WECurrentPlot.Render(skipIfCurrentlyRendering: true);
        }

        /// <summary>
        /// Mirror of the voltage handler: the current plot's X range is copied onto the voltage
        /// plot.
        /// </summary>
        private void
        CurrentPlot_AxesChanged(object sender, EventArgs e)
        {
            Plot plotVoltage = this.REVoltagePlot.Plot;
            Plot plotCurrent = this.WECurrentPlot.Plot;

            AxisLimits limits = plotCurrent.GetAxisLimits(0, 0);
            plotVoltage.SetAxisLimitsX(limits.XMin, limits.XMax);
            this.REVoltagePlot.Render(skipIfCurrentlyRendering: true);
        }

        /// <summary>
        /// These getters return the form's own objects, not copies; for the lists, items a caller
        /// adds or removes are exactly what the timer and the input handler then read and write.
        /// </summary>
        internal RuntimeCVScanningParams GetRuntimeScanningParams()
        {
            return this.scanningParams;
        }

        internal CVSettings GetCVSettings()
        {
            return this.cvSettings;
        }

        internal List<ScanningVoltage> GetScanningVoltageList()
        {
            return this.scanningVoltage;
        }

        internal List<CVData> GetCVListData()
        {
            return this.cvData;
        }

        internal FormsPlot GetScanningVoltagePlot()
        {
            return this.REVoltagePlot;
        }

        /// <summary>
        /// Sends senderString through the MDI parent only when that parent is a FormMain, echoing
        /// it to the console first.
        /// </summary>
        private void Send_SerialPort(object sender, EventArgs eventArgs)
        {
            FormMain parentForm = this.MdiParent as FormMain;
            if (parentForm != null)
            {
                Console.WriteLine(senderString);
                parentForm.sendData(senderString);
            }
        }

        /// <summary>
        /// Handles the command box: Return sends the text, Escape clears it, and Up and Down walk
        /// the command history list.
        /// </summary>
        private void
        textBoxSerialSend_KeyDown  (object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        senderString = Environment.NewLine + textBoxSerialSend.Text + Environment.NewLine;   // append cr-lf to every command before they are sent out
                        Send_SerialPort(sender, new EventArgs());

                        // Marking the key handled and suppressing it keeps the Enter key from
                        // reaching the text box itself.
                        e.Handled = true;
                        e.SuppressKeyPress = true;

                        // Only non-empty commands not yet stored are added, and the new entry
                        // becomes the selection; with three entries the selection is 2, so the
                        // first Up shows entry 1.
                        if (textBoxSerialSend.Text != string.Empty)
                        {
                            // if last entered command is not already in history, save it
                            if (!this.listBoxCommandHistory.Items.Contains(textBoxSerialSend.Text))
                            {
                                this.listBoxCommandHistory.Items.Add(textBoxSerialSend.Text);
                                this.listBoxCommandHistory.SelectedIndex = this.listBoxCommandHistory.Items.Count - 1;
                            }
                        }

                        break;
                    }

                case Keys.Escape:
                    {
                        textBoxSerialSend.Clear();

                        break;
                    }

                case Keys.Up:
                    {
                        // With no history, Up does nothing; at index 0 the selection stays on the
                        // first entry and shows it again.
                        if (this.listBoxCommandHistory.Items.Count == 0) return;

                        if (this.listBoxCommandHistory.SelectedIndex > 0)
                            this.listBoxCommandHistory.SelectedIndex--;
                        textBoxSerialSend.Text = this.listBoxCommandHistory.SelectedItem.ToString();

                        break;
                    }

                case Keys.Down:
                    {
                        // Down stops at the last entry and leaves the text unchanged there.
                        if (this.listBoxCommandHistory.SelectedIndex >= this.listBoxCommandHistory.Items.Count - 1)
                            return;

                        this.listBoxCommandHistory.SelectedIndex++;
                        textBoxSerialSend.Text = this.listBoxCommandHistory.SelectedItem.ToString();

                        break;
                    }

                default:
                    break;
            }
        }
        internal Timer GetTimerCVScan()
        {
            return timerCVScan;
        }
        /// <summary>
        /// Sends the current set-point shifted up by 2.5 with four decimals, then a measurement
        /// query; a set-point of -0.5 gives Source:Volt1 2.0000. The input handler subtracts the
        /// same 2.5 from each reading. scanningVoltage must hold at least one point while the timer
        /// runs, since countCVIndex indexes it before the end check.
        /// </summary>
        private void
        timerCVScan_Tick(object _sender, EventArgs _e)
        {
            FormMain parentForm = this.MdiParent as FormMain;

            senderString = "Source:Volt1 " + (2.5 + scanningVoltage[countCVIndex].REVoltage).ToString("F4") + Environment.NewLine;
            parentForm.sendData(senderString);

            senderString = "measure:poten?";
            parentForm.sendData(senderString);
            
            // When the index passes the last set-point, the scan stops here and the index is reset
            // to 0, so the next start begins from the first set-point. Each start sets the timer
            // interval to 1000 / PointPerSecond ms, at least 1, which gives one set-point per interval.
            if (++countCVIndex >= scanningVoltage.Count)
            {
                countCVIndex = 0;
                this.timerCVScan.Enabled = false;
                parentForm.DisableStopScan();
                parentForm.EnableStartScan();
                MessageBox.Show("CV Scan complete");
            }
        }

        /// <summary>
        /// Handles incoming text: surrounding double quotes are trimmed and the rest is split on
        /// commas. Only lines whose first field is POTEN are used, and they need at least seven
        /// fields: timestamp, RE voltage, WE ADC, RE ADC, WE voltage and temperature. A field that
        /// fails to parse becomes 0.
        /// </summary>
        private void
        textBoxSerialInput_TextChanged(object sender, EventArgs e)
        {
            string[] strArr = textBoxCVSerialInput.Text.Trim('\"').Split(',');

            FormMain formMain = this.MdiParent as FormMain;

            if (strArr[0] == "POTEN")
            {
                int.TryParse(strArr[1], out int timestampMS);
                double.TryParse(strArr[2], out double reVoltage);
                double.TryParse(strArr[3], out double weADC);
                double.TryParse(strArr[4], out double reADC);
                double.TryParse(strArr[5], out double weVoltage);
                double.TryParse(strArr[6], out double temperatureC);

                // Converts the WE ADC reading with the parent's linear calibration: with Slope 2,
                // Offset 0.5 and an ADC value of 10 the current is 20.5.
                double weCurrent = (weADC * formMain.Slope + formMain.Offset);

                // The first sample of a scan, with the counter at 0, fixes the time origin.
                if (formMain.CVScanCounter == 0)
                    startTimestamp = timestampMS;
                
                timestampMS -= startTimestamp;


                Console.WriteLine($"{formMain.CVScanCounter}, {timestampMS / 1000.0}, {reVoltage - 2.5}, {weCurrent}");

                // The stored voltage is the reading less 2.5, sign-inverted and then shifted by a
                // fixed constant, so a reading of 3.0 gives -0.448902. The current is likewise
                // sign-inverted and then offset by the parent's WECurrentAdjust.
                cvData.Add(
                    new CVData()
                    {
                        Index = formMain.CVScanCounter + 1,
                        REVoltage = -1.0 * (reVoltage - 2.5) + 0.051098,      // Voltage (V) vs Ag/AgCl
                        TimeStamp = timestampMS,                              // ms
                        WECurrent = -1.0 * weCurrent + formMain.WECurrentAdjust,
                        Temperature = temperatureC
                    }
                );

                // Invoke runs UpdateChart on the form's thread and waits for it, so the counter is
                // incremented only after the chart has read the record at that index.
                Invoke(new Action(() => UpdateChart(formMain.CVScanCounter)));

                formMain.CVScanCounter++;
            }
        }

        /// <summary>
        /// Adds the sample at cvScanCounter to all three series and redraws each plot from its full
        /// point list, so each call copies every point gathered so far. The time plots use the
        /// timestamp in seconds, so 1500 ms plots at 1.5.
        /// </summary>
        private void
        UpdateChart(int cvScanCounter)
        {
            // Update Data IV
            PlotVIXS.Add(cvData[cvScanCounter].REVoltage);
            PlotVIYS.Add(cvData[cvScanCounter].WECurrent);

            // Clear Plot & scatter - time consuming
            this.VIPlot.Plot.Clear();                                   // plot
            this.VIPlot.Plot.AddScatter(PlotVIXS.ToArray(),PlotVIYS.ToArray());
            this.VIPlot.Render();

            // Update WE Current
            this.PlotWEXS.Add(cvData[cvScanCounter].TimeStamp / 1000.0);
            this.PlotWEYS.Add(cvData[cvScanCounter].WECurrent);

            // Clear Plot & scatter - time consuming
            this.WECurrentPlot.Plot.Clear();                                   // plot
            this.WECurrentPlot.Plot.AddScatter(PlotWEXS.ToArray(), PlotWEYS.ToArray());
            this.WECurrentPlot.Render();

            // Update WE Voltage
            this.PlotREXS.Add(cvData[cvScanCounter].TimeStamp / 1000.0);
            this.PlotREYS.Add(cvData[cvScanCounter].REVoltage);

            // Clear Plot & scatter - time consuming
            this.REVoltagePlot.Plot.Clear();                                   // plot
            this.REVoltagePlot.Plot.AddScatter(PlotREXS.ToArray(), PlotREYS.ToArray());
            this.REVoltagePlot.Render();
        }

        #region Getters
        internal FormCyclicVoltammetry
        GetForm()
        {
            return this;
        }

        /*Clear Values*/
        internal void ClearVIPlotChart()
        {
            this.PlotVIXS.Clear();
            this.PlotVIYS.Clear();

            this.PlotWEXS.Clear();
            this.PlotWEYS.Clear();

            this.PlotREXS.Clear();
            this.PlotREYS.Clear();
        }
        #endregion
    }
}
