namespace NetworkSettings
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.ts = new System.Windows.Forms.ToolStrip();
            this.lblPort = new System.Windows.Forms.ToolStripLabel();
            this.cbPort = new System.Windows.Forms.ToolStripComboBox();
            this.lblBaud = new System.Windows.Forms.ToolStripLabel();
            this.cbBaud = new System.Windows.Forms.ToolStripComboBox();
            this.butFindFU = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ssBot = new System.Windows.Forms.StatusStrip();
            this.tsInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsEmpty = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.butReadNetwork = new System.Windows.Forms.Button();
            this.butSaveNetwork = new System.Windows.Forms.Button();
            this.chDHCP = new System.Windows.Forms.CheckBox();
            this.tbIP = new NetworkSettings.TextBoxIP();
            this.tbNetMask = new NetworkSettings.TextBoxIP();
            this.tbDNS = new NetworkSettings.TextBoxIP();
            this.tbGateWay = new NetworkSettings.TextBoxIP();
            this.tab = new System.Windows.Forms.TabControl();
            this.tpZfp = new System.Windows.Forms.TabPage();
            this.butLanDiagnostics = new System.Windows.Forms.Button();
            this.lblZfpSeconds = new System.Windows.Forms.Label();
            this.nudIdleTo = new System.Windows.Forms.NumericUpDown();
            this.lblZfpSocketTimeout = new System.Windows.Forms.Label();
            this.lblZfpCommunicationType = new System.Windows.Forms.Label();
            this.rbWifi = new System.Windows.Forms.RadioButton();
            this.rbLan = new System.Windows.Forms.RadioButton();
            this.tbZfpPass = new System.Windows.Forms.TextBox();
            this.butLoadZfp = new System.Windows.Forms.Button();
            this.butSaveZfp = new System.Windows.Forms.Button();
            this.chEnableZfp = new System.Windows.Forms.CheckBox();
            this.lblZfpLanWifi = new System.Windows.Forms.Label();
            this.tpNetwork = new System.Windows.Forms.TabPage();
            this.tbMacAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbTcpPort = new System.Windows.Forms.TextBox();
            this.lblTcpPort = new System.Windows.Forms.Label();
            this.tpWifi = new System.Windows.Forms.TabPage();
            this.butWifiDiagnostics = new System.Windows.Forms.Button();
            this.butScanWifi = new System.Windows.Forms.Button();
            this.butReadWifi = new System.Windows.Forms.Button();
            this.butSaveWifi = new System.Windows.Forms.Button();
            this.tbWifiPass = new System.Windows.Forms.TextBox();
            this.lblWifiPass = new System.Windows.Forms.Label();
            this.tbWifiSSID = new System.Windows.Forms.TextBox();
            this.lblWifiNet = new System.Windows.Forms.Label();
            this.tpBT = new System.Windows.Forms.TabPage();
            this.butBluetoothDiagnostics = new System.Windows.Forms.Button();
            this.butBluetoothDelPairedDevs = new System.Windows.Forms.Button();
            this.butReadBluetoothSettings = new System.Windows.Forms.Button();
            this.butSaveBluetoothSettings = new System.Windows.Forms.Button();
            this.tbBluetoothPass = new System.Windows.Forms.TextBox();
            this.chEnableBluetooth = new System.Windows.Forms.CheckBox();
            this.lblBTpass = new System.Windows.Forms.Label();
            this.ts.SuspendLayout();
            this.ssBot.SuspendLayout();
            this.tab.SuspendLayout();
            this.tpZfp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIdleTo)).BeginInit();
            this.tpNetwork.SuspendLayout();
            this.tpWifi.SuspendLayout();
            this.tpBT.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPort,
            this.cbPort,
            this.lblBaud,
            this.cbBaud,
            this.butFindFU,
            this.toolStripSeparator1});
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(491, 25);
            this.ts.TabIndex = 0;
            this.ts.Text = "ts";
            // 
            // lblPort
            // 
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(35, 22);
            this.lblPort.Text = "Порт";
            // 
            // cbPort
            // 
            this.cbPort.Name = "cbPort";
            this.cbPort.Size = new System.Drawing.Size(75, 25);
            // 
            // lblBaud
            // 
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(53, 22);
            this.lblBaud.Text = "Скорост";
            // 
            // cbBaud
            // 
            this.cbBaud.Name = "cbBaud";
            this.cbBaud.Size = new System.Drawing.Size(75, 25);
            // 
            // butFindFU
            // 
            this.butFindFU.Image = global::NetworkSettings.Properties.Resources.view;
            this.butFindFU.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butFindFU.Name = "butFindFU";
            this.butFindFU.Size = new System.Drawing.Size(72, 22);
            this.butFindFU.Text = "Търсене";
            this.butFindFU.Click += new System.EventHandler(this.butFindFU_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ssBot
            // 
            this.ssBot.AutoSize = false;
            this.ssBot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsInfo,
            this.tsEmpty,
            this.tsVer});
            this.ssBot.Location = new System.Drawing.Point(0, 234);
            this.ssBot.Name = "ssBot";
            this.ssBot.Size = new System.Drawing.Size(491, 30);
            this.ssBot.TabIndex = 6;
            // 
            // tsInfo
            // 
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(0, 25);
            this.tsInfo.Click += new System.EventHandler(this.tsInfo_Click);
            // 
            // tsEmpty
            // 
            this.tsEmpty.Name = "tsEmpty";
            this.tsEmpty.Size = new System.Drawing.Size(459, 25);
            this.tsEmpty.Spring = true;
            // 
            // tsVer
            // 
            this.tsVer.Name = "tsVer";
            this.tsVer.Size = new System.Drawing.Size(17, 25);
            this.tsVer.Text = "В.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "IP";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Netmask";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "DNS";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Gateway";
            // 
            // butReadNetwork
            // 
            this.butReadNetwork.Location = new System.Drawing.Point(305, 139);
            this.butReadNetwork.Name = "butReadNetwork";
            this.butReadNetwork.Size = new System.Drawing.Size(66, 23);
            this.butReadNetwork.TabIndex = 1;
            this.butReadNetwork.Text = "Четене";
            this.butReadNetwork.UseVisualStyleBackColor = true;
            this.butReadNetwork.Click += new System.EventHandler(this.butRead_Click);
            // 
            // butSaveNetwork
            // 
            this.butSaveNetwork.Enabled = false;
            this.butSaveNetwork.Location = new System.Drawing.Point(391, 139);
            this.butSaveNetwork.Name = "butSaveNetwork";
            this.butSaveNetwork.Size = new System.Drawing.Size(66, 23);
            this.butSaveNetwork.TabIndex = 7;
            this.butSaveNetwork.Text = "Запис";
            this.butSaveNetwork.UseVisualStyleBackColor = true;
            this.butSaveNetwork.Click += new System.EventHandler(this.butSave_Click);
            // 
            // chDHCP
            // 
            this.chDHCP.AutoSize = true;
            this.chDHCP.Enabled = false;
            this.chDHCP.Location = new System.Drawing.Point(106, 8);
            this.chDHCP.Name = "chDHCP";
            this.chDHCP.Size = new System.Drawing.Size(94, 17);
            this.chDHCP.TabIndex = 6;
            this.chDHCP.Text = "DHCP клиент";
            this.chDHCP.UseVisualStyleBackColor = true;
            // 
            // tbIP
            // 
            this.tbIP.Enabled = false;
            this.tbIP.Location = new System.Drawing.Point(102, 31);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(179, 27);
            this.tbIP.TabIndex = 2;
            // 
            // tbNetMask
            // 
            this.tbNetMask.Enabled = false;
            this.tbNetMask.Location = new System.Drawing.Point(102, 58);
            this.tbNetMask.Name = "tbNetMask";
            this.tbNetMask.Size = new System.Drawing.Size(179, 27);
            this.tbNetMask.TabIndex = 3;
            // 
            // tbDNS
            // 
            this.tbDNS.Enabled = false;
            this.tbDNS.Location = new System.Drawing.Point(102, 84);
            this.tbDNS.Name = "tbDNS";
            this.tbDNS.Size = new System.Drawing.Size(179, 27);
            this.tbDNS.TabIndex = 4;
            // 
            // tbGateWay
            // 
            this.tbGateWay.Enabled = false;
            this.tbGateWay.Location = new System.Drawing.Point(102, 110);
            this.tbGateWay.Name = "tbGateWay";
            this.tbGateWay.Size = new System.Drawing.Size(179, 27);
            this.tbGateWay.TabIndex = 5;
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Controls.Add(this.tpZfp);
            this.tab.Controls.Add(this.tpNetwork);
            this.tab.Controls.Add(this.tpWifi);
            this.tab.Controls.Add(this.tpBT);
            this.tab.Location = new System.Drawing.Point(0, 28);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(491, 203);
            this.tab.TabIndex = 15;
            // 
            // tpZfp
            // 
            this.tpZfp.Controls.Add(this.butLanDiagnostics);
            this.tpZfp.Controls.Add(this.lblZfpSeconds);
            this.tpZfp.Controls.Add(this.nudIdleTo);
            this.tpZfp.Controls.Add(this.lblZfpSocketTimeout);
            this.tpZfp.Controls.Add(this.lblZfpCommunicationType);
            this.tpZfp.Controls.Add(this.rbWifi);
            this.tpZfp.Controls.Add(this.rbLan);
            this.tpZfp.Controls.Add(this.tbZfpPass);
            this.tpZfp.Controls.Add(this.butLoadZfp);
            this.tpZfp.Controls.Add(this.butSaveZfp);
            this.tpZfp.Controls.Add(this.chEnableZfp);
            this.tpZfp.Controls.Add(this.lblZfpLanWifi);
            this.tpZfp.Location = new System.Drawing.Point(4, 22);
            this.tpZfp.Name = "tpZfp";
            this.tpZfp.Size = new System.Drawing.Size(483, 177);
            this.tpZfp.TabIndex = 0;
            this.tpZfp.Text = "ZFP настройки";
            this.tpZfp.UseVisualStyleBackColor = true;
            // 
            // butLanDiagnostics
            // 
            this.butLanDiagnostics.Enabled = false;
            this.butLanDiagnostics.Location = new System.Drawing.Point(188, 140);
            this.butLanDiagnostics.Name = "butLanDiagnostics";
            this.butLanDiagnostics.Size = new System.Drawing.Size(108, 23);
            this.butLanDiagnostics.TabIndex = 21;
            this.butLanDiagnostics.Text = "Диагностика LAN";
            this.butLanDiagnostics.UseVisualStyleBackColor = true;
            this.butLanDiagnostics.Click += new System.EventHandler(this.butLanDiagnostics_Click);
            // 
            // lblZfpSeconds
            // 
            this.lblZfpSeconds.AutoSize = true;
            this.lblZfpSeconds.Location = new System.Drawing.Point(263, 84);
            this.lblZfpSeconds.Name = "lblZfpSeconds";
            this.lblZfpSeconds.Size = new System.Drawing.Size(49, 13);
            this.lblZfpSeconds.TabIndex = 20;
            this.lblZfpSeconds.Text = "Секунди";
            // 
            // nudIdleTo
            // 
            this.nudIdleTo.Enabled = false;
            this.nudIdleTo.Location = new System.Drawing.Point(188, 82);
            this.nudIdleTo.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.nudIdleTo.Name = "nudIdleTo";
            this.nudIdleTo.Size = new System.Drawing.Size(69, 20);
            this.nudIdleTo.TabIndex = 19;
            this.nudIdleTo.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // lblZfpSocketTimeout
            // 
            this.lblZfpSocketTimeout.AutoSize = true;
            this.lblZfpSocketTimeout.Location = new System.Drawing.Point(40, 84);
            this.lblZfpSocketTimeout.Name = "lblZfpSocketTimeout";
            this.lblZfpSocketTimeout.Size = new System.Drawing.Size(138, 13);
            this.lblZfpSocketTimeout.TabIndex = 18;
            this.lblZfpSocketTimeout.Text = "Затваряне на socket след";
            // 
            // lblZfpCommunicationType
            // 
            this.lblZfpCommunicationType.AutoSize = true;
            this.lblZfpCommunicationType.Location = new System.Drawing.Point(40, 57);
            this.lblZfpCommunicationType.Name = "lblZfpCommunicationType";
            this.lblZfpCommunicationType.Size = new System.Drawing.Size(96, 13);
            this.lblZfpCommunicationType.TabIndex = 17;
            this.lblZfpCommunicationType.Text = "Вид комуникация";
            // 
            // rbWifi
            // 
            this.rbWifi.AutoSize = true;
            this.rbWifi.Enabled = false;
            this.rbWifi.Location = new System.Drawing.Point(253, 56);
            this.rbWifi.Name = "rbWifi";
            this.rbWifi.Size = new System.Drawing.Size(43, 17);
            this.rbWifi.TabIndex = 16;
            this.rbWifi.Text = "Wifi";
            this.rbWifi.UseVisualStyleBackColor = true;
            // 
            // rbLan
            // 
            this.rbLan.AutoSize = true;
            this.rbLan.Enabled = false;
            this.rbLan.Location = new System.Drawing.Point(188, 56);
            this.rbLan.Name = "rbLan";
            this.rbLan.Size = new System.Drawing.Size(46, 17);
            this.rbLan.TabIndex = 15;
            this.rbLan.Text = "LAN";
            this.rbLan.UseVisualStyleBackColor = true;
            // 
            // tbZfpPass
            // 
            this.tbZfpPass.Enabled = false;
            this.tbZfpPass.Location = new System.Drawing.Point(188, 26);
            this.tbZfpPass.Name = "tbZfpPass";
            this.tbZfpPass.Size = new System.Drawing.Size(155, 20);
            this.tbZfpPass.TabIndex = 14;
            // 
            // butLoadZfp
            // 
            this.butLoadZfp.Location = new System.Drawing.Point(314, 140);
            this.butLoadZfp.Name = "butLoadZfp";
            this.butLoadZfp.Size = new System.Drawing.Size(66, 23);
            this.butLoadZfp.TabIndex = 12;
            this.butLoadZfp.Text = "Четене";
            this.butLoadZfp.UseVisualStyleBackColor = true;
            this.butLoadZfp.Click += new System.EventHandler(this.butLoadZfp_Click);
            // 
            // butSaveZfp
            // 
            this.butSaveZfp.Enabled = false;
            this.butSaveZfp.Location = new System.Drawing.Point(393, 140);
            this.butSaveZfp.Name = "butSaveZfp";
            this.butSaveZfp.Size = new System.Drawing.Size(66, 23);
            this.butSaveZfp.TabIndex = 13;
            this.butSaveZfp.Text = "Запис";
            this.butSaveZfp.UseVisualStyleBackColor = true;
            this.butSaveZfp.Click += new System.EventHandler(this.butSaveZfp_Click);
            // 
            // chEnableZfp
            // 
            this.chEnableZfp.AutoSize = true;
            this.chEnableZfp.Enabled = false;
            this.chEnableZfp.Location = new System.Drawing.Point(188, 111);
            this.chEnableZfp.Name = "chEnableZfp";
            this.chEnableZfp.Size = new System.Drawing.Size(214, 17);
            this.chEnableZfp.TabIndex = 10;
            this.chEnableZfp.Text = "Разреши комуникация по LAN / WIFI";
            this.chEnableZfp.UseVisualStyleBackColor = true;
            // 
            // lblZfpLanWifi
            // 
            this.lblZfpLanWifi.AutoSize = true;
            this.lblZfpLanWifi.Location = new System.Drawing.Point(40, 29);
            this.lblZfpLanWifi.Name = "lblZfpLanWifi";
            this.lblZfpLanWifi.Size = new System.Drawing.Size(101, 13);
            this.lblZfpLanWifi.TabIndex = 11;
            this.lblZfpLanWifi.Text = "LAN / WIFI парола";
            // 
            // tpNetwork
            // 
            this.tpNetwork.Controls.Add(this.tbMacAddress);
            this.tpNetwork.Controls.Add(this.label5);
            this.tpNetwork.Controls.Add(this.tbTcpPort);
            this.tpNetwork.Controls.Add(this.lblTcpPort);
            this.tpNetwork.Controls.Add(this.chDHCP);
            this.tpNetwork.Controls.Add(this.label1);
            this.tpNetwork.Controls.Add(this.label2);
            this.tpNetwork.Controls.Add(this.label3);
            this.tpNetwork.Controls.Add(this.label4);
            this.tpNetwork.Controls.Add(this.butReadNetwork);
            this.tpNetwork.Controls.Add(this.butSaveNetwork);
            this.tpNetwork.Controls.Add(this.tbGateWay);
            this.tpNetwork.Controls.Add(this.tbDNS);
            this.tpNetwork.Controls.Add(this.tbNetMask);
            this.tpNetwork.Controls.Add(this.tbIP);
            this.tpNetwork.Location = new System.Drawing.Point(4, 22);
            this.tpNetwork.Name = "tpNetwork";
            this.tpNetwork.Size = new System.Drawing.Size(483, 177);
            this.tpNetwork.TabIndex = 0;
            this.tpNetwork.Text = "Мрежови настройки";
            this.tpNetwork.UseVisualStyleBackColor = true;
            // 
            // tbMacAddress
            // 
            this.tbMacAddress.Enabled = false;
            this.tbMacAddress.Location = new System.Drawing.Point(121, 141);
            this.tbMacAddress.MaxLength = 12;
            this.tbMacAddress.Name = "tbMacAddress";
            this.tbMacAddress.Size = new System.Drawing.Size(155, 20);
            this.tbMacAddress.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "MAC address";
            // 
            // tbTcpPort
            // 
            this.tbTcpPort.Enabled = false;
            this.tbTcpPort.Location = new System.Drawing.Point(367, 46);
            this.tbTcpPort.MaxLength = 5;
            this.tbTcpPort.Name = "tbTcpPort";
            this.tbTcpPort.ReadOnly = true;
            this.tbTcpPort.Size = new System.Drawing.Size(90, 20);
            this.tbTcpPort.TabIndex = 16;
            this.tbTcpPort.Text = "8000";
            // 
            // lblTcpPort
            // 
            this.lblTcpPort.AutoSize = true;
            this.lblTcpPort.Location = new System.Drawing.Point(310, 49);
            this.lblTcpPort.Name = "lblTcpPort";
            this.lblTcpPort.Size = new System.Drawing.Size(50, 13);
            this.lblTcpPort.TabIndex = 15;
            this.lblTcpPort.Text = "TCP Port";
            // 
            // tpWifi
            // 
            this.tpWifi.Controls.Add(this.butWifiDiagnostics);
            this.tpWifi.Controls.Add(this.butScanWifi);
            this.tpWifi.Controls.Add(this.butReadWifi);
            this.tpWifi.Controls.Add(this.butSaveWifi);
            this.tpWifi.Controls.Add(this.tbWifiPass);
            this.tpWifi.Controls.Add(this.lblWifiPass);
            this.tpWifi.Controls.Add(this.tbWifiSSID);
            this.tpWifi.Controls.Add(this.lblWifiNet);
            this.tpWifi.Location = new System.Drawing.Point(4, 22);
            this.tpWifi.Name = "tpWifi";
            this.tpWifi.Padding = new System.Windows.Forms.Padding(3);
            this.tpWifi.Size = new System.Drawing.Size(483, 177);
            this.tpWifi.TabIndex = 1;
            this.tpWifi.Text = "WIFI настройки";
            this.tpWifi.UseVisualStyleBackColor = true;
            // 
            // butWifiDiagnostics
            // 
            this.butWifiDiagnostics.Enabled = false;
            this.butWifiDiagnostics.Location = new System.Drawing.Point(159, 106);
            this.butWifiDiagnostics.Name = "butWifiDiagnostics";
            this.butWifiDiagnostics.Size = new System.Drawing.Size(91, 23);
            this.butWifiDiagnostics.TabIndex = 34;
            this.butWifiDiagnostics.Text = "Диагностика";
            this.butWifiDiagnostics.UseVisualStyleBackColor = true;
            this.butWifiDiagnostics.Click += new System.EventHandler(this.butWifiDiagnostics_Click);
            // 
            // butScanWifi
            // 
            this.butScanWifi.Enabled = false;
            this.butScanWifi.Location = new System.Drawing.Point(57, 106);
            this.butScanWifi.Name = "butScanWifi";
            this.butScanWifi.Size = new System.Drawing.Size(91, 23);
            this.butScanWifi.TabIndex = 33;
            this.butScanWifi.Text = "Сканиране";
            this.butScanWifi.UseVisualStyleBackColor = true;
            this.butScanWifi.Click += new System.EventHandler(this.butScanWifi_Click);
            // 
            // butReadWifi
            // 
            this.butReadWifi.Location = new System.Drawing.Point(264, 106);
            this.butReadWifi.Name = "butReadWifi";
            this.butReadWifi.Size = new System.Drawing.Size(66, 23);
            this.butReadWifi.TabIndex = 31;
            this.butReadWifi.Text = "Четене";
            this.butReadWifi.UseVisualStyleBackColor = true;
            this.butReadWifi.Click += new System.EventHandler(this.butReadWifi_Click);
            // 
            // butSaveWifi
            // 
            this.butSaveWifi.Enabled = false;
            this.butSaveWifi.Location = new System.Drawing.Point(350, 106);
            this.butSaveWifi.Name = "butSaveWifi";
            this.butSaveWifi.Size = new System.Drawing.Size(66, 23);
            this.butSaveWifi.TabIndex = 32;
            this.butSaveWifi.Text = "Запис";
            this.butSaveWifi.UseVisualStyleBackColor = true;
            this.butSaveWifi.Click += new System.EventHandler(this.butSaveWifi_Click);
            // 
            // tbWifiPass
            // 
            this.tbWifiPass.Enabled = false;
            this.tbWifiPass.Location = new System.Drawing.Point(159, 74);
            this.tbWifiPass.MaxLength = 50;
            this.tbWifiPass.Name = "tbWifiPass";
            this.tbWifiPass.Size = new System.Drawing.Size(257, 20);
            this.tbWifiPass.TabIndex = 30;
            // 
            // lblWifiPass
            // 
            this.lblWifiPass.AutoSize = true;
            this.lblWifiPass.Location = new System.Drawing.Point(54, 77);
            this.lblWifiPass.Name = "lblWifiPass";
            this.lblWifiPass.Size = new System.Drawing.Size(71, 13);
            this.lblWifiPass.TabIndex = 29;
            this.lblWifiPass.Text = "WIFI Парола";
            // 
            // tbWifiSSID
            // 
            this.tbWifiSSID.Enabled = false;
            this.tbWifiSSID.Location = new System.Drawing.Point(159, 48);
            this.tbWifiSSID.MaxLength = 50;
            this.tbWifiSSID.Name = "tbWifiSSID";
            this.tbWifiSSID.Size = new System.Drawing.Size(257, 20);
            this.tbWifiSSID.TabIndex = 28;
            // 
            // lblWifiNet
            // 
            this.lblWifiNet.AutoSize = true;
            this.lblWifiNet.Location = new System.Drawing.Point(54, 51);
            this.lblWifiNet.Name = "lblWifiNet";
            this.lblWifiNet.Size = new System.Drawing.Size(102, 13);
            this.lblWifiNet.TabIndex = 27;
            this.lblWifiNet.Text = "WIFI Мрежа (SSID)";
            // 
            // tpBT
            // 
            this.tpBT.Controls.Add(this.butBluetoothDiagnostics);
            this.tpBT.Controls.Add(this.butBluetoothDelPairedDevs);
            this.tpBT.Controls.Add(this.butReadBluetoothSettings);
            this.tpBT.Controls.Add(this.butSaveBluetoothSettings);
            this.tpBT.Controls.Add(this.tbBluetoothPass);
            this.tpBT.Controls.Add(this.chEnableBluetooth);
            this.tpBT.Controls.Add(this.lblBTpass);
            this.tpBT.Location = new System.Drawing.Point(4, 22);
            this.tpBT.Name = "tpBT";
            this.tpBT.Padding = new System.Windows.Forms.Padding(3);
            this.tpBT.Size = new System.Drawing.Size(483, 177);
            this.tpBT.TabIndex = 2;
            this.tpBT.Text = "Bluetooth настройки";
            this.tpBT.UseVisualStyleBackColor = true;
            // 
            // butBluetoothDiagnostics
            // 
            this.butBluetoothDiagnostics.Enabled = false;
            this.butBluetoothDiagnostics.Location = new System.Drawing.Point(327, 43);
            this.butBluetoothDiagnostics.Name = "butBluetoothDiagnostics";
            this.butBluetoothDiagnostics.Size = new System.Drawing.Size(108, 23);
            this.butBluetoothDiagnostics.TabIndex = 37;
            this.butBluetoothDiagnostics.Text = "Диагностика";
            this.butBluetoothDiagnostics.UseVisualStyleBackColor = true;
            this.butBluetoothDiagnostics.Click += new System.EventHandler(this.butBluetoothDiagnostics_Click);
            // 
            // butBluetoothDelPairedDevs
            // 
            this.butBluetoothDelPairedDevs.Enabled = false;
            this.butBluetoothDelPairedDevs.Location = new System.Drawing.Point(50, 106);
            this.butBluetoothDelPairedDevs.Name = "butBluetoothDelPairedDevs";
            this.butBluetoothDelPairedDevs.Size = new System.Drawing.Size(213, 23);
            this.butBluetoothDelPairedDevs.TabIndex = 36;
            this.butBluetoothDelPairedDevs.Text = "Изтриване на сдвоените устройства";
            this.butBluetoothDelPairedDevs.UseVisualStyleBackColor = true;
            this.butBluetoothDelPairedDevs.Click += new System.EventHandler(this.butDelBluetoothPairedDevs_Click);
            // 
            // butReadBluetoothSettings
            // 
            this.butReadBluetoothSettings.Location = new System.Drawing.Point(283, 106);
            this.butReadBluetoothSettings.Name = "butReadBluetoothSettings";
            this.butReadBluetoothSettings.Size = new System.Drawing.Size(66, 23);
            this.butReadBluetoothSettings.TabIndex = 34;
            this.butReadBluetoothSettings.Text = "Четене";
            this.butReadBluetoothSettings.UseVisualStyleBackColor = true;
            this.butReadBluetoothSettings.Click += new System.EventHandler(this.butReadBluetoothSettings_Click);
            // 
            // butSaveBluetoothSettings
            // 
            this.butSaveBluetoothSettings.Enabled = false;
            this.butSaveBluetoothSettings.Location = new System.Drawing.Point(366, 106);
            this.butSaveBluetoothSettings.Name = "butSaveBluetoothSettings";
            this.butSaveBluetoothSettings.Size = new System.Drawing.Size(66, 23);
            this.butSaveBluetoothSettings.TabIndex = 35;
            this.butSaveBluetoothSettings.Text = "Запис";
            this.butSaveBluetoothSettings.UseVisualStyleBackColor = true;
            this.butSaveBluetoothSettings.Click += new System.EventHandler(this.butSaveBluetoothSettings_Click);
            // 
            // tbBluetoothPass
            // 
            this.tbBluetoothPass.Enabled = false;
            this.tbBluetoothPass.Location = new System.Drawing.Point(149, 45);
            this.tbBluetoothPass.MaxLength = 8;
            this.tbBluetoothPass.Name = "tbBluetoothPass";
            this.tbBluetoothPass.Size = new System.Drawing.Size(155, 20);
            this.tbBluetoothPass.TabIndex = 17;
            // 
            // chEnableBluetooth
            // 
            this.chEnableBluetooth.AutoSize = true;
            this.chEnableBluetooth.Enabled = false;
            this.chEnableBluetooth.Location = new System.Drawing.Point(149, 73);
            this.chEnableBluetooth.Name = "chEnableBluetooth";
            this.chEnableBluetooth.Size = new System.Drawing.Size(204, 17);
            this.chEnableBluetooth.TabIndex = 15;
            this.chEnableBluetooth.Text = "Разреши комуникация по Bluetooth";
            this.chEnableBluetooth.UseVisualStyleBackColor = true;
            // 
            // lblBTpass
            // 
            this.lblBTpass.AutoSize = true;
            this.lblBTpass.Location = new System.Drawing.Point(52, 48);
            this.lblBTpass.Name = "lblBTpass";
            this.lblBTpass.Size = new System.Drawing.Size(91, 13);
            this.lblBTpass.TabIndex = 16;
            this.lblBTpass.Text = "Bluetooth парола";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 264);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.ssBot);
            this.Controls.Add(this.ts);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Мрежова и Bluetooth настройка на ФУ \'2019";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ssBot.ResumeLayout(false);
            this.ssBot.PerformLayout();
            this.tab.ResumeLayout(false);
            this.tpZfp.ResumeLayout(false);
            this.tpZfp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIdleTo)).EndInit();
            this.tpNetwork.ResumeLayout(false);
            this.tpNetwork.PerformLayout();
            this.tpWifi.ResumeLayout(false);
            this.tpWifi.PerformLayout();
            this.tpBT.ResumeLayout(false);
            this.tpBT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripLabel lblPort;
        private System.Windows.Forms.ToolStripComboBox cbPort;
        private System.Windows.Forms.ToolStripLabel lblBaud;
        private System.Windows.Forms.ToolStripComboBox cbBaud;
        private System.Windows.Forms.ToolStripButton butFindFU;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.StatusStrip ssBot;
        private System.Windows.Forms.ToolStripStatusLabel tsInfo;
        private System.Windows.Forms.ToolStripStatusLabel tsVer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripStatusLabel tsEmpty;
        private System.Windows.Forms.Button butReadNetwork;
        private System.Windows.Forms.Button butSaveNetwork;
        private System.Windows.Forms.CheckBox chDHCP;
        private TextBoxIP tbIP;
        private TextBoxIP tbNetMask;
        private TextBoxIP tbDNS;
        private TextBoxIP tbGateWay;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tpNetwork;
        private System.Windows.Forms.TabPage tpZfp;
        private System.Windows.Forms.CheckBox chEnableZfp;
        private System.Windows.Forms.Label lblZfpLanWifi;
        private System.Windows.Forms.Button butLoadZfp;
        private System.Windows.Forms.Button butSaveZfp;
        private System.Windows.Forms.TextBox tbZfpPass;
        private System.Windows.Forms.TabPage tpWifi;
        private System.Windows.Forms.Button butReadWifi;
        private System.Windows.Forms.Button butSaveWifi;
        private System.Windows.Forms.TextBox tbWifiPass;
        private System.Windows.Forms.Label lblWifiPass;
        private System.Windows.Forms.TextBox tbWifiSSID;
        private System.Windows.Forms.Label lblWifiNet;
        private System.Windows.Forms.Button butScanWifi;
        private System.Windows.Forms.RadioButton rbWifi;
        private System.Windows.Forms.RadioButton rbLan;
        private System.Windows.Forms.Label lblZfpCommunicationType;
        private System.Windows.Forms.Label lblZfpSocketTimeout;
        private System.Windows.Forms.Label lblZfpSeconds;
        private System.Windows.Forms.NumericUpDown nudIdleTo;
        private System.Windows.Forms.TabPage tpBT;
        private System.Windows.Forms.TextBox tbBluetoothPass;
        private System.Windows.Forms.CheckBox chEnableBluetooth;
        private System.Windows.Forms.Label lblBTpass;
        private System.Windows.Forms.Button butBluetoothDelPairedDevs;
        private System.Windows.Forms.Button butReadBluetoothSettings;
        private System.Windows.Forms.Button butSaveBluetoothSettings;
        private System.Windows.Forms.Label lblTcpPort;
        private System.Windows.Forms.TextBox tbTcpPort;
        private System.Windows.Forms.Button butWifiDiagnostics;
        private System.Windows.Forms.Button butBluetoothDiagnostics;
        private System.Windows.Forms.Button butLanDiagnostics;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbMacAddress;

    }
}
