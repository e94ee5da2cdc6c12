/*
 * Reads and writes the parameters of the address 0x30 target across several tabs of a user
 * control. Each Read button queues single-parameter read requests, builds a command, sends it over
 * UDP and polls for the reply, then copies the values into text boxes, combo boxes and toggle
 * buttons. Each Set button queues the values on screen and opens a confirm dialog. All of these
 * share static state on clsMainControl: ManualReadParaList and ManualSetParaList hold the queued
 * requests, bReadParaResultSuccess and bSetParaCondition carry the outcome, and setParaDetailList
 * holds the confirm rows. Most toggles on every tab live in one switch word parameter, and each
 * tab uses its own bit positions in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CymeBex;
using Obvevia_DLL;

namespace GalmeBex
{
    public partial class CtrMasterModule : UserControl
    {
        /// <summary>
        /// Passed as the address argument of every read and write helper call here, so all
        /// parameters in this file go to one target.
        /// </summary>
        private const int MasterAddress = 0x30;
        /// <summary>
        /// Parameter code of the switch word whose single bits back the toggle buttons. The basic
        /// tab uses bits 0, 1 and 23 to 27, the optical tab bits 8 to 12, the power tab bits 2, 4
        /// to 7 and 13 to 15, and the temperature tab bits 17 to 22.
        /// </summary>
        private const int MasterSwitchWord = 0x70006;

        /// <summary>
        /// Checks the guide laser type and the red adjust value before anything is queued, then
        /// queues the basic-tab parameters for writing. Each guide type index 0, 1 and 2 has its
        /// own bounds in clsMainControl. For example, with type 1 the value must lie between
        /// dGuideLaserMinValue2 and dGuideLaserMaxValue2, both bounds included.
        /// </summary>
        private void btnSetParam_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no guide laser type is chosen, so nothing is checked or
            // queued until one is picked.
            if (cbxGuideLaserType.SelectedIndex == -1)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Msg_SelectGuideLaserType));
            }
            else
            {
                // The combo index is also the guide type code: it picks the range to check and is
                // later split into bits 26 and 27 of the switch word.
                int nGuideType = cbxGuideLaserType.SelectedIndex;
                double dRedAdjust = 0;
                // double.TryParse uses the current culture, so the decimal separator typed here
                // must match the system setting. Empty or non-numeric text stops with the guide
                // laser error.
                if (!double.TryParse(txtRedAdjust.Text, out dRedAdjust))
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Msg_GuideLaserError));
                }
                else if (nGuideType == 0 && (dRedAdjust > clsMainControl.dGuideLaserMaxValue1 || dRedAdjust < clsMainControl.dGuideLaserMinValue1))
                {
                    // The message is built from the min label, the lower bound, the max label and
                    // the upper bound, in that order.
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Msg_GuideLaserSetErrorMinValue) + clsMainControl.dGuideLaserMinValue1.ToString() + clsMainControl.GetTitleName(TITLE_NAME.Msg_MaxValue) + clsMainControl.dGuideLaserMaxValue1.ToString());
                }
                else if (nGuideType == 1 && (dRedAdjust > clsMainControl.dGuideLaserMaxValue2 || dRedAdjust < clsMainControl.dGuideLaserMinValue2))
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Msg_GuideLaserSetErrorMinValue) + clsMainControl.dGuideLaserMinValue2.ToString() + clsMainControl.GetTitleName(TITLE_NAME.Msg_MaxValue) + clsMainControl.dGuideLaserMaxValue2.ToString());
                }
                else if (nGuideType == 2 && (dRedAdjust > clsMainControl.dGuideLaserMaxValue3 || dRedAdjust < clsMainControl.dGuideLaserMinValue3))
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Msg_GuideLaserSetErrorMinValue) + clsMainControl.dGuideLaserMinValue3.ToString() + clsMainControl.GetTitleName(TITLE_NAME.Msg_MaxValue) + clsMainControl.dGuideLaserMaxValue3.ToString());
                }
                else
                {
                    // The condition flag is forced to true before values are queued and is tested
                    // again after all queueing calls. If it ends false, the parameter error is
                    // shown and the confirm dialog is not opened.
                    clsMainControl.bSetParaCondition = true;
                    // Clearing first means the list holds only what the calls below add, and no
                    // entries left from an earlier Set on this or another tab.
                    clsMainControl.ManualSetParaList.Clear();
                    // Each call pairs a control with the parameter code it is written to.
                    // ShowReadBasicResult and InitManualReadStateList use the same codes, so a
                    // code changed here must also change there.
                    UIHelper.SetTextBoxPara(txtRedAdjust, MasterAddress, 1);
                    UIHelper.SetTextBoxPara(txtGivenVoltage, MasterAddress, 0x60007);
                    UIHelper.SetTextBoxPara(txtPowerProtectGain, MasterAddress, 11);
                    UIHelper.SetTextBoxPara(txtPowerProtectVrefGain, MasterAddress, 12);
                    UIHelper.SetTextBoxPara(txtBIASLaserAlarm, MasterAddress, 0x6000D);
                    UIHelper.SetTextBoxPara(txtBIASLaserPowerAlarm, MasterAddress, 0x6000E);
                    UIHelper.SetTextBoxPara(txtThresholdCurrent, MasterAddress, 4);
                    UIHelper.SetTextBoxPara(tbLaserPower, MasterAddress, 0x40016);
                    // The dew limit is queued only while its box is shown. This matches
                    // InitManualReadStateList, which requests 0x60073 only in that case.
                    if (tbDewLimit.Visible)
                    {
                        UIHelper.SetTextBoxPara(tbDewLimit, MasterAddress, 0x60073);
                    }
                    UIHelper.SetTextBoxPara(txtTempStyle, MasterAddress, 50);
                    // The power type goes through the combo box helper under code 51.
                    // ShowReadBasicResult maps the value read back to a SelectedIndex.
                    UIHelper.SetComBoxPara(cmbPowerType, MasterAddress, 51);
                    // Each toggle maps to one bit of the switch word, given as the last argument.
                    // These bit numbers must match those used in ShowReadBasicResult.
                    UIHelper.SetBitPara(myBtnParaMemory.Checked, MasterAddress, MasterSwitchWord, 23);
                    UIHelper.SetBitPara(myBtnEmissionEnable.Checked, MasterAddress, MasterSwitchWord, 0);
                    UIHelper.SetBitPara(myBtnPowerEnable.Checked, MasterAddress, MasterSwitchWord, 1);
                    UIHelper.SetBitPara(myBtnTempEnable.Checked, MasterAddress, MasterSwitchWord, 24);
                    UIHelper.SetBitPara(myBtnPowerCalibration.Checked, MasterAddress, MasterSwitchWord, 25);
                    // The index is split into two bits. Index 2 (binary 10) gives bit0 false and
                    // bit1 true, so bit 26 is written clear and bit 27 set. Index 1 sets only bit
                    // 26, and index 0 clears both. Only the two low bits of the index are used.
                    byte nGuideNameIndex = (byte)nGuideType;
                    bool bit0 = ((nGuideNameIndex >> 0) & 0x1) == 1;
                    bool bit1 = ((nGuideNameIndex >> 1) & 0x1) == 1;
                    UIHelper.SetBitPara(bit0, MasterAddress, MasterSwitchWord, 26);
                    UIHelper.SetBitPara(bit1, MasterAddress, MasterSwitchWord, 27);
                    if (clsMainControl.bSetParaCondition)
                    {
                        // The detail list for the confirm dialog is built from the queued values.
                        // An empty list shows the no-change message and nothing is offered for
                        // sending.
                        clsMainControl.InitSetParaDetailList();
                        if (clsMainControl.setParaDetailList.Count() == 0)
                        {
                            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                        }
                        else
                        {
                            // Nothing is passed to the form's constructor, so what it shows has to
                            // come from shared state such as clsMainControl. ShowDialog blocks
                            // until the form closes.
                            FrmSetParaDetail frmParaDetail = new FrmSetParaDetail();
                            frmParaDetail.ShowDialog();
                        }
                    }
                    else
                    {
                        // Reached when a queueing helper left bSetParaCondition false. Nothing is
                        // offered for confirmation.
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the basic-tab read list. It holds the same codes ShowReadBasicResult displays,
        /// plus the switch word that carries the basic toggles and the guide type bits.
        /// </summary>
        private void InitManualReadStateList()
        {
            // When ParamList is empty the list is not replaced, so whatever ManualReadParaList
            // held from an earlier read stays in place.
            if (clsMainControl.ParamList.Count > 0)
            {
                // A new list is made each time rather than cleared, so its entries are exactly
                // this tab's codes.
                clsMainControl.ManualReadParaList = new List<byte[]>();
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 1));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, MasterSwitchWord));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 4));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60007));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 11));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 12));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x6000D));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x6000E));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x40016));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 50));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 51));
                // 0x60073 is requested only while the dew limit box is visible, which keeps the
                // read list in step with btnSetParam_Click.
                if (tbDewLimit.Visible)
                {
                    clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60073));
                }
            }
        }

        /// <summary>
        /// Copies read values into the basic-tab controls, looking each one up by parameter code
        /// and address.
        /// </summary>
        private void ShowReadBasicResult()
        {
            txtRedAdjust.Text = UIHelper.GetParaValue(1, MasterAddress);
            txtGivenVoltage.Text = UIHelper.GetParaValue(0x60007, MasterAddress);
            txtPowerProtectGain.Text = UIHelper.GetParaValue(11, MasterAddress);
            txtPowerProtectVrefGain.Text = UIHelper.GetParaValue(12, MasterAddress);
            txtBIASLaserAlarm.Text = UIHelper.GetParaValue(0x6000D, MasterAddress);
            txtBIASLaserPowerAlarm.Text = UIHelper.GetParaValue(0x6000E, MasterAddress);
            txtThresholdCurrent.Text = UIHelper.GetParaValue(4, MasterAddress);
            tbLaserPower.Text = UIHelper.GetParaValue(0x40016, MasterAddress);
            // The dew limit text is set even when the box is hidden and its code was not
            // requested. Whatever GetParaValue returns for that code ends up in the box.
            tbDewLimit.Text = UIHelper.GetParaValue(0x60073, MasterAddress);
            txtTempStyle.Text = UIHelper.GetParaValue(50, MasterAddress);
            int nPowerType;
            // Text that does not parse as an integer, or a number that is no power type, clears
            // the power type selection instead of keeping the old choice.
            if (int.TryParse(UIHelper.GetParaValue(51, MasterAddress), out nPowerType) && nPowerType >= 0 && nPowerType < cmbPowerType.Items.Count)
            {
                cmbPowerType.SelectedIndex = nPowerType;
            }
            else
            {
                cmbPowerType.SelectedIndex = -1;
            }
            // Toggle states come from single bits of the switch word, using the same bit numbers
            // as btnSetParam_Click.
            UIHelper.SetMyBtnState(myBtnParaMemory, MasterAddress, MasterSwitchWord, 23);
            UIHelper.SetMyBtnState(myBtnEmissionEnable, MasterAddress, MasterSwitchWord, 0);
            UIHelper.SetMyBtnState(myBtnPowerEnable, MasterAddress, MasterSwitchWord, 1);
            UIHelper.SetMyBtnState(myBtnTempEnable, MasterAddress, MasterSwitchWord, 24);
            UIHelper.SetMyBtnState(myBtnPowerCalibration, MasterAddress, MasterSwitchWord, 25);
            bool bit0 = UIHelper.GetBitState(MasterSwitchWord, MasterAddress, 26, false, true);
            bool bit1 = UIHelper.GetBitState(MasterSwitchWord, MasterAddress, 27, false, true);
            // bit1 counts 2 and bit0 counts 1, which reverses the split in btnSetParam_Click. Bit
            // 27 set with bit 26 clear gives 2, and both set gives 3.
            int nGuideTypeIndex = (bit1 == true ? 2 : 0) + (bit0 == true ? 1 : 0);
            // An index the combo box cannot show, such as 3 when it has three items, falls back to
            // the first type. This avoids the exception SelectedIndex throws for an out-of-range
            // value.
            if (nGuideTypeIndex < cbxGuideLaserType.Items.Count)
            {
                cbxGuideLaserType.SelectedIndex = nGuideTypeIndex;
            }
            else
            {
                cbxGuideLaserType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Read flow shared by the Read buttons. The success flag is reset, then the read list is
        /// built, GetCmd(false) is called, InitReadParaDataBuffer runs, and only then is
        /// clsMainControl.SendStr sent. The send uses whatever SendStr holds at that moment, so
        /// this order matters.
        /// </summary>
        private void btnReadLight_Click(object sender, EventArgs e)
        {
            if (clsMainControl.ParamList != null)
            {
                // Reset before each read so that a false left over from an earlier read does not
                // send this one to the failure form.
                clsMainControl.bReadParaResultSuccess = true;
                InitReadOpticalParaList();
                // Must run after the read list is built, since the list is what differs between
                // tabs. Every read handler in this file passes false.
                clsMainControl.GetCmd(false);
                InitReadParaDataBuffer();
                // The command string is sent as ASCII bytes, so any character outside ASCII would
                // be replaced before it is sent.
                /////UDP发送对应的参数
                UDPHelper.Send(Encoding.ASCII.GetBytes(clsMainControl.SendStr));
            }

            // Polls up to 12 times with 100 ms between tries, so it waits about 1.2 s at most.
            // Thread.Sleep runs on the UI thread here, so the control does not repaint while it
            // waits. If no result is ready after the last try, the loop ends with no message. The
            // loop also runs when ParamList was null and nothing was sent.
            for (int i = 0; i < 12; i++)
            {
                if (UIHelper.CheckReadParaResult())
                {
                    // On success the values are copied to the controls before the success message
                    // appears. On failure FrmReadParaResult opens instead, and the controls keep
                    // their old values.
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        ShowReadOpticalResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
                    }
                    else
                    {
                        FrmReadParaResult frmParaResult = new FrmReadParaResult();
                        frmParaResult.ShowDialog();
                    }
                    // Stops polling once a result, good or bad, has been handled, so the message
                    // or form appears only once.
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
        /// <summary>
        /// Queues code 49, the switch word and codes 24 and 25, which are the values
        /// ShowReadOpticalResult displays.
        /// </summary>
        private void InitReadOpticalParaList()
        {
            if (clsMainControl.ParamList.Count > 0)
            {
                clsMainControl.ManualReadParaList = new List<byte[]>();
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 49));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, MasterSwitchWord));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 24));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 25));
            }
        }
        /// <summary>
        /// Puts code 49 into the protect time box, 25 into the base magnification box and 24 into
        /// the magnification box, then sets the enable toggles from bits 8 to 12.
        /// </summary>
        private void ShowReadOpticalResult()
        {
            tbHighReflexProtectTime1.Text = UIHelper.GetParaValue(49, MasterAddress);
            txtbaseMagnification.Text = UIHelper.GetParaValue(25, MasterAddress);
            txtMagnification.Text = UIHelper.GetParaValue(24, MasterAddress);
            UIHelper.SetMyBtnState(myBtnHighEnable, MasterAddress, MasterSwitchWord, 10);
            UIHelper.SetMyBtnState(myBtnScatteredEnable1, MasterAddress, MasterSwitchWord, 11);
            UIHelper.SetMyBtnState(myBtnScatteredEnable2, MasterAddress, MasterSwitchWord, 12);
            UIHelper.SetMyBtnState(myBtnScatteredEnable3, MasterAddress, MasterSwitchWord, 8);
            UIHelper.SetMyBtnState(myBtnScatteredEnable4, MasterAddress, MasterSwitchWord, 9);
        }

        /// <summary>
        /// Follows the same set flow as btnSetParam_Click but runs no input checks of its own
        /// before queueing. It queues the protect time, both magnifications and bits 8 to 12, and
        /// the flag then decides between the confirm dialog and the error.
        /// </summary>
        private void btnSetLight_Click(object sender, EventArgs e)
        {
            // Forced true before queueing, so only this round of helper calls decides whether the
            // confirm dialog opens.
            clsMainControl.bSetParaCondition = true;
            clsMainControl.ManualSetParaList.Clear();
            UIHelper.SetTextBoxPara(tbHighReflexProtectTime1, MasterAddress, 49);
            UIHelper.SetTextBoxPara(txtMagnification, MasterAddress, 24);
            UIHelper.SetTextBoxPara(txtbaseMagnification, MasterAddress, 25);
            // Bits 10, 11, 12, 8 and 9 of the switch word, matching ShowReadOpticalResult.
            UIHelper.SetBitPara(myBtnHighEnable.Checked, MasterAddress, MasterSwitchWord, 10);
            UIHelper.SetBitPara(myBtnScatteredEnable1.Checked, MasterAddress, MasterSwitchWord, 11);
            UIHelper.SetBitPara(myBtnScatteredEnable2.Checked, MasterAddress, MasterSwitchWord, 12);
            UIHelper.SetBitPara(myBtnScatteredEnable3.Checked, MasterAddress, MasterSwitchWord, 8);
            UIHelper.SetBitPara(myBtnScatteredEnable4.Checked, MasterAddress, MasterSwitchWord, 9);
            // An empty detail list shows the no-change message instead of an empty confirm dialog.
            if (clsMainControl.bSetParaCondition)
            {
                clsMainControl.InitSetParaDetailList();
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                }
                else
                {
                    FrmSetParaDetail frmParaDetail = new FrmSetParaDetail();
                    frmParaDetail.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }
        }

        /// <summary>
        /// Reads only the switch word, because ShowReadPowerResult takes all eight power and
        /// current toggles from it.
        /// </summary>
        private void btnReadPower_Click(object sender, EventArgs e)
        {
            if (clsMainControl.ParamList != null)
            {
                clsMainControl.bReadParaResultSuccess = true;
                InitReadPowerParaList();
                clsMainControl.GetCmd(false);
                InitReadParaDataBuffer();
                /////UDP发送对应的参数
                UDPHelper.Send(Encoding.ASCII.GetBytes(clsMainControl.SendStr));
            }

            // Polls 12 times with 100 ms between tries, as the optical read does, and handles
            // success and failure the same way.
            for (int i = 0; i < 12; i++)
            {
                if (UIHelper.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        ShowReadPowerResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
                    }
                    else
                    {
                        FrmReadParaResult frmParaResult = new FrmReadParaResult();
                        frmParaResult.ShowDialog();
                    }
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
        /// <summary>
        /// Queues only switch-word bits 2, 5, 7, 6, 4, 13, 14 and 15, one per power or current
        /// toggle. No text boxes are read.
        /// </summary>
        private void btnSetPower_Click(object sender, EventArgs e)
        {
            clsMainControl.bSetParaCondition = true;
            clsMainControl.ManualSetParaList.Clear();
            UIHelper.SetBitPara(myBtnACDCEnable.Checked, MasterAddress, MasterSwitchWord, 2);
            UIHelper.SetBitPara(myBtnACDCErr.Checked, MasterAddress, MasterSwitchWord, 5);
            UIHelper.SetBitPara(myBtnACDCCAN.Checked, MasterAddress, MasterSwitchWord, 7);
            UIHelper.SetBitPara(myBtnACDCOpen.Checked, MasterAddress, MasterSwitchWord, 6);
            UIHelper.SetBitPara(myBtncurrentdriveEnable.Checked, MasterAddress, MasterSwitchWord, 4);
            UIHelper.SetBitPara(myBtnCurrentErr.Checked, MasterAddress, MasterSwitchWord, 13);
            UIHelper.SetBitPara(myBtnOPEN.Checked, MasterAddress, MasterSwitchWord, 14);
            UIHelper.SetBitPara(myBtnCurrentCAN.Checked, MasterAddress, MasterSwitchWord, 15);
            if (clsMainControl.bSetParaCondition)
            {
                clsMainControl.InitSetParaDetailList();
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                }
                else
                {
                    FrmSetParaDetail frmParaDetail = new FrmSetParaDetail();
                    frmParaDetail.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }
        }
        /// <summary>
        /// Sets the power toggles from the switch word, then copies the two CAN toggles into
        /// clsMainControl flags. The flags are set after SetMyBtnState, so they follow the freshly
        /// read bits rather than the earlier button state.
        /// </summary>
        private void ShowReadPowerResult()
        {
            UIHelper.SetMyBtnState(myBtnACDCEnable, MasterAddress, MasterSwitchWord, 2);
            UIHelper.SetMyBtnState(myBtnACDCErr, MasterAddress, MasterSwitchWord, 5);
            UIHelper.SetMyBtnState(myBtnACDCOpen, MasterAddress, MasterSwitchWord, 6);
            UIHelper.SetMyBtnState(myBtnACDCCAN, MasterAddress, MasterSwitchWord, 7);
            UIHelper.SetMyBtnState(myBtncurrentdriveEnable, MasterAddress, MasterSwitchWord, 4);
            UIHelper.SetMyBtnState(myBtnCurrentErr, MasterAddress, MasterSwitchWord, 13);
            UIHelper.SetMyBtnState(myBtnOPEN, MasterAddress, MasterSwitchWord, 14);
            UIHelper.SetMyBtnState(myBtnCurrentCAN, MasterAddress, MasterSwitchWord, 15);
            // isDisplyACDC ends equal to bit 7, as shown by myBtnACDCCAN. isDisplyDCDC below
            // follows bit 15 through myBtnCurrentCAN.
            if (myBtnACDCCAN.Checked)
            {
                clsMainControl.isDisplyACDC = true;
            }
            else
            {
                clsMainControl.isDisplyACDC = false;
            }
            if (myBtnCurrentCAN.Checked)
            {
                clsMainControl.isDisplyDCDC = true;
            }
            else
            {
                clsMainControl.isDisplyDCDC = false;
            }
        }

        /// <summary>
        /// A single read of the switch word covers the whole power tab.
        /// </summary>
        private void InitReadPowerParaList()
        {
            if (clsMainControl.ParamList.Count > 0)
            {
                clsMainControl.ManualReadParaList = new List<byte[]>();
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, MasterSwitchWord));
            }
        }

        /// <summary>
        /// Reads the switch word for bits 17 to 22 and the ten limits 0x600B0 to 0x600B9, then
        /// polls as the other reads do.
        /// </summary>
        private void btnReadTempPara_Click(object sender, EventArgs e)
        {
            if (clsMainControl.ParamList != null)
            {
                clsMainControl.bReadParaResultSuccess = true;
                InitReadTempParaList();
                clsMainControl.GetCmd(false);
                InitReadParaDataBuffer();
                /////UDP发送对应的参数
                UDPHelper.Send(Encoding.ASCII.GetBytes(clsMainControl.SendStr));
            }

            for (int i = 0; i < 12; i++)
            {
                if (UIHelper.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        ShowReadTemprResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
                    }
                    else
                    {
                        FrmReadParaResult frmParaResult = new FrmReadParaResult();
                        frmParaResult.ShowDialog();
                    }
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
        /// <summary>
        /// Sets the sensor enables from bits 18 to 22 and the interlock from bit 17, then fills the
        /// five high and five low limit boxes.
        /// </summary>
        private void ShowReadTemprResult()
        {
            UIHelper.SetMyBtnState(myBtnTemp1, MasterAddress, MasterSwitchWord, 18);
            UIHelper.SetMyBtnState(myBtnTemp2, MasterAddress, MasterSwitchWord, 19);
            UIHelper.SetMyBtnState(myBtnTemp3, MasterAddress, MasterSwitchWord, 20);
            UIHelper.SetMyBtnState(myBtnTemp4, MasterAddress, MasterSwitchWord, 21);
            UIHelper.SetMyBtnState(myBtnTemp5, MasterAddress, MasterSwitchWord, 22);
            UIHelper.SetMyBtnState(myBtnInterlock, MasterAddress, MasterSwitchWord, 17);
            // High limits use codes 0x600B0 to 0x600B4 and low limits use 0x600B5 to 0x600B9.
            // Sensor n maps to the nth code of each run, for example sensor 3 uses 0x600B2 for
            // the high limit and 0x600B7 for the low limit.
            txtHighTemp1.Text = UIHelper.GetParaValue(0x600B0, MasterAddress);
            txtHighTemp2.Text = UIHelper.GetParaValue(0x600B1, MasterAddress);
            txtHighTemp3.Text = UIHelper.GetParaValue(0x600B2, MasterAddress);
            txtHighTemp4.Text = UIHelper.GetParaValue(0x600B3, MasterAddress);
            txtHighTemp5.Text = UIHelper.GetParaValue(0x600B4, MasterAddress);
            txtLowTemp1.Text = UIHelper.GetParaValue(0x600B5, MasterAddress);
            txtLowTemp2.Text = UIHelper.GetParaValue(0x600B6, MasterAddress);
            txtLowTemp3.Text = UIHelper.GetParaValue(0x600B7, MasterAddress);
            txtLowTemp4.Text = UIHelper.GetParaValue(0x600B8, MasterAddress);
            txtLowTemp5.Text = UIHelper.GetParaValue(0x600B9, MasterAddress);
        }

        /// <summary>
        /// Eleven reads: the switch word first, then the ten limit codes in ascending order.
        /// </summary>
        private void InitReadTempParaList()
        {
            if (clsMainControl.ParamList.Count > 0)
            {
                clsMainControl.ManualReadParaList = new List<byte[]>();
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, MasterSwitchWord));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B0));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B1));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B2));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B3));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B4));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B5));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B6));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B7));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B8));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x600B9));
            }
        }

        /// <summary>
        /// Queues the six temperature bits before the ten limit boxes. If any helper call leaves
        /// bSetParaCondition false, none of the queued values reach the confirm dialog, the bits
        /// included.
        /// </summary>
        private void btnSetTempPara_Click(object sender, EventArgs e)
        {
            clsMainControl.bSetParaCondition = true;
            clsMainControl.ManualSetParaList.Clear();
            UIHelper.SetBitPara(myBtnTemp1.Checked, MasterAddress, MasterSwitchWord, 18);
            UIHelper.SetBitPara(myBtnTemp2.Checked, MasterAddress, MasterSwitchWord, 19);
            UIHelper.SetBitPara(myBtnTemp3.Checked, MasterAddress, MasterSwitchWord, 20);
            UIHelper.SetBitPara(myBtnTemp4.Checked, MasterAddress, MasterSwitchWord, 21);
            UIHelper.SetBitPara(myBtnTemp5.Checked, MasterAddress, MasterSwitchWord, 22);
            UIHelper.SetBitPara(myBtnInterlock.Checked, MasterAddress, MasterSwitchWord, 17);
            // Limit boxes map to the same codes as in ShowReadTemprResult, high limits first.
            UIHelper.SetTextBoxPara(txtHighTemp1, MasterAddress, 0x600B0);
            UIHelper.SetTextBoxPara(txtHighTemp2, MasterAddress, 0x600B1);
            UIHelper.SetTextBoxPara(txtHighTemp3, MasterAddress, 0x600B2);
            UIHelper.SetTextBoxPara(txtHighTemp4, MasterAddress, 0x600B3);
            UIHelper.SetTextBoxPara(txtHighTemp5, MasterAddress, 0x600B4);
            UIHelper.SetTextBoxPara(txtLowTemp1, MasterAddress, 0x600B5);
            UIHelper.SetTextBoxPara(txtLowTemp2, MasterAddress, 0x600B6);
            UIHelper.SetTextBoxPara(txtLowTemp3, MasterAddress, 0x600B7);
            UIHelper.SetTextBoxPara(txtLowTemp4, MasterAddress, 0x600B8);
            UIHelper.SetTextBoxPara(txtLowTemp5, MasterAddress, 0x600B9);
            if (clsMainControl.bSetParaCondition)
            {
                clsMainControl.InitSetParaDetailList();
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                }
                else
                {
                    FrmSetParaDetail frmParaDetail = new FrmSetParaDetail();
                    frmParaDetail.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }
        }

        /// <summary>
        /// Reads the correction set of 33 codes. Here the polling loop sits inside the ParamList
        /// check, so a null ParamList returns at once instead of waiting.
        /// </summary>
        private void btnReadCorrectionPara_Click(object sender, EventArgs e)
        {
            if (clsMainControl.ParamList != null)
            {
                clsMainControl.bReadParaResultSuccess = true;
                InitReadCorrectionParaList();
                clsMainControl.GetCmd(false);
                InitReadParaDataBuffer();
                /////UDP发送对应的参数
                UDPHelper.Send(Encoding.ASCII.GetBytes(clsMainControl.SendStr));

                // Makes the same 12 tries at 100 ms. On success ShowReadCorrectionResult fills the
                // controls before the success message.
                for (int i = 0; i < 12; i++)
                {
                    if (UIHelper.CheckReadParaResult())
                    {
                        if (clsMainControl.bReadParaResultSuccess)
                        {
                            ShowReadCorrectionResult();
                            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
                        }
                        else
                        {
                            FrmReadParaResult frmParaResult = new FrmReadParaResult();
                            frmParaResult.ShowDialog();
                        }
                        break;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }
        }
        /// <summary>
        /// As in the other list builders, an empty ParamList leaves the earlier ManualReadParaList
        /// untouched.
        /// </summary>
        private void InitReadCorrectionParaList()
        {
            if (clsMainControl.ParamList.Count > 0)
            {
                clsMainControl.ManualReadParaList = new List<byte[]>();
                // The correction set is three runs of 11 codes: 256 to 266, 0x60110 to 0x6011A and
                // 0x60120 to 0x6012A, which gives 33 reads in one request.
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 256));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 257));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 258));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 259));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 260));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 261));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 262));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 263));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 264));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 265));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 266));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60110));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60111));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60112));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60113));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60114));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60115));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60116));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60117));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60118));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60119));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x6011A));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60120));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60121));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60122));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60123));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60124));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60125));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60126));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60127));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60128));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x60129));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(MasterAddress, 0x6012A));
            }
        }
    }
}
