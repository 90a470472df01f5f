namespace QuasaVio
{
    partial class Main
    {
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
            this.components = new System.ComponentModel.Container();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.saveBackupDialog = new System.Windows.Forms.SaveFileDialog();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.cmbLanguages = new System.Windows.Forms.ComboBox();
            this.gbComport = new System.Windows.Forms.GroupBox();
            this.cmbPorts = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnTraffic = new System.Windows.Forms.Button();
            this.gbBaudrate = new System.Windows.Forms.GroupBox();
            this.cmbBaudrates = new System.Windows.Forms.ComboBox();
            this.lblSync = new System.Windows.Forms.Label();
            this.pcbTime = new System.Windows.Forms.PictureBox();
            this.txbPcTime = new System.Windows.Forms.TextBox();
            this.btnSync = new System.Windows.Forms.Button();
            this.lblPcTime = new System.Windows.Forms.Label();
            this.pcbLine1 = new System.Windows.Forms.PictureBox();
            this.pcbLine2 = new System.Windows.Forms.PictureBox();
            this.pcbSerialPort = new System.Windows.Forms.PictureBox();
            this.pcbUsb = new System.Windows.Forms.PictureBox();
            this.pcbPower = new System.Windows.Forms.PictureBox();
            this.pcbBattery = new System.Windows.Forms.PictureBox();
            this.pcbPrinter = new System.Windows.Forms.PictureBox();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.lblSerialPort = new System.Windows.Forms.Label();
            this.lblUsb = new System.Windows.Forms.Label();
            this.lblPower = new System.Windows.Forms.Label();
            this.lblBattery = new System.Windows.Forms.Label();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPGeneral = new System.Windows.Forms.TabPage();
            this.tabPReceiver = new System.Windows.Forms.TabPage();
            this.tabPOutput = new System.Windows.Forms.TabPage();
            this.tabPDisplay = new System.Windows.Forms.TabPage();
            this.tabPMaintenance = new System.Windows.Forms.TabPage();
            this.tabPStatus = new System.Windows.Forms.TabPage();
            this.tabPVirtualConfig = new System.Windows.Forms.TabPage();
            this.lblUnitnameGeneral = new System.Windows.Forms.Label();
            this.cboUnitNameGeneral = new System.Windows.Forms.ComboBox();
            this.btnChangeUnitName = new System.Windows.Forms.Button();
            this.lblOwnerGeneral = new System.Windows.Forms.Label();
            this.txbOwnerGeneral = new System.Windows.Forms.TextBox();
            this.btnChangeOwner = new System.Windows.Forms.Button();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.txtUnitFirmware = new System.Windows.Forms.TextBox();
            this.tabControlLines = new System.Windows.Forms.TabControl();
            this.tabLine1 = new System.Windows.Forms.TabPage();
            this.btnLoaddefaultparametersL1 = new System.Windows.Forms.Button();
            this.btnCopyfromline1 = new System.Windows.Forms.Button();
            this.lblLineNumberL1 = new System.Windows.Forms.Label();
            this.txbLinenumberl1 = new System.Windows.Forms.TextBox();
            this.lblReceiverNumberL1 = new System.Windows.Forms.Label();
            this.txbReceiverId1 = new System.Windows.Forms.TextBox();
            this.lblListeninCodeL1 = new System.Windows.Forms.Label();
            this.cmbListenincodel1 = new System.Windows.Forms.ComboBox();
            this.lblListeninTimeoutL1 = new System.Windows.Forms.Label();
            this.nudListeninTimeoutL1 = new System.Windows.Forms.NumericUpDown();
            this.lblNumberRingL1 = new System.Windows.Forms.Label();
            this.nudNumberRingL1 = new System.Windows.Forms.NumericUpDown();
            this.lblWaitAfterOffHookL1 = new System.Windows.Forms.Label();
            this.ckbWaitAfterOffHookL1 = new System.Windows.Forms.CheckBox();
            this.gbFormatSelectionL1 = new System.Windows.Forms.GroupBox();
            this.ckbSiaL1 = new System.Windows.Forms.CheckBox();
            this.ckbDTMFL1 = new System.Windows.Forms.CheckBox();
            this.ckbPulseL1 = new System.Windows.Forms.CheckBox();
            this.ckbTelimL1 = new System.Windows.Forms.CheckBox();
            this.ckbTtnewL1 = new System.Windows.Forms.CheckBox();
            this.ckbCfskL1 = new System.Windows.Forms.CheckBox();
            this.ckbBfskL1 = new System.Windows.Forms.CheckBox();
            this.ckbVfskL1 = new System.Windows.Forms.CheckBox();
            this.ckbRobofonL1 = new System.Windows.Forms.CheckBox();
            this.ckbM3L1 = new System.Windows.Forms.CheckBox();
            this.gbHandshakeSequenceL1 = new System.Windows.Forms.GroupBox();
            this.cmbHandshakeSequence1L1 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence2L1 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence3L1 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence4L1 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence5L1 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence6L1 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence7L1 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence8L1 = new System.Windows.Forms.ComboBox();
            this.ckbAutoHAndshakL1 = new System.Windows.Forms.CheckBox();
            this.btnApplyLine1 = new System.Windows.Forms.Button();
            this.tabLine2 = new System.Windows.Forms.TabPage();
            this.btnloaddefaultparametersl2 = new System.Windows.Forms.Button();
            this.btnCopyfromline2 = new System.Windows.Forms.Button();
            this.lblLineNumberL2 = new System.Windows.Forms.Label();
            this.txbLinenumberl2 = new System.Windows.Forms.TextBox();
            this.lblReceiverNumberL2 = new System.Windows.Forms.Label();
            this.txbReceiverId2 = new System.Windows.Forms.TextBox();
            this.lblListenInCodeL2 = new System.Windows.Forms.Label();
            this.cmbListenincodel2 = new System.Windows.Forms.ComboBox();
            this.lblListenInTimeOutL2 = new System.Windows.Forms.Label();
            this.nudListenInTimeOutL2 = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfRingsL2 = new System.Windows.Forms.Label();
            this.nudNumberOfRingsL2 = new System.Windows.Forms.NumericUpDown();
            this.lblWaitAfterOffHookL2 = new System.Windows.Forms.Label();
            this.ckbWaitAfterOffHookL2 = new System.Windows.Forms.CheckBox();
            this.gbFormatSelectionL2 = new System.Windows.Forms.GroupBox();
            this.ckbSiaL2 = new System.Windows.Forms.CheckBox();
            this.ckbDtmfL2 = new System.Windows.Forms.CheckBox();
            this.ckbPulseL2 = new System.Windows.Forms.CheckBox();
            this.ckbTelimL2 = new System.Windows.Forms.CheckBox();
            this.ckbTtnewL2 = new System.Windows.Forms.CheckBox();
            this.ckbCfskL2 = new System.Windows.Forms.CheckBox();
            this.ckbBfskL2 = new System.Windows.Forms.CheckBox();
            this.ckbVfskL2 = new System.Windows.Forms.CheckBox();
            this.ckbRobofonL2 = new System.Windows.Forms.CheckBox();
            this.ckbM3L2 = new System.Windows.Forms.CheckBox();
            this.gbHandshakeSequenceL2 = new System.Windows.Forms.GroupBox();
            this.cmbHandshakeSequence1L2 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence2L2 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence3L2 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence4L2 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence5L2 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence6L2 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence7L2 = new System.Windows.Forms.ComboBox();
            this.cmbHandshakeSequence8L2 = new System.Windows.Forms.ComboBox();
            this.ckbAutoHanshakeL2 = new System.Windows.Forms.CheckBox();
            this.btnApplyLine2 = new System.Windows.Forms.Button();
            this.pnlOutputMode = new System.Windows.Forms.Panel();
            this.lblMain = new System.Windows.Forms.Label();
            this.cmbMain = new System.Windows.Forms.ComboBox();
            this.lblSecondary = new System.Windows.Forms.Label();
            this.cmbSecondary = new System.Windows.Forms.ComboBox();
            this.lblCallerId = new System.Windows.Forms.Label();
            this.cmbCallerId = new System.Windows.Forms.ComboBox();
            this.lblOutputFormat = new System.Windows.Forms.Label();
            this.cmbOutputFormat = new System.Windows.Forms.ComboBox();
            this.pnlToneTables = new System.Windows.Forms.Panel();
            this.lblToneTable2 = new System.Windows.Forms.Label();
            this.Morph00 = new System.Windows.Forms.TextBox();
            this.Morph01 = new System.Windows.Forms.TextBox();
            this.Morph02 = new System.Windows.Forms.TextBox();
            this.Morph03 = new System.Windows.Forms.TextBox();
            this.Morph04 = new System.Windows.Forms.TextBox();
            this.Morph05 = new System.Windows.Forms.TextBox();
            this.Morph06 = new System.Windows.Forms.TextBox();
            this.Morph07 = new System.Windows.Forms.TextBox();
            this.Morph08 = new System.Windows.Forms.TextBox();
            this.Morph09 = new System.Windows.Forms.TextBox();
            this.Morph0a = new System.Windows.Forms.TextBox();
            this.Morph0b = new System.Windows.Forms.TextBox();
            this.Morph0c = new System.Windows.Forms.TextBox();
            this.Morph0d = new System.Windows.Forms.TextBox();
            this.Morph0e = new System.Windows.Forms.TextBox();
            this.Morph0f = new System.Windows.Forms.TextBox();
            this.lblToneTable3 = new System.Windows.Forms.Label();
            this.Morph10 = new System.Windows.Forms.TextBox();
            this.Morph11 = new System.Windows.Forms.TextBox();
            this.Morph12 = new System.Windows.Forms.TextBox();
            this.Morph13 = new System.Windows.Forms.TextBox();
            this.Morph14 = new System.Windows.Forms.TextBox();
            this.Morph15 = new System.Windows.Forms.TextBox();
            this.Morph16 = new System.Windows.Forms.TextBox();
            this.Morph17 = new System.Windows.Forms.TextBox();
            this.Morph18 = new System.Windows.Forms.TextBox();
            this.Morph19 = new System.Windows.Forms.TextBox();
            this.Morph1a = new System.Windows.Forms.TextBox();
            this.Morph1b = new System.Windows.Forms.TextBox();
            this.Morph1c = new System.Windows.Forms.TextBox();
            this.Morph1d = new System.Windows.Forms.TextBox();
            this.Morph1e = new System.Windows.Forms.TextBox();
            this.Morph1f = new System.Windows.Forms.TextBox();
            this.pnlOutputOptions = new System.Windows.Forms.Panel();
            this.lblackdelay = new System.Windows.Forms.Label();
            this.txbAckDelay = new System.Windows.Forms.TextBox();
            this.lblAllEvents = new System.Windows.Forms.Label();
            this.ckbAllEvents = new System.Windows.Forms.CheckBox();
            this.lblEnhancedMode = new System.Windows.Forms.Label();
            this.ckbEnhancedMode = new System.Windows.Forms.CheckBox();
            this.lbl3x2instead4x1 = new System.Windows.Forms.Label();
            this.ckb3x2instead4x1 = new System.Windows.Forms.CheckBox();
            this.lblCompressEnh = new System.Windows.Forms.Label();
            this.ckbCompressEnh = new System.Windows.Forms.CheckBox();
            this.lblSendDateTimeSG = new System.Windows.Forms.Label();
            this.ckbSendDateTimeSG = new System.Windows.Forms.CheckBox();
            this.lblCheckLine = new System.Windows.Forms.Label();
            this.ckbCheckLine = new System.Windows.Forms.CheckBox();
            this.lblHeartbeat = new System.Windows.Forms.Label();
            this.ckbHeartbeat = new System.Windows.Forms.CheckBox();
            this.lblSendYearSg = new System.Windows.Forms.Label();
            this.ckbSendYearSg = new System.Windows.Forms.CheckBox();
            this.lblCheckPrinter = new System.Windows.Forms.Label();
            this.ckbCheckPrinter = new System.Windows.Forms.CheckBox();
            this.lblClearZero = new System.Windows.Forms.Label();
            this.ckbClearZero = new System.Windows.Forms.CheckBox();
            this.ckbSescoaSSvs4x2CS = new System.Windows.Forms.CheckBox();
            this.rbSerialPrinter = new System.Windows.Forms.RadioButton();
            this.rbUsbPrinter = new System.Windows.Forms.RadioButton();
            this.btnPrintConfig = new System.Windows.Forms.Button();
            this.btnTestPrinter = new System.Windows.Forms.Button();
            this.btnApplyOutput = new System.Windows.Forms.Button();
            this.lblDisplayLanguage = new System.Windows.Forms.Label();
            this.cmbDisplayLanguage = new System.Windows.Forms.ComboBox();
            this.lblIdleMode = new System.Windows.Forms.Label();
            this.cmbIdleMode = new System.Windows.Forms.ComboBox();
            this.lblTimeAndDateFormat = new System.Windows.Forms.Label();
            this.cmbTimeAndDateFormat = new System.Windows.Forms.ComboBox();
            this.gbLeds = new System.Windows.Forms.GroupBox();
            this.ckbLine1Led = new System.Windows.Forms.CheckBox();
            this.ckbLine2Led = new System.Windows.Forms.CheckBox();
            this.ckbPcLed = new System.Windows.Forms.CheckBox();
            this.ckbPowerLed = new System.Windows.Forms.CheckBox();
            this.ckbActivateBuzzer = new System.Windows.Forms.CheckBox();
            this.btnApplyDisplay = new System.Windows.Forms.Button();
            this.gbConfiguration = new System.Windows.Forms.GroupBox();
            this.chkConfigL1 = new System.Windows.Forms.CheckBox();
            this.chkConfigL2 = new System.Windows.Forms.CheckBox();
            this.chkConfigOutput = new System.Windows.Forms.CheckBox();
            this.chkConfigAll = new System.Windows.Forms.CheckBox();
            this.chkConfigAllBuffer = new System.Windows.Forms.CheckBox();
            this.btnApplyConfig = new System.Windows.Forms.Button();
            this.gbAdjustDateTime = new System.Windows.Forms.GroupBox();
            this.lblTimeAdjust = new System.Windows.Forms.Label();
            this.txbTimeAdjust = new System.Windows.Forms.TextBox();
            this.lblAdjustDate = new System.Windows.Forms.Label();
            this.txbDateAdjust = new System.Windows.Forms.TextBox();
            this.btnApplyAdjustDateTime = new System.Windows.Forms.Button();
            this.gbAdjustCommunicationSpeed = new System.Windows.Forms.GroupBox();
            this.lblPcAdjustCommunicationSpeed = new System.Windows.Forms.Label();
            this.cmbAdjustPcCommunicationSpeed = new System.Windows.Forms.ComboBox();
            this.lblPrinterAdjustCommunicationSpeed = new System.Windows.Forms.Label();
            this.cmbAdjustPrinterCommunicationSpeed = new System.Windows.Forms.ComboBox();
            this.btnApplyAdjustCOmmunicationSpeed = new System.Windows.Forms.Button();
            this.gbApdateFirmware = new System.Windows.Forms.GroupBox();
            this.txbFirmware = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lblProgress = new System.Windows.Forms.Label();
            this.progressCircle1 = new ProgressCircleControl.ProgressCircle();
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblSaveConfigDisk = new System.Windows.Forms.Label();
            this.txbSaveConfigDisk = new System.Windows.Forms.TextBox();
            this.btnSaveConfigDisk = new System.Windows.Forms.Button();
            this.lblRestorSavedConfig = new System.Windows.Forms.Label();
            this.cboRestoreSavedConfig = new System.Windows.Forms.ComboBox();
            this.btnRestorSavedConfig = new System.Windows.Forms.Button();
            this.lblBackUpMemory = new System.Windows.Forms.Label();
            this.txtBackupPath = new System.Windows.Forms.TextBox();
            this.btnBackUpMemory = new System.Windows.Forms.Button();
            this.btnReboot = new System.Windows.Forms.Button();
            this.btnClearBuffer = new System.Windows.Forms.Button();
            this.btnLocate = new System.Windows.Forms.Button();
            this.lblPreferedLanguage = new System.Windows.Forms.Label();
            this.lblStatusLine1 = new System.Windows.Forms.Label();
            this.txbLine1 = new System.Windows.Forms.TextBox();
            this.lblStatusLine2 = new System.Windows.Forms.Label();
            this.txbLine2 = new System.Windows.Forms.TextBox();
            this.lblPc1 = new System.Windows.Forms.Label();
            this.txbPc1 = new System.Windows.Forms.TextBox();
            this.lblPc2 = new System.Windows.Forms.Label();
            this.txbPc2 = new System.Windows.Forms.TextBox();
            this.lblUnitName = new System.Windows.Forms.Label();
            this.txbUnitName = new System.Windows.Forms.TextBox();
            this.lblOwner = new System.Windows.Forms.Label();
            this.txbOwner = new System.Windows.Forms.TextBox();
            this.lblStatusPower = new System.Windows.Forms.Label();
            this.txbPower = new System.Windows.Forms.TextBox();
            this.lblStatusBattery = new System.Windows.Forms.Label();
            this.txbBattery = new System.Windows.Forms.TextBox();
            this.lblStatusPrinter = new System.Windows.Forms.Label();
            this.txbPrinter = new System.Windows.Forms.TextBox();
            this.chkEnableVirtualPorts = new System.Windows.Forms.CheckBox();
            this.lstSerialNumbers = new System.Windows.Forms.ListBox();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cboComPort = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.formChangedComponent = new QuasaVio.FormChangedComponent(this.components);
            this.gbLanguage.SuspendLayout();
            this.gbComport.SuspendLayout();
            this.gbBaudrate.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPGeneral.SuspendLayout();
            this.tabPReceiver.SuspendLayout();
            this.tabPOutput.SuspendLayout();
            this.tabPDisplay.SuspendLayout();
            this.tabPMaintenance.SuspendLayout();
            this.tabPStatus.SuspendLayout();
            this.tabPVirtualConfig.SuspendLayout();
            this.tabControlLines.SuspendLayout();
            this.tabLine1.SuspendLayout();
            this.gbFormatSelectionL1.SuspendLayout();
            this.gbHandshakeSequenceL1.SuspendLayout();
            this.tabLine2.SuspendLayout();
            this.gbFormatSelectionL2.SuspendLayout();
            this.gbHandshakeSequenceL2.SuspendLayout();
            this.pnlOutputMode.SuspendLayout();
            this.pnlToneTables.SuspendLayout();
            this.pnlOutputOptions.SuspendLayout();
            this.gbLeds.SuspendLayout();
            this.gbConfiguration.SuspendLayout();
            this.gbAdjustDateTime.SuspendLayout();
            this.gbAdjustCommunicationSpeed.SuspendLayout();
            this.gbApdateFirmware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbSerialPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbUsb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudListeninTimeoutL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberRingL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudListenInTimeOutL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfRingsL2)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort
            // 
            // 
            // openFile
            // 
            this.openFile.FileName = "";
            this.openFile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFile_FileOk);
            // 
            // saveBackupDialog
            // 
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.cmbLanguages);
            this.gbLanguage.Location = new System.Drawing.Point(12, 6);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Size = new System.Drawing.Size(150, 52);
            this.gbLanguage.Text = "Language";
            // 
            // cmbLanguages
            // 
            this.cmbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguages.Items.AddRange(new object[] {
            "English",
            "Français",
            "العربية",
            "Español",
            "Deutsch",
            "中文"});
            this.cmbLanguages.Location = new System.Drawing.Point(10, 20);
            this.cmbLanguages.Name = "cmbLanguages";
            this.cmbLanguages.Size = new System.Drawing.Size(130, 21);
            this.cmbLanguages.SelectedIndexChanged += new System.EventHandler(this.coLangues_SelectedIndexChanged);
            // 
            // gbComport
            // 
            this.gbComport.Controls.Add(this.cmbPorts);
            this.gbComport.Controls.Add(this.btnConnect);
            this.gbComport.Controls.Add(this.btnRefresh);
            this.gbComport.Controls.Add(this.btnTraffic);
            this.gbComport.Location = new System.Drawing.Point(168, 6);
            this.gbComport.Name = "gbComport";
            this.gbComport.Size = new System.Drawing.Size(362, 52);
            this.gbComport.Text = "COM port";
            // 
            // cmbPorts
            // 
            this.cmbPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPorts.Location = new System.Drawing.Point(10, 20);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Size = new System.Drawing.Size(90, 21);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(106, 18);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(80, 25);
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Enabled = false;
            this.btnRefresh.Location = new System.Drawing.Point(190, 18);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(80, 25);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click_1);
            // 
            // btnTraffic
            // 
            this.btnTraffic.Enabled = false;
            this.btnTraffic.Location = new System.Drawing.Point(274, 18);
            this.btnTraffic.Name = "btnTraffic";
            this.btnTraffic.Size = new System.Drawing.Size(80, 25);
            this.btnTraffic.Text = "Traffic";
            this.btnTraffic.Click += new System.EventHandler(this.btnTraffic_Click);
            // 
            // gbBaudrate
            // 
            this.gbBaudrate.Controls.Add(this.cmbBaudrates);
            this.gbBaudrate.Location = new System.Drawing.Point(536, 6);
            this.gbBaudrate.Name = "gbBaudrate";
            this.gbBaudrate.Size = new System.Drawing.Size(110, 52);
            this.gbBaudrate.Text = "Baud rate";
            // 
            // cmbBaudrates
            // 
            this.cmbBaudrates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrates.Items.AddRange(new object[] {
            "1200",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudrates.Location = new System.Drawing.Point(10, 20);
            this.cmbBaudrates.Name = "cmbBaudrates";
            this.cmbBaudrates.Size = new System.Drawing.Size(90, 21);
            this.cmbBaudrates.SelectedIndexChanged += new System.EventHandler(this.cmbBauds_SelectedIndexChanged);
            // 
            // lblSync
            // 
            this.lblSync.AutoSize = true;
            this.lblSync.Location = new System.Drawing.Point(654, 9);
            this.lblSync.Name = "lblSync";
            this.lblSync.Text = "Synchronize the unit clock with the PC";
            // 
            // pcbTime
            // 
            this.pcbTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbTime.Location = new System.Drawing.Point(654, 28);
            this.pcbTime.Name = "pcbTime";
            this.pcbTime.Size = new System.Drawing.Size(24, 24);
            this.pcbTime.MouseEnter += new System.EventHandler(this.pcbTime_MouseEnter_1);
            this.pcbTime.MouseLeave += new System.EventHandler(this.pcbTime_MouseLeave);
            // 
            // txbPcTime
            // 
            this.txbPcTime.ReadOnly = true;
            this.txbPcTime.Location = new System.Drawing.Point(682, 30);
            this.txbPcTime.Name = "txbPcTime";
            this.txbPcTime.Size = new System.Drawing.Size(134, 20);
            // 
            // btnSync
            // 
            this.btnSync.Enabled = false;
            this.btnSync.Location = new System.Drawing.Point(822, 28);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(86, 25);
            this.btnSync.Text = "Sync";
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // lblPcTime
            // 
            this.lblPcTime.AutoSize = true;
            this.lblPcTime.Visible = false;
            this.lblPcTime.Location = new System.Drawing.Point(682, 54);
            this.lblPcTime.Name = "lblPcTime";
            this.lblPcTime.Text = "PC date and time";
            // 
            // pcbLine1
            // 
            this.pcbLine1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbLine1.Location = new System.Drawing.Point(12, 64);
            this.pcbLine1.Name = "pcbLine1";
            this.pcbLine1.Size = new System.Drawing.Size(32, 32);
            this.pcbLine1.MouseEnter += new System.EventHandler(this.pcbLine1_MouseEnter_1);
            this.pcbLine1.MouseLeave += new System.EventHandler(this.pcbLine1_MouseLeave_1);
            // 
            // pcbLine2
            // 
            this.pcbLine2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbLine2.Location = new System.Drawing.Point(50, 64);
            this.pcbLine2.Name = "pcbLine2";
            this.pcbLine2.Size = new System.Drawing.Size(32, 32);
            this.pcbLine2.MouseEnter += new System.EventHandler(this.pcbLine2_MouseEnter_1);
            this.pcbLine2.MouseLeave += new System.EventHandler(this.pcbLine2_MouseLeave_1);
            // 
            // pcbSerialPort
            // 
            this.pcbSerialPort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbSerialPort.Location = new System.Drawing.Point(88, 64);
            this.pcbSerialPort.Name = "pcbSerialPort";
            this.pcbSerialPort.Size = new System.Drawing.Size(32, 32);
            this.pcbSerialPort.MouseEnter += new System.EventHandler(this.pcbSerialPort_MouseEnter_1);
            this.pcbSerialPort.MouseLeave += new System.EventHandler(this.pcbSerialPort_MouseLeave_1);
            // 
            // pcbUsb
            // 
            this.pcbUsb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbUsb.Location = new System.Drawing.Point(126, 64);
            this.pcbUsb.Name = "pcbUsb";
            this.pcbUsb.Size = new System.Drawing.Size(32, 32);
            this.pcbUsb.MouseEnter += new System.EventHandler(this.pcbUsb_MouseEnter_1);
            this.pcbUsb.MouseLeave += new System.EventHandler(this.pcbUsb_MouseLeave_1);
            // 
            // pcbPower
            // 
            this.pcbPower.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbPower.Location = new System.Drawing.Point(164, 64);
            this.pcbPower.Name = "pcbPower";
            this.pcbPower.Size = new System.Drawing.Size(32, 32);
            this.pcbPower.MouseEnter += new System.EventHandler(this.pcbPower_MouseEnter_1);
            this.pcbPower.MouseLeave += new System.EventHandler(this.pcbPower_MouseLeave_1);
            // 
            // pcbBattery
            // 
            this.pcbBattery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbBattery.Location = new System.Drawing.Point(202, 64);
            this.pcbBattery.Name = "pcbBattery";
            this.pcbBattery.Size = new System.Drawing.Size(32, 32);
            this.pcbBattery.MouseEnter += new System.EventHandler(this.pcbBattery_MouseEnter_1);
            this.pcbBattery.MouseLeave += new System.EventHandler(this.pcbBattery_MouseLeave_1);
            // 
            // pcbPrinter
            // 
            this.pcbPrinter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbPrinter.Location = new System.Drawing.Point(240, 64);
            this.pcbPrinter.Name = "pcbPrinter";
            this.pcbPrinter.Size = new System.Drawing.Size(32, 32);
            this.pcbPrinter.MouseEnter += new System.EventHandler(this.pcbPrinter_MouseEnter_1);
            this.pcbPrinter.MouseLeave += new System.EventHandler(this.pcbPrinter_MouseLeave_1);
            // 
            // lblLine1
            // 
            this.lblLine1.AutoSize = true;
            this.lblLine1.Visible = false;
            this.lblLine1.Location = new System.Drawing.Point(282, 74);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Text = "Line 1";
            // 
            // lblLine2
            // 
            this.lblLine2.AutoSize = true;
            this.lblLine2.Visible = false;
            this.lblLine2.Location = new System.Drawing.Point(282, 74);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Text = "Line 2";
            // 
            // lblSerialPort
            // 
            this.lblSerialPort.AutoSize = true;
            this.lblSerialPort.Visible = false;
            this.lblSerialPort.Location = new System.Drawing.Point(282, 74);
            this.lblSerialPort.Name = "lblSerialPort";
            this.lblSerialPort.Text = "Serial";
            // 
            // lblUsb
            // 
            this.lblUsb.AutoSize = true;
            this.lblUsb.Visible = false;
            this.lblUsb.Location = new System.Drawing.Point(282, 74);
            this.lblUsb.Name = "lblUsb";
            this.lblUsb.Text = "USB";
            // 
            // lblPower
            // 
            this.lblPower.AutoSize = true;
            this.lblPower.Visible = false;
            this.lblPower.Location = new System.Drawing.Point(282, 74);
            this.lblPower.Name = "lblPower";
            this.lblPower.Text = "Power";
            // 
            // lblBattery
            // 
            this.lblBattery.AutoSize = true;
            this.lblBattery.Visible = false;
            this.lblBattery.Location = new System.Drawing.Point(282, 74);
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Text = "Battery";
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Visible = false;
            this.lblPrinter.Location = new System.Drawing.Point(282, 74);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Text = "Printer";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPGeneral);
            this.tabControl1.Controls.Add(this.tabPReceiver);
            this.tabControl1.Controls.Add(this.tabPOutput);
            this.tabControl1.Controls.Add(this.tabPDisplay);
            this.tabControl1.Controls.Add(this.tabPMaintenance);
            this.tabControl1.Controls.Add(this.tabPStatus);
            this.tabControl1.Controls.Add(this.tabPVirtualConfig);
            this.tabControl1.Enabled = false;
            this.tabControl1.Location = new System.Drawing.Point(12, 102);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(896, 550);
            // 
            // tabPGeneral
            // 
            this.tabPGeneral.Controls.Add(this.lblUnitnameGeneral);
            this.tabPGeneral.Controls.Add(this.cboUnitNameGeneral);
            this.tabPGeneral.Controls.Add(this.btnChangeUnitName);
            this.tabPGeneral.Controls.Add(this.lblOwnerGeneral);
            this.tabPGeneral.Controls.Add(this.txbOwnerGeneral);
            this.tabPGeneral.Controls.Add(this.btnChangeOwner);
            this.tabPGeneral.Controls.Add(this.lblFirmware);
            this.tabPGeneral.Controls.Add(this.txtUnitFirmware);
            this.tabPGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPGeneral.Name = "tabPGeneral";
            this.tabPGeneral.Size = new System.Drawing.Size(888, 524);
            this.tabPGeneral.Text = "General";
            // 
            // tabPReceiver
            // 
            this.tabPReceiver.Controls.Add(this.tabControlLines);
            this.tabPReceiver.Padding = new System.Windows.Forms.Padding(3);
            this.tabPReceiver.Location = new System.Drawing.Point(4, 22);
            this.tabPReceiver.Name = "tabPReceiver";
            this.tabPReceiver.Size = new System.Drawing.Size(888, 524);
            this.tabPReceiver.Text = "Receiver";
            // 
            // tabPOutput
            // 
            this.tabPOutput.Controls.Add(this.pnlOutputMode);
            this.tabPOutput.Controls.Add(this.pnlToneTables);
            this.tabPOutput.Controls.Add(this.pnlOutputOptions);
            this.tabPOutput.Controls.Add(this.rbSerialPrinter);
            this.tabPOutput.Controls.Add(this.rbUsbPrinter);
            this.tabPOutput.Controls.Add(this.btnPrintConfig);
            this.tabPOutput.Controls.Add(this.btnTestPrinter);
            this.tabPOutput.Controls.Add(this.btnApplyOutput);
            this.tabPOutput.Padding = new System.Windows.Forms.Padding(3);
            this.tabPOutput.Location = new System.Drawing.Point(4, 22);
            this.tabPOutput.Name = "tabPOutput";
            this.tabPOutput.Size = new System.Drawing.Size(888, 524);
            this.tabPOutput.Text = "Output";
            // 
            // tabPDisplay
            // 
            this.tabPDisplay.Controls.Add(this.lblDisplayLanguage);
            this.tabPDisplay.Controls.Add(this.cmbDisplayLanguage);
            this.tabPDisplay.Controls.Add(this.lblIdleMode);
            this.tabPDisplay.Controls.Add(this.cmbIdleMode);
            this.tabPDisplay.Controls.Add(this.lblTimeAndDateFormat);
            this.tabPDisplay.Controls.Add(this.cmbTimeAndDateFormat);
            this.tabPDisplay.Controls.Add(this.gbLeds);
            this.tabPDisplay.Controls.Add(this.ckbActivateBuzzer);
            this.tabPDisplay.Controls.Add(this.btnApplyDisplay);
            this.tabPDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabPDisplay.Name = "tabPDisplay";
            this.tabPDisplay.Size = new System.Drawing.Size(888, 524);
            this.tabPDisplay.Text = "Display";
            // 
            // tabPMaintenance
            // 
            this.tabPMaintenance.Controls.Add(this.gbConfiguration);
            this.tabPMaintenance.Controls.Add(this.gbAdjustDateTime);
            this.tabPMaintenance.Controls.Add(this.gbAdjustCommunicationSpeed);
            this.tabPMaintenance.Controls.Add(this.gbApdateFirmware);
            this.tabPMaintenance.Controls.Add(this.lblSaveConfigDisk);
            this.tabPMaintenance.Controls.Add(this.txbSaveConfigDisk);
            this.tabPMaintenance.Controls.Add(this.btnSaveConfigDisk);
            this.tabPMaintenance.Controls.Add(this.lblRestorSavedConfig);
            this.tabPMaintenance.Controls.Add(this.cboRestoreSavedConfig);
            this.tabPMaintenance.Controls.Add(this.btnRestorSavedConfig);
            this.tabPMaintenance.Controls.Add(this.lblBackUpMemory);
            this.tabPMaintenance.Controls.Add(this.txtBackupPath);
            this.tabPMaintenance.Controls.Add(this.btnBackUpMemory);
            this.tabPMaintenance.Controls.Add(this.btnReboot);
            this.tabPMaintenance.Controls.Add(this.btnClearBuffer);
            this.tabPMaintenance.Controls.Add(this.btnLocate);
            this.tabPMaintenance.Controls.Add(this.lblPreferedLanguage);
            this.tabPMaintenance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPMaintenance.Location = new System.Drawing.Point(4, 22);
            this.tabPMaintenance.Name = "tabPMaintenance";
            this.tabPMaintenance.Size = new System.Drawing.Size(888, 524);
            this.tabPMaintenance.Text = "Maintenance";
            // 
            // tabPStatus
            // 
            this.tabPStatus.Controls.Add(this.lblStatusLine1);
            this.tabPStatus.Controls.Add(this.txbLine1);
            this.tabPStatus.Controls.Add(this.lblStatusLine2);
            this.tabPStatus.Controls.Add(this.txbLine2);
            this.tabPStatus.Controls.Add(this.lblPc1);
            this.tabPStatus.Controls.Add(this.txbPc1);
            this.tabPStatus.Controls.Add(this.lblPc2);
            this.tabPStatus.Controls.Add(this.txbPc2);
            this.tabPStatus.Controls.Add(this.lblUnitName);
            this.tabPStatus.Controls.Add(this.txbUnitName);
            this.tabPStatus.Controls.Add(this.lblOwner);
            this.tabPStatus.Controls.Add(this.txbOwner);
            this.tabPStatus.Controls.Add(this.lblStatusPower);
            this.tabPStatus.Controls.Add(this.txbPower);
            this.tabPStatus.Controls.Add(this.lblStatusBattery);
            this.tabPStatus.Controls.Add(this.txbBattery);
            this.tabPStatus.Controls.Add(this.lblStatusPrinter);
            this.tabPStatus.Controls.Add(this.txbPrinter);
            this.tabPStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPStatus.Name = "tabPStatus";
            this.tabPStatus.Size = new System.Drawing.Size(888, 524);
            this.tabPStatus.Text = "Status";
            // 
            // tabPVirtualConfig
            // 
            this.tabPVirtualConfig.Controls.Add(this.chkEnableVirtualPorts);
            this.tabPVirtualConfig.Controls.Add(this.lstSerialNumbers);
            this.tabPVirtualConfig.Controls.Add(this.txtSerial);
            this.tabPVirtualConfig.Controls.Add(this.btnAdd);
            this.tabPVirtualConfig.Controls.Add(this.cboComPort);
            this.tabPVirtualConfig.Controls.Add(this.btnSave);
            this.tabPVirtualConfig.Controls.Add(this.btnCancel);
            this.tabPVirtualConfig.Controls.Add(this.btnDelete);
            this.tabPVirtualConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPVirtualConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPVirtualConfig.Name = "tabPVirtualConfig";
            this.tabPVirtualConfig.Size = new System.Drawing.Size(888, 524);
            this.tabPVirtualConfig.Text = "Virtual ports";
            // 
            // lblUnitnameGeneral
            // 
            this.lblUnitnameGeneral.AutoSize = true;
            this.lblUnitnameGeneral.Location = new System.Drawing.Point(16, 23);
            this.lblUnitnameGeneral.Name = "lblUnitnameGeneral";
            this.lblUnitnameGeneral.Text = "Unit name";
            // 
            // cboUnitNameGeneral
            // 
            this.cboUnitNameGeneral.Location = new System.Drawing.Point(99, 20);
            this.cboUnitNameGeneral.Name = "cboUnitNameGeneral";
            this.cboUnitNameGeneral.Size = new System.Drawing.Size(250, 21);
            // 
            // btnChangeUnitName
            // 
            this.btnChangeUnitName.Location = new System.Drawing.Point(360, 18);
            this.btnChangeUnitName.Name = "btnChangeUnitName";
            this.btnChangeUnitName.Size = new System.Drawing.Size(80, 25);
            this.btnChangeUnitName.Text = "Change";
            this.btnChangeUnitName.Click += new System.EventHandler(this.btnChangeUnitName_Click);
            // 
            // lblOwnerGeneral
            // 
            this.lblOwnerGeneral.AutoSize = true;
            this.lblOwnerGeneral.Location = new System.Drawing.Point(16, 72);
            this.lblOwnerGeneral.Name = "lblOwnerGeneral";
            this.lblOwnerGeneral.Text = "Owner";
            // 
            // txbOwnerGeneral
            // 
            this.txbOwnerGeneral.Location = new System.Drawing.Point(99, 69);
            this.txbOwnerGeneral.Name = "txbOwnerGeneral";
            this.txbOwnerGeneral.Size = new System.Drawing.Size(250, 20);
            // 
            // btnChangeOwner
            // 
            this.btnChangeOwner.Location = new System.Drawing.Point(360, 67);
            this.btnChangeOwner.Name = "btnChangeOwner";
            this.btnChangeOwner.Size = new System.Drawing.Size(80, 25);
            this.btnChangeOwner.Text = "Change";
            this.btnChangeOwner.Click += new System.EventHandler(this.btnChangeOwner_Click);
            // 
            // lblFirmware
            // 
            this.lblFirmware.AutoSize = true;
            this.lblFirmware.Location = new System.Drawing.Point(16, 120);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Text = "Firmware:";
            // 
            // txtUnitFirmware
            // 
            this.txtUnitFirmware.ReadOnly = true;
            this.txtUnitFirmware.Location = new System.Drawing.Point(99, 117);
            this.txtUnitFirmware.Name = "txtUnitFirmware";
            this.txtUnitFirmware.Size = new System.Drawing.Size(250, 20);
            // 
            // tabControlLines
            // 
            this.tabControlLines.Controls.Add(this.tabLine1);
            this.tabControlLines.Controls.Add(this.tabLine2);
            this.tabControlLines.Location = new System.Drawing.Point(6, 6);
            this.tabControlLines.Name = "tabControlLines";
            this.tabControlLines.Size = new System.Drawing.Size(876, 512);
            // 
            // tabLine1
            // 
            this.tabLine1.Controls.Add(this.btnLoaddefaultparametersL1);
            this.tabLine1.Controls.Add(this.btnCopyfromline1);
            this.tabLine1.Controls.Add(this.lblLineNumberL1);
            this.tabLine1.Controls.Add(this.txbLinenumberl1);
            this.tabLine1.Controls.Add(this.lblReceiverNumberL1);
            this.tabLine1.Controls.Add(this.txbReceiverId1);
            this.tabLine1.Controls.Add(this.lblListeninCodeL1);
            this.tabLine1.Controls.Add(this.cmbListenincodel1);
            this.tabLine1.Controls.Add(this.lblListeninTimeoutL1);
            this.tabLine1.Controls.Add(this.nudListeninTimeoutL1);
            this.tabLine1.Controls.Add(this.lblNumberRingL1);
            this.tabLine1.Controls.Add(this.nudNumberRingL1);
            this.tabLine1.Controls.Add(this.lblWaitAfterOffHookL1);
            this.tabLine1.Controls.Add(this.ckbWaitAfterOffHookL1);
            this.tabLine1.Controls.Add(this.gbFormatSelectionL1);
            this.tabLine1.Controls.Add(this.gbHandshakeSequenceL1);
            this.tabLine1.Controls.Add(this.btnApplyLine1);
            this.tabLine1.Padding = new System.Windows.Forms.Padding(3);
            this.tabLine1.Location = new System.Drawing.Point(4, 22);
            this.tabLine1.Name = "tabLine1";
            this.tabLine1.Size = new System.Drawing.Size(868, 486);
            this.tabLine1.Text = "Line 1";
            // 
            // btnLoaddefaultparametersL1
            // 
            this.btnLoaddefaultparametersL1.Location = new System.Drawing.Point(16, 16);
            this.btnLoaddefaultparametersL1.Name = "btnLoaddefaultparametersL1";
            this.btnLoaddefaultparametersL1.Size = new System.Drawing.Size(200, 28);
            this.btnLoaddefaultparametersL1.Text = "Load default parameters";
            this.btnLoaddefaultparametersL1.Click += new System.EventHandler(this.btnLoaddefaultparametersL1_Click);
            // 
            // btnCopyfromline1
            // 
            this.btnCopyfromline1.Location = new System.Drawing.Point(226, 16);
            this.btnCopyfromline1.Name = "btnCopyfromline1";
            this.btnCopyfromline1.Size = new System.Drawing.Size(160, 28);
            this.btnCopyfromline1.Text = "Copy from line 2";
            this.btnCopyfromline1.Click += new System.EventHandler(this.btnCopyfromline1_Click);
            // 
            // lblLineNumberL1
            // 
            this.lblLineNumberL1.AutoSize = true;
            this.lblLineNumberL1.Location = new System.Drawing.Point(16, 65);
            this.lblLineNumberL1.Name = "lblLineNumberL1";
            this.lblLineNumberL1.Text = "Line number";
            // 
            // txbLinenumberl1
            // 
            this.txbLinenumberl1.MaxLength = 3;
            this.txbLinenumberl1.Location = new System.Drawing.Point(108, 62);
            this.txbLinenumberl1.Name = "txbLinenumberl1";
            this.txbLinenumberl1.Size = new System.Drawing.Size(60, 20);
            this.txbLinenumberl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbLinenumberl1_KeyPress);
            this.txbLinenumberl1.Validating += new System.ComponentModel.CancelEventHandler(this.txbLinenumberl1_Validating);
            // 
            // lblReceiverNumberL1
            // 
            this.lblReceiverNumberL1.AutoSize = true;
            this.lblReceiverNumberL1.Location = new System.Drawing.Point(16, 93);
            this.lblReceiverNumberL1.Name = "lblReceiverNumberL1";
            this.lblReceiverNumberL1.Text = "Receiver ID";
            // 
            // txbReceiverId1
            // 
            this.txbReceiverId1.MaxLength = 3;
            this.txbReceiverId1.Location = new System.Drawing.Point(108, 90);
            this.txbReceiverId1.Name = "txbReceiverId1";
            this.txbReceiverId1.Size = new System.Drawing.Size(60, 20);
            // 
            // lblListeninCodeL1
            // 
            this.lblListeninCodeL1.AutoSize = true;
            this.lblListeninCodeL1.Location = new System.Drawing.Point(330, 64);
            this.lblListeninCodeL1.Name = "lblListeninCodeL1";
            this.lblListeninCodeL1.Text = "Listen-in code";
            // 
            // cmbListenincodel1
            // 
            this.cmbListenincodel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListenincodel1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "*",
            "#",
            "A",
            "B",
            "C",
            "D"});
            this.cmbListenincodel1.Location = new System.Drawing.Point(465, 61);
            this.cmbListenincodel1.Name = "cmbListenincodel1";
            this.cmbListenincodel1.Size = new System.Drawing.Size(60, 21);
            // 
            // lblListeninTimeoutL1
            // 
            this.lblListeninTimeoutL1.AutoSize = true;
            this.lblListeninTimeoutL1.Location = new System.Drawing.Point(330, 92);
            this.lblListeninTimeoutL1.Name = "lblListeninTimeoutL1";
            this.lblListeninTimeoutL1.Text = "Listen-in timeout";
            // 
            // nudListeninTimeoutL1
            // 
            this.nudListeninTimeoutL1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudListeninTimeoutL1.Location = new System.Drawing.Point(465, 90);
            this.nudListeninTimeoutL1.Name = "nudListeninTimeoutL1";
            this.nudListeninTimeoutL1.Size = new System.Drawing.Size(60, 20);
            this.nudListeninTimeoutL1.ValueChanged += new System.EventHandler(this.NumericUpDownLine_ValueChanged);
            // 
            // lblNumberRingL1
            // 
            this.lblNumberRingL1.AutoSize = true;
            this.lblNumberRingL1.Location = new System.Drawing.Point(600, 66);
            this.lblNumberRingL1.Name = "lblNumberRingL1";
            this.lblNumberRingL1.Text = "Number of rings";
            // 
            // nudNumberRingL1
            // 
            this.nudNumberRingL1.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudNumberRingL1.Location = new System.Drawing.Point(778, 64);
            this.nudNumberRingL1.Name = "nudNumberRingL1";
            this.nudNumberRingL1.Size = new System.Drawing.Size(50, 20);
            this.nudNumberRingL1.ValueChanged += new System.EventHandler(this.NumericUpDownLine_ValueChanged);
            // 
            // lblWaitAfterOffHookL1
            // 
            this.lblWaitAfterOffHookL1.AutoSize = true;
            this.lblWaitAfterOffHookL1.Location = new System.Drawing.Point(600, 94);
            this.lblWaitAfterOffHookL1.Name = "lblWaitAfterOffHookL1";
            this.lblWaitAfterOffHookL1.Text = "Wait after off-hook";
            // 
            // ckbWaitAfterOffHookL1
            // 
            this.ckbWaitAfterOffHookL1.Location = new System.Drawing.Point(778, 93);
            this.ckbWaitAfterOffHookL1.Name = "ckbWaitAfterOffHookL1";
            this.ckbWaitAfterOffHookL1.Size = new System.Drawing.Size(15, 14);
            // 
            // gbFormatSelectionL1
            // 
            this.gbFormatSelectionL1.Controls.Add(this.ckbSiaL1);
            this.gbFormatSelectionL1.Controls.Add(this.ckbDTMFL1);
            this.gbFormatSelectionL1.Controls.Add(this.ckbPulseL1);
            this.gbFormatSelectionL1.Controls.Add(this.ckbTelimL1);
            this.gbFormatSelectionL1.Controls.Add(this.ckbTtnewL1);
            this.gbFormatSelectionL1.Controls.Add(this.ckbCfskL1);
            this.gbFormatSelectionL1.Controls.Add(this.ckbBfskL1);
            this.gbFormatSelectionL1.Controls.Add(this.ckbVfskL1);
            this.gbFormatSelectionL1.Controls.Add(this.ckbRobofonL1);
            this.gbFormatSelectionL1.Controls.Add(this.ckbM3L1);
            this.gbFormatSelectionL1.Location = new System.Drawing.Point(16, 130);
            this.gbFormatSelectionL1.Name = "gbFormatSelectionL1";
            this.gbFormatSelectionL1.Size = new System.Drawing.Size(400, 170);
            this.gbFormatSelectionL1.Text = "Format selection";
            // 
            // ckbSiaL1
            // 
            this.ckbSiaL1.AutoSize = true;
            this.ckbSiaL1.Location = new System.Drawing.Point(15, 24);
            this.ckbSiaL1.Name = "ckbSiaL1";
            this.ckbSiaL1.Text = "SIA";
            // 
            // ckbDTMFL1
            // 
            this.ckbDTMFL1.AutoSize = true;
            this.ckbDTMFL1.Location = new System.Drawing.Point(15, 52);
            this.ckbDTMFL1.Name = "ckbDTMFL1";
            this.ckbDTMFL1.Text = "DTMF";
            // 
            // ckbPulseL1
            // 
            this.ckbPulseL1.AutoSize = true;
            this.ckbPulseL1.Location = new System.Drawing.Point(15, 80);
            this.ckbPulseL1.Name = "ckbPulseL1";
            this.ckbPulseL1.Text = "Pulse";
            // 
            // ckbTelimL1
            // 
            this.ckbTelimL1.AutoSize = true;
            this.ckbTelimL1.Location = new System.Drawing.Point(15, 108);
            this.ckbTelimL1.Name = "ckbTelimL1";
            this.ckbTelimL1.Text = "Telim";
            // 
            // ckbTtnewL1
            // 
            this.ckbTtnewL1.AutoSize = true;
            this.ckbTtnewL1.Location = new System.Drawing.Point(15, 136);
            this.ckbTtnewL1.Name = "ckbTtnewL1";
            this.ckbTtnewL1.Text = "TTNEW";
            this.ckbTtnewL1.CheckedChanged += new System.EventHandler(this.ckbTtnewL1_CheckedChanged);
            // 
            // ckbCfskL1
            // 
            this.ckbCfskL1.AutoSize = true;
            this.ckbCfskL1.Location = new System.Drawing.Point(200, 24);
            this.ckbCfskL1.Name = "ckbCfskL1";
            this.ckbCfskL1.Text = "CFSK";
            // 
            // ckbBfskL1
            // 
            this.ckbBfskL1.AutoSize = true;
            this.ckbBfskL1.Location = new System.Drawing.Point(200, 52);
            this.ckbBfskL1.Name = "ckbBfskL1";
            this.ckbBfskL1.Text = "BFSK";
            // 
            // ckbVfskL1
            // 
            this.ckbVfskL1.AutoSize = true;
            this.ckbVfskL1.Location = new System.Drawing.Point(200, 80);
            this.ckbVfskL1.Name = "ckbVfskL1";
            this.ckbVfskL1.Text = "VFSK";
            // 
            // ckbRobofonL1
            // 
            this.ckbRobofonL1.AutoSize = true;
            this.ckbRobofonL1.Location = new System.Drawing.Point(200, 108);
            this.ckbRobofonL1.Name = "ckbRobofonL1";
            this.ckbRobofonL1.Text = "Robofon";
            // 
            // ckbM3L1
            // 
            this.ckbM3L1.AutoSize = true;
            this.ckbM3L1.Location = new System.Drawing.Point(200, 136);
            this.ckbM3L1.Name = "ckbM3L1";
            this.ckbM3L1.Text = "M3";
            // 
            // gbHandshakeSequenceL1
            // 
            this.gbHandshakeSequenceL1.Controls.Add(this.cmbHandshakeSequence1L1);
            this.gbHandshakeSequenceL1.Controls.Add(this.cmbHandshakeSequence2L1);
            this.gbHandshakeSequenceL1.Controls.Add(this.cmbHandshakeSequence3L1);
            this.gbHandshakeSequenceL1.Controls.Add(this.cmbHandshakeSequence4L1);
            this.gbHandshakeSequenceL1.Controls.Add(this.cmbHandshakeSequence5L1);
            this.gbHandshakeSequenceL1.Controls.Add(this.cmbHandshakeSequence6L1);
            this.gbHandshakeSequenceL1.Controls.Add(this.cmbHandshakeSequence7L1);
            this.gbHandshakeSequenceL1.Controls.Add(this.cmbHandshakeSequence8L1);
            this.gbHandshakeSequenceL1.Controls.Add(this.ckbAutoHAndshakL1);
            this.gbHandshakeSequenceL1.Location = new System.Drawing.Point(430, 130);
            this.gbHandshakeSequenceL1.Name = "gbHandshakeSequenceL1";
            this.gbHandshakeSequenceL1.Size = new System.Drawing.Size(420, 170);
            this.gbHandshakeSequenceL1.Text = "Handshake sequence";
            // 
            // cmbHandshakeSequence1L1
            // 
            this.cmbHandshakeSequence1L1.Location = new System.Drawing.Point(15, 24);
            this.cmbHandshakeSequence1L1.Name = "cmbHandshakeSequence1L1";
            this.cmbHandshakeSequence1L1.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence1L1.Click += new System.EventHandler(this.cmbHandshakeSequence1L1_Click);
            // 
            // cmbHandshakeSequence2L1
            // 
            this.cmbHandshakeSequence2L1.Location = new System.Drawing.Point(15, 54);
            this.cmbHandshakeSequence2L1.Name = "cmbHandshakeSequence2L1";
            this.cmbHandshakeSequence2L1.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence2L1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence2L1_MouseClick);
            // 
            // cmbHandshakeSequence3L1
            // 
            this.cmbHandshakeSequence3L1.Location = new System.Drawing.Point(15, 84);
            this.cmbHandshakeSequence3L1.Name = "cmbHandshakeSequence3L1";
            this.cmbHandshakeSequence3L1.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence3L1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence3L1_MouseClick);
            // 
            // cmbHandshakeSequence4L1
            // 
            this.cmbHandshakeSequence4L1.Location = new System.Drawing.Point(15, 114);
            this.cmbHandshakeSequence4L1.Name = "cmbHandshakeSequence4L1";
            this.cmbHandshakeSequence4L1.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence4L1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence4L1_MouseClick);
            // 
            // cmbHandshakeSequence5L1
            // 
            this.cmbHandshakeSequence5L1.Location = new System.Drawing.Point(215, 24);
            this.cmbHandshakeSequence5L1.Name = "cmbHandshakeSequence5L1";
            this.cmbHandshakeSequence5L1.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence5L1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence5L1_MouseClick);
            // 
            // cmbHandshakeSequence6L1
            // 
            this.cmbHandshakeSequence6L1.Location = new System.Drawing.Point(215, 54);
            this.cmbHandshakeSequence6L1.Name = "cmbHandshakeSequence6L1";
            this.cmbHandshakeSequence6L1.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence6L1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence6L1_MouseClick);
            // 
            // cmbHandshakeSequence7L1
            // 
            this.cmbHandshakeSequence7L1.Location = new System.Drawing.Point(215, 84);
            this.cmbHandshakeSequence7L1.Name = "cmbHandshakeSequence7L1";
            this.cmbHandshakeSequence7L1.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence7L1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence7L1_MouseClick);
            // 
            // cmbHandshakeSequence8L1
            // 
            this.cmbHandshakeSequence8L1.Location = new System.Drawing.Point(215, 114);
            this.cmbHandshakeSequence8L1.Name = "cmbHandshakeSequence8L1";
            this.cmbHandshakeSequence8L1.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence8L1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence8L1_MouseClick);
            // 
            // ckbAutoHAndshakL1
            // 
            this.ckbAutoHAndshakL1.AutoSize = true;
            this.ckbAutoHAndshakL1.Location = new System.Drawing.Point(15, 144);
            this.ckbAutoHAndshakL1.Name = "ckbAutoHAndshakL1";
            this.ckbAutoHAndshakL1.Text = "Automatic handshake";
            // 
            // btnApplyLine1
            // 
            this.btnApplyLine1.Location = new System.Drawing.Point(772, 440);
            this.btnApplyLine1.Name = "btnApplyLine1";
            this.btnApplyLine1.Size = new System.Drawing.Size(90, 28);
            this.btnApplyLine1.Text = "Apply";
            this.btnApplyLine1.Click += new System.EventHandler(this.btnApplyLine1_Click);
            // 
            // tabLine2
            // 
            this.tabLine2.Controls.Add(this.btnloaddefaultparametersl2);
            this.tabLine2.Controls.Add(this.btnCopyfromline2);
            this.tabLine2.Controls.Add(this.lblLineNumberL2);
            this.tabLine2.Controls.Add(this.txbLinenumberl2);
            this.tabLine2.Controls.Add(this.lblReceiverNumberL2);
            this.tabLine2.Controls.Add(this.txbReceiverId2);
            this.tabLine2.Controls.Add(this.lblListenInCodeL2);
            this.tabLine2.Controls.Add(this.cmbListenincodel2);
            this.tabLine2.Controls.Add(this.lblListenInTimeOutL2);
            this.tabLine2.Controls.Add(this.nudListenInTimeOutL2);
            this.tabLine2.Controls.Add(this.lblNumberOfRingsL2);
            this.tabLine2.Controls.Add(this.nudNumberOfRingsL2);
            this.tabLine2.Controls.Add(this.lblWaitAfterOffHookL2);
            this.tabLine2.Controls.Add(this.ckbWaitAfterOffHookL2);
            this.tabLine2.Controls.Add(this.gbFormatSelectionL2);
            this.tabLine2.Controls.Add(this.gbHandshakeSequenceL2);
            this.tabLine2.Controls.Add(this.btnApplyLine2);
            this.tabLine2.Padding = new System.Windows.Forms.Padding(3);
            this.tabLine2.Location = new System.Drawing.Point(4, 22);
            this.tabLine2.Name = "tabLine2";
            this.tabLine2.Size = new System.Drawing.Size(868, 486);
            this.tabLine2.Text = "Line 2";
            // 
            // btnloaddefaultparametersl2
            // 
            this.btnloaddefaultparametersl2.Location = new System.Drawing.Point(16, 16);
            this.btnloaddefaultparametersl2.Name = "btnloaddefaultparametersl2";
            this.btnloaddefaultparametersl2.Size = new System.Drawing.Size(200, 28);
            this.btnloaddefaultparametersl2.Text = "Load default parameters";
            this.btnloaddefaultparametersl2.Click += new System.EventHandler(this.btnloaddefaultparametersl2_Click);
            // 
            // btnCopyfromline2
            // 
            this.btnCopyfromline2.Location = new System.Drawing.Point(226, 16);
            this.btnCopyfromline2.Name = "btnCopyfromline2";
            this.btnCopyfromline2.Size = new System.Drawing.Size(160, 28);
            this.btnCopyfromline2.Text = "Copy from line 1";
            this.btnCopyfromline2.Click += new System.EventHandler(this.btnCopyfromline2_Click);
            // 
            // lblLineNumberL2
            // 
            this.lblLineNumberL2.AutoSize = true;
            this.lblLineNumberL2.Location = new System.Drawing.Point(16, 65);
            this.lblLineNumberL2.Name = "lblLineNumberL2";
            this.lblLineNumberL2.Text = "Line number";
            // 
            // txbLinenumberl2
            // 
            this.txbLinenumberl2.MaxLength = 3;
            this.txbLinenumberl2.Location = new System.Drawing.Point(108, 62);
            this.txbLinenumberl2.Name = "txbLinenumberl2";
            this.txbLinenumberl2.Size = new System.Drawing.Size(60, 20);
            this.txbLinenumberl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbLinenumberl2_KeyPress);
            // 
            // lblReceiverNumberL2
            // 
            this.lblReceiverNumberL2.AutoSize = true;
            this.lblReceiverNumberL2.Location = new System.Drawing.Point(16, 93);
            this.lblReceiverNumberL2.Name = "lblReceiverNumberL2";
            this.lblReceiverNumberL2.Text = "Receiver ID";
            // 
            // txbReceiverId2
            // 
            this.txbReceiverId2.MaxLength = 3;
            this.txbReceiverId2.Location = new System.Drawing.Point(108, 90);
            this.txbReceiverId2.Name = "txbReceiverId2";
            this.txbReceiverId2.Size = new System.Drawing.Size(60, 20);
            // 
            // lblListenInCodeL2
            // 
            this.lblListenInCodeL2.AutoSize = true;
            this.lblListenInCodeL2.Location = new System.Drawing.Point(330, 64);
            this.lblListenInCodeL2.Name = "lblListenInCodeL2";
            this.lblListenInCodeL2.Text = "Listen-in code";
            // 
            // cmbListenincodel2
            // 
            this.cmbListenincodel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListenincodel2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "*",
            "#",
            "A",
            "B",
            "C",
            "D"});
            this.cmbListenincodel2.Location = new System.Drawing.Point(465, 61);
            this.cmbListenincodel2.Name = "cmbListenincodel2";
            this.cmbListenincodel2.Size = new System.Drawing.Size(60, 21);
            // 
            // lblListenInTimeOutL2
            // 
            this.lblListenInTimeOutL2.AutoSize = true;
            this.lblListenInTimeOutL2.Location = new System.Drawing.Point(330, 92);
            this.lblListenInTimeOutL2.Name = "lblListenInTimeOutL2";
            this.lblListenInTimeOutL2.Text = "Listen-in timeout";
            // 
            // nudListenInTimeOutL2
            // 
            this.nudListenInTimeOutL2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudListenInTimeOutL2.Location = new System.Drawing.Point(465, 90);
            this.nudListenInTimeOutL2.Name = "nudListenInTimeOutL2";
            this.nudListenInTimeOutL2.Size = new System.Drawing.Size(60, 20);
            this.nudListenInTimeOutL2.ValueChanged += new System.EventHandler(this.NumericUpDownLine_ValueChanged);
            // 
            // lblNumberOfRingsL2
            // 
            this.lblNumberOfRingsL2.AutoSize = true;
            this.lblNumberOfRingsL2.Location = new System.Drawing.Point(600, 66);
            this.lblNumberOfRingsL2.Name = "lblNumberOfRingsL2";
            this.lblNumberOfRingsL2.Text = "Number of rings";
            // 
            // nudNumberOfRingsL2
            // 
            this.nudNumberOfRingsL2.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudNumberOfRingsL2.Location = new System.Drawing.Point(778, 64);
            this.nudNumberOfRingsL2.Name = "nudNumberOfRingsL2";
            this.nudNumberOfRingsL2.Size = new System.Drawing.Size(50, 20);
            this.nudNumberOfRingsL2.ValueChanged += new System.EventHandler(this.NumericUpDownLine_ValueChanged);
            // 
            // lblWaitAfterOffHookL2
            // 
            this.lblWaitAfterOffHookL2.AutoSize = true;
            this.lblWaitAfterOffHookL2.Location = new System.Drawing.Point(600, 94);
            this.lblWaitAfterOffHookL2.Name = "lblWaitAfterOffHookL2";
            this.lblWaitAfterOffHookL2.Text = "Wait after off-hook";
            // 
            // ckbWaitAfterOffHookL2
            // 
            this.ckbWaitAfterOffHookL2.Location = new System.Drawing.Point(778, 93);
            this.ckbWaitAfterOffHookL2.Name = "ckbWaitAfterOffHookL2";
            this.ckbWaitAfterOffHookL2.Size = new System.Drawing.Size(15, 14);
            // 
            // gbFormatSelectionL2
            // 
            this.gbFormatSelectionL2.Controls.Add(this.ckbSiaL2);
            this.gbFormatSelectionL2.Controls.Add(this.ckbDtmfL2);
            this.gbFormatSelectionL2.Controls.Add(this.ckbPulseL2);
            this.gbFormatSelectionL2.Controls.Add(this.ckbTelimL2);
            this.gbFormatSelectionL2.Controls.Add(this.ckbTtnewL2);
            this.gbFormatSelectionL2.Controls.Add(this.ckbCfskL2);
            this.gbFormatSelectionL2.Controls.Add(this.ckbBfskL2);
            this.gbFormatSelectionL2.Controls.Add(this.ckbVfskL2);
            this.gbFormatSelectionL2.Controls.Add(this.ckbRobofonL2);
            this.gbFormatSelectionL2.Controls.Add(this.ckbM3L2);
            this.gbFormatSelectionL2.Location = new System.Drawing.Point(16, 130);
            this.gbFormatSelectionL2.Name = "gbFormatSelectionL2";
            this.gbFormatSelectionL2.Size = new System.Drawing.Size(400, 170);
            this.gbFormatSelectionL2.Text = "Format selection";
            // 
            // ckbSiaL2
            // 
            this.ckbSiaL2.AutoSize = true;
            this.ckbSiaL2.Location = new System.Drawing.Point(15, 24);
            this.ckbSiaL2.Name = "ckbSiaL2";
            this.ckbSiaL2.Text = "SIA";
            // 
            // ckbDtmfL2
            // 
            this.ckbDtmfL2.AutoSize = true;
            this.ckbDtmfL2.Location = new System.Drawing.Point(15, 52);
            this.ckbDtmfL2.Name = "ckbDtmfL2";
            this.ckbDtmfL2.Text = "DTMF";
            // 
            // ckbPulseL2
            // 
            this.ckbPulseL2.AutoSize = true;
            this.ckbPulseL2.Location = new System.Drawing.Point(15, 80);
            this.ckbPulseL2.Name = "ckbPulseL2";
            this.ckbPulseL2.Text = "Pulse";
            // 
            // ckbTelimL2
            // 
            this.ckbTelimL2.AutoSize = true;
            this.ckbTelimL2.Location = new System.Drawing.Point(15, 108);
            this.ckbTelimL2.Name = "ckbTelimL2";
            this.ckbTelimL2.Text = "Telim";
            // 
            // ckbTtnewL2
            // 
            this.ckbTtnewL2.AutoSize = true;
            this.ckbTtnewL2.Location = new System.Drawing.Point(15, 136);
            this.ckbTtnewL2.Name = "ckbTtnewL2";
            this.ckbTtnewL2.Text = "TTNEW";
            this.ckbTtnewL2.CheckedChanged += new System.EventHandler(this.ckbTtnewL2_CheckedChanged);
            // 
            // ckbCfskL2
            // 
            this.ckbCfskL2.AutoSize = true;
            this.ckbCfskL2.Location = new System.Drawing.Point(200, 24);
            this.ckbCfskL2.Name = "ckbCfskL2";
            this.ckbCfskL2.Text = "CFSK";
            // 
            // ckbBfskL2
            // 
            this.ckbBfskL2.AutoSize = true;
            this.ckbBfskL2.Location = new System.Drawing.Point(200, 52);
            this.ckbBfskL2.Name = "ckbBfskL2";
            this.ckbBfskL2.Text = "BFSK";
            // 
            // ckbVfskL2
            // 
            this.ckbVfskL2.AutoSize = true;
            this.ckbVfskL2.Location = new System.Drawing.Point(200, 80);
            this.ckbVfskL2.Name = "ckbVfskL2";
            this.ckbVfskL2.Text = "VFSK";
            // 
            // ckbRobofonL2
            // 
            this.ckbRobofonL2.AutoSize = true;
            this.ckbRobofonL2.Location = new System.Drawing.Point(200, 108);
            this.ckbRobofonL2.Name = "ckbRobofonL2";
            this.ckbRobofonL2.Text = "Robofon";
            // 
            // ckbM3L2
            // 
            this.ckbM3L2.AutoSize = true;
            this.ckbM3L2.Location = new System.Drawing.Point(200, 136);
            this.ckbM3L2.Name = "ckbM3L2";
            this.ckbM3L2.Text = "M3";
            // 
            // gbHandshakeSequenceL2
            // 
            this.gbHandshakeSequenceL2.Controls.Add(this.cmbHandshakeSequence1L2);
            this.gbHandshakeSequenceL2.Controls.Add(this.cmbHandshakeSequence2L2);
            this.gbHandshakeSequenceL2.Controls.Add(this.cmbHandshakeSequence3L2);
            this.gbHandshakeSequenceL2.Controls.Add(this.cmbHandshakeSequence4L2);
            this.gbHandshakeSequenceL2.Controls.Add(this.cmbHandshakeSequence5L2);
            this.gbHandshakeSequenceL2.Controls.Add(this.cmbHandshakeSequence6L2);
            this.gbHandshakeSequenceL2.Controls.Add(this.cmbHandshakeSequence7L2);
            this.gbHandshakeSequenceL2.Controls.Add(this.cmbHandshakeSequence8L2);
            this.gbHandshakeSequenceL2.Controls.Add(this.ckbAutoHanshakeL2);
            this.gbHandshakeSequenceL2.Location = new System.Drawing.Point(430, 130);
            this.gbHandshakeSequenceL2.Name = "gbHandshakeSequenceL2";
            this.gbHandshakeSequenceL2.Size = new System.Drawing.Size(420, 170);
            this.gbHandshakeSequenceL2.Text = "Handshake sequence";
            // 
            // cmbHandshakeSequence1L2
            // 
            this.cmbHandshakeSequence1L2.Location = new System.Drawing.Point(15, 24);
            this.cmbHandshakeSequence1L2.Name = "cmbHandshakeSequence1L2";
            this.cmbHandshakeSequence1L2.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence1L2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence1L2_MouseClick);
            // 
            // cmbHandshakeSequence2L2
            // 
            this.cmbHandshakeSequence2L2.Location = new System.Drawing.Point(15, 54);
            this.cmbHandshakeSequence2L2.Name = "cmbHandshakeSequence2L2";
            this.cmbHandshakeSequence2L2.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence2L2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence2L2_MouseClick);
            // 
            // cmbHandshakeSequence3L2
            // 
            this.cmbHandshakeSequence3L2.Location = new System.Drawing.Point(15, 84);
            this.cmbHandshakeSequence3L2.Name = "cmbHandshakeSequence3L2";
            this.cmbHandshakeSequence3L2.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence3L2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence3L2_MouseClick);
            // 
            // cmbHandshakeSequence4L2
            // 
            this.cmbHandshakeSequence4L2.Location = new System.Drawing.Point(15, 114);
            this.cmbHandshakeSequence4L2.Name = "cmbHandshakeSequence4L2";
            this.cmbHandshakeSequence4L2.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence4L2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence4L2_MouseClick);
            // 
            // cmbHandshakeSequence5L2
            // 
            this.cmbHandshakeSequence5L2.Location = new System.Drawing.Point(215, 24);
            this.cmbHandshakeSequence5L2.Name = "cmbHandshakeSequence5L2";
            this.cmbHandshakeSequence5L2.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence5L2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence5L2_MouseClick);
            this.cmbHandshakeSequence5L2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHandshakeSequence5L2_KeyDown);
            // 
            // cmbHandshakeSequence6L2
            // 
            this.cmbHandshakeSequence6L2.Location = new System.Drawing.Point(215, 54);
            this.cmbHandshakeSequence6L2.Name = "cmbHandshakeSequence6L2";
            this.cmbHandshakeSequence6L2.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence6L2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence6L2_MouseClick);
            this.cmbHandshakeSequence6L2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHandshakeSequence6L2_KeyDown);
            // 
            // cmbHandshakeSequence7L2
            // 
            this.cmbHandshakeSequence7L2.Location = new System.Drawing.Point(215, 84);
            this.cmbHandshakeSequence7L2.Name = "cmbHandshakeSequence7L2";
            this.cmbHandshakeSequence7L2.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence7L2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence7L2_MouseClick);
            this.cmbHandshakeSequence7L2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHandshakeSequence7L2_KeyDown);
            // 
            // cmbHandshakeSequence8L2
            // 
            this.cmbHandshakeSequence8L2.Location = new System.Drawing.Point(215, 114);
            this.cmbHandshakeSequence8L2.Name = "cmbHandshakeSequence8L2";
            this.cmbHandshakeSequence8L2.Size = new System.Drawing.Size(180, 21);
            this.cmbHandshakeSequence8L2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHandshakeSequence8L2_MouseClick);
            this.cmbHandshakeSequence8L2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHandshakeSequence8L2_KeyDown);
            // 
            // ckbAutoHanshakeL2
            // 
            this.ckbAutoHanshakeL2.AutoSize = true;
            this.ckbAutoHanshakeL2.Location = new System.Drawing.Point(15, 144);
            this.ckbAutoHanshakeL2.Name = "ckbAutoHanshakeL2";
            this.ckbAutoHanshakeL2.Text = "Automatic handshake";
            // 
            // btnApplyLine2
            // 
            this.btnApplyLine2.Location = new System.Drawing.Point(772, 440);
            this.btnApplyLine2.Name = "btnApplyLine2";
            this.btnApplyLine2.Size = new System.Drawing.Size(90, 28);
            this.btnApplyLine2.Text = "Apply";
            this.btnApplyLine2.Click += new System.EventHandler(this.btnApplyLine2_Click);
            // 
            // pnlOutputMode
            // 
            this.pnlOutputMode.Controls.Add(this.lblMain);
            this.pnlOutputMode.Controls.Add(this.cmbMain);
            this.pnlOutputMode.Controls.Add(this.lblSecondary);
            this.pnlOutputMode.Controls.Add(this.cmbSecondary);
            this.pnlOutputMode.Controls.Add(this.lblCallerId);
            this.pnlOutputMode.Controls.Add(this.cmbCallerId);
            this.pnlOutputMode.Controls.Add(this.lblOutputFormat);
            this.pnlOutputMode.Controls.Add(this.cmbOutputFormat);
            this.pnlOutputMode.Location = new System.Drawing.Point(6, 6);
            this.pnlOutputMode.Name = "pnlOutputMode";
            this.pnlOutputMode.Size = new System.Drawing.Size(420, 160);
            // 
            // lblMain
            // 
            this.lblMain.AutoSize = true;
            this.lblMain.Location = new System.Drawing.Point(10, 24);
            this.lblMain.Name = "lblMain";
            this.lblMain.Text = "Main output";
            // 
            // cmbMain
            // 
            this.cmbMain.Location = new System.Drawing.Point(134, 21);
            this.cmbMain.Name = "cmbMain";
            this.cmbMain.Size = new System.Drawing.Size(160, 21);
            this.cmbMain.Click += new System.EventHandler(this.cmbMain_Click);
            this.cmbMain.SelectedIndexChanged += new System.EventHandler(this.cmbMain_SelectedIndexChanged_1);
            this.cmbMain.TextChanged += new System.EventHandler(this.cmbMain_TextChanged_1);
            this.cmbMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMain_KeyDown);
            // 
            // lblSecondary
            // 
            this.lblSecondary.AutoSize = true;
            this.lblSecondary.Location = new System.Drawing.Point(10, 60);
            this.lblSecondary.Name = "lblSecondary";
            this.lblSecondary.Text = "Secondary output";
            // 
            // cmbSecondary
            // 
            this.cmbSecondary.Location = new System.Drawing.Point(134, 57);
            this.cmbSecondary.Name = "cmbSecondary";
            this.cmbSecondary.Size = new System.Drawing.Size(160, 21);
            this.cmbSecondary.Click += new System.EventHandler(this.cmbSecondary_Click);
            this.cmbSecondary.SelectedIndexChanged += new System.EventHandler(this.cmbSecondary_SelectedIndexChanged);
            this.cmbSecondary.TextChanged += new System.EventHandler(this.cmbSecondary_TextChanged);
            this.cmbSecondary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSecondary_KeyDown);
            // 
            // lblCallerId
            // 
            this.lblCallerId.AutoSize = true;
            this.lblCallerId.Location = new System.Drawing.Point(10, 96);
            this.lblCallerId.Name = "lblCallerId";
            this.lblCallerId.Text = "Caller ID";
            // 
            // cmbCallerId
            // 
            this.cmbCallerId.Location = new System.Drawing.Point(134, 93);
            this.cmbCallerId.Name = "cmbCallerId";
            this.cmbCallerId.Size = new System.Drawing.Size(160, 21);
            this.cmbCallerId.SelectedIndexChanged += new System.EventHandler(this.cmbCallerId_SelectedIndexChanged);
            this.cmbCallerId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCallerId_KeyDown);
            // 
            // lblOutputFormat
            // 
            this.lblOutputFormat.AutoSize = true;
            this.lblOutputFormat.Location = new System.Drawing.Point(10, 131);
            this.lblOutputFormat.Name = "lblOutputFormat";
            this.lblOutputFormat.Text = "Output format";
            // 
            // cmbOutputFormat
            // 
            this.cmbOutputFormat.Location = new System.Drawing.Point(134, 128);
            this.cmbOutputFormat.Name = "cmbOutputFormat";
            this.cmbOutputFormat.Size = new System.Drawing.Size(160, 21);
            this.cmbOutputFormat.SelectedIndexChanged += new System.EventHandler(this.cmbOutputFormat_SelectedIndexChanged);
            this.cmbOutputFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbOutputFormat_KeyDown);
            // 
            // pnlToneTables
            // 
            this.pnlToneTables.Controls.Add(this.lblToneTable2);
            this.pnlToneTables.Controls.Add(this.Morph00);
            this.pnlToneTables.Controls.Add(this.Morph01);
            this.pnlToneTables.Controls.Add(this.Morph02);
            this.pnlToneTables.Controls.Add(this.Morph03);
            this.pnlToneTables.Controls.Add(this.Morph04);
            this.pnlToneTables.Controls.Add(this.Morph05);
            this.pnlToneTables.Controls.Add(this.Morph06);
            this.pnlToneTables.Controls.Add(this.Morph07);
            this.pnlToneTables.Controls.Add(this.Morph08);
            this.pnlToneTables.Controls.Add(this.Morph09);
            this.pnlToneTables.Controls.Add(this.Morph0a);
            this.pnlToneTables.Controls.Add(this.Morph0b);
            this.pnlToneTables.Controls.Add(this.Morph0c);
            this.pnlToneTables.Controls.Add(this.Morph0d);
            this.pnlToneTables.Controls.Add(this.Morph0e);
            this.pnlToneTables.Controls.Add(this.Morph0f);
            this.pnlToneTables.Controls.Add(this.lblToneTable3);
            this.pnlToneTables.Controls.Add(this.Morph10);
            this.pnlToneTables.Controls.Add(this.Morph11);
            this.pnlToneTables.Controls.Add(this.Morph12);
            this.pnlToneTables.Controls.Add(this.Morph13);
            this.pnlToneTables.Controls.Add(this.Morph14);
            this.pnlToneTables.Controls.Add(this.Morph15);
            this.pnlToneTables.Controls.Add(this.Morph16);
            this.pnlToneTables.Controls.Add(this.Morph17);
            this.pnlToneTables.Controls.Add(this.Morph18);
            this.pnlToneTables.Controls.Add(this.Morph19);
            this.pnlToneTables.Controls.Add(this.Morph1a);
            this.pnlToneTables.Controls.Add(this.Morph1b);
            this.pnlToneTables.Controls.Add(this.Morph1c);
            this.pnlToneTables.Controls.Add(this.Morph1d);
            this.pnlToneTables.Controls.Add(this.Morph1e);
            this.pnlToneTables.Controls.Add(this.Morph1f);
            this.pnlToneTables.Location = new System.Drawing.Point(440, 6);
            this.pnlToneTables.Name = "pnlToneTables";
            this.pnlToneTables.Size = new System.Drawing.Size(440, 160);
            // 
            // lblToneTable2
            // 
            this.lblToneTable2.AutoSize = true;
            this.lblToneTable2.Location = new System.Drawing.Point(6, 31);
            this.lblToneTable2.Name = "lblToneTable2";
            this.lblToneTable2.Text = "2";
            // 
            // Morph00
            // 
            this.Morph00.MaxLength = 1;
            this.Morph00.Location = new System.Drawing.Point(24, 28);
            this.Morph00.Name = "Morph00";
            this.Morph00.Size = new System.Drawing.Size(20, 20);
            this.Morph00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Morph00_KeyPress);
            // 
            // Morph01
            // 
            this.Morph01.MaxLength = 1;
            this.Morph01.Location = new System.Drawing.Point(49, 28);
            this.Morph01.Name = "Morph01";
            this.Morph01.Size = new System.Drawing.Size(20, 20);
            this.Morph01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Morph01_KeyPress);
            // 
            // Morph02
            // 
            this.Morph02.MaxLength = 1;
            this.Morph02.Location = new System.Drawing.Point(74, 28);
            this.Morph02.Name = "Morph02";
            this.Morph02.Size = new System.Drawing.Size(20, 20);
            this.Morph02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Morph02_KeyPress);
            // 
            // Morph03
            // 
            this.Morph03.MaxLength = 1;
            this.Morph03.Location = new System.Drawing.Point(99, 28);
            this.Morph03.Name = "Morph03";
            this.Morph03.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph04
            // 
            this.Morph04.MaxLength = 1;
            this.Morph04.Location = new System.Drawing.Point(124, 28);
            this.Morph04.Name = "Morph04";
            this.Morph04.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph05
            // 
            this.Morph05.MaxLength = 1;
            this.Morph05.Location = new System.Drawing.Point(149, 28);
            this.Morph05.Name = "Morph05";
            this.Morph05.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph06
            // 
            this.Morph06.MaxLength = 1;
            this.Morph06.Location = new System.Drawing.Point(174, 28);
            this.Morph06.Name = "Morph06";
            this.Morph06.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph07
            // 
            this.Morph07.MaxLength = 1;
            this.Morph07.Location = new System.Drawing.Point(199, 28);
            this.Morph07.Name = "Morph07";
            this.Morph07.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph08
            // 
            this.Morph08.MaxLength = 1;
            this.Morph08.Location = new System.Drawing.Point(224, 28);
            this.Morph08.Name = "Morph08";
            this.Morph08.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph09
            // 
            this.Morph09.MaxLength = 1;
            this.Morph09.Location = new System.Drawing.Point(249, 28);
            this.Morph09.Name = "Morph09";
            this.Morph09.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph0a
            // 
            this.Morph0a.MaxLength = 1;
            this.Morph0a.Location = new System.Drawing.Point(274, 28);
            this.Morph0a.Name = "Morph0a";
            this.Morph0a.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph0b
            // 
            this.Morph0b.MaxLength = 1;
            this.Morph0b.Location = new System.Drawing.Point(299, 28);
            this.Morph0b.Name = "Morph0b";
            this.Morph0b.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph0c
            // 
            this.Morph0c.MaxLength = 1;
            this.Morph0c.Location = new System.Drawing.Point(324, 28);
            this.Morph0c.Name = "Morph0c";
            this.Morph0c.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph0d
            // 
            this.Morph0d.MaxLength = 1;
            this.Morph0d.Location = new System.Drawing.Point(349, 28);
            this.Morph0d.Name = "Morph0d";
            this.Morph0d.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph0e
            // 
            this.Morph0e.MaxLength = 1;
            this.Morph0e.Location = new System.Drawing.Point(374, 28);
            this.Morph0e.Name = "Morph0e";
            this.Morph0e.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph0f
            // 
            this.Morph0f.MaxLength = 1;
            this.Morph0f.Location = new System.Drawing.Point(399, 28);
            this.Morph0f.Name = "Morph0f";
            this.Morph0f.Size = new System.Drawing.Size(20, 20);
            // 
            // lblToneTable3
            // 
            this.lblToneTable3.AutoSize = true;
            this.lblToneTable3.Location = new System.Drawing.Point(6, 81);
            this.lblToneTable3.Name = "lblToneTable3";
            this.lblToneTable3.Text = "3";
            // 
            // Morph10
            // 
            this.Morph10.MaxLength = 1;
            this.Morph10.Location = new System.Drawing.Point(24, 78);
            this.Morph10.Name = "Morph10";
            this.Morph10.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph11
            // 
            this.Morph11.MaxLength = 1;
            this.Morph11.Location = new System.Drawing.Point(49, 78);
            this.Morph11.Name = "Morph11";
            this.Morph11.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph12
            // 
            this.Morph12.MaxLength = 1;
            this.Morph12.Location = new System.Drawing.Point(74, 78);
            this.Morph12.Name = "Morph12";
            this.Morph12.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph13
            // 
            this.Morph13.MaxLength = 1;
            this.Morph13.Location = new System.Drawing.Point(99, 78);
            this.Morph13.Name = "Morph13";
            this.Morph13.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph14
            // 
            this.Morph14.MaxLength = 1;
            this.Morph14.Location = new System.Drawing.Point(124, 78);
            this.Morph14.Name = "Morph14";
            this.Morph14.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph15
            // 
            this.Morph15.MaxLength = 1;
            this.Morph15.Location = new System.Drawing.Point(149, 78);
            this.Morph15.Name = "Morph15";
            this.Morph15.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph16
            // 
            this.Morph16.MaxLength = 1;
            this.Morph16.Location = new System.Drawing.Point(174, 78);
            this.Morph16.Name = "Morph16";
            this.Morph16.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph17
            // 
            this.Morph17.MaxLength = 1;
            this.Morph17.Location = new System.Drawing.Point(199, 78);
            this.Morph17.Name = "Morph17";
            this.Morph17.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph18
            // 
            this.Morph18.MaxLength = 1;
            this.Morph18.Location = new System.Drawing.Point(224, 78);
            this.Morph18.Name = "Morph18";
            this.Morph18.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph19
            // 
            this.Morph19.MaxLength = 1;
            this.Morph19.Location = new System.Drawing.Point(249, 78);
            this.Morph19.Name = "Morph19";
            this.Morph19.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph1a
            // 
            this.Morph1a.MaxLength = 1;
            this.Morph1a.Location = new System.Drawing.Point(274, 78);
            this.Morph1a.Name = "Morph1a";
            this.Morph1a.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph1b
            // 
            this.Morph1b.MaxLength = 1;
            this.Morph1b.Location = new System.Drawing.Point(299, 78);
            this.Morph1b.Name = "Morph1b";
            this.Morph1b.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph1c
            // 
            this.Morph1c.MaxLength = 1;
            this.Morph1c.Location = new System.Drawing.Point(324, 78);
            this.Morph1c.Name = "Morph1c";
            this.Morph1c.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph1d
            // 
            this.Morph1d.MaxLength = 1;
            this.Morph1d.Location = new System.Drawing.Point(349, 78);
            this.Morph1d.Name = "Morph1d";
            this.Morph1d.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph1e
            // 
            this.Morph1e.MaxLength = 1;
            this.Morph1e.Location = new System.Drawing.Point(374, 78);
            this.Morph1e.Name = "Morph1e";
            this.Morph1e.Size = new System.Drawing.Size(20, 20);
            // 
            // Morph1f
            // 
            this.Morph1f.MaxLength = 1;
            this.Morph1f.Location = new System.Drawing.Point(399, 78);
            this.Morph1f.Name = "Morph1f";
            this.Morph1f.Size = new System.Drawing.Size(20, 20);
            // 
            // pnlOutputOptions
            // 
            this.pnlOutputOptions.Controls.Add(this.lblackdelay);
            this.pnlOutputOptions.Controls.Add(this.txbAckDelay);
            this.pnlOutputOptions.Controls.Add(this.lblAllEvents);
            this.pnlOutputOptions.Controls.Add(this.ckbAllEvents);
            this.pnlOutputOptions.Controls.Add(this.lblEnhancedMode);
            this.pnlOutputOptions.Controls.Add(this.ckbEnhancedMode);
            this.pnlOutputOptions.Controls.Add(this.lbl3x2instead4x1);
            this.pnlOutputOptions.Controls.Add(this.ckb3x2instead4x1);
            this.pnlOutputOptions.Controls.Add(this.lblCompressEnh);
            this.pnlOutputOptions.Controls.Add(this.ckbCompressEnh);
            this.pnlOutputOptions.Controls.Add(this.lblSendDateTimeSG);
            this.pnlOutputOptions.Controls.Add(this.ckbSendDateTimeSG);
            this.pnlOutputOptions.Controls.Add(this.lblCheckLine);
            this.pnlOutputOptions.Controls.Add(this.ckbCheckLine);
            this.pnlOutputOptions.Controls.Add(this.lblHeartbeat);
            this.pnlOutputOptions.Controls.Add(this.ckbHeartbeat);
            this.pnlOutputOptions.Controls.Add(this.lblSendYearSg);
            this.pnlOutputOptions.Controls.Add(this.ckbSendYearSg);
            this.pnlOutputOptions.Controls.Add(this.lblCheckPrinter);
            this.pnlOutputOptions.Controls.Add(this.ckbCheckPrinter);
            this.pnlOutputOptions.Controls.Add(this.lblClearZero);
            this.pnlOutputOptions.Controls.Add(this.ckbClearZero);
            this.pnlOutputOptions.Controls.Add(this.ckbSescoaSSvs4x2CS);
            this.pnlOutputOptions.Location = new System.Drawing.Point(6, 172);
            this.pnlOutputOptions.Name = "pnlOutputOptions";
            this.pnlOutputOptions.Size = new System.Drawing.Size(876, 200);
            // 
            // lblackdelay
            // 
            this.lblackdelay.AutoSize = true;
            this.lblackdelay.Location = new System.Drawing.Point(10, 18);
            this.lblackdelay.Name = "lblackdelay";
            this.lblackdelay.Text = "Acknowledge delay";
            // 
            // txbAckDelay
            // 
            this.txbAckDelay.MaxLength = 1;
            this.txbAckDelay.Location = new System.Drawing.Point(167, 15);
            this.txbAckDelay.Name = "txbAckDelay";
            this.txbAckDelay.Size = new System.Drawing.Size(30, 20);
            this.txbAckDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbAckDelay_KeyPress);
            // 
            // lblAllEvents
            // 
            this.lblAllEvents.Location = new System.Drawing.Point(10, 51);
            this.lblAllEvents.Name = "lblAllEvents";
            this.lblAllEvents.Size = new System.Drawing.Size(155, 28);
            this.lblAllEvents.Text = "Caller ID on all events";
            // 
            // ckbAllEvents
            // 
            this.ckbAllEvents.Location = new System.Drawing.Point(171, 51);
            this.ckbAllEvents.Name = "ckbAllEvents";
            this.ckbAllEvents.Size = new System.Drawing.Size(15, 14);
            // 
            // lblEnhancedMode
            // 
            this.lblEnhancedMode.Location = new System.Drawing.Point(10, 80);
            this.lblEnhancedMode.Name = "lblEnhancedMode";
            this.lblEnhancedMode.Size = new System.Drawing.Size(155, 28);
            this.lblEnhancedMode.Text = "Enhanced mode";
            // 
            // ckbEnhancedMode
            // 
            this.ckbEnhancedMode.Location = new System.Drawing.Point(171, 80);
            this.ckbEnhancedMode.Name = "ckbEnhancedMode";
            this.ckbEnhancedMode.Size = new System.Drawing.Size(15, 14);
            // 
            // lbl3x2instead4x1
            // 
            this.lbl3x2instead4x1.Location = new System.Drawing.Point(10, 109);
            this.lbl3x2instead4x1.Name = "lbl3x2instead4x1";
            this.lbl3x2instead4x1.Size = new System.Drawing.Size(155, 28);
            this.lbl3x2instead4x1.Text = "3/2 instead of 4/1";
            // 
            // ckb3x2instead4x1
            // 
            this.ckb3x2instead4x1.Location = new System.Drawing.Point(171, 109);
            this.ckb3x2instead4x1.Name = "ckb3x2instead4x1";
            this.ckb3x2instead4x1.Size = new System.Drawing.Size(15, 14);
            // 
            // lblCompressEnh
            // 
            this.lblCompressEnh.Location = new System.Drawing.Point(10, 138);
            this.lblCompressEnh.Name = "lblCompressEnh";
            this.lblCompressEnh.Size = new System.Drawing.Size(155, 28);
            this.lblCompressEnh.Text = "Compressed extended format";
            // 
            // ckbCompressEnh
            // 
            this.ckbCompressEnh.Location = new System.Drawing.Point(171, 138);
            this.ckbCompressEnh.Name = "ckbCompressEnh";
            this.ckbCompressEnh.Size = new System.Drawing.Size(15, 14);
            // 
            // lblSendDateTimeSG
            // 
            this.lblSendDateTimeSG.Location = new System.Drawing.Point(10, 167);
            this.lblSendDateTimeSG.Name = "lblSendDateTimeSG";
            this.lblSendDateTimeSG.Size = new System.Drawing.Size(155, 28);
            this.lblSendDateTimeSG.Text = "Send date and time (SG)";
            // 
            // ckbSendDateTimeSG
            // 
            this.ckbSendDateTimeSG.Location = new System.Drawing.Point(171, 167);
            this.ckbSendDateTimeSG.Name = "ckbSendDateTimeSG";
            this.ckbSendDateTimeSG.Size = new System.Drawing.Size(15, 14);
            // 
            // lblCheckLine
            // 
            this.lblCheckLine.Location = new System.Drawing.Point(300, 22);
            this.lblCheckLine.Name = "lblCheckLine";
            this.lblCheckLine.Size = new System.Drawing.Size(180, 28);
            this.lblCheckLine.Text = "Check line";
            // 
            // ckbCheckLine
            // 
            this.ckbCheckLine.Location = new System.Drawing.Point(485, 22);
            this.ckbCheckLine.Name = "ckbCheckLine";
            this.ckbCheckLine.Size = new System.Drawing.Size(15, 14);
            // 
            // lblHeartbeat
            // 
            this.lblHeartbeat.Location = new System.Drawing.Point(300, 51);
            this.lblHeartbeat.Name = "lblHeartbeat";
            this.lblHeartbeat.Size = new System.Drawing.Size(180, 28);
            this.lblHeartbeat.Text = "Heartbeat";
            // 
            // ckbHeartbeat
            // 
            this.ckbHeartbeat.Location = new System.Drawing.Point(485, 51);
            this.ckbHeartbeat.Name = "ckbHeartbeat";
            this.ckbHeartbeat.Size = new System.Drawing.Size(15, 14);
            // 
            // lblSendYearSg
            // 
            this.lblSendYearSg.Location = new System.Drawing.Point(300, 80);
            this.lblSendYearSg.Name = "lblSendYearSg";
            this.lblSendYearSg.Size = new System.Drawing.Size(180, 28);
            this.lblSendYearSg.Text = "Send year (SG)";
            // 
            // ckbSendYearSg
            // 
            this.ckbSendYearSg.Location = new System.Drawing.Point(485, 80);
            this.ckbSendYearSg.Name = "ckbSendYearSg";
            this.ckbSendYearSg.Size = new System.Drawing.Size(15, 14);
            // 
            // lblCheckPrinter
            // 
            this.lblCheckPrinter.Location = new System.Drawing.Point(300, 109);
            this.lblCheckPrinter.Name = "lblCheckPrinter";
            this.lblCheckPrinter.Size = new System.Drawing.Size(180, 28);
            this.lblCheckPrinter.Text = "Buzzer on printer fault";
            // 
            // ckbCheckPrinter
            // 
            this.ckbCheckPrinter.Location = new System.Drawing.Point(485, 109);
            this.ckbCheckPrinter.Name = "ckbCheckPrinter";
            this.ckbCheckPrinter.Size = new System.Drawing.Size(15, 14);
            // 
            // lblClearZero
            // 
            this.lblClearZero.Location = new System.Drawing.Point(300, 137);
            this.lblClearZero.Name = "lblClearZero";
            this.lblClearZero.Size = new System.Drawing.Size(180, 28);
            this.lblClearZero.Text = "Clear zeros";
            // 
            // ckbClearZero
            // 
            this.ckbClearZero.Location = new System.Drawing.Point(485, 137);
            this.ckbClearZero.Name = "ckbClearZero";
            this.ckbClearZero.Size = new System.Drawing.Size(15, 14);
            // 
            // ckbSescoaSSvs4x2CS
            // 
            this.ckbSescoaSSvs4x2CS.AutoSize = true;
            this.ckbSescoaSSvs4x2CS.Location = new System.Drawing.Point(485, 167);
            this.ckbSescoaSSvs4x2CS.Name = "ckbSescoaSSvs4x2CS";
            this.ckbSescoaSSvs4x2CS.Text = "Sescoa SS vs 4x2 CS";
            // 
            // rbSerialPrinter
            // 
            this.rbSerialPrinter.AutoSize = true;
            this.rbSerialPrinter.Checked = true;
            this.rbSerialPrinter.TabStop = true;
            this.rbSerialPrinter.Location = new System.Drawing.Point(16, 392);
            this.rbSerialPrinter.Name = "rbSerialPrinter";
            this.rbSerialPrinter.Text = "Serial printer";
            this.rbSerialPrinter.CheckedChanged += new System.EventHandler(this.rbSerialPrinter_CheckedChanged);
            // 
            // rbUsbPrinter
            // 
            this.rbUsbPrinter.AutoSize = true;
            this.rbUsbPrinter.Location = new System.Drawing.Point(200, 392);
            this.rbUsbPrinter.Name = "rbUsbPrinter";
            this.rbUsbPrinter.Text = "USB printer";
            // 
            // btnPrintConfig
            // 
            this.btnPrintConfig.Location = new System.Drawing.Point(16, 425);
            this.btnPrintConfig.Name = "btnPrintConfig";
            this.btnPrintConfig.Size = new System.Drawing.Size(150, 28);
            this.btnPrintConfig.Text = "Print configuration";
            // 
            // btnTestPrinter
            // 
            this.btnTestPrinter.Location = new System.Drawing.Point(176, 425);
            this.btnTestPrinter.Name = "btnTestPrinter";
            this.btnTestPrinter.Size = new System.Drawing.Size(150, 28);
            this.btnTestPrinter.Text = "Test printer";
            // 
            // btnApplyOutput
            // 
            this.btnApplyOutput.Location = new System.Drawing.Point(782, 480);
            this.btnApplyOutput.Name = "btnApplyOutput";
            this.btnApplyOutput.Size = new System.Drawing.Size(90, 28);
            this.btnApplyOutput.Text = "Apply";
            this.btnApplyOutput.Click += new System.EventHandler(this.btnApplyOutput_Click);
            // 
            // lblDisplayLanguage
            // 
            this.lblDisplayLanguage.AutoSize = true;
            this.lblDisplayLanguage.Location = new System.Drawing.Point(16, 23);
            this.lblDisplayLanguage.Name = "lblDisplayLanguage";
            this.lblDisplayLanguage.Text = "Display language";
            // 
            // cmbDisplayLanguage
            // 
            this.cmbDisplayLanguage.Items.AddRange(new object[] {
            "English",
            "French",
            "Arabic",
            "Spanish",
            "German",
            "Chinese",
            "Italian"});
            this.cmbDisplayLanguage.Location = new System.Drawing.Point(200, 20);
            this.cmbDisplayLanguage.Name = "cmbDisplayLanguage";
            this.cmbDisplayLanguage.Size = new System.Drawing.Size(180, 21);
            this.cmbDisplayLanguage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDisplayLanguage_KeyDown);
            // 
            // lblIdleMode
            // 
            this.lblIdleMode.AutoSize = true;
            this.lblIdleMode.Location = new System.Drawing.Point(16, 58);
            this.lblIdleMode.Name = "lblIdleMode";
            this.lblIdleMode.Text = "Idle mode";
            // 
            // cmbIdleMode
            // 
            this.cmbIdleMode.Location = new System.Drawing.Point(200, 55);
            this.cmbIdleMode.Name = "cmbIdleMode";
            this.cmbIdleMode.Size = new System.Drawing.Size(180, 21);
            this.cmbIdleMode.SelectedIndexChanged += new System.EventHandler(this.cmbIdleMode_SelectedIndexChanged);
            this.cmbIdleMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbIdleMode_KeyDown);
            // 
            // lblTimeAndDateFormat
            // 
            this.lblTimeAndDateFormat.AutoSize = true;
            this.lblTimeAndDateFormat.Location = new System.Drawing.Point(16, 93);
            this.lblTimeAndDateFormat.Name = "lblTimeAndDateFormat";
            this.lblTimeAndDateFormat.Text = "Time and date format";
            // 
            // cmbTimeAndDateFormat
            // 
            this.cmbTimeAndDateFormat.Location = new System.Drawing.Point(200, 90);
            this.cmbTimeAndDateFormat.Name = "cmbTimeAndDateFormat";
            this.cmbTimeAndDateFormat.Size = new System.Drawing.Size(180, 21);
            this.cmbTimeAndDateFormat.SelectedIndexChanged += new System.EventHandler(this.cmbTimeAndDateFormat_SelectedIndexChanged);
            this.cmbTimeAndDateFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTimeAndDateFormat_KeyDown);
            // 
            // gbLeds
            // 
            this.gbLeds.Controls.Add(this.ckbLine1Led);
            this.gbLeds.Controls.Add(this.ckbLine2Led);
            this.gbLeds.Controls.Add(this.ckbPcLed);
            this.gbLeds.Controls.Add(this.ckbPowerLed);
            this.gbLeds.Location = new System.Drawing.Point(16, 130);
            this.gbLeds.Name = "gbLeds";
            this.gbLeds.Size = new System.Drawing.Size(364, 80);
            this.gbLeds.Text = "LEDs";
            // 
            // ckbLine1Led
            // 
            this.ckbLine1Led.AutoSize = true;
            this.ckbLine1Led.Location = new System.Drawing.Point(15, 22);
            this.ckbLine1Led.Name = "ckbLine1Led";
            this.ckbLine1Led.Text = "Line 1";
            // 
            // ckbLine2Led
            // 
            this.ckbLine2Led.AutoSize = true;
            this.ckbLine2Led.Location = new System.Drawing.Point(180, 22);
            this.ckbLine2Led.Name = "ckbLine2Led";
            this.ckbLine2Led.Text = "Line 2";
            // 
            // ckbPcLed
            // 
            this.ckbPcLed.AutoSize = true;
            this.ckbPcLed.Location = new System.Drawing.Point(15, 48);
            this.ckbPcLed.Name = "ckbPcLed";
            this.ckbPcLed.Text = "PC";
            // 
            // ckbPowerLed
            // 
            this.ckbPowerLed.AutoSize = true;
            this.ckbPowerLed.Location = new System.Drawing.Point(180, 48);
            this.ckbPowerLed.Name = "ckbPowerLed";
            this.ckbPowerLed.Text = "Power";
            // 
            // ckbActivateBuzzer
            // 
            this.ckbActivateBuzzer.AutoSize = true;
            this.ckbActivateBuzzer.Location = new System.Drawing.Point(16, 228);
            this.ckbActivateBuzzer.Name = "ckbActivateBuzzer";
            this.ckbActivateBuzzer.Text = "Activate buzzer";
            this.ckbActivateBuzzer.CheckedChanged += new System.EventHandler(this.ckbActivateBuzzer_CheckedChanged);
            // 
            // btnApplyDisplay
            // 
            this.btnApplyDisplay.Location = new System.Drawing.Point(782, 480);
            this.btnApplyDisplay.Name = "btnApplyDisplay";
            this.btnApplyDisplay.Size = new System.Drawing.Size(90, 28);
            this.btnApplyDisplay.Text = "Apply";
            this.btnApplyDisplay.Click += new System.EventHandler(this.btnApplyDisplay_Click);
            // 
            // gbConfiguration
            // 
            this.gbConfiguration.Controls.Add(this.chkConfigL1);
            this.gbConfiguration.Controls.Add(this.chkConfigL2);
            this.gbConfiguration.Controls.Add(this.chkConfigOutput);
            this.gbConfiguration.Controls.Add(this.chkConfigAll);
            this.gbConfiguration.Controls.Add(this.chkConfigAllBuffer);
            this.gbConfiguration.Controls.Add(this.btnApplyConfig);
            this.gbConfiguration.Location = new System.Drawing.Point(6, 6);
            this.gbConfiguration.Name = "gbConfiguration";
            this.gbConfiguration.Size = new System.Drawing.Size(280, 175);
            this.gbConfiguration.Text = "Apply factory defaults";
            // 
            // chkConfigL1
            // 
            this.chkConfigL1.AutoSize = true;
            this.chkConfigL1.Location = new System.Drawing.Point(15, 22);
            this.chkConfigL1.Name = "chkConfigL1";
            this.chkConfigL1.Text = "Line 1 settings";
            // 
            // chkConfigL2
            // 
            this.chkConfigL2.AutoSize = true;
            this.chkConfigL2.Location = new System.Drawing.Point(15, 45);
            this.chkConfigL2.Name = "chkConfigL2";
            this.chkConfigL2.Text = "Line 2 settings";
            // 
            // chkConfigOutput
            // 
            this.chkConfigOutput.AutoSize = true;
            this.chkConfigOutput.Location = new System.Drawing.Point(15, 68);
            this.chkConfigOutput.Name = "chkConfigOutput";
            this.chkConfigOutput.Text = "Output";
            // 
            // chkConfigAll
            // 
            this.chkConfigAll.AutoSize = true;
            this.chkConfigAll.Location = new System.Drawing.Point(15, 91);
            this.chkConfigAll.Name = "chkConfigAll";
            this.chkConfigAll.Text = "All (factory defaults)";
            // 
            // chkConfigAllBuffer
            // 
            this.chkConfigAllBuffer.AutoSize = true;
            this.chkConfigAllBuffer.Location = new System.Drawing.Point(15, 114);
            this.chkConfigAllBuffer.Name = "chkConfigAllBuffer";
            this.chkConfigAllBuffer.Text = "All and clear event log";
            // 
            // btnApplyConfig
            // 
            this.btnApplyConfig.Location = new System.Drawing.Point(15, 140);
            this.btnApplyConfig.Name = "btnApplyConfig";
            this.btnApplyConfig.Size = new System.Drawing.Size(90, 25);
            this.btnApplyConfig.Text = "Apply";
            this.btnApplyConfig.Click += new System.EventHandler(this.btnApplyConfig_Click);
            // 
            // gbAdjustDateTime
            // 
            this.gbAdjustDateTime.Controls.Add(this.lblTimeAdjust);
            this.gbAdjustDateTime.Controls.Add(this.txbTimeAdjust);
            this.gbAdjustDateTime.Controls.Add(this.lblAdjustDate);
            this.gbAdjustDateTime.Controls.Add(this.txbDateAdjust);
            this.gbAdjustDateTime.Controls.Add(this.btnApplyAdjustDateTime);
            this.gbAdjustDateTime.Location = new System.Drawing.Point(292, 6);
            this.gbAdjustDateTime.Name = "gbAdjustDateTime";
            this.gbAdjustDateTime.Size = new System.Drawing.Size(280, 112);
            this.gbAdjustDateTime.Text = "Adjust date and time";
            // 
            // lblTimeAdjust
            // 
            this.lblTimeAdjust.AutoSize = true;
            this.lblTimeAdjust.Location = new System.Drawing.Point(15, 25);
            this.lblTimeAdjust.Name = "lblTimeAdjust";
            this.lblTimeAdjust.Text = "Time";
            // 
            // txbTimeAdjust
            // 
            this.txbTimeAdjust.Location = new System.Drawing.Point(100, 22);
            this.txbTimeAdjust.Name = "txbTimeAdjust";
            this.txbTimeAdjust.Size = new System.Drawing.Size(100, 20);
            // 
            // lblAdjustDate
            // 
            this.lblAdjustDate.AutoSize = true;
            this.lblAdjustDate.Location = new System.Drawing.Point(15, 55);
            this.lblAdjustDate.Name = "lblAdjustDate";
            this.lblAdjustDate.Text = "Date";
            // 
            // txbDateAdjust
            // 
            this.txbDateAdjust.Location = new System.Drawing.Point(100, 52);
            this.txbDateAdjust.Name = "txbDateAdjust";
            this.txbDateAdjust.Size = new System.Drawing.Size(100, 20);
            // 
            // btnApplyAdjustDateTime
            // 
            this.btnApplyAdjustDateTime.Location = new System.Drawing.Point(100, 78);
            this.btnApplyAdjustDateTime.Name = "btnApplyAdjustDateTime";
            this.btnApplyAdjustDateTime.Size = new System.Drawing.Size(90, 25);
            this.btnApplyAdjustDateTime.Text = "Apply";
            this.btnApplyAdjustDateTime.Click += new System.EventHandler(this.btnApplyAdjustDateTime_Click);
            // 
            // gbAdjustCommunicationSpeed
            // 
            this.gbAdjustCommunicationSpeed.Controls.Add(this.lblPcAdjustCommunicationSpeed);
            this.gbAdjustCommunicationSpeed.Controls.Add(this.cmbAdjustPcCommunicationSpeed);
            this.gbAdjustCommunicationSpeed.Controls.Add(this.lblPrinterAdjustCommunicationSpeed);
            this.gbAdjustCommunicationSpeed.Controls.Add(this.cmbAdjustPrinterCommunicationSpeed);
            this.gbAdjustCommunicationSpeed.Controls.Add(this.btnApplyAdjustCOmmunicationSpeed);
            this.gbAdjustCommunicationSpeed.Location = new System.Drawing.Point(578, 6);
            this.gbAdjustCommunicationSpeed.Name = "gbAdjustCommunicationSpeed";
            this.gbAdjustCommunicationSpeed.Size = new System.Drawing.Size(300, 112);
            this.gbAdjustCommunicationSpeed.Text = "Adjust communication speed";
            // 
            // lblPcAdjustCommunicationSpeed
            // 
            this.lblPcAdjustCommunicationSpeed.AutoSize = true;
            this.lblPcAdjustCommunicationSpeed.Location = new System.Drawing.Point(15, 25);
            this.lblPcAdjustCommunicationSpeed.Name = "lblPcAdjustCommunicationSpeed";
            this.lblPcAdjustCommunicationSpeed.Text = "PC";
            // 
            // cmbAdjustPcCommunicationSpeed
            // 
            this.cmbAdjustPcCommunicationSpeed.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600",
            "1200"});
            this.cmbAdjustPcCommunicationSpeed.Location = new System.Drawing.Point(100, 22);
            this.cmbAdjustPcCommunicationSpeed.Name = "cmbAdjustPcCommunicationSpeed";
            this.cmbAdjustPcCommunicationSpeed.Size = new System.Drawing.Size(100, 21);
            // 
            // lblPrinterAdjustCommunicationSpeed
            // 
            this.lblPrinterAdjustCommunicationSpeed.AutoSize = true;
            this.lblPrinterAdjustCommunicationSpeed.Location = new System.Drawing.Point(15, 55);
            this.lblPrinterAdjustCommunicationSpeed.Name = "lblPrinterAdjustCommunicationSpeed";
            this.lblPrinterAdjustCommunicationSpeed.Text = "Printer";
            // 
            // cmbAdjustPrinterCommunicationSpeed
            // 
            this.cmbAdjustPrinterCommunicationSpeed.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600",
            "1200"});
            this.cmbAdjustPrinterCommunicationSpeed.Location = new System.Drawing.Point(100, 52);
            this.cmbAdjustPrinterCommunicationSpeed.Name = "cmbAdjustPrinterCommunicationSpeed";
            this.cmbAdjustPrinterCommunicationSpeed.Size = new System.Drawing.Size(100, 21);
            // 
            // btnApplyAdjustCOmmunicationSpeed
            // 
            this.btnApplyAdjustCOmmunicationSpeed.Location = new System.Drawing.Point(100, 78);
            this.btnApplyAdjustCOmmunicationSpeed.Name = "btnApplyAdjustCOmmunicationSpeed";
            this.btnApplyAdjustCOmmunicationSpeed.Size = new System.Drawing.Size(90, 25);
            this.btnApplyAdjustCOmmunicationSpeed.Text = "Apply";
            this.btnApplyAdjustCOmmunicationSpeed.Click += new System.EventHandler(this.btnApplyAdjustCommunicationSpeed_Click);
            // 
            // gbApdateFirmware
            // 
            this.gbApdateFirmware.Controls.Add(this.txbFirmware);
            this.gbApdateFirmware.Controls.Add(this.btnFind);
            this.gbApdateFirmware.Controls.Add(this.btnUpdate);
            this.gbApdateFirmware.Controls.Add(this.lblProgress);
            this.gbApdateFirmware.Controls.Add(this.progressCircle1);
            this.gbApdateFirmware.Controls.Add(this.lblWarning);
            this.gbApdateFirmware.Location = new System.Drawing.Point(292, 124);
            this.gbApdateFirmware.Name = "gbApdateFirmware";
            this.gbApdateFirmware.Size = new System.Drawing.Size(586, 122);
            this.gbApdateFirmware.Text = "Update firmware";
            // 
            // txbFirmware
            // 
            this.txbFirmware.ReadOnly = true;
            this.txbFirmware.Location = new System.Drawing.Point(15, 25);
            this.txbFirmware.Name = "txbFirmware";
            this.txbFirmware.Size = new System.Drawing.Size(250, 20);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(272, 23);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(30, 23);
            this.btnFind.Text = "...";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(15, 55);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 25);
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(440, 45);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Text = "";
            // 
            // progressCircle1
            // 
            this.progressCircle1.Maximum = 100;
            this.progressCircle1.Value = 0;
            this.progressCircle1.Location = new System.Drawing.Point(510, 22);
            this.progressCircle1.Name = "progressCircle1";
            this.progressCircle1.Size = new System.Drawing.Size(60, 60);
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(15, 94);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Text = "Do not switch off or disconnect the unit during the update.";
            // 
            // lblSaveConfigDisk
            // 
            this.lblSaveConfigDisk.AutoSize = true;
            this.lblSaveConfigDisk.Location = new System.Drawing.Point(16, 268);
            this.lblSaveConfigDisk.Name = "lblSaveConfigDisk";
            this.lblSaveConfigDisk.Text = "Save configuration to disk";
            // 
            // txbSaveConfigDisk
            // 
            this.txbSaveConfigDisk.Location = new System.Drawing.Point(250, 265);
            this.txbSaveConfigDisk.Name = "txbSaveConfigDisk";
            this.txbSaveConfigDisk.Size = new System.Drawing.Size(200, 20);
            // 
            // btnSaveConfigDisk
            // 
            this.btnSaveConfigDisk.Location = new System.Drawing.Point(460, 263);
            this.btnSaveConfigDisk.Name = "btnSaveConfigDisk";
            this.btnSaveConfigDisk.Size = new System.Drawing.Size(90, 25);
            this.btnSaveConfigDisk.Text = "Save";
            this.btnSaveConfigDisk.Click += new System.EventHandler(this.btnSaveConfigDisk_Click);
            // 
            // lblRestorSavedConfig
            // 
            this.lblRestorSavedConfig.AutoSize = true;
            this.lblRestorSavedConfig.Location = new System.Drawing.Point(16, 303);
            this.lblRestorSavedConfig.Name = "lblRestorSavedConfig";
            this.lblRestorSavedConfig.Text = "Restore saved configuration";
            // 
            // cboRestoreSavedConfig
            // 
            this.cboRestoreSavedConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRestoreSavedConfig.Location = new System.Drawing.Point(250, 300);
            this.cboRestoreSavedConfig.Name = "cboRestoreSavedConfig";
            this.cboRestoreSavedConfig.Size = new System.Drawing.Size(200, 21);
            // 
            // btnRestorSavedConfig
            // 
            this.btnRestorSavedConfig.Location = new System.Drawing.Point(460, 298);
            this.btnRestorSavedConfig.Name = "btnRestorSavedConfig";
            this.btnRestorSavedConfig.Size = new System.Drawing.Size(90, 25);
            this.btnRestorSavedConfig.Text = "Restore";
            this.btnRestorSavedConfig.Click += new System.EventHandler(this.btnRestorSavedConfig_Click);
            // 
            // lblBackUpMemory
            // 
            this.lblBackUpMemory.AutoSize = true;
            this.lblBackUpMemory.Location = new System.Drawing.Point(16, 338);
            this.lblBackUpMemory.Name = "lblBackUpMemory";
            this.lblBackUpMemory.Text = "Back up event log";
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.ReadOnly = true;
            this.txtBackupPath.Location = new System.Drawing.Point(250, 335);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Size = new System.Drawing.Size(200, 20);
            // 
            // btnBackUpMemory
            // 
            this.btnBackUpMemory.Location = new System.Drawing.Point(460, 333);
            this.btnBackUpMemory.Name = "btnBackUpMemory";
            this.btnBackUpMemory.Size = new System.Drawing.Size(90, 25);
            this.btnBackUpMemory.Text = "Save";
            this.btnBackUpMemory.Click += new System.EventHandler(this.btnBackUpMemory_Click);
            // 
            // btnReboot
            // 
            this.btnReboot.Location = new System.Drawing.Point(16, 380);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Size = new System.Drawing.Size(100, 28);
            this.btnReboot.Text = "Reboot";
            this.btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // btnClearBuffer
            // 
            this.btnClearBuffer.Location = new System.Drawing.Point(126, 380);
            this.btnClearBuffer.Name = "btnClearBuffer";
            this.btnClearBuffer.Size = new System.Drawing.Size(100, 28);
            this.btnClearBuffer.Text = "Clear buffer";
            this.btnClearBuffer.Click += new System.EventHandler(this.button13_Click);
            // 
            // btnLocate
            // 
            this.btnLocate.Location = new System.Drawing.Point(236, 380);
            this.btnLocate.Name = "btnLocate";
            this.btnLocate.Size = new System.Drawing.Size(100, 28);
            this.btnLocate.Text = "Locate";
            // 
            // lblPreferedLanguage
            // 
            this.lblPreferedLanguage.AutoSize = true;
            this.lblPreferedLanguage.Location = new System.Drawing.Point(16, 430);
            this.lblPreferedLanguage.Name = "lblPreferedLanguage";
            this.lblPreferedLanguage.Text = "Preferred language";
            // 
            // lblStatusLine1
            // 
            this.lblStatusLine1.AutoSize = true;
            this.lblStatusLine1.Location = new System.Drawing.Point(85, 56);
            this.lblStatusLine1.Name = "lblStatusLine1";
            this.lblStatusLine1.Text = "Line 1";
            // 
            // txbLine1
            // 
            this.txbLine1.ReadOnly = true;
            this.txbLine1.Location = new System.Drawing.Point(220, 53);
            this.txbLine1.Name = "txbLine1";
            this.txbLine1.Size = new System.Drawing.Size(260, 20);
            // 
            // lblStatusLine2
            // 
            this.lblStatusLine2.AutoSize = true;
            this.lblStatusLine2.Location = new System.Drawing.Point(85, 107);
            this.lblStatusLine2.Name = "lblStatusLine2";
            this.lblStatusLine2.Text = "Line 2";
            // 
            // txbLine2
            // 
            this.txbLine2.ReadOnly = true;
            this.txbLine2.Location = new System.Drawing.Point(220, 104);
            this.txbLine2.Name = "txbLine2";
            this.txbLine2.Size = new System.Drawing.Size(260, 20);
            // 
            // lblPc1
            // 
            this.lblPc1.AutoSize = true;
            this.lblPc1.Location = new System.Drawing.Point(85, 159);
            this.lblPc1.Name = "lblPc1";
            this.lblPc1.Text = "PC 1";
            // 
            // txbPc1
            // 
            this.txbPc1.ReadOnly = true;
            this.txbPc1.Location = new System.Drawing.Point(220, 156);
            this.txbPc1.Name = "txbPc1";
            this.txbPc1.Size = new System.Drawing.Size(260, 20);
            // 
            // lblPc2
            // 
            this.lblPc2.AutoSize = true;
            this.lblPc2.Location = new System.Drawing.Point(85, 205);
            this.lblPc2.Name = "lblPc2";
            this.lblPc2.Text = "PC 2";
            // 
            // txbPc2
            // 
            this.txbPc2.ReadOnly = true;
            this.txbPc2.Location = new System.Drawing.Point(220, 202);
            this.txbPc2.Name = "txbPc2";
            this.txbPc2.Size = new System.Drawing.Size(260, 20);
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.Location = new System.Drawing.Point(85, 250);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Text = "Unit name";
            // 
            // txbUnitName
            // 
            this.txbUnitName.ReadOnly = true;
            this.txbUnitName.Location = new System.Drawing.Point(220, 247);
            this.txbUnitName.Name = "txbUnitName";
            this.txbUnitName.Size = new System.Drawing.Size(260, 20);
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Location = new System.Drawing.Point(85, 299);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Text = "Owner";
            // 
            // txbOwner
            // 
            this.txbOwner.ReadOnly = true;
            this.txbOwner.Location = new System.Drawing.Point(220, 296);
            this.txbOwner.Name = "txbOwner";
            this.txbOwner.Size = new System.Drawing.Size(260, 20);
            // 
            // lblStatusPower
            // 
            this.lblStatusPower.AutoSize = true;
            this.lblStatusPower.Location = new System.Drawing.Point(566, 56);
            this.lblStatusPower.Name = "lblStatusPower";
            this.lblStatusPower.Text = "Power";
            // 
            // txbPower
            // 
            this.txbPower.ReadOnly = true;
            this.txbPower.Location = new System.Drawing.Point(660, 53);
            this.txbPower.Name = "txbPower";
            this.txbPower.Size = new System.Drawing.Size(200, 20);
            // 
            // lblStatusBattery
            // 
            this.lblStatusBattery.AutoSize = true;
            this.lblStatusBattery.Location = new System.Drawing.Point(566, 107);
            this.lblStatusBattery.Name = "lblStatusBattery";
            this.lblStatusBattery.Text = "Battery";
            // 
            // txbBattery
            // 
            this.txbBattery.ReadOnly = true;
            this.txbBattery.Location = new System.Drawing.Point(660, 104);
            this.txbBattery.Name = "txbBattery";
            this.txbBattery.Size = new System.Drawing.Size(200, 20);
            // 
            // lblStatusPrinter
            // 
            this.lblStatusPrinter.AutoSize = true;
            this.lblStatusPrinter.Location = new System.Drawing.Point(566, 156);
            this.lblStatusPrinter.Name = "lblStatusPrinter";
            this.lblStatusPrinter.Text = "Printer";
            // 
            // txbPrinter
            // 
            this.txbPrinter.ReadOnly = true;
            this.txbPrinter.Location = new System.Drawing.Point(660, 153);
            this.txbPrinter.Name = "txbPrinter";
            this.txbPrinter.Size = new System.Drawing.Size(200, 20);
            // 
            // chkEnableVirtualPorts
            // 
            this.chkEnableVirtualPorts.AutoSize = true;
            this.chkEnableVirtualPorts.Location = new System.Drawing.Point(16, 16);
            this.chkEnableVirtualPorts.Name = "chkEnableVirtualPorts";
            this.chkEnableVirtualPorts.Text = "Enable virtual ports";
            // 
            // lstSerialNumbers
            // 
            this.lstSerialNumbers.Location = new System.Drawing.Point(16, 45);
            this.lstSerialNumbers.Name = "lstSerialNumbers";
            this.lstSerialNumbers.Size = new System.Drawing.Size(200, 264);
            this.lstSerialNumbers.SelectedIndexChanged += new System.EventHandler(this.lstSerialNumbers_SelectedIndexChanged);
            // 
            // txtSerial
            // 
            this.txtSerial.MaxLength = 6;
            this.txtSerial.Location = new System.Drawing.Point(230, 45);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(120, 20);
            this.txtSerial.TextChanged += new System.EventHandler(this.txtSerial_TextChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(360, 43);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cboComPort
            // 
            this.cboComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComPort.Items.AddRange(new object[] {
            "None",
            "COM10",
            "COM11",
            "COM12",
            "COM13",
            "COM14",
            "COM15",
            "COM16",
            "COM17",
            "COM18",
            "COM19",
            "COM20",
            "COM21",
            "COM22",
            "COM23",
            "COM24",
            "COM25"});
            this.cboComPort.Location = new System.Drawing.Point(230, 80);
            this.cboComPort.Name = "cboComPort";
            this.cboComPort.Size = new System.Drawing.Size(120, 21);
            this.cboComPort.SelectedIndexChanged += new System.EventHandler(this.cboComPort_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.Text = "Save";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(316, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(402, 120);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.Text = "Delete";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // formChangedComponent
            // 
            this.formChangedComponent.ContainerControl = this;
            this.formChangedComponent.MonitoredControlChanged += new System.EventHandler<QuasaVio.FormChangedEventArgs>(this.formChangedComponent_MonitoredControlChanged);
            // 
            // Main
            // 
            // No autoscaling: coLangues_SelectedIndexChanged moves controls to fixed pixel positions.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(920, 664);
            this.Controls.Add(this.gbLanguage);
            this.Controls.Add(this.gbComport);
            this.Controls.Add(this.gbBaudrate);
            this.Controls.Add(this.lblSync);
            this.Controls.Add(this.pcbTime);
            this.Controls.Add(this.txbPcTime);
            this.Controls.Add(this.btnSync);
            this.Controls.Add(this.lblPcTime);
            this.Controls.Add(this.pcbLine1);
            this.Controls.Add(this.pcbLine2);
            this.Controls.Add(this.pcbSerialPort);
            this.Controls.Add(this.pcbUsb);
            this.Controls.Add(this.pcbPower);
            this.Controls.Add(this.pcbBattery);
            this.Controls.Add(this.pcbPrinter);
            this.Controls.Add(this.lblLine1);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.lblSerialPort);
            this.Controls.Add(this.lblUsb);
            this.Controls.Add(this.lblPower);
            this.Controls.Add(this.lblBattery);
            this.Controls.Add(this.lblPrinter);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuasaVio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcbTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbSerialPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbUsb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudListeninTimeoutL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberRingL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudListenInTimeOutL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfRingsL2)).EndInit();
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            this.gbComport.ResumeLayout(false);
            this.gbComport.PerformLayout();
            this.gbBaudrate.ResumeLayout(false);
            this.gbBaudrate.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPGeneral.ResumeLayout(false);
            this.tabPGeneral.PerformLayout();
            this.tabPReceiver.ResumeLayout(false);
            this.tabPReceiver.PerformLayout();
            this.tabPOutput.ResumeLayout(false);
            this.tabPOutput.PerformLayout();
            this.tabPDisplay.ResumeLayout(false);
            this.tabPDisplay.PerformLayout();
            this.tabPMaintenance.ResumeLayout(false);
            this.tabPMaintenance.PerformLayout();
            this.tabPStatus.ResumeLayout(false);
            this.tabPStatus.PerformLayout();
            this.tabPVirtualConfig.ResumeLayout(false);
            this.tabPVirtualConfig.PerformLayout();
            this.tabControlLines.ResumeLayout(false);
            this.tabLine1.ResumeLayout(false);
            this.tabLine1.PerformLayout();
            this.gbFormatSelectionL1.ResumeLayout(false);
            this.gbFormatSelectionL1.PerformLayout();
            this.gbHandshakeSequenceL1.ResumeLayout(false);
            this.gbHandshakeSequenceL1.PerformLayout();
            this.tabLine2.ResumeLayout(false);
            this.tabLine2.PerformLayout();
            this.gbFormatSelectionL2.ResumeLayout(false);
            this.gbFormatSelectionL2.PerformLayout();
            this.gbHandshakeSequenceL2.ResumeLayout(false);
            this.gbHandshakeSequenceL2.PerformLayout();
            this.pnlOutputMode.ResumeLayout(false);
            this.pnlOutputMode.PerformLayout();
            this.pnlToneTables.ResumeLayout(false);
            this.pnlToneTables.PerformLayout();
            this.pnlOutputOptions.ResumeLayout(false);
            this.pnlOutputOptions.PerformLayout();
            this.gbLeds.ResumeLayout(false);
            this.gbLeds.PerformLayout();
            this.gbConfiguration.ResumeLayout(false);
            this.gbConfiguration.PerformLayout();
            this.gbAdjustDateTime.ResumeLayout(false);
            this.gbAdjustDateTime.PerformLayout();
            this.gbAdjustCommunicationSpeed.ResumeLayout(false);
            this.gbAdjustCommunicationSpeed.PerformLayout();
            this.gbApdateFirmware.ResumeLayout(false);
            this.gbApdateFirmware.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.SaveFileDialog saveBackupDialog;
        private System.Windows.Forms.GroupBox gbLanguage;
        private System.Windows.Forms.ComboBox cmbLanguages;
        private System.Windows.Forms.GroupBox gbComport;
        private System.Windows.Forms.ComboBox cmbPorts;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnTraffic;
        private System.Windows.Forms.GroupBox gbBaudrate;
        private System.Windows.Forms.ComboBox cmbBaudrates;
        private System.Windows.Forms.Label lblSync;
        private System.Windows.Forms.PictureBox pcbTime;
        private System.Windows.Forms.TextBox txbPcTime;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.Label lblPcTime;
        private System.Windows.Forms.PictureBox pcbLine1;
        private System.Windows.Forms.PictureBox pcbLine2;
        private System.Windows.Forms.PictureBox pcbSerialPort;
        private System.Windows.Forms.PictureBox pcbUsb;
        private System.Windows.Forms.PictureBox pcbPower;
        private System.Windows.Forms.PictureBox pcbBattery;
        private System.Windows.Forms.PictureBox pcbPrinter;
        private System.Windows.Forms.Label lblLine1;
        private System.Windows.Forms.Label lblLine2;
        private System.Windows.Forms.Label lblSerialPort;
        private System.Windows.Forms.Label lblUsb;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.Label lblBattery;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPGeneral;
        private System.Windows.Forms.TabPage tabPReceiver;
        private System.Windows.Forms.TabPage tabPOutput;
        private System.Windows.Forms.TabPage tabPDisplay;
        private System.Windows.Forms.TabPage tabPMaintenance;
        private System.Windows.Forms.TabPage tabPStatus;
        private System.Windows.Forms.TabPage tabPVirtualConfig;
        private System.Windows.Forms.Label lblUnitnameGeneral;
        private System.Windows.Forms.ComboBox cboUnitNameGeneral;
        private System.Windows.Forms.Button btnChangeUnitName;
        private System.Windows.Forms.Label lblOwnerGeneral;
        private System.Windows.Forms.TextBox txbOwnerGeneral;
        private System.Windows.Forms.Button btnChangeOwner;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.TextBox txtUnitFirmware;
        private System.Windows.Forms.TabControl tabControlLines;
        private System.Windows.Forms.TabPage tabLine1;
        private System.Windows.Forms.Button btnLoaddefaultparametersL1;
        private System.Windows.Forms.Button btnCopyfromline1;
        private System.Windows.Forms.Label lblLineNumberL1;
        private System.Windows.Forms.TextBox txbLinenumberl1;
        private System.Windows.Forms.Label lblReceiverNumberL1;
        private System.Windows.Forms.TextBox txbReceiverId1;
        private System.Windows.Forms.Label lblListeninCodeL1;
        private System.Windows.Forms.ComboBox cmbListenincodel1;
        private System.Windows.Forms.Label lblListeninTimeoutL1;
        private System.Windows.Forms.NumericUpDown nudListeninTimeoutL1;
        private System.Windows.Forms.Label lblNumberRingL1;
        private System.Windows.Forms.NumericUpDown nudNumberRingL1;
        private System.Windows.Forms.Label lblWaitAfterOffHookL1;
        private System.Windows.Forms.CheckBox ckbWaitAfterOffHookL1;
        private System.Windows.Forms.GroupBox gbFormatSelectionL1;
        private System.Windows.Forms.CheckBox ckbSiaL1;
        private System.Windows.Forms.CheckBox ckbDTMFL1;
        private System.Windows.Forms.CheckBox ckbPulseL1;
        private System.Windows.Forms.CheckBox ckbTelimL1;
        private System.Windows.Forms.CheckBox ckbTtnewL1;
        private System.Windows.Forms.CheckBox ckbCfskL1;
        private System.Windows.Forms.CheckBox ckbBfskL1;
        private System.Windows.Forms.CheckBox ckbVfskL1;
        private System.Windows.Forms.CheckBox ckbRobofonL1;
        private System.Windows.Forms.CheckBox ckbM3L1;
        private System.Windows.Forms.GroupBox gbHandshakeSequenceL1;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence1L1;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence2L1;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence3L1;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence4L1;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence5L1;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence6L1;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence7L1;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence8L1;
        private System.Windows.Forms.CheckBox ckbAutoHAndshakL1;
        private System.Windows.Forms.Button btnApplyLine1;
        private System.Windows.Forms.TabPage tabLine2;
        private System.Windows.Forms.Button btnloaddefaultparametersl2;
        private System.Windows.Forms.Button btnCopyfromline2;
        private System.Windows.Forms.Label lblLineNumberL2;
        private System.Windows.Forms.TextBox txbLinenumberl2;
        private System.Windows.Forms.Label lblReceiverNumberL2;
        private System.Windows.Forms.TextBox txbReceiverId2;
        private System.Windows.Forms.Label lblListenInCodeL2;
        private System.Windows.Forms.ComboBox cmbListenincodel2;
        private System.Windows.Forms.Label lblListenInTimeOutL2;
        private System.Windows.Forms.NumericUpDown nudListenInTimeOutL2;
        private System.Windows.Forms.Label lblNumberOfRingsL2;
        private System.Windows.Forms.NumericUpDown nudNumberOfRingsL2;
        private System.Windows.Forms.Label lblWaitAfterOffHookL2;
        private System.Windows.Forms.CheckBox ckbWaitAfterOffHookL2;
        private System.Windows.Forms.GroupBox gbFormatSelectionL2;
        private System.Windows.Forms.CheckBox ckbSiaL2;
        private System.Windows.Forms.CheckBox ckbDtmfL2;
        private System.Windows.Forms.CheckBox ckbPulseL2;
        private System.Windows.Forms.CheckBox ckbTelimL2;
        private System.Windows.Forms.CheckBox ckbTtnewL2;
        private System.Windows.Forms.CheckBox ckbCfskL2;
        private System.Windows.Forms.CheckBox ckbBfskL2;
        private System.Windows.Forms.CheckBox ckbVfskL2;
        private System.Windows.Forms.CheckBox ckbRobofonL2;
        private System.Windows.Forms.CheckBox ckbM3L2;
        private System.Windows.Forms.GroupBox gbHandshakeSequenceL2;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence1L2;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence2L2;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence3L2;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence4L2;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence5L2;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence6L2;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence7L2;
        private System.Windows.Forms.ComboBox cmbHandshakeSequence8L2;
        private System.Windows.Forms.CheckBox ckbAutoHanshakeL2;
        private System.Windows.Forms.Button btnApplyLine2;
        private System.Windows.Forms.Panel pnlOutputMode;
        private System.Windows.Forms.Label lblMain;
        private System.Windows.Forms.ComboBox cmbMain;
        private System.Windows.Forms.Label lblSecondary;
        private System.Windows.Forms.ComboBox cmbSecondary;
        private System.Windows.Forms.Label lblCallerId;
        private System.Windows.Forms.ComboBox cmbCallerId;
        private System.Windows.Forms.Label lblOutputFormat;
        private System.Windows.Forms.ComboBox cmbOutputFormat;
        private System.Windows.Forms.Panel pnlToneTables;
        private System.Windows.Forms.Label lblToneTable2;
        private System.Windows.Forms.TextBox Morph00;
        private System.Windows.Forms.TextBox Morph01;
        private System.Windows.Forms.TextBox Morph02;
        private System.Windows.Forms.TextBox Morph03;
        private System.Windows.Forms.TextBox Morph04;
        private System.Windows.Forms.TextBox Morph05;
        private System.Windows.Forms.TextBox Morph06;
        private System.Windows.Forms.TextBox Morph07;
        private System.Windows.Forms.TextBox Morph08;
        private System.Windows.Forms.TextBox Morph09;
        private System.Windows.Forms.TextBox Morph0a;
        private System.Windows.Forms.TextBox Morph0b;
        private System.Windows.Forms.TextBox Morph0c;
        private System.Windows.Forms.TextBox Morph0d;
        private System.Windows.Forms.TextBox Morph0e;
        private System.Windows.Forms.TextBox Morph0f;
        private System.Windows.Forms.Label lblToneTable3;
        private System.Windows.Forms.TextBox Morph10;
        private System.Windows.Forms.TextBox Morph11;
        private System.Windows.Forms.TextBox Morph12;
        private System.Windows.Forms.TextBox Morph13;
        private System.Windows.Forms.TextBox Morph14;
        private System.Windows.Forms.TextBox Morph15;
        private System.Windows.Forms.TextBox Morph16;
        private System.Windows.Forms.TextBox Morph17;
        private System.Windows.Forms.TextBox Morph18;
        private System.Windows.Forms.TextBox Morph19;
        private System.Windows.Forms.TextBox Morph1a;
        private System.Windows.Forms.TextBox Morph1b;
        private System.Windows.Forms.TextBox Morph1c;
        private System.Windows.Forms.TextBox Morph1d;
        private System.Windows.Forms.TextBox Morph1e;
        private System.Windows.Forms.TextBox Morph1f;
        private System.Windows.Forms.Panel pnlOutputOptions;
        private System.Windows.Forms.Label lblackdelay;
        private System.Windows.Forms.TextBox txbAckDelay;
        private System.Windows.Forms.Label lblAllEvents;
        private System.Windows.Forms.CheckBox ckbAllEvents;
        private System.Windows.Forms.Label lblEnhancedMode;
        private System.Windows.Forms.CheckBox ckbEnhancedMode;
        private System.Windows.Forms.Label lbl3x2instead4x1;
        private System.Windows.Forms.CheckBox ckb3x2instead4x1;
        private System.Windows.Forms.Label lblCompressEnh;
        private System.Windows.Forms.CheckBox ckbCompressEnh;
        private System.Windows.Forms.Label lblSendDateTimeSG;
        private System.Windows.Forms.CheckBox ckbSendDateTimeSG;
        private System.Windows.Forms.Label lblCheckLine;
        private System.Windows.Forms.CheckBox ckbCheckLine;
        private System.Windows.Forms.Label lblHeartbeat;
        private System.Windows.Forms.CheckBox ckbHeartbeat;
        private System.Windows.Forms.Label lblSendYearSg;
        private System.Windows.Forms.CheckBox ckbSendYearSg;
        private System.Windows.Forms.Label lblCheckPrinter;
        private System.Windows.Forms.CheckBox ckbCheckPrinter;
        private System.Windows.Forms.Label lblClearZero;
        private System.Windows.Forms.CheckBox ckbClearZero;
        private System.Windows.Forms.CheckBox ckbSescoaSSvs4x2CS;
        private System.Windows.Forms.RadioButton rbSerialPrinter;
        private System.Windows.Forms.RadioButton rbUsbPrinter;
        private System.Windows.Forms.Button btnPrintConfig;
        private System.Windows.Forms.Button btnTestPrinter;
        private System.Windows.Forms.Button btnApplyOutput;
        private System.Windows.Forms.Label lblDisplayLanguage;
        private System.Windows.Forms.ComboBox cmbDisplayLanguage;
        private System.Windows.Forms.Label lblIdleMode;
        private System.Windows.Forms.ComboBox cmbIdleMode;
        private System.Windows.Forms.Label lblTimeAndDateFormat;
        private System.Windows.Forms.ComboBox cmbTimeAndDateFormat;
        private System.Windows.Forms.GroupBox gbLeds;
        private System.Windows.Forms.CheckBox ckbLine1Led;
        private System.Windows.Forms.CheckBox ckbLine2Led;
        private System.Windows.Forms.CheckBox ckbPcLed;
        private System.Windows.Forms.CheckBox ckbPowerLed;
        private System.Windows.Forms.CheckBox ckbActivateBuzzer;
        private System.Windows.Forms.Button btnApplyDisplay;
        private System.Windows.Forms.GroupBox gbConfiguration;
        private System.Windows.Forms.CheckBox chkConfigL1;
        private System.Windows.Forms.CheckBox chkConfigL2;
        private System.Windows.Forms.CheckBox chkConfigOutput;
        private System.Windows.Forms.CheckBox chkConfigAll;
        private System.Windows.Forms.CheckBox chkConfigAllBuffer;
        private System.Windows.Forms.Button btnApplyConfig;
        private System.Windows.Forms.GroupBox gbAdjustDateTime;
        private System.Windows.Forms.Label lblTimeAdjust;
        private System.Windows.Forms.TextBox txbTimeAdjust;
        private System.Windows.Forms.Label lblAdjustDate;
        private System.Windows.Forms.TextBox txbDateAdjust;
        private System.Windows.Forms.Button btnApplyAdjustDateTime;
        private System.Windows.Forms.GroupBox gbAdjustCommunicationSpeed;
        private System.Windows.Forms.Label lblPcAdjustCommunicationSpeed;
        private System.Windows.Forms.ComboBox cmbAdjustPcCommunicationSpeed;
        private System.Windows.Forms.Label lblPrinterAdjustCommunicationSpeed;
        private System.Windows.Forms.ComboBox cmbAdjustPrinterCommunicationSpeed;
        private System.Windows.Forms.Button btnApplyAdjustCOmmunicationSpeed;
        private System.Windows.Forms.GroupBox gbApdateFirmware;
        private System.Windows.Forms.TextBox txbFirmware;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lblProgress;
        private ProgressCircleControl.ProgressCircle progressCircle1;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label lblSaveConfigDisk;
        private System.Windows.Forms.TextBox txbSaveConfigDisk;
        private System.Windows.Forms.Button btnSaveConfigDisk;
        private System.Windows.Forms.Label lblRestorSavedConfig;
        private System.Windows.Forms.ComboBox cboRestoreSavedConfig;
        private System.Windows.Forms.Button btnRestorSavedConfig;
        private System.Windows.Forms.Label lblBackUpMemory;
        private System.Windows.Forms.TextBox txtBackupPath;
        private System.Windows.Forms.Button btnBackUpMemory;
        private System.Windows.Forms.Button btnReboot;
        private System.Windows.Forms.Button btnClearBuffer;
        private System.Windows.Forms.Button btnLocate;
        private System.Windows.Forms.Label lblPreferedLanguage;
        private System.Windows.Forms.Label lblStatusLine1;
        private System.Windows.Forms.TextBox txbLine1;
        private System.Windows.Forms.Label lblStatusLine2;
        private System.Windows.Forms.TextBox txbLine2;
        private System.Windows.Forms.Label lblPc1;
        private System.Windows.Forms.TextBox txbPc1;
        private System.Windows.Forms.Label lblPc2;
        private System.Windows.Forms.TextBox txbPc2;
        private System.Windows.Forms.Label lblUnitName;
        private System.Windows.Forms.TextBox txbUnitName;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.TextBox txbOwner;
        private System.Windows.Forms.Label lblStatusPower;
        private System.Windows.Forms.TextBox txbPower;
        private System.Windows.Forms.Label lblStatusBattery;
        private System.Windows.Forms.TextBox txbBattery;
        private System.Windows.Forms.Label lblStatusPrinter;
        private System.Windows.Forms.TextBox txbPrinter;
        private System.Windows.Forms.CheckBox chkEnableVirtualPorts;
        private System.Windows.Forms.ListBox lstSerialNumbers;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ComboBox cboComPort;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Timer timer1;
        private QuasaVio.FormChangedComponent formChangedComponent;
    }
}
