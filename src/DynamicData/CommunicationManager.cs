namespace BLE_Poten_PC_Software.DynamicData
{
    using System;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The serial link to the potentiostat. Outgoing and incoming lines are shown in DisplayWindow;
    /// each incoming line is put into IncomingText, whose TextChanged handler parses it.
    /// </summary>
    public class CommunicationManager
    {
        private SerialPort comPort;

        public string PortName { get; set; }
        public string BaudRate { get; set; }
        public string Parity { get; set; }
        public string DataBits { get; set; }
        public string StopBits { get; set; }
        public RichTextBox DisplayWindow { get; set; }
        public TextBox IncomingText { get; set; }

        public bool isPortOpen
        {
            get { return this.comPort != null && this.comPort.IsOpen; }
        }

        /// <summary>
        /// Opens the port with the settings read from their texts. A bad setting or a port that
        /// can't be opened throws.
        /// </summary>
        public void OpenPort()
        {
            SerialPort port = new SerialPort(
                this.PortName,
                int.Parse(this.BaudRate),
                (Parity)Enum.Parse(typeof(Parity), this.Parity),
                int.Parse(this.DataBits),
                (StopBits)Enum.Parse(typeof(StopBits), this.StopBits));
            port.ReadTimeout = 200;
            port.Open();
            this.comPort = port;
            // Mono never raises DataReceived, so a background thread reads the lines.
            new Thread(() => this.ReadLines(port)) { IsBackground = true }.Start();
        }

        public void ClosePort()
        {
            if (this.comPort != null) this.comPort.Close();
        }

        /// <summary>
        /// Sends the text as one command line. Nothing is sent while the port is closed.
        /// </summary>
        public void WriteData(string text)
        {
            if (!this.isPortOpen) return;
            this.comPort.WriteLine(text);
            this.DisplayWindow?.AppendText(text + "\n");
        }

        private void ReadLines(SerialPort port)
        {
            while (port.IsOpen)
            {
                string line;
                try
                {
                    line = port.ReadLine().TrimEnd('\r');
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    return; // the port was closed
                }

                TextBox incoming = this.IncomingText;
                if (incoming != null)
                {
                    incoming.BeginInvoke(new Action(() =>
                    {
                        this.DisplayWindow?.AppendText(line + "\n");
                        incoming.Text = line;
                    }));
                }
            }
        }
    }
}
