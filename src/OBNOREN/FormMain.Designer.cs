namespace OBNOREN
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFile1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFile2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiI2c = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tssJig1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSetI2cSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetMonInterval = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJigLibVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReadReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWriteReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSwReset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetI2cAddr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonitoring = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTouch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPercent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPercentOneCh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMfm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.tssMon1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiMonLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPerDataFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetAvgCnt = new System.Windows.Forms.ToolStripMenuItem();
            this.tscbAvgCnt = new System.Windows.Forms.ToolStripComboBox();
            this.tsmiTest = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBist = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBist60730 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCurrentTest = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJalroRelWmTest = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbtnConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDisconnect = new System.Windows.Forms.ToolStripButton();
            this.tsbtnVdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnI2c = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClear = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveFile = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReadReg = new System.Windows.Forms.ToolStripButton();
            this.tsbtnWriteReg = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTouch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPercent = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMfm = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraph = new System.Windows.Forms.ToolStripButton();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_ID = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_Port = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.tmrHwStat = new System.Windows.Forms.Timer(this.components);
            this.tmrPacketProc = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ofdRegister = new System.Windows.Forms.OpenFileDialog();
            this.sfdRegister = new System.Windows.Forms.SaveFileDialog();
            this.gbRegister = new System.Windows.Forms.GroupBox();
            this.dgvRegister = new System.Windows.Forms.DataGridView();
            this.lblRegName = new System.Windows.Forms.Label();
            this.chkBit7 = new System.Windows.Forms.CheckBox();
            this.chkBit6 = new System.Windows.Forms.CheckBox();
            this.chkBit5 = new System.Windows.Forms.CheckBox();
            this.chkBit4 = new System.Windows.Forms.CheckBox();
            this.chkBit3 = new System.Windows.Forms.CheckBox();
            this.chkBit2 = new System.Windows.Forms.CheckBox();
            this.chkBit1 = new System.Windows.Forms.CheckBox();
            this.chkBit0 = new System.Windows.Forms.CheckBox();
            this.gbSingleRegister = new System.Windows.Forms.GroupBox();
            this.dgvSingleRegister = new System.Windows.Forms.DataGridView();
            this.btnReadSingleReg = new System.Windows.Forms.Button();
            this.btnWriteSingleReg = new System.Windows.Forms.Button();
            this.dgvTouchStatus = new System.Windows.Forms.DataGridView();
            this.gbLock = new System.Windows.Forms.GroupBox();
            this.mtglRegLock = new MetroFramework.Controls.MetroToggle();
            this.mtglDreadLock = new MetroFramework.Controls.MetroToggle();
            this.mtglBistLock = new MetroFramework.Controls.MetroToggle();
            this.btnSetLock = new System.Windows.Forms.Button();
            this.gbSelections = new System.Windows.Forms.GroupBox();
            this.tcRegister = new System.Windows.Forms.TabControl();
            this.tpAlarm = new System.Windows.Forms.TabPage();
            this.pnlAlrams = new System.Windows.Forms.Panel();
            this.lblExpTimeOpt = new System.Windows.Forms.Label();
            this.cbbExpTimeOpt = new System.Windows.Forms.ComboBox();
            this.lblCalHoldTime = new System.Windows.Forms.Label();
            this.cbbCalHoldTime = new System.Windows.Forms.ComboBox();
            this.lblResOpt = new System.Windows.Forms.Label();
            this.cbbResOpt = new System.Windows.Forms.ComboBox();
            this.lblExpTime = new System.Windows.Forms.Label();
            this.clstExpChSel = new System.Windows.Forms.CheckedListBox();
            this.chkExpAllChSel = new System.Windows.Forms.CheckBox();
            this.mtglDtReset = new MetroFramework.Controls.MetroToggle();
            this.pnlDtReset = new System.Windows.Forms.Panel();
            this.lblResetPeriod = new System.Windows.Forms.Label();
            this.cbbResetPeriod = new System.Windows.Forms.ComboBox();
            this.lblDtrTpLimit = new System.Windows.Forms.Label();
            this.nudDtrTpLimit = new System.Windows.Forms.NumericUpDown();
            this.lblDtrTpLimt = new System.Windows.Forms.Label();
            this.chkAclrOpt = new System.Windows.Forms.CheckBox();
            this.btnClearAlarm = new System.Windows.Forms.Button();
            this.btnBist = new System.Windows.Forms.Button();
            this.tpSensitivity = new System.Windows.Forms.TabPage();
            this.pnlSensitivity = new System.Windows.Forms.Panel();
            this.dgvSensitivity = new System.Windows.Forms.DataGridView();
            this.cbbSensitivity = new System.Windows.Forms.ComboBox();
            this.nudSensitivity = new System.Windows.Forms.NumericUpDown();
            this.btnSetAlarmOpt = new System.Windows.Forms.Button();
            this.btnReadAlarmOpt = new System.Windows.Forms.Button();
            this.colRegAddr0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegValue0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegAddr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegValue1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegAddr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegAddr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegValue3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegAddr4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegValue4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegAddr5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegValue5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSingleAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSingleValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTouchCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTouchPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSensCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSensThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msMain.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.gbRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).BeginInit();
            this.gbSingleRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSingleRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchStatus)).BeginInit();
            this.gbLock.SuspendLayout();
            this.gbSelections.SuspendLayout();
            this.tcRegister.SuspendLayout();
            this.tpAlarm.SuspendLayout();
            this.pnlAlrams.SuspendLayout();
            this.pnlDtReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDtrTpLimit)).BeginInit();
            this.tpSensitivity.SuspendLayout();
            this.pnlSensitivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivity)).BeginInit();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiJig,
            this.tsmiRegister,
            this.tsmiMonitoring,
            this.tsmiTest,
            this.tsmiHelp});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(1010, 24);
            this.msMain.TabIndex = 0;
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnect,
            this.tsmiDisconnect,
            this.tssFile1,
            this.tsmiOpenFile,
            this.tsmiSaveFile,
            this.tssFile2,
            this.tsmiLogout,
            this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Text = "File";
            // 
            // tsmiConnect
            // 
            this.tsmiConnect.Name = "tsmiConnect";
            this.tsmiConnect.Text = "Connect";
            this.tsmiConnect.Click += new System.EventHandler(this.tsbtnConnect_Click);
            // 
            // tsmiDisconnect
            // 
            this.tsmiDisconnect.Name = "tsmiDisconnect";
            this.tsmiDisconnect.Text = "Disconnect";
            this.tsmiDisconnect.Click += new System.EventHandler(this.tsbtnDisconnect_Click);
            // 
            // tssFile1
            // 
            this.tssFile1.Name = "tssFile1";
            // 
            // tsmiOpenFile
            // 
            this.tsmiOpenFile.Name = "tsmiOpenFile";
            this.tsmiOpenFile.Text = "Open File";
            this.tsmiOpenFile.Click += new System.EventHandler(this.tsbtnOpenFile_Click);
            // 
            // tsmiSaveFile
            // 
            this.tsmiSaveFile.Name = "tsmiSaveFile";
            this.tsmiSaveFile.Text = "Save File";
            this.tsmiSaveFile.Click += new System.EventHandler(this.tsbtnSaveFile_Click);
            // 
            // tssFile2
            // 
            this.tssFile2.Name = "tssFile2";
            // 
            // tsmiLogout
            // 
            this.tsmiLogout.Name = "tsmiLogout";
            this.tsmiLogout.Text = "Logout";
            this.tsmiLogout.Click += new System.EventHandler(this.tsmiLogout_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiJig
            // 
            this.tsmiJig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVdd,
            this.tsmiI2c,
            this.tsmiClear,
            this.tssJig1,
            this.tsmiSetI2cSpeed,
            this.tsmiSetMonInterval,
            this.tsmiJigLibVer});
            this.tsmiJig.Name = "tsmiJig";
            this.tsmiJig.Text = "Jig";
            // 
            // tsmiVdd
            // 
            this.tsmiVdd.Name = "tsmiVdd";
            this.tsmiVdd.Text = "VDD";
            this.tsmiVdd.Click += new System.EventHandler(this.tsbtnVdd_Click);
            // 
            // tsmiI2c
            // 
            this.tsmiI2c.Name = "tsmiI2c";
            this.tsmiI2c.Text = "I2C";
            this.tsmiI2c.Click += new System.EventHandler(this.tsbtnI2c_Click);
            // 
            // tsmiClear
            // 
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.Text = "Clear";
            this.tsmiClear.Click += new System.EventHandler(this.tsbtnClear_Click);
            // 
            // tssJig1
            // 
            this.tssJig1.Name = "tssJig1";
            // 
            // tsmiSetI2cSpeed
            // 
            this.tsmiSetI2cSpeed.Name = "tsmiSetI2cSpeed";
            this.tsmiSetI2cSpeed.Text = "I2C Speed";
            this.tsmiSetI2cSpeed.Click += new System.EventHandler(this.tsmiChangeI2cSpeed_Click);
            // 
            // tsmiSetMonInterval
            // 
            this.tsmiSetMonInterval.Name = "tsmiSetMonInterval";
            this.tsmiSetMonInterval.Text = "Monitoring Interval";
            this.tsmiSetMonInterval.Click += new System.EventHandler(this.tsmiSetMonInterval_Click);
            // 
            // tsmiJigLibVer
            // 
            this.tsmiJigLibVer.Name = "tsmiJigLibVer";
            this.tsmiJigLibVer.Text = "JIG Lib. Version";
            this.tsmiJigLibVer.Click += new System.EventHandler(this.tsmiJigLibVer_Click);
            // 
            // tsmiRegister
            // 
            this.tsmiRegister.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiReadReg,
            this.tsmiWriteReg,
            this.tsmiSwReset,
            this.tsmiSetI2cAddr});
            this.tsmiRegister.Name = "tsmiRegister";
            this.tsmiRegister.Text = "Register";
            // 
            // tsmiReadReg
            // 
            this.tsmiReadReg.Name = "tsmiReadReg";
            this.tsmiReadReg.Text = "Read All";
            this.tsmiReadReg.Click += new System.EventHandler(this.tsbtnReadReg_Click);
            // 
            // tsmiWriteReg
            // 
            this.tsmiWriteReg.Name = "tsmiWriteReg";
            this.tsmiWriteReg.Text = "Write All";
            this.tsmiWriteReg.Click += new System.EventHandler(this.tsbtnWriteReg_Click);
            // 
            // tsmiSwReset
            // 
            this.tsmiSwReset.Name = "tsmiSwReset";
            this.tsmiSwReset.Text = "Software Reset";
            this.tsmiSwReset.Click += new System.EventHandler(this.tsmiSwReset_Click);
            // 
            // tsmiSetI2cAddr
            // 
            this.tsmiSetI2cAddr.Name = "tsmiSetI2cAddr";
            this.tsmiSetI2cAddr.Text = "I2C Address";
            this.tsmiSetI2cAddr.Click += new System.EventHandler(this.tsmiSetI2cAddr_Click);
            // 
            // tsmiMonitoring
            // 
            this.tsmiMonitoring.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTouch,
            this.tsmiPercent,
            this.tsmiPercentOneCh,
            this.tsmiMfm,
            this.tsmiGraph,
            this.tssMon1,
            this.tsmiMonLog,
            this.tsmiPerDataFilter,
            this.tsmiSetAvgCnt});
            this.tsmiMonitoring.Name = "tsmiMonitoring";
            this.tsmiMonitoring.Text = "Monitoring";
            // 
            // tsmiTouch
            // 
            this.tsmiTouch.Name = "tsmiTouch";
            this.tsmiTouch.Text = "Touch";
            this.tsmiTouch.Click += new System.EventHandler(this.tsbtnTouch_Click);
            // 
            // tsmiPercent
            // 
            this.tsmiPercent.Name = "tsmiPercent";
            this.tsmiPercent.Text = "Percent";
            this.tsmiPercent.Click += new System.EventHandler(this.tsbtnPercent_Click);
            // 
            // tsmiPercentOneCh
            // 
            this.tsmiPercentOneCh.Name = "tsmiPercentOneCh";
            this.tsmiPercentOneCh.Text = "Percent One Channel";
            this.tsmiPercentOneCh.Click += new System.EventHandler(this.tsmiPercentOneCh_Click);
            // 
            // tsmiMfm
            // 
            this.tsmiMfm.Name = "tsmiMfm";
            this.tsmiMfm.Text = "MFM";
            this.tsmiMfm.Click += new System.EventHandler(this.tsbtnMfm_Click);
            // 
            // tsmiGraph
            // 
            this.tsmiGraph.Name = "tsmiGraph";
            this.tsmiGraph.Text = "Graph";
            this.tsmiGraph.Click += new System.EventHandler(this.tsbtnGraph_Click);
            // 
            // tssMon1
            // 
            this.tssMon1.Name = "tssMon1";
            // 
            // tsmiMonLog
            // 
            this.tsmiMonLog.CheckOnClick = true;
            this.tsmiMonLog.Name = "tsmiMonLog";
            this.tsmiMonLog.Text = "Monitoring Log";
            this.tsmiMonLog.Click += new System.EventHandler(this.tsmiMonLog_Click);
            // 
            // tsmiPerDataFilter
            // 
            this.tsmiPerDataFilter.CheckOnClick = true;
            this.tsmiPerDataFilter.Name = "tsmiPerDataFilter";
            this.tsmiPerDataFilter.Text = "Percent Data Filter";
            this.tsmiPerDataFilter.Click += new System.EventHandler(this.tsmiPerDataFilter_Click);
            // 
            // tsmiSetAvgCnt
            // 
            this.tsmiSetAvgCnt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscbAvgCnt});
            this.tsmiSetAvgCnt.Name = "tsmiSetAvgCnt";
            this.tsmiSetAvgCnt.Text = "Average Count";
            // 
            // tscbAvgCnt
            // 
            this.tscbAvgCnt.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.tscbAvgCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbAvgCnt.Name = "tscbAvgCnt";
            this.tscbAvgCnt.Size = new System.Drawing.Size(121, 23);
            this.tscbAvgCnt.SelectedIndexChanged += new System.EventHandler(this.tscbAvgCnt_SelectedIndexChanged);
            // 
            // tsmiTest
            // 
            this.tsmiTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBist,
            this.tsmiBist60730,
            this.tsmiCurrentTest,
            this.tsmiJalroRelWmTest});
            this.tsmiTest.Name = "tsmiTest";
            this.tsmiTest.Text = "Test";
            // 
            // tsmiBist
            // 
            this.tsmiBist.Name = "tsmiBist";
            this.tsmiBist.Text = "BIST";
            this.tsmiBist.Click += new System.EventHandler(this.tsmiBist_Click);
            // 
            // tsmiBist60730
            // 
            this.tsmiBist60730.Name = "tsmiBist60730";
            this.tsmiBist60730.Text = "BIST (IEC 60730)";
            this.tsmiBist60730.Click += new System.EventHandler(this.tsmiBist60730_Click);
            // 
            // tsmiCurrentTest
            // 
            this.tsmiCurrentTest.Name = "tsmiCurrentTest";
            this.tsmiCurrentTest.Text = "Current Test";
            this.tsmiCurrentTest.Click += new System.EventHandler(this.tsmiCurrentTest_Click);
            // 
            // tsmiJalroRelWmTest
            // 
            this.tsmiJalroRelWmTest.Name = "tsmiJalroRelWmTest";
            this.tsmiJalroRelWmTest.Text = "SELSALIO WM Test";
            this.tsmiJalroRelWmTest.Click += new System.EventHandler(this.tsmiJalroRelWmTest_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Text = "Help";
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Text = "About";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnConnect,
            this.tsbtnDisconnect,
            this.tsbtnVdd,
            this.tsbtnI2c,
            this.tsbtnClear,
            this.tsbtnOpenFile,
            this.tsbtnSaveFile,
            this.tsbtnReadReg,
            this.tsbtnWriteReg,
            this.tsbtnTouch,
            this.tsbtnPercent,
            this.tsbtnMfm,
            this.tsbtnGraph});
            this.tsMain.Location = new System.Drawing.Point(0, 24);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1010, 25);
            // 
            // tsbtnConnect
            // 
            this.tsbtnConnect.Name = "tsbtnConnect";
            this.tsbtnConnect.Text = "Connect";
            this.tsbtnConnect.Click += new System.EventHandler(this.tsbtnConnect_Click);
            // 
            // tsbtnDisconnect
            // 
            this.tsbtnDisconnect.Name = "tsbtnDisconnect";
            this.tsbtnDisconnect.Text = "Disconnect";
            this.tsbtnDisconnect.Click += new System.EventHandler(this.tsbtnDisconnect_Click);
            // 
            // tsbtnVdd
            // 
            this.tsbtnVdd.Name = "tsbtnVdd";
            this.tsbtnVdd.Text = "VDD";
            this.tsbtnVdd.Click += new System.EventHandler(this.tsbtnVdd_Click);
            // 
            // tsbtnI2c
            // 
            this.tsbtnI2c.Name = "tsbtnI2c";
            this.tsbtnI2c.Text = "I2C";
            this.tsbtnI2c.Click += new System.EventHandler(this.tsbtnI2c_Click);
            // 
            // tsbtnClear
            // 
            this.tsbtnClear.Name = "tsbtnClear";
            this.tsbtnClear.Text = "Clear";
            this.tsbtnClear.Click += new System.EventHandler(this.tsbtnClear_Click);
            // 
            // tsbtnOpenFile
            // 
            this.tsbtnOpenFile.Name = "tsbtnOpenFile";
            this.tsbtnOpenFile.Text = "Open";
            this.tsbtnOpenFile.Click += new System.EventHandler(this.tsbtnOpenFile_Click);
            // 
            // tsbtnSaveFile
            // 
            this.tsbtnSaveFile.Name = "tsbtnSaveFile";
            this.tsbtnSaveFile.Text = "Save";
            this.tsbtnSaveFile.Click += new System.EventHandler(this.tsbtnSaveFile_Click);
            // 
            // tsbtnReadReg
            // 
            this.tsbtnReadReg.Name = "tsbtnReadReg";
            this.tsbtnReadReg.Text = "Read";
            this.tsbtnReadReg.Click += new System.EventHandler(this.tsbtnReadReg_Click);
            // 
            // tsbtnWriteReg
            // 
            this.tsbtnWriteReg.Name = "tsbtnWriteReg";
            this.tsbtnWriteReg.Text = "Write";
            this.tsbtnWriteReg.Click += new System.EventHandler(this.tsbtnWriteReg_Click);
            // 
            // tsbtnTouch
            // 
            this.tsbtnTouch.Name = "tsbtnTouch";
            this.tsbtnTouch.Text = "Touch";
            this.tsbtnTouch.Click += new System.EventHandler(this.tsbtnTouch_Click);
            // 
            // tsbtnPercent
            // 
            this.tsbtnPercent.Name = "tsbtnPercent";
            this.tsbtnPercent.Text = "Percent";
            this.tsbtnPercent.Click += new System.EventHandler(this.tsbtnPercent_Click);
            // 
            // tsbtnMfm
            // 
            this.tsbtnMfm.Name = "tsbtnMfm";
            this.tsbtnMfm.Text = "MFM";
            this.tsbtnMfm.Click += new System.EventHandler(this.tsbtnMfm_Click);
            // 
            // tsbtnGraph
            // 
            this.tsbtnGraph.Name = "tsbtnGraph";
            this.tsbtnGraph.Text = "Graph";
            this.tsbtnGraph.Click += new System.EventHandler(this.tsbtnGraph_Click);
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.StatusLabel_ID,
            this.StatusLabel_Port});
            this.ssMain.Location = new System.Drawing.Point(0, 618);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(1010, 22);
            this.ssMain.TabIndex = 1;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(795, 17);
            this.StatusLabel.Spring = true;
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel_ID
            // 
            this.StatusLabel_ID.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusLabel_ID.Name = "StatusLabel_ID";
            this.StatusLabel_ID.Size = new System.Drawing.Size(100, 17);
            // 
            // StatusLabel_Port
            // 
            this.StatusLabel_Port.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusLabel_Port.Name = "StatusLabel_Port";
            this.StatusLabel_Port.Size = new System.Drawing.Size(100, 17);
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // tmrHwStat
            // 
            this.tmrHwStat.Interval = 500;
            this.tmrHwStat.Tick += new System.EventHandler(this.tmrHwStat_Tick);
            // 
            // tmrPacketProc
            // 
            this.tmrPacketProc.Interval = 10;
            this.tmrPacketProc.Tick += new System.EventHandler(this.tmrPacketProc_Tick);
            // 
            // toolTip
            // 
            // 
            // ofdRegister
            // 
            this.ofdRegister.Filter = "Register files (*.txt)|*.txt|All files (*.*)|*.*";
            this.ofdRegister.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdRegister_FileOk);
            // 
            // sfdRegister
            // 
            this.sfdRegister.Filter = "Register files (*.txt)|*.txt|All files (*.*)|*.*";
            this.sfdRegister.FileOk += new System.ComponentModel.CancelEventHandler(this.sfdRegister_FileOk);
            // 
            // gbRegister
            // 
            this.gbRegister.Controls.Add(this.dgvRegister);
            this.gbRegister.Controls.Add(this.lblRegName);
            this.gbRegister.Controls.Add(this.chkBit7);
            this.gbRegister.Controls.Add(this.chkBit6);
            this.gbRegister.Controls.Add(this.chkBit5);
            this.gbRegister.Controls.Add(this.chkBit4);
            this.gbRegister.Controls.Add(this.chkBit3);
            this.gbRegister.Controls.Add(this.chkBit2);
            this.gbRegister.Controls.Add(this.chkBit1);
            this.gbRegister.Controls.Add(this.chkBit0);
            this.gbRegister.Location = new System.Drawing.Point(12, 55);
            this.gbRegister.Name = "gbRegister";
            this.gbRegister.Size = new System.Drawing.Size(452, 505);
            this.gbRegister.TabIndex = 2;
            this.gbRegister.TabStop = false;
            this.gbRegister.Text = "Register";
            // 
            // dgvRegister
            // 
            this.dgvRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRegAddr0,
            this.colRegValue0,
            this.colRegAddr1,
            this.colRegValue1,
            this.colRegAddr2,
            this.colRegValue2,
            this.colRegAddr3,
            this.colRegValue3,
            this.colRegAddr4,
            this.colRegValue4,
            this.colRegAddr5,
            this.colRegValue5});
            this.dgvRegister.AllowUserToAddRows = false;
            this.dgvRegister.AllowUserToDeleteRows = false;
            this.dgvRegister.AllowUserToResizeRows = false;
            this.dgvRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRegister.ColumnHeadersVisible = false;
            this.dgvRegister.Location = new System.Drawing.Point(6, 22);
            this.dgvRegister.MultiSelect = false;
            this.dgvRegister.Name = "dgvRegister";
            this.dgvRegister.RowHeadersVisible = false;
            this.dgvRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRegister.Size = new System.Drawing.Size(440, 402);
            this.dgvRegister.TabIndex = 3;
            this.dgvRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEndEdit);
            this.dgvRegister.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEnter);
            this.dgvRegister.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellValueChanged);
            // 
            // lblRegName
            // 
            this.lblRegName.AutoSize = true;
            this.lblRegName.Location = new System.Drawing.Point(6, 432);
            this.lblRegName.Name = "lblRegName";
            this.lblRegName.Size = new System.Drawing.Size(200, 15);
            this.lblRegName.TabIndex = 4;
            this.lblRegName.Text = "";
            // 
            // chkBit7
            // 
            this.chkBit7.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit7.Location = new System.Drawing.Point(6, 456);
            this.chkBit7.Name = "chkBit7";
            this.chkBit7.Size = new System.Drawing.Size(54, 40);
            this.chkBit7.TabIndex = 5;
            this.chkBit7.Text = "Bit 7";
            this.chkBit7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit7.UseVisualStyleBackColor = true;
            this.chkBit7.CheckedChanged += new System.EventHandler(this.chkBit7_CheckedChanged);
            // 
            // chkBit6
            // 
            this.chkBit6.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit6.Location = new System.Drawing.Point(61, 456);
            this.chkBit6.Name = "chkBit6";
            this.chkBit6.Size = new System.Drawing.Size(54, 40);
            this.chkBit6.TabIndex = 6;
            this.chkBit6.Text = "Bit 6";
            this.chkBit6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit6.UseVisualStyleBackColor = true;
            this.chkBit6.CheckedChanged += new System.EventHandler(this.chkBit6_CheckedChanged);
            // 
            // chkBit5
            // 
            this.chkBit5.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit5.Location = new System.Drawing.Point(116, 456);
            this.chkBit5.Name = "chkBit5";
            this.chkBit5.Size = new System.Drawing.Size(54, 40);
            this.chkBit5.TabIndex = 7;
            this.chkBit5.Text = "Bit 5";
            this.chkBit5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit5.UseVisualStyleBackColor = true;
            this.chkBit5.CheckedChanged += new System.EventHandler(this.chkBit5_CheckedChanged);
            // 
            // chkBit4
            // 
            this.chkBit4.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit4.Location = new System.Drawing.Point(171, 456);
            this.chkBit4.Name = "chkBit4";
            this.chkBit4.Size = new System.Drawing.Size(54, 40);
            this.chkBit4.TabIndex = 8;
            this.chkBit4.Text = "Bit 4";
            this.chkBit4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit4.UseVisualStyleBackColor = true;
            this.chkBit4.CheckedChanged += new System.EventHandler(this.chkBit4_CheckedChanged);
            // 
            // chkBit3
            // 
            this.chkBit3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit3.Location = new System.Drawing.Point(226, 456);
            this.chkBit3.Name = "chkBit3";
            this.chkBit3.Size = new System.Drawing.Size(54, 40);
            this.chkBit3.TabIndex = 9;
            this.chkBit3.Text = "Bit 3";
            this.chkBit3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit3.UseVisualStyleBackColor = true;
            this.chkBit3.CheckedChanged += new System.EventHandler(this.chkBit3_CheckedChanged);
            // 
            // chkBit2
            // 
            this.chkBit2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit2.Location = new System.Drawing.Point(281, 456);
            this.chkBit2.Name = "chkBit2";
            this.chkBit2.Size = new System.Drawing.Size(54, 40);
            this.chkBit2.TabIndex = 10;
            this.chkBit2.Text = "Bit 2";
            this.chkBit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit2.UseVisualStyleBackColor = true;
            this.chkBit2.CheckedChanged += new System.EventHandler(this.chkBit2_CheckedChanged);
            // 
            // chkBit1
            // 
            this.chkBit1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit1.Location = new System.Drawing.Point(336, 456);
            this.chkBit1.Name = "chkBit1";
            this.chkBit1.Size = new System.Drawing.Size(54, 40);
            this.chkBit1.TabIndex = 11;
            this.chkBit1.Text = "Bit 1";
            this.chkBit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit1.UseVisualStyleBackColor = true;
            this.chkBit1.CheckedChanged += new System.EventHandler(this.chkBit1_CheckedChanged);
            // 
            // chkBit0
            // 
            this.chkBit0.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit0.Location = new System.Drawing.Point(391, 456);
            this.chkBit0.Name = "chkBit0";
            this.chkBit0.Size = new System.Drawing.Size(54, 40);
            this.chkBit0.TabIndex = 12;
            this.chkBit0.Text = "Bit 0";
            this.chkBit0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit0.UseVisualStyleBackColor = true;
            this.chkBit0.CheckedChanged += new System.EventHandler(this.chkBit0_CheckedChanged);
            // 
            // gbSingleRegister
            // 
            this.gbSingleRegister.Controls.Add(this.dgvSingleRegister);
            this.gbSingleRegister.Controls.Add(this.btnReadSingleReg);
            this.gbSingleRegister.Controls.Add(this.btnWriteSingleReg);
            this.gbSingleRegister.Location = new System.Drawing.Point(470, 55);
            this.gbSingleRegister.Name = "gbSingleRegister";
            this.gbSingleRegister.Size = new System.Drawing.Size(200, 110);
            this.gbSingleRegister.TabIndex = 13;
            this.gbSingleRegister.TabStop = false;
            this.gbSingleRegister.Text = "Single Register";
            // 
            // dgvSingleRegister
            // 
            this.dgvSingleRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSingleAddr,
            this.colSingleValue});
            this.dgvSingleRegister.AllowUserToAddRows = false;
            this.dgvSingleRegister.AllowUserToDeleteRows = false;
            this.dgvSingleRegister.AllowUserToResizeRows = false;
            this.dgvSingleRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSingleRegister.Location = new System.Drawing.Point(6, 22);
            this.dgvSingleRegister.MultiSelect = false;
            this.dgvSingleRegister.Name = "dgvSingleRegister";
            this.dgvSingleRegister.RowHeadersVisible = false;
            this.dgvSingleRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSingleRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSingleRegister.Size = new System.Drawing.Size(188, 50);
            this.dgvSingleRegister.TabIndex = 14;
            this.dgvSingleRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSingleRegister_CellEndEdit);
            // 
            // btnReadSingleReg
            // 
            this.btnReadSingleReg.Location = new System.Drawing.Point(6, 76);
            this.btnReadSingleReg.Name = "btnReadSingleReg";
            this.btnReadSingleReg.Size = new System.Drawing.Size(90, 28);
            this.btnReadSingleReg.TabIndex = 15;
            this.btnReadSingleReg.Text = "Read";
            this.btnReadSingleReg.UseVisualStyleBackColor = true;
            this.btnReadSingleReg.Click += new System.EventHandler(this.btnReadSingleReg_Click);
            // 
            // btnWriteSingleReg
            // 
            this.btnWriteSingleReg.Location = new System.Drawing.Point(104, 76);
            this.btnWriteSingleReg.Name = "btnWriteSingleReg";
            this.btnWriteSingleReg.Size = new System.Drawing.Size(90, 28);
            this.btnWriteSingleReg.TabIndex = 16;
            this.btnWriteSingleReg.Text = "Write";
            this.btnWriteSingleReg.UseVisualStyleBackColor = true;
            this.btnWriteSingleReg.Click += new System.EventHandler(this.btnWriteSingleReg_Click);
            // 
            // dgvTouchStatus
            // 
            this.dgvTouchStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTouchCh,
            this.colTouchPercent});
            this.dgvTouchStatus.AllowUserToAddRows = false;
            this.dgvTouchStatus.AllowUserToDeleteRows = false;
            this.dgvTouchStatus.AllowUserToResizeRows = false;
            this.dgvTouchStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTouchStatus.Location = new System.Drawing.Point(476, 172);
            this.dgvTouchStatus.MultiSelect = false;
            this.dgvTouchStatus.Name = "dgvTouchStatus";
            this.dgvTouchStatus.ReadOnly = true;
            this.dgvTouchStatus.RowHeadersVisible = false;
            this.dgvTouchStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvTouchStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTouchStatus.Size = new System.Drawing.Size(188, 303);
            this.dgvTouchStatus.TabIndex = 17;
            // 
            // gbLock
            // 
            this.gbLock.Controls.Add(this.mtglRegLock);
            this.gbLock.Controls.Add(this.mtglDreadLock);
            this.gbLock.Controls.Add(this.mtglBistLock);
            this.gbLock.Controls.Add(this.btnSetLock);
            this.gbLock.Location = new System.Drawing.Point(470, 480);
            this.gbLock.Name = "gbLock";
            this.gbLock.Size = new System.Drawing.Size(200, 130);
            this.gbLock.TabIndex = 18;
            this.gbLock.TabStop = false;
            this.gbLock.Text = "Lock";
            // 
            // mtglRegLock
            // 
            this.mtglRegLock.AutoSize = true;
            this.mtglRegLock.Location = new System.Drawing.Point(10, 22);
            this.mtglRegLock.Name = "mtglRegLock";
            this.mtglRegLock.Size = new System.Drawing.Size(120, 19);
            this.mtglRegLock.TabIndex = 19;
            this.mtglRegLock.Text = "Register Lock";
            this.mtglRegLock.UseVisualStyleBackColor = true;
            this.mtglRegLock.CheckedChanged += new System.EventHandler(this.mtglRegLock_CheckedChanged);
            this.mtglRegLock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mtglRegLock_MouseDown);
            this.mtglRegLock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mtglRegLock_MouseUp);
            // 
            // mtglDreadLock
            // 
            this.mtglDreadLock.AutoSize = true;
            this.mtglDreadLock.Location = new System.Drawing.Point(10, 46);
            this.mtglDreadLock.Name = "mtglDreadLock";
            this.mtglDreadLock.Size = new System.Drawing.Size(120, 19);
            this.mtglDreadLock.TabIndex = 20;
            this.mtglDreadLock.Text = "Dread Lock";
            this.mtglDreadLock.UseVisualStyleBackColor = true;
            this.mtglDreadLock.CheckedChanged += new System.EventHandler(this.mtglDreadLock_CheckedChanged);
            this.mtglDreadLock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mtglDreadLock_MouseDown);
            this.mtglDreadLock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mtglDreadLock_MouseUp);
            // 
            // mtglBistLock
            // 
            this.mtglBistLock.AutoSize = true;
            this.mtglBistLock.Location = new System.Drawing.Point(10, 70);
            this.mtglBistLock.Name = "mtglBistLock";
            this.mtglBistLock.Size = new System.Drawing.Size(120, 19);
            this.mtglBistLock.TabIndex = 21;
            this.mtglBistLock.Text = "BIST Lock";
            this.mtglBistLock.UseVisualStyleBackColor = true;
            this.mtglBistLock.CheckedChanged += new System.EventHandler(this.mtglBistLock_CheckedChanged);
            this.mtglBistLock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mtglBistLock_MouseDown);
            this.mtglBistLock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mtglBistLock_MouseUp);
            // 
            // btnSetLock
            // 
            this.btnSetLock.Location = new System.Drawing.Point(10, 94);
            this.btnSetLock.Name = "btnSetLock";
            this.btnSetLock.Size = new System.Drawing.Size(180, 28);
            this.btnSetLock.TabIndex = 22;
            this.btnSetLock.Text = "Set Lock";
            this.btnSetLock.UseVisualStyleBackColor = true;
            this.btnSetLock.Click += new System.EventHandler(this.btnSetLock_Click);
            // 
            // gbSelections
            // 
            this.gbSelections.Controls.Add(this.tcRegister);
            this.gbSelections.Controls.Add(this.btnSetAlarmOpt);
            this.gbSelections.Controls.Add(this.btnReadAlarmOpt);
            this.gbSelections.Location = new System.Drawing.Point(676, 55);
            this.gbSelections.Name = "gbSelections";
            this.gbSelections.Size = new System.Drawing.Size(330, 555);
            this.gbSelections.TabIndex = 23;
            this.gbSelections.TabStop = false;
            this.gbSelections.Text = "Selections";
            // 
            // tcRegister
            // 
            this.tcRegister.Controls.Add(this.tpAlarm);
            this.tcRegister.Controls.Add(this.tpSensitivity);
            this.tcRegister.Location = new System.Drawing.Point(6, 22);
            this.tcRegister.Name = "tcRegister";
            this.tcRegister.SelectedIndex = 0;
            this.tcRegister.Size = new System.Drawing.Size(318, 468);
            this.tcRegister.TabIndex = 24;
            // 
            // tpAlarm
            // 
            this.tpAlarm.Controls.Add(this.pnlAlrams);
            this.tpAlarm.Location = new System.Drawing.Point(4, 24);
            this.tpAlarm.Name = "tpAlarm";
            this.tpAlarm.Padding = new System.Windows.Forms.Padding(3);
            this.tpAlarm.Size = new System.Drawing.Size(310, 440);
            this.tpAlarm.TabIndex = 25;
            this.tpAlarm.Text = "Alarm";
            this.tpAlarm.UseVisualStyleBackColor = true;
            // 
            // pnlAlrams
            // 
            this.pnlAlrams.Controls.Add(this.lblExpTimeOpt);
            this.pnlAlrams.Controls.Add(this.cbbExpTimeOpt);
            this.pnlAlrams.Controls.Add(this.lblCalHoldTime);
            this.pnlAlrams.Controls.Add(this.cbbCalHoldTime);
            this.pnlAlrams.Controls.Add(this.lblResOpt);
            this.pnlAlrams.Controls.Add(this.cbbResOpt);
            this.pnlAlrams.Controls.Add(this.lblExpTime);
            this.pnlAlrams.Controls.Add(this.clstExpChSel);
            this.pnlAlrams.Controls.Add(this.chkExpAllChSel);
            this.pnlAlrams.Controls.Add(this.mtglDtReset);
            this.pnlAlrams.Controls.Add(this.pnlDtReset);
            this.pnlAlrams.Controls.Add(this.chkAclrOpt);
            this.pnlAlrams.Controls.Add(this.btnClearAlarm);
            this.pnlAlrams.Controls.Add(this.btnBist);
            this.pnlAlrams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAlrams.Location = new System.Drawing.Point(3, 3);
            this.pnlAlrams.Name = "pnlAlrams";
            this.pnlAlrams.Size = new System.Drawing.Size(310, 434);
            this.pnlAlrams.TabIndex = 26;
            // 
            // lblExpTimeOpt
            // 
            this.lblExpTimeOpt.AutoSize = true;
            this.lblExpTimeOpt.Location = new System.Drawing.Point(6, 9);
            this.lblExpTimeOpt.Name = "lblExpTimeOpt";
            this.lblExpTimeOpt.Size = new System.Drawing.Size(110, 15);
            this.lblExpTimeOpt.TabIndex = 27;
            this.lblExpTimeOpt.Text = "Expire Time Option";
            // 
            // cbbExpTimeOpt
            // 
            this.cbbExpTimeOpt.Items.AddRange(new object[] {
            "Sensing Cycle",
            "Time"});
            this.cbbExpTimeOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbExpTimeOpt.FormattingEnabled = true;
            this.cbbExpTimeOpt.Location = new System.Drawing.Point(140, 6);
            this.cbbExpTimeOpt.Name = "cbbExpTimeOpt";
            this.cbbExpTimeOpt.Size = new System.Drawing.Size(160, 23);
            this.cbbExpTimeOpt.TabIndex = 28;
            this.cbbExpTimeOpt.SelectedIndexChanged += new System.EventHandler(this.cbbExpTimeOpt_SelectedIndexChanged);
            // 
            // lblCalHoldTime
            // 
            this.lblCalHoldTime.AutoSize = true;
            this.lblCalHoldTime.Location = new System.Drawing.Point(6, 38);
            this.lblCalHoldTime.Name = "lblCalHoldTime";
            this.lblCalHoldTime.Size = new System.Drawing.Size(110, 15);
            this.lblCalHoldTime.TabIndex = 29;
            this.lblCalHoldTime.Text = "Cal. Hold Time";
            // 
            // cbbCalHoldTime
            // 
            this.cbbCalHoldTime.Items.AddRange(new object[] {
            "Infinite",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbCalHoldTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCalHoldTime.FormattingEnabled = true;
            this.cbbCalHoldTime.Location = new System.Drawing.Point(140, 35);
            this.cbbCalHoldTime.Name = "cbbCalHoldTime";
            this.cbbCalHoldTime.Size = new System.Drawing.Size(160, 23);
            this.cbbCalHoldTime.TabIndex = 30;
            this.cbbCalHoldTime.SelectedIndexChanged += new System.EventHandler(this.cbbCalHoldTime_SelectedIndexChanged);
            // 
            // lblResOpt
            // 
            this.lblResOpt.AutoSize = true;
            this.lblResOpt.Location = new System.Drawing.Point(6, 67);
            this.lblResOpt.Name = "lblResOpt";
            this.lblResOpt.Size = new System.Drawing.Size(110, 15);
            this.lblResOpt.TabIndex = 31;
            this.lblResOpt.Text = "Resolution Option";
            // 
            // cbbResOpt
            // 
            this.cbbResOpt.Items.AddRange(new object[] {
            "x1",
            "x2",
            "x4",
            "x8"});
            this.cbbResOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbResOpt.FormattingEnabled = true;
            this.cbbResOpt.Location = new System.Drawing.Point(140, 64);
            this.cbbResOpt.Name = "cbbResOpt";
            this.cbbResOpt.Size = new System.Drawing.Size(160, 23);
            this.cbbResOpt.TabIndex = 32;
            this.cbbResOpt.SelectedIndexChanged += new System.EventHandler(this.cbbResOpt_SelectedIndexChanged);
            // 
            // lblExpTime
            // 
            this.lblExpTime.AutoSize = true;
            this.lblExpTime.Location = new System.Drawing.Point(140, 93);
            this.lblExpTime.Name = "lblExpTime";
            this.lblExpTime.Size = new System.Drawing.Size(160, 15);
            this.lblExpTime.TabIndex = 33;
            this.lblExpTime.Text = "";
            // 
            // clstExpChSel
            // 
            this.clstExpChSel.Items.AddRange(new object[] {
            "CH1",
            "CH2",
            "CH3",
            "CH4",
            "CH5",
            "CH6",
            "CH7",
            "CH8"});
            this.clstExpChSel.CheckOnClick = true;
            this.clstExpChSel.ColumnWidth = 70;
            this.clstExpChSel.FormattingEnabled = true;
            this.clstExpChSel.Location = new System.Drawing.Point(6, 115);
            this.clstExpChSel.MultiColumn = true;
            this.clstExpChSel.Name = "clstExpChSel";
            this.clstExpChSel.Size = new System.Drawing.Size(220, 76);
            this.clstExpChSel.TabIndex = 34;
            this.clstExpChSel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clstExpChSel_MouseUp);
            // 
            // chkExpAllChSel
            // 
            this.chkExpAllChSel.AutoSize = true;
            this.chkExpAllChSel.Location = new System.Drawing.Point(236, 115);
            this.chkExpAllChSel.Name = "chkExpAllChSel";
            this.chkExpAllChSel.Size = new System.Drawing.Size(40, 19);
            this.chkExpAllChSel.TabIndex = 35;
            this.chkExpAllChSel.Text = "All";
            this.chkExpAllChSel.UseVisualStyleBackColor = true;
            this.chkExpAllChSel.CheckedChanged += new System.EventHandler(this.chkExpAllChSel_CheckedChanged);
            // 
            // mtglDtReset
            // 
            this.mtglDtReset.AutoSize = true;
            this.mtglDtReset.Location = new System.Drawing.Point(6, 200);
            this.mtglDtReset.Name = "mtglDtReset";
            this.mtglDtReset.Size = new System.Drawing.Size(120, 19);
            this.mtglDtReset.TabIndex = 36;
            this.mtglDtReset.Text = "DT Reset";
            this.mtglDtReset.UseVisualStyleBackColor = true;
            this.mtglDtReset.CheckedChanged += new System.EventHandler(this.mtglDtReset_CheckedChanged);
            // 
            // pnlDtReset
            // 
            this.pnlDtReset.Controls.Add(this.lblResetPeriod);
            this.pnlDtReset.Controls.Add(this.cbbResetPeriod);
            this.pnlDtReset.Controls.Add(this.lblDtrTpLimit);
            this.pnlDtReset.Controls.Add(this.nudDtrTpLimit);
            this.pnlDtReset.Controls.Add(this.lblDtrTpLimt);
            this.pnlDtReset.Location = new System.Drawing.Point(6, 224);
            this.pnlDtReset.Name = "pnlDtReset";
            this.pnlDtReset.Size = new System.Drawing.Size(300, 84);
            this.pnlDtReset.TabIndex = 37;
            // 
            // lblResetPeriod
            // 
            this.lblResetPeriod.AutoSize = true;
            this.lblResetPeriod.Location = new System.Drawing.Point(0, 6);
            this.lblResetPeriod.Name = "lblResetPeriod";
            this.lblResetPeriod.Size = new System.Drawing.Size(110, 15);
            this.lblResetPeriod.TabIndex = 38;
            this.lblResetPeriod.Text = "Reset Period";
            // 
            // cbbResetPeriod
            // 
            this.cbbResetPeriod.Items.AddRange(new object[] {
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
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbResetPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbResetPeriod.FormattingEnabled = true;
            this.cbbResetPeriod.Location = new System.Drawing.Point(134, 3);
            this.cbbResetPeriod.Name = "cbbResetPeriod";
            this.cbbResetPeriod.Size = new System.Drawing.Size(160, 23);
            this.cbbResetPeriod.TabIndex = 39;
            this.cbbResetPeriod.SelectedIndexChanged += new System.EventHandler(this.cbbResetPeriod_SelectedIndexChanged);
            // 
            // lblDtrTpLimit
            // 
            this.lblDtrTpLimit.AutoSize = true;
            this.lblDtrTpLimit.Location = new System.Drawing.Point(0, 35);
            this.lblDtrTpLimit.Name = "lblDtrTpLimit";
            this.lblDtrTpLimit.Size = new System.Drawing.Size(110, 15);
            this.lblDtrTpLimit.TabIndex = 40;
            this.lblDtrTpLimit.Text = "DTR TP Limit (%)";
            // 
            // nudDtrTpLimit
            // 
            this.nudDtrTpLimit.DecimalPlaces = 2;
            this.nudDtrTpLimit.Location = new System.Drawing.Point(134, 32);
            this.nudDtrTpLimit.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDtrTpLimit.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudDtrTpLimit.Name = "nudDtrTpLimit";
            this.nudDtrTpLimit.Size = new System.Drawing.Size(160, 23);
            this.nudDtrTpLimit.TabIndex = 41;
            this.nudDtrTpLimit.Enter += new System.EventHandler(this.nudDtReset_Enter);
            this.nudDtrTpLimit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudDtReset_MouseDown);
            // 
            // lblDtrTpLimt
            // 
            this.lblDtrTpLimt.AutoSize = true;
            this.lblDtrTpLimt.Location = new System.Drawing.Point(0, 62);
            this.lblDtrTpLimt.Name = "lblDtrTpLimt";
            this.lblDtrTpLimt.Size = new System.Drawing.Size(290, 15);
            this.lblDtrTpLimt.TabIndex = 42;
            this.lblDtrTpLimt.Text = "";
            // 
            // chkAclrOpt
            // 
            this.chkAclrOpt.AutoSize = true;
            this.chkAclrOpt.Location = new System.Drawing.Point(6, 318);
            this.chkAclrOpt.Name = "chkAclrOpt";
            this.chkAclrOpt.Size = new System.Drawing.Size(100, 19);
            this.chkAclrOpt.TabIndex = 43;
            this.chkAclrOpt.Text = "Auto Clear";
            this.chkAclrOpt.UseVisualStyleBackColor = true;
            this.chkAclrOpt.CheckedChanged += new System.EventHandler(this.chkAclrOpt_CheckedChanged);
            // 
            // btnClearAlarm
            // 
            this.btnClearAlarm.Location = new System.Drawing.Point(140, 313);
            this.btnClearAlarm.Name = "btnClearAlarm";
            this.btnClearAlarm.Size = new System.Drawing.Size(160, 28);
            this.btnClearAlarm.TabIndex = 44;
            this.btnClearAlarm.Text = "Clear Alarm";
            this.btnClearAlarm.UseVisualStyleBackColor = true;
            this.btnClearAlarm.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBist
            // 
            this.btnBist.Location = new System.Drawing.Point(140, 347);
            this.btnBist.Name = "btnBist";
            this.btnBist.Size = new System.Drawing.Size(160, 28);
            this.btnBist.TabIndex = 45;
            this.btnBist.Text = "BIST";
            this.btnBist.UseVisualStyleBackColor = true;
            this.btnBist.Click += new System.EventHandler(this.btnBist_Click);
            // 
            // tpSensitivity
            // 
            this.tpSensitivity.Controls.Add(this.pnlSensitivity);
            this.tpSensitivity.Location = new System.Drawing.Point(4, 24);
            this.tpSensitivity.Name = "tpSensitivity";
            this.tpSensitivity.Padding = new System.Windows.Forms.Padding(3);
            this.tpSensitivity.Size = new System.Drawing.Size(310, 440);
            this.tpSensitivity.TabIndex = 46;
            this.tpSensitivity.Text = "Sensitivity";
            this.tpSensitivity.UseVisualStyleBackColor = true;
            // 
            // pnlSensitivity
            // 
            this.pnlSensitivity.Controls.Add(this.dgvSensitivity);
            this.pnlSensitivity.Controls.Add(this.cbbSensitivity);
            this.pnlSensitivity.Controls.Add(this.nudSensitivity);
            this.pnlSensitivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSensitivity.Location = new System.Drawing.Point(3, 3);
            this.pnlSensitivity.Name = "pnlSensitivity";
            this.pnlSensitivity.Size = new System.Drawing.Size(310, 434);
            this.pnlSensitivity.TabIndex = 47;
            // 
            // dgvSensitivity
            // 
            this.dgvSensitivity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSensCh,
            this.colSensThreshold});
            this.dgvSensitivity.AllowUserToAddRows = false;
            this.dgvSensitivity.AllowUserToDeleteRows = false;
            this.dgvSensitivity.AllowUserToResizeRows = false;
            this.dgvSensitivity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSensitivity.Location = new System.Drawing.Point(6, 6);
            this.dgvSensitivity.MultiSelect = false;
            this.dgvSensitivity.Name = "dgvSensitivity";
            this.dgvSensitivity.RowHeadersVisible = false;
            this.dgvSensitivity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSensitivity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSensitivity.Size = new System.Drawing.Size(160, 195);
            this.dgvSensitivity.TabIndex = 48;
            this.dgvSensitivity.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensitivity_CellEndEdit);
            this.dgvSensitivity.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensitivity_CellEnter);
            this.dgvSensitivity.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensitivity_CellValueChanged);
            // 
            // cbbSensitivity
            // 
            this.cbbSensitivity.Items.AddRange(new object[] {
            "ALL",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cbbSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSensitivity.FormattingEnabled = true;
            this.cbbSensitivity.Location = new System.Drawing.Point(176, 6);
            this.cbbSensitivity.Name = "cbbSensitivity";
            this.cbbSensitivity.Size = new System.Drawing.Size(120, 23);
            this.cbbSensitivity.TabIndex = 49;
            this.cbbSensitivity.SelectedIndexChanged += new System.EventHandler(this.cbbSensitivity_SelectedIndexChanged);
            // 
            // nudSensitivity
            // 
            this.nudSensitivity.DecimalPlaces = 3;
            this.nudSensitivity.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.nudSensitivity.Location = new System.Drawing.Point(176, 36);
            this.nudSensitivity.Maximum = new decimal(new int[] {
            6375,
            0,
            0,
            196608});
            this.nudSensitivity.Name = "nudSensitivity";
            this.nudSensitivity.Size = new System.Drawing.Size(120, 23);
            this.nudSensitivity.TabIndex = 50;
            this.nudSensitivity.Enter += new System.EventHandler(this.nudSensitivity_Enter);
            this.nudSensitivity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudSensitivity_MouseDown);
            this.nudSensitivity.ValueChanged += new System.EventHandler(this.nudSensitivity_ValueChanged);
            // 
            // btnSetAlarmOpt
            // 
            this.btnSetAlarmOpt.Location = new System.Drawing.Point(6, 498);
            this.btnSetAlarmOpt.Name = "btnSetAlarmOpt";
            this.btnSetAlarmOpt.Size = new System.Drawing.Size(154, 45);
            this.btnSetAlarmOpt.TabIndex = 51;
            this.btnSetAlarmOpt.Text = "Set";
            this.btnSetAlarmOpt.UseVisualStyleBackColor = true;
            this.btnSetAlarmOpt.Click += new System.EventHandler(this.btnSetAlarmOpt_Click);
            // 
            // btnReadAlarmOpt
            // 
            this.btnReadAlarmOpt.Location = new System.Drawing.Point(170, 498);
            this.btnReadAlarmOpt.Name = "btnReadAlarmOpt";
            this.btnReadAlarmOpt.Size = new System.Drawing.Size(154, 45);
            this.btnReadAlarmOpt.TabIndex = 52;
            this.btnReadAlarmOpt.Text = "Read";
            this.btnReadAlarmOpt.UseVisualStyleBackColor = true;
            this.btnReadAlarmOpt.Click += new System.EventHandler(this.btnReadAlarmOpt_Click);
            // 
            // colRegAddr0
            // 
            this.colRegAddr0.HeaderText = "ADDR";
            this.colRegAddr0.Name = "colRegAddr0";
            this.colRegAddr0.ReadOnly = true;
            this.colRegAddr0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegAddr0.Width = 36;
            // 
            // colRegValue0
            // 
            this.colRegValue0.HeaderText = "VAL";
            this.colRegValue0.Name = "colRegValue0";
            this.colRegValue0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegValue0.Width = 36;
            // 
            // colRegAddr1
            // 
            this.colRegAddr1.HeaderText = "ADDR";
            this.colRegAddr1.Name = "colRegAddr1";
            this.colRegAddr1.ReadOnly = true;
            this.colRegAddr1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegAddr1.Width = 36;
            // 
            // colRegValue1
            // 
            this.colRegValue1.HeaderText = "VAL";
            this.colRegValue1.Name = "colRegValue1";
            this.colRegValue1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegValue1.Width = 36;
            // 
            // colRegAddr2
            // 
            this.colRegAddr2.HeaderText = "ADDR";
            this.colRegAddr2.Name = "colRegAddr2";
            this.colRegAddr2.ReadOnly = true;
            this.colRegAddr2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegAddr2.Width = 36;
            // 
            // colRegValue2
            // 
            this.colRegValue2.HeaderText = "VAL";
            this.colRegValue2.Name = "colRegValue2";
            this.colRegValue2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegValue2.Width = 36;
            // 
            // colRegAddr3
            // 
            this.colRegAddr3.HeaderText = "ADDR";
            this.colRegAddr3.Name = "colRegAddr3";
            this.colRegAddr3.ReadOnly = true;
            this.colRegAddr3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegAddr3.Width = 36;
            // 
            // colRegValue3
            // 
            this.colRegValue3.HeaderText = "VAL";
            this.colRegValue3.Name = "colRegValue3";
            this.colRegValue3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegValue3.Width = 36;
            // 
            // colRegAddr4
            // 
            this.colRegAddr4.HeaderText = "ADDR";
            this.colRegAddr4.Name = "colRegAddr4";
            this.colRegAddr4.ReadOnly = true;
            this.colRegAddr4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegAddr4.Width = 36;
            // 
            // colRegValue4
            // 
            this.colRegValue4.HeaderText = "VAL";
            this.colRegValue4.Name = "colRegValue4";
            this.colRegValue4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegValue4.Width = 36;
            // 
            // colRegAddr5
            // 
            this.colRegAddr5.HeaderText = "ADDR";
            this.colRegAddr5.Name = "colRegAddr5";
            this.colRegAddr5.ReadOnly = true;
            this.colRegAddr5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegAddr5.Width = 36;
            // 
            // colRegValue5
            // 
            this.colRegValue5.HeaderText = "VAL";
            this.colRegValue5.Name = "colRegValue5";
            this.colRegValue5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRegValue5.Width = 36;
            // 
            // colSingleAddr
            // 
            this.colSingleAddr.HeaderText = "ADDR";
            this.colSingleAddr.Name = "colSingleAddr";
            this.colSingleAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSingleAddr.Width = 90;
            // 
            // colSingleValue
            // 
            this.colSingleValue.HeaderText = "VALUE";
            this.colSingleValue.Name = "colSingleValue";
            this.colSingleValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSingleValue.Width = 94;
            // 
            // colTouchCh
            // 
            this.colTouchCh.HeaderText = "CH";
            this.colTouchCh.Name = "colTouchCh";
            this.colTouchCh.ReadOnly = true;
            this.colTouchCh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTouchCh.Width = 60;
            // 
            // colTouchPercent
            // 
            this.colTouchPercent.HeaderText = "Percent";
            this.colTouchPercent.Name = "colTouchPercent";
            this.colTouchPercent.ReadOnly = true;
            this.colTouchPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTouchPercent.Width = 125;
            // 
            // colSensCh
            // 
            this.colSensCh.HeaderText = "CH";
            this.colSensCh.Name = "colSensCh";
            this.colSensCh.ReadOnly = true;
            this.colSensCh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSensCh.Width = 50;
            // 
            // colSensThreshold
            // 
            this.colSensThreshold.HeaderText = "Threshold (%)";
            this.colSensThreshold.Name = "colSensThreshold";
            this.colSensThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSensThreshold.Width = 107;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 640);
            this.Controls.Add(this.gbSelections);
            this.Controls.Add(this.gbLock);
            this.Controls.Add(this.dgvTouchStatus);
            this.Controls.Add(this.gbSingleRegister);
            this.Controls.Add(this.gbRegister);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msMain);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.msMain;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UI_ANMG08D";
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.gbRegister.ResumeLayout(false);
            this.gbRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).EndInit();
            this.gbSingleRegister.ResumeLayout(false);
            this.gbSingleRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSingleRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchStatus)).EndInit();
            this.gbLock.ResumeLayout(false);
            this.gbLock.PerformLayout();
            this.gbSelections.ResumeLayout(false);
            this.gbSelections.PerformLayout();
            this.tcRegister.ResumeLayout(false);
            this.tpAlarm.ResumeLayout(false);
            this.tpAlarm.PerformLayout();
            this.pnlAlrams.ResumeLayout(false);
            this.pnlAlrams.PerformLayout();
            this.pnlDtReset.ResumeLayout(false);
            this.pnlDtReset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDtrTpLimit)).EndInit();
            this.tpSensitivity.ResumeLayout(false);
            this.tpSensitivity.PerformLayout();
            this.pnlSensitivity.ResumeLayout(false);
            this.pnlSensitivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiConnect;
        private System.Windows.Forms.ToolStripMenuItem tsmiDisconnect;
        private System.Windows.Forms.ToolStripSeparator tssFile1;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveFile;
        private System.Windows.Forms.ToolStripSeparator tssFile2;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogout;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiJig;
        private System.Windows.Forms.ToolStripMenuItem tsmiVdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiI2c;
        private System.Windows.Forms.ToolStripMenuItem tsmiClear;
        private System.Windows.Forms.ToolStripSeparator tssJig1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetI2cSpeed;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetMonInterval;
        private System.Windows.Forms.ToolStripMenuItem tsmiJigLibVer;
        private System.Windows.Forms.ToolStripMenuItem tsmiRegister;
        private System.Windows.Forms.ToolStripMenuItem tsmiReadReg;
        private System.Windows.Forms.ToolStripMenuItem tsmiWriteReg;
        private System.Windows.Forms.ToolStripMenuItem tsmiSwReset;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetI2cAddr;
        private System.Windows.Forms.ToolStripMenuItem tsmiMonitoring;
        private System.Windows.Forms.ToolStripMenuItem tsmiTouch;
        private System.Windows.Forms.ToolStripMenuItem tsmiPercent;
        private System.Windows.Forms.ToolStripMenuItem tsmiMfm;
        private System.Windows.Forms.ToolStripMenuItem tsmiGraph;
        private System.Windows.Forms.ToolStripSeparator tssMon1;
        private System.Windows.Forms.ToolStripMenuItem tsmiMonLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiPerDataFilter;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetAvgCnt;
        private System.Windows.Forms.ToolStripComboBox tscbAvgCnt;
        private System.Windows.Forms.ToolStripMenuItem tsmiTest;
        private System.Windows.Forms.ToolStripMenuItem tsmiBist;
        private System.Windows.Forms.ToolStripMenuItem tsmiBist60730;
        private System.Windows.Forms.ToolStripMenuItem tsmiCurrentTest;
        private System.Windows.Forms.ToolStripMenuItem tsmiJalroRelWmTest;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbtnConnect;
        private System.Windows.Forms.ToolStripButton tsbtnDisconnect;
        private System.Windows.Forms.ToolStripButton tsbtnVdd;
        private System.Windows.Forms.ToolStripButton tsbtnI2c;
        private System.Windows.Forms.ToolStripButton tsbtnClear;
        private System.Windows.Forms.ToolStripButton tsbtnOpenFile;
        private System.Windows.Forms.ToolStripButton tsbtnSaveFile;
        private System.Windows.Forms.ToolStripButton tsbtnReadReg;
        private System.Windows.Forms.ToolStripButton tsbtnWriteReg;
        private System.Windows.Forms.ToolStripButton tsbtnGraph;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_ID;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_Port;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Timer tmrHwStat;
        private System.Windows.Forms.Timer tmrPacketProc;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.OpenFileDialog ofdRegister;
        private System.Windows.Forms.SaveFileDialog sfdRegister;
        private System.Windows.Forms.GroupBox gbRegister;
        private System.Windows.Forms.DataGridView dgvRegister;
        private System.Windows.Forms.Label lblRegName;
        private System.Windows.Forms.CheckBox chkBit7;
        private System.Windows.Forms.CheckBox chkBit6;
        private System.Windows.Forms.CheckBox chkBit5;
        private System.Windows.Forms.CheckBox chkBit4;
        private System.Windows.Forms.CheckBox chkBit3;
        private System.Windows.Forms.CheckBox chkBit2;
        private System.Windows.Forms.CheckBox chkBit1;
        private System.Windows.Forms.CheckBox chkBit0;
        private System.Windows.Forms.GroupBox gbSingleRegister;
        private System.Windows.Forms.DataGridView dgvSingleRegister;
        private System.Windows.Forms.Button btnReadSingleReg;
        private System.Windows.Forms.Button btnWriteSingleReg;
        private System.Windows.Forms.DataGridView dgvTouchStatus;
        private System.Windows.Forms.GroupBox gbLock;
        private System.Windows.Forms.Button btnSetLock;
        private System.Windows.Forms.GroupBox gbSelections;
        private System.Windows.Forms.Panel pnlAlrams;
        private System.Windows.Forms.Label lblExpTimeOpt;
        private System.Windows.Forms.Label lblCalHoldTime;
        private System.Windows.Forms.Label lblResOpt;
        private System.Windows.Forms.Label lblExpTime;
        private System.Windows.Forms.CheckBox chkExpAllChSel;
        private System.Windows.Forms.Label lblResetPeriod;
        private System.Windows.Forms.ComboBox cbbResetPeriod;
        private System.Windows.Forms.Label lblDtrTpLimit;
        private System.Windows.Forms.NumericUpDown nudDtrTpLimit;
        private System.Windows.Forms.Label lblDtrTpLimt;
        private System.Windows.Forms.Button btnBist;
        private System.Windows.Forms.Panel pnlSensitivity;
        private System.Windows.Forms.DataGridView dgvSensitivity;
        private System.Windows.Forms.ComboBox cbbSensitivity;
        private System.Windows.Forms.NumericUpDown nudSensitivity;
        private System.Windows.Forms.Button btnSetAlarmOpt;
        private System.Windows.Forms.Button btnReadAlarmOpt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegAddr0;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegValue0;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegAddr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegValue1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegAddr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegValue2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegAddr3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegValue3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegAddr4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegValue4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegAddr5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegValue5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSingleAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSingleValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTouchCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTouchPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSensCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSensThreshold;
    }
}
