/*
 * Holds the master-module control's fields, its constructor and the handler that reads the basic
 * parameters from the device. The read handler resets the shared read state in clsMainControl,
 * sends the command over UDP and polls the result on the UI thread. Once all items are read, the
 * full basic view is shown. Otherwise a result dialog opens and ShowReadSuccessResult fills the
 * controls. Fields such as mcuVersion, readLines and writer are set and used by the settings,
 * load, save and version-check handlers of the same control.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using System.IO;

namespace GalmeBex
{
    public partial class CtrMasterModule : UserControl
    {
        /// <summary>
        /// Set by the load handler from McuVersion with double.TryParse, which stores 0 when
        /// parsing fails. For example, "3.18" gives 3.18, and any version below that hides the
        /// dehumidifier controls.
        /// </summary>
        private double mcuVersion = 0;
        /// <summary>
        /// Holds every line of the last .rlp4100 file chosen in the load-from-file handler, decoded
        /// with Encoding.Default. If the dialog is cancelled, the previous lines stay, and the
        /// array keeps its contents after the handler returns.
        /// </summary>
        public string[] readLines;
        /// <summary>
        /// As a static field, this writer is shared by every instance of the control.
        /// </summary>
        public static StreamWriter writer;
        public Thread powerCalThread;
        /// <summary>
        /// The fields from here down to cbxGuideLaserType are the form's controls. This one is
        /// disabled by the load handler only when McuVersion is the exact text "3.15" and enabled
        /// for any other text.
        /// </summary>
        private Button btnSetUserMode;
        private Label label157;
        /// <summary>
        /// The double-click handler copies this label's trimmed text into whichever text box raised
        /// the event and colours that box red. An empty label changes nothing.
        /// </summary>
        private Label lblLPV;
        private Label lblTitlePowerMeterValue;
        private DevComponents.DotNetBar.TabControlPanel tabCtr__Correction;
        private Panel panel4;
        private Label label202;
        private TextBox tbPowerCorrectPowerPer100;
        private TextBox tbPowerCorrectPowerPer70;
        private TextBox tbPowerCorrectPowerPer30;
        private TextBox tbPowerCorrectPowerPer80;
        private TextBox tbPowerCorrectPowerPer50;
        private TextBox tbPowerCorrectPowerPer10;
        private TextBox tbPowerCorrectPowerPer90;
        private TextBox tbPowerCorrectPowerPer60;
        private TextBox tbPowerCorrectPowerPer20;
        private TextBox tbPowerCorrectPowerPer40;
        private TextBox tbPowerCorrectPowerPer0;
        private TextBox tbPowerCorrectVoltagePer100;
        private TextBox tbPowerCorrectVoltagePer70;
        private TextBox tbPowerCorrectVoltagePer30;
        private TextBox tbPowerCorrectVoltagePer80;
        private TextBox tbPowerCorrectVoltagePer50;
        private TextBox tbPowerCorrectVoltagePer10;
        private TextBox tbPowerCorrectVoltagePer90;
        private TextBox tbPowerCorrectVoltagePer60;
        private TextBox tbPowerCorrectVoltagePer20;
        private TextBox tbPowerCorrectVoltagePer40;
        private TextBox tbPowerCorrectVoltagePer0;
        private Label lblTitlePowerDisplayPowerCorrection;
        private Label label87;
        private Label label84;
        private Label lblTitlePowerDisplayVoltageCorrection;
        private Label label86;
        private Label label80;
        private Label label83;
        private Label label85;
        private Label label82;
        private Label label79;
        private Label label81;
        private Label label78;
        private Label label77;
        private Button btnSetCorrectionPara;
        private Button btnReadCorrectionPara;
        private DevComponents.DotNetBar.TabItem tabItem_Correction;
        private DevComponents.DotNetBar.TabItem tabItem_SystemPara;
        private DevComponents.DotNetBar.TabControlPanel tabCtr_SystemPara;
        private GroupBox gbLaserUseTime;
        private TextBox tbEmissionOnSeconds;
        private TextBox tbEmissionOnMinutes;
        private TextBox tbEmissionOnHours;
        private TextBox tbPowerOnSeconds;
        private TextBox tbPowerOnMinutes;
        private TextBox tbPowerOnHours;
        private Label lblTitleLaserOnTime2;
        private Label label107;
        private Label label105;
        private Label label106;
        private Label label104;
        private Label lblTitlePowerOnTime2;
        private Button btnResetLaserUseTime;
        private GroupBox gbLaserUseTimeUnchange;
        private TextBox tbLaserOnTime;
        private TextBox tbPowerOnTime;
        private Label lblTitleLaserOnTime1;
        private Label lblTitlePowerOnTime1;
        private GroupBox gbExfactoryMode;
        private DateTimePicker dtpLockDate;
        private Label lblTitleDate;
        private GroupBox gbSetLaserTime;
        private DateTimePicker dtpSetLaserTime;
        private Button btnSetLaserTime;
        private Button btnReadComputerTime;
        private Label lblTitleLaserDate;
        private GroupBox gbLaserModel;
        private Button btnReadLaserModel;
        private Button btnSetLaserModel;
        private TextBox tbLaserModel;
        private Label lblTitleLaserModel;
        private Panel panel7;
        private Label label12;
        private Panel panel8;
        private Panel panel9;
        private Label lblACDCErr;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private Button btnSetPower;
        private Button btnReadPower;
        private Panel panel33;
        private PictureBox pbHighReflex;
        private Panel panel32;
        private Panel panel26;
        private PictureBox pbACDCAlarm;
        private Panel panel27;
        private Panel panel31;
        private Label label23;
        private Panel panel25;
        private Panel panel28;
        private Panel panel30;
        private Label label22;
        private Panel panel6;
        private Panel panel10;
        private Label label16;
        private Panel panel12;
        private Panel panel13;
        private Panel panel15;
        private Panel panel16;
        private Label lblACDCOpen;
        private Panel panel17;
        private Panel panel18;
        private Label label18;
        private System.Windows.Forms.Timer tmr_ShowState;
        private Label label102;
        private Panel panel276;
        private Label lblPowerV;
        private Panel panel277;
        private Label label145;
        private Label label36;
        private Label label29;
        private Label lblAlarmOpticalException;
        private Label lblAlarmRTCFailure;
        private Label lblAlarmLaserRegistrationCodeExpired;
        private Label lblAlarmRegistrationCodeExpired;
        private PictureBox pbPowerAlarm;
        private PictureBox pbAlarmHighReflexMonitor1;
        private Panel panel281;
        private PictureBox pbStatusHighReflexMonitor1;
        private Panel panel280;
        private Panel panel272;
        private PictureBox pbTempHigh;
        private PictureBox pbTempLow;
        private PictureBox pbMoreAlarm;
        private PictureBox pbEmissionAlarm;
        private PictureBox pbRegistrationCodeExpired;
        private Panel panel35;
        private Label label31;
        private Panel panel271;
        private Label label101;
        private PictureBox pbLaserRegistrationCodeExpired;
        private Label label100;
        private Panel panel34;
        private Label label32;
        private Panel panel21;
        private Label label24;
        private Panel panel20;
        private Panel panel382;
        private Label label21;
        private Panel panel284;
        private Label lblHighReflexDetect1;
        private Panel panel23;
        private Panel panel381;
        private Button btnReadLight;
        private Panel panel29;
        private Label label25;
        private Panel panel274;
        private Panel panel270;
        private Label label103;
        private Panel panel273;
        private Label label123;
        private Label label20;
        private Label lblScatteredLight1;
        private Panel panel215;
        private Label lblScatteredLight3;
        private Panel panel213;
        private Label lblScatteredLight2;
        private Panel panel211;
        private Label lblScatteredLight4;
        private Panel panel209;
        private Label label99;
        private Button btnSetLight;
        private Panel panel269;
        private Label label8;
        private TextBox txtThresholdCurrent;
        private Label label9;
        private TextBox txtBIASLaserPowerAlarm;
        private TextBox txtBIASLaserAlarm;
        private Label label2;
        private Label label3;
        private TextBox txtGivenVoltage;
        private TextBox txtRedAdjust;
        private TextBox txtPowerProtectVrefGain;
        private TextBox txtPowerProtectGain;
        private Label label4;
        private DevComponents.DotNetBar.TabControlPanel tabCtr_Basic;
        private Label label5;
        private Label label6;
        private Label label7;
        private Button btnSetParam;
        private Button btnReadParam;
        private DevComponents.DotNetBar.TabItem tabItem_Basic;
        private DevComponents.DotNetBar.TabControl tabControlMaster;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private Panel panel320;
        private TextBox tbHighReflexProtectTime1;
        private Panel panel319;
        private Panel panel230;
        private PictureBox pbStateScatteredLight4;
        private Panel panel193;
        private PictureBox pbAlarmScatteredLight4;
        private Panel panel228;
        private PictureBox pbStateScatteredLight2;
        private Panel panel195;
        private PictureBox pbAlarmScatteredLight2;
        private Panel panel225;
        private PictureBox pbStateScatteredLight3;
        private Panel panel199;
        private PictureBox pbAlarmScatteredLight3;
        private Panel panel223;
        private PictureBox pbStateScatteredLight1;
        private Panel panel201;
        private PictureBox pbAlarmScatteredLight1;
        private Panel panel221;
        private Panel panel203;
        private Panel panel220;
        private Panel panel204;
        private Panel panel217;
        private Panel panel207;
        private Panel panel216;
        private Panel panel208;
        private Panel panel186;
        private Panel panel184;
        private Panel panel185;
        private Panel panel182;
        private Panel panel180;
        private Label label54;
        private Panel panel183;
        private Label label57;
        private Panel panel191;
        private Label label68;
        private Panel panel181;
        private Label label56;
        private Panel panel174;
        private Label label43;
        private Panel panel177;
        private Label label47;
        private Panel panel178;
        private Label label49;
        private Panel panel179;
        private Label label52;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabCtr_Temp;
        private Panel panel74;
        private Label label67;
        private Panel panel66;
        private Label label58;
        private Button btnSetTempPara;
        private Button btnReadTempPara;
        private Panel panel59;
        private Panel panel91;
        private Label lblTemp3;
        private Panel panel58;
        private Panel panel118;
        private Label lblTemp5;
        private Panel panel57;
        private Panel panel77;
        private Label lblTemp1;
        private Panel panel90;
        private Label label44;
        private Panel panel2;
        private Panel panel115;
        private Label label51;
        private Panel panel89;
        private Label lblTemp2;
        private Panel panel1;
        private Panel panel76;
        private Label label39;
        private Panel panel113;
        private Label lblTemp4;
        private Panel panel88;
        private Label label42;
        private Panel panel112;
        private Label label48;
        private DevComponents.DotNetBar.TabItem tabItem_Temp;
        private myButton myBtnACDCErr;
        private myButton myBtncurrentdriveEnable;
        private myButton myBtnACDCEnable;
        private myButton myBtnCurrentErr;
        private myButton myBtnOPEN;
        /// <summary>
        /// After the load handler has set this button from bit 15 of the switch word, its Checked
        /// state is copied into clsMainControl.isDisplyDCDC.
        /// </summary>
        private myButton myBtnCurrentCAN;
        private myButton myBtnACDCOpen;
        /// <summary>
        /// Set from bit 7 in the load handler. Its Checked state then decides
        /// clsMainControl.isDisplyACDC, so this flag reflects only what had arrived within the 200
        /// ms pause.
        /// </summary>
        private myButton myBtnACDCCAN;
        private myButton myBtnEmissionEnable;
        private myButton myBtnPowerEnable;
        private myButton myBtnParaMemory;
        private myButton myBtnHighEnable;
        private myButton myBtnTemp3;
        private myButton myBtnTemp5;
        private myButton myBtnTemp1;
        private myButton myBtnTemp2;
        private myButton myBtnTemp4;
        private myButton myBtnScatteredEnable4;
        private myButton myBtnScatteredEnable2;
        private myButton myBtnScatteredEnable3;
        private myButton myBtnScatteredEnable1;
        private TextBox tbCurrentElectricPower100;
        private TextBox tbCurrentElectricPower70;
        private TextBox tbCurrentElectricPower30;
        private TextBox tbCurrentElectricPower80;
        private TextBox tbCurrentElectricPower50;
        private TextBox tbCurrentElectricPower10;
        private TextBox tbCurrentElectricPower90;
        private TextBox tbCurrentElectricPower60;
        private TextBox tbCurrentElectricPower20;
        private TextBox tbCurrentElectricPower40;
        private TextBox tbCurrentElectricPower0;
        private Label label180;
        private TextBox tbLaserPower;
        private Label lblTitleLaserPower;
        private Button btnReadTime;
        private GroupBox groupBoxSN;
        private Button btnReadSN;
        private Button btnSetSN;
        /// <summary>
        /// On Enter, the key handler rewrites a 14-character scan, or a 23-character text made of
        /// two space-separated parts whose second part has 14 characters, into nine characters. Any
        /// other length stays as typed.
        /// </summary>
        private TextBox txtSN;
        private Label label1;
        private GroupBox gbWifiPara;
        private Button btnReadMask;
        private Button btnSetMask;
        private Button btnReadIP;
        private Button btnSetIP;
        private TextBox tbMask;
        /// <summary>
        /// Filled only when the IP query succeeds. On failure or timeout the old text stays,
        /// because the else branch of the read handler is empty.
        /// </summary>
        private TextBox tbIP;
        private Label lblTitleMask;
        private Label lblTitleIP;
        private Button btnClearFiberBrokeAlarm;
        private Panel panel3;
        private TextBox txtMagnification;
        private Panel panel5;
        private Label label13;
        private Panel panel19;
        private TextBox txtbaseMagnification;
        private Panel panel22;
        private Label label19;
        private Panel panel11;
        private Label lblBaseline;
        private Panel panel14;
        private Label label27;
        private Label label14;
        private Label lblPowerBaseline;
        private Label label28;
        private Label label30;
        private Label label33;
        private PictureBox pbDCDCAlarm;
        private PictureBox pbHighRef;
        private PictureBox pbACDC;
        private Label label40;
        private Label label37;
        private PictureBox pbLight4;
        private PictureBox pbLight3;
        private Label label35;
        private Label label34;
        private PictureBox pbLight2;
        private PictureBox pbLight1;
        private GroupBox gbChangePass;
        private Button btnSetPassword;
        private TextBox tbPasswordAgain;
        private TextBox tbPassword;
        private Label lblTitlePassAgain;
        private Label lblTitlePass;
        private GroupBox gbSavePara;
        private Button btnSetAllPara;
        private Button btnSaveToFile;
        private Button btnLoadFromFile;
        private Panel panel39;
        private Label label46;
        private Panel panel38;
        private Label lblDCDC;
        private Panel panel37;
        private Label lblDCDCErr;
        private Panel panel36;
        private Label lblDCDCOpen;
        private Panel panel24;
        private Label label26;
        private Panel panel45;
        private Label label15;
        private Panel panel44;
        private Panel panel43;
        private Panel panel42;
        private Panel panel41;
        private Panel panel40;
        private TextBox txtHighTemp1;
        private Panel panel60;
        private Label label38;
        private Panel panel56;
        private TextBox txtLowTemp3;
        private TextBox txtHighTemp3;
        private Panel panel55;
        private TextBox txtLowTemp5;
        private TextBox txtHighTemp5;
        private Panel panel54;
        private TextBox txtLowTemp1;
        private Panel panel53;
        private TextBox txtLowTemp2;
        private TextBox txtHighTemp2;
        private Panel panel52;
        private TextBox txtLowTemp4;
        private TextBox txtHighTemp4;
        private Panel panel48;
        private myButton myBtnInterlock;
        private Panel panel47;
        private Panel panel46;
        private Label label17;
        private TextBox txtTempStyle;
        private Label label11;
        private Label label10;
        /// <summary>
        /// Its item index is the value read from parameter 51. A value outside the list, or text
        /// that does not parse, leaves nothing selected.
        /// </summary>
        private ComboBox cmbPowerType;
        /// <summary>
        /// This panel, panel49, panel51, panel61 and the four dew controls are hidden together when
        /// the parsed MCU version is below 3.18 and shown together from 3.18 up.
        /// </summary>
        private Panel panel50;
        private Label lblTempProtect;
        private Panel panel49;
        private myButton myBtnTempEnable;
        private Label lblDewAlarm;
        private PictureBox pbDewAlarm;
        /// <summary>
        /// ShowReadSuccessResult fills this box from parameter 0x60073 even while the version check
        /// keeps it hidden.
        /// </summary>
        private TextBox tbDewLimit;
        private Label lblDewLimit;
        private Panel panel61;
        private Label lblAuto;
        private Panel panel51;
        private myButton myBtnPowerCalibration;
        private DevComponents.DotNetBar.ButtonX btnStop;
        private DevComponents.DotNetBar.ButtonX btnStart;
        private System.Windows.Forms.Timer tmrShowMsg;
        /// <summary>
        /// Its index is built from bits 26 and 27 of the switch word, so only indexes 0 to 3 can be
        /// chosen from the device value.
        /// </summary>
        private ComboBox cbxGuideLaserType;
        private Label label41;
        /// <summary>
        /// These public calibration fields start at step 0, counters 0, both flags false and an
        /// empty alarm message. The only non-zero start value is iUpdateCoffWaitTime at 100.
        /// </summary>
        public int iStepPowerCal = 0;
        public int iUpdateCoffWaitTime = 100;
        public bool bPowerCalComplete = false;
        public bool bPowerCalSuccess = false;
        public string sPowerCalAlarmMsg = "";
        public int iPowerSteadyCount = 0;

        private bool bAutoRun = false;
        public double dPowerCorrectionCurrentPAValue = 0;

        /// <summary>
        /// This array and setPowerParaArray both hold eleven entries, the same number as the Per0
        /// to Per100 correction boxes.
        /// </summary>
        public int[] currentParaArray = new int[11] { 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266 };
        /// <summary>
        /// The targets rise in steps of 10 from 0 to 90, and the eleventh entry is 95 rather than
        /// 100. currentParaArray holds the consecutive values 256 to 266, which is 0x100 to 0x10A.
        /// </summary>
        public int[] setPowerParaArray = new int[11] { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 95 };
        public int iCalPowerIndex = 0;
        private IContainer components = null;
        public CtrMasterModule()
        {
            // The controls must exist before LoadLanguage can put the translated texts on them.
            this.InitializeComponent();
            this.LoadLanguage();
        }

        /// <summary>
        /// Sends one read request, then waits for the reply on the UI thread, so the screen does
        /// not respond while it waits.
        /// </summary>
        private void btnReadParam_Click(object sender, EventArgs e)
        {
            // Null is the only case that skips the reset and the send. An empty ParamList still
            // goes through InitManualReadStateList, GetCmd and Send.
            if (clsMainControl.ParamList != null)
            {
                // This flag starts as true for every read. The check after the reply then chooses
                // between the short success message and the per-item result dialog.
                clsMainControl.bReadParaResultSuccess = true;
                this.InitManualReadStateList();
                // The state list, the command and the receive buffer are all reset before Send.
                // Resetting them after Send could wipe a reply that arrives quickly.
                clsMainControl.GetCmd(false);
                InitReadParaDataBuffer();
                // SendStr goes out as ASCII bytes, so any character above 0x7F would be sent as
                // '?'. The fiber-alarm and password commands in this control are encoded with
                // UTF-7 instead.
                Obvevia_DLL.UDPHelper.Send(Encoding.ASCII.GetBytes(clsMainControl.SendStr));
            }
            // The reply is checked 12 times, 100 ms apart, so the wait is about 1.2 s. If no
            // result is ready by then, the method returns without any message. This loop still
            // runs when ParamList is null and nothing was sent.
            for (int i = 0; i < 12; i++)
            {
                // A successful check ends the handler at once. So at most one result view is shown
                // per click, whichever branch is taken.
                if (UIHelper.CheckReadParaResult())
                {
                    // All items were read, so the full basic view is shown and a single
                    // confirmation is given.
                    if (clsMainControl.bReadParaResultSuccess == true)
                    {
                        this.ShowReadBasicResult();
                        MessageBox.Show(clsMainControl.GetTitleName(CymeBex.TITLE_NAME.MasterModule_Msg_ReadSuccess));
                        return;
                    }
                    // Some items failed. The modal result dialog comes first, and only the items
                    // that succeeded are then shown on the form.
                    FrmReadParaResult frmReadParaResult = new FrmReadParaResult();
                    frmReadParaResult.ShowDialog();
                    // This runs after the modal dialog closes. The form therefore shows the
                    // partial values only once the user has dismissed the per-item results.
                    this.ShowReadSuccessResult();
                    return;
                }
                else
                {
                    // No messages are pumped during this sleep. The reply therefore has to be
                    // recorded by code running on another thread, or CheckReadParaResult could
                    // never turn true inside the 1.2 s window.
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Fills the basic-parameter controls after a partial read. Nothing is written unless at
        /// least one entry in readParaResultList is "Success". The same values are written again
        /// for each successful entry.
        /// </summary>
        private void ShowReadSuccessResult()
        {
            // The loop only tests whether some entry succeeded, not which one. For example, one
            // "Success" among ten entries still rewrites every box below, each with whatever
            // GetParaValue returns for its parameter.
            for (int i = 0; i < clsMainControl.readParaResultList.Count(); i++)
            {
                // The == comparison on strings is ordinal and case-sensitive, so a result such as
                // "success" or "Success " does not count.
                if (clsMainControl.readParaResultList[i].result == "Success")
                {
                    // Parameter numbers mix decimal and hex forms. For example, 11 and 12 are 0x0B
                    // and 0x0C, and 50 and 51 are 0x32 and 0x33, which the save handler would
                    // write as keys like "0x00000032". All of these have a top byte of 0, so the
                    // load-from-file handler gives them data type 0x00.
                    this.txtRedAdjust.Text = UIHelper.GetParaValue(1, MasterAddress);
                    this.txtGivenVoltage.Text = UIHelper.GetParaValue(0x60007, MasterAddress);
                    this.txtPowerProtectGain.Text = UIHelper.GetParaValue(11, MasterAddress);
                    this.txtPowerProtectVrefGain.Text = UIHelper.GetParaValue(12, MasterAddress);
                    this.txtBIASLaserAlarm.Text = UIHelper.GetParaValue(0x6000D, MasterAddress);
                    this.txtBIASLaserPowerAlarm.Text = UIHelper.GetParaValue(0x6000E, MasterAddress);
                    this.txtThresholdCurrent.Text = UIHelper.GetParaValue(4, MasterAddress);
                    // Laser power comes from parameter 0x40016, in the same 0x0004xxxx range as
                    // the serial number at 0x4000F that the SN handler sets.
                    this.tbLaserPower.Text = UIHelper.GetParaValue(0x40016, MasterAddress);
                    this.tbDewLimit.Text = UIHelper.GetParaValue(0x60073, MasterAddress);
                    // The text is shown as GetParaValue returns it, with no range check, unlike
                    // the power type below.
                    this.txtTempStyle.Text = UIHelper.GetParaValue(50, MasterAddress);
                    int currentPowerType;
                    // The value read is used directly as the item index when it is one of the
                    // power types, because ComboBox.SelectedIndex throws
                    // ArgumentOutOfRangeException for any other value.
                    if (int.TryParse(UIHelper.GetParaValue(51, MasterAddress), out currentPowerType) && currentPowerType >= 0 && currentPowerType < this.cmbPowerType.Items.Count)
                    {
                        // For example, if the list holds three items, a read value of "2" selects
                        // the third item, while "3" or "-1" falls to the else branch.
                        this.cmbPowerType.SelectedIndex = currentPowerType;
                    }
                    else
                    {
                        // A value that does not parse or is no power type clears the selection
                        // instead of leaving the previous device's type showing.
                        this.cmbPowerType.SelectedIndex = -1;
                    }
                    // "-" means this word was not read. In that case all switches below and the
                    // guide laser type keep whatever they showed before.
                    if (UIHelper.GetParaValue(MasterSwitchWord, MasterAddress) != "-")
                    {
                        // Each switch shows one bit of the same word at 0x70006: bit 23 for
                        // parameter memory, 0 for emission, 1 for power, 24 for temperature and 25
                        // for power calibration.
                        UIHelper.SetMyBtnState(this.myBtnParaMemory, MasterAddress, MasterSwitchWord, 23);
                        // Only these five switches are refreshed after a partial read. The
                        // high-voltage, ACDC, DCDC, temperature and interlock buttons set in the
                        // load handler keep their earlier state.
                        UIHelper.SetMyBtnState(this.myBtnEmissionEnable, MasterAddress, MasterSwitchWord, 0);
                        UIHelper.SetMyBtnState(this.myBtnPowerEnable, MasterAddress, MasterSwitchWord, 1);
                        UIHelper.SetMyBtnState(this.myBtnTempEnable, MasterAddress, MasterSwitchWord, 24);
                        UIHelper.SetMyBtnState(this.myBtnPowerCalibration, MasterAddress, MasterSwitchWord, 25);
                        // Bits 26 and 27 together select the guide laser type. Bit 27 has weight 2
                        // and bit 26 has weight 1. For example, bit 27 set and bit 26 clear gives
                        // index 2, and both set give index 3.
                        bool bRedPointerHardware = UIHelper.GetBitState(MasterSwitchWord, MasterAddress, 26, false, true);
                        // Both bits come from the same switch word, after it has been checked
                        // against "-". The pair is decoded only when that word was actually read.
                        bool bRedPointerFirmWare = UIHelper.GetBitState(MasterSwitchWord, MasterAddress, 27, false, true);
                        int guideLaserType = (bRedPointerFirmWare ? 2 : 0) + (bRedPointerHardware ? 1 : 0);
                        // If the combined value has no matching item in the list, the first item
                        // is selected rather than setting an index that would throw.
                        if (guideLaserType < this.cbxGuideLaserType.Items.Count)
                        {
                            this.cbxGuideLaserType.SelectedIndex = guideLaserType;
                        }
                        else
                        {
                            // This fallback expects the list to hold at least one item, since
                            // index 0 is assigned without a count check. For example, both bits
                            // set gives 3, and a list of only three items lands here.
                            this.cbxGuideLaserType.SelectedIndex = 0;
                        }
                    }
                }

            }
        }
    }
}
