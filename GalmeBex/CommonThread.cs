/*
 * Polls the device over UDP and folds its replies into shared state on clsMainControl. Start hooks
 * RecDataProcess to UDPHelper.DataReceived and launches a background loop. Every 200 ms the loop
 * sends read requests for one auto-read group, moving through the groups in rotation. It then sets
 * the connection state from the time of the last valid reply. RecDataProcess stamps that time and
 * dispatches on the command byte. Parameter read and set replies update CurrentValue entries; the
 * other replies store their values and raise bRec flags for other code to poll.
 */
using Obvevia_DLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace GalmeBex
{
    /// <summary>
    /// 通信线程：定时读取状态量，接收并处理激光器应答，判断连接状态
    /// </summary>
    public static class CommonThread
    {
        public static bool isConnect = false;                             //是否连接
        /// <summary>
        /// Starts at the default DateTime, so the link counts as disconnected until the first valid
        /// reply arrives.
        /// </summary>
        private static DateTime dtLastReceive = new DateTime();           //最后接收时间
        private static Thread autoReadThread = null;                      //定时读取线程

        /// <summary>
        /// Call once: each call adds another handler subscription and starts another polling loop.
        /// </summary>
        public static void Start()
        {
            // Subscribes before the loop starts, so replies to the first poll are handled.
            UDPHelper.DataReceived += RecDataProcess;
            autoReadThread = new Thread(AutoReadWorkThread);
            // A background thread does not keep the process alive, and the loop below has no exit.
            autoReadThread.IsBackground = true;
            autoReadThread.Start();
        }

        /// <summary>
        /// 每200ms依次发送一组自动读取参数，并更新连接状态
        /// </summary>
        private static void AutoReadWorkThread()
        {
            int index = 0;
            while (true)
            {
                if (clsMainControl.autoReadParaList.Count > 0)
                {
                    // index counts cycles and modulo picks the group: with 3 groups, cycles
                    // 0,1,2,3 read groups 0,1,2,0.
                    List<Byte[]> paraList = clsMainControl.autoReadParaList[index % clsMainControl.autoReadParaList.Count].paraList;
                    index++;
                    // Splits the group into frames of at most iMaxDataSize IDs: 25 IDs with a
                    // limit of 10 give frames of 10, 10 and 5.
                    for (int i = 0; i < paraList.Count; i += clsMainControl.iMaxDataSize)
                    {
                        Byte[] sendBuff = DataHelper.GetMultiReadBuffer(paraList.Skip(i).Take(clsMainControl.iMaxDataSize).ToList());
                        // Command 49 is the same code the reply switch handles as a parameter
                        // read.
                        String comm = DataHelper.GetSendComm((UInt16)clsMainControl.iCommAddress, 49, sendBuff, sendBuff.Length);
                        UDPHelper.Send(Encoding.ASCII.GetBytes(comm));
                    }
                }
                // 2秒内收到应答视为连接；连接恢复时读取激光器信息和授权时间
                bool bConnect = (DateTime.Now - dtLastReceive).TotalMilliseconds < 2000;
                // Acts only on a change of state, so ReadInfo and ReadLockDate run once each time
                // replies resume, not on every cycle.
                if (bConnect != isConnect)
                {
                    isConnect = bConnect;
                    // Setting parameters is allowed only while the link is up.
                    clsMainControl.bSetParaPermission = bConnect;
                    if (bConnect)
                    {
                        clsMainControl.ReadInfo();
                        clsMainControl.ReadLockDate();
                    }
                }
                // With this sleep, the 2000 ms window spans about ten polling cycles.
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// 处理激光器应答
        /// </summary>
        private static void RecDataProcess(Byte[] recv)
        {
            UInt16 address;
            Byte cmd;
            Byte[] data;
            // Frames that fail to parse are dropped and do not refresh the connection timestamp.
            if (!DataHelper.GetRecvComm(recv, out address, out cmd, out data))
            {
                return;
            }
            // Any valid frame keeps the link alive, whatever its command.
            dtLastReceive = DateTime.Now;
            switch (cmd)
            {
                case 49:        //读参数
                    // Each entry is a 4-byte ID, a type byte at +4 and value bytes from +5. A
                    // partial entry at the end is not read, and IDs missing from CurrentValue are
                    // skipped.
                    for (int i = 0; i + DataHelper.ReadReplyEntryLength <= data.Length; i += DataHelper.ReadReplyEntryLength)
                    {
                        int controlID = DataHelper.GetInt(data, i);
                        if (clsMainControl.CurrentValue.ContainsKey(controlID))
                        {
                            DataMsg datamsg = clsMainControl.CurrentValue[controlID];
                            //文件加载的值保留到写入或手动读取
                            if (datamsg.bReadFromFile && datamsg.recReadTime >= datamsg.readTime)
                            {
                                // A value loaded from file survives polling until readTime is set
                                // later than its last receipt; the next reply then replaces it and
                                // clears the flag.
                                continue;
                            }
                            datamsg.recReadDataType = data[i + 4];
                            datamsg.readByts = data.Skip(i + 5).Take(4).ToArray();
                            datamsg.bReadFromFile = false;
                            datamsg.recReadTime = DateTime.Now;
                            // Stores the updated entry back under its key; any new field set above
                            // must go through this write.
                            clsMainControl.CurrentValue[controlID] = datamsg;
                            //校准使能跟随0x70006第25位
                            if (controlID == DataHelper.GetCompleteID(0x70006, 0x30))
                            {
                                // Tests bit 25 of the read value: 0x02000000 gives true and
                                // 0x01000000 gives false.
                                clsMainControl.bEnablePowerCal = ((DataHelper.GetInt(datamsg.readByts, 0) >> 25) & 1) == 1;
                            }
                        }
                    }
                    break;
                case 50:        //设置参数
                    // Set replies carry an ID and type but no value, so only the status and time
                    // are recorded.
                    for (int i = 0; i + DataHelper.WriteReplyEntryLength <= data.Length; i += DataHelper.WriteReplyEntryLength)
                    {
                        int controlID = DataHelper.GetInt(data, i);
                        if (clsMainControl.CurrentValue.ContainsKey(controlID))
                        {
                            DataMsg datamsg = clsMainControl.CurrentValue[controlID];
                            datamsg.recSetDataType = data[i + 4];
                            datamsg.recSetTime = DateTime.Now;
                            datamsg.bReadFromFile = false;
                            clsMainControl.CurrentValue[controlID] = datamsg;
                        }
                    }
                    break;
                case 63:        //激光器型号
                    // Decodes with the system's default code page, unlike the ASCII used for the
                    // other strings.
                    clsMainControl.sLaserModel = Encoding.Default.GetString(data);
                    clsMainControl.bRecReadLaserModel = true;
                    break;
                case 0x40:      //设置激光器型号
                    clsMainControl.bRecSetModel = true;
                    break;
                case 0x39:      //设置激光器时间
                    clsMainControl.bRecSetLaserTime = true;
                    break;
                case 0x70:      //清除激光器使用时间
                    clsMainControl.bRecClearLaserWorkTime = true;
                    break;
                case 0x69:      //设置激光器使用时间
                    clsMainControl.bRecSetLaserWorkTime = true;
                    break;
                case 0x42:      //设置用户模式（锁定日期）
                    clsMainControl.bRecSetUserMode = true;
                    break;
                case 0x37:      //设置密码
                    clsMainControl.bRecSetPassword = true;
                    break;
                case 0x76:      //清除光纤熔断报警
                    clsMainControl.bMasterRecClearFiberAlarm = true;
                    break;
                case 56:        //激光器时间
                    // Bytes are year minus 2000, month, day, hour, minute and second. Out-of-range
                    // values make the DateTime constructor throw on the receiving thread.
                    clsMainControl.sLaserDateTime = new DateTime(2000 + data[0], data[1], data[2], data[3], data[4], data[5]).ToString("yyyy-MM-dd HH:mm:ss");
                    clsMainControl.bRecReadLaserDate = true;
                    break;
                case 53:        //主控序列号
                    clsMainControl.sMasterSN = Encoding.ASCII.GetString(data);
                    clsMainControl.bRecReadMasterSN = true;
                    break;
                case 52:        //系统信息，首段为MCU版本
                    clsMainControl.sSystemInfo = Encoding.ASCII.GetString(data);
                    // Takes the text before the first space; with no space it takes the whole
                    // string.
                    clsMainControl.McuVersion = clsMainControl.sSystemInfo.Split(' ')[0];
                    clsMainControl.bRecReadSystemInfo = true;
                    break;
                case 61:        //锁定日期
                    clsMainControl.iLockYear = 2000 + data[0];
                    clsMainControl.iLockMonth = data[1];
                    clsMainControl.iLockDay = data[2];
                    clsMainControl.bRecReadLockDate = true;
                    break;
                case 67:        //激光器锁定日期
                    clsMainControl.iLaserLockYear = 2000 + data[0];
                    clsMainControl.iLaserLockMonth = data[1];
                    clsMainControl.iLaserLockDay = data[2];
                    clsMainControl.bRecReadLaserLockDate = true;
                    break;
                default:        //短指令：结果字节（0成功）+参数
                    // Other commands are handled only if they appear in ShortMsgCmd and carry at
                    // least the result byte; anything else is ignored.
                    if (UIHelper.ShortMsgCmd.ContainsValue(cmd) && data.Length > 0)
                    {
                        // A nonzero result records the command in hex, so 0x45 gives "0x45", and
                        // skips parameter parsing.
                        if (data[0] != 0)
                        {
                            clsMainControl.sShortMsgErrCmd = "0x" + cmd.ToString("X2");
                            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.SHORT_MSG_ERROR;
                            break;
                        }
                        // Five bytes are the result byte plus four IPv4 bytes. Any other length
                        // still reports success without storing an address.
                        if (cmd == UIHelper.ShortMsgCmd[SHORT_MSG_TYPE.主控查询IP] && data.Length == 5)
                        {
                            clsMainControl.RecShortMsgPara.sIP = new IPAddress(data.Skip(1).ToArray()).ToString();
                        }
                        else if (cmd == UIHelper.ShortMsgCmd[SHORT_MSG_TYPE.主控查询子网掩码] && data.Length == 5)
                        {
                            clsMainControl.RecShortMsgPara.sMask = new IPAddress(data.Skip(1).ToArray()).ToString();
                        }
                        clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.SHORT_MSG_SUCCESS;
                    }
                    break;
            }
        }
    }
}
