/*
 * Lets a user control a master-control page for a laser controller. From it the user can set the
 * serial number, read and write the IP address and subnet mask, change the password and send an
 * alarm-clear command. The page can also save, load and re-send the whole parameter set. Handlers
 * share state in clsMainControl: each resets a result or flag field, sends a command over UDP,
 * then waits until a receive path elsewhere updates that field or the wait runs out. Parameter
 * values live in the CurrentValue dictionary, keyed by a 32-bit address. File loading writes into
 * it, while saving and set-all read from it.
 */
using Obvevia_DLL;
using CymeBex;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GalmeBex
{
    public partial class CtrMasterModule : UserControl
    {
        #region 设置SN、IP、MAC地址、密码
        //******************设置SN、IP、MAC地址、密码**********************

        #region 设置SN
        //设置SN
        private void btnSetSN_Click(object sender, EventArgs e)
        {
            // The length is checked after trimming, so surrounding spaces are ignored. A value of
            // any other length is still allowed once the user confirms.
            if (txtSN.Text.Trim().Length != 9)
            {
                DialogResult dr = MessageBox.Show("激光器序列号长度不是9位，是否确定设置该参数？", "提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            // The flag is set before SetTextBoxPara and tested after it. Anything that clears it
            // during that call leads to the parameter-error message instead of the detail dialog.
            clsMainControl.bSetParaCondition = true;//设置参数时的过滤条件
            clsMainControl.ManualSetParaList.Clear();//清空自定义设置参数
            // The clear on the line above means only this address is queued for the detail list
            // built next.
            UIHelper.SetTextBoxPara(txtSN, MasterAddress, 0x4000F);//主控激光器序列号

            //根据设置参数时的过滤条件获取设置参数list
            if (clsMainControl.bSetParaCondition)
            {
                clsMainControl.InitSetParaDetailList();//初始化设置参数明细
                // An empty detail list means nothing queued differs enough to be sent, so the user
                // only gets the no-change message.
                if (clsMainControl.setParaDetailList.Count() == 0)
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

        #region 主控IP地址、子网掩码
        private void btnReadIP_Click(object sender, EventArgs e)
        {
            // The result is preset to timeout before sending. The check below sees a timeout
            // unless a reply arriving after this send changes it.
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.SHORT_MSG_TIMEOUT;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.主控查询IP;
            // The message bytes are built from the type just stored in ShortMsgType. That field
            // must be set before the call.
            UDPHelper.Send(UIHelper.GetShortMsgByts(clsMainControl.ShortMsgType));
            if (UIHelper.CheckShortMsgResult(0))
            {
                tbIP.Text = clsMainControl.RecShortMsgPara.sIP.ToString();
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
            }
            else
            {

            }
        }

        /// <summary>
        /// This works the same way as the IP read, except that it uses the mask query type and
        /// fills tbMask from the received mask field.
        /// </summary>
        private void btnReadMask_Click(object sender, EventArgs e)
        {
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.SHORT_MSG_TIMEOUT;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.主控查询子网掩码;
            UDPHelper.Send(UIHelper.GetShortMsgByts(clsMainControl.ShortMsgType));
            if (UIHelper.CheckShortMsgResult(0))
            {
                tbMask.Text = clsMainControl.RecShortMsgPara.sMask.ToString();
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
            }
            else
            {

            }
        }

        private void btnSetIP_Click(object sender, EventArgs e)
        {
            try
            {
                // An invalid address or any exception from validation shows the same format
                // message and returns before anything is sent.
                if (CommHelper.ValidateIPAddress(tbIP.Text))
                {
                    // The address goes into the shared send-parameter record. The message built
                    // below takes its payload from there, so it must be stored before
                    // GetShortMsgByts.
                    clsMainControl.SendShortMsgPara.sIP = tbIP.Text;
                }
                else
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.SelectLaser_Msg_FormatError));
                    return;
                }
            }
            catch
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.SelectLaser_Msg_FormatError));
                return;
            }
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.SHORT_MSG_TIMEOUT;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.主控设置IP;
            UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.主控设置IP));
            // The set result is checked with argument 1 rather than the 0 used by the reads. The
            // return value is not used here.
            UIHelper.CheckShortMsgResult(1);
        }

        private void btnSetMask_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommHelper.ValidateIPAddress(tbMask.Text.Replace(',', '.')))
                {
                    clsMainControl.SendShortMsgPara.sMask = tbMask.Text.Replace(',', '.');
                }
                else
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.SelectLaser_Msg_FormatError));
                    return;
                }
            }
            catch
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.SelectLaser_Msg_FormatError));
                return;
            }
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.SHORT_MSG_TIMEOUT;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.主控设置子网掩码;
            UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.主控设置子网掩码));
            UIHelper.CheckShortMsgResult(1);
        }
        #endregion

        #region 激光光纤断裂清零
        private void btnClearFiberBrokeAlarm_Click(object sender, EventArgs e)
        {
            // Command 0x76 is sent to the current communication address with no payload bytes.
            string comm = DataHelper.GetSendComm((UInt16)clsMainControl.iCommAddress, 0x76, null, 0);
            // The flag is cleared before sending so that an earlier acknowledgement cannot count
            // as a reply to this request.
            clsMainControl.bMasterRecClearFiberAlarm = false;
            UDPHelper.Send(System.Text.Encoding.UTF7.GetBytes(comm));

            // The loop polls 100 times with 10 ms sleeps, giving about one second. It runs on the
            // UI thread, so the window does not respond meanwhile, and the flag can only be set by
            // code on another thread.
            for (int i = 0; i < 100; i++)
            {   //最多等1秒
                if (clsMainControl.bMasterRecClearFiberAlarm)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ClearSuccess));
                    return;
                }
                System.Threading.Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ClearFailure));
        }
        #endregion

        #region 加载主控进行的控件状况
        private void CtrMasterModule_Load(object sender, EventArgs e)
        {
            // The 200 ms sleep gives the read started here time to update MasterSwitchWord before
            // the bits are mapped onto buttons.
            clsMainControl.ReadMaster();
            System.Threading.Thread.Sleep(200);
            #region 参数存储、激光器使能
            /***     参数存储      ***/
            UIHelper.SetMyBtnState(myBtnParaMemory, MasterAddress, MasterSwitchWord, 23);//参数存储

            /****激光器使能****/
            UIHelper.SetMyBtnState(myBtnEmissionEnable, MasterAddress, MasterSwitchWord, 0);//出光使能
            // Every status button reads one bit of MasterSwitchWord. Bits 3 and 16
            // are not mapped here.
            UIHelper.SetMyBtnState(myBtnPowerEnable, MasterAddress, MasterSwitchWord, 1);//功率使能
            UIHelper.SetMyBtnState(myBtnTempEnable, MasterAddress, MasterSwitchWord, 24);//温度使能
            UIHelper.SetMyBtnState(myBtnPowerCalibration, MasterAddress, MasterSwitchWord, 25);//功率标定
            #endregion
            #region 高压驱动模块
            /***        高压驱动模块                   ***/
            //****模块使能****//
            UIHelper.SetMyBtnState(myBtnHighEnable, MasterAddress, MasterSwitchWord, 10);//高压模块使能

            //****误码****//
            UIHelper.SetMyBtnState(myBtnScatteredEnable1, MasterAddress, MasterSwitchWord, 11);//偏振模块1档位
            UIHelper.SetMyBtnState(myBtnScatteredEnable2, MasterAddress, MasterSwitchWord, 12);//偏振模块2档位
            UIHelper.SetMyBtnState(myBtnScatteredEnable3, MasterAddress, MasterSwitchWord, 8);//偏振模块3档位
            UIHelper.SetMyBtnState(myBtnScatteredEnable4, MasterAddress, MasterSwitchWord, 9);//偏振模块4档位

            //****ACDC异常****//
            UIHelper.SetMyBtnState(myBtnACDCEnable, MasterAddress, MasterSwitchWord, 2);//ACDC模块使能
            UIHelper.SetMyBtnState(myBtnACDCErr, MasterAddress, MasterSwitchWord, 5);//ACDC模块异常
            UIHelper.SetMyBtnState(myBtnACDCOpen, MasterAddress, MasterSwitchWord, 6);//ACDC模块OPEN
            UIHelper.SetMyBtnState(myBtnACDCCAN, MasterAddress, MasterSwitchWord, 7);//ACDC模块CAN通信

            //****DCDC异常****//
            UIHelper.SetMyBtnState(myBtncurrentdriveEnable, MasterAddress, MasterSwitchWord, 4);//电流驱动模块使能
            UIHelper.SetMyBtnState(myBtnCurrentErr, MasterAddress, MasterSwitchWord, 13);//DCDC模块异常
            UIHelper.SetMyBtnState(myBtnOPEN, MasterAddress, MasterSwitchWord, 14);//DCDC模块OPEN
            UIHelper.SetMyBtnState(myBtnCurrentCAN, MasterAddress, MasterSwitchWord, 15);//DCDC模块CAN通信

            //****温度****//
            UIHelper.SetMyBtnState(myBtnTemp1, MasterAddress, MasterSwitchWord, 18);//PDA光放温度
            UIHelper.SetMyBtnState(myBtnTemp2, MasterAddress, MasterSwitchWord, 19);//PDA驱动温度
            UIHelper.SetMyBtnState(myBtnTemp3, MasterAddress, MasterSwitchWord, 20);//PDA基板温度
            UIHelper.SetMyBtnState(myBtnTemp4, MasterAddress, MasterSwitchWord, 21);//泵浦板右上
            UIHelper.SetMyBtnState(myBtnTemp5, MasterAddress, MasterSwitchWord, 22);//OPM温度

            //****interlock****//
            UIHelper.SetMyBtnState(myBtnInterlock, MasterAddress, MasterSwitchWord, 17);//Interlock

            /***     CAN电源模块设置      ***/
            if (myBtnACDCCAN.Checked)
            {
                // isDisplyACDC mirrors the state just read into myBtnACDCCAN from bit 7. The next
                // block does the same for DCDC from bit 15.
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
            #endregion

            // This is an exact string comparison, so only the text "3.15" disables the button. A
            // value such as "3.150" leaves it enabled.
            if (clsMainControl.McuVersion == "3.15")
            {
                btnSetUserMode.Enabled = false;//msc3.15暂不支持用户模式切换
            }else
            {
                btnSetUserMode.Enabled = true;
            }
            #region 显示除湿机控制界面
            // If the version text does not parse as a number, neither branch runs and the
            // dehumidifier controls keep their current visibility. For example, "3.17" hides them
            // and "3.18" shows them.
            if (double.TryParse(clsMainControl.McuVersion, out mcuVersion))
            {
                if (mcuVersion < 3.18)
                {
                    panel50.Visible = false;//干燥器开关
                    panel61.Visible = false;//干燥器开关实时状态
                    panel49.Visible = false;//除湿机控制
                    panel51.Visible = false;//除湿机比较实时状态
                    lblDewLimit.Visible = false;//湿度阈值
                    tbDewLimit.Visible = false;
                    lblDewAlarm.Visible = false;//除湿机报警
                    pbDewAlarm.Visible = false;
                }
                else
                {
                    panel50.Visible = true;//干燥器开关
                    panel61.Visible = true;//干燥器开关实时状态
                    panel49.Visible = true;//除湿机控制
                    panel51.Visible = true;//除湿机比较实时状态
                    lblDewLimit.Visible = true;//湿度阈值
                    tbDewLimit.Visible = true;
                    lblDewAlarm.Visible = true;//除湿机报警
                    pbDewAlarm.Visible = true;
                }
            }

            #endregion
        }
        #endregion

        #region 设置密码
        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            #region 验证密码格式
            // Both fields are compared after trimming. The mismatch test comes first, so two empty
            // fields pass it and then fail the empty check below.
            if (tbPassword.Text.Trim() != tbPasswordAgain.Text.Trim())
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_PassError));
                return;
            }
            if (tbPassword.Text.Trim() == "")
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_PassNull));
                return;
            }
            // Passwords of up to 16 characters are allowed. The converted bytes go into an 8-byte
            // buffer.
            if (tbPassword.Text.Trim().Length > 16)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_PassLengthError));
                return;
            }
            byte[] newPassword = new byte[8];
            // If the text cannot be converted into the buffer, the format message is shown and
            // nothing is sent.
            if (!CommHelper.StrToHexByte2(tbPassword.Text.Trim(), ref newPassword))
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_PassFormatError));
                return;
            }
            #endregion

            // Command 0x37 carries the password bytes. The count is taken from the buffer after
            // conversion, because the ref call may replace the array.
            string comm = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x37, newPassword, newPassword.Count());
            clsMainControl.bRecSetPassword = false;
            UDPHelper.Send(System.Text.Encoding.UTF7.GetBytes(comm));

            // The wait matches the alarm-clear wait: about one second of 10 ms polls on the UI
            // thread. On success both password boxes are cleared, so the password does not stay on
            // screen.
            for (int i = 0; i < 100; i++)
            {   //最多等1秒
                if (clsMainControl.bRecSetPassword)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                    tbPassword.Clear();
                    tbPasswordAgain.Clear();
                    return;
                }
                System.Threading.Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));

        }
        #endregion
        //******************设置SN、IP、MAC地址、密码**********************
        #endregion

        //从文件加载参数
        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Multiselect = false;
                openDialog.Title = "请选择文件";
                // Loading and saving use the same .rlp4100 filter. Files written by the save
                // handler can be read back here.
                openDialog.Filter = "rlp4100文件(.rlp4100)|*.rlp4100";
                openDialog.InitialDirectory = Application.StartupPath;        //打开默认目录为软件所在目录
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    readLines = File.ReadAllLines(openDialog.FileName, Encoding.Default);
                    for (int i = 0; i < readLines.Count(); i++)
                    {
                        string[] strLine = readLines[i].Split(new char[] { '=' });
                        // Only lines of the form key=value are used. Other lines, including lines
                        // with more than one "=", are skipped without a message.
                        if (strLine.Count() == 2)
                        {
                            // The key must be exactly 10 characters, matching the saved "0x" plus
                            // 8 hex digits form, such as "0x0004000F". Convert.ToInt32 with base
                            // 16 accepts the "0x" prefix.
                            if (strLine[0].Length == 10)
                            {

                                int iAddress = Convert.ToInt32(strLine[0], 16);
                                // Addresses not already present in CurrentValue are ignored, so a
                                // file cannot add new parameters.
                                if (clsMainControl.CurrentValue.ContainsKey(iAddress))
                                {
                                    DataMsg data = clsMainControl.CurrentValue[iAddress];
                                    data.readTime = DateTime.Now;
                                    data.recReadTime = DateTime.Now;
                                    data.bReadFromFile = true;
                                    byte[] readByts = new byte[4];
                                    // The value is split big-endian. "0000012C" becomes {0x00,
                                    // 0x00, 0x01, 0x2C}. "FFFFFFFF" parses as -1, and its shifted
                                    // bytes are still all 0xFF.
                                    readByts[0] = (byte)((Convert.ToInt32(strLine[1], 16) >> 24) & 0xFF);
                                    readByts[1] = (byte)((Convert.ToInt32(strLine[1], 16) >> 16) & 0xFF);
                                    readByts[2] = (byte)((Convert.ToInt32(strLine[1], 16) >> 8) & 0xFF);
                                    readByts[3] = (byte)((Convert.ToInt32(strLine[1], 16) >> 0) & 0xFF);
                                    data.readByts = readByts;
                                    // The data type is taken from the top byte of the address. For
                                    // 0x0004000F that is 0x00.
                                    data.recReadDataType = (byte)(iAddress >> 24);
                                    // The modified record is written back into the dictionary,
                                    // which is required if DataMsg is a value type.
                                    clsMainControl.CurrentValue[iAddress] = data;
                                }
                            }
                        }
                    }
                    // The five display groups are refreshed only after the whole file is parsed.
                    // An exception on any line skips this refresh, although lines before it have
                    // already updated CurrentValue.
                    clsMainControl.ctrMasterModule.ShowReadBasicResult();
                    clsMainControl.ctrMasterModule.ShowReadCorrectionResult();
                    clsMainControl.ctrMasterModule.ShowReadOpticalResult();
                    clsMainControl.ctrMasterModule.ShowReadPowerResult();
                    clsMainControl.ctrMasterModule.ShowReadTemprResult();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("解析数据失败" + ex.ToString());
            }
        }

        #region 保存参数到文件
        private void btnSaveToFile_Click(object sender, EventArgs e)
        {
            // The success flag is preset to true before the read. It is tested after
            // CheckReadParaResult reports completion, so any read error must clear it.
            clsMainControl.bReadParaResultSuccess = true;//读取参数结果是否成功
            clsMainControl.InitReadAllPara();//初始化读取所有的参数列表
            clsMainControl.ReadPara();       //读取参数
            // Completion is checked 12 times with a 100 ms sleep between checks. If the read never
            // completes, the handler ends without any message.
            for (int i = 0; i < 12; i++)//最多就是3秒钟有结果
            {
                if (UIHelper.CheckReadParaResult())//如果读取完成
                {
                    if (clsMainControl.bReadParaResultSuccess)//如果读取正确
                    {
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Title = "Save";
                        sfd.Filter = "rlp4100文件(.rlp4100)|*.rlp4100";
                        sfd.InitialDirectory = Application.StartupPath;        //打开默认目录为软件所在目录
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // The writer is a field and is disposed by the using block. The
                                // false argument overwrites an existing file.
                                using (writer = new StreamWriter(sfd.FileName, false))//true为追加，false为覆盖；
                                {
                                    for (int j = 0; j < clsMainControl.ManualReadParaList.Count(); j++)
                                    {
                                        byte[] paraAddress = clsMainControl.ManualReadParaList[j];
                                        // The four address bytes are joined big-endian. {0x00,
                                        // 0x04, 0x00, 0x0F} gives 0x0004000F, which is written as
                                        // the key "0x0004000F".
                                        int iPara = (paraAddress[0] << 24) + (paraAddress[1] << 16) + (paraAddress[2] << 8) + paraAddress[3];//地址四位拼在一起
                                        // Addresses without a current value are left out of the
                                        // file, so a later load leaves those parameters untouched.
                                        if (clsMainControl.CurrentValue.ContainsKey(iPara))
                                        {
                                            string sParaAddress = "0x" + Convert.ToString(iPara, 16).PadLeft(8, '0').ToUpper();
                                            // The four value bytes are written as eight uppercase
                                            // hex digits in stored order. This is the form the
                                            // load handler splits back into bytes.
                                            string sValue = clsMainControl.CurrentValue[iPara].readByts[0].ToString("X2").PadLeft(2, '0').ToUpper()
                                                            + clsMainControl.CurrentValue[iPara].readByts[1].ToString("X2").PadLeft(2, '0').ToUpper()
                                                            + clsMainControl.CurrentValue[iPara].readByts[2].ToString("X2").PadLeft(2, '0').ToUpper()
                                                            + clsMainControl.CurrentValue[iPara].readByts[3].ToString("X2").PadLeft(2, '0').ToUpper();

                                            writer.WriteLine(sParaAddress + "=" + sValue);
                                        }
                                    }
                                }
                                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.About_Title_SaveSuccess));
                            }
                            catch
                            {
                                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.About_Title_SaveFail));
                            }
                        }
                    }
                    else
                    {
                        FrmReadParaResult frm = new FrmReadParaResult();
                        frm.ShowDialog();
                        return;
                    }
                    // After a successful read the loop ends whether or not the user saved. A
                    // failed read opens the result form and returns instead.
                    break;
                }
                System.Threading.Thread.Sleep(100);
            }
        }

        #endregion

        #region 设置全部参数
        /// <summary>
        /// No new read is made here: the values sent are whatever CurrentValue holds, such as
        /// values just loaded from a file.
        /// </summary>
        private void btnSetAllPara_Click(object sender, EventArgs e)
        {
            clsMainControl.bSetParaCondition = true;//设置参数时的过滤条件
            clsMainControl.ManualSetParaList.Clear();//清空自定义设置参数
            clsMainControl.InitReadAllPara();//初始化读取所有的参数列表

            //根据当前读完后的参数值进行换算
            for (int i = 0; i < clsMainControl.ManualReadParaList.Count(); i++)
            {
                byte[] paraAddress = clsMainControl.ManualReadParaList[i];
                int iPara = (paraAddress[0] << 24) + (paraAddress[1] << 16) + (paraAddress[2] << 8) + paraAddress[3];//地址四位拼在一起
                if (clsMainControl.CurrentValue.ContainsKey(iPara))
                {
                    DataMsg para = clsMainControl.CurrentValue[iPara];

                    // Each entry is 8 bytes: the 4 address bytes followed by the 4 current value
                    // bytes, in the same big-endian order as the save file.
                    byte[] setParaTmp = new byte[8];
                    setParaTmp[0] = paraAddress[0];
                    setParaTmp[1] = paraAddress[1];
                    setParaTmp[2] = paraAddress[2];
                    setParaTmp[3] = paraAddress[3];
                    setParaTmp[4] = para.readByts[0];
                    setParaTmp[5] = para.readByts[1];
                    setParaTmp[6] = para.readByts[2];
                    setParaTmp[7] = para.readByts[3];
                    clsMainControl.ManualSetParaList.Add(setParaTmp);

                }
            }
            //根据设置参数时的过滤条件获取设置参数list
            clsMainControl.InitSetParaDetailList();//初始化设置参数明细
            // As with the serial number, an empty detail list shows the no-change message instead
            // of the confirmation dialog.
            if (clsMainControl.setParaDetailList.Count() == 0)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
            }
            else
            {
                FrmSetParaDetail frm = new FrmSetParaDetail();
                frm.ShowDialog();
            }


        }
        #endregion

        #region 区域校准双击赋值
        private void tbPowerCorrectVoltagePer0_DoubleClick(object sender, EventArgs e)
        {
            // The sender is cast rather than naming one box, so this handler can serve any
            // TextBox. It throws if attached to another control type.
            TextBox tb = (TextBox)sender;
            // The box is only overwritten when the label holds non-blank text. The copied value is
            // shown in red.
            if (lblLPV.Text.Trim() != "")
            {
                tb.Text = lblLPV.Text.Trim();
                tb.ForeColor = Color.Red;
            }
        }
        #endregion
        //输入3B4H20210511顺序，将串号处理好

        //******************序列号处理**********************

        #region 序列号处理函数
        private void txtSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 0x0D is the carriage return sent by the Enter key. Any other input length leaves the
            // text unchanged.
            if (e.KeyChar == 0x0D)
            {
                string strSN = "";
                if (txtSN.Text.Length == 14)
                {
                    // A 14-character input keeps its last 8 characters. For "XXXXXX12C34567" that
                    // is "12C34567". The third of those characters is then expanded, giving "12" +
                    // "12" + "34567" = "121234567". That is 9 characters, the length btnSetSN
                    // expects.
                    strSN = txtSN.Text.Substring(6);
                    strSN = strSN.Substring(0, 2) + GetMonthStr(strSN.Substring(2, 1)) + strSN.Substring(3);
                    txtSN.Text = strSN;
                }
                else if (txtSN.Text.Length == 23 && txtSN.Text.Split(new char[] { ' ' }).Count() == 2
                    && txtSN.Text.Split(new char[] { ' ' })[1].Length == 14
                    )
                {
                    strSN = txtSN.Text.Split(new char[] { ' ' })[1].Substring(6);
                    strSN = strSN.Substring(0, 2) + GetMonthStr(strSN.Substring(2, 1)) + strSN.Substring(3);
                    txtSN.Text = strSN;
                }
            }

        }
        //月份转换
        public string GetMonthStr(string str)
        {
            // Each of A, B and C becomes a two-digit number. Any other single character is
            // left-padded with '0', so "5" gives "05" and the result is always at least two
            // characters.
            str = str.Replace("A", "10");
            str = str.Replace("B", "11");
            str = str.Replace("C", "12");
            str = str.PadLeft(2, '0');
            return str;

        }
        #endregion

        //******************序列号处理**********************


    }
}
