namespace BLE_Poten_PC_Software.Forms
{
    partial class FormCyclicVoltammetry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components              = new System.ComponentModel.Container();
            this.richTextBoxCommPort     = new System.Windows.Forms.RichTextBox();
            this.textBoxCVSerialInput    = new System.Windows.Forms.TextBox();
            this.REVoltagePlot           = new ScottPlot.FormsPlot();
            this.WECurrentPlot           = new ScottPlot.FormsPlot();
            this.VIPlot                  = new ScottPlot.FormsPlot();
            this.timerCVScan             = new System.Windows.Forms.Timer(this.components);
            this.groupBox1               = new System.Windows.Forms.GroupBox();
            this.textBoxSerialSend       = new System.Windows.Forms.TextBox();
            this.listBoxCommandHistory   = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxCommPort
            // 
            this.richTextBoxCommPort.Enabled = false;
            this.richTextBoxCommPort.Location = new System.Drawing.Point(8, 87);
            this.richTextBoxCommPort.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxCommPort.Name = "richTextBoxCommPort";
            this.richTextBoxCommPort.Size = new System.Drawing.Size(575, 147);
            this.richTextBoxCommPort.TabIndex = 1;
            this.richTextBoxCommPort.Text = "";
            // 
            // textBoxCVSerialInput
            // 
            this.textBoxCVSerialInput.Location = new System.Drawing.Point(8, 55);
            this.textBoxCVSerialInput.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCVSerialInput.Name = "textBoxCVSerialInput";
            this.textBoxCVSerialInput.Size = new System.Drawing.Size(575, 22);
            this.textBoxCVSerialInput.TabIndex = 5;
            this.textBoxCVSerialInput.TextChanged += new System.EventHandler(this.textBoxSerialInput_TextChanged);
            // 
            // REVoltagePlot
            // 
            this.REVoltagePlot.Location = new System.Drawing.Point(16, 15);
            this.REVoltagePlot.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.REVoltagePlot.Name = "REVoltagePlot";
            this.REVoltagePlot.Size = new System.Drawing.Size(700, 320);
            this.REVoltagePlot.TabIndex = 6;
            this.REVoltagePlot.AxesChanged += new System.EventHandler(this.VoltagePlot_AxesChanged);
            // 
            // WECurrentPlot
            // 
            this.WECurrentPlot.Location = new System.Drawing.Point(16, 322);
            this.WECurrentPlot.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.WECurrentPlot.Name = "WECurrentPlot";
            this.WECurrentPlot.Size = new System.Drawing.Size(700, 320);
            this.WECurrentPlot.TabIndex = 7;
            this.WECurrentPlot.AxesChanged += new System.EventHandler(this.CurrentPlot_AxesChanged);
            // 
            // VIPlot
            // 
            this.VIPlot.Location = new System.Drawing.Point(712, 15);
            this.VIPlot.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.VIPlot.Name = "VIPlot";
            this.VIPlot.Size = new System.Drawing.Size(1129, 640);
            this.VIPlot.TabIndex = 8;
            // 
            // timerCVScan
            // 
            this.timerCVScan.Interval = 300;
            this.timerCVScan.Tick += new System.EventHandler(this.timerCVScan_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxSerialSend);
            this.groupBox1.Controls.Add(this.richTextBoxCommPort);
            this.groupBox1.Controls.Add(this.textBoxCVSerialInput);
            this.groupBox1.Location = new System.Drawing.Point(16, 650);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(592, 242);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Communication port";
            this.groupBox1.Visible = false;
            // 
            // textBoxSerialSend
            // 
            this.textBoxSerialSend.Location = new System.Drawing.Point(8, 23);
            this.textBoxSerialSend.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSerialSend.Name = "textBoxSerialSend";
            this.textBoxSerialSend.Size = new System.Drawing.Size(575, 22);
            this.textBoxSerialSend.TabIndex = 6;
            this.textBoxSerialSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSerialSend_KeyDown);
            // 
            // listBoxCommandHistory
            // 
            this.listBoxCommandHistory.FormattingEnabled = true;
            this.listBoxCommandHistory.ItemHeight        = 16;
            this.listBoxCommandHistory.Location          = new System.Drawing.Point(643, 677);
            this.listBoxCommandHistory.Margin            = new System.Windows.Forms.Padding(4);
            this.listBoxCommandHistory.Name              = "listBoxCommandHistory";
            this.listBoxCommandHistory.Size              = new System.Drawing.Size(281, 212);
            this.listBoxCommandHistory.TabIndex          = 10;
            this.listBoxCommandHistory.Visible           = false;
            // 
            // FormCyclicVoltammetry
            // 
            this.AutoScaleDimensions     = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode           = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor               = System.Drawing.Color.AliceBlue;
            this.ClientSize              = new System.Drawing.Size(1781, 903);
            this.Controls.Add(this.listBoxCommandHistory);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.VIPlot);
            this.Controls.Add(this.WECurrentPlot);
            this.Controls.Add(this.REVoltagePlot);
            this.Margin                  = new System.Windows.Forms.Padding(4);
            this.Name                    = "FormCyclicVoltammetry";
            this.Text                    = "FormCyclicVoltammetry";
            this.Load                    += new System.EventHandler(this.FormCyclicVoltammetry_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
