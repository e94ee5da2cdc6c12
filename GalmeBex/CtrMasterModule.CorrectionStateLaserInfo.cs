/*
 * Part of the CtrMasterModule user control that shows and edits a device's power-correction table,
 * refreshes its status display on a timer, and sends one-off laser information commands: model,
 * clock, use time, lock date and serial number. Displayed values are looked up by numeric id
 * against MasterAddress through UIHelper, and parameter writes go through UIHelper.SetTextBoxPara
 * followed by a confirmation dialog. Each direct command is built by DataHelper.GetSendComm, sent
 * over UDP, and then confirmed by polling a static clsMainControl flag that the handler clears
 * just before sending. All state these handlers share lives in static clsMainControl fields, such
 * as the set and read lists, the reply flags, the current mode and the cached values.
 */
using DevComponents.DotNetBar;
using Obvevia_DLL;
using CymeBex;
using ZedGraph;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.IO.Ports;
using System.Threading;


namespace GalmeBex
{
    /// <summary>
    /// 主控模块
    /// </summary>
    public partial class CtrMasterModule : UserControl
    {
        #region 控制大功率功率矫正

        /// <summary>
        /// 显示读到的矫正系数
        /// </summary>
        private void ShowReadCorrectionResult()
        {
            // Only the eleven voltage boxes get their text colour reset to black here; the power
            // and current boxes keep whatever colour they had.
            tbPowerCorrectVoltagePer0.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer10.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer20.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer30.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer40.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer50.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer60.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer70.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer80.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer90.ForeColor = Color.Black;
            tbPowerCorrectVoltagePer100.ForeColor = Color.Black;

            // Uses the same id pairs as the set button: the voltage id plus 0x10 gives the power id
            // for the same step.
            tbPowerCorrectVoltagePer0.Text = UIHelper.GetParaValue(0x60110, MasterAddress);
            tbPowerCorrectPowerPer0.Text = UIHelper.GetParaValue(0x60120, MasterAddress);
            tbPowerCorrectVoltagePer10.Text = UIHelper.GetParaValue(0x60111, MasterAddress);
            tbPowerCorrectPowerPer10.Text = UIHelper.GetParaValue(0x60121, MasterAddress);
            tbPowerCorrectVoltagePer20.Text = UIHelper.GetParaValue(0x60112, MasterAddress);
            tbPowerCorrectPowerPer20.Text = UIHelper.GetParaValue(0x60122, MasterAddress);
            tbPowerCorrectVoltagePer30.Text = UIHelper.GetParaValue(0x60113, MasterAddress);
            tbPowerCorrectPowerPer30.Text = UIHelper.GetParaValue(0x60123, MasterAddress);
            tbPowerCorrectVoltagePer40.Text = UIHelper.GetParaValue(0x60114, MasterAddress);
            tbPowerCorrectPowerPer40.Text = UIHelper.GetParaValue(0x60124, MasterAddress);
            tbPowerCorrectVoltagePer50.Text = UIHelper.GetParaValue(0x60115, MasterAddress);
            tbPowerCorrectPowerPer50.Text = UIHelper.GetParaValue(0x60125, MasterAddress);
            tbPowerCorrectVoltagePer60.Text = UIHelper.GetParaValue(0x60116, MasterAddress);
            tbPowerCorrectPowerPer60.Text = UIHelper.GetParaValue(0x60126, MasterAddress);
            tbPowerCorrectVoltagePer70.Text = UIHelper.GetParaValue(0x60117, MasterAddress);
            tbPowerCorrectPowerPer70.Text = UIHelper.GetParaValue(0x60127, MasterAddress);
            tbPowerCorrectVoltagePer80.Text = UIHelper.GetParaValue(0x60118, MasterAddress);
            tbPowerCorrectPowerPer80.Text = UIHelper.GetParaValue(0x60128, MasterAddress);
            tbPowerCorrectVoltagePer90.Text = UIHelper.GetParaValue(0x60119, MasterAddress);
            tbPowerCorrectPowerPer90.Text = UIHelper.GetParaValue(0x60129, MasterAddress);
            tbPowerCorrectVoltagePer100.Text = UIHelper.GetParaValue(0x6011A, MasterAddress);
            tbPowerCorrectPowerPer100.Text = UIHelper.GetParaValue(0x6012A, MasterAddress);

            // Ids 256 to 266 (0x100 to 0x10A) give one current value per 10 % step, so 256 fills
            // the 0 % box and 266 fills the 100 % box.
            tbCurrentElectricPower0.Text = UIHelper.GetParaValue(256, MasterAddress);
            tbCurrentElectricPower10.Text = UIHelper.GetParaValue(257, MasterAddress);
            tbCurrentElectricPower20.Text = UIHelper.GetParaValue(258, MasterAddress);
            tbCurrentElectricPower30.Text = UIHelper.GetParaValue(259, MasterAddress);
            tbCurrentElectricPower40.Text = UIHelper.GetParaValue(260, MasterAddress);
            tbCurrentElectricPower50.Text = UIHelper.GetParaValue(261, MasterAddress);
            tbCurrentElectricPower60.Text = UIHelper.GetParaValue(262, MasterAddress);
            tbCurrentElectricPower70.Text = UIHelper.GetParaValue(263, MasterAddress);
            tbCurrentElectricPower80.Text = UIHelper.GetParaValue(264, MasterAddress);
            tbCurrentElectricPower90.Text = UIHelper.GetParaValue(265, MasterAddress);
            tbCurrentElectricPower100.Text = UIHelper.GetParaValue(266, MasterAddress);
        }

        /// <summary>
        /// Queues the 33 correction values from the text boxes and, if any differ, opens a modal
        /// dialog listing the changes. The voltage, power and current boxes are each queued in step
        /// order.
        /// </summary>
        private void btnSetCorrectionPara_Click(object sender, EventArgs e)
        {
            // The flag is set true and the set list is emptied before the 33 SetTextBoxPara calls.
            // The error message is shown only if the flag is false once they have all run, so
            // every box is processed before any error is reported.
            clsMainControl.bSetParaCondition = true;
            clsMainControl.ManualSetParaList.Clear();

            // Voltage ids 0x60110–0x6011A and power ids 0x60120–0x6012A run one per 10 % step, with
            // the power id always 0x10 above its voltage id. Current ids 256–266 follow the same
            // steps.
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer0, MasterAddress, 0x60110);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer10, MasterAddress, 0x60111);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer20, MasterAddress, 0x60112);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer30, MasterAddress, 0x60113);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer40, MasterAddress, 0x60114);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer50, MasterAddress, 0x60115);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer60, MasterAddress, 0x60116);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer70, MasterAddress, 0x60117);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer80, MasterAddress, 0x60118);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer90, MasterAddress, 0x60119);
            UIHelper.SetTextBoxPara(tbPowerCorrectVoltagePer100, MasterAddress, 0x6011A);

            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer0, MasterAddress, 0x60120);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer10, MasterAddress, 0x60121);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer20, MasterAddress, 0x60122);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer30, MasterAddress, 0x60123);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer40, MasterAddress, 0x60124);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer50, MasterAddress, 0x60125);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer60, MasterAddress, 0x60126);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer70, MasterAddress, 0x60127);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer80, MasterAddress, 0x60128);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer90, MasterAddress, 0x60129);
            UIHelper.SetTextBoxPara(tbPowerCorrectPowerPer100, MasterAddress, 0x6012A);

            UIHelper.SetTextBoxPara(tbCurrentElectricPower0, MasterAddress, 256);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower10, MasterAddress, 257);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower20, MasterAddress, 258);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower30, MasterAddress, 259);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower40, MasterAddress, 260);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower50, MasterAddress, 261);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower60, MasterAddress, 262);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower70, MasterAddress, 263);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower80, MasterAddress, 264);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower90, MasterAddress, 265);
            UIHelper.SetTextBoxPara(tbCurrentElectricPower100, MasterAddress, 266);

            // The check comes after all 33 boxes, so a single bad box blocks the whole batch and
            // nothing is shown for the boxes that were valid.
            if(clsMainControl.bSetParaCondition)
            {
                // An empty detail list after InitSetParaDetailList produces the "no change"
                // message instead of the dialog, so nothing is shown for confirmation.
                clsMainControl.InitSetParaDetailList();
                if(clsMainControl.setParaDetailList.Count()==0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                }
                else
                {
                    FrmSetParaDetail frm = new FrmSetParaDetail();
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }
        }
        #endregion

        /// <summary>
        /// Shared click handler that flips the Checked state of whichever myButton raised it. The
        /// sender must be a myButton, or the cast throws InvalidCastException. The High/Low label
        /// text that follows from the new state is written on the next tick of tmr_ShowState_Tick.
        /// </summary>
        private void myBtn_Click(object sender, EventArgs e)
        {
            myButton b = (myButton)sender;
            b.Checked = !b.Checked;
        }

        #region 读取参数通用方法

        /// <summary>
        /// 将数据存储区的数据清零
        /// </summary>
        private static void InitReadParaDataBuffer()
        {
            // Clearing first means the result list holds only entries for the current request, one
            // per id that CurrentValue already knows.
            clsMainControl.readParaResultList.Clear();
            // Must run after ManualReadParaList has been filled, because the loop walks that list.
            // An empty list simply leaves readParaResultList empty.
            for (int i = 0; i < clsMainControl.ManualReadParaList.Count(); i++)
            {
                byte[] buff = clsMainControl.ManualReadParaList[i];
                // Builds the id big-endian from the first four bytes, e.g. 00 06 00 1B gives
                // 0x6001B. Each entry needs at least four bytes. A first byte of 128
                // or more overflows int and, unchecked, the id comes out negative.
                int controlID = buff[0] * 0x1000000 + buff[1] * 0x10000 + buff[2] * 0x100 + buff[3];
                // Ids missing from CurrentValue are skipped and get no placeholder result, so
                // readParaResultList can end up shorter than ManualReadParaList.
                if (clsMainControl.CurrentValue.ContainsKey(controlID))
                {
                    DataMsg data = clsMainControl.CurrentValue[controlID];
                    // Stamps the request time and zeroes the receive markers and receive time, so
                    // any reply to this read can be told apart from earlier data. The changed
                    // record is then stored back under the same key.
                    data.readTime = DateTime.Now;
                    data.recReadDataType = 0;
                    data.recSetDataType = 0;
                    data.recReadTime = new DateTime();
                    clsMainControl.CurrentValue[controlID] = data;
                    READ_PARA_RESULT read_para_result = new READ_PARA_RESULT();
                    read_para_result.controlID = controlID;
                    // "-" in both fields marks an id as requested but not yet answered.
                    read_para_result.result = "-";
                    read_para_result.value = "-";
                    clsMainControl.readParaResultList.Add(read_para_result);
                }
            }
        }

        #endregion

        /// <summary>
        /// Timer handler that repaints the live view. In auto-run it highlights the current
        /// correction step, then it applies mode-based visibility and refreshes alarm lights,
        /// readings, High/Low labels and run times from cached values.
        /// </summary>
        private void tmr_ShowState_Tick(object sender, EventArgs e)
        {
            // The box whose step equals iCalPowerIndex times 10 turns gold and shows
            // dPowerCorrectionCurrentPAValue, and the other nine return to the window colour. For
            // example, an index of 3 highlights the 30 % box. Index 0 has no branch, so the 0 %
            // box is never highlighted. Any index outside 1 to 10 leaves all ten boxes plain. When
            // auto-run is off, the colours are left as they were.
            if (bAutoRun)
            {
                    if (this.iCalPowerIndex==1)
                    {
                        tbCurrentElectricPower10.BackColor = Color.Gold;
                        tbCurrentElectricPower10.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {                       
                        tbCurrentElectricPower10.BackColor = SystemColors.Window;
                    }
                    if (this.iCalPowerIndex == 2)
                    {
                        tbCurrentElectricPower20.BackColor = Color.Gold;
                        tbCurrentElectricPower20.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {
                        tbCurrentElectricPower20.BackColor = SystemColors.Window;
                    }

                    if (this.iCalPowerIndex == 3)
                    {
                        tbCurrentElectricPower30.BackColor = Color.Gold;
                        tbCurrentElectricPower30.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {
                        tbCurrentElectricPower30.BackColor = SystemColors.Window;
                    }

                    if (this.iCalPowerIndex == 4)
                    {
                        tbCurrentElectricPower40.BackColor = Color.Gold;
                        tbCurrentElectricPower40.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {
                        tbCurrentElectricPower40.BackColor = SystemColors.Window;
                    }

                    if (this.iCalPowerIndex == 5)
                    {
                        tbCurrentElectricPower50.BackColor = Color.Gold;
                        tbCurrentElectricPower50.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {
                        tbCurrentElectricPower50.BackColor = SystemColors.Window;
                    }

                    if (this.iCalPowerIndex == 6)
                    {
                        tbCurrentElectricPower60.BackColor = Color.Gold;
                        tbCurrentElectricPower60.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {
                        tbCurrentElectricPower60.BackColor = SystemColors.Window;
                    }

                    if (this.iCalPowerIndex == 7)
                    {
                        tbCurrentElectricPower70.BackColor = Color.Gold;
                        tbCurrentElectricPower70.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {
                        tbCurrentElectricPower70.BackColor = SystemColors.Window;
                    }

                    if (this.iCalPowerIndex == 8)
                    {
                        tbCurrentElectricPower80.BackColor = Color.Gold;
                        tbCurrentElectricPower80.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {
                        tbCurrentElectricPower80.BackColor = SystemColors.Window;
                    }

                    if (this.iCalPowerIndex == 9)
                    {
                        tbCurrentElectricPower90.BackColor = Color.Gold;
                        tbCurrentElectricPower90.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {
                        tbCurrentElectricPower90.BackColor = SystemColors.Window;
                    }

                    if (this.iCalPowerIndex == 10)
                    {
                        tbCurrentElectricPower100.BackColor = Color.Gold;
                        tbCurrentElectricPower100.Text = dPowerCorrectionCurrentPAValue.ToString();
                    }
                    else
                    {
                        tbCurrentElectricPower100.BackColor = SystemColors.Window;
                    }
            }

            // Only FACTORY and ADMIN modes enable the set buttons and show the factory, model,
            // serial, use-time and clock groups. Every other mode disables or hides them. Because
            // this runs on every tick, a mode change shows up on the next tick without any other
            // trigger.
            if (clsMainControl.mode == MODE.FACTORY || clsMainControl.mode == MODE.ADMIN)
            {
                btnSetCorrectionPara.Enabled = true;
                btnSetTempPara.Enabled = true;
                btnSetParam.Enabled = true;
                btnSetPower.Enabled = true;
                btnSetLight.Enabled = true;
                btnSetAllPara.Visible = true;
                gbExfactoryMode.Visible = true;
                gbLaserModel.Visible = true;
                groupBoxSN.Visible = true;
                gbLaserUseTime.Visible = true;
                gbLaserUseTimeUnchange.Visible = true;
                gbSetLaserTime.Visible = true;
                btnClearFiberBrokeAlarm.Visible = true;
            }
            else
            {
                btnSetCorrectionPara.Enabled = false;
                btnSetTempPara.Enabled = false;
                btnSetParam.Enabled = false;
                btnSetPower.Enabled = false;
                btnSetLight.Enabled = false;
                btnSetAllPara.Visible = false;
                groupBoxSN.Visible = false;
                gbExfactoryMode.Visible = false;
                gbLaserModel.Visible = false;
                gbLaserUseTime.Visible = false;
                gbLaserUseTimeUnchange.Visible = false;
                gbSetLaserTime.Visible = false;
                btnClearFiberBrokeAlarm.Visible = false;
            }
            
            // Each call passes a status id, a bit number and the off/on colours (gray and red) for
            // one picture box. Several boxes share the same id and bit, for example pbACDC and
            // pbACDCAlarm both use 0x70080 bit 0, so they always light together.
            UIHelper.SetPicBoxState(pbRegistrationCodeExpired, MasterAddress, 0x70080, 20, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbLaserRegistrationCodeExpired, MasterAddress, 0x70080, 22, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbEmissionAlarm, MasterAddress, 0x70080, 12, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbPowerAlarm, MasterAddress, 0x70080, 14, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbTempHigh, MasterAddress, 0x70081, 1, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbTempLow, MasterAddress, 0x70081, 24, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbMoreAlarm, MasterAddress, 0x70081, 7, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbACDC, MasterAddress, 0x70080, 0, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbDCDCAlarm, MasterAddress, 0x70080, 8, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbHighRef, MasterAddress, 0x70080, 15, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbLight1, MasterAddress, 0x70080, 4, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbLight2, MasterAddress, 0x70080, 5, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbLight3, MasterAddress, 0x70080, 6, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbLight4, MasterAddress, 0x70080, 7, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbDewAlarm, MasterAddress, 0x70080, 23, System.Drawing.Color.Gray, System.Drawing.Color.Red);

            // These labels show cached values by id as text. The timer only reads what is already
            // held and sends nothing to the device.
            lblPowerBaseline.Text = UIHelper.GetParaValue(0x6001B, MasterAddress);
            lblPowerV.Text = UIHelper.GetParaValue(0x60015, MasterAddress);

            UIHelper.SetPicBoxState(pbACDCAlarm, MasterAddress, 0x70080, 0, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbHighReflex, MasterAddress, 0x70080, 8, System.Drawing.Color.Gray, System.Drawing.Color.Red);

            // Each label's High/Low wording follows its myButton's Checked state, which
            // myBtn_Click toggles. The text catches up on the next tick.
            if (myBtnACDCErr.Checked)
            {
                lblACDCErr.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Err_High);
            }
            else
            {
                lblACDCErr.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Err_Low);
            }
            if (myBtnACDCOpen.Checked)
            {
                lblACDCOpen.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Open_High);
            }
            else
            {
                lblACDCOpen.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Open_Low);
            }
            if (myBtnCurrentErr.Checked)
            {
                lblDCDCErr.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Err_High);
            }
            else
            {
                lblDCDCErr.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Err_Low);
            }
            if (myBtnOPEN.Checked)
            {
                lblDCDCOpen.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Open_High);
            }
            else
            {
                lblDCDCOpen.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Open_Low);
            }

            lblTemp1.Text = UIHelper.GetParaValue(0x60090, MasterAddress);
            lblTemp2.Text = UIHelper.GetParaValue(0x60091, MasterAddress);
            lblTemp3.Text = UIHelper.GetParaValue(0x60092, MasterAddress);
            lblTemp4.Text = UIHelper.GetParaValue(0x60093, MasterAddress);
            lblTemp5.Text = UIHelper.GetParaValue(0x600A0, MasterAddress);
            lblScatteredLight1.Text = UIHelper.GetParaValue(0x60020, MasterAddress);
            lblScatteredLight2.Text = UIHelper.GetParaValue(0x60021, MasterAddress);
            lblScatteredLight3.Text = UIHelper.GetParaValue(0x60022, MasterAddress);
            lblScatteredLight4.Text = UIHelper.GetParaValue(0x60023, MasterAddress);
            lblHighReflexDetect1.Text = UIHelper.GetParaValue(0x60030, MasterAddress);
            lblBaseline.Text = UIHelper.GetParaValue(0x6001A, MasterAddress);

            UIHelper.SetPicBoxState(pbAlarmHighReflexMonitor1, MasterAddress, 0x70080, 15, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbAlarmScatteredLight1, MasterAddress, 0x70080, 4, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbAlarmScatteredLight2, MasterAddress, 0x70080, 5, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbAlarmScatteredLight3, MasterAddress, 0x70080, 6, System.Drawing.Color.Gray, System.Drawing.Color.Red);
            UIHelper.SetPicBoxState(pbAlarmScatteredLight4, MasterAddress, 0x70080, 7, System.Drawing.Color.Gray, System.Drawing.Color.Red);

            lblLPV.Text = UIHelper.GetParaValue(0x600A5, MasterAddress);

            // These run-time ids (0x4009E and 0x4009F) are not the ones btnReadTime_Click reads
            // (0x4009C and 0x4009D).
            int iPowerOnSecond = UIHelper.GetNumParaValue(0x4009E, MasterAddress);
            int iEmissionOnSecond = UIHelper.GetNumParaValue(0x4009F, MasterAddress);

            // Seconds are split into hours, minutes and seconds, each padded to two digits. For
            // example, 3725 s becomes "01:02:05". Hours are not wrapped at 24, so 90000 s shows as
            // "25:00:00", and more than 99 hours gives three or more hour digits.
            tbPowerOnTime.Text = (iPowerOnSecond / 3600).ToString().PadLeft(2, '0') + ":" + (iPowerOnSecond / 60 % 60).ToString().PadLeft(2, '0') + ":" + (iPowerOnSecond % 60).ToString().PadLeft(2, '0');
            tbLaserOnTime.Text = (iEmissionOnSecond / 3600).ToString().PadLeft(2, '0') + ":" + (iEmissionOnSecond / 60 % 60).ToString().PadLeft(2, '0') + ":" + (iEmissionOnSecond % 60).ToString().PadLeft(2, '0');

        }

        //激光器设备型号设置
        #region 读取返回激光器厂家设备型号
        private void btnReadLaserModel_Click(object sender, EventArgs e)
        {
            // Command 0x3F with no payload, addressed to iCommAddress. The reply flag is cleared
            // before the send, so a true flag seen in the loop can only come after this request.
            string comm = Obvevia_DLL.DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x3F, null, 0);//读激光器型号的指令
            clsMainControl.bRecReadLaserModel = false;
            UDPHelper.Send(System.Text.Encoding.UTF7.GetBytes(comm));

            // Polls the flag up to 100 times with a 10 ms sleep, so the handler waits at least
            // about one second before reporting failure. The sleep happens on the thread that
            // handles the click.
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecReadLaserModel)
                {
                    // Only on success is the text box filled, from clsMainControl.sLaserModel. On
                    // failure the box keeps its old text.
                    tbLaserModel.Text = clsMainControl.sLaserModel;
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
                    return;
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadFailure));
        }
        #endregion

        #region 设置激光器厂家设备型号
        private void btnSetLaserModel_Click(object sender, EventArgs e)
        {

            // Text that is empty or only whitespace is rejected before anything is sent.
            if (tbLaserModel.Text.Trim() == "")
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ModelNull));
                return;
            }

            // The trimmed model text is encoded with Encoding.Default, the platform's default
            // encoding, and sent with its byte count as the payload of command 0x40.
            byte[] data = System.Text.Encoding.Default.GetBytes(tbLaserModel.Text.Trim());
            string comm = Obvevia_DLL.DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x40, data, data.Count());//设置激光器型号的指令
            clsMainControl.bRecSetModel = false;
            UDPHelper.Send(System.Text.Encoding.UTF7.GetBytes(comm));

            // Uses the same 100 × 10 ms polling wait as the model read, against bRecSetModel.
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetModel)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                    return;
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));
        }
        #endregion

        /// <summary>
        /// 设置激光器厂家设定时间
        /// </summary>
        private void btnSetLaserTime_Click(object sender, EventArgs e)
        {
            // Years before 2000 are rejected because the year is sent as an offset from 2000 in
            // one byte.
            if (dtpSetLaserTime.Value.Year < 2000)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }
            else
            {
                // bSetParaPermission is set true before sending. If it reads false during the
                // wait, the loop stops with the not-connected message rather than a set failure.
                clsMainControl.bSetParaPermission = true;
                byte[] timeBuff = new byte[6];
                // The six payload bytes are year minus 2000, month, day, hour, minute and second.
                // For example, 2024-03-05 14:07:09 is sent as 24, 3, 5, 14, 7, 9. The unchecked
                // byte cast wraps years after 2255, so 2256 is sent as 0.
                timeBuff[0] = (byte)(dtpSetLaserTime.Value.Year - 2000);
                timeBuff[1] = Convert.ToByte(dtpSetLaserTime.Value.Month);
                timeBuff[2] = Convert.ToByte(dtpSetLaserTime.Value.Day);
                timeBuff[3] = Convert.ToByte(dtpSetLaserTime.Value.Hour);
                timeBuff[4] = Convert.ToByte(dtpSetLaserTime.Value.Minute);
                timeBuff[5] = Convert.ToByte(dtpSetLaserTime.Value.Second);
                string comm = Obvevia_DLL.DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x39, timeBuff, timeBuff.Count());
                clsMainControl.bRecSetLaserTime = false;
                UDPHelper.Send(System.Text.Encoding.UTF7.GetBytes(comm));

                // The permission flag is checked before the reply flag, so a lost connection is
                // reported even if a reply flag arrives in the same pass.
                for (int i = 0; i < 100; i++)
                {
                    if (!clsMainControl.bSetParaPermission)
                    {
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Main_Msg_NotConnected));
                        return;
                    }
                    else if (clsMainControl.bRecSetLaserTime)
                    {
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                        return;
                    }
                    else
                    {
                        Thread.Sleep(10);
                    }

                }
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));
            }
        }

        /// <summary>
        /// Only copies the PC clock into the date picker; nothing is sent until the set button is
        /// pressed.
        /// </summary>
        private void btnReadComputerTime_Click(object sender, EventArgs e)
        {
            dtpSetLaserTime.Value = DateTime.Now;
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
        }

        #region 清空激光器使用时长
        /// <summary>
        /// Sends command 0x70 with no payload and waits up to 100 × 10 ms for
        /// bRecClearLaserWorkTime. btnSetUserMode_Click also calls this handler after its own
        /// success, so its message box appears there too.
        /// </summary>
        private void btnResetLaserUseTime_Click(object sender, EventArgs e)
        {
            string comm = Obvevia_DLL.DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x70, null, 0);
            clsMainControl.bRecClearLaserWorkTime = false;
            UDPHelper.Send(System.Text.Encoding.UTF7.GetBytes(comm));

            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecClearLaserWorkTime)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ClearSuccess));
                    return;
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ClearFailure));
        }
        #endregion

        #region 设置激光器开机和出光时间
        private void btnSetLaserUseTime_Click(object sender, EventArgs e)
        {
            uint powerOnHours = 0;
            uint powerOnMinutes = 0;
            uint powerOnSeconds = 0;
            uint emissionOnHours = 0;
            uint emissionOnMinutes = 0;
            uint emissionOnSeconds = 0;

            // Every field must parse as an unsigned int, or nothing is sent and a parameter error
            // is shown; a negative number is such an error.
            if (uint.TryParse(tbPowerOnHours.Text, out powerOnHours) && uint.TryParse(tbPowerOnMinutes.Text, out powerOnMinutes) && uint.TryParse(tbPowerOnSeconds.Text, out powerOnSeconds) && uint.TryParse(tbEmissionOnHours.Text, out emissionOnHours) && uint.TryParse(tbEmissionOnMinutes.Text, out emissionOnMinutes) && uint.TryParse(tbEmissionOnSeconds.Text, out emissionOnSeconds))
            {
                // The fields are not range-checked and are simply summed, so 0 h 90 min 0 s is
                // sent as 5400 s, the same as 1 h 30 min.
                uint iPowerOnSecond = powerOnHours * 3600 + powerOnMinutes * 60 + powerOnSeconds;
                uint iEmissionOnSecond = emissionOnHours * 3600 + emissionOnMinutes * 60 + emissionOnSeconds;
                // The 8-byte payload holds power-on seconds then emission seconds, each written
                // most significant byte first. BitConverter returns host byte order, and on a
                // little-endian host such as x86 or x64 this reversal gives big-endian. For
                // example, 5400 (0x1518) goes out as 00 00 15 18.
                byte[] data = new byte[8];
                byte[] bpowerONtime = BitConverter.GetBytes(iPowerOnSecond);
                byte[] bemissiontime = BitConverter.GetBytes(iEmissionOnSecond);
                data[0] = bpowerONtime[3];
                data[1] = bpowerONtime[2];
                data[2] = bpowerONtime[1];
                data[3] = bpowerONtime[0];
                data[4] = bemissiontime[3];
                data[5] = bemissiontime[2];
                data[6] = bemissiontime[1];
                data[7] = bemissiontime[0];
                // Command 0x69, followed by the same 100 × 10 ms poll, this time on
                // bRecSetLaserWorkTime.
                string comm = Obvevia_DLL.DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x69, data, 8);
                clsMainControl.bRecSetLaserWorkTime = false;
                UDPHelper.Send(System.Text.Encoding.UTF7.GetBytes(comm));
                for (int i = 0; i < 100; i++)
                {
                    if (clsMainControl.bRecSetLaserWorkTime)
                    {
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                        return;
                    }
                    else
                    {
                        Thread.Sleep(10);
                    }
                }
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));
            }
            else
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }
        }
        #endregion

        /// <summary>
        /// Fills the six use-time boxes from the cached values of ids 0x4009C and 0x4009D, using
        /// the same hour, minute and second split as the timer display. Nothing is sent to the
        /// device, and the read-success message is always shown.
        /// </summary>
        private void btnReadTime_Click(object sender, EventArgs e)
        {
            int iPowerOnSecond = UIHelper.GetNumParaValue(0x4009C, MasterAddress);
            int iEmissionOnSecond = UIHelper.GetNumParaValue(0x4009D, MasterAddress);

            tbPowerOnHours.Text = (iPowerOnSecond / 3600).ToString().PadLeft(2, '0');
            tbPowerOnMinutes.Text = (iPowerOnSecond / 60 % 60).ToString().PadLeft(2, '0');
            tbPowerOnSeconds.Text = (iPowerOnSecond % 60).ToString().PadLeft(2, '0');
            tbEmissionOnHours.Text = (iEmissionOnSecond / 3600).ToString().PadLeft(2, '0');
            tbEmissionOnMinutes.Text = (iEmissionOnSecond / 60 % 60).ToString().PadLeft(2, '0');
            tbEmissionOnSeconds.Text = (iEmissionOnSecond % 60).ToString().PadLeft(2, '0');
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
        }

        #region 用户模式参数设置
        private void btnSetUserMode_Click(object sender, EventArgs e)
        {
            // Like the clock setting, the lock date is sent as a year offset from 2000, so years
            // before 2000 are rejected.
            if (dtpLockDate.Value.Year < 2000)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }
            else
            {
                // Three payload bytes: year minus 2000, month and day, sent as command 0x42. For
                // example, 2025-12-31 becomes 25, 12, 31.
                byte[] lockbuff = new byte[3];
                lockbuff[0] = (byte)(dtpLockDate.Value.Year - 2000);
                lockbuff[1] = Convert.ToByte(dtpLockDate.Value.Month);
                lockbuff[2] = Convert.ToByte(dtpLockDate.Value.Day);
                string comm = Obvevia_DLL.DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x42, lockbuff, lockbuff.Count());
                clsMainControl.bRecSetUserMode = false;
                UDPHelper.Send(System.Text.Encoding.UTF7.GetBytes(comm));

                for (int i = 0; i < 100; i++)
                {
                    if (clsMainControl.bRecSetUserMode)
                    {
                        // After the lock date is acknowledged, the use-time clear is also sent.
                        // That call runs its own wait and message box before the set-success
                        // message here, so the user sees two messages, and the clear can report
                        // failure even though the lock date was set.
                        btnResetLaserUseTime_Click(null, null);
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                        return;
                    }
                    else
                    {
                        Thread.Sleep(10);
                    }
                }
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));
            }
        }
        #endregion

        /// <summary>
        /// Reads the serial number through the general read path: one read request for id 0x4000F
        /// is queued, sent, and polled for a result.
        /// </summary>
        private void btnReadSN_Click(object sender, EventArgs e)
        {
            // The request is built and sent only when ParamList is not null. The polling loop
            // below runs either way.
            if (clsMainControl.ParamList != null)
            {
                // The success flag starts true, so only something that clears it during the read
                // makes the result dialog appear instead of the serial number.
                clsMainControl.bReadParaResultSuccess = true;
                clsMainControl.ManualReadParaList = new List<byte[]>();
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x4000F));
                clsMainControl.GetCmd(false);
                // Must come after ManualReadParaList is filled and before the send, so the cached
                // record for 0x4000F is reset ahead of any reply.
                InitReadParaDataBuffer();
                // This request is encoded as ASCII, while the direct commands in this file are
                // encoded as UTF-7.
                UDPHelper.Send(System.Text.Encoding.ASCII.GetBytes(clsMainControl.SendStr));
            }
            // Polls up to 12 times with 100 ms sleeps, about 1.2 s. If CheckReadParaResult never
            // returns true, the loop ends with no message and txtSN is left unchanged.
            for (int i = 0; i < 12; i++)
            {
                if (UIHelper.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        // On success the serial number is taken from the cached value for 0x4000F,
                        // which the reply is expected to have updated.
                        txtSN.Text =UIHelper.GetParaValue(0x4000F, MasterAddress);
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
                        break;
                    }
                    else
                    {
                        // On failure a modal FrmReadParaResult dialog is shown instead of the
                        // serial number, and the loop then ends.
                        FrmReadParaResult frm = new FrmReadParaResult();
                        frm.ShowDialog();
                        break;
                    }
                }
                Thread.Sleep(100);
            }
        }
    }
}
