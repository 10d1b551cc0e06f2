/*
 * Plots working-electrode current against elapsed time for an amperometry run. StartScan clears
 * the points and enables a timer whose every tick (1000 ms in the designer) asks FormMain to send
 * "measure:poten?". The reply line is set into the hidden textBoxAmperoSerialInput, and its
 * TextChanged handler parses it, converts the WE ADC count with FormMain's Slope and Offset, and
 * redraws the whole series. PauseScan toggles the timer, StopScan halts it, and both update
 * FormMain's ribbon buttons. The form must be an MDI child of FormMain, because every handler
 * casts MdiParent to it.
 */
namespace BLE_Poten_PC_Software.Forms
{
    using ScottPlot;

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class FormAmperometry : Form
    {
        /// <summary>
        /// Parallel lists: index i pairs the seconds since the first sample with the adjusted
        /// current, and both are copied to arrays on every redraw.
        /// </summary>
        private List<double> PlotWEXS = new List<double>();
        private List<double> PlotWEYS = new List<double>();

        /// <summary>
        /// Timestamp in ms of the first reply after StartScan; if the first reply arrives at 5000
        /// ms, a later one at 6500 ms plots at 1.5 s.
        /// </summary>
        private int startTimestamp = 0;
        #region Controls handlers

        RichTextBox richTextBoxCommPort;
        TextBox textBoxAmperoSerialInput;

        FormsPlot WECurrentPlot;
        private Timer timerAmperoScan;
        #endregion

        public FormAmperometry()
        {
            this.InitializeComponent();
        }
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

        /// <summary>
        /// Setting Text on this box raises textBoxSerialInput_TextChanged, so whatever puts serial
        /// lines here drives the plot.
        /// </summary>
        internal TextBox GetIncomingTextBox()
        {
            return this.textBoxAmperoSerialInput;
        }
        #endregion

        private void FormAmperometry_Load(object _sender, EventArgs _e)
        {
            /* Forms Plot - Current Plot*/
            var plt = this.WECurrentPlot.Plot;
            plt.Title("WE current");
            plt.XAxis.Label("Time (s)");
            plt.YAxis.Label("Current (uA)");

            /* Set Axis Limit */
            plt.SetAxisLimitsX(0.0, 20.0);     // Set X Axis Limit
            plt.SetAxisLimitsY(-0.01, 0.01);   // Set Y Axis Limit
            plt.YAxis.SetSizeLimit(70);

            /* Refresh charter */
            this.WECurrentPlot.Refresh();
        }

        /// <summary>
        /// Clears the previous points and starts querying the instrument once per tick.
        /// </summary>
        internal void StartScan()
        {
            FormMain parentForm = this.MdiParent as FormMain;

            this.PlotWEXS.Clear();
            this.PlotWEYS.Clear();
            this.timerAmperoScan.Enabled = true;

            parentForm.DisableAmperoStartScan();
            parentForm.EnableAmperoPauseScan();
            parentForm.EnableAmperoStopScan();
        }

        /// <summary>
        /// Pauses the scan, or carries it on when it is paused. Pause flashes while paused.
        /// </summary>
        internal void PauseScan()
        {
            FormMain parentForm = this.MdiParent as FormMain;

            // Toggling Enabled both stops and resumes the tick; the points are kept, so a resumed
            // scan carries on along the same curve.
            this.timerAmperoScan.Enabled = !this.timerAmperoScan.Enabled;
            if (this.timerAmperoScan.Enabled)
                parentForm.AmperoPauseScanNormal();
            else
                parentForm.AmperoPauseScanFlash();
        }

        internal void StopScan()
        {
            FormMain parentForm = this.MdiParent as FormMain;

            this.timerAmperoScan.Enabled = false;
            parentForm.AmperoPauseScanNormal();
            parentForm.DisableAmperoPauseScan();
            parentForm.DisableAmperoStopScan();
            parentForm.EnableAmperoStartScan();
        }

        private void
        timerAmperoScan_Tick(object _sender, EventArgs _e)
        {
            FormMain parentForm = this.MdiParent as FormMain;
            parentForm.sendData("measure:poten?");
        }

        private void
        textBoxSerialInput_TextChanged(object sender, EventArgs e)
        {
            // Quotes at either end are removed before splitting, so "POTEN,1200,0.5,2048,..."
            // gives strArr[1] "1200" and strArr[3] "2048".
            string[] strArr = textBoxAmperoSerialInput.Text.Trim('\"').Split(',');

            FormMain formMain = this.MdiParent as FormMain;

            if (strArr[0] == "POTEN")
            {
                // Same reply and current formula as the cyclic voltammetry form: POTEN, timestamp
                // in ms, RE voltage, WE ADC, RE ADC, WE voltage, temperature.
                int.TryParse(strArr[1], out int timestampMS);
                // A field that fails to parse gives 0, and the sample is still plotted.
                double.TryParse(strArr[3], out double weADC);

                // With weADC 2000, Slope 0.01 and Offset -5, weCurrent is 15, and the plotted
                // value is -15 plus WECurrentAdjust.
                double weCurrent = (weADC * formMain.Slope + formMain.Offset);

                if (this.PlotWEXS.Count == 0)
                    startTimestamp = timestampMS;

                this.PlotWEXS.Add((timestampMS - startTimestamp) / 1000.0);
                this.PlotWEYS.Add(-1.0 * weCurrent + formMain.WECurrentAdjust);

                // The whole series is rebuilt from the lists on every reply, so each redraw copies
                // every point gathered so far.
                this.WECurrentPlot.Plot.Clear();
                this.WECurrentPlot.Plot.AddScatter(PlotWEXS.ToArray(), PlotWEYS.ToArray());
                this.WECurrentPlot.Render();
            }
        }

        #region Getters
        internal FormAmperometry
        GetForm()
        {
            return this;
        }
        #endregion
    }
}
