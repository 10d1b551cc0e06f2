namespace BLE_Poten_PC_Software.Forms
{
    partial class FormAmperometry
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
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
            this.components                 = new System.ComponentModel.Container();
            this.richTextBoxCommPort        = new System.Windows.Forms.RichTextBox();
            this.textBoxAmperoSerialInput   = new System.Windows.Forms.TextBox();
            this.WECurrentPlot              = new ScottPlot.FormsPlot();
            this.timerAmperoScan            = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // richTextBoxCommPort
            // 
            this.richTextBoxCommPort.Enabled = false;
            this.richTextBoxCommPort.Location = new System.Drawing.Point(16, 664);
            this.richTextBoxCommPort.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxCommPort.Name = "richTextBoxCommPort";
            this.richTextBoxCommPort.Size = new System.Drawing.Size(575, 147);
            this.richTextBoxCommPort.TabIndex = 1;
            this.richTextBoxCommPort.Text = "";
            // 
            // textBoxAmperoSerialInput
            // 
            this.textBoxAmperoSerialInput.Location = new System.Drawing.Point(16, 820);
            this.textBoxAmperoSerialInput.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxAmperoSerialInput.Name = "textBoxAmperoSerialInput";
            this.textBoxAmperoSerialInput.Size = new System.Drawing.Size(575, 22);
            this.textBoxAmperoSerialInput.TabIndex = 2;
            this.textBoxAmperoSerialInput.Visible = false;
            this.textBoxAmperoSerialInput.TextChanged += new System.EventHandler(this.textBoxSerialInput_TextChanged);
            // 
            // WECurrentPlot
            // 
            this.WECurrentPlot.Location = new System.Drawing.Point(16, 15);
            this.WECurrentPlot.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.WECurrentPlot.Name = "WECurrentPlot";
            this.WECurrentPlot.Size = new System.Drawing.Size(1400, 640);
            this.WECurrentPlot.TabIndex = 0;
            // 
            // timerAmperoScan
            // 
            this.timerAmperoScan.Interval = 1000;
            this.timerAmperoScan.Tick += new System.EventHandler(this.timerAmperoScan_Tick);
            // 
            // FormAmperometry
            // 
            this.AutoScaleDimensions     = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode           = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor               = System.Drawing.Color.AliceBlue;
            this.ClientSize              = new System.Drawing.Size(1781, 903);
            this.Controls.Add(this.textBoxAmperoSerialInput);
            this.Controls.Add(this.richTextBoxCommPort);
            this.Controls.Add(this.WECurrentPlot);
            this.Margin                  = new System.Windows.Forms.Padding(4);
            this.Name                    = "FormAmperometry";
            this.Text                    = "FormAmperometry";
            this.Load                    += new System.EventHandler(this.FormAmperometry_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
