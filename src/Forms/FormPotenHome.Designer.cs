namespace BLE_Poten_PC_Software.Forms
{
    partial class FormPotenHome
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxSerialInput = new System.Windows.Forms.TextBox();
            this.buttonSendCommPort = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBoxComSend = new System.Windows.Forms.TextBox();
            this.richTextBoxCommPort = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBoxCommPort);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(357, 343);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Communication port status";
            // 
            // textBoxSerialInput
            // 
            this.textBoxSerialInput.Location = new System.Drawing.Point(186, 707);
            this.textBoxSerialInput.Name = "textBoxSerialInput";
            this.textBoxSerialInput.Size = new System.Drawing.Size(250, 20);
            this.textBoxSerialInput.TabIndex = 5;
            this.textBoxSerialInput.TextChanged += new System.EventHandler(this.textBoxSerialInput_TextChanged_1);
            // 
            // buttonSendCommPort
            // 
            this.buttonSendCommPort.Location = new System.Drawing.Point(442, 680);
            this.buttonSendCommPort.Name = "buttonSendCommPort";
            this.buttonSendCommPort.Size = new System.Drawing.Size(75, 23);
            this.buttonSendCommPort.TabIndex = 2;
            this.buttonSendCommPort.Text = "Send";
            this.buttonSendCommPort.UseVisualStyleBackColor = true;
            this.buttonSendCommPort.Click += new System.EventHandler(this.SendCommPort);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(186, 733);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(331, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.Visible = false;
            // 
            // textBoxComSend
            // 
            this.textBoxComSend.Location = new System.Drawing.Point(186, 681);
            this.textBoxComSend.Name = "textBoxComSend";
            this.textBoxComSend.Size = new System.Drawing.Size(250, 20);
            this.textBoxComSend.TabIndex = 1;
            this.textBoxComSend.Text = "dac 2 1.0";
            // 
            // richTextBoxCommPort
            // 
            this.richTextBoxCommPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxCommPort.Enabled = false;
            this.richTextBoxCommPort.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxCommPort.Name = "richTextBoxCommPort";
            this.richTextBoxCommPort.Size = new System.Drawing.Size(351, 324);
            this.richTextBoxCommPort.TabIndex = 0;
            this.richTextBoxCommPort.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(375, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(357, 242);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Instrument status";
            // 
            // FormPotenHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 784);
            this.Controls.Add(this.textBoxSerialInput);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonSendCommPort);
            this.Controls.Add(this.textBoxComSend);
            this.Controls.Add(this.textBox1);
            this.Name = "FormPotenHome";
            this.Text = "Poten Home";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
