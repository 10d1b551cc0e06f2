namespace BLE_Poten_PC_Software
{
    partial class FormMain
    {
        private System.Windows.Forms.RichTextBox _richTextBoxCommPort;
        private System.Windows.Forms.Ribbon ribbon1;
        private System.Windows.Forms.RibbonTab ribbonTabPotenHome;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonComboBox ribbonComboBoxComPort;
        private System.Windows.Forms.RibbonComboBox ribbonComboBoxBaudRate;
        private System.Windows.Forms.RibbonComboBox ribbonComboBoxStopBit;
        private System.Windows.Forms.RibbonComboBox ribbonComboBoxDataBit;
        private System.Windows.Forms.RibbonComboBox ribbonComboBoxParity;
        private System.Windows.Forms.ListBox lbParity;
        private System.Windows.Forms.ListBox lbDataBit;
        private System.Windows.Forms.ListBox lbStopBit;
        private System.Windows.Forms.ListBox lbBaudRate;
        private System.Windows.Forms.ListBox lbPortNames;
        private System.Windows.Forms.RibbonHost ribbonHostComPort;
        private System.Windows.Forms.RibbonHost ribbonHostBaudRate;
        private System.Windows.Forms.RibbonHost ribbonHostStopBit;
        private System.Windows.Forms.RibbonHost ribbonHostDataBit;
        private System.Windows.Forms.RibbonHost ribbonHostParity;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonButton ribbonButtonConnect;
        private System.Windows.Forms.RibbonButton ribbonButtonDisconnect;
        private System.Windows.Forms.RibbonTab ribbonTabSCPICommand;
        private System.Windows.Forms.RibbonTab ribbonTabCyclicVoltammetry;
        private System.Windows.Forms.RibbonTab ribbonTabAmperometry;
        private System.Windows.Forms.RibbonPanel ribbonPanelCVParameters;
        private System.Windows.Forms.RibbonTextBox ribbonTextBoxNumCycle;
        private System.Windows.Forms.RibbonTextBox ribbonTextBoxPointPerSecond;
        private System.Windows.Forms.RibbonTextBox ribbonTextBoxSweepRate;
        private System.Windows.Forms.RibbonTextBox ribbonTextBoxGain;
        private System.Windows.Forms.RibbonTextBox ribbonTextBoxLowerPotential;
        private System.Windows.Forms.RibbonTextBox ribbonTextBoxUpperPotential;
        private System.Windows.Forms.RibbonPanel ribbonPanel4;
        private System.Windows.Forms.RibbonPanel ribbonPanel5;
        private System.Windows.Forms.RibbonTextBox ribbonTextBox7;
        private System.Windows.Forms.RibbonTextBox ribbonTextBox8;
        private System.Windows.Forms.RibbonTextBox ribbonTextBox9;
        private System.Windows.Forms.RibbonTextBox ribbonTextBox10;
        private System.Windows.Forms.RibbonTextBox ribbonTextBox11;
        private System.Windows.Forms.RibbonTextBox ribbonTextBox12;
        private System.Windows.Forms.RibbonPanel ribbonPanel6;
        private System.Windows.Forms.RibbonPanel ribbonPanel7;
        private System.Windows.Forms.RibbonButton ribbonButtonCVStart;
        private System.Windows.Forms.RibbonButton ribbonButtonCVStop;
        private System.Windows.Forms.RibbonButton ribbonButtonAmperoStart;
        private System.Windows.Forms.RibbonButton ribbonButtonAmperoStop;
        private System.Windows.Forms.RibbonTextBox ribbonTextBoxIdleTime;
        private System.Windows.Forms.RibbonTextBox ribbonTextBoxIdleTimePotential;
        private System.Windows.Forms.RibbonPanel ribbonPanel3;
        private System.Windows.Forms.RibbonComboBox ribbonComboBoxCurrentRange;
        private System.Windows.Forms.RibbonHost ribbonHostCurrentRange;
        private System.Windows.Forms.ListBox listBoxCurrentRange;
        private System.Windows.Forms.RibbonButton ribbonButtonSaveCVFile;
        private System.Windows.Forms.RibbonTextBox ribbonTextBoxFilename;
        private System.Windows.Forms.RibbonButton ribbonButtonAmperoPause;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.ribbonTabPotenHome = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonComboBoxComPort = new System.Windows.Forms.RibbonComboBox();
            this.ribbonHostComPort = new System.Windows.Forms.RibbonHost();
            this.lbPortNames = new System.Windows.Forms.ListBox();
            this.ribbonComboBoxBaudRate = new System.Windows.Forms.RibbonComboBox();
            this.ribbonHostBaudRate = new System.Windows.Forms.RibbonHost();
            this.lbBaudRate = new System.Windows.Forms.ListBox();
            this.ribbonComboBoxStopBit = new System.Windows.Forms.RibbonComboBox();
            this.ribbonHostStopBit = new System.Windows.Forms.RibbonHost();
            this.lbStopBit = new System.Windows.Forms.ListBox();
            this.ribbonComboBoxDataBit = new System.Windows.Forms.RibbonComboBox();
            this.ribbonHostDataBit = new System.Windows.Forms.RibbonHost();
            this.lbDataBit = new System.Windows.Forms.ListBox();
            this.ribbonComboBoxParity = new System.Windows.Forms.RibbonComboBox();
            this.ribbonHostParity = new System.Windows.Forms.RibbonHost();
            this.lbParity = new System.Windows.Forms.ListBox();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonConnect = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonDisconnect = new System.Windows.Forms.RibbonButton();
            this.ribbonTabCyclicVoltammetry = new System.Windows.Forms.RibbonTab();
            this.ribbonPanelCVParameters = new System.Windows.Forms.RibbonPanel();
            this.ribbonTextBoxNumCycle = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBoxPointPerSecond = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBoxSweepRate = new System.Windows.Forms.RibbonTextBox();
            this.ribbonComboBoxCurrentRange = new System.Windows.Forms.RibbonComboBox();
            this.ribbonHostCurrentRange = new System.Windows.Forms.RibbonHost();
            this.listBoxCurrentRange = new System.Windows.Forms.ListBox();
            this.ribbonTextBoxLowerPotential = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBoxUpperPotential = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBoxIdleTime = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBoxIdleTimePotential = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBoxGain = new System.Windows.Forms.RibbonTextBox();
            this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonCVStart = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonCVStop = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonSaveCVFile = new System.Windows.Forms.RibbonButton();
            this.ribbonTextBoxFilename = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTabAmperometry = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
            this.ribbonTextBox7 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBox8 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBox9 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBox10 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBox11 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBox12 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButtonAmperoStart = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonAmperoPause = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonAmperoStop = new System.Windows.Forms.RibbonButton();
            this.ribbonTabSCPICommand = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel7 = new System.Windows.Forms.RibbonPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon1
            // 
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 447);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbDropDown.Visible = false;
            this.ribbon1.OrbVisible = false;
            this.ribbon1.QuickAccessToolbar.Visible = false;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(1883, 159);
            this.ribbon1.TabIndex = 0;
            this.ribbon1.Tabs.Add(this.ribbonTabPotenHome);
            this.ribbon1.Tabs.Add(this.ribbonTabCyclicVoltammetry);
            this.ribbon1.Tabs.Add(this.ribbonTabAmperometry);
            this.ribbon1.Tabs.Add(this.ribbonTabSCPICommand);
            this.ribbon1.Text = "ribbon1";
            // 
            // ribbonTabPotenHome
            // 
            this.ribbonTabPotenHome.Name = "ribbonTabPotenHome";
            this.ribbonTabPotenHome.Panels.Add(this.ribbonPanel1);
            this.ribbonTabPotenHome.Panels.Add(this.ribbonPanel2);
            this.ribbonTabPotenHome.Text = "Home";
            this.ribbonTabPotenHome.ActiveChanged += new System.EventHandler(this.ribbonTabPotenHome_ActiveChanged);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreEnabled = false;
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.ribbonComboBoxComPort);
            this.ribbonPanel1.Items.Add(this.ribbonComboBoxBaudRate);
            this.ribbonPanel1.Items.Add(this.ribbonComboBoxStopBit);
            this.ribbonPanel1.Items.Add(this.ribbonComboBoxDataBit);
            this.ribbonPanel1.Items.Add(this.ribbonComboBoxParity);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Text = "Communication port";
            // 
            // ribbonComboBoxComPort
            // 
            this.ribbonComboBoxComPort.DropDownItems.Add(this.ribbonHostComPort);
            this.ribbonComboBoxComPort.LabelWidth = 60;
            this.ribbonComboBoxComPort.Name = "ribbonComboBoxComPort";
            this.ribbonComboBoxComPort.SelectedIndex = -1;
            this.ribbonComboBoxComPort.Text = "Port";
            this.ribbonComboBoxComPort.TextBoxText = "";
            this.ribbonComboBoxComPort.TextBoxWidth = 70;
            this.ribbonComboBoxComPort.DropDownShowing += new System.EventHandler(this.ribbonComboBoxComPort_DropDownShowing);
            // 
            // ribbonHostComPort
            // 
            this.ribbonHostComPort.HostedControl = this.lbPortNames;
            this.ribbonHostComPort.Name = "ribbonHostComPort";
            // 
            // lbPortNames
            // 
            this.lbPortNames.FormattingEnabled = true;
            this.lbPortNames.ItemHeight = 16;
            this.lbPortNames.Location = new System.Drawing.Point(33, 222);
            this.lbPortNames.Margin = new System.Windows.Forms.Padding(4);
            this.lbPortNames.Name = "lbPortNames";
            this.lbPortNames.Size = new System.Drawing.Size(159, 148);
            this.lbPortNames.TabIndex = 21;
            this.lbPortNames.SelectedIndexChanged += new System.EventHandler(this.lbPortNames_SelectedIndexChanged);
            // 
            // ribbonComboBoxBaudRate
            // 
            this.ribbonComboBoxBaudRate.DropDownItems.Add(this.ribbonHostBaudRate);
            this.ribbonComboBoxBaudRate.Enabled = false;
            this.ribbonComboBoxBaudRate.LabelWidth = 60;
            this.ribbonComboBoxBaudRate.Name = "ribbonComboBoxBaudRate";
            this.ribbonComboBoxBaudRate.SelectedIndex = -1;
            this.ribbonComboBoxBaudRate.Text = "Baud Rate";
            this.ribbonComboBoxBaudRate.TextBoxText = "115200";
            this.ribbonComboBoxBaudRate.TextBoxWidth = 70;
            // 
            // ribbonHostBaudRate
            // 
            this.ribbonHostBaudRate.HostedControl = this.lbBaudRate;
            this.ribbonHostBaudRate.Name = "ribbonHostBaudRate";
            // 
            // lbBaudRate
            // 
            this.lbBaudRate.FormattingEnabled = true;
            this.lbBaudRate.ItemHeight = 16;
            this.lbBaudRate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "28800",
            "36000",
            "115200",
            "1000000",
            "2000000"});
            this.lbBaudRate.Location = new System.Drawing.Point(201, 222);
            this.lbBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.lbBaudRate.Name = "lbBaudRate";
            this.lbBaudRate.Size = new System.Drawing.Size(92, 212);
            this.lbBaudRate.TabIndex = 22;
            this.lbBaudRate.SelectedIndexChanged += new System.EventHandler(this.lbBaudRate_SelectedIndexChanged);
            // 
            // ribbonComboBoxStopBit
            // 
            this.ribbonComboBoxStopBit.DropDownItems.Add(this.ribbonHostStopBit);
            this.ribbonComboBoxStopBit.Enabled = false;
            this.ribbonComboBoxStopBit.LabelWidth = 60;
            this.ribbonComboBoxStopBit.Name = "ribbonComboBoxStopBit";
            this.ribbonComboBoxStopBit.SelectedIndex = -1;
            this.ribbonComboBoxStopBit.Text = "Stop Bit";
            this.ribbonComboBoxStopBit.TextBoxText = "1";
            this.ribbonComboBoxStopBit.TextBoxWidth = 70;
            // 
            // ribbonHostStopBit
            // 
            this.ribbonHostStopBit.HostedControl = this.lbStopBit;
            this.ribbonHostStopBit.Name = "ribbonHostStopBit";
            // 
            // lbStopBit
            // 
            this.lbStopBit.FormattingEnabled = true;
            this.lbStopBit.ItemHeight = 16;
            this.lbStopBit.Items.AddRange(new object[] {
            "1"});
            this.lbStopBit.Location = new System.Drawing.Point(303, 222);
            this.lbStopBit.Margin = new System.Windows.Forms.Padding(4);
            this.lbStopBit.Name = "lbStopBit";
            this.lbStopBit.Size = new System.Drawing.Size(52, 52);
            this.lbStopBit.TabIndex = 24;
            this.lbStopBit.SelectedIndexChanged += new System.EventHandler(this.lbStopBit_SelectedIndexChanged);
            // 
            // ribbonComboBoxDataBit
            // 
            this.ribbonComboBoxDataBit.DropDownItems.Add(this.ribbonHostDataBit);
            this.ribbonComboBoxDataBit.Enabled = false;
            this.ribbonComboBoxDataBit.LabelWidth = 60;
            this.ribbonComboBoxDataBit.Name = "ribbonComboBoxDataBit";
            this.ribbonComboBoxDataBit.SelectedIndex = -1;
            this.ribbonComboBoxDataBit.Text = "Data Bit";
            this.ribbonComboBoxDataBit.TextBoxText = "8";
            this.ribbonComboBoxDataBit.TextBoxWidth = 70;
            // 
            // ribbonHostDataBit
            // 
            this.ribbonHostDataBit.HostedControl = this.lbDataBit;
            this.ribbonHostDataBit.Name = "ribbonHostDataBit";
            // 
            // lbDataBit
            // 
            this.lbDataBit.FormattingEnabled = true;
            this.lbDataBit.ItemHeight = 16;
            this.lbDataBit.Items.AddRange(new object[] {
            "7",
            "8",
            "9"});
            this.lbDataBit.Location = new System.Drawing.Point(364, 222);
            this.lbDataBit.Margin = new System.Windows.Forms.Padding(4);
            this.lbDataBit.Name = "lbDataBit";
            this.lbDataBit.Size = new System.Drawing.Size(52, 52);
            this.lbDataBit.TabIndex = 23;
            this.lbDataBit.SelectedIndexChanged += new System.EventHandler(this.lbDataBit_SelectedIndexChanged);
            // 
            // ribbonComboBoxParity
            // 
            this.ribbonComboBoxParity.DropDownItems.Add(this.ribbonHostParity);
            this.ribbonComboBoxParity.Enabled = false;
            this.ribbonComboBoxParity.LabelWidth = 60;
            this.ribbonComboBoxParity.Name = "ribbonComboBoxParity";
            this.ribbonComboBoxParity.SelectedIndex = -1;
            this.ribbonComboBoxParity.Text = "Parity";
            this.ribbonComboBoxParity.TextBoxText = "None";
            this.ribbonComboBoxParity.TextBoxWidth = 70;
            // 
            // ribbonHostParity
            // 
            this.ribbonHostParity.HostedControl = this.lbParity;
            this.ribbonHostParity.Name = "ribbonHostParity";
            // 
            // lbParity
            // 
            this.lbParity.FormattingEnabled = true;
            this.lbParity.ItemHeight = 16;
            this.lbParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.lbParity.Location = new System.Drawing.Point(425, 222);
            this.lbParity.Margin = new System.Windows.Forms.Padding(4);
            this.lbParity.Name = "lbParity";
            this.lbParity.Size = new System.Drawing.Size(85, 52);
            this.lbParity.TabIndex = 25;
            this.lbParity.SelectedIndexChanged += new System.EventHandler(this.lbParity_SelectedIndexChanged);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ButtonMoreEnabled = false;
            this.ribbonPanel2.ButtonMoreVisible = false;
            this.ribbonPanel2.Items.Add(this.ribbonButtonConnect);
            this.ribbonPanel2.Items.Add(this.ribbonButtonDisconnect);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Text = "Connection";
            // 
            // ribbonButtonConnect
            // 
            this.ribbonButtonConnect.Enabled = false;
            this.ribbonButtonConnect.Image = global::BLE_Poten_PC_Software.Properties.Resources.connect;
            this.ribbonButtonConnect.LargeImage = global::BLE_Poten_PC_Software.Properties.Resources.connect;
            this.ribbonButtonConnect.Name = "ribbonButtonConnect";
            this.ribbonButtonConnect.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonConnect.SmallImage")));
            this.ribbonButtonConnect.Text = "Connect";
            this.ribbonButtonConnect.Click += new System.EventHandler(this.Serial_Connect);
            // 
            // ribbonButtonDisconnect
            // 
            this.ribbonButtonDisconnect.Enabled = false;
            this.ribbonButtonDisconnect.Image = global::BLE_Poten_PC_Software.Properties.Resources.disconnect;
            this.ribbonButtonDisconnect.LargeImage = global::BLE_Poten_PC_Software.Properties.Resources.disconnect;
            this.ribbonButtonDisconnect.Name = "ribbonButtonDisconnect";
            this.ribbonButtonDisconnect.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonDisconnect.SmallImage")));
            this.ribbonButtonDisconnect.Text = "Disconnect";
            this.ribbonButtonDisconnect.Click += new System.EventHandler(this.Serial_Disconnect);
            // 
            // ribbonTabCyclicVoltammetry
            // 
            this.ribbonTabCyclicVoltammetry.Name = "ribbonTabCyclicVoltammetry";
            this.ribbonTabCyclicVoltammetry.Panels.Add(this.ribbonPanelCVParameters);
            this.ribbonTabCyclicVoltammetry.Panels.Add(this.ribbonPanel4);
            this.ribbonTabCyclicVoltammetry.Panels.Add(this.ribbonPanel3);
            this.ribbonTabCyclicVoltammetry.Text = "Cyclic Voltammetry Measurement";
            this.ribbonTabCyclicVoltammetry.ActiveChanged += new System.EventHandler(this.ribbonTabCyclicVoltammetry_ActiveChanged);
            // 
            // ribbonPanelCVParameters
            // 
            this.ribbonPanelCVParameters.ButtonMoreEnabled = false;
            this.ribbonPanelCVParameters.ButtonMoreVisible = false;
            this.ribbonPanelCVParameters.Items.Add(this.ribbonTextBoxNumCycle);
            this.ribbonPanelCVParameters.Items.Add(this.ribbonTextBoxPointPerSecond);
            this.ribbonPanelCVParameters.Items.Add(this.ribbonTextBoxSweepRate);
            this.ribbonPanelCVParameters.Items.Add(this.ribbonComboBoxCurrentRange);
            this.ribbonPanelCVParameters.Items.Add(this.ribbonTextBoxLowerPotential);
            this.ribbonPanelCVParameters.Items.Add(this.ribbonTextBoxUpperPotential);
            this.ribbonPanelCVParameters.Items.Add(this.ribbonTextBoxIdleTime);
            this.ribbonPanelCVParameters.Items.Add(this.ribbonTextBoxIdleTimePotential);
            this.ribbonPanelCVParameters.Items.Add(this.ribbonTextBoxGain);
            this.ribbonPanelCVParameters.Name = "ribbonPanelCVParameters";
            this.ribbonPanelCVParameters.Text = "Cyclic Voltammetry Measurement Parameters";
            // 
            // ribbonTextBoxNumCycle
            // 
            this.ribbonTextBoxNumCycle.LabelWidth = 120;
            this.ribbonTextBoxNumCycle.Name = "ribbonTextBoxNumCycle";
            this.ribbonTextBoxNumCycle.Text = "Number of Cycles";
            this.ribbonTextBoxNumCycle.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBoxNumCycle.TextBoxText = "3";
            this.ribbonTextBoxNumCycle.TextBoxWidth = 50;
            this.ribbonTextBoxNumCycle.TextBoxTextChanged += new System.EventHandler(this.ribbonTextBoxNumCycle_TextBoxTextChanged);
            this.ribbonTextBoxNumCycle.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonTextBoxNumCycle_TextBoxKeyDown);
            // 
            // ribbonTextBoxPointPerSecond
            // 
            this.ribbonTextBoxPointPerSecond.LabelWidth = 120;
            this.ribbonTextBoxPointPerSecond.Name = "ribbonTextBoxPointPerSecond";
            this.ribbonTextBoxPointPerSecond.Text = "Points per Seconds";
            this.ribbonTextBoxPointPerSecond.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBoxPointPerSecond.TextBoxText = "2";
            this.ribbonTextBoxPointPerSecond.TextBoxWidth = 50;
            this.ribbonTextBoxPointPerSecond.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonTextBoxPointPerSecond_TextBoxKeyDown);
            // 
            // ribbonTextBoxSweepRate
            // 
            this.ribbonTextBoxSweepRate.LabelWidth = 120;
            this.ribbonTextBoxSweepRate.Name = "ribbonTextBoxSweepRate";
            this.ribbonTextBoxSweepRate.Text = "Sweep Rate (mV/s)";
            this.ribbonTextBoxSweepRate.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBoxSweepRate.TextBoxText = "500";
            this.ribbonTextBoxSweepRate.TextBoxWidth = 75;
            this.ribbonTextBoxSweepRate.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonTextBoxSweepRate_TextBoxKeyDown);
            // 
            // ribbonComboBoxCurrentRange
            // 
            this.ribbonComboBoxCurrentRange.DropDownItems.Add(this.ribbonHostCurrentRange);
            this.ribbonComboBoxCurrentRange.LabelWidth = 120;
            this.ribbonComboBoxCurrentRange.Name = "ribbonComboBoxCurrentRange";
            this.ribbonComboBoxCurrentRange.SelectedIndex = -1;
            this.ribbonComboBoxCurrentRange.Text = "Current Range";
            this.ribbonComboBoxCurrentRange.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonComboBoxCurrentRange.TextBoxText = "1mA";
            this.ribbonComboBoxCurrentRange.TextBoxWidth = 75;
            // 
            // ribbonHostCurrentRange
            // 
            this.ribbonHostCurrentRange.HostedControl = this.listBoxCurrentRange;
            this.ribbonHostCurrentRange.Name = "ribbonHostCurrentRange";
            // 
            // listBoxCurrentRange
            // 
            this.listBoxCurrentRange.FormattingEnabled = true;
            this.listBoxCurrentRange.ItemHeight = 16;
            this.listBoxCurrentRange.Items.AddRange(new object[] {
            "1mA",
            "100uA",
            "10uA"});
            this.listBoxCurrentRange.Location = new System.Drawing.Point(520, 222);
            this.listBoxCurrentRange.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxCurrentRange.Name = "listBoxCurrentRange";
            this.listBoxCurrentRange.Size = new System.Drawing.Size(85, 52);
            this.listBoxCurrentRange.TabIndex = 27;
            this.listBoxCurrentRange.SelectedIndexChanged += new System.EventHandler(this.listBoxCurrentRange_SelectedIndexChanged);
            // 
            // ribbonTextBoxLowerPotential
            // 
            this.ribbonTextBoxLowerPotential.LabelWidth = 120;
            this.ribbonTextBoxLowerPotential.Name = "ribbonTextBoxLowerPotential";
            this.ribbonTextBoxLowerPotential.Text = "Lower Potential (V)";
            this.ribbonTextBoxLowerPotential.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBoxLowerPotential.TextBoxText = "-1.0";
            this.ribbonTextBoxLowerPotential.TextBoxWidth = 50;
            this.ribbonTextBoxLowerPotential.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonTextBoxLowerPotential_TextBoxKeyDown);
            // 
            // ribbonTextBoxUpperPotential
            // 
            this.ribbonTextBoxUpperPotential.LabelWidth = 120;
            this.ribbonTextBoxUpperPotential.Name = "ribbonTextBoxUpperPotential";
            this.ribbonTextBoxUpperPotential.Text = "Upper Potential (V)";
            this.ribbonTextBoxUpperPotential.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBoxUpperPotential.TextBoxText = "1.0";
            this.ribbonTextBoxUpperPotential.TextBoxWidth = 50;
            this.ribbonTextBoxUpperPotential.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonTextBoxUpperPotential_TextBoxKeyDown);
            // 
            // ribbonTextBoxIdleTime
            // 
            this.ribbonTextBoxIdleTime.LabelWidth = 100;
            this.ribbonTextBoxIdleTime.Name = "ribbonTextBoxIdleTime";
            this.ribbonTextBoxIdleTime.Text = "Idle Time (s)";
            this.ribbonTextBoxIdleTime.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBoxIdleTime.TextBoxText = "2";
            this.ribbonTextBoxIdleTime.TextBoxWidth = 50;
            this.ribbonTextBoxIdleTime.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonTextBoxIdleTime_TextBoxKeyDown);
            // 
            // ribbonTextBoxIdleTimePotential
            // 
            this.ribbonTextBoxIdleTimePotential.LabelWidth = 100;
            this.ribbonTextBoxIdleTimePotential.Name = "ribbonTextBoxIdleTimePotential";
            this.ribbonTextBoxIdleTimePotential.Text = "Idle Potential (V)";
            this.ribbonTextBoxIdleTimePotential.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBoxIdleTimePotential.TextBoxText = "0.0";
            this.ribbonTextBoxIdleTimePotential.TextBoxWidth = 50;
            this.ribbonTextBoxIdleTimePotential.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonTextBoxIdleTimePotential_TextBoxKeyDown);
            // 
            // ribbonTextBoxGain
            // 
            this.ribbonTextBoxGain.LabelWidth = 120;
            this.ribbonTextBoxGain.Name = "ribbonTextBoxGain";
            this.ribbonTextBoxGain.Text = "Gain (R2/R1)";
            this.ribbonTextBoxGain.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBoxGain.TextBoxText = "10";
            this.ribbonTextBoxGain.TextBoxWidth = 50;
            this.ribbonTextBoxGain.Visible = false;
            this.ribbonTextBoxGain.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonTextBoxGain_TextBoxKeyDown);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ButtonMoreEnabled = false;
            this.ribbonPanel4.ButtonMoreVisible = false;
            this.ribbonPanel4.Items.Add(this.ribbonButtonCVStart);
            this.ribbonPanel4.Items.Add(this.ribbonButtonCVStop);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Text = "Instrument Controls";
            // 
            // ribbonButtonCVStart
            // 
            this.ribbonButtonCVStart.Enabled = false;
            this.ribbonButtonCVStart.Image = global::BLE_Poten_PC_Software.Properties.Resources.control_play_blue;
            this.ribbonButtonCVStart.LargeImage = global::BLE_Poten_PC_Software.Properties.Resources.control_play_blue;
            this.ribbonButtonCVStart.Name = "ribbonButtonCVStart";
            this.ribbonButtonCVStart.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonCVStart.SmallImage")));
            this.ribbonButtonCVStart.Text = "Start";
            this.ribbonButtonCVStart.Click += new System.EventHandler(this.StartCVScan);
            // 
            // ribbonButtonCVStop
            // 
            this.ribbonButtonCVStop.Enabled = false;
            this.ribbonButtonCVStop.Image = global::BLE_Poten_PC_Software.Properties.Resources.control_stop_blue;
            this.ribbonButtonCVStop.LargeImage = global::BLE_Poten_PC_Software.Properties.Resources.control_stop_blue;
            this.ribbonButtonCVStop.Name = "ribbonButtonCVStop";
            this.ribbonButtonCVStop.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonCVStop.SmallImage")));
            this.ribbonButtonCVStop.Text = "Stop";
            this.ribbonButtonCVStop.Click += new System.EventHandler(this.StopCVScan);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.Items.Add(this.ribbonButtonSaveCVFile);
            this.ribbonPanel3.Items.Add(this.ribbonTextBoxFilename);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Text = "File Operations";
            // 
            // ribbonButtonSaveCVFile
            // 
            this.ribbonButtonSaveCVFile.Image = global::BLE_Poten_PC_Software.Properties.Resources.save_as;
            this.ribbonButtonSaveCVFile.LargeImage = global::BLE_Poten_PC_Software.Properties.Resources.save_as;
            this.ribbonButtonSaveCVFile.Name = "ribbonButtonSaveCVFile";
            this.ribbonButtonSaveCVFile.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSaveCVFile.SmallImage")));
            this.ribbonButtonSaveCVFile.Text = "Save CV";
            this.ribbonButtonSaveCVFile.Click += new System.EventHandler(this.ribbonButtonSaveCVFile_Click);
            // 
            // ribbonTextBoxFilename
            // 
            this.ribbonTextBoxFilename.Name = "ribbonTextBoxFilename";
            this.ribbonTextBoxFilename.Text = "File name";
            this.ribbonTextBoxFilename.TextBoxText = "cvData";
            this.ribbonTextBoxFilename.TextBoxWidth = 150;
            this.ribbonTextBoxFilename.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.ribbonTextBoxFilename_TextBoxKeyDown);
            // 
            // ribbonTabAmperometry
            // 
            this.ribbonTabAmperometry.Name = "ribbonTabAmperometry";
            this.ribbonTabAmperometry.Panels.Add(this.ribbonPanel5);
            this.ribbonTabAmperometry.Panels.Add(this.ribbonPanel6);
            this.ribbonTabAmperometry.Text = "Amperometry Measurement";
            this.ribbonTabAmperometry.ActiveChanged += new System.EventHandler(this.ribbonTabAmperometry_ActiveChanged);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ButtonMoreEnabled = false;
            this.ribbonPanel5.ButtonMoreVisible = false;
            this.ribbonPanel5.Items.Add(this.ribbonTextBox7);
            this.ribbonPanel5.Items.Add(this.ribbonTextBox8);
            this.ribbonPanel5.Items.Add(this.ribbonTextBox9);
            this.ribbonPanel5.Items.Add(this.ribbonTextBox10);
            this.ribbonPanel5.Items.Add(this.ribbonTextBox11);
            this.ribbonPanel5.Items.Add(this.ribbonTextBox12);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Text = "Amperometry Measurement Parameters";
            this.ribbonPanel5.Visible = false;
            // 
            // ribbonTextBox7
            // 
            this.ribbonTextBox7.LabelWidth = 120;
            this.ribbonTextBox7.Name = "ribbonTextBox7";
            this.ribbonTextBox7.Text = "Potential Setting (V)";
            this.ribbonTextBox7.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBox7.TextBoxText = "";
            this.ribbonTextBox7.TextBoxWidth = 50;
            // 
            // ribbonTextBox8
            // 
            this.ribbonTextBox8.LabelWidth = 120;
            this.ribbonTextBox8.Name = "ribbonTextBox8";
            this.ribbonTextBox8.Text = "Potential Readout (V)";
            this.ribbonTextBox8.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBox8.TextBoxText = "";
            this.ribbonTextBox8.TextBoxWidth = 50;
            // 
            // ribbonTextBox9
            // 
            this.ribbonTextBox9.LabelWidth = 120;
            this.ribbonTextBox9.Name = "ribbonTextBox9";
            this.ribbonTextBox9.Text = "Current Readout (A)";
            this.ribbonTextBox9.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBox9.TextBoxText = "";
            this.ribbonTextBox9.TextBoxWidth = 50;
            // 
            // ribbonTextBox10
            // 
            this.ribbonTextBox10.LabelWidth = 120;
            this.ribbonTextBox10.Name = "ribbonTextBox10";
            this.ribbonTextBox10.Text = "Interval Time (sec)";
            this.ribbonTextBox10.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBox10.TextBoxText = "";
            this.ribbonTextBox10.TextBoxWidth = 50;
            // 
            // ribbonTextBox11
            // 
            this.ribbonTextBox11.LabelWidth = 120;
            this.ribbonTextBox11.Name = "ribbonTextBox11";
            this.ribbonTextBox11.Text = "Duration Time (sec)";
            this.ribbonTextBox11.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBox11.TextBoxText = "";
            this.ribbonTextBox11.TextBoxWidth = 50;
            // 
            // ribbonTextBox12
            // 
            this.ribbonTextBox12.LabelWidth = 120;
            this.ribbonTextBox12.Name = "ribbonTextBox12";
            this.ribbonTextBox12.Text = "Gain (R2/R1)";
            this.ribbonTextBox12.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.ribbonTextBox12.TextBoxText = "";
            this.ribbonTextBox12.TextBoxWidth = 50;
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.ButtonMoreEnabled = false;
            this.ribbonPanel6.ButtonMoreVisible = false;
            this.ribbonPanel6.Items.Add(this.ribbonButtonAmperoStart);
            this.ribbonPanel6.Items.Add(this.ribbonButtonAmperoPause);
            this.ribbonPanel6.Items.Add(this.ribbonButtonAmperoStop);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Text = "Instrument Controls";
            // 
            // ribbonButtonAmperoStart
            // 
            this.ribbonButtonAmperoStart.Enabled = false;
            this.ribbonButtonAmperoStart.Image = global::BLE_Poten_PC_Software.Properties.Resources.control_play_blue;
            this.ribbonButtonAmperoStart.LargeImage = global::BLE_Poten_PC_Software.Properties.Resources.control_play_blue;
            this.ribbonButtonAmperoStart.Name = "ribbonButtonAmperoStart";
            this.ribbonButtonAmperoStart.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonAmperoStart.SmallImage")));
            this.ribbonButtonAmperoStart.Text = "Start";
            this.ribbonButtonAmperoStart.Click += new System.EventHandler(this.AmperometryStartScan);
            // 
            // ribbonButtonAmperoPause
            // 
            this.ribbonButtonAmperoPause.Enabled = false;
            this.ribbonButtonAmperoPause.FlashIntervall = 500;
            this.ribbonButtonAmperoPause.Image = global::BLE_Poten_PC_Software.Properties.Resources.control_pause_blue;
            this.ribbonButtonAmperoPause.LargeImage = global::BLE_Poten_PC_Software.Properties.Resources.control_pause_blue;
            this.ribbonButtonAmperoPause.Name = "ribbonButtonAmperoPause";
            this.ribbonButtonAmperoPause.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonAmperoPause.SmallImage")));
            this.ribbonButtonAmperoPause.Text = "Pause";
            this.ribbonButtonAmperoPause.Click += new System.EventHandler(this.AmperometryPauseScan);
            // 
            // ribbonButtonAmperoStop
            // 
            this.ribbonButtonAmperoStop.Enabled = false;
            this.ribbonButtonAmperoStop.Image = global::BLE_Poten_PC_Software.Properties.Resources.control_stop_blue;
            this.ribbonButtonAmperoStop.LargeImage = global::BLE_Poten_PC_Software.Properties.Resources.control_stop_blue;
            this.ribbonButtonAmperoStop.Name = "ribbonButtonAmperoStop";
            this.ribbonButtonAmperoStop.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonAmperoStop.SmallImage")));
            this.ribbonButtonAmperoStop.Text = "Stop";
            this.ribbonButtonAmperoStop.Click += new System.EventHandler(this.AmperometryStopScan);
            // 
            // ribbonTabSCPICommand
            // 
            this.ribbonTabSCPICommand.Name = "ribbonTabSCPICommand";
            this.ribbonTabSCPICommand.Panels.Add(this.ribbonPanel7);
            this.ribbonTabSCPICommand.Text = "SCPI Commands";
            this.ribbonTabSCPICommand.ActiveChanged += new System.EventHandler(this.ribbonTabSCPICommand_ActiveChanged);
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.Name = "ribbonPanel7";
            this.ribbonPanel7.Text = "ribbonPanel7";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1029);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1883, 26);
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(151, 20);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1883, 1055);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.listBoxCurrentRange);
            this.Controls.Add(this.lbParity);
            this.Controls.Add(this.lbDataBit);
            this.Controls.Add(this.lbStopBit);
            this.Controls.Add(this.lbBaudRate);
            this.Controls.Add(this.lbPortNames);
            this.Controls.Add(this.ribbon1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormMain";
            this.Text = "Potentiostat V1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
