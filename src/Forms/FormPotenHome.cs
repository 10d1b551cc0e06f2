/*
 * Provides the home screen, shown maximized as a child of a FormMain window. It holds a
 * communication-status box, an incoming-text box and a box for typing a command to send.
 */
namespace BLE_Poten_PC_Software.Forms
{
    using System.Windows.Forms;

    public partial class FormPotenHome : Form
    {
        private GroupBox groupBox1;
        private Button buttonSendCommPort;
        private TextBox textBox1;
        private TextBox textBoxComSend;
        private RichTextBox richTextBoxCommPort;
        private TextBox textBoxSerialInput;
        private GroupBox groupBox2;

        public FormPotenHome()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Hides the control box and maximizes the form when it loads.
        /// </summary>
        protected override void
        OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            this.ControlBox = false;
            this.WindowState = FormWindowState.Maximized;
            this.BringToFront();
        }

        #region GetControls

        /// <summary>
        /// These getters return the controls themselves, so the caller reads and writes them
        /// directly.
        /// </summary>
        internal RichTextBox GetRichTextBoxCommPort()
        {
            return this.richTextBoxCommPort;
        }

        internal TextBox GetIncomingTextBox()
        {
            return this.textBoxSerialInput;
        }
        #endregion

        private void textBoxSerialInput_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Sends the text of textBoxComSend through the parent FormMain when the sender is the send
        /// button or textBoxComSend. Any other sender, or a parent that is not a FormMain, sends
        /// nothing.
        /// </summary>
        private void SendCommPort(object sender, System.EventArgs e)
        {
            FormMain parentForm = this.MdiParent as FormMain;
            if (parentForm != null)
            {
                // The sender is matched by its control name, which the designer keeps equal to
                // its field name.
                if (sender is Button bt)
                {
                    switch (bt.Name)
                    {
                        case nameof(buttonSendCommPort):
                            parentForm.sendData(this.textBoxComSend.Text);
                            break;
                    }

                }
                if (sender is TextBox tb)
                {
                    switch (tb.Name)
                    {
                        case nameof(textBoxComSend):
                            parentForm.sendData(this.textBoxComSend.Text);
                            break;
                    }

                }
            }
        }

        private void textBoxSerialInput_TextChanged_1(object sender, System.EventArgs e)
        {

        }
    }
}
