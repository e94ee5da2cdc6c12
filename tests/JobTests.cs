/*
 * Drives the master-module screen through the helpers of App, which this class imports statically,
 * and checks each job against the laser's held parameter values, read with Held and set with Hold,
 * and against direct queries made with Ask. Most tests first call Factory and Tab, then read, edit
 * and set, and expect Click to return exactly the listed message titles. Bits of key 0x70006 are
 * checked by XORing the word read before the change with the one bit the test toggled, so the
 * other bits must come back unchanged. The helpers Bit and Seconds decode the values the tests
 * compare.
 */
using CymeBex;
using Obvevia_DLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static GalmeBex.Tests.App;

namespace GalmeBex.Tests
{
    /// <summary>
    /// One test a job of the master-module screen, driven as a user does, against the laser stand-in.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Reads word as a big-endian int and tests one bit; for example, bytes 00 00 40 00 give
        /// 0x4000, so bit 14 is 1 and bit 13 is 0.
        /// </summary>
        private static bool Bit(byte[] word, int bit)
        {
            return ((DataHelper.GetInt(word, 0) >> bit) & 1) == 1;
        }

        /// <summary>
        /// Turns "h:m:s" text into seconds; "01:02:03" gives 3600 + 120 + 3 = 3723. Text with fewer
        /// than three parts throws on the index, and non-digit parts throw in int.Parse.
        /// </summary>
        private static int Seconds(string hhmmss)
        {
            int[] parts = hhmmss.Split(':').Select(int.Parse).ToArray();
            return parts[0] * 3600 + parts[1] * 60 + parts[2];
        }

        [Fact]
        public void J01_StartShowsLiveValues()
        {
            Wait(() => Text("lblTemp1") == "24.8");
            Assert.True(CommonThread.isConnect);
            Assert.Equal("26", Text("lblTemp4"));
            // The held counter is read after the screen text, so the counter may be a few seconds
            // ahead; a difference of 0 to 3 is accepted.
            Assert.InRange(DataHelper.GetInt(Held(0x4009E), 0) - Seconds(Text("tbPowerOnTime")), 0, 3);
            Assert.InRange(DataHelper.GetInt(Held(0x4009F), 0) - Seconds(Text("tbLaserOnTime")), 0, 3);
            Assert.Equal(Color.Red, Get(() => C<PictureBox>("pbPowerAlarm").BackColor));
            Assert.Equal(Color.Gray, Get(() => C<PictureBox>("pbACDC").BackColor));
        }

        [Fact]
        public void J02_ReadBasicAndUnansweredRead()
        {
            Tab("tabCtr_Basic");
            Hold(0x60007, DataHelper.GetBytes(3.3f));
            Hold(51, DataHelper.GetBytes(7));
            // A held 7 at key 51 must leave cmbPowerType with no selection, as the -1 check below
            // expects; key 51 is then set back to 0.
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ReadSuccess) }, Click("btnReadParam"));
            Assert.Equal("3.3", Text("txtGivenVoltage"));
            Assert.Equal(-1, Get(() => C<ComboBox>("cmbPowerType").SelectedIndex));
            Hold(51, DataHelper.GetBytes(0));
            // The memory button must mirror bit 23 of the held word 0x70006.
            Assert.Equal(Bit(Held(0x70006), 23), Get(() => C<myButton>("myBtnParaMemory").Checked));

            // With the laser side stopped, every read goes unanswered; the handler copies column 3
            // of each lvResult row and closes the result form.
            StopStandIn();
            List<string> results = new List<string>();
            Click("btnReadParam", f =>
            {
                results.AddRange(F<ListView>(f, "lvResult").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                f.Close();
            }, 0);
            // The screen must notice the lost link and drop the set-parameter permission within
            // the 3000 given here.
            Wait(() => !CommonThread.isConnect && !clsMainControl.bSetParaPermission, 3000);
            StartStandIn();
            Wait(() => CommonThread.isConnect && clsMainControl.bSetParaPermission);
            System.Threading.Thread.Sleep(500);
            // The checks on results come only after the link and permission are back and a 500 ms
            // pause has passed; twelve rows must all read TimeOut.
            Assert.Equal(12, results.Count);
            Assert.All(results, r => Assert.Equal("TimeOut", r));
        }

        [Fact]
        public void J03_SetBasicAndGuideLaserChecks()
        {
            Factory();
            Tab("tabCtr_Basic");
            Click("btnReadParam");
            byte[] before = Held(0x70006);
            Ui(() =>
            {
                C<TextBox>("txtGivenVoltage").Text = "12.5";
                // Clicking the power-calibration button flips bit 25 of 0x70006, which the XOR
                // check below confirms.
                C<myButton>("myBtnPowerCalibration").PerformClick();
            });
            List<string[]> rows = new List<string[]>();
            Assert.Equal(new[] { Title(TITLE_NAME.SetParaDetail_Msg_Success) }, Click("btnSetParam", Confirm(rows)));
            // Confirm collects the confirmation rows; column 2 holds the key as 0x plus eight hex
            // digits and column 4 the value text.
            Assert.Contains(rows, r => r[2] == "0x00060007" && r[4] == "12.5");
            Assert.Equal(12.5f, DataHelper.GetFloat(Held(0x60007), 0));
            Assert.Equal(DataHelper.GetInt(before, 0) ^ (1 << 25), DataHelper.GetInt(Held(0x70006), 0));

            // Three failing sets follow, each stopped by its own message: no guide-laser type
            // selected, non-numeric red adjust, and 80, which is above the range; that message
            // joins the texts with the bounds 0 and 70.
            Ui(() => C<ComboBox>("cbxGuideLaserType").SelectedIndex = -1);
            Assert.Equal(new[] { Title(TITLE_NAME.Msg_SelectGuideLaserType) }, Click("btnSetParam"));
            Ui(() =>
            {
                C<ComboBox>("cbxGuideLaserType").SelectedIndex = 0;
                C<TextBox>("txtRedAdjust").Text = "red";
            });
            Assert.Equal(new[] { Title(TITLE_NAME.Msg_GuideLaserError) }, Click("btnSetParam"));
            Ui(() => C<TextBox>("txtRedAdjust").Text = "80");
            Assert.Equal(new[] { Title(TITLE_NAME.Msg_GuideLaserSetErrorMinValue) + "0" + Title(TITLE_NAME.Msg_MaxValue) + "70" }, Click("btnSetParam"));
        }

        [Fact]
        public void J04_ReadAndSetOpticalMonitor()
        {
            Factory();
            Tab("tabControlPanel2");
            Hold(49, DataHelper.GetBytes(150));
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ReadSuccess) }, Click("btnReadLight"));
            Assert.Equal("150", Text("tbHighReflexProtectTime1"));
            byte[] before = Held(0x70006);
            Ui(() =>
            {
                C<TextBox>("txtMagnification").Text = "2.5";
                // The scattered-light enable button flips bit 11 of 0x70006, and the magnification
                // is written as a float to key 24.
                C<myButton>("myBtnScatteredEnable1").PerformClick();
            });
            Assert.Equal(new[] { Title(TITLE_NAME.SetParaDetail_Msg_Success) }, Click("btnSetLight", Confirm(new List<string[]>())));
            Assert.Equal(2.5f, DataHelper.GetFloat(Held(24), 0));
            Assert.Equal(DataHelper.GetInt(before, 0) ^ (1 << 11), DataHelper.GetInt(Held(0x70006), 0));
        }

        [Fact]
        public void J05_ReadAndSetPowerSupply()
        {
            Factory();
            Tab("tabControlPanel3");
            Click("btnReadPower");
            byte[] before = Held(0x70006);
            // Both flags on this tab mirror bits of 0x70006: the AC/DC enable button shows bit 2
            // and isDisplyACDC shows bit 7. The CAN button then flips bit 7.
            Assert.Equal(Bit(before, 2), Get(() => C<myButton>("myBtnACDCEnable").Checked));
            Assert.Equal(Bit(before, 7), clsMainControl.isDisplyACDC);
            Ui(() => C<myButton>("myBtnACDCCAN").PerformClick());
            Assert.Equal(new[] { Title(TITLE_NAME.SetParaDetail_Msg_Success) }, Click("btnSetPower", Confirm(new List<string[]>())));
            Assert.Equal(DataHelper.GetInt(before, 0) ^ (1 << 7), DataHelper.GetInt(Held(0x70006), 0));
        }

        [Fact]
        public void J06_ReadAndSetTemperatureLimits()
        {
            Factory();
            Tab("tabCtr_Temp");
            // txtHighTemp2 is filled from key 0x600B1. After the set, txtHighTemp1 goes to
            // 0x600B0, txtLowTemp1 to 0x600B5, and the interlock button flips bit 17.
            Hold(0x600B1, DataHelper.GetBytes(55.5f));
            Click("btnReadTempPara");
            Assert.Equal("55.5", Text("txtHighTemp2"));
            byte[] before = Held(0x70006);
            Ui(() =>
            {
                C<TextBox>("txtHighTemp1").Text = "65.5";
                C<TextBox>("txtLowTemp1").Text = "5";
                C<myButton>("myBtnInterlock").PerformClick();
            });
            Assert.Equal(new[] { Title(TITLE_NAME.SetParaDetail_Msg_Success) }, Click("btnSetTempPara", Confirm(new List<string[]>())));
            Assert.Equal(65.5f, DataHelper.GetFloat(Held(0x600B0), 0));
            Assert.Equal(5f, DataHelper.GetFloat(Held(0x600B5), 0));
            Assert.Equal(DataHelper.GetInt(before, 0) ^ (1 << 17), DataHelper.GetInt(Held(0x70006), 0));
        }

        [Fact]
        public void J07_ReadAndSetCorrectionTable()
        {
            Factory();
            Tab("tabCtr__Correction");
            // The 0% voltage box reads key 0x60110; the 50% power box writes 0x60125 and the 50%
            // current box writes key 261.
            Hold(0x60110, DataHelper.GetBytes(0.75f));
            Click("btnReadCorrectionPara");
            Assert.Equal("0.75", Text("tbPowerCorrectVoltagePer0"));
            Ui(() =>
            {
                C<TextBox>("tbPowerCorrectPowerPer50").Text = "3000";
                C<TextBox>("tbCurrentElectricPower50").Text = "50.5";
            });
            Assert.Equal(new[] { Title(TITLE_NAME.SetParaDetail_Msg_Success) }, Click("btnSetCorrectionPara", Confirm(new List<string[]>())));
            Assert.Equal(3000f, DataHelper.GetFloat(Held(0x60125), 0));
            Assert.Equal(50.5f, DataHelper.GetFloat(Held(261), 0));
        }

        [Fact]
        public void J08_PowerCalibrationStartAndStop()
        {
            Tab("tabCtr__Correction");
            // Key 257 starts at 0, and bit 25 of 0x70006 is set so that bEnablePowerCal turns true
            // before Start is clicked.
            Hold(257, DataHelper.GetBytes(0f));
            Hold(0x70006, DataHelper.GetBytes(DataHelper.GetInt(Held(0x70006), 0) | (1 << 25)));
            Wait(() => clsMainControl.bEnablePowerCal);
            // Declining the first prompt with btnNo must leave the control's bAutoRun field false.
            Click("btnStart", f => F<Button>(f, "btnNo").PerformClick(), 0);
            Assert.False(F<bool>(Ctr, "bAutoRun"));
            string warning = null;
            // The second prompt's text must mention the 10%-100% range before it is accepted with
            // btnYes.
            Click("btnStart", f =>
            {
                warning = F<Label>(f, "lblMsg").Text;
                F<Button>(f, "btnYes").PerformClick();
            }, 0);
            Assert.Contains("10%-100%", warning);
            // The run must raise key 257 to 11 and leave 0x60017 nonzero. Stop must then report
            // the manual-stop failure text and return 0x60017 to 0.
            Wait(() => DataHelper.GetFloat(Held(257), 0) == 11f);
            Assert.NotEqual(0f, DataHelper.GetFloat(Held(0x60017), 0));
            Assert.Equal(new[] { "校准失败，错误信息：已手动结束校准" }, Click("btnStop"));
            Assert.Equal(0f, DataHelper.GetFloat(Held(0x60017), 0));
        }

        [Fact]
        public void J09_ReadAndSetLaserModel()
        {
            Factory();
            Tab("tabCtr_SystemPara");
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ReadSuccess) }, Click("btnReadLaserModel"));
            // Ask with command 0x3F returns the model as ASCII bytes, which must match the text
            // box both before and after the set.
            Assert.Equal(Encoding.ASCII.GetString(Ask(0x3F, new byte[0])), Text("tbLaserModel"));
            Ui(() => C<TextBox>("tbLaserModel").Text = "FL-7000");
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_SetSuccess) }, Click("btnSetLaserModel"));
            Assert.Equal("FL-7000", Encoding.ASCII.GetString(Ask(0x3F, new byte[0])));
            Ui(() => C<TextBox>("tbLaserModel").Text = " ");
            // A single space counts as an empty model and is refused with ModelNull.
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ModelNull) }, Click("btnSetLaserModel"));
        }

        [Fact]
        public void J10_SetLaserClock()
        {
            Factory();
            Tab("tabCtr_SystemPara");
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ReadSuccess) }, Click("btnReadComputerTime"));
            // Reading the computer time fills the picker with now, within 5 seconds.
            Assert.InRange((DateTime.Now - Get(() => C<DateTimePicker>("dtpSetLaserTime").Value)).TotalSeconds, 0, 5);
            Ui(() => C<DateTimePicker>("dtpSetLaserTime").Value = new DateTime(2030, 1, 2, 3, 4, 5));
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_SetSuccess) }, Click("btnSetLaserTime"));
            // The laser clock answers command 56 with year minus 2000, month, day, hour and minute
            // first; 2030-01-02 03:04 gives 30, 1, 2, 3, 4. Seconds are not compared.
            Assert.Equal(new byte[] { 30, 1, 2, 3, 4 }, Ask(56, new byte[0]).Take(5).ToArray());
        }

        [Fact]
        public void J11_ReadSetAndResetUseTimes()
        {
            Factory();
            Tab("tabCtr_SystemPara");
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ReadSuccess) }, Click("btnReadTime"));
            // The power-on time is shown as hours, minutes and seconds; it is summed back to
            // seconds and may trail key 0x4009C by up to 3.
            int powerOn = int.Parse(Text("tbPowerOnHours")) * 3600 + int.Parse(Text("tbPowerOnMinutes")) * 60 + int.Parse(Text("tbPowerOnSeconds"));
            Assert.InRange(DataHelper.GetInt(Held(0x4009C), 0) - powerOn, 0, 3);
            Ui(() =>
            {
                C<TextBox>("tbPowerOnHours").Text = "2";
                C<TextBox>("tbPowerOnMinutes").Text = "3";
                C<TextBox>("tbPowerOnSeconds").Text = "4";
                C<TextBox>("tbEmissionOnHours").Text = "0";
                C<TextBox>("tbEmissionOnMinutes").Text = "10";
                C<TextBox>("tbEmissionOnSeconds").Text = "0";
            });
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_SetSuccess) }, Click("btnSetLaserUseTime"));
            // 2 h 3 min 4 s gives 7200 + 180 + 4 = 7384, and the range allows the counter to tick.
            // The emission time of 10 min must be exactly 600 at 0x4009D.
            Assert.InRange(DataHelper.GetInt(Held(0x4009C), 0), 7384, 7387);
            Assert.Equal(600, DataHelper.GetInt(Held(0x4009D), 0));
            // Both a unit suffix and a negative value are refused with ParaError.
            Ui(() => C<TextBox>("tbPowerOnMinutes").Text = "3m");
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ParaError) }, Click("btnSetLaserUseTime"));
            Ui(() => C<TextBox>("tbPowerOnMinutes").Text = "-200");
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ParaError) }, Click("btnSetLaserUseTime"));
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ClearSuccess) }, Click("btnResetLaserUseTime"));
            // After the reset the power-on counter restarts from 0 and may have counted up to 2.
            Assert.InRange(DataHelper.GetInt(Held(0x4009C), 0), 0, 2);
        }

        [Fact]
        public void J12_LeaveFactoryModeWithLockDate()
        {
            Factory();
            Tab("tabCtr_SystemPara");
            // Yesterday's lock date makes the registration appear expired. The click must give two
            // messages in this order, and command 61 must return year minus 2000, month and day.
            DateTime lockDate = DateTime.Today.AddDays(-1);
            Ui(() => C<DateTimePicker>("dtpLockDate").Value = lockDate);
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ClearSuccess), Title(TITLE_NAME.MasterModule_Msg_SetSuccess) }, Click("btnSetUserMode", null, 2));
            Assert.Equal(new byte[] { (byte)(lockDate.Year - 2000), (byte)lockDate.Month, (byte)lockDate.Day }, Ask(61, new byte[0]));
            Wait(() => Get(() => C<PictureBox>("pbRegistrationCodeExpired").BackColor) == Color.Red);
        }

        [Fact]
        public void J13_ReadAndSetSerialNumber()
        {
            Factory();
            Tab("tabCtr_SystemPara");
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ReadSuccess) }, Click("btnReadSN"));
            Assert.Equal(DataHelper.GetInt(Held(0x4000F), 0).ToString(), Text("txtSN"));
            Ui(() =>
            {
                C<TextBox>("txtSN").Text = "ABCDEF21B00124";
                // OnKeyPress is protected, so it is invoked through reflection to send Enter. That
                // must turn the typed "ABCDEF21B00124" into "211100124", which the set then writes
                // as an int to 0x4000F.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<TextBox>("txtSN"), new object[] { new KeyPressEventArgs('\r') });
            });
            Assert.Equal("211100124", Text("txtSN"));
            Assert.Equal(new[] { Title(TITLE_NAME.SetParaDetail_Msg_Success) }, Click("btnSetSN", Confirm(new List<string[]>())));
            Assert.Equal(211100124, DataHelper.GetInt(Held(0x4000F), 0));
        }

        [Fact]
        public void J14_ReadAndSetIpAndMask()
        {
            Factory();
            Tab("tabCtr_SystemPara");
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ReadSuccess) }, Click("btnReadIP"));
            Assert.Equal("192.168.1.100", Text("tbIP"));
            Ui(() => C<TextBox>("tbIP").Text = "192.168.1.120");
            Assert.Equal(new[] { Title(TITLE_NAME.Main_Msg_SetSuccess) }, Click("btnSetIP"));
            // Command 0x83 returns a leading 0 followed by the four address bytes.
            Assert.Equal(new byte[] { 0, 192, 168, 1, 120 }, Ask(0x83, new byte[0]));
            // An octet of 300 is out of range and gives the format error.
            Ui(() => C<TextBox>("tbIP").Text = "300.1.1.1");
            Assert.Equal(new[] { Title(TITLE_NAME.SelectLaser_Msg_FormatError) }, Click("btnSetIP"));
            // A mask typed with commas is accepted and reads back in dotted form.
            Ui(() => C<TextBox>("tbMask").Text = "255,255,0,0");
            Assert.Equal(new[] { Title(TITLE_NAME.Main_Msg_SetSuccess) }, Click("btnSetMask"));
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ReadSuccess) }, Click("btnReadMask"));
            Assert.Equal("255.255.0.0", Text("tbMask"));
        }

        [Fact]
        public void J15_ClearFiberBreakAlarm()
        {
            Factory();
            Tab("tabCtr_SystemPara");
            // In the factory state bit 14 of 0x70080 is set. Clearing it must also turn
            // pbPowerAlarm from the red seen in J01 to gray.
            Assert.True(Bit(Held(0x70080), 14));
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_ClearSuccess) }, Click("btnClearFiberBrokeAlarm"));
            Assert.False(Bit(Held(0x70080), 14));
            Wait(() => Get(() => C<PictureBox>("pbPowerAlarm").BackColor) == Color.Gray);
        }

        [Fact]
        public void J16_SetPassword()
        {
            Tab("tabCtr_SystemPara");
            Func<string, string, List<string>> set = (password, again) =>
            {
                Ui(() =>
                {
                    C<TextBox>("tbPassword").Text = password;
                    C<TextBox>("tbPasswordAgain").Text = again;
                });
                return Click("btnSetPassword");
            };
            // The checks run in this order: mismatched entries, blank entries (a space and an
            // empty text, even though the two differ), 17 characters, the letters x and z, and
            // then a valid password, after which the field is cleared.
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_PassError) }, set("1234", "1235"));
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_PassNull) }, set(" ", ""));
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_PassLengthError) }, set("12345678901234567", "12345678901234567"));
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_PassFormatError) }, set("12xz", "12xz"));
            Assert.Equal(new[] { Title(TITLE_NAME.MasterModule_Msg_SetSuccess) }, set("1234abcd", "1234abcd"));
            Assert.Equal("", Text("tbPassword"));
        }

        [Fact]
        public void J17_SaveLoadAndSetAll()
        {
            Factory();
            Tab("tabCtr_SystemPara");
            string path = System.IO.Path.Combine(Dir, "saved.rlp4100");
            // The old file is deleted so that the save writes only this run's values.
            System.IO.File.Delete(path);
            Hold(0x40016, DataHelper.GetBytes(3000f));
            Assert.Equal(new[] { Title(TITLE_NAME.About_Title_SaveSuccess) }, Click("btnSaveToFile", FileName(path)));
            // The saved line holds the key and the float's big-endian hex; 3000 has the bits
            // 0x453B8000.
            Assert.Contains("0x00040016=453B8000", System.IO.File.ReadAllLines(path));
            // The held value changes to 2000 so that a tbLaserPower of 3000 after the load can
            // only have come from the file; a 1000 ms pause precedes that check.
            Hold(0x40016, DataHelper.GetBytes(2000f));
            Click("btnLoadFromFile", FileName(path), 0);
            System.Threading.Thread.Sleep(1000);
            Assert.Equal("3000", Text("tbLaserPower"));
            List<string[]> rows = new List<string[]>();
            // Setting all must list key 0x00040016 with value 3000 and write 3000 back.
            Assert.Equal(new[] { Title(TITLE_NAME.SetParaDetail_Msg_Success) }, Click("btnSetAllPara", Confirm(rows)));
            Assert.Contains(rows, r => r[2] == "0x00040016" && r[4] == "3000");
            Assert.Equal(3000f, DataHelper.GetFloat(Held(0x40016), 0));
        }

        [Fact]
        public void J18_DoubleClickTakesLpvValue()
        {
            Tab("tabCtr__Correction");
            Wait(() => Text("lblLPV") == "1.52");
            // OnDoubleClick is protected, so it is invoked through reflection; the box must take
            // lblLPV's 1.52 and turn its text red.
            Ui(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<TextBox>("tbPowerCorrectVoltagePer30"), new object[] { EventArgs.Empty }));
            Assert.Equal("1.52", Text("tbPowerCorrectVoltagePer30"));
            Assert.Equal(Color.Red, Get(() => C<TextBox>("tbPowerCorrectVoltagePer30").ForeColor));
        }

        [Fact]
        public void J19_ModeGuardsTheSetButtons()
        {
            // Mode 0 is entered with an empty password, and btnSetParam becomes disabled.
            Assert.Equal(new[] { Title(TITLE_NAME.Mode_Msg_Success) }, SelectMode(0, ""));
            Wait(() => !Get(() => C<Button>("btnSetParam").Enabled));
            // A wrong password for mode 1 fails and leaves the mode at MODE_MONITOR. After 700 ms
            // the button is still disabled.
            Assert.Equal(new[] { Title(TITLE_NAME.Mode_Msg_Failure) }, SelectMode(1, "wrong"));
            Assert.Equal(MODE.MODE_MONITOR, clsMainControl.mode);
            System.Threading.Thread.Sleep(700);
            Assert.False(Get(() => C<Button>("btnSetParam").Enabled));
            // Mode 2 with the stored password gives ADMIN and enables the button again.
            Assert.Equal(new[] { Title(TITLE_NAME.Mode_Msg_Success) }, SelectMode(2, clsMainControl.password));
            Assert.Equal(MODE.ADMIN, clsMainControl.mode);
            Wait(() => Get(() => C<Button>("btnSetParam").Enabled));
        }

        [Fact]
        public void J20_LanguageSwitchRelabels()
        {
            // Item 1 of the main menu holds the languages: entry 1 gives the English titles and
            // entry 0 the Chinese ones. label5 follows the matching name of CurrentValue[1].
            ToolStripMenuItem language = (ToolStripMenuItem)Frm.MainMenuStrip.Items[1];
            Ui(() => language.DropDownItems[1].PerformClick());
            Assert.Equal("Fiber Laser Control", Get(() => Frm.Text));
            Assert.Equal("Basic", Get(() => C<TabPage>("tabCtr_Basic").Text));
            Assert.Equal(clsMainControl.CurrentValue[1].EnName, Text("label5"));
            Ui(() => language.DropDownItems[0].PerformClick());
            Assert.Equal("激光器控制软件", Get(() => Frm.Text));
            Assert.Equal("基本信息", Get(() => C<TabPage>("tabCtr_Basic").Text));
            Assert.Equal(clsMainControl.CurrentValue[1].ChName, Text("label5"));
        }

        [Fact]
        public void J21_DehumidifierControlsFollowMcuVersion()
        {
            Tab("tabCtr_Basic");
            string version = clsMainControl.McuVersion;
            // OnLoad is protected and is called through reflection so that the screen re-applies
            // its MCU-version check. With 3.17, both dehumidifier panels and tbDewLimit are
            // hidden.
            MethodInfo onLoad = typeof(UserControl).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance);
            clsMainControl.McuVersion = "3.17";
            Ui(() => onLoad.Invoke(Ctr, new object[] { EventArgs.Empty }));
            Assert.False(Get(() => C<Panel>("panel50").Visible || C<Panel>("panel51").Visible || C<TextBox>("tbDewLimit").Visible));
            // The original version is restored and the screen reloaded before it is checked to be
            // 3.18, which shows all three controls.
            clsMainControl.McuVersion = version;
            Ui(() => onLoad.Invoke(Ctr, new object[] { EventArgs.Empty }));
            Assert.Equal("3.18", version);
            Assert.True(Get(() => C<Panel>("panel50").Visible && C<Panel>("panel51").Visible && C<TextBox>("tbDewLimit").Visible));
        }
    }
}
