namespace GalmeBex
{
    partial class CtrMasterModule
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMaster = new DevComponents.DotNetBar.TabControl();
            this.tabCtr_Basic = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabCtr_Temp = new DevComponents.DotNetBar.TabControlPanel();
            this.tabCtr__Correction = new DevComponents.DotNetBar.TabControlPanel();
            this.tabCtr_SystemPara = new DevComponents.DotNetBar.TabControlPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRedAdjust = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGivenVoltage = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPowerProtectGain = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPowerProtectVrefGain = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBIASLaserAlarm = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBIASLaserPowerAlarm = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtThresholdCurrent = new System.Windows.Forms.TextBox();
            this.lblTitleLaserPower = new System.Windows.Forms.Label();
            this.tbLaserPower = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTempStyle = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbPowerType = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbxGuideLaserType = new System.Windows.Forms.ComboBox();
            this.lblDewLimit = new System.Windows.Forms.Label();
            this.tbDewLimit = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.myBtnParaMemory = new GalmeBex.myButton();
            this.label24 = new System.Windows.Forms.Label();
            this.myBtnEmissionEnable = new GalmeBex.myButton();
            this.label25 = new System.Windows.Forms.Label();
            this.myBtnPowerEnable = new GalmeBex.myButton();
            this.panel50 = new System.Windows.Forms.Panel();
            this.lblTempProtect = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.myBtnTempEnable = new GalmeBex.myButton();
            this.panel61 = new System.Windows.Forms.Panel();
            this.lblAuto = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.myBtnPowerCalibration = new GalmeBex.myButton();
            this.btnReadParam = new System.Windows.Forms.Button();
            this.btnSetParam = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lblScatteredLight1 = new System.Windows.Forms.Label();
            this.pbStateScatteredLight1 = new System.Windows.Forms.PictureBox();
            this.myBtnScatteredEnable1 = new GalmeBex.myButton();
            this.pbAlarmScatteredLight1 = new System.Windows.Forms.PictureBox();
            this.label47 = new System.Windows.Forms.Label();
            this.lblScatteredLight2 = new System.Windows.Forms.Label();
            this.pbStateScatteredLight2 = new System.Windows.Forms.PictureBox();
            this.myBtnScatteredEnable2 = new GalmeBex.myButton();
            this.pbAlarmScatteredLight2 = new System.Windows.Forms.PictureBox();
            this.label49 = new System.Windows.Forms.Label();
            this.lblScatteredLight3 = new System.Windows.Forms.Label();
            this.pbStateScatteredLight3 = new System.Windows.Forms.PictureBox();
            this.myBtnScatteredEnable3 = new GalmeBex.myButton();
            this.pbAlarmScatteredLight3 = new System.Windows.Forms.PictureBox();
            this.label52 = new System.Windows.Forms.Label();
            this.lblScatteredLight4 = new System.Windows.Forms.Label();
            this.pbStateScatteredLight4 = new System.Windows.Forms.PictureBox();
            this.myBtnScatteredEnable4 = new GalmeBex.myButton();
            this.pbAlarmScatteredLight4 = new System.Windows.Forms.PictureBox();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.lblHighReflexDetect1 = new System.Windows.Forms.Label();
            this.pbStatusHighReflexMonitor1 = new System.Windows.Forms.PictureBox();
            this.myBtnHighEnable = new GalmeBex.myButton();
            this.pbAlarmHighReflexMonitor1 = new System.Windows.Forms.PictureBox();
            this.tbHighReflexProtectTime1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMagnification = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtbaseMagnification = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lblBaseline = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblPowerBaseline = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPowerV = new System.Windows.Forms.Label();
            this.btnReadLight = new System.Windows.Forms.Button();
            this.btnSetLight = new System.Windows.Forms.Button();
            this.pbACDC = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.pbLight1 = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.pbLight2 = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pbLight3 = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.pbLight4 = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pbDCDCAlarm = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pbEmissionAlarm = new System.Windows.Forms.PictureBox();
            this.lblAlarmRTCFailure = new System.Windows.Forms.Label();
            this.pbPowerAlarm = new System.Windows.Forms.PictureBox();
            this.lblAlarmOpticalException = new System.Windows.Forms.Label();
            this.pbHighRef = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.pbRegistrationCodeExpired = new System.Windows.Forms.PictureBox();
            this.lblAlarmRegistrationCodeExpired = new System.Windows.Forms.Label();
            this.pbLaserRegistrationCodeExpired = new System.Windows.Forms.PictureBox();
            this.lblAlarmLaserRegistrationCodeExpired = new System.Windows.Forms.Label();
            this.pbDewAlarm = new System.Windows.Forms.PictureBox();
            this.lblDewAlarm = new System.Windows.Forms.Label();
            this.pbTempHigh = new System.Windows.Forms.PictureBox();
            this.label145 = new System.Windows.Forms.Label();
            this.pbMoreAlarm = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.pbTempLow = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.myBtnACDCEnable = new GalmeBex.myButton();
            this.myBtnACDCErr = new GalmeBex.myButton();
            this.lblACDCErr = new System.Windows.Forms.Label();
            this.myBtnACDCOpen = new GalmeBex.myButton();
            this.lblACDCOpen = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.myBtnACDCCAN = new GalmeBex.myButton();
            this.label22 = new System.Windows.Forms.Label();
            this.pbACDCAlarm = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.myBtncurrentdriveEnable = new GalmeBex.myButton();
            this.myBtnCurrentErr = new GalmeBex.myButton();
            this.lblDCDCErr = new System.Windows.Forms.Label();
            this.myBtnOPEN = new GalmeBex.myButton();
            this.lblDCDCOpen = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.myBtnCurrentCAN = new GalmeBex.myButton();
            this.lblDCDC = new System.Windows.Forms.Label();
            this.pbHighReflex = new System.Windows.Forms.PictureBox();
            this.btnReadPower = new System.Windows.Forms.Button();
            this.btnSetPower = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.myBtnTemp1 = new GalmeBex.myButton();
            this.txtHighTemp1 = new System.Windows.Forms.TextBox();
            this.txtLowTemp1 = new System.Windows.Forms.TextBox();
            this.lblTemp1 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.myBtnTemp2 = new GalmeBex.myButton();
            this.txtHighTemp2 = new System.Windows.Forms.TextBox();
            this.txtLowTemp2 = new System.Windows.Forms.TextBox();
            this.lblTemp2 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.myBtnTemp3 = new GalmeBex.myButton();
            this.txtHighTemp3 = new System.Windows.Forms.TextBox();
            this.txtLowTemp3 = new System.Windows.Forms.TextBox();
            this.lblTemp3 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.myBtnTemp4 = new GalmeBex.myButton();
            this.txtHighTemp4 = new System.Windows.Forms.TextBox();
            this.txtLowTemp4 = new System.Windows.Forms.TextBox();
            this.lblTemp4 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.myBtnTemp5 = new GalmeBex.myButton();
            this.txtHighTemp5 = new System.Windows.Forms.TextBox();
            this.txtLowTemp5 = new System.Windows.Forms.TextBox();
            this.lblTemp5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.myBtnInterlock = new GalmeBex.myButton();
            this.btnReadTempPara = new System.Windows.Forms.Button();
            this.btnSetTempPara = new System.Windows.Forms.Button();
            this.lblTitlePowerDisplayVoltageCorrection = new System.Windows.Forms.Label();
            this.lblTitlePowerDisplayPowerCorrection = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer0 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer0 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower0 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer10 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer10 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower10 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer20 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer20 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower20 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer30 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer30 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower30 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer40 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer40 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower40 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer50 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer50 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower50 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer60 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer60 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower60 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer70 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer70 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower70 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer80 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer80 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower80 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer90 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer90 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower90 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.tbPowerCorrectVoltagePer100 = new System.Windows.Forms.TextBox();
            this.tbPowerCorrectPowerPer100 = new System.Windows.Forms.TextBox();
            this.tbCurrentElectricPower100 = new System.Windows.Forms.TextBox();
            this.lblTitlePowerMeterValue = new System.Windows.Forms.Label();
            this.lblLPV = new System.Windows.Forms.Label();
            this.btnStart = new DevComponents.DotNetBar.ButtonX();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            this.btnReadCorrectionPara = new System.Windows.Forms.Button();
            this.btnSetCorrectionPara = new System.Windows.Forms.Button();
            this.groupBoxSN = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.btnReadSN = new System.Windows.Forms.Button();
            this.btnSetSN = new System.Windows.Forms.Button();
            this.gbWifiPara = new System.Windows.Forms.GroupBox();
            this.lblTitleIP = new System.Windows.Forms.Label();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.btnReadIP = new System.Windows.Forms.Button();
            this.btnSetIP = new System.Windows.Forms.Button();
            this.lblTitleMask = new System.Windows.Forms.Label();
            this.tbMask = new System.Windows.Forms.TextBox();
            this.btnReadMask = new System.Windows.Forms.Button();
            this.btnSetMask = new System.Windows.Forms.Button();
            this.gbChangePass = new System.Windows.Forms.GroupBox();
            this.lblTitlePass = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lblTitlePassAgain = new System.Windows.Forms.Label();
            this.tbPasswordAgain = new System.Windows.Forms.TextBox();
            this.btnSetPassword = new System.Windows.Forms.Button();
            this.gbSavePara = new System.Windows.Forms.GroupBox();
            this.btnSaveToFile = new System.Windows.Forms.Button();
            this.btnLoadFromFile = new System.Windows.Forms.Button();
            this.btnSetAllPara = new System.Windows.Forms.Button();
            this.btnClearFiberBrokeAlarm = new System.Windows.Forms.Button();
            this.gbLaserModel = new System.Windows.Forms.GroupBox();
            this.lblTitleLaserModel = new System.Windows.Forms.Label();
            this.tbLaserModel = new System.Windows.Forms.TextBox();
            this.btnReadLaserModel = new System.Windows.Forms.Button();
            this.btnSetLaserModel = new System.Windows.Forms.Button();
            this.gbExfactoryMode = new System.Windows.Forms.GroupBox();
            this.lblTitleDate = new System.Windows.Forms.Label();
            this.dtpLockDate = new System.Windows.Forms.DateTimePicker();
            this.btnSetUserMode = new System.Windows.Forms.Button();
            this.gbLaserUseTimeUnchange = new System.Windows.Forms.GroupBox();
            this.lblTitlePowerOnTime1 = new System.Windows.Forms.Label();
            this.tbPowerOnTime = new System.Windows.Forms.TextBox();
            this.lblTitleLaserOnTime1 = new System.Windows.Forms.Label();
            this.tbLaserOnTime = new System.Windows.Forms.TextBox();
            this.gbLaserUseTime = new System.Windows.Forms.GroupBox();
            this.lblTitlePowerOnTime2 = new System.Windows.Forms.Label();
            this.tbPowerOnHours = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.tbPowerOnMinutes = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.tbPowerOnSeconds = new System.Windows.Forms.TextBox();
            this.lblTitleLaserOnTime2 = new System.Windows.Forms.Label();
            this.tbEmissionOnHours = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.tbEmissionOnMinutes = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.tbEmissionOnSeconds = new System.Windows.Forms.TextBox();
            this.btnReadTime = new System.Windows.Forms.Button();
            this.btnSetLaserUseTime = new System.Windows.Forms.Button();
            this.btnResetLaserUseTime = new System.Windows.Forms.Button();
            this.gbSetLaserTime = new System.Windows.Forms.GroupBox();
            this.lblTitleLaserDate = new System.Windows.Forms.Label();
            this.dtpSetLaserTime = new System.Windows.Forms.DateTimePicker();
            this.btnReadComputerTime = new System.Windows.Forms.Button();
            this.btnSetLaserTime = new System.Windows.Forms.Button();
            this.tabItem_Basic = new DevComponents.DotNetBar.TabItem();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem();
            this.tabItem_Temp = new DevComponents.DotNetBar.TabItem();
            this.tabItem_Correction = new DevComponents.DotNetBar.TabItem();
            this.tabItem_SystemPara = new DevComponents.DotNetBar.TabItem();
            this.tmr_ShowState = new System.Windows.Forms.Timer(this.components);
            this.tmrShowMsg = new System.Windows.Forms.Timer(this.components);
            this.tabControlMaster.SuspendLayout();
            this.tabCtr_Basic.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabCtr_Temp.SuspendLayout();
            this.tabCtr__Correction.SuspendLayout();
            this.tabCtr_SystemPara.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel51.SuspendLayout();
            this.groupBoxSN.SuspendLayout();
            this.gbWifiPara.SuspendLayout();
            this.gbChangePass.SuspendLayout();
            this.gbSavePara.SuspendLayout();
            this.gbLaserModel.SuspendLayout();
            this.gbExfactoryMode.SuspendLayout();
            this.gbLaserUseTimeUnchange.SuspendLayout();
            this.gbLaserUseTime.SuspendLayout();
            this.gbSetLaserTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateScatteredLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmScatteredLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateScatteredLight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmScatteredLight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateScatteredLight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmScatteredLight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateScatteredLight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmScatteredLight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatusHighReflexMonitor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmHighReflexMonitor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbACDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDCDCAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmissionAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPowerAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHighRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegistrationCodeExpired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLaserRegistrationCodeExpired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDewAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTempHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoreAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTempLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbACDCAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHighReflex)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMaster
            // 
            this.tabControlMaster.Controls.Add(this.tabCtr_Basic);
            this.tabControlMaster.Controls.Add(this.tabControlPanel2);
            this.tabControlMaster.Controls.Add(this.tabControlPanel3);
            this.tabControlMaster.Controls.Add(this.tabCtr_Temp);
            this.tabControlMaster.Controls.Add(this.tabCtr__Correction);
            this.tabControlMaster.Controls.Add(this.tabCtr_SystemPara);
            this.tabControlMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMaster.Location = new System.Drawing.Point(0, 0);
            this.tabControlMaster.Name = "tabControlMaster";
            this.tabControlMaster.SelectedIndex = 0;
            this.tabControlMaster.Size = new System.Drawing.Size(1000, 680);
            this.tabControlMaster.TabIndex = 0;
            // 
            // tabCtr_Basic
            // 
            this.tabCtr_Basic.Controls.Add(this.label5);
            this.tabCtr_Basic.Controls.Add(this.txtRedAdjust);
            this.tabCtr_Basic.Controls.Add(this.label4);
            this.tabCtr_Basic.Controls.Add(this.txtGivenVoltage);
            this.tabCtr_Basic.Controls.Add(this.label7);
            this.tabCtr_Basic.Controls.Add(this.txtPowerProtectGain);
            this.tabCtr_Basic.Controls.Add(this.label6);
            this.tabCtr_Basic.Controls.Add(this.txtPowerProtectVrefGain);
            this.tabCtr_Basic.Controls.Add(this.label3);
            this.tabCtr_Basic.Controls.Add(this.txtBIASLaserAlarm);
            this.tabCtr_Basic.Controls.Add(this.label2);
            this.tabCtr_Basic.Controls.Add(this.txtBIASLaserPowerAlarm);
            this.tabCtr_Basic.Controls.Add(this.label9);
            this.tabCtr_Basic.Controls.Add(this.txtThresholdCurrent);
            this.tabCtr_Basic.Controls.Add(this.lblTitleLaserPower);
            this.tabCtr_Basic.Controls.Add(this.tbLaserPower);
            this.tabCtr_Basic.Controls.Add(this.label10);
            this.tabCtr_Basic.Controls.Add(this.txtTempStyle);
            this.tabCtr_Basic.Controls.Add(this.label11);
            this.tabCtr_Basic.Controls.Add(this.cmbPowerType);
            this.tabCtr_Basic.Controls.Add(this.label41);
            this.tabCtr_Basic.Controls.Add(this.cbxGuideLaserType);
            this.tabCtr_Basic.Controls.Add(this.lblDewLimit);
            this.tabCtr_Basic.Controls.Add(this.tbDewLimit);
            this.tabCtr_Basic.Controls.Add(this.label21);
            this.tabCtr_Basic.Controls.Add(this.myBtnParaMemory);
            this.tabCtr_Basic.Controls.Add(this.label24);
            this.tabCtr_Basic.Controls.Add(this.myBtnEmissionEnable);
            this.tabCtr_Basic.Controls.Add(this.label25);
            this.tabCtr_Basic.Controls.Add(this.myBtnPowerEnable);
            this.tabCtr_Basic.Controls.Add(this.panel50);
            this.tabCtr_Basic.Controls.Add(this.panel49);
            this.tabCtr_Basic.Controls.Add(this.panel61);
            this.tabCtr_Basic.Controls.Add(this.panel51);
            this.tabCtr_Basic.Controls.Add(this.btnReadParam);
            this.tabCtr_Basic.Controls.Add(this.btnSetParam);
            this.tabCtr_Basic.Location = new System.Drawing.Point(4, 22);
            this.tabCtr_Basic.Name = "tabCtr_Basic";
            this.tabCtr_Basic.Padding = new System.Windows.Forms.Padding(3);
            this.tabCtr_Basic.Size = new System.Drawing.Size(992, 654);
            this.tabCtr_Basic.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 21);
            this.label5.TabIndex = 0;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRedAdjust
            // 
            this.txtRedAdjust.Location = new System.Drawing.Point(225, 20);
            this.txtRedAdjust.Name = "txtRedAdjust";
            this.txtRedAdjust.Size = new System.Drawing.Size(110, 21);
            this.txtRedAdjust.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 21);
            this.label4.TabIndex = 2;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGivenVoltage
            // 
            this.txtGivenVoltage.Location = new System.Drawing.Point(225, 55);
            this.txtGivenVoltage.Name = "txtGivenVoltage";
            this.txtGivenVoltage.Size = new System.Drawing.Size(110, 21);
            this.txtGivenVoltage.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 21);
            this.label7.TabIndex = 4;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPowerProtectGain
            // 
            this.txtPowerProtectGain.Location = new System.Drawing.Point(225, 90);
            this.txtPowerProtectGain.Name = "txtPowerProtectGain";
            this.txtPowerProtectGain.Size = new System.Drawing.Size(110, 21);
            this.txtPowerProtectGain.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 21);
            this.label6.TabIndex = 6;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPowerProtectVrefGain
            // 
            this.txtPowerProtectVrefGain.Location = new System.Drawing.Point(225, 125);
            this.txtPowerProtectVrefGain.Name = "txtPowerProtectVrefGain";
            this.txtPowerProtectVrefGain.Size = new System.Drawing.Size(110, 21);
            this.txtPowerProtectVrefGain.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 21);
            this.label3.TabIndex = 8;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBIASLaserAlarm
            // 
            this.txtBIASLaserAlarm.Location = new System.Drawing.Point(225, 160);
            this.txtBIASLaserAlarm.Name = "txtBIASLaserAlarm";
            this.txtBIASLaserAlarm.Size = new System.Drawing.Size(110, 21);
            this.txtBIASLaserAlarm.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 21);
            this.label2.TabIndex = 10;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBIASLaserPowerAlarm
            // 
            this.txtBIASLaserPowerAlarm.Location = new System.Drawing.Point(225, 195);
            this.txtBIASLaserPowerAlarm.Name = "txtBIASLaserPowerAlarm";
            this.txtBIASLaserPowerAlarm.Size = new System.Drawing.Size(110, 21);
            this.txtBIASLaserPowerAlarm.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(20, 230);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(200, 21);
            this.label9.TabIndex = 12;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtThresholdCurrent
            // 
            this.txtThresholdCurrent.Location = new System.Drawing.Point(225, 230);
            this.txtThresholdCurrent.Name = "txtThresholdCurrent";
            this.txtThresholdCurrent.Size = new System.Drawing.Size(110, 21);
            this.txtThresholdCurrent.TabIndex = 13;
            // 
            // lblTitleLaserPower
            // 
            this.lblTitleLaserPower.Location = new System.Drawing.Point(20, 265);
            this.lblTitleLaserPower.Name = "lblTitleLaserPower";
            this.lblTitleLaserPower.Size = new System.Drawing.Size(200, 21);
            this.lblTitleLaserPower.TabIndex = 14;
            this.lblTitleLaserPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaserPower
            // 
            this.tbLaserPower.Location = new System.Drawing.Point(225, 265);
            this.tbLaserPower.Name = "tbLaserPower";
            this.tbLaserPower.Size = new System.Drawing.Size(110, 21);
            this.tbLaserPower.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(20, 300);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(200, 21);
            this.label10.TabIndex = 16;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTempStyle
            // 
            this.txtTempStyle.Location = new System.Drawing.Point(225, 300);
            this.txtTempStyle.Name = "txtTempStyle";
            this.txtTempStyle.Size = new System.Drawing.Size(110, 21);
            this.txtTempStyle.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(20, 335);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(200, 21);
            this.label11.TabIndex = 18;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPowerType
            // 
            this.cmbPowerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerType.FormattingEnabled = true;
            this.cmbPowerType.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2"});
            this.cmbPowerType.Location = new System.Drawing.Point(225, 335);
            this.cmbPowerType.Name = "cmbPowerType";
            this.cmbPowerType.Size = new System.Drawing.Size(250, 21);
            this.cmbPowerType.TabIndex = 19;
            this.cmbPowerType.DropDown += new System.EventHandler(this.cmbPowerType_DropDown);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(20, 370);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(200, 21);
            this.label41.TabIndex = 20;
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxGuideLaserType
            // 
            this.cbxGuideLaserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGuideLaserType.FormattingEnabled = true;
            this.cbxGuideLaserType.Items.AddRange(new object[] {
                        "1",
                        "2",
                        "3"});
            this.cbxGuideLaserType.Location = new System.Drawing.Point(225, 370);
            this.cbxGuideLaserType.Name = "cbxGuideLaserType";
            this.cbxGuideLaserType.Size = new System.Drawing.Size(110, 21);
            this.cbxGuideLaserType.TabIndex = 21;
            // 
            // lblDewLimit
            // 
            this.lblDewLimit.Location = new System.Drawing.Point(20, 405);
            this.lblDewLimit.Name = "lblDewLimit";
            this.lblDewLimit.Size = new System.Drawing.Size(200, 21);
            this.lblDewLimit.TabIndex = 22;
            this.lblDewLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDewLimit
            // 
            this.tbDewLimit.Location = new System.Drawing.Point(225, 405);
            this.tbDewLimit.Name = "tbDewLimit";
            this.tbDewLimit.Size = new System.Drawing.Size(110, 21);
            this.tbDewLimit.TabIndex = 23;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(520, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(200, 26);
            this.label21.TabIndex = 24;
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnParaMemory
            // 
            this.myBtnParaMemory.Location = new System.Drawing.Point(725, 20);
            this.myBtnParaMemory.Name = "myBtnParaMemory";
            this.myBtnParaMemory.Size = new System.Drawing.Size(70, 26);
            this.myBtnParaMemory.TabIndex = 25;
            this.myBtnParaMemory.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(520, 60);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(200, 26);
            this.label24.TabIndex = 26;
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnEmissionEnable
            // 
            this.myBtnEmissionEnable.Location = new System.Drawing.Point(725, 60);
            this.myBtnEmissionEnable.Name = "myBtnEmissionEnable";
            this.myBtnEmissionEnable.Size = new System.Drawing.Size(70, 26);
            this.myBtnEmissionEnable.TabIndex = 27;
            this.myBtnEmissionEnable.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(520, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(200, 26);
            this.label25.TabIndex = 28;
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnPowerEnable
            // 
            this.myBtnPowerEnable.Location = new System.Drawing.Point(725, 100);
            this.myBtnPowerEnable.Name = "myBtnPowerEnable";
            this.myBtnPowerEnable.Size = new System.Drawing.Size(70, 26);
            this.myBtnPowerEnable.TabIndex = 29;
            this.myBtnPowerEnable.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.lblTempProtect);
            this.panel50.Location = new System.Drawing.Point(520, 140);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(200, 30);
            this.panel50.TabIndex = 30;
            // 
            // lblTempProtect
            // 
            this.lblTempProtect.Location = new System.Drawing.Point(0, 2);
            this.lblTempProtect.Name = "lblTempProtect";
            this.lblTempProtect.Size = new System.Drawing.Size(200, 26);
            this.lblTempProtect.TabIndex = 0;
            this.lblTempProtect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.myBtnTempEnable);
            this.panel49.Location = new System.Drawing.Point(722, 140);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(76, 30);
            this.panel49.TabIndex = 31;
            // 
            // myBtnTempEnable
            // 
            this.myBtnTempEnable.Location = new System.Drawing.Point(3, 2);
            this.myBtnTempEnable.Name = "myBtnTempEnable";
            this.myBtnTempEnable.Size = new System.Drawing.Size(70, 26);
            this.myBtnTempEnable.TabIndex = 0;
            this.myBtnTempEnable.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.lblAuto);
            this.panel61.Location = new System.Drawing.Point(520, 180);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(200, 30);
            this.panel61.TabIndex = 32;
            // 
            // lblAuto
            // 
            this.lblAuto.Location = new System.Drawing.Point(0, 2);
            this.lblAuto.Name = "lblAuto";
            this.lblAuto.Size = new System.Drawing.Size(200, 26);
            this.lblAuto.TabIndex = 0;
            this.lblAuto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.myBtnPowerCalibration);
            this.panel51.Location = new System.Drawing.Point(722, 180);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(76, 30);
            this.panel51.TabIndex = 33;
            // 
            // myBtnPowerCalibration
            // 
            this.myBtnPowerCalibration.Location = new System.Drawing.Point(3, 2);
            this.myBtnPowerCalibration.Name = "myBtnPowerCalibration";
            this.myBtnPowerCalibration.Size = new System.Drawing.Size(70, 26);
            this.myBtnPowerCalibration.TabIndex = 0;
            this.myBtnPowerCalibration.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // btnReadParam
            // 
            this.btnReadParam.Location = new System.Drawing.Point(780, 585);
            this.btnReadParam.Name = "btnReadParam";
            this.btnReadParam.Size = new System.Drawing.Size(90, 28);
            this.btnReadParam.TabIndex = 34;
            this.btnReadParam.UseVisualStyleBackColor = true;
            this.btnReadParam.Click += new System.EventHandler(this.btnReadParam_Click);
            // 
            // btnSetParam
            // 
            this.btnSetParam.Location = new System.Drawing.Point(885, 585);
            this.btnSetParam.Name = "btnSetParam";
            this.btnSetParam.Size = new System.Drawing.Size(90, 28);
            this.btnSetParam.TabIndex = 35;
            this.btnSetParam.UseVisualStyleBackColor = true;
            this.btnSetParam.Click += new System.EventHandler(this.btnSetParam_Click);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label57);
            this.tabControlPanel2.Controls.Add(this.label68);
            this.tabControlPanel2.Controls.Add(this.label56);
            this.tabControlPanel2.Controls.Add(this.label54);
            this.tabControlPanel2.Controls.Add(this.label43);
            this.tabControlPanel2.Controls.Add(this.lblScatteredLight1);
            this.tabControlPanel2.Controls.Add(this.pbStateScatteredLight1);
            this.tabControlPanel2.Controls.Add(this.myBtnScatteredEnable1);
            this.tabControlPanel2.Controls.Add(this.pbAlarmScatteredLight1);
            this.tabControlPanel2.Controls.Add(this.label47);
            this.tabControlPanel2.Controls.Add(this.lblScatteredLight2);
            this.tabControlPanel2.Controls.Add(this.pbStateScatteredLight2);
            this.tabControlPanel2.Controls.Add(this.myBtnScatteredEnable2);
            this.tabControlPanel2.Controls.Add(this.pbAlarmScatteredLight2);
            this.tabControlPanel2.Controls.Add(this.label49);
            this.tabControlPanel2.Controls.Add(this.lblScatteredLight3);
            this.tabControlPanel2.Controls.Add(this.pbStateScatteredLight3);
            this.tabControlPanel2.Controls.Add(this.myBtnScatteredEnable3);
            this.tabControlPanel2.Controls.Add(this.pbAlarmScatteredLight3);
            this.tabControlPanel2.Controls.Add(this.label52);
            this.tabControlPanel2.Controls.Add(this.lblScatteredLight4);
            this.tabControlPanel2.Controls.Add(this.pbStateScatteredLight4);
            this.tabControlPanel2.Controls.Add(this.myBtnScatteredEnable4);
            this.tabControlPanel2.Controls.Add(this.pbAlarmScatteredLight4);
            this.tabControlPanel2.Controls.Add(this.label102);
            this.tabControlPanel2.Controls.Add(this.label101);
            this.tabControlPanel2.Controls.Add(this.label100);
            this.tabControlPanel2.Controls.Add(this.label103);
            this.tabControlPanel2.Controls.Add(this.label99);
            this.tabControlPanel2.Controls.Add(this.label123);
            this.tabControlPanel2.Controls.Add(this.lblHighReflexDetect1);
            this.tabControlPanel2.Controls.Add(this.pbStatusHighReflexMonitor1);
            this.tabControlPanel2.Controls.Add(this.myBtnHighEnable);
            this.tabControlPanel2.Controls.Add(this.pbAlarmHighReflexMonitor1);
            this.tabControlPanel2.Controls.Add(this.tbHighReflexProtectTime1);
            this.tabControlPanel2.Controls.Add(this.label13);
            this.tabControlPanel2.Controls.Add(this.txtMagnification);
            this.tabControlPanel2.Controls.Add(this.label19);
            this.tabControlPanel2.Controls.Add(this.txtbaseMagnification);
            this.tabControlPanel2.Controls.Add(this.label27);
            this.tabControlPanel2.Controls.Add(this.lblBaseline);
            this.tabControlPanel2.Controls.Add(this.label14);
            this.tabControlPanel2.Controls.Add(this.lblPowerBaseline);
            this.tabControlPanel2.Controls.Add(this.label8);
            this.tabControlPanel2.Controls.Add(this.lblPowerV);
            this.tabControlPanel2.Controls.Add(this.btnReadLight);
            this.tabControlPanel2.Controls.Add(this.btnSetLight);
            this.tabControlPanel2.Location = new System.Drawing.Point(4, 22);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.tabControlPanel2.Size = new System.Drawing.Size(992, 654);
            this.tabControlPanel2.TabIndex = 1;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(180, 15);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(120, 24);
            this.label57.TabIndex = 0;
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(310, 15);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(100, 24);
            this.label68.TabIndex = 1;
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(420, 15);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(110, 24);
            this.label56.TabIndex = 2;
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(540, 15);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(80, 24);
            this.label54.TabIndex = 3;
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(20, 45);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(150, 24);
            this.label43.TabIndex = 4;
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScatteredLight1
            // 
            this.lblScatteredLight1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScatteredLight1.Location = new System.Drawing.Point(190, 45);
            this.lblScatteredLight1.Name = "lblScatteredLight1";
            this.lblScatteredLight1.Size = new System.Drawing.Size(100, 24);
            this.lblScatteredLight1.TabIndex = 5;
            this.lblScatteredLight1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbStateScatteredLight1
            // 
            this.pbStateScatteredLight1.BackColor = System.Drawing.Color.Gray;
            this.pbStateScatteredLight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbStateScatteredLight1.Location = new System.Drawing.Point(350, 47);
            this.pbStateScatteredLight1.Name = "pbStateScatteredLight1";
            this.pbStateScatteredLight1.Size = new System.Drawing.Size(20, 20);
            this.pbStateScatteredLight1.TabIndex = 6;
            this.pbStateScatteredLight1.TabStop = false;
            // 
            // myBtnScatteredEnable1
            // 
            this.myBtnScatteredEnable1.Location = new System.Drawing.Point(440, 44);
            this.myBtnScatteredEnable1.Name = "myBtnScatteredEnable1";
            this.myBtnScatteredEnable1.Size = new System.Drawing.Size(70, 26);
            this.myBtnScatteredEnable1.TabIndex = 7;
            this.myBtnScatteredEnable1.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // pbAlarmScatteredLight1
            // 
            this.pbAlarmScatteredLight1.BackColor = System.Drawing.Color.Gray;
            this.pbAlarmScatteredLight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAlarmScatteredLight1.Location = new System.Drawing.Point(570, 47);
            this.pbAlarmScatteredLight1.Name = "pbAlarmScatteredLight1";
            this.pbAlarmScatteredLight1.Size = new System.Drawing.Size(20, 20);
            this.pbAlarmScatteredLight1.TabIndex = 8;
            this.pbAlarmScatteredLight1.TabStop = false;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(20, 78);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(150, 24);
            this.label47.TabIndex = 9;
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScatteredLight2
            // 
            this.lblScatteredLight2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScatteredLight2.Location = new System.Drawing.Point(190, 78);
            this.lblScatteredLight2.Name = "lblScatteredLight2";
            this.lblScatteredLight2.Size = new System.Drawing.Size(100, 24);
            this.lblScatteredLight2.TabIndex = 10;
            this.lblScatteredLight2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbStateScatteredLight2
            // 
            this.pbStateScatteredLight2.BackColor = System.Drawing.Color.Gray;
            this.pbStateScatteredLight2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbStateScatteredLight2.Location = new System.Drawing.Point(350, 80);
            this.pbStateScatteredLight2.Name = "pbStateScatteredLight2";
            this.pbStateScatteredLight2.Size = new System.Drawing.Size(20, 20);
            this.pbStateScatteredLight2.TabIndex = 11;
            this.pbStateScatteredLight2.TabStop = false;
            // 
            // myBtnScatteredEnable2
            // 
            this.myBtnScatteredEnable2.Location = new System.Drawing.Point(440, 77);
            this.myBtnScatteredEnable2.Name = "myBtnScatteredEnable2";
            this.myBtnScatteredEnable2.Size = new System.Drawing.Size(70, 26);
            this.myBtnScatteredEnable2.TabIndex = 12;
            this.myBtnScatteredEnable2.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // pbAlarmScatteredLight2
            // 
            this.pbAlarmScatteredLight2.BackColor = System.Drawing.Color.Gray;
            this.pbAlarmScatteredLight2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAlarmScatteredLight2.Location = new System.Drawing.Point(570, 80);
            this.pbAlarmScatteredLight2.Name = "pbAlarmScatteredLight2";
            this.pbAlarmScatteredLight2.Size = new System.Drawing.Size(20, 20);
            this.pbAlarmScatteredLight2.TabIndex = 13;
            this.pbAlarmScatteredLight2.TabStop = false;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(20, 111);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(150, 24);
            this.label49.TabIndex = 14;
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScatteredLight3
            // 
            this.lblScatteredLight3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScatteredLight3.Location = new System.Drawing.Point(190, 111);
            this.lblScatteredLight3.Name = "lblScatteredLight3";
            this.lblScatteredLight3.Size = new System.Drawing.Size(100, 24);
            this.lblScatteredLight3.TabIndex = 15;
            this.lblScatteredLight3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbStateScatteredLight3
            // 
            this.pbStateScatteredLight3.BackColor = System.Drawing.Color.Gray;
            this.pbStateScatteredLight3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbStateScatteredLight3.Location = new System.Drawing.Point(350, 113);
            this.pbStateScatteredLight3.Name = "pbStateScatteredLight3";
            this.pbStateScatteredLight3.Size = new System.Drawing.Size(20, 20);
            this.pbStateScatteredLight3.TabIndex = 16;
            this.pbStateScatteredLight3.TabStop = false;
            // 
            // myBtnScatteredEnable3
            // 
            this.myBtnScatteredEnable3.Location = new System.Drawing.Point(440, 110);
            this.myBtnScatteredEnable3.Name = "myBtnScatteredEnable3";
            this.myBtnScatteredEnable3.Size = new System.Drawing.Size(70, 26);
            this.myBtnScatteredEnable3.TabIndex = 17;
            this.myBtnScatteredEnable3.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // pbAlarmScatteredLight3
            // 
            this.pbAlarmScatteredLight3.BackColor = System.Drawing.Color.Gray;
            this.pbAlarmScatteredLight3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAlarmScatteredLight3.Location = new System.Drawing.Point(570, 113);
            this.pbAlarmScatteredLight3.Name = "pbAlarmScatteredLight3";
            this.pbAlarmScatteredLight3.Size = new System.Drawing.Size(20, 20);
            this.pbAlarmScatteredLight3.TabIndex = 18;
            this.pbAlarmScatteredLight3.TabStop = false;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(20, 144);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(150, 24);
            this.label52.TabIndex = 19;
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScatteredLight4
            // 
            this.lblScatteredLight4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScatteredLight4.Location = new System.Drawing.Point(190, 144);
            this.lblScatteredLight4.Name = "lblScatteredLight4";
            this.lblScatteredLight4.Size = new System.Drawing.Size(100, 24);
            this.lblScatteredLight4.TabIndex = 20;
            this.lblScatteredLight4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbStateScatteredLight4
            // 
            this.pbStateScatteredLight4.BackColor = System.Drawing.Color.Gray;
            this.pbStateScatteredLight4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbStateScatteredLight4.Location = new System.Drawing.Point(350, 146);
            this.pbStateScatteredLight4.Name = "pbStateScatteredLight4";
            this.pbStateScatteredLight4.Size = new System.Drawing.Size(20, 20);
            this.pbStateScatteredLight4.TabIndex = 21;
            this.pbStateScatteredLight4.TabStop = false;
            // 
            // myBtnScatteredEnable4
            // 
            this.myBtnScatteredEnable4.Location = new System.Drawing.Point(440, 143);
            this.myBtnScatteredEnable4.Name = "myBtnScatteredEnable4";
            this.myBtnScatteredEnable4.Size = new System.Drawing.Size(70, 26);
            this.myBtnScatteredEnable4.TabIndex = 22;
            this.myBtnScatteredEnable4.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // pbAlarmScatteredLight4
            // 
            this.pbAlarmScatteredLight4.BackColor = System.Drawing.Color.Gray;
            this.pbAlarmScatteredLight4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAlarmScatteredLight4.Location = new System.Drawing.Point(570, 146);
            this.pbAlarmScatteredLight4.Name = "pbAlarmScatteredLight4";
            this.pbAlarmScatteredLight4.Size = new System.Drawing.Size(20, 20);
            this.pbAlarmScatteredLight4.TabIndex = 23;
            this.pbAlarmScatteredLight4.TabStop = false;
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(180, 200);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(120, 24);
            this.label102.TabIndex = 24;
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(310, 200);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(100, 24);
            this.label101.TabIndex = 25;
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(420, 200);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(110, 24);
            this.label100.TabIndex = 26;
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(540, 200);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(80, 24);
            this.label103.TabIndex = 27;
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(630, 200);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(150, 24);
            this.label99.TabIndex = 28;
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(20, 230);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(150, 24);
            this.label123.TabIndex = 29;
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHighReflexDetect1
            // 
            this.lblHighReflexDetect1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHighReflexDetect1.Location = new System.Drawing.Point(190, 230);
            this.lblHighReflexDetect1.Name = "lblHighReflexDetect1";
            this.lblHighReflexDetect1.Size = new System.Drawing.Size(100, 24);
            this.lblHighReflexDetect1.TabIndex = 30;
            this.lblHighReflexDetect1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbStatusHighReflexMonitor1
            // 
            this.pbStatusHighReflexMonitor1.BackColor = System.Drawing.Color.Gray;
            this.pbStatusHighReflexMonitor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbStatusHighReflexMonitor1.Location = new System.Drawing.Point(350, 232);
            this.pbStatusHighReflexMonitor1.Name = "pbStatusHighReflexMonitor1";
            this.pbStatusHighReflexMonitor1.Size = new System.Drawing.Size(20, 20);
            this.pbStatusHighReflexMonitor1.TabIndex = 31;
            this.pbStatusHighReflexMonitor1.TabStop = false;
            // 
            // myBtnHighEnable
            // 
            this.myBtnHighEnable.Location = new System.Drawing.Point(440, 229);
            this.myBtnHighEnable.Name = "myBtnHighEnable";
            this.myBtnHighEnable.Size = new System.Drawing.Size(70, 26);
            this.myBtnHighEnable.TabIndex = 32;
            this.myBtnHighEnable.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // pbAlarmHighReflexMonitor1
            // 
            this.pbAlarmHighReflexMonitor1.BackColor = System.Drawing.Color.Gray;
            this.pbAlarmHighReflexMonitor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAlarmHighReflexMonitor1.Location = new System.Drawing.Point(570, 232);
            this.pbAlarmHighReflexMonitor1.Name = "pbAlarmHighReflexMonitor1";
            this.pbAlarmHighReflexMonitor1.Size = new System.Drawing.Size(20, 20);
            this.pbAlarmHighReflexMonitor1.TabIndex = 33;
            this.pbAlarmHighReflexMonitor1.TabStop = false;
            // 
            // tbHighReflexProtectTime1
            // 
            this.tbHighReflexProtectTime1.Location = new System.Drawing.Point(650, 231);
            this.tbHighReflexProtectTime1.Name = "tbHighReflexProtectTime1";
            this.tbHighReflexProtectTime1.Size = new System.Drawing.Size(110, 21);
            this.tbHighReflexProtectTime1.TabIndex = 34;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(20, 300);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(200, 21);
            this.label13.TabIndex = 35;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMagnification
            // 
            this.txtMagnification.Location = new System.Drawing.Point(225, 300);
            this.txtMagnification.Name = "txtMagnification";
            this.txtMagnification.Size = new System.Drawing.Size(110, 21);
            this.txtMagnification.TabIndex = 36;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(20, 335);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(200, 21);
            this.label19.TabIndex = 37;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtbaseMagnification
            // 
            this.txtbaseMagnification.Location = new System.Drawing.Point(225, 335);
            this.txtbaseMagnification.Name = "txtbaseMagnification";
            this.txtbaseMagnification.Size = new System.Drawing.Size(110, 21);
            this.txtbaseMagnification.TabIndex = 38;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(520, 300);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(200, 21);
            this.label27.TabIndex = 39;
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBaseline
            // 
            this.lblBaseline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBaseline.Location = new System.Drawing.Point(725, 300);
            this.lblBaseline.Name = "lblBaseline";
            this.lblBaseline.Size = new System.Drawing.Size(110, 21);
            this.lblBaseline.TabIndex = 40;
            this.lblBaseline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(520, 335);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(200, 21);
            this.label14.TabIndex = 41;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPowerBaseline
            // 
            this.lblPowerBaseline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPowerBaseline.Location = new System.Drawing.Point(725, 335);
            this.lblPowerBaseline.Name = "lblPowerBaseline";
            this.lblPowerBaseline.Size = new System.Drawing.Size(110, 21);
            this.lblPowerBaseline.TabIndex = 42;
            this.lblPowerBaseline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(520, 370);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 21);
            this.label8.TabIndex = 43;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPowerV
            // 
            this.lblPowerV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPowerV.Location = new System.Drawing.Point(725, 370);
            this.lblPowerV.Name = "lblPowerV";
            this.lblPowerV.Size = new System.Drawing.Size(110, 21);
            this.lblPowerV.TabIndex = 44;
            this.lblPowerV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReadLight
            // 
            this.btnReadLight.Location = new System.Drawing.Point(780, 585);
            this.btnReadLight.Name = "btnReadLight";
            this.btnReadLight.Size = new System.Drawing.Size(90, 28);
            this.btnReadLight.TabIndex = 45;
            this.btnReadLight.UseVisualStyleBackColor = true;
            this.btnReadLight.Click += new System.EventHandler(this.btnReadLight_Click);
            // 
            // btnSetLight
            // 
            this.btnSetLight.Location = new System.Drawing.Point(885, 585);
            this.btnSetLight.Name = "btnSetLight";
            this.btnSetLight.Size = new System.Drawing.Size(90, 28);
            this.btnSetLight.TabIndex = 46;
            this.btnSetLight.UseVisualStyleBackColor = true;
            this.btnSetLight.Click += new System.EventHandler(this.btnSetLight_Click);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.pbACDC);
            this.tabControlPanel3.Controls.Add(this.label33);
            this.tabControlPanel3.Controls.Add(this.pbLight1);
            this.tabControlPanel3.Controls.Add(this.label34);
            this.tabControlPanel3.Controls.Add(this.pbLight2);
            this.tabControlPanel3.Controls.Add(this.label35);
            this.tabControlPanel3.Controls.Add(this.pbLight3);
            this.tabControlPanel3.Controls.Add(this.label37);
            this.tabControlPanel3.Controls.Add(this.pbLight4);
            this.tabControlPanel3.Controls.Add(this.label40);
            this.tabControlPanel3.Controls.Add(this.pbDCDCAlarm);
            this.tabControlPanel3.Controls.Add(this.label28);
            this.tabControlPanel3.Controls.Add(this.pbEmissionAlarm);
            this.tabControlPanel3.Controls.Add(this.lblAlarmRTCFailure);
            this.tabControlPanel3.Controls.Add(this.pbPowerAlarm);
            this.tabControlPanel3.Controls.Add(this.lblAlarmOpticalException);
            this.tabControlPanel3.Controls.Add(this.pbHighRef);
            this.tabControlPanel3.Controls.Add(this.label30);
            this.tabControlPanel3.Controls.Add(this.pbRegistrationCodeExpired);
            this.tabControlPanel3.Controls.Add(this.lblAlarmRegistrationCodeExpired);
            this.tabControlPanel3.Controls.Add(this.pbLaserRegistrationCodeExpired);
            this.tabControlPanel3.Controls.Add(this.lblAlarmLaserRegistrationCodeExpired);
            this.tabControlPanel3.Controls.Add(this.pbDewAlarm);
            this.tabControlPanel3.Controls.Add(this.lblDewAlarm);
            this.tabControlPanel3.Controls.Add(this.pbTempHigh);
            this.tabControlPanel3.Controls.Add(this.label145);
            this.tabControlPanel3.Controls.Add(this.pbMoreAlarm);
            this.tabControlPanel3.Controls.Add(this.label29);
            this.tabControlPanel3.Controls.Add(this.pbTempLow);
            this.tabControlPanel3.Controls.Add(this.label36);
            this.tabControlPanel3.Controls.Add(this.label31);
            this.tabControlPanel3.Controls.Add(this.label32);
            this.tabControlPanel3.Controls.Add(this.label12);
            this.tabControlPanel3.Controls.Add(this.label23);
            this.tabControlPanel3.Controls.Add(this.myBtnACDCEnable);
            this.tabControlPanel3.Controls.Add(this.myBtnACDCErr);
            this.tabControlPanel3.Controls.Add(this.lblACDCErr);
            this.tabControlPanel3.Controls.Add(this.myBtnACDCOpen);
            this.tabControlPanel3.Controls.Add(this.lblACDCOpen);
            this.tabControlPanel3.Controls.Add(this.label18);
            this.tabControlPanel3.Controls.Add(this.myBtnACDCCAN);
            this.tabControlPanel3.Controls.Add(this.label22);
            this.tabControlPanel3.Controls.Add(this.pbACDCAlarm);
            this.tabControlPanel3.Controls.Add(this.label16);
            this.tabControlPanel3.Controls.Add(this.label46);
            this.tabControlPanel3.Controls.Add(this.myBtncurrentdriveEnable);
            this.tabControlPanel3.Controls.Add(this.myBtnCurrentErr);
            this.tabControlPanel3.Controls.Add(this.lblDCDCErr);
            this.tabControlPanel3.Controls.Add(this.myBtnOPEN);
            this.tabControlPanel3.Controls.Add(this.lblDCDCOpen);
            this.tabControlPanel3.Controls.Add(this.label26);
            this.tabControlPanel3.Controls.Add(this.myBtnCurrentCAN);
            this.tabControlPanel3.Controls.Add(this.lblDCDC);
            this.tabControlPanel3.Controls.Add(this.pbHighReflex);
            this.tabControlPanel3.Controls.Add(this.btnReadPower);
            this.tabControlPanel3.Controls.Add(this.btnSetPower);
            this.tabControlPanel3.Location = new System.Drawing.Point(4, 22);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(3);
            this.tabControlPanel3.Size = new System.Drawing.Size(992, 654);
            this.tabControlPanel3.TabIndex = 2;
            // 
            // pbACDC
            // 
            this.pbACDC.BackColor = System.Drawing.Color.Gray;
            this.pbACDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbACDC.Location = new System.Drawing.Point(20, 21);
            this.pbACDC.Name = "pbACDC";
            this.pbACDC.Size = new System.Drawing.Size(20, 20);
            this.pbACDC.TabIndex = 0;
            this.pbACDC.TabStop = false;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(48, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(280, 22);
            this.label33.TabIndex = 1;
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLight1
            // 
            this.pbLight1.BackColor = System.Drawing.Color.Gray;
            this.pbLight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLight1.Location = new System.Drawing.Point(20, 53);
            this.pbLight1.Name = "pbLight1";
            this.pbLight1.Size = new System.Drawing.Size(20, 20);
            this.pbLight1.TabIndex = 2;
            this.pbLight1.TabStop = false;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(48, 52);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(280, 22);
            this.label34.TabIndex = 3;
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLight2
            // 
            this.pbLight2.BackColor = System.Drawing.Color.Gray;
            this.pbLight2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLight2.Location = new System.Drawing.Point(20, 85);
            this.pbLight2.Name = "pbLight2";
            this.pbLight2.Size = new System.Drawing.Size(20, 20);
            this.pbLight2.TabIndex = 4;
            this.pbLight2.TabStop = false;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(48, 84);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(280, 22);
            this.label35.TabIndex = 5;
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLight3
            // 
            this.pbLight3.BackColor = System.Drawing.Color.Gray;
            this.pbLight3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLight3.Location = new System.Drawing.Point(20, 117);
            this.pbLight3.Name = "pbLight3";
            this.pbLight3.Size = new System.Drawing.Size(20, 20);
            this.pbLight3.TabIndex = 6;
            this.pbLight3.TabStop = false;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(48, 116);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(280, 22);
            this.label37.TabIndex = 7;
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLight4
            // 
            this.pbLight4.BackColor = System.Drawing.Color.Gray;
            this.pbLight4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLight4.Location = new System.Drawing.Point(20, 149);
            this.pbLight4.Name = "pbLight4";
            this.pbLight4.Size = new System.Drawing.Size(20, 20);
            this.pbLight4.TabIndex = 8;
            this.pbLight4.TabStop = false;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(48, 148);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(280, 22);
            this.label40.TabIndex = 9;
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbDCDCAlarm
            // 
            this.pbDCDCAlarm.BackColor = System.Drawing.Color.Gray;
            this.pbDCDCAlarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDCDCAlarm.Location = new System.Drawing.Point(345, 21);
            this.pbDCDCAlarm.Name = "pbDCDCAlarm";
            this.pbDCDCAlarm.Size = new System.Drawing.Size(20, 20);
            this.pbDCDCAlarm.TabIndex = 10;
            this.pbDCDCAlarm.TabStop = false;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(373, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(280, 22);
            this.label28.TabIndex = 11;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEmissionAlarm
            // 
            this.pbEmissionAlarm.BackColor = System.Drawing.Color.Gray;
            this.pbEmissionAlarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbEmissionAlarm.Location = new System.Drawing.Point(345, 53);
            this.pbEmissionAlarm.Name = "pbEmissionAlarm";
            this.pbEmissionAlarm.Size = new System.Drawing.Size(20, 20);
            this.pbEmissionAlarm.TabIndex = 12;
            this.pbEmissionAlarm.TabStop = false;
            // 
            // lblAlarmRTCFailure
            // 
            this.lblAlarmRTCFailure.Location = new System.Drawing.Point(373, 52);
            this.lblAlarmRTCFailure.Name = "lblAlarmRTCFailure";
            this.lblAlarmRTCFailure.Size = new System.Drawing.Size(280, 22);
            this.lblAlarmRTCFailure.TabIndex = 13;
            this.lblAlarmRTCFailure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbPowerAlarm
            // 
            this.pbPowerAlarm.BackColor = System.Drawing.Color.Gray;
            this.pbPowerAlarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPowerAlarm.Location = new System.Drawing.Point(345, 85);
            this.pbPowerAlarm.Name = "pbPowerAlarm";
            this.pbPowerAlarm.Size = new System.Drawing.Size(20, 20);
            this.pbPowerAlarm.TabIndex = 14;
            this.pbPowerAlarm.TabStop = false;
            // 
            // lblAlarmOpticalException
            // 
            this.lblAlarmOpticalException.Location = new System.Drawing.Point(373, 84);
            this.lblAlarmOpticalException.Name = "lblAlarmOpticalException";
            this.lblAlarmOpticalException.Size = new System.Drawing.Size(280, 22);
            this.lblAlarmOpticalException.TabIndex = 15;
            this.lblAlarmOpticalException.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbHighRef
            // 
            this.pbHighRef.BackColor = System.Drawing.Color.Gray;
            this.pbHighRef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbHighRef.Location = new System.Drawing.Point(345, 117);
            this.pbHighRef.Name = "pbHighRef";
            this.pbHighRef.Size = new System.Drawing.Size(20, 20);
            this.pbHighRef.TabIndex = 16;
            this.pbHighRef.TabStop = false;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(373, 116);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(280, 22);
            this.label30.TabIndex = 17;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRegistrationCodeExpired
            // 
            this.pbRegistrationCodeExpired.BackColor = System.Drawing.Color.Gray;
            this.pbRegistrationCodeExpired.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbRegistrationCodeExpired.Location = new System.Drawing.Point(345, 149);
            this.pbRegistrationCodeExpired.Name = "pbRegistrationCodeExpired";
            this.pbRegistrationCodeExpired.Size = new System.Drawing.Size(20, 20);
            this.pbRegistrationCodeExpired.TabIndex = 18;
            this.pbRegistrationCodeExpired.TabStop = false;
            // 
            // lblAlarmRegistrationCodeExpired
            // 
            this.lblAlarmRegistrationCodeExpired.Location = new System.Drawing.Point(373, 148);
            this.lblAlarmRegistrationCodeExpired.Name = "lblAlarmRegistrationCodeExpired";
            this.lblAlarmRegistrationCodeExpired.Size = new System.Drawing.Size(280, 22);
            this.lblAlarmRegistrationCodeExpired.TabIndex = 19;
            this.lblAlarmRegistrationCodeExpired.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLaserRegistrationCodeExpired
            // 
            this.pbLaserRegistrationCodeExpired.BackColor = System.Drawing.Color.Gray;
            this.pbLaserRegistrationCodeExpired.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLaserRegistrationCodeExpired.Location = new System.Drawing.Point(670, 21);
            this.pbLaserRegistrationCodeExpired.Name = "pbLaserRegistrationCodeExpired";
            this.pbLaserRegistrationCodeExpired.Size = new System.Drawing.Size(20, 20);
            this.pbLaserRegistrationCodeExpired.TabIndex = 20;
            this.pbLaserRegistrationCodeExpired.TabStop = false;
            // 
            // lblAlarmLaserRegistrationCodeExpired
            // 
            this.lblAlarmLaserRegistrationCodeExpired.Location = new System.Drawing.Point(698, 20);
            this.lblAlarmLaserRegistrationCodeExpired.Name = "lblAlarmLaserRegistrationCodeExpired";
            this.lblAlarmLaserRegistrationCodeExpired.Size = new System.Drawing.Size(280, 22);
            this.lblAlarmLaserRegistrationCodeExpired.TabIndex = 21;
            this.lblAlarmLaserRegistrationCodeExpired.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbDewAlarm
            // 
            this.pbDewAlarm.BackColor = System.Drawing.Color.Gray;
            this.pbDewAlarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDewAlarm.Location = new System.Drawing.Point(670, 53);
            this.pbDewAlarm.Name = "pbDewAlarm";
            this.pbDewAlarm.Size = new System.Drawing.Size(20, 20);
            this.pbDewAlarm.TabIndex = 22;
            this.pbDewAlarm.TabStop = false;
            // 
            // lblDewAlarm
            // 
            this.lblDewAlarm.Location = new System.Drawing.Point(698, 52);
            this.lblDewAlarm.Name = "lblDewAlarm";
            this.lblDewAlarm.Size = new System.Drawing.Size(280, 22);
            this.lblDewAlarm.TabIndex = 23;
            this.lblDewAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTempHigh
            // 
            this.pbTempHigh.BackColor = System.Drawing.Color.Gray;
            this.pbTempHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTempHigh.Location = new System.Drawing.Point(670, 85);
            this.pbTempHigh.Name = "pbTempHigh";
            this.pbTempHigh.Size = new System.Drawing.Size(20, 20);
            this.pbTempHigh.TabIndex = 24;
            this.pbTempHigh.TabStop = false;
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(698, 84);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(280, 22);
            this.label145.TabIndex = 25;
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbMoreAlarm
            // 
            this.pbMoreAlarm.BackColor = System.Drawing.Color.Gray;
            this.pbMoreAlarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbMoreAlarm.Location = new System.Drawing.Point(670, 117);
            this.pbMoreAlarm.Name = "pbMoreAlarm";
            this.pbMoreAlarm.Size = new System.Drawing.Size(20, 20);
            this.pbMoreAlarm.TabIndex = 26;
            this.pbMoreAlarm.TabStop = false;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(698, 116);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(280, 22);
            this.label29.TabIndex = 27;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTempLow
            // 
            this.pbTempLow.BackColor = System.Drawing.Color.Gray;
            this.pbTempLow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTempLow.Location = new System.Drawing.Point(670, 149);
            this.pbTempLow.Name = "pbTempLow";
            this.pbTempLow.Size = new System.Drawing.Size(20, 20);
            this.pbTempLow.TabIndex = 28;
            this.pbTempLow.TabStop = false;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(698, 148);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(280, 22);
            this.label36.TabIndex = 29;
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(265, 195);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 24);
            this.label31.TabIndex = 30;
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(360, 195);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(200, 24);
            this.label32.TabIndex = 31;
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(20, 225);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 140);
            this.label12.TabIndex = 32;
            this.label12.Text = "ACDC";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(110, 225);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 28);
            this.label23.TabIndex = 33;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnACDCEnable
            // 
            this.myBtnACDCEnable.Location = new System.Drawing.Point(275, 226);
            this.myBtnACDCEnable.Name = "myBtnACDCEnable";
            this.myBtnACDCEnable.Size = new System.Drawing.Size(70, 26);
            this.myBtnACDCEnable.TabIndex = 34;
            this.myBtnACDCEnable.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // myBtnACDCErr
            // 
            this.myBtnACDCErr.Location = new System.Drawing.Point(275, 254);
            this.myBtnACDCErr.Name = "myBtnACDCErr";
            this.myBtnACDCErr.Size = new System.Drawing.Size(70, 26);
            this.myBtnACDCErr.TabIndex = 35;
            this.myBtnACDCErr.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // lblACDCErr
            // 
            this.lblACDCErr.Location = new System.Drawing.Point(360, 253);
            this.lblACDCErr.Name = "lblACDCErr";
            this.lblACDCErr.Size = new System.Drawing.Size(200, 28);
            this.lblACDCErr.TabIndex = 36;
            this.lblACDCErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myBtnACDCOpen
            // 
            this.myBtnACDCOpen.Location = new System.Drawing.Point(275, 282);
            this.myBtnACDCOpen.Name = "myBtnACDCOpen";
            this.myBtnACDCOpen.Size = new System.Drawing.Size(70, 26);
            this.myBtnACDCOpen.TabIndex = 37;
            this.myBtnACDCOpen.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // lblACDCOpen
            // 
            this.lblACDCOpen.Location = new System.Drawing.Point(360, 281);
            this.lblACDCOpen.Name = "lblACDCOpen";
            this.lblACDCOpen.Size = new System.Drawing.Size(200, 28);
            this.lblACDCOpen.TabIndex = 38;
            this.lblACDCOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(110, 309);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 28);
            this.label18.TabIndex = 39;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnACDCCAN
            // 
            this.myBtnACDCCAN.Location = new System.Drawing.Point(275, 310);
            this.myBtnACDCCAN.Name = "myBtnACDCCAN";
            this.myBtnACDCCAN.Size = new System.Drawing.Size(70, 26);
            this.myBtnACDCCAN.TabIndex = 40;
            this.myBtnACDCCAN.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(110, 337);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 28);
            this.label22.TabIndex = 41;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbACDCAlarm
            // 
            this.pbACDCAlarm.BackColor = System.Drawing.Color.Gray;
            this.pbACDCAlarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbACDCAlarm.Location = new System.Drawing.Point(450, 341);
            this.pbACDCAlarm.Name = "pbACDCAlarm";
            this.pbACDCAlarm.Size = new System.Drawing.Size(20, 20);
            this.pbACDCAlarm.TabIndex = 42;
            this.pbACDCAlarm.TabStop = false;
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(20, 375);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 140);
            this.label16.TabIndex = 43;
            this.label16.Text = "DCDC";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(110, 375);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(150, 28);
            this.label46.TabIndex = 44;
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtncurrentdriveEnable
            // 
            this.myBtncurrentdriveEnable.Location = new System.Drawing.Point(275, 376);
            this.myBtncurrentdriveEnable.Name = "myBtncurrentdriveEnable";
            this.myBtncurrentdriveEnable.Size = new System.Drawing.Size(70, 26);
            this.myBtncurrentdriveEnable.TabIndex = 45;
            this.myBtncurrentdriveEnable.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // myBtnCurrentErr
            // 
            this.myBtnCurrentErr.Location = new System.Drawing.Point(275, 404);
            this.myBtnCurrentErr.Name = "myBtnCurrentErr";
            this.myBtnCurrentErr.Size = new System.Drawing.Size(70, 26);
            this.myBtnCurrentErr.TabIndex = 46;
            this.myBtnCurrentErr.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // lblDCDCErr
            // 
            this.lblDCDCErr.Location = new System.Drawing.Point(360, 403);
            this.lblDCDCErr.Name = "lblDCDCErr";
            this.lblDCDCErr.Size = new System.Drawing.Size(200, 28);
            this.lblDCDCErr.TabIndex = 47;
            this.lblDCDCErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myBtnOPEN
            // 
            this.myBtnOPEN.Location = new System.Drawing.Point(275, 432);
            this.myBtnOPEN.Name = "myBtnOPEN";
            this.myBtnOPEN.Size = new System.Drawing.Size(70, 26);
            this.myBtnOPEN.TabIndex = 48;
            this.myBtnOPEN.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // lblDCDCOpen
            // 
            this.lblDCDCOpen.Location = new System.Drawing.Point(360, 431);
            this.lblDCDCOpen.Name = "lblDCDCOpen";
            this.lblDCDCOpen.Size = new System.Drawing.Size(200, 28);
            this.lblDCDCOpen.TabIndex = 49;
            this.lblDCDCOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(110, 459);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 28);
            this.label26.TabIndex = 50;
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnCurrentCAN
            // 
            this.myBtnCurrentCAN.Location = new System.Drawing.Point(275, 460);
            this.myBtnCurrentCAN.Name = "myBtnCurrentCAN";
            this.myBtnCurrentCAN.Size = new System.Drawing.Size(70, 26);
            this.myBtnCurrentCAN.TabIndex = 51;
            this.myBtnCurrentCAN.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // lblDCDC
            // 
            this.lblDCDC.Location = new System.Drawing.Point(110, 487);
            this.lblDCDC.Name = "lblDCDC";
            this.lblDCDC.Size = new System.Drawing.Size(150, 28);
            this.lblDCDC.TabIndex = 52;
            this.lblDCDC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbHighReflex
            // 
            this.pbHighReflex.BackColor = System.Drawing.Color.Gray;
            this.pbHighReflex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbHighReflex.Location = new System.Drawing.Point(450, 491);
            this.pbHighReflex.Name = "pbHighReflex";
            this.pbHighReflex.Size = new System.Drawing.Size(20, 20);
            this.pbHighReflex.TabIndex = 53;
            this.pbHighReflex.TabStop = false;
            // 
            // btnReadPower
            // 
            this.btnReadPower.Location = new System.Drawing.Point(780, 585);
            this.btnReadPower.Name = "btnReadPower";
            this.btnReadPower.Size = new System.Drawing.Size(90, 28);
            this.btnReadPower.TabIndex = 54;
            this.btnReadPower.UseVisualStyleBackColor = true;
            this.btnReadPower.Click += new System.EventHandler(this.btnReadPower_Click);
            // 
            // btnSetPower
            // 
            this.btnSetPower.Location = new System.Drawing.Point(885, 585);
            this.btnSetPower.Name = "btnSetPower";
            this.btnSetPower.Size = new System.Drawing.Size(90, 28);
            this.btnSetPower.TabIndex = 55;
            this.btnSetPower.UseVisualStyleBackColor = true;
            this.btnSetPower.Click += new System.EventHandler(this.btnSetPower_Click);
            // 
            // tabCtr_Temp
            // 
            this.tabCtr_Temp.Controls.Add(this.label58);
            this.tabCtr_Temp.Controls.Add(this.label15);
            this.tabCtr_Temp.Controls.Add(this.label38);
            this.tabCtr_Temp.Controls.Add(this.label67);
            this.tabCtr_Temp.Controls.Add(this.label39);
            this.tabCtr_Temp.Controls.Add(this.myBtnTemp1);
            this.tabCtr_Temp.Controls.Add(this.txtHighTemp1);
            this.tabCtr_Temp.Controls.Add(this.txtLowTemp1);
            this.tabCtr_Temp.Controls.Add(this.lblTemp1);
            this.tabCtr_Temp.Controls.Add(this.label42);
            this.tabCtr_Temp.Controls.Add(this.myBtnTemp2);
            this.tabCtr_Temp.Controls.Add(this.txtHighTemp2);
            this.tabCtr_Temp.Controls.Add(this.txtLowTemp2);
            this.tabCtr_Temp.Controls.Add(this.lblTemp2);
            this.tabCtr_Temp.Controls.Add(this.label44);
            this.tabCtr_Temp.Controls.Add(this.myBtnTemp3);
            this.tabCtr_Temp.Controls.Add(this.txtHighTemp3);
            this.tabCtr_Temp.Controls.Add(this.txtLowTemp3);
            this.tabCtr_Temp.Controls.Add(this.lblTemp3);
            this.tabCtr_Temp.Controls.Add(this.label48);
            this.tabCtr_Temp.Controls.Add(this.myBtnTemp4);
            this.tabCtr_Temp.Controls.Add(this.txtHighTemp4);
            this.tabCtr_Temp.Controls.Add(this.txtLowTemp4);
            this.tabCtr_Temp.Controls.Add(this.lblTemp4);
            this.tabCtr_Temp.Controls.Add(this.label51);
            this.tabCtr_Temp.Controls.Add(this.myBtnTemp5);
            this.tabCtr_Temp.Controls.Add(this.txtHighTemp5);
            this.tabCtr_Temp.Controls.Add(this.txtLowTemp5);
            this.tabCtr_Temp.Controls.Add(this.lblTemp5);
            this.tabCtr_Temp.Controls.Add(this.label17);
            this.tabCtr_Temp.Controls.Add(this.myBtnInterlock);
            this.tabCtr_Temp.Controls.Add(this.btnReadTempPara);
            this.tabCtr_Temp.Controls.Add(this.btnSetTempPara);
            this.tabCtr_Temp.Location = new System.Drawing.Point(4, 22);
            this.tabCtr_Temp.Name = "tabCtr_Temp";
            this.tabCtr_Temp.Padding = new System.Windows.Forms.Padding(3);
            this.tabCtr_Temp.Size = new System.Drawing.Size(992, 654);
            this.tabCtr_Temp.TabIndex = 3;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(180, 20);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(110, 24);
            this.label58.TabIndex = 0;
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(300, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 24);
            this.label15.TabIndex = 1;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(430, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(120, 24);
            this.label38.TabIndex = 2;
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(560, 20);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(150, 24);
            this.label67.TabIndex = 3;
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(20, 55);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(150, 24);
            this.label39.TabIndex = 4;
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnTemp1
            // 
            this.myBtnTemp1.Location = new System.Drawing.Point(200, 54);
            this.myBtnTemp1.Name = "myBtnTemp1";
            this.myBtnTemp1.Size = new System.Drawing.Size(70, 26);
            this.myBtnTemp1.TabIndex = 5;
            this.myBtnTemp1.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // txtHighTemp1
            // 
            this.txtHighTemp1.Location = new System.Drawing.Point(310, 56);
            this.txtHighTemp1.Name = "txtHighTemp1";
            this.txtHighTemp1.Size = new System.Drawing.Size(100, 21);
            this.txtHighTemp1.TabIndex = 6;
            // 
            // txtLowTemp1
            // 
            this.txtLowTemp1.Location = new System.Drawing.Point(440, 56);
            this.txtLowTemp1.Name = "txtLowTemp1";
            this.txtLowTemp1.Size = new System.Drawing.Size(100, 21);
            this.txtLowTemp1.TabIndex = 7;
            // 
            // lblTemp1
            // 
            this.lblTemp1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTemp1.Location = new System.Drawing.Point(575, 55);
            this.lblTemp1.Name = "lblTemp1";
            this.lblTemp1.Size = new System.Drawing.Size(120, 24);
            this.lblTemp1.TabIndex = 8;
            this.lblTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(20, 90);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(150, 24);
            this.label42.TabIndex = 9;
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnTemp2
            // 
            this.myBtnTemp2.Location = new System.Drawing.Point(200, 89);
            this.myBtnTemp2.Name = "myBtnTemp2";
            this.myBtnTemp2.Size = new System.Drawing.Size(70, 26);
            this.myBtnTemp2.TabIndex = 10;
            this.myBtnTemp2.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // txtHighTemp2
            // 
            this.txtHighTemp2.Location = new System.Drawing.Point(310, 91);
            this.txtHighTemp2.Name = "txtHighTemp2";
            this.txtHighTemp2.Size = new System.Drawing.Size(100, 21);
            this.txtHighTemp2.TabIndex = 11;
            // 
            // txtLowTemp2
            // 
            this.txtLowTemp2.Location = new System.Drawing.Point(440, 91);
            this.txtLowTemp2.Name = "txtLowTemp2";
            this.txtLowTemp2.Size = new System.Drawing.Size(100, 21);
            this.txtLowTemp2.TabIndex = 12;
            // 
            // lblTemp2
            // 
            this.lblTemp2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTemp2.Location = new System.Drawing.Point(575, 90);
            this.lblTemp2.Name = "lblTemp2";
            this.lblTemp2.Size = new System.Drawing.Size(120, 24);
            this.lblTemp2.TabIndex = 13;
            this.lblTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(20, 125);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(150, 24);
            this.label44.TabIndex = 14;
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnTemp3
            // 
            this.myBtnTemp3.Location = new System.Drawing.Point(200, 124);
            this.myBtnTemp3.Name = "myBtnTemp3";
            this.myBtnTemp3.Size = new System.Drawing.Size(70, 26);
            this.myBtnTemp3.TabIndex = 15;
            this.myBtnTemp3.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // txtHighTemp3
            // 
            this.txtHighTemp3.Location = new System.Drawing.Point(310, 126);
            this.txtHighTemp3.Name = "txtHighTemp3";
            this.txtHighTemp3.Size = new System.Drawing.Size(100, 21);
            this.txtHighTemp3.TabIndex = 16;
            // 
            // txtLowTemp3
            // 
            this.txtLowTemp3.Location = new System.Drawing.Point(440, 126);
            this.txtLowTemp3.Name = "txtLowTemp3";
            this.txtLowTemp3.Size = new System.Drawing.Size(100, 21);
            this.txtLowTemp3.TabIndex = 17;
            // 
            // lblTemp3
            // 
            this.lblTemp3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTemp3.Location = new System.Drawing.Point(575, 125);
            this.lblTemp3.Name = "lblTemp3";
            this.lblTemp3.Size = new System.Drawing.Size(120, 24);
            this.lblTemp3.TabIndex = 18;
            this.lblTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(20, 160);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(150, 24);
            this.label48.TabIndex = 19;
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnTemp4
            // 
            this.myBtnTemp4.Location = new System.Drawing.Point(200, 159);
            this.myBtnTemp4.Name = "myBtnTemp4";
            this.myBtnTemp4.Size = new System.Drawing.Size(70, 26);
            this.myBtnTemp4.TabIndex = 20;
            this.myBtnTemp4.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // txtHighTemp4
            // 
            this.txtHighTemp4.Location = new System.Drawing.Point(310, 161);
            this.txtHighTemp4.Name = "txtHighTemp4";
            this.txtHighTemp4.Size = new System.Drawing.Size(100, 21);
            this.txtHighTemp4.TabIndex = 21;
            // 
            // txtLowTemp4
            // 
            this.txtLowTemp4.Location = new System.Drawing.Point(440, 161);
            this.txtLowTemp4.Name = "txtLowTemp4";
            this.txtLowTemp4.Size = new System.Drawing.Size(100, 21);
            this.txtLowTemp4.TabIndex = 22;
            // 
            // lblTemp4
            // 
            this.lblTemp4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTemp4.Location = new System.Drawing.Point(575, 160);
            this.lblTemp4.Name = "lblTemp4";
            this.lblTemp4.Size = new System.Drawing.Size(120, 24);
            this.lblTemp4.TabIndex = 23;
            this.lblTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(20, 195);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(150, 24);
            this.label51.TabIndex = 24;
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnTemp5
            // 
            this.myBtnTemp5.Location = new System.Drawing.Point(200, 194);
            this.myBtnTemp5.Name = "myBtnTemp5";
            this.myBtnTemp5.Size = new System.Drawing.Size(70, 26);
            this.myBtnTemp5.TabIndex = 25;
            this.myBtnTemp5.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // txtHighTemp5
            // 
            this.txtHighTemp5.Location = new System.Drawing.Point(310, 196);
            this.txtHighTemp5.Name = "txtHighTemp5";
            this.txtHighTemp5.Size = new System.Drawing.Size(100, 21);
            this.txtHighTemp5.TabIndex = 26;
            // 
            // txtLowTemp5
            // 
            this.txtLowTemp5.Location = new System.Drawing.Point(440, 196);
            this.txtLowTemp5.Name = "txtLowTemp5";
            this.txtLowTemp5.Size = new System.Drawing.Size(100, 21);
            this.txtLowTemp5.TabIndex = 27;
            // 
            // lblTemp5
            // 
            this.lblTemp5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTemp5.Location = new System.Drawing.Point(575, 195);
            this.lblTemp5.Name = "lblTemp5";
            this.lblTemp5.Size = new System.Drawing.Size(120, 24);
            this.lblTemp5.TabIndex = 28;
            this.lblTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(20, 250);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 24);
            this.label17.TabIndex = 29;
            this.label17.Text = "Interlock";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myBtnInterlock
            // 
            this.myBtnInterlock.Location = new System.Drawing.Point(200, 249);
            this.myBtnInterlock.Name = "myBtnInterlock";
            this.myBtnInterlock.Size = new System.Drawing.Size(70, 26);
            this.myBtnInterlock.TabIndex = 30;
            this.myBtnInterlock.Click += new System.EventHandler(this.myBtn_Click);
            // 
            // btnReadTempPara
            // 
            this.btnReadTempPara.Location = new System.Drawing.Point(780, 585);
            this.btnReadTempPara.Name = "btnReadTempPara";
            this.btnReadTempPara.Size = new System.Drawing.Size(90, 28);
            this.btnReadTempPara.TabIndex = 31;
            this.btnReadTempPara.UseVisualStyleBackColor = true;
            this.btnReadTempPara.Click += new System.EventHandler(this.btnReadTempPara_Click);
            // 
            // btnSetTempPara
            // 
            this.btnSetTempPara.Location = new System.Drawing.Point(885, 585);
            this.btnSetTempPara.Name = "btnSetTempPara";
            this.btnSetTempPara.Size = new System.Drawing.Size(90, 28);
            this.btnSetTempPara.TabIndex = 32;
            this.btnSetTempPara.UseVisualStyleBackColor = true;
            this.btnSetTempPara.Click += new System.EventHandler(this.btnSetTempPara_Click);
            // 
            // tabCtr__Correction
            // 
            this.tabCtr__Correction.Controls.Add(this.lblTitlePowerDisplayVoltageCorrection);
            this.tabCtr__Correction.Controls.Add(this.lblTitlePowerDisplayPowerCorrection);
            this.tabCtr__Correction.Controls.Add(this.label180);
            this.tabCtr__Correction.Controls.Add(this.label77);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer0);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer0);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower0);
            this.tabCtr__Correction.Controls.Add(this.label78);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer10);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer10);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower10);
            this.tabCtr__Correction.Controls.Add(this.label79);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer20);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer20);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower20);
            this.tabCtr__Correction.Controls.Add(this.label80);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer30);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer30);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower30);
            this.tabCtr__Correction.Controls.Add(this.label81);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer40);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer40);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower40);
            this.tabCtr__Correction.Controls.Add(this.label82);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer50);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer50);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower50);
            this.tabCtr__Correction.Controls.Add(this.label83);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer60);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer60);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower60);
            this.tabCtr__Correction.Controls.Add(this.label84);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer70);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer70);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower70);
            this.tabCtr__Correction.Controls.Add(this.label85);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer80);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer80);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower80);
            this.tabCtr__Correction.Controls.Add(this.label86);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer90);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer90);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower90);
            this.tabCtr__Correction.Controls.Add(this.label87);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectVoltagePer100);
            this.tabCtr__Correction.Controls.Add(this.tbPowerCorrectPowerPer100);
            this.tabCtr__Correction.Controls.Add(this.tbCurrentElectricPower100);
            this.tabCtr__Correction.Controls.Add(this.lblTitlePowerMeterValue);
            this.tabCtr__Correction.Controls.Add(this.lblLPV);
            this.tabCtr__Correction.Controls.Add(this.btnStart);
            this.tabCtr__Correction.Controls.Add(this.btnStop);
            this.tabCtr__Correction.Controls.Add(this.btnReadCorrectionPara);
            this.tabCtr__Correction.Controls.Add(this.btnSetCorrectionPara);
            this.tabCtr__Correction.Location = new System.Drawing.Point(4, 22);
            this.tabCtr__Correction.Name = "tabCtr__Correction";
            this.tabCtr__Correction.Padding = new System.Windows.Forms.Padding(3);
            this.tabCtr__Correction.Size = new System.Drawing.Size(992, 654);
            this.tabCtr__Correction.TabIndex = 4;
            // 
            // lblTitlePowerDisplayVoltageCorrection
            // 
            this.lblTitlePowerDisplayVoltageCorrection.Location = new System.Drawing.Point(100, 20);
            this.lblTitlePowerDisplayVoltageCorrection.Name = "lblTitlePowerDisplayVoltageCorrection";
            this.lblTitlePowerDisplayVoltageCorrection.Size = new System.Drawing.Size(200, 24);
            this.lblTitlePowerDisplayVoltageCorrection.TabIndex = 0;
            this.lblTitlePowerDisplayVoltageCorrection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitlePowerDisplayPowerCorrection
            // 
            this.lblTitlePowerDisplayPowerCorrection.Location = new System.Drawing.Point(310, 20);
            this.lblTitlePowerDisplayPowerCorrection.Name = "lblTitlePowerDisplayPowerCorrection";
            this.lblTitlePowerDisplayPowerCorrection.Size = new System.Drawing.Size(200, 24);
            this.lblTitlePowerDisplayPowerCorrection.TabIndex = 1;
            this.lblTitlePowerDisplayPowerCorrection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label180
            // 
            this.label180.Location = new System.Drawing.Point(520, 20);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(200, 24);
            this.label180.TabIndex = 2;
            this.label180.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(20, 52);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(70, 21);
            this.label77.TabIndex = 3;
            this.label77.Text = "0%";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer0
            // 
            this.tbPowerCorrectVoltagePer0.Location = new System.Drawing.Point(145, 52);
            this.tbPowerCorrectVoltagePer0.Name = "tbPowerCorrectVoltagePer0";
            this.tbPowerCorrectVoltagePer0.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer0.TabIndex = 4;
            this.tbPowerCorrectVoltagePer0.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer0
            // 
            this.tbPowerCorrectPowerPer0.Location = new System.Drawing.Point(355, 52);
            this.tbPowerCorrectPowerPer0.Name = "tbPowerCorrectPowerPer0";
            this.tbPowerCorrectPowerPer0.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer0.TabIndex = 5;
            // 
            // tbCurrentElectricPower0
            // 
            this.tbCurrentElectricPower0.Location = new System.Drawing.Point(565, 52);
            this.tbCurrentElectricPower0.Name = "tbCurrentElectricPower0";
            this.tbCurrentElectricPower0.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower0.TabIndex = 6;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(20, 82);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(70, 21);
            this.label78.TabIndex = 7;
            this.label78.Text = "10%";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer10
            // 
            this.tbPowerCorrectVoltagePer10.Location = new System.Drawing.Point(145, 82);
            this.tbPowerCorrectVoltagePer10.Name = "tbPowerCorrectVoltagePer10";
            this.tbPowerCorrectVoltagePer10.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer10.TabIndex = 8;
            this.tbPowerCorrectVoltagePer10.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer10
            // 
            this.tbPowerCorrectPowerPer10.Location = new System.Drawing.Point(355, 82);
            this.tbPowerCorrectPowerPer10.Name = "tbPowerCorrectPowerPer10";
            this.tbPowerCorrectPowerPer10.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer10.TabIndex = 9;
            // 
            // tbCurrentElectricPower10
            // 
            this.tbCurrentElectricPower10.Location = new System.Drawing.Point(565, 82);
            this.tbCurrentElectricPower10.Name = "tbCurrentElectricPower10";
            this.tbCurrentElectricPower10.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower10.TabIndex = 10;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(20, 112);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(70, 21);
            this.label79.TabIndex = 11;
            this.label79.Text = "20%";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer20
            // 
            this.tbPowerCorrectVoltagePer20.Location = new System.Drawing.Point(145, 112);
            this.tbPowerCorrectVoltagePer20.Name = "tbPowerCorrectVoltagePer20";
            this.tbPowerCorrectVoltagePer20.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer20.TabIndex = 12;
            this.tbPowerCorrectVoltagePer20.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer20
            // 
            this.tbPowerCorrectPowerPer20.Location = new System.Drawing.Point(355, 112);
            this.tbPowerCorrectPowerPer20.Name = "tbPowerCorrectPowerPer20";
            this.tbPowerCorrectPowerPer20.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer20.TabIndex = 13;
            // 
            // tbCurrentElectricPower20
            // 
            this.tbCurrentElectricPower20.Location = new System.Drawing.Point(565, 112);
            this.tbCurrentElectricPower20.Name = "tbCurrentElectricPower20";
            this.tbCurrentElectricPower20.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower20.TabIndex = 14;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(20, 142);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(70, 21);
            this.label80.TabIndex = 15;
            this.label80.Text = "30%";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer30
            // 
            this.tbPowerCorrectVoltagePer30.Location = new System.Drawing.Point(145, 142);
            this.tbPowerCorrectVoltagePer30.Name = "tbPowerCorrectVoltagePer30";
            this.tbPowerCorrectVoltagePer30.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer30.TabIndex = 16;
            this.tbPowerCorrectVoltagePer30.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer30
            // 
            this.tbPowerCorrectPowerPer30.Location = new System.Drawing.Point(355, 142);
            this.tbPowerCorrectPowerPer30.Name = "tbPowerCorrectPowerPer30";
            this.tbPowerCorrectPowerPer30.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer30.TabIndex = 17;
            // 
            // tbCurrentElectricPower30
            // 
            this.tbCurrentElectricPower30.Location = new System.Drawing.Point(565, 142);
            this.tbCurrentElectricPower30.Name = "tbCurrentElectricPower30";
            this.tbCurrentElectricPower30.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower30.TabIndex = 18;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(20, 172);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(70, 21);
            this.label81.TabIndex = 19;
            this.label81.Text = "40%";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer40
            // 
            this.tbPowerCorrectVoltagePer40.Location = new System.Drawing.Point(145, 172);
            this.tbPowerCorrectVoltagePer40.Name = "tbPowerCorrectVoltagePer40";
            this.tbPowerCorrectVoltagePer40.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer40.TabIndex = 20;
            this.tbPowerCorrectVoltagePer40.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer40
            // 
            this.tbPowerCorrectPowerPer40.Location = new System.Drawing.Point(355, 172);
            this.tbPowerCorrectPowerPer40.Name = "tbPowerCorrectPowerPer40";
            this.tbPowerCorrectPowerPer40.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer40.TabIndex = 21;
            // 
            // tbCurrentElectricPower40
            // 
            this.tbCurrentElectricPower40.Location = new System.Drawing.Point(565, 172);
            this.tbCurrentElectricPower40.Name = "tbCurrentElectricPower40";
            this.tbCurrentElectricPower40.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower40.TabIndex = 22;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(20, 202);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(70, 21);
            this.label82.TabIndex = 23;
            this.label82.Text = "50%";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer50
            // 
            this.tbPowerCorrectVoltagePer50.Location = new System.Drawing.Point(145, 202);
            this.tbPowerCorrectVoltagePer50.Name = "tbPowerCorrectVoltagePer50";
            this.tbPowerCorrectVoltagePer50.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer50.TabIndex = 24;
            this.tbPowerCorrectVoltagePer50.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer50
            // 
            this.tbPowerCorrectPowerPer50.Location = new System.Drawing.Point(355, 202);
            this.tbPowerCorrectPowerPer50.Name = "tbPowerCorrectPowerPer50";
            this.tbPowerCorrectPowerPer50.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer50.TabIndex = 25;
            // 
            // tbCurrentElectricPower50
            // 
            this.tbCurrentElectricPower50.Location = new System.Drawing.Point(565, 202);
            this.tbCurrentElectricPower50.Name = "tbCurrentElectricPower50";
            this.tbCurrentElectricPower50.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower50.TabIndex = 26;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(20, 232);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(70, 21);
            this.label83.TabIndex = 27;
            this.label83.Text = "60%";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer60
            // 
            this.tbPowerCorrectVoltagePer60.Location = new System.Drawing.Point(145, 232);
            this.tbPowerCorrectVoltagePer60.Name = "tbPowerCorrectVoltagePer60";
            this.tbPowerCorrectVoltagePer60.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer60.TabIndex = 28;
            this.tbPowerCorrectVoltagePer60.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer60
            // 
            this.tbPowerCorrectPowerPer60.Location = new System.Drawing.Point(355, 232);
            this.tbPowerCorrectPowerPer60.Name = "tbPowerCorrectPowerPer60";
            this.tbPowerCorrectPowerPer60.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer60.TabIndex = 29;
            // 
            // tbCurrentElectricPower60
            // 
            this.tbCurrentElectricPower60.Location = new System.Drawing.Point(565, 232);
            this.tbCurrentElectricPower60.Name = "tbCurrentElectricPower60";
            this.tbCurrentElectricPower60.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower60.TabIndex = 30;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(20, 262);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(70, 21);
            this.label84.TabIndex = 31;
            this.label84.Text = "70%";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer70
            // 
            this.tbPowerCorrectVoltagePer70.Location = new System.Drawing.Point(145, 262);
            this.tbPowerCorrectVoltagePer70.Name = "tbPowerCorrectVoltagePer70";
            this.tbPowerCorrectVoltagePer70.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer70.TabIndex = 32;
            this.tbPowerCorrectVoltagePer70.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer70
            // 
            this.tbPowerCorrectPowerPer70.Location = new System.Drawing.Point(355, 262);
            this.tbPowerCorrectPowerPer70.Name = "tbPowerCorrectPowerPer70";
            this.tbPowerCorrectPowerPer70.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer70.TabIndex = 33;
            // 
            // tbCurrentElectricPower70
            // 
            this.tbCurrentElectricPower70.Location = new System.Drawing.Point(565, 262);
            this.tbCurrentElectricPower70.Name = "tbCurrentElectricPower70";
            this.tbCurrentElectricPower70.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower70.TabIndex = 34;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(20, 292);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(70, 21);
            this.label85.TabIndex = 35;
            this.label85.Text = "80%";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer80
            // 
            this.tbPowerCorrectVoltagePer80.Location = new System.Drawing.Point(145, 292);
            this.tbPowerCorrectVoltagePer80.Name = "tbPowerCorrectVoltagePer80";
            this.tbPowerCorrectVoltagePer80.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer80.TabIndex = 36;
            this.tbPowerCorrectVoltagePer80.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer80
            // 
            this.tbPowerCorrectPowerPer80.Location = new System.Drawing.Point(355, 292);
            this.tbPowerCorrectPowerPer80.Name = "tbPowerCorrectPowerPer80";
            this.tbPowerCorrectPowerPer80.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer80.TabIndex = 37;
            // 
            // tbCurrentElectricPower80
            // 
            this.tbCurrentElectricPower80.Location = new System.Drawing.Point(565, 292);
            this.tbCurrentElectricPower80.Name = "tbCurrentElectricPower80";
            this.tbCurrentElectricPower80.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower80.TabIndex = 38;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(20, 322);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(70, 21);
            this.label86.TabIndex = 39;
            this.label86.Text = "90%";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer90
            // 
            this.tbPowerCorrectVoltagePer90.Location = new System.Drawing.Point(145, 322);
            this.tbPowerCorrectVoltagePer90.Name = "tbPowerCorrectVoltagePer90";
            this.tbPowerCorrectVoltagePer90.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer90.TabIndex = 40;
            this.tbPowerCorrectVoltagePer90.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer90
            // 
            this.tbPowerCorrectPowerPer90.Location = new System.Drawing.Point(355, 322);
            this.tbPowerCorrectPowerPer90.Name = "tbPowerCorrectPowerPer90";
            this.tbPowerCorrectPowerPer90.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer90.TabIndex = 41;
            // 
            // tbCurrentElectricPower90
            // 
            this.tbCurrentElectricPower90.Location = new System.Drawing.Point(565, 322);
            this.tbCurrentElectricPower90.Name = "tbCurrentElectricPower90";
            this.tbCurrentElectricPower90.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower90.TabIndex = 42;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(20, 352);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(70, 21);
            this.label87.TabIndex = 43;
            this.label87.Text = "100%";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerCorrectVoltagePer100
            // 
            this.tbPowerCorrectVoltagePer100.Location = new System.Drawing.Point(145, 352);
            this.tbPowerCorrectVoltagePer100.Name = "tbPowerCorrectVoltagePer100";
            this.tbPowerCorrectVoltagePer100.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectVoltagePer100.TabIndex = 44;
            this.tbPowerCorrectVoltagePer100.DoubleClick += new System.EventHandler(this.tbPowerCorrectVoltagePer0_DoubleClick);
            // 
            // tbPowerCorrectPowerPer100
            // 
            this.tbPowerCorrectPowerPer100.Location = new System.Drawing.Point(355, 352);
            this.tbPowerCorrectPowerPer100.Name = "tbPowerCorrectPowerPer100";
            this.tbPowerCorrectPowerPer100.Size = new System.Drawing.Size(110, 21);
            this.tbPowerCorrectPowerPer100.TabIndex = 45;
            // 
            // tbCurrentElectricPower100
            // 
            this.tbCurrentElectricPower100.Location = new System.Drawing.Point(565, 352);
            this.tbCurrentElectricPower100.Name = "tbCurrentElectricPower100";
            this.tbCurrentElectricPower100.Size = new System.Drawing.Size(110, 21);
            this.tbCurrentElectricPower100.TabIndex = 46;
            // 
            // lblTitlePowerMeterValue
            // 
            this.lblTitlePowerMeterValue.Location = new System.Drawing.Point(760, 52);
            this.lblTitlePowerMeterValue.Name = "lblTitlePowerMeterValue";
            this.lblTitlePowerMeterValue.Size = new System.Drawing.Size(150, 21);
            this.lblTitlePowerMeterValue.TabIndex = 47;
            this.lblTitlePowerMeterValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPV
            // 
            this.lblLPV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPV.Location = new System.Drawing.Point(760, 78);
            this.lblLPV.Name = "lblLPV";
            this.lblLPV.Size = new System.Drawing.Size(120, 24);
            this.lblLPV.TabIndex = 48;
            this.lblLPV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(760, 130);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(150, 30);
            this.btnStart.TabIndex = 49;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(760, 170);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(150, 30);
            this.btnStop.TabIndex = 50;
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnReadCorrectionPara
            // 
            this.btnReadCorrectionPara.Location = new System.Drawing.Point(780, 585);
            this.btnReadCorrectionPara.Name = "btnReadCorrectionPara";
            this.btnReadCorrectionPara.Size = new System.Drawing.Size(90, 28);
            this.btnReadCorrectionPara.TabIndex = 51;
            this.btnReadCorrectionPara.UseVisualStyleBackColor = true;
            this.btnReadCorrectionPara.Click += new System.EventHandler(this.btnReadCorrectionPara_Click);
            // 
            // btnSetCorrectionPara
            // 
            this.btnSetCorrectionPara.Location = new System.Drawing.Point(885, 585);
            this.btnSetCorrectionPara.Name = "btnSetCorrectionPara";
            this.btnSetCorrectionPara.Size = new System.Drawing.Size(90, 28);
            this.btnSetCorrectionPara.TabIndex = 52;
            this.btnSetCorrectionPara.UseVisualStyleBackColor = true;
            this.btnSetCorrectionPara.Click += new System.EventHandler(this.btnSetCorrectionPara_Click);
            // 
            // tabCtr_SystemPara
            // 
            this.tabCtr_SystemPara.Controls.Add(this.groupBoxSN);
            this.tabCtr_SystemPara.Controls.Add(this.gbWifiPara);
            this.tabCtr_SystemPara.Controls.Add(this.gbChangePass);
            this.tabCtr_SystemPara.Controls.Add(this.gbSavePara);
            this.tabCtr_SystemPara.Controls.Add(this.btnClearFiberBrokeAlarm);
            this.tabCtr_SystemPara.Controls.Add(this.gbLaserModel);
            this.tabCtr_SystemPara.Controls.Add(this.gbExfactoryMode);
            this.tabCtr_SystemPara.Controls.Add(this.gbLaserUseTimeUnchange);
            this.tabCtr_SystemPara.Controls.Add(this.gbLaserUseTime);
            this.tabCtr_SystemPara.Controls.Add(this.gbSetLaserTime);
            this.tabCtr_SystemPara.Location = new System.Drawing.Point(4, 22);
            this.tabCtr_SystemPara.Name = "tabCtr_SystemPara";
            this.tabCtr_SystemPara.Padding = new System.Windows.Forms.Padding(3);
            this.tabCtr_SystemPara.Size = new System.Drawing.Size(992, 654);
            this.tabCtr_SystemPara.TabIndex = 5;
            // 
            // groupBoxSN
            // 
            this.groupBoxSN.Controls.Add(this.label1);
            this.groupBoxSN.Controls.Add(this.txtSN);
            this.groupBoxSN.Controls.Add(this.btnReadSN);
            this.groupBoxSN.Controls.Add(this.btnSetSN);
            this.groupBoxSN.Location = new System.Drawing.Point(10, 10);
            this.groupBoxSN.Name = "groupBoxSN";
            this.groupBoxSN.Size = new System.Drawing.Size(315, 95);
            this.groupBoxSN.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 21);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSN
            // 
            this.txtSN.Location = new System.Drawing.Point(75, 27);
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(225, 21);
            this.txtSN.TabIndex = 1;
            this.txtSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSN_KeyPress);
            // 
            // btnReadSN
            // 
            this.btnReadSN.Location = new System.Drawing.Point(75, 58);
            this.btnReadSN.Name = "btnReadSN";
            this.btnReadSN.Size = new System.Drawing.Size(90, 28);
            this.btnReadSN.TabIndex = 2;
            this.btnReadSN.UseVisualStyleBackColor = true;
            this.btnReadSN.Click += new System.EventHandler(this.btnReadSN_Click);
            // 
            // btnSetSN
            // 
            this.btnSetSN.Location = new System.Drawing.Point(175, 58);
            this.btnSetSN.Name = "btnSetSN";
            this.btnSetSN.Size = new System.Drawing.Size(90, 28);
            this.btnSetSN.TabIndex = 3;
            this.btnSetSN.UseVisualStyleBackColor = true;
            this.btnSetSN.Click += new System.EventHandler(this.btnSetSN_Click);
            // 
            // gbWifiPara
            // 
            this.gbWifiPara.Controls.Add(this.lblTitleIP);
            this.gbWifiPara.Controls.Add(this.tbIP);
            this.gbWifiPara.Controls.Add(this.btnReadIP);
            this.gbWifiPara.Controls.Add(this.btnSetIP);
            this.gbWifiPara.Controls.Add(this.lblTitleMask);
            this.gbWifiPara.Controls.Add(this.tbMask);
            this.gbWifiPara.Controls.Add(this.btnReadMask);
            this.gbWifiPara.Controls.Add(this.btnSetMask);
            this.gbWifiPara.Location = new System.Drawing.Point(10, 113);
            this.gbWifiPara.Name = "gbWifiPara";
            this.gbWifiPara.Size = new System.Drawing.Size(315, 100);
            this.gbWifiPara.TabIndex = 1;
            // 
            // lblTitleIP
            // 
            this.lblTitleIP.Location = new System.Drawing.Point(12, 27);
            this.lblTitleIP.Name = "lblTitleIP";
            this.lblTitleIP.Size = new System.Drawing.Size(45, 21);
            this.lblTitleIP.TabIndex = 0;
            this.lblTitleIP.Text = "IP:";
            this.lblTitleIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(60, 27);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(100, 21);
            this.tbIP.TabIndex = 1;
            // 
            // btnReadIP
            // 
            this.btnReadIP.Location = new System.Drawing.Point(166, 24);
            this.btnReadIP.Name = "btnReadIP";
            this.btnReadIP.Size = new System.Drawing.Size(66, 28);
            this.btnReadIP.TabIndex = 2;
            this.btnReadIP.UseVisualStyleBackColor = true;
            this.btnReadIP.Click += new System.EventHandler(this.btnReadIP_Click);
            // 
            // btnSetIP
            // 
            this.btnSetIP.Location = new System.Drawing.Point(238, 24);
            this.btnSetIP.Name = "btnSetIP";
            this.btnSetIP.Size = new System.Drawing.Size(66, 28);
            this.btnSetIP.TabIndex = 3;
            this.btnSetIP.UseVisualStyleBackColor = true;
            this.btnSetIP.Click += new System.EventHandler(this.btnSetIP_Click);
            // 
            // lblTitleMask
            // 
            this.lblTitleMask.Location = new System.Drawing.Point(12, 62);
            this.lblTitleMask.Name = "lblTitleMask";
            this.lblTitleMask.Size = new System.Drawing.Size(45, 21);
            this.lblTitleMask.TabIndex = 4;
            this.lblTitleMask.Text = "Mask:";
            this.lblTitleMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMask
            // 
            this.tbMask.Location = new System.Drawing.Point(60, 62);
            this.tbMask.Name = "tbMask";
            this.tbMask.Size = new System.Drawing.Size(100, 21);
            this.tbMask.TabIndex = 5;
            // 
            // btnReadMask
            // 
            this.btnReadMask.Location = new System.Drawing.Point(166, 59);
            this.btnReadMask.Name = "btnReadMask";
            this.btnReadMask.Size = new System.Drawing.Size(66, 28);
            this.btnReadMask.TabIndex = 6;
            this.btnReadMask.UseVisualStyleBackColor = true;
            this.btnReadMask.Click += new System.EventHandler(this.btnReadMask_Click);
            // 
            // btnSetMask
            // 
            this.btnSetMask.Location = new System.Drawing.Point(238, 59);
            this.btnSetMask.Name = "btnSetMask";
            this.btnSetMask.Size = new System.Drawing.Size(66, 28);
            this.btnSetMask.TabIndex = 7;
            this.btnSetMask.UseVisualStyleBackColor = true;
            this.btnSetMask.Click += new System.EventHandler(this.btnSetMask_Click);
            // 
            // gbChangePass
            // 
            this.gbChangePass.Controls.Add(this.lblTitlePass);
            this.gbChangePass.Controls.Add(this.tbPassword);
            this.gbChangePass.Controls.Add(this.lblTitlePassAgain);
            this.gbChangePass.Controls.Add(this.tbPasswordAgain);
            this.gbChangePass.Controls.Add(this.btnSetPassword);
            this.gbChangePass.Location = new System.Drawing.Point(10, 221);
            this.gbChangePass.Name = "gbChangePass";
            this.gbChangePass.Size = new System.Drawing.Size(315, 125);
            this.gbChangePass.TabIndex = 2;
            // 
            // lblTitlePass
            // 
            this.lblTitlePass.Location = new System.Drawing.Point(12, 27);
            this.lblTitlePass.Name = "lblTitlePass";
            this.lblTitlePass.Size = new System.Drawing.Size(120, 21);
            this.lblTitlePass.TabIndex = 0;
            this.lblTitlePass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(138, 27);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(160, 21);
            this.tbPassword.TabIndex = 1;
            // 
            // lblTitlePassAgain
            // 
            this.lblTitlePassAgain.Location = new System.Drawing.Point(12, 59);
            this.lblTitlePassAgain.Name = "lblTitlePassAgain";
            this.lblTitlePassAgain.Size = new System.Drawing.Size(120, 21);
            this.lblTitlePassAgain.TabIndex = 2;
            this.lblTitlePassAgain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPasswordAgain
            // 
            this.tbPasswordAgain.Location = new System.Drawing.Point(138, 59);
            this.tbPasswordAgain.Name = "tbPasswordAgain";
            this.tbPasswordAgain.PasswordChar = '*';
            this.tbPasswordAgain.Size = new System.Drawing.Size(160, 21);
            this.tbPasswordAgain.TabIndex = 3;
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.Location = new System.Drawing.Point(138, 88);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new System.Drawing.Size(90, 28);
            this.btnSetPassword.TabIndex = 4;
            this.btnSetPassword.UseVisualStyleBackColor = true;
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // gbSavePara
            // 
            this.gbSavePara.Controls.Add(this.btnSaveToFile);
            this.gbSavePara.Controls.Add(this.btnLoadFromFile);
            this.gbSavePara.Controls.Add(this.btnSetAllPara);
            this.gbSavePara.Location = new System.Drawing.Point(10, 354);
            this.gbSavePara.Name = "gbSavePara";
            this.gbSavePara.Size = new System.Drawing.Size(315, 100);
            this.gbSavePara.TabIndex = 3;
            // 
            // btnSaveToFile
            // 
            this.btnSaveToFile.Location = new System.Drawing.Point(12, 24);
            this.btnSaveToFile.Name = "btnSaveToFile";
            this.btnSaveToFile.Size = new System.Drawing.Size(140, 28);
            this.btnSaveToFile.TabIndex = 0;
            this.btnSaveToFile.UseVisualStyleBackColor = true;
            this.btnSaveToFile.Click += new System.EventHandler(this.btnSaveToFile_Click);
            // 
            // btnLoadFromFile
            // 
            this.btnLoadFromFile.Location = new System.Drawing.Point(160, 24);
            this.btnLoadFromFile.Name = "btnLoadFromFile";
            this.btnLoadFromFile.Size = new System.Drawing.Size(140, 28);
            this.btnLoadFromFile.TabIndex = 1;
            this.btnLoadFromFile.UseVisualStyleBackColor = true;
            this.btnLoadFromFile.Click += new System.EventHandler(this.btnLoadFromFile_Click);
            // 
            // btnSetAllPara
            // 
            this.btnSetAllPara.Location = new System.Drawing.Point(12, 60);
            this.btnSetAllPara.Name = "btnSetAllPara";
            this.btnSetAllPara.Size = new System.Drawing.Size(288, 28);
            this.btnSetAllPara.TabIndex = 2;
            this.btnSetAllPara.UseVisualStyleBackColor = true;
            this.btnSetAllPara.Click += new System.EventHandler(this.btnSetAllPara_Click);
            // 
            // btnClearFiberBrokeAlarm
            // 
            this.btnClearFiberBrokeAlarm.Location = new System.Drawing.Point(10, 466);
            this.btnClearFiberBrokeAlarm.Name = "btnClearFiberBrokeAlarm";
            this.btnClearFiberBrokeAlarm.Size = new System.Drawing.Size(200, 30);
            this.btnClearFiberBrokeAlarm.TabIndex = 4;
            this.btnClearFiberBrokeAlarm.UseVisualStyleBackColor = true;
            this.btnClearFiberBrokeAlarm.Click += new System.EventHandler(this.btnClearFiberBrokeAlarm_Click);
            // 
            // gbLaserModel
            // 
            this.gbLaserModel.Controls.Add(this.lblTitleLaserModel);
            this.gbLaserModel.Controls.Add(this.tbLaserModel);
            this.gbLaserModel.Controls.Add(this.btnReadLaserModel);
            this.gbLaserModel.Controls.Add(this.btnSetLaserModel);
            this.gbLaserModel.Location = new System.Drawing.Point(337, 10);
            this.gbLaserModel.Name = "gbLaserModel";
            this.gbLaserModel.Size = new System.Drawing.Size(315, 95);
            this.gbLaserModel.TabIndex = 5;
            // 
            // lblTitleLaserModel
            // 
            this.lblTitleLaserModel.Location = new System.Drawing.Point(12, 27);
            this.lblTitleLaserModel.Name = "lblTitleLaserModel";
            this.lblTitleLaserModel.Size = new System.Drawing.Size(90, 21);
            this.lblTitleLaserModel.TabIndex = 0;
            this.lblTitleLaserModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaserModel
            // 
            this.tbLaserModel.Location = new System.Drawing.Point(105, 27);
            this.tbLaserModel.Name = "tbLaserModel";
            this.tbLaserModel.Size = new System.Drawing.Size(195, 21);
            this.tbLaserModel.TabIndex = 1;
            // 
            // btnReadLaserModel
            // 
            this.btnReadLaserModel.Location = new System.Drawing.Point(105, 58);
            this.btnReadLaserModel.Name = "btnReadLaserModel";
            this.btnReadLaserModel.Size = new System.Drawing.Size(90, 28);
            this.btnReadLaserModel.TabIndex = 2;
            this.btnReadLaserModel.UseVisualStyleBackColor = true;
            this.btnReadLaserModel.Click += new System.EventHandler(this.btnReadLaserModel_Click);
            // 
            // btnSetLaserModel
            // 
            this.btnSetLaserModel.Location = new System.Drawing.Point(205, 58);
            this.btnSetLaserModel.Name = "btnSetLaserModel";
            this.btnSetLaserModel.Size = new System.Drawing.Size(90, 28);
            this.btnSetLaserModel.TabIndex = 3;
            this.btnSetLaserModel.UseVisualStyleBackColor = true;
            this.btnSetLaserModel.Click += new System.EventHandler(this.btnSetLaserModel_Click);
            // 
            // gbExfactoryMode
            // 
            this.gbExfactoryMode.Controls.Add(this.lblTitleDate);
            this.gbExfactoryMode.Controls.Add(this.dtpLockDate);
            this.gbExfactoryMode.Controls.Add(this.btnSetUserMode);
            this.gbExfactoryMode.Location = new System.Drawing.Point(337, 113);
            this.gbExfactoryMode.Name = "gbExfactoryMode";
            this.gbExfactoryMode.Size = new System.Drawing.Size(315, 95);
            this.gbExfactoryMode.TabIndex = 6;
            // 
            // lblTitleDate
            // 
            this.lblTitleDate.Location = new System.Drawing.Point(12, 27);
            this.lblTitleDate.Name = "lblTitleDate";
            this.lblTitleDate.Size = new System.Drawing.Size(90, 21);
            this.lblTitleDate.TabIndex = 0;
            this.lblTitleDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpLockDate
            // 
            this.dtpLockDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLockDate.Location = new System.Drawing.Point(105, 27);
            this.dtpLockDate.Name = "dtpLockDate";
            this.dtpLockDate.Size = new System.Drawing.Size(130, 21);
            this.dtpLockDate.TabIndex = 1;
            // 
            // btnSetUserMode
            // 
            this.btnSetUserMode.Location = new System.Drawing.Point(105, 58);
            this.btnSetUserMode.Name = "btnSetUserMode";
            this.btnSetUserMode.Size = new System.Drawing.Size(170, 28);
            this.btnSetUserMode.TabIndex = 2;
            this.btnSetUserMode.UseVisualStyleBackColor = true;
            this.btnSetUserMode.Click += new System.EventHandler(this.btnSetUserMode_Click);
            // 
            // gbLaserUseTimeUnchange
            // 
            this.gbLaserUseTimeUnchange.Controls.Add(this.lblTitlePowerOnTime1);
            this.gbLaserUseTimeUnchange.Controls.Add(this.tbPowerOnTime);
            this.gbLaserUseTimeUnchange.Controls.Add(this.lblTitleLaserOnTime1);
            this.gbLaserUseTimeUnchange.Controls.Add(this.tbLaserOnTime);
            this.gbLaserUseTimeUnchange.Location = new System.Drawing.Point(337, 216);
            this.gbLaserUseTimeUnchange.Name = "gbLaserUseTimeUnchange";
            this.gbLaserUseTimeUnchange.Size = new System.Drawing.Size(315, 95);
            this.gbLaserUseTimeUnchange.TabIndex = 7;
            // 
            // lblTitlePowerOnTime1
            // 
            this.lblTitlePowerOnTime1.Location = new System.Drawing.Point(12, 27);
            this.lblTitlePowerOnTime1.Name = "lblTitlePowerOnTime1";
            this.lblTitlePowerOnTime1.Size = new System.Drawing.Size(140, 21);
            this.lblTitlePowerOnTime1.TabIndex = 0;
            this.lblTitlePowerOnTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPowerOnTime
            // 
            this.tbPowerOnTime.Location = new System.Drawing.Point(158, 27);
            this.tbPowerOnTime.Name = "tbPowerOnTime";
            this.tbPowerOnTime.ReadOnly = true;
            this.tbPowerOnTime.Size = new System.Drawing.Size(140, 21);
            this.tbPowerOnTime.TabIndex = 1;
            // 
            // lblTitleLaserOnTime1
            // 
            this.lblTitleLaserOnTime1.Location = new System.Drawing.Point(12, 60);
            this.lblTitleLaserOnTime1.Name = "lblTitleLaserOnTime1";
            this.lblTitleLaserOnTime1.Size = new System.Drawing.Size(140, 21);
            this.lblTitleLaserOnTime1.TabIndex = 2;
            this.lblTitleLaserOnTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaserOnTime
            // 
            this.tbLaserOnTime.Location = new System.Drawing.Point(158, 60);
            this.tbLaserOnTime.Name = "tbLaserOnTime";
            this.tbLaserOnTime.ReadOnly = true;
            this.tbLaserOnTime.Size = new System.Drawing.Size(140, 21);
            this.tbLaserOnTime.TabIndex = 3;
            // 
            // gbLaserUseTime
            // 
            this.gbLaserUseTime.Controls.Add(this.lblTitlePowerOnTime2);
            this.gbLaserUseTime.Controls.Add(this.tbPowerOnHours);
            this.gbLaserUseTime.Controls.Add(this.label104);
            this.gbLaserUseTime.Controls.Add(this.tbPowerOnMinutes);
            this.gbLaserUseTime.Controls.Add(this.label105);
            this.gbLaserUseTime.Controls.Add(this.tbPowerOnSeconds);
            this.gbLaserUseTime.Controls.Add(this.lblTitleLaserOnTime2);
            this.gbLaserUseTime.Controls.Add(this.tbEmissionOnHours);
            this.gbLaserUseTime.Controls.Add(this.label106);
            this.gbLaserUseTime.Controls.Add(this.tbEmissionOnMinutes);
            this.gbLaserUseTime.Controls.Add(this.label107);
            this.gbLaserUseTime.Controls.Add(this.tbEmissionOnSeconds);
            this.gbLaserUseTime.Controls.Add(this.btnReadTime);
            this.gbLaserUseTime.Controls.Add(this.btnSetLaserUseTime);
            this.gbLaserUseTime.Controls.Add(this.btnResetLaserUseTime);
            this.gbLaserUseTime.Location = new System.Drawing.Point(664, 10);
            this.gbLaserUseTime.Name = "gbLaserUseTime";
            this.gbLaserUseTime.Size = new System.Drawing.Size(315, 130);
            this.gbLaserUseTime.TabIndex = 8;
            // 
            // lblTitlePowerOnTime2
            // 
            this.lblTitlePowerOnTime2.Location = new System.Drawing.Point(12, 27);
            this.lblTitlePowerOnTime2.Name = "lblTitlePowerOnTime2";
            this.lblTitlePowerOnTime2.Size = new System.Drawing.Size(130, 21);
            this.lblTitlePowerOnTime2.TabIndex = 0;
            this.lblTitlePowerOnTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPowerOnHours
            // 
            this.tbPowerOnHours.Location = new System.Drawing.Point(145, 27);
            this.tbPowerOnHours.Name = "tbPowerOnHours";
            this.tbPowerOnHours.Size = new System.Drawing.Size(50, 21);
            this.tbPowerOnHours.TabIndex = 1;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(196, 27);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(10, 21);
            this.label104.TabIndex = 2;
            this.label104.Text = ":";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerOnMinutes
            // 
            this.tbPowerOnMinutes.Location = new System.Drawing.Point(207, 27);
            this.tbPowerOnMinutes.Name = "tbPowerOnMinutes";
            this.tbPowerOnMinutes.Size = new System.Drawing.Size(38, 21);
            this.tbPowerOnMinutes.TabIndex = 3;
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(246, 27);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(10, 21);
            this.label105.TabIndex = 4;
            this.label105.Text = ":";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPowerOnSeconds
            // 
            this.tbPowerOnSeconds.Location = new System.Drawing.Point(257, 27);
            this.tbPowerOnSeconds.Name = "tbPowerOnSeconds";
            this.tbPowerOnSeconds.Size = new System.Drawing.Size(38, 21);
            this.tbPowerOnSeconds.TabIndex = 5;
            // 
            // lblTitleLaserOnTime2
            // 
            this.lblTitleLaserOnTime2.Location = new System.Drawing.Point(12, 60);
            this.lblTitleLaserOnTime2.Name = "lblTitleLaserOnTime2";
            this.lblTitleLaserOnTime2.Size = new System.Drawing.Size(130, 21);
            this.lblTitleLaserOnTime2.TabIndex = 6;
            this.lblTitleLaserOnTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEmissionOnHours
            // 
            this.tbEmissionOnHours.Location = new System.Drawing.Point(145, 60);
            this.tbEmissionOnHours.Name = "tbEmissionOnHours";
            this.tbEmissionOnHours.Size = new System.Drawing.Size(50, 21);
            this.tbEmissionOnHours.TabIndex = 7;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(196, 60);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(10, 21);
            this.label106.TabIndex = 8;
            this.label106.Text = ":";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbEmissionOnMinutes
            // 
            this.tbEmissionOnMinutes.Location = new System.Drawing.Point(207, 60);
            this.tbEmissionOnMinutes.Name = "tbEmissionOnMinutes";
            this.tbEmissionOnMinutes.Size = new System.Drawing.Size(38, 21);
            this.tbEmissionOnMinutes.TabIndex = 9;
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(246, 60);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(10, 21);
            this.label107.TabIndex = 10;
            this.label107.Text = ":";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbEmissionOnSeconds
            // 
            this.tbEmissionOnSeconds.Location = new System.Drawing.Point(257, 60);
            this.tbEmissionOnSeconds.Name = "tbEmissionOnSeconds";
            this.tbEmissionOnSeconds.Size = new System.Drawing.Size(38, 21);
            this.tbEmissionOnSeconds.TabIndex = 11;
            // 
            // btnReadTime
            // 
            this.btnReadTime.Location = new System.Drawing.Point(12, 92);
            this.btnReadTime.Name = "btnReadTime";
            this.btnReadTime.Size = new System.Drawing.Size(90, 28);
            this.btnReadTime.TabIndex = 12;
            this.btnReadTime.UseVisualStyleBackColor = true;
            this.btnReadTime.Click += new System.EventHandler(this.btnReadTime_Click);
            // 
            // btnSetLaserUseTime
            // 
            this.btnSetLaserUseTime.Location = new System.Drawing.Point(108, 92);
            this.btnSetLaserUseTime.Name = "btnSetLaserUseTime";
            this.btnSetLaserUseTime.Size = new System.Drawing.Size(90, 28);
            this.btnSetLaserUseTime.TabIndex = 13;
            this.btnSetLaserUseTime.UseVisualStyleBackColor = true;
            this.btnSetLaserUseTime.Click += new System.EventHandler(this.btnSetLaserUseTime_Click);
            // 
            // btnResetLaserUseTime
            // 
            this.btnResetLaserUseTime.Location = new System.Drawing.Point(204, 92);
            this.btnResetLaserUseTime.Name = "btnResetLaserUseTime";
            this.btnResetLaserUseTime.Size = new System.Drawing.Size(90, 28);
            this.btnResetLaserUseTime.TabIndex = 14;
            this.btnResetLaserUseTime.UseVisualStyleBackColor = true;
            this.btnResetLaserUseTime.Click += new System.EventHandler(this.btnResetLaserUseTime_Click);
            // 
            // gbSetLaserTime
            // 
            this.gbSetLaserTime.Controls.Add(this.lblTitleLaserDate);
            this.gbSetLaserTime.Controls.Add(this.dtpSetLaserTime);
            this.gbSetLaserTime.Controls.Add(this.btnReadComputerTime);
            this.gbSetLaserTime.Controls.Add(this.btnSetLaserTime);
            this.gbSetLaserTime.Location = new System.Drawing.Point(664, 148);
            this.gbSetLaserTime.Name = "gbSetLaserTime";
            this.gbSetLaserTime.Size = new System.Drawing.Size(315, 100);
            this.gbSetLaserTime.TabIndex = 9;
            // 
            // lblTitleLaserDate
            // 
            this.lblTitleLaserDate.Location = new System.Drawing.Point(12, 27);
            this.lblTitleLaserDate.Name = "lblTitleLaserDate";
            this.lblTitleLaserDate.Size = new System.Drawing.Size(60, 21);
            this.lblTitleLaserDate.TabIndex = 0;
            this.lblTitleLaserDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpSetLaserTime
            // 
            this.dtpSetLaserTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpSetLaserTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSetLaserTime.Location = new System.Drawing.Point(78, 27);
            this.dtpSetLaserTime.Name = "dtpSetLaserTime";
            this.dtpSetLaserTime.Size = new System.Drawing.Size(160, 21);
            this.dtpSetLaserTime.TabIndex = 1;
            // 
            // btnReadComputerTime
            // 
            this.btnReadComputerTime.Location = new System.Drawing.Point(12, 60);
            this.btnReadComputerTime.Name = "btnReadComputerTime";
            this.btnReadComputerTime.Size = new System.Drawing.Size(140, 28);
            this.btnReadComputerTime.TabIndex = 2;
            this.btnReadComputerTime.UseVisualStyleBackColor = true;
            this.btnReadComputerTime.Click += new System.EventHandler(this.btnReadComputerTime_Click);
            // 
            // btnSetLaserTime
            // 
            this.btnSetLaserTime.Location = new System.Drawing.Point(158, 60);
            this.btnSetLaserTime.Name = "btnSetLaserTime";
            this.btnSetLaserTime.Size = new System.Drawing.Size(140, 28);
            this.btnSetLaserTime.TabIndex = 3;
            this.btnSetLaserTime.UseVisualStyleBackColor = true;
            this.btnSetLaserTime.Click += new System.EventHandler(this.btnSetLaserTime_Click);
            // 
            // tabItem_Basic
            // 
            this.tabItem_Basic.AttachedControl = this.tabCtr_Basic;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            // 
            // tabItem_Temp
            // 
            this.tabItem_Temp.AttachedControl = this.tabCtr_Temp;
            // 
            // tabItem_Correction
            // 
            this.tabItem_Correction.AttachedControl = this.tabCtr__Correction;
            // 
            // tabItem_SystemPara
            // 
            this.tabItem_SystemPara.AttachedControl = this.tabCtr_SystemPara;
            // 
            // tmr_ShowState
            // 
            this.tmr_ShowState.Enabled = true;
            this.tmr_ShowState.Interval = 500;
            this.tmr_ShowState.Tick += new System.EventHandler(this.tmr_ShowState_Tick);
            // 
            // tmrShowMsg
            // 
            this.tmrShowMsg.Enabled = true;
            this.tmrShowMsg.Interval = 500;
            this.tmrShowMsg.Tick += new System.EventHandler(this.tmrShowMsg_Tick);
            // 
            // CtrMasterModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControlMaster);
            this.Name = "CtrMasterModule";
            this.Size = new System.Drawing.Size(1000, 680);
            this.Load += new System.EventHandler(this.CtrMasterModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbStateScatteredLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmScatteredLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateScatteredLight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmScatteredLight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateScatteredLight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmScatteredLight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateScatteredLight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmScatteredLight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatusHighReflexMonitor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmHighReflexMonitor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbACDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDCDCAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmissionAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPowerAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHighRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegistrationCodeExpired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLaserRegistrationCodeExpired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDewAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTempHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoreAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTempLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbACDCAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHighReflex)).EndInit();
            this.tabControlMaster.ResumeLayout(false);
            this.tabCtr_Basic.ResumeLayout(false);
            this.tabCtr_Basic.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.tabCtr_Temp.ResumeLayout(false);
            this.tabCtr_Temp.PerformLayout();
            this.tabCtr__Correction.ResumeLayout(false);
            this.tabCtr__Correction.PerformLayout();
            this.tabCtr_SystemPara.ResumeLayout(false);
            this.tabCtr_SystemPara.PerformLayout();
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.groupBoxSN.ResumeLayout(false);
            this.groupBoxSN.PerformLayout();
            this.gbWifiPara.ResumeLayout(false);
            this.gbWifiPara.PerformLayout();
            this.gbChangePass.ResumeLayout(false);
            this.gbChangePass.PerformLayout();
            this.gbSavePara.ResumeLayout(false);
            this.gbSavePara.PerformLayout();
            this.gbLaserModel.ResumeLayout(false);
            this.gbLaserModel.PerformLayout();
            this.gbExfactoryMode.ResumeLayout(false);
            this.gbExfactoryMode.PerformLayout();
            this.gbLaserUseTimeUnchange.ResumeLayout(false);
            this.gbLaserUseTimeUnchange.PerformLayout();
            this.gbLaserUseTime.ResumeLayout(false);
            this.gbLaserUseTime.PerformLayout();
            this.gbSetLaserTime.ResumeLayout(false);
            this.gbSetLaserTime.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSetLaserUseTime;
    }
}
