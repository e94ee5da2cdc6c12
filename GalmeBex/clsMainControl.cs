using Obvevia_DLL;
using CymeBex;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
namespace GalmeBex
{
    public static class clsMainControl
    {
        public static DateTime dtLastWritePara;

        public static bool bWritePara = false;
        public static String McuVersion = "";
        public static bool ShowModMode = false;
        public static String password = "";
        public static bool bShowProgram = false;
        public static bool bSaveCommData = false;
        /// <summary>
        /// Built from the executable's folder, so the path does not depend on the working
        /// directory.
        /// </summary>
        public static string iniFilePath = Application.StartupPath + "\\Config.dat";             //ini位置 

        public static MODE mode = MODE.MODE_MONITOR;                        //模式（观察,控制,诊断,调试）
        public static bool bEnablePowerCal = false;                        //校准使能
        public static bool bEnableEmission = false;                       //是否出光

        public const int iReadParaTimeOut = 1000;
        /// <summary>
        /// ReadInfoWorkThread, ReadLockDateWorkThread and ReadMasterWorkThread each set this to
        /// true just before sending their single read, and no method in this class sets it back to
        /// false. Its value therefore tells only that one of those workers has started a read since
        /// it was last cleared elsewhere.
        /// </summary>
        public static bool bReadParaResultSuccess = false;                //读取参数
        public static bool bSetParaCondition = false;                     //设置参数
        /// <summary>
        /// The largest number of entries per packet in ReadPara; SetPara uses iMaxSetDataSize.
        /// </summary>
        public static int iMaxDataSize = 50;                              //单次通信最大允许数量
        /// <summary>
        /// Set packets hold half as many entries as read packets. With 60 set entries, SetPara
        /// sends Ceiling(60 / 25) = 3 packets of 25, 25 and 10. The same 60 entries as reads would
        /// fit into Ceiling(60 / 50) = 2 packets of 50 and 10.
        /// </summary>
        public static int iMaxSetDataSize = 25;                              //单次通信最大允许数量
        /// <summary>
        /// Pause in milliseconds between the packets of one ReadPara or SetPara call. Thread.Sleep
        /// blocks the caller for that time.
        /// </summary>
        public static int iReadParaTimeDelay = 200;                          //发送多包之间的延时
        public static int iMaxPower = 6000;                          //最大功率值
        /// <summary>
        /// Cached frame text that GetCmd(true) builds from AutoReadConstParaList with read code 49.
        /// It is overwritten on each call that finds the list non-empty and is otherwise returned
        /// as it was.
        /// </summary>
        public static String AutoStr = null;                              //自动读取命令
        /// <summary>
        /// Cached frame text that GetCmd(false) builds from ManualReadParaList. The three read
        /// worker threads send it right after calling GetCmd(false) on the one-entry list they have
        /// just built, so at that moment it holds exactly that one read.
        /// </summary>
        public static String SendStr = null;                              //手动读取命令

        public static bool isDisplyACDC = false;                          //显示ACDC参数
        public static bool isDisplyDCDC = false;                          //显示DCDC参数

        public static bool bSetParaPermission = true;                      //是否能设置参数
        public static String sLaserIP = "";                                  //激光器IP地址
        public static Int32 iLaserPort = 0;                                  //激光器端口
        /// <summary>
        /// Narrowed to UInt16 in every frame; 65535 is the largest value that passes unchanged.
        /// </summary>
        public static Int32 iCommAddress = 65535;                            //广播地址
        /// <summary>
        /// Like the other text fields in this group, it starts as "-", the same marker the read and
        /// set result rows use for "no answer yet", so it is never empty or null before a reply
        /// fills it.
        /// </summary>
        public static String sSystemInfo = "-";                             //系统信息
        public static String sMasterSN = "-";                              //主控序列号
        /// <summary>
        /// ReadInfoWorkThread clears this just before sending its request, and no method in this
        /// class sets it true. A true value can therefore only come from code outside this class
        /// after that clear.
        /// </summary>
        public static bool bRecReadMasterSN = false;                        //接收查看主控序列号
        public static String sMasterKey = "-";                              //密钥版本
        public static String sLaserModel = "-";                             //型号
        public static bool bRecReadLaserCode = false;                       //激光器注册码
        public static String sLaserCode = "-";                              //激光器注册码
        public static String sLaserDateTime = "-";                             //当前时间
        public static bool bCheckPasswordFailOverCount = false;              //校验密码失败超出最大次数限制
        public static bool bRecSetPassword = false;                         //接收设置密码
        public static bool bRecReset = false;                               //接收设备重置
        public static bool bShowSelectModePassword = false;                  //弹出选择模式窗口提示输入密码
        public static AUTO_READ_TYPE autoReadType = AUTO_READ_TYPE.READ_TYPE_CONST;

        public static bool bRecSetUserMode = false;                              //接收设置使用模式
        public static bool bRecClearLaserWorkTime = false;                       //接收清除激光使用时间
        public static bool bRecSetLaserWorkTime = false;                         //接收设置激光使用时间
        public static bool bRecSetLockPassword = false;                          //接收设置锁定时间密码
        public static bool bRecSetLockDate = false;                              //接收设置锁定时间
        public static Int32 iLaserLockYear = 2000;                               //激光器授权日期
        public static Int32 iLaserLockMonth = 0;                               //激光器授权日期
        public static Int32 iLaserLockDay = 0;                               //激光器授权日期
        public static bool bRecSetLaserLockDate = false;                         //接收设置激光器授权时间
        public static bool bReadFault = false;                                   //是否能读取故障历史信息  
        public static Int32 iFaultCount = 0;                                     //故障总数
        public static List<FAULT_INFO> faultList = new List<FAULT_INFO>();       //故障循环列表
        public static Int32 iFaultStartIndex = 0;                                //开始读取故障序号
        public static Int32 iFaultReadCount = 0;                                 //读取故障次数
        public static bool bMasterRecClearFiberAlarm = false;                    //接收清除光纤主控熔断报警
        public static bool bRecReadLaserDate = false;                            //接收读取激光器时间
        public static bool bRecSetLaserTime = false;                             //接收设置激光器时间

        public static bool bRecReadSystemInfo = false;                           //接收读取系统信息
        public static bool bRecReadLaserModel = false;                           //接收读取激光器型号
        public static bool bRecSetModel = false;                                 //接收设置激光器型号
        public static bool bClearFault = false;                                  //清除输出模块异常

        public static bool bMasterRecCheckPassword = false;                      //主控密码验证
        public static bool bMasterRecClearAlarm = false;                         //主控模块清除异常
        public static Int32 iLockYear = 0;                                       //锁定日期
        public static Int32 iLockMonth = 0;                                      //锁定日期
        public static Int32 iLockDay = 0;                                        //锁定日期
        /// <summary>
        /// ReadLockDateWorkThread clears this just before its request, and bRecReadLaserLockDate
        /// just before the one after it. No method in this class sets either of them true.
        /// </summary>
        public static bool bRecReadLockDate = false;                             //接收读取到锁定日期
        public static int iLockFailCount = 0;                                    //锁定日期读取异常次数
        public static bool bRecReadLaserLockDate = false;                        //接收读取到激光器锁定日期
        public static int iLaserLockFailCount = 0;                               //激光器锁定日期读取异常次数
        /// <summary>
        /// Each entry keeps ID, MasterID, isAuto and ParaType as the raw attribute text.
        /// InitParamDictionary, InitReadConstStateList and InitReadAllPara parse ID and MasterID as
        /// hexadecimal and compare isAuto with "1" and ParaType with "Parm". The three read worker
        /// threads test this field for null before building their request.
        /// </summary>
        public static List<Variable_Param> ParamList = new List<Variable_Param>();               //IO配置变量列表
        /// <summary>
        /// Entries keep BitIndex as text, and InitBitParamDictionary parses it as decimal while
        /// parsing ID and MasterID as hexadecimal. So a BitIndex of "10" means bit ten, not bit
        /// sixteen, even though an ID of "10" means 0x10.
        /// </summary>
        public static List<Variable_BitParam> BitParamList = new List<Variable_BitParam>();               //IO配置位变量列表
        /// <summary>
        /// Keys come from DataHelper.GetCompleteID. The set and read lists rebuild an int key from
        /// the first four bytes of each entry, and that key has to equal the one stored here or the
        /// entry is skipped.
        /// </summary>
        public static Dictionary<int, DataMsg> CurrentValue = new Dictionary<int, DataMsg>(); //参数数据列表
        /// <summary>
        /// The key is a long because it also includes the bit index; see InitBitParamDictionary.
        /// </summary>
        public static Dictionary<long, BitDataMsg> CurrentBitValue = new Dictionary<long, BitDataMsg>(); //参数数据列表
        /// <summary>
        /// Filled by InitReadConstStateList from parameters whose isAuto is "1", and appended to on
        /// each call.
        /// </summary>
        public static List<Byte[]> AutoReadConstParaList = new List<Byte[]>();              //自动读取定时参数列表
        /// <summary>
        /// Each entry pairs an AUTO_READ_TYPE value with its own list of read buffers. The
        /// autoReadType field above holds a value of the same enum, so it can name one of these
        /// groups, and it starts at READ_TYPE_CONST, the type of the first group built.
        /// </summary>
        public static List<struct_AutoReadPara> autoReadParaList = new List<struct_AutoReadPara>();              //自动读取不定时参数列表
        /// <summary>
        /// The first four bytes of each buffer form the ID key that InitReadParaDataBuffer
        /// rebuilds. InitReadAllPara and the three worker threads assign a new list instead of
        /// clearing this one. A reference taken before such a call therefore keeps pointing at the
        /// old entries.
        /// </summary>
        public static List<Byte[]> ManualReadParaList = new List<Byte[]>();              //手动读取命令列表
        /// <summary>
        /// Every entry must hold at least eight bytes, because InitSetParaDetailList reads indexes
        /// 4 to 7. If a shorter entry has an ID that is in CurrentValue, that indexing throws.
        /// InitSetParaList, InitSetParaResultList, InitSetParaDetailList and SetPara all walk this
        /// list in the same order.
        /// </summary>
        public static List<Byte[]> ManualSetParaList = new List<Byte[]>();              //手动设置命令列表
        public static List<SendMsg> SendStateList = new List<SendMsg>();                  //发送状态列表

        public static SHORT_MSG_REC_RESULT ShortMsgRecResult = SHORT_MSG_REC_RESULT.SHORT_MSG_TIMEOUT;           //短指令收返状态
        public static SHORT_MSG_TYPE ShortMsgType = SHORT_MSG_TYPE.SHORT_MSG_CLEAR;                               //短指令类型
        public static ShortMsgPara SendShortMsgPara = new ShortMsgPara();          //下位机发送参数
        public static ShortMsgPara RecShortMsgPara = new ShortMsgPara();           //下位机接收到的参数
        public static String sShortMsgErrCmd = "";                                  //错误指令

        public static bool bSetParaResultSuccess = false;                    //设置参数结果
        /// <summary>
        /// Rows follow the order of ManualReadParaList, leaving out IDs missing from CurrentValue.
        /// With three read buffers of which one has an unknown ID, the list holds two rows.
        /// </summary>
        public static List<READ_PARA_RESULT> readParaResultList = new List<READ_PARA_RESULT>();        //读取参数结果
        /// <summary>
        /// CheckSetParaResult rewrites each row's result in place, from "-" to a RESULT_TYPE name
        /// or "TimeOut". Its return value depends on this list alone.
        /// </summary>
        public static List<SET_PARA_RESULT> setParaResultList = new List<SET_PARA_RESULT>();            //设置参数结果
        /// <summary>
        /// If this list is empty after InitSetParaDetailList, every entry with a known ID matches
        /// its last reading and none of them was loaded from a file.
        /// </summary>
        public static List<SET_PARA_DETAIL> setParaDetailList = new List<SET_PARA_DETAIL>();            //设置参数状态

        public static List<PROGRAM_INFO> programList = new List<PROGRAM_INFO>();           //程序列表
        public static int iMasterSelectedProgramID = 0;                             //程序号
        public static Boolean bMasterRecReadProgramList = false;
        public static Boolean bMasterRecReadProgram = false;
        public static Boolean bMasterRecSetProgram = false;

        public static Boolean FormatWave = false;
        public static Boolean SaveWave = false;


        /// <summary>
        /// These are only the starting values until ReadIniPara runs. After that, a missing or
        /// unparsable key gives 0 for a minimum and 255 for a maximum, not 70, 90 or 45.
        /// </summary>
        public static double dGuideLaserMinValue1 = 0;
        public static double dGuideLaserMaxValue1 = 70;
        public static double dGuideLaserMinValue2 = 0;
        public static double dGuideLaserMaxValue2 = 90;
        public static double dGuideLaserMinValue3 = 0;
        public static double dGuideLaserMaxValue3 = 45;

        /// <summary>
        /// GetTitleName reads this on every call, so a change affects only text fetched afterwards.
        /// Text already placed on controls stays in the old language until it is fetched again.
        /// </summary>
        public static LANGUAGE language = LANGUAGE.CH;   //界面语言
        /// <summary>
        /// Pairs a TITLE_NAME with its Chinese and English text; GetTitleName picks one according
        /// to language.
        /// </summary>
        public struct Struct_Language
        {
            public TITLE_NAME titleName;              //标签索引
            public String titleCH;                    //中文字符串
            public String titleEN;                    //英文
        }
        /// <summary>
        /// InitLanguageList fills this, and GetTitleName scans all of it on every lookup, so each
        /// lookup costs one pass over every entry however early its key appears.
        /// </summary>
        public static List<Struct_Language> languageList = new List<Struct_Language>();                  //语言列表

        public static FrmMain frmMain = null;
        public static CtrMasterModule ctrMasterModule = null;
        public static CtrACDCModule ctrACDCModule = null;
        public static CtrDCDCModule ctrDCDCModule = null;
        /// <summary>
        /// ReadIniPara creates this from iniFilePath, but it reads every setting from the
        /// executable's configuration file and none through this object.
        /// </summary>
        public static clsIniFile iniFile = null;

        /// <summary>
        ///  下发参数详细前，先做构建，初始化操作。
        /// </summary>
        public static void InitSetParaDetailList()
        {
            // One SET_PARA_DETAIL variable is declared before the loop, and its fields are
            // overwritten for each listed entry before it is added.
            SET_PARA_DETAIL set_para_detail = new SET_PARA_DETAIL();
            // The list is cleared first so it describes only the entries now in ManualSetParaList.
            setParaDetailList.Clear();
            // The list is walked in order, so the detail rows keep the order of the outgoing
            // entries, minus those with unknown IDs or unchanged values.
            for (int i = 0; i < ManualSetParaList.Count(); i++)
            {
                Byte[] buff = ManualSetParaList[i];
                // The first four bytes of each set entry hold the parameter ID, most significant
                // byte first, and bytes 4 to 7 hold the value to write. For example, 00 06 00 AE
                // gives 0x000600AE. A first byte of 0x80 or more pushes the sum past int range,
                // and in the default unchecked context it wraps to a negative key.
                int controlID = buff[0] * 0x1000000 + buff[1] * 0x10000 + buff[2] * 0x100 + buff[3];
                if (CurrentValue.ContainsKey(controlID))
                {
                    // readByts starts as four zero bytes in InitParamDictionary. Before any read,
                    // an outgoing value of 00 00 00 00 therefore compares equal and is left out
                    // unless bReadFromFile is set, while any other value is listed. After a read,
                    // the comparison is against whatever bytes that read stored.
                    DataMsg datamsg = CurrentValue[controlID];
                    // An entry is listed when any of the four value bytes differs from the last
                    // read bytes, or when the stored value came from a file. So file-loaded values
                    // are listed even when unchanged. IDs absent from CurrentValue are skipped
                    // without notice.
                    if (datamsg.readByts[0] != ManualSetParaList[i][4] ||
                        datamsg.readByts[1] != ManualSetParaList[i][5] ||
                        datamsg.readByts[2] != ManualSetParaList[i][6] ||
                        datamsg.readByts[3] != ManualSetParaList[i][7] ||
                        datamsg.bReadFromFile == true
                        )
                    {
                        set_para_detail.controlID = controlID;
                        // Bytes 4 to 7 are copied into their own four-byte array, so GetParaValue
                        // receives the value alone, without the four ID bytes in front of it.
                        Byte[] newValue = new Byte[4] { ManualSetParaList[i][4], ManualSetParaList[i][5], ManualSetParaList[i][6], ManualSetParaList[i][7] };
                        // oldValue is formatted from the stored reading and newValue from the four
                        // outgoing bytes, both through UIHelper.GetParaValue for the same ID, so
                        // the two columns use the same units.
                        set_para_detail.oldValue = UIHelper.GetParaValue(controlID);
                        set_para_detail.newValue = UIHelper.GetParaValue(newValue, controlID);
                        setParaDetailList.Add(set_para_detail);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化设置状态列表
        /// </summary>
        public static void InitSetParaResultList()
        {
            // Adds one "-" row per set entry whose ID is in CurrentValue; "-" is the marker
            // CheckSetParaResult reads as not yet answered. The list is appended to and is not
            // cleared in this method, so any rows already present remain and are checked as well.
            SET_PARA_RESULT set_para_result = new SET_PARA_RESULT();
            // This walks the same list as InitSetParaDetailList but adds a row for every known ID,
            // changed or not. An entry whose value equals its last reading is therefore still
            // waited for by CheckSetParaResult.
            for (int i = 0; i < ManualSetParaList.Count(); i++)
            {
                Byte[] buff = ManualSetParaList[i];
                // The key is built most significant byte first, as in InitSetParaDetailList. For
                // the bytes 00 06 00 AE it is 6 × 0x10000 + 0xAE = 0x600AE, which matches only if
                // CurrentValue holds that same int.
                int controlID = buff[0] * 0x1000000 + buff[1] * 0x10000 + buff[2] * 0x100 + buff[3];
                // An entry with an unknown ID gets no row, so CheckSetParaResult neither waits for
                // it nor reports it, even though SetPara still sends it in its packet.
                if (CurrentValue.ContainsKey(controlID))
                {
                    set_para_result.controlID = controlID;
                    set_para_result.result = "-";
                    // Each row starts as "-", and CheckSetParaResult changes it to a result name
                    // or "TimeOut" once the reply time falls inside or past its window.
                    setParaResultList.Add(set_para_result);
                }
            }
        }

        /// <summary>
        /// Stamps setTime for every pending ID, and CheckSetParaResult measures each reply against
        /// this stamp. It has to run before the frames are sent. If the stamp were taken after a
        /// fast reply had already set recSetTime, the difference would be negative and the entry
        /// would stay "-".
        /// </summary>
        public static void InitSetParaList()
        {
            for (int i = 0; i < ManualSetParaList.Count(); i++)
            {
                Byte[] buff = ManualSetParaList[i];
                int controlID = buff[0] * 0x1000000 + buff[1] * 0x10000 + buff[2] * 0x100 + buff[3];
                // Entries whose ID is not in CurrentValue are still sent by SetPara but get no
                // stamp, which matches their having no row in setParaResultList.
                if (CurrentValue.ContainsKey(controlID))
                {
                    DataMsg datamsg = CurrentValue[controlID];
                    // The stamp comes from DateTime.Now, and CheckSetParaResult subtracts it from
                    // recSetTime. A reply stored 300 ms after this stamp gives +300 ms and falls
                    // inside the window. A recSetTime left from an earlier write gives a negative
                    // difference and is ignored.
                    datamsg.setTime = DateTime.Now;
                    // The modified value is assigned back so the dictionary entry holds the new
                    // stamp.
                    CurrentValue[controlID] = datamsg;
                }
            }
        }
        /// <summary>
        /// Creates one CurrentValue entry for each distinct key in ParamList. It has to run after
        /// ParamList is loaded and before the set and read lists are used, because every method
        /// that rebuilds a key from a buffer skips IDs the dictionary lacks.
        /// </summary>
        public static void InitParamDictionary()
        {
            // An empty ParamList leaves the dictionary unchanged.
            if (ParamList.Count > 0)
            {
                // If ID or MasterID is not hexadecimal text, Convert.ToInt32 throws, and nothing
                // here catches it. Entries added before the bad one stay in CurrentValue, and
                // those after it are not added, so a second call after fixing the list adds only
                // the missing ones.
                foreach (var item in ParamList)
                {
                    // ID and MasterID are parsed as hexadecimal text; "600AE" and "0x600AE" both
                    // give 0x600AE. GetCompleteID takes (ID, MasterID), the reverse of
                    // GetSingleReadBuffer(MasterID, ID).
                    int id = DataHelper.GetCompleteID(Convert.ToInt32(item.ID, 16), Convert.ToInt32(item.MasterID, 16));
                    // For duplicate IDs the first definition is kept and later ones are skipped
                    // silently. Existing entries keep their values, so calling this again only
                    // adds IDs not seen before.
                    if (!CurrentValue.ContainsKey(id))
                    {
                        // A new entry starts with zeroed four-byte buffers, default timestamps and
                        // reply type 0. The names are copied for display.
                        DataMsg datamsg = new DataMsg();
                        datamsg.setTime = new DateTime();
                        datamsg.readTime = new DateTime();
                        datamsg.recSetTime = new DateTime();
                        datamsg.recReadTime = new DateTime();
                        datamsg.setByts = new Byte[4];
                        datamsg.readByts = new Byte[4];
                        datamsg.recReadDataType = 0;
                        datamsg.recSetDataType = 0;
                        datamsg.bReadFromFile = false;
                        datamsg.ChName = item.ChName;
                        datamsg.EnName = item.EnName;
                        // Add is reached only after ContainsKey has returned false, so it cannot
                        // throw for a duplicate key.
                        CurrentValue.Add(id, datamsg);
                    }
                }
            }
        }
        /// <summary>
        /// Creates one CurrentBitValue entry for each distinct bit key in BitParamList. Unlike
        /// InitParamDictionary, it stores only the bit index and the two names, with no buffers,
        /// timestamps or reply types.
        /// </summary>
        public static void InitBitParamDictionary()
        {
            // An empty BitParamList leaves CurrentBitValue unchanged. Later calls add only keys
            // not seen before, so existing entries keep their names even if the XML has changed
            // since.
            if (BitParamList.Count > 0)
            {
                foreach (var item in BitParamList)
                {
                    // BitIndex is parsed as decimal, while ID and MasterID are hexadecimal. The
                    // long key combines all three, so each bit of one parameter gets its own
                    // entry, and duplicate keys keep the first definition.
                    long id = DataHelper.GetBitCompleteID(Convert.ToInt32(item.ID, 16), Convert.ToInt32(item.MasterID, 16), Convert.ToInt32(item.BitIndex));
                    // Two BitVariable elements with the same ID, MasterID and BitIndex collapse
                    // into one entry, while the same ID with bit 0 and bit 1 gives two entries.
                    if (!CurrentBitValue.ContainsKey(id))
                    {
                        BitDataMsg bitdatamsg = new BitDataMsg();
                        // index receives the BitIndex text as it was read, not the parsed number
                        // that went into the key.
                        bitdatamsg.index = item.BitIndex;
                        bitdatamsg.BitChName = item.ChName;
                        bitdatamsg.BitEnName = item.EnName;
                        CurrentBitValue.Add(id, bitdatamsg);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化需要周期性读取的状态量
        /// </summary>
        public static void InitReadConstStateList()
        {
            // When ParamList is empty this method does nothing, not even clearing
            // autoReadParaList, so any earlier groups stay in place.
            if (ParamList.Count > 0)
            {
                //初始化激光器标称参数
                foreach (var item in ParamList)
                {
                    // Only the exact text "1" marks a parameter for polling. Any other text,
                    // including an empty string from a missing attribute, leaves it out.
                    if (item.isAuto == "1")
                    {
                        Byte[] buff = DataHelper.GetSingleReadBuffer(Convert.ToInt32(item.MasterID, 16), Convert.ToInt32(item.ID, 16));
                        // AutoReadConstParaList is appended to and never cleared here. Each call
                        // adds the isAuto entries again, and every group below then carries the
                        // duplicates.
                        AutoReadConstParaList.Add(buff);
                    }
                }
                // Builds four groups in a fixed order: CONST, CONST_WITH_COMMID, SLOW_ACDC, DCDC.
                // Each group ends with the isAuto entries, so those parameters are polled along
                // with every group.
                autoReadParaList.Clear();
                struct_AutoReadPara struct_autoReadPara = new struct_AutoReadPara();
                //设备信息
                struct_autoReadPara.autoReadType = AUTO_READ_TYPE.READ_TYPE_CONST;
                // Each group needs a new List. List is a reference type, so reusing one instance
                // would make every group share, and keep growing, the same list.
                List<Byte[]> paraList = new List<byte[]>();
                // The fixed IDs use 0x30 in the first argument, the same position that receives
                // MasterID in the isAuto line above.
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x600AE));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x600A1));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x600A4));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x600A2));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x600A3));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x40016));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60070));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60071));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60072));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x40088));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x40087));
                // The device-information group holds 11 fixed reads followed by the isAuto
                // entries, so with three isAuto parameters it carries 14 buffers.
                foreach (var item in AutoReadConstParaList)
                {
                    paraList.Add(item);
                }
                struct_autoReadPara.paraList = paraList;
                // paraList is attached and the group added before the variable is pointed at a new
                // list, so this group keeps the list it was built with.
                autoReadParaList.Add(struct_autoReadPara);
                //主模块信息
                struct_autoReadPara.autoReadType = AUTO_READ_TYPE.READ_TYPE_CONST_WITH_COMMID;
                paraList = new List<byte[]>();
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60090));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60091));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60092));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60093));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x600A0));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60030));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x6001A));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60020));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60021));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60022));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60023));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x600A5));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60015));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x6001B));
                // 0x100 to 0x10A are eleven consecutive IDs, read in ascending order with the same
                // 0x30 first argument as the rest of this group.
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x100));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x101));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x102));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x103));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x104));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x105));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x106));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x107));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x108));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x109));
                paraList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x10A));
                foreach (var item in AutoReadConstParaList)
                {
                    paraList.Add(item);
                }
                struct_autoReadPara.paraList = paraList;
                autoReadParaList.Add(struct_autoReadPara);

                //ACDC
                struct_autoReadPara.autoReadType = AUTO_READ_TYPE.READ_TYPE_SLOW_ACDC;
                paraList = new List<byte[]>();
                // Power-module groups are selected by enum member name: members starting with
                // "ACDC" go here and those starting with "DCDC" go below, both read with 0x20 as
                // the first argument. Renaming a POWER_ID member moves it to another group or
                // drops it. Enum.GetValues returns members in value order, which fixes the read
                // order.
                foreach (POWER_ID item in Enum.GetValues(typeof(POWER_ID)))
                {
                    if (item.ToString().StartsWith("ACDC"))
                    {
                        // (Int32)item is the member's numeric value and becomes the ID, while the
                        // member name only decides the group. A member whose name begins with ACDC
                        // and whose value is 0x12 is read here as ID 0x12.
                        paraList.Add(DataHelper.GetSingleReadBuffer(0x20, (Int32)item));
                    }
                }
                foreach (var item in AutoReadConstParaList)
                {
                    paraList.Add(item);
                }
                struct_autoReadPara.paraList = paraList;
                autoReadParaList.Add(struct_autoReadPara);

                //DCDC
                struct_autoReadPara.autoReadType = AUTO_READ_TYPE.READ_TYPE_DCDC;
                paraList = new List<byte[]>();
                foreach (POWER_ID item in Enum.GetValues(typeof(POWER_ID)))
                {
                    if (item.ToString().StartsWith("DCDC"))
                    {
                        // No member can fall into both power groups, because a name cannot start
                        // with both ACDC and DCDC. A member that starts with neither is polled in
                        // no group at all.
                        paraList.Add(DataHelper.GetSingleReadBuffer(0x20, (Int32)item));
                    }
                }
                foreach (var item in AutoReadConstParaList)
                {
                    paraList.Add(item);
                }
                struct_autoReadPara.paraList = paraList;
                // The DCDC group is added last, so it sits at index 3 of autoReadParaList, after
                // CONST at 0, CONST_WITH_COMMID at 1 and SLOW_ACDC at 2.
                autoReadParaList.Add(struct_autoReadPara);
            }
        }

        /// <summary>
        /// 读取配置文件参数
        /// </summary>
        public static void ReadIniPara()
        {
            // The clsIniFile object is created from iniFilePath, but every setting below comes
            // from the configuration file opened next, not from this object.
            iniFile = new clsIniFile(iniFilePath);
            // ConfigurationUserLevel.None opens the configuration that belongs to the executable
            // itself rather than a per-user one, so every user of the program reads the same
            // settings. Settings after the language sit in their own try blocks, so a missing or
            // unparsable ShowSelectModePassword gives true instead of stopping the method.
            var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            //读取密码
            password = configFile.AppSettings.Settings["Password"].Value;

            //读取激光器IP地址和端口
            sLaserIP = configFile.AppSettings.Settings["LaserIP"].Value;
            // Settings[key] returns null for a missing key, so reading Value throws
            // NullReferenceException when Password, LaserIP, LaserPort or Language is absent.
            // Non-numeric LaserPort text makes Convert.ToInt32 throw FormatException. None of
            // these is caught, so the method stops before the language and guide-laser limits are
            // read, and those keep their earlier values.
            iLaserPort = Convert.ToInt32(configFile.AppSettings.Settings["LaserPort"].Value);

            //读取语言
            String lan = configFile.AppSettings.Settings["Language"].Value;
            // This try covers only the switch; the key lookup happens on the line above it.
            try
            {
                // Matching is case-sensitive, and anything other than "CH" or "EN" selects
                // Chinese.
                switch (lan)
                {
                    case "CH":
                        language = LANGUAGE.CH;
                        break;
                    case "EN":
                        language = LANGUAGE.EN;
                        break;
                    default:
                        language = LANGUAGE.CH;
                        break;
                }
            }
            catch { language = LANGUAGE.CH; }

            //读取选择模式弹出密码输入框
            try { bShowSelectModePassword = Convert.ToBoolean(configFile.AppSettings.Settings["ShowSelectModePassword"].Value); }
            catch { bShowSelectModePassword = true; }

            //读取红光参数1
            try { dGuideLaserMinValue1 = Convert.ToDouble(configFile.AppSettings.Settings["GuideLaserMinValue1"].Value); }
            catch { dGuideLaserMinValue1 = 0; }

            //读取红光参数1
            try { dGuideLaserMaxValue1 = Convert.ToDouble(configFile.AppSettings.Settings["GuideLaserMaxValue1"].Value); }
            catch { dGuideLaserMaxValue1 = 255; }

            //读取红光参数2
            try { dGuideLaserMinValue2 = Convert.ToDouble(configFile.AppSettings.Settings["GuideLaserMinValue2"].Value); }
            catch { dGuideLaserMinValue2 = 0; }

            //读取红光参数2
            try { dGuideLaserMaxValue2 = Convert.ToDouble(configFile.AppSettings.Settings["GuideLaserMaxValue2"].Value); }
            catch { dGuideLaserMaxValue2 = 255; }

            //读取红光参数3
            try { dGuideLaserMinValue3 = Convert.ToDouble(configFile.AppSettings.Settings["GuideLaserMinValue3"].Value); }
            catch { dGuideLaserMinValue3 = 0; }

            //读取红光参数3
            try { dGuideLaserMaxValue3 = Convert.ToDouble(configFile.AppSettings.Settings["GuideLaserMaxValue3"].Value); }
            catch { dGuideLaserMaxValue3 = 255; }
        }

        /// <summary>
        /// 加载语言文字
        /// </summary>
        public static void LoadLanguage()
        {
            // All four references start null and must be assigned before this call. The modules
            // are relabelled before the main form.
            ctrACDCModule.LoadLanguage();
            ctrDCDCModule.LoadLanguage();
            ctrMasterModule.LoadLanguage();
            frmMain.LoadLanguage();
        }


        /// <summary>
        /// Fills languageList with the text pair for each TITLE_NAME listed here. GetTitleName
        /// returns an empty string for a title that has no entry, so a TITLE_NAME member without a
        /// pair in this method shows as blank text.
        /// </summary>
        public static void InitLanguageList()
        {
            // Struct_Language is a struct, so each Add stores a copy and the one variable can be
            // refilled for every entry. The list is appended to, not cleared, so each call adds
            // every entry again.
            Struct_Language struct_language = new Struct_Language();

            // Entries are grouped by the prefix of their TITLE_NAME member, starting with the
            // About dialog. The grouping only helps reading, because GetTitleName searches the
            // whole list whatever the position.
            struct_language.titleName = TITLE_NAME.About_Title_About;
            struct_language.titleCH = "关于";
            struct_language.titleEN = "About";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_UpdateDate;
            struct_language.titleCH = "软件更新时间:";
            struct_language.titleEN = "Update date:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_LaserDate;
            struct_language.titleCH = "激光器时间:";
            struct_language.titleEN = "Laser date:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_Model;
            struct_language.titleCH = "型号:";
            struct_language.titleEN = "Model:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_LaserSN;
            struct_language.titleCH = "激光器序列号:";
            struct_language.titleEN = "Laser SN:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_SN;
            struct_language.titleCH = "序列号:";
            struct_language.titleEN = "SN:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_MainSN;
            struct_language.titleCH = "主控序列号:";
            struct_language.titleEN = "Main control SN:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_Key;
            struct_language.titleCH = "密钥版本号:";
            struct_language.titleEN = "Key:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_SystemInfo;
            struct_language.titleCH = "系统信息:";
            struct_language.titleEN = "System info:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_LoadFromFile;
            struct_language.titleCH = "加载配置文件";
            struct_language.titleEN = "Load from file";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_SaveToFile;
            struct_language.titleCH = "保存配置文件";
            struct_language.titleEN = "Save to file";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_Close;
            struct_language.titleCH = "关闭";
            struct_language.titleEN = "Close";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_SaveSuccess;
            struct_language.titleCH = "保存成功";
            struct_language.titleEN = "Save Success";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_SaveFail;
            struct_language.titleCH = "保存失败";
            struct_language.titleEN = "Save Fail";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.About_Title_ReadFailTips;
            struct_language.titleCH = "读取失败，是否继续保存？";
            struct_language.titleEN = "Reading failed, continue saving ? ";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.About_Title_SetAllPara;
            struct_language.titleCH = "写入激光器所有参数";
            struct_language.titleEN = "Set All Para";
            languageList.Add(struct_language);

            // The Reset group follows. Reset_Title_OK and Reset_Title_Cancel repeat the texts of
            // the other groups' OK and Cancel entries, but each group has its own key, so one can
            // be reworded without touching the others.
            struct_language.titleName = TITLE_NAME.Reset_Title_ResetPassword;
            struct_language.titleCH = "重置密码";
            struct_language.titleEN = "Reset password";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Reset_Title_SuperPassword;
            struct_language.titleCH = "超级密码:";
            struct_language.titleEN = "Super password:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Reset_Title_OK;
            struct_language.titleCH = "确定";
            struct_language.titleEN = "OK";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Reset_Title_Cancel;
            struct_language.titleCH = "取消";
            struct_language.titleEN = "Cancel";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Reset_Msg_LengthError;
            struct_language.titleCH = "密码长度不正确";
            struct_language.titleEN = "Incorrect password length";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Reset_Msg_FormatError;
            struct_language.titleCH = "密码格式不正确";
            struct_language.titleEN = "Incorrect password format";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Reset_Msg_Success;
            struct_language.titleCH = "验证成功";
            // English texts are returned exactly as written. This one shows in lower case as
            // "success", while Mode_Msg_Success further down reads "Success".
            struct_language.titleEN = "success";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Reset_Msg_Failed;
            struct_language.titleCH = "验证失败";
            struct_language.titleEN = "failed";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SelectLaser_Title_SelectLaser;
            struct_language.titleCH = "选择激光器";
            struct_language.titleEN = "Select laser";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SelectLaser_Title_IP;
            struct_language.titleCH = "激光器IP地址:";
            struct_language.titleEN = "Laser IP:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SelectLaser_Title_OK;
            struct_language.titleCH = "确定";
            struct_language.titleEN = "OK";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SelectLaser_Title_Cancel;
            struct_language.titleCH = "取消";
            struct_language.titleEN = "Cancel";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SelectLaser_Msg_FormatError;
            struct_language.titleCH = "请输入正确的IP地址";
            struct_language.titleEN = "Incorrect IP address";
            languageList.Add(struct_language);

            // Alarm_Title_No below carries the English text "Cancel" rather than "No", so a
            // caption fetched by that key reads Cancel in English and 取消 in Chinese.
            struct_language.titleName = TITLE_NAME.Alarm_Title_Alarm;
            struct_language.titleCH = "激光危险，是否确认出光？";
            struct_language.titleEN = "Danger,Confirm Emission?";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Alarm_Title_Yes;
            struct_language.titleCH = "确认";
            struct_language.titleEN = "Yes";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Alarm_Title_No;
            struct_language.titleCH = "取消";
            struct_language.titleEN = "Cancel";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ChangePass_Title_ChangePass;
            struct_language.titleCH = "修改密码";
            struct_language.titleEN = "Change password";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ChangePass_Title_OldPass;
            struct_language.titleCH = "原密码";
            struct_language.titleEN = "Old password";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ChangePass_Title_NewPass;
            struct_language.titleCH = "新密码";
            struct_language.titleEN = "New password";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ChangePass_Title_NewPassAgain;
            struct_language.titleCH = "重新输入新密码";
            struct_language.titleEN = "New password again";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.ChangePass_Title_OK;
            struct_language.titleCH = "确定";
            struct_language.titleEN = "OK";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ChangePass_Title_Cancel;
            struct_language.titleCH = "取消";
            struct_language.titleEN = "Cancel";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ChangePass_Msg_OldPassError;
            struct_language.titleCH = "原密码不正确";
            struct_language.titleEN = "Old password error";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ChangePass_Msg_NewPassNull;
            struct_language.titleCH = "新密码不能为空";
            struct_language.titleEN = "New password cannot be empty";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ChangePass_Msg_NewPassError;
            struct_language.titleCH = "两次输入的新密码不一致";
            struct_language.titleEN = "The new password entered twice is different";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ChangePass_Msg_Success;
            struct_language.titleCH = "修改成功";
            struct_language.titleEN = "Success";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Language_Title_SelectLanguage;
            struct_language.titleCH = "选择语言";
            struct_language.titleEN = "Select language";
            languageList.Add(struct_language);

            // Language_Title_Language has the same Chinese text as Language_Title_SelectLanguage
            // but a different English one, so the two captions differ only when language is EN.
            struct_language.titleName = TITLE_NAME.Language_Title_Language;
            struct_language.titleCH = "选择语言";
            struct_language.titleEN = "Language";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Language_Title_OK;
            struct_language.titleCH = "确定";
            struct_language.titleEN = "OK";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Language_Title_Cancel;
            struct_language.titleCH = "取消";
            struct_language.titleEN = "Cancel";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_License;
            struct_language.titleCH = "授权管理";
            struct_language.titleEN = "License";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_SetLicense;
            struct_language.titleCH = "设置授权时间";
            struct_language.titleEN = "Set lock date";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_LaserLicenseCode;
            struct_language.titleCH = "激光器授权码:";
            struct_language.titleEN = "Laser license code:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_IntegratorLicenseCode;
            struct_language.titleCH = "设备授权码:";
            struct_language.titleEN = "License code:";
            languageList.Add(struct_language);

            // License_Title_LaserLockCode carries the same two texts as
            // License_Title_LaserLicenseCode above. They remain separate keys, so either can be
            // reworded without changing the other.
            struct_language.titleName = TITLE_NAME.License_Title_LaserLockCode;
            struct_language.titleCH = "激光器授权码:";
            struct_language.titleEN = "Laser license code:";
            languageList.Add(struct_language);



            // License_Title_SetLicenseDate and License_Title_SetPassword both have the short
            // English text "Set", while their Chinese texts differ, so their captions are
            // identical in English only.
            struct_language.titleName = TITLE_NAME.License_Title_SetLicenseDate;
            struct_language.titleCH = "设置锁定时间";
            struct_language.titleEN = "Set";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.License_Title_LicenseInfo;
            struct_language.titleCH = "授权信息";
            struct_language.titleEN = "License infomation";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_LaserSN;
            struct_language.titleCH = "激光器序列号:";
            struct_language.titleEN = "Laser SN:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_LaserLockDate;
            struct_language.titleCH = "激光器锁定日期:";
            struct_language.titleEN = "Laser lock date:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_IntegratorLockDate;
            struct_language.titleCH = "设备锁定日期:";
            struct_language.titleEN = "Lock date:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_GetLicenseCode;
            struct_language.titleCH = "生成授权码";
            struct_language.titleEN = "Generate license code";
            languageList.Add(struct_language);



            struct_language.titleName = TITLE_NAME.License_Title_LockDate;
            struct_language.titleCH = "锁定日期:";
            struct_language.titleEN = "Lock date:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_Password;
            struct_language.titleCH = "设备密码:";
            struct_language.titleEN = "Password:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_Unlimited;
            struct_language.titleCH = "无期限";
            struct_language.titleEN = "Unlimited";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_Modify;
            struct_language.titleCH = "修改";
            struct_language.titleEN = "Modify";
            languageList.Add(struct_language);



            struct_language.titleName = TITLE_NAME.License_Title_SetPassword;
            struct_language.titleCH = "下发密码";
            struct_language.titleEN = "Set";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_Generate;
            struct_language.titleCH = "生成授权码";
            struct_language.titleEN = "Generate";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Title_Close;
            struct_language.titleCH = "关闭";
            struct_language.titleEN = "Close";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.License_Msg_LengthError;
            struct_language.titleCH = "授权码长度不正确";
            struct_language.titleEN = "License code length incorrect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Msg_FormatError;
            struct_language.titleCH = "授权码格式不正确";
            struct_language.titleEN = "License code format incorrect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Msg_Success;
            struct_language.titleCH = "设置成功";
            struct_language.titleEN = "Success";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.License_Msg_Failure;
            struct_language.titleCH = "设置失败";
            struct_language.titleEN = "Failure";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.License_Msg_PassLengthError;
            struct_language.titleCH = "密码长度不正确";
            struct_language.titleEN = "Password length incorrect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Msg_PassNullError;
            struct_language.titleCH = "密码不能为空";
            struct_language.titleEN = "Password cannot be empty";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.License_Msg_PassFormatError;
            struct_language.titleCH = "密码格式不正确";
            struct_language.titleEN = "Password format incorrect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Msg_LaserSnNullError;
            struct_language.titleCH = "激光器序列号不能为空";
            struct_language.titleEN = "Laser SN cannot be empty";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Msg_DateFormatError;
            struct_language.titleCH = "时间格式不正确";
            struct_language.titleEN = "Time format incorrect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.License_Msg_LaserSnFormatError;
            struct_language.titleCH = "激光器序列号格式不正确";
            struct_language.titleEN = "Laser SN format incorrect";
            languageList.Add(struct_language);

            // The Mode group holds both the mode names, Mode_Title_Monitor to Mode_Title_Debug,
            // and its messages. Main_Msg_Monitor to Main_Msg_Debug further down carry the same
            // Chinese texts under separate keys.
            struct_language.titleName = TITLE_NAME.Mode_Title_SelectMode;
            struct_language.titleCH = "选择模式";
            struct_language.titleEN = "Select mode";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_Mode;
            struct_language.titleCH = "模式:";
            struct_language.titleEN = "Mode:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_IdentificationCode;
            struct_language.titleCH = "激光器识别码:";
            struct_language.titleEN = "Identification code:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_Password;
            struct_language.titleCH = "密码:";
            struct_language.titleEN = "Password:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_ForgetPass;
            struct_language.titleCH = "忘记密码";
            struct_language.titleEN = "Forget Pass";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_ModifyPass;
            struct_language.titleCH = "修改密码";
            struct_language.titleEN = "Modify Pass";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_ShowProgramMode;
            struct_language.titleCH = "显示编程模式";
            struct_language.titleEN = "Show program mode";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_Set;
            struct_language.titleCH = "设置";
            struct_language.titleEN = "Set";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_Cancel;
            struct_language.titleCH = "取消";
            struct_language.titleEN = "Cancel";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_Monitor;
            struct_language.titleCH = "观察模式";
            struct_language.titleEN = "Monitor";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Mode_Title_Control;
            struct_language.titleCH = "控制模式";
            struct_language.titleEN = "Control";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Mode_Title_Diagnosis;
            struct_language.titleCH = "诊断模式";
            struct_language.titleEN = "Diagnosis";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Title_Debug;
            struct_language.titleCH = "调试模式";
            struct_language.titleEN = "Debug";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Mode_Msg_Success;
            struct_language.titleCH = "验证成功";
            struct_language.titleEN = "Success";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Mode_Msg_Failure;
            struct_language.titleCH = "验证失败";
            struct_language.titleEN = "Failure";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Mode_Msg_PassLengthError;
            struct_language.titleCH = "密码长度不正确";
            struct_language.titleEN = "Password length incorrect";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Mode_Msg_PassFormatError;
            struct_language.titleCH = "密码格式不正确";
            struct_language.titleEN = "Password format incorrect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Mode_Msg_GetCodeFailure;
            struct_language.titleCH = "获取识别码失败";
            struct_language.titleEN = "Get identification code failure";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Mode_Msg_CheckPassFailOverCount;
            struct_language.titleCH = "无法校验密码，密码错误次数已超出最大次数限制";
            struct_language.titleEN = "Unable to verify password, the number of password errors has exceeded the maximum limit";
            languageList.Add(struct_language);
            // The SetParaResult, SetParaDetail and ReadParaResult groups each define their own
            // HeadNo, HeadName and HeadID keys with identical texts, one set per group, so each
            // can be changed on its own.
            struct_language.titleName = TITLE_NAME.SetParaResult_Title_SetParaResult;
            struct_language.titleCH = "设置参数结果";
            struct_language.titleEN = "Set parameter results";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaResult_Title_Close;
            struct_language.titleCH = "关闭";
            struct_language.titleEN = "Close";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaResult_Title_HeadNo;
            struct_language.titleCH = "序号";
            struct_language.titleEN = "No";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SetParaResult_Title_HeadName;
            struct_language.titleCH = "数据名称";
            struct_language.titleEN = "Parameter name";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaResult_Title_HeadID;
            struct_language.titleCH = "数据ID";
            struct_language.titleEN = "Parameter ID";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaResult_Title_HeadResult;
            struct_language.titleCH = "结果";
            struct_language.titleEN = "Result";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SetParaDetail_Title_SetParaDetail;
            struct_language.titleCH = "修改参数";
            struct_language.titleEN = "Set parameter detail";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaDetail_Title_HeadNo;
            struct_language.titleCH = "序号";
            struct_language.titleEN = "No";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SetParaDetail_Title_HeadName;
            struct_language.titleCH = "数据名称";
            struct_language.titleEN = "Parameter name";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaDetail_Title_HeadID;
            struct_language.titleCH = "数据ID";
            struct_language.titleEN = "Parameter ID";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaDetail_Title_HeadCurrentValue;
            struct_language.titleCH = "当前值";
            struct_language.titleEN = "Current value";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaDetail_Title_HeadSetValue;
            struct_language.titleCH = "设定值";
            struct_language.titleEN = "Set value";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SetParaDetail_Title_OK;
            struct_language.titleCH = "确定";
            struct_language.titleEN = "OK";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaDetail_Title_Cancel;
            struct_language.titleCH = "取消";
            struct_language.titleEN = "Cancel";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SetParaDetail_Msg_Success;
            struct_language.titleCH = "设置成功";
            struct_language.titleEN = "Success";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ReadParaResult_Title_ReadParaResult;
            struct_language.titleCH = "读取参数结果";
            struct_language.titleEN = "Read parameter result";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.ReadParaResult_Title_Close;
            struct_language.titleCH = "关闭";
            struct_language.titleEN = "Close";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ReadParaResult_Title_HeadNo;
            struct_language.titleCH = "序号";
            struct_language.titleEN = "No";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.ReadParaResult_Title_HeadName;
            struct_language.titleCH = "数据名称";
            struct_language.titleEN = "Parameter name";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ReadParaResult_Title_HeadID;
            struct_language.titleCH = "数据ID";
            struct_language.titleEN = "Parameter ID";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ReadParaResult_Title_HeadResult;
            struct_language.titleCH = "结果";
            struct_language.titleEN = "Result";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.ReadParaResult_Title_HeadValue;
            struct_language.titleCH = "数据值";
            struct_language.titleEN = "Value";
            languageList.Add(struct_language);


            // The SlaveModule and MasterModule groups both define Read, Set, State, Alarm and
            // Parameter keys with the same texts. Their read-success messages differ in English:
            // SlaveModule_Msg_ReadSuccess reads "Read success", while MasterModule_Msg_ReadSuccess
            // reads "Success".
            struct_language.titleName = TITLE_NAME.SlaveModule_Title_Read;
            struct_language.titleCH = "读取";
            struct_language.titleEN = "Read";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SlaveModule_Title_Set;
            struct_language.titleCH = "设置";
            struct_language.titleEN = "Set";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SlaveModule_Title_State;
            struct_language.titleCH = "状态信息";
            struct_language.titleEN = "State";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SlaveModule_Title_Alarm;
            struct_language.titleCH = "报警信息";
            struct_language.titleEN = "Alarm";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SlaveModule_Title_Parameter;
            struct_language.titleCH = "参数信息";
            struct_language.titleEN = "Parameter";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.SlaveModule_Title_Optics;
            struct_language.titleCH = "光学参数";
            struct_language.titleEN = "Optics";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SlaveModule_Msg_ReadSuccess;
            struct_language.titleCH = "读取成功";
            struct_language.titleEN = "Read success";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SlaveModule_Msg_ParaError;
            struct_language.titleCH = "参数异常";
            struct_language.titleEN = "Parameter error";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.SlaveModule_Msg_NoChange;
            struct_language.titleCH = "参数未改变，无需下发";
            struct_language.titleEN = "The parameters have not been changed, no need to set";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_Read;
            struct_language.titleCH = "读取";
            struct_language.titleEN = "Read";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_Set;
            struct_language.titleCH = "设置";
            struct_language.titleEN = "Set";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_State;
            struct_language.titleCH = "状态信息";
            struct_language.titleEN = "State";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_Alarm;
            struct_language.titleCH = "报警信息";
            struct_language.titleEN = "Alarm";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_Parameter;
            struct_language.titleCH = "参数信息";
            struct_language.titleEN = "Parameter";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_System;
            struct_language.titleCH = "系统参数";
            struct_language.titleEN = "System";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_HighAlert;
            struct_language.titleCH = "高温预警值";
            struct_language.titleEN = "Alert value";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_AlertTime;
            struct_language.titleCH = "高温预警持续时间";
            struct_language.titleEN = "Alert time";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_LowAlertValue;
            struct_language.titleCH = "预警值";
            struct_language.titleEN = "Warning value";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_LowAlertTime;
            struct_language.titleCH = "报警预警时间";
            struct_language.titleEN = "Water Alert time";
            languageList.Add(struct_language);

            // The key is named PowerMeterValue while both texts name LP voltage. GetTitleName
            // matches by key only, so this key always yields the voltage caption.
            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerMeterValue;
            struct_language.titleCH = "LP电压";
            struct_language.titleEN = "LP Voltage";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_WifiPara;
            struct_language.titleCH = "IP参数";
            struct_language.titleEN = "IP parameter";

            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_APmode;
            struct_language.titleCH = "AP模式";
            struct_language.titleEN = "AP Mode";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_STAmode;
            struct_language.titleCH = "STA模式";
            struct_language.titleEN = "STA Mode";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_WifiName;
            struct_language.titleCH = "名称";
            struct_language.titleEN = "Name";
            languageList.Add(struct_language);
            struct_language.titleName = TITLE_NAME.MasterModule_Title_WifiPass;
            struct_language.titleCH = "密码";
            struct_language.titleEN = "Password";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ChangePass;
            struct_language.titleCH = "修改密码";
            struct_language.titleEN = "Change password";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Pass;
            struct_language.titleCH = "输入密码";
            struct_language.titleEN = "Password";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_PassAgain;
            struct_language.titleCH = "再次输入密码";
            struct_language.titleEN = "Password again";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_LaserModel;
            struct_language.titleCH = "激光器型号";
            struct_language.titleEN = "Laser model";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_SaveCommData;
            struct_language.titleCH = "保存通信数据";
            struct_language.titleEN = "Save communication data";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ExfactoryMode;
            struct_language.titleCH = "出厂模式";
            struct_language.titleEN = "Exfactory mode";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Date;
            struct_language.titleCH = "日期";
            struct_language.titleEN = "Date";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_SetExfactoryMode;
            struct_language.titleCH = "设置为出厂模式";
            struct_language.titleEN = "Set Exfactory mode";
            languageList.Add(struct_language);

            // This key's texts mark the use time as not clearable.
            // MasterModule_Title_SetLaserUseTime and MasterModule_Title_ResetLaserUseTime further
            // down are separate keys with their own texts.
            struct_language.titleName = TITLE_NAME.MasterModule_Title_LaserUseTime;
            struct_language.titleCH = "激光器使用时间(不可清除)";
            struct_language.titleEN = "Laser use time(unchange)";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerOnTime;
            struct_language.titleCH = "累计开机时间";
            struct_language.titleEN = "Total power on time";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_LaserOnTime;
            struct_language.titleCH = "累计出光时间";
            struct_language.titleEN = "Total laser on time";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_SetLaserDate;
            struct_language.titleCH = "设置激光器时间";
            struct_language.titleEN = "Set laser time";
            languageList.Add(struct_language);



            struct_language.titleName = TITLE_NAME.MasterModule_Title_ReadLocalDate;
            struct_language.titleCH = "读取电脑时间";
            struct_language.titleEN = "Read local time";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_MQTTPara;
            struct_language.titleCH = "MQTT参数";
            struct_language.titleEN = "MQTT parameter";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_MQTTServer;
            struct_language.titleCH = "MQTT服务器";
            struct_language.titleEN = "MQTT server";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_MQTTPort;
            struct_language.titleCH = "MQTT端口号";
            struct_language.titleEN = "MQTT port";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_MQTTPass;
            struct_language.titleCH = "MQTT密码";
            struct_language.titleEN = "MQTT password";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_SetLaserUseTime;
            struct_language.titleCH = "激光器使用时间";
            struct_language.titleEN = "Laser use time";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_ResetLaserUseTime;
            struct_language.titleCH = "重置";
            struct_language.titleEN = "Clear";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ClearFiberBrokeAlarm;
            struct_language.titleCH = "清除光纤熔断异常";
            struct_language.titleEN = "Reset fiber break alarm";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerDisplayVoltageCorrection;
            struct_language.titleCH = "功率校正表电压[V]";
            struct_language.titleEN = "Power correction voltage[V]";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerDisplayPowerCorrection;
            struct_language.titleCH = "功率校正表功率[W]";
            struct_language.titleEN = "Power correction power[W]";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerCorrectionPowerMO;
            struct_language.titleCH = "一级功率表功率[%]";
            struct_language.titleEN = "Primary power point[%]";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerCorrectionCurrentMO;
            struct_language.titleCH = "一级电流百分数[%]";
            struct_language.titleEN = "Primary current value[%]";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerCorrectionPowerPA;
            struct_language.titleCH = "二级功率表功率[%]";
            struct_language.titleEN = "Secondary power point[%]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerCorrectionCurrentPA;
            struct_language.titleCH = "二级电流百分数[%]";
            struct_language.titleEN = "Secondary current value[%]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_QCW;
            struct_language.titleCH = "QCW参数";
            struct_language.titleEN = "QCW";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Basic;
            struct_language.titleCH = "基本信息";
            struct_language.titleEN = "Basic";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Power;
            struct_language.titleCH = "电源监控";
            struct_language.titleEN = "Power monitor";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Temp;
            struct_language.titleCH = "温度监控";
            struct_language.titleEN = "Temp monitor";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Water;
            struct_language.titleCH = "水流量监控";
            struct_language.titleEN = "Water monitor";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Correction;
            struct_language.titleCH = "功率校正";
            struct_language.titleEN = "Power correction";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_OpticalMonitor;
            struct_language.titleCH = "光监控";
            struct_language.titleEN = "Optical monitor";
            languageList.Add(struct_language);

            // The bracketed 【0】, 【1】 and 【2】 are part of the texts of PowerStyle1, PowerStyle2 and
            // PowerStyle3. The numbers shown start at 0, while the key names count from 1.
            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerStyle1;
            struct_language.titleCH = "【0】分体电源";
            struct_language.titleEN = "【0】Split power supply";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerStyle2;
            struct_language.titleCH = "【1】初代一体化电源";
            struct_language.titleEN = "【1】First integrated power supply";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerStyle3;
            struct_language.titleCH = "【2】二代全一体化电源";
            struct_language.titleEN = "【2】Second integrated power supply";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_Communication;
            struct_language.titleCH = "通信使能";
            struct_language.titleEN = "CommEn";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_InputState;
            struct_language.titleCH = "输入状态";
            struct_language.titleEN = "Input state";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_OutputState;
            struct_language.titleCH = "输出状态";
            struct_language.titleEN = "Output state";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_InputAlarm;
            struct_language.titleCH = "输入报警";
            struct_language.titleEN = "Input alarm";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_OutputAlarm;
            struct_language.titleCH = "输出报警";
            struct_language.titleEN = "Output alarm";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_InputDetect;
            struct_language.titleCH = "输入检测";
            struct_language.titleEN = "Input detect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_OutputDetect;
            struct_language.titleCH = "输出检测";
            struct_language.titleEN = "Output detect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DCDCDetect;
            struct_language.titleCH = "DC/DC检测使能";
            struct_language.titleEN = "DCDC detect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DCDCState;
            struct_language.titleCH = "DCDC状态";
            struct_language.titleEN = "DCDC state";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DCDCPin5;
            struct_language.titleCH = "DCDC Pin-5V 状态";
            struct_language.titleEN = "DCDC pin 5V";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DCDCPinShortDetect;
            struct_language.titleCH = "DCDC Pin-短路检测状态";
            struct_language.titleEN = "DCDC pin short detect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DCDCAlarm;
            struct_language.titleCH = "DCDC 报警";
            struct_language.titleEN = "DCDC alarm";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DCDCStateOpen;
            struct_language.titleCH = "DCDC 状态线断路";
            struct_language.titleEN = "DCDC state open";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_CurrentTemp;
            struct_language.titleCH = "当前温度值[℃]";
            struct_language.titleEN = "Current temperature";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_CurrentV;
            struct_language.titleCH = "当前电压值[V]";
            struct_language.titleEN = "Current voltage";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_MicrothermAlarm;
            struct_language.titleCH = "低温报警";
            struct_language.titleEN = "Low alarm";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_HighAlarm;
            struct_language.titleCH = "高温报警";
            struct_language.titleEN = "High alarm";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_OpenAlarm;
            struct_language.titleCH = "开路报警";
            struct_language.titleEN = "Open circuit";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ShortAlarm;
            struct_language.titleCH = "短路报警";
            struct_language.titleEN = "Short circuit";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_LowValue;
            struct_language.titleCH = "低温限值[℃]";
            struct_language.titleEN = "Low limit[℃]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_HighValue;
            struct_language.titleCH = "高温限值[℃]";
            struct_language.titleEN = "High limit[℃]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DetectEnable;
            struct_language.titleCH = "检测使能";
            struct_language.titleEN = "Detect enable";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_OutputTemp;
            struct_language.titleCH = "输出光缆温度";
            struct_language.titleEN = "Fiber temp";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_TempSensor1;
            struct_language.titleCH = "温度传感器1";
            struct_language.titleEN = "Temp sensor1";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_TempSensor2;
            struct_language.titleCH = "温度传感器2";
            struct_language.titleEN = "Temp sensor2";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_TempSensor3;
            struct_language.titleCH = "温度传感器3";
            struct_language.titleEN = "Temp sensor3";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_TempSensor4;
            struct_language.titleCH = "温度传感器4";
            struct_language.titleEN = "Temp sensor4";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_TempSensor5;
            struct_language.titleCH = "温度传感器5";
            struct_language.titleEN = "Temp sensor5";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_TempSensor6;
            struct_language.titleCH = "温度传感器6";
            struct_language.titleEN = "Temp sensor6";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_TempSensor7;
            struct_language.titleCH = "温度传感器7";
            struct_language.titleEN = "Temp sensor7";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_TempSensor8;
            struct_language.titleCH = "温度传感器8";
            struct_language.titleEN = "Temp sensor8";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_CurrentWater;
            struct_language.titleCH = "当前水流量";
            struct_language.titleEN = "Water flow";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Voltage;
            struct_language.titleCH = "电压值";
            struct_language.titleEN = "Voltage";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_alarm;
            struct_language.titleCH = "报警";
            struct_language.titleEN = "Alarm";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_SensorDisable;
            struct_language.titleCH = "传感器失效";
            struct_language.titleEN = "Sensor lapse";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Warning;
            struct_language.titleCH = "预警";
            struct_language.titleEN = "Warning";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Correctcoefficient;
            struct_language.titleCH = "修正系数";
            struct_language.titleEN = "Correct coefficient";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Zerovoltage;
            struct_language.titleCH = "零点电压";
            struct_language.titleEN = "Zero voltage";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_AlarmLower;
            struct_language.titleCH = "报警下限";
            struct_language.titleEN = "Alarm lower";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Pulse;
            struct_language.titleCH = "脉冲型";
            struct_language.titleEN = "Pulse";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerCorrection;
            struct_language.titleCH = "显示功率校正表功率[W]";
            struct_language.titleEN = "Power correction meter power[W]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_PowerVoltageCorrection;
            struct_language.titleCH = "显示功率校正表电压[V](0-3.3v)";
            struct_language.titleEN = "Power correction meter voltage(0-3.3v)";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DetectVoltage1;
            struct_language.titleCH = "一级检测电压";
            struct_language.titleEN = "Detect voltage1";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DetectVoltage2;
            struct_language.titleCH = "二级检测电压";
            struct_language.titleEN = "Detect voltage2";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_AutoConnect;
            struct_language.titleCH = "自动连接功率计";
            struct_language.titleEN = "Auto connect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DCDCgivenvoltage1;
            struct_language.titleCH = "一级DCDC给定电压系数";
            struct_language.titleEN = "DCDC given voltage1";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DCDCgivenvoltage2;
            struct_language.titleCH = "二级DCDC给定电压系数";
            struct_language.titleEN = "DCDC given voltage2";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Electricpower;
            struct_language.titleCH = "功率校正值[W]";
            struct_language.titleEN = "Power correction value[W]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DetectVoltage;
            struct_language.titleCH = "监控电压[V]";
            struct_language.titleEN = "Detect voltage[V]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_MCP;
            struct_language.titleCH = "MCP值";
            struct_language.titleEN = "MCP";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Primarypower;
            struct_language.titleCH = "一级功率保护";
            struct_language.titleEN = "Primary power";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Secondarypower;
            struct_language.titleCH = "二级功率保护";
            struct_language.titleEN = "Secondary power";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight1;
            struct_language.titleCH = "散射光1";
            struct_language.titleEN = "Scattered light1";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight2;
            struct_language.titleCH = "散射光2";
            struct_language.titleEN = "Scattered light2";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight3;
            struct_language.titleCH = "散射光3";
            struct_language.titleEN = "Scattered light3";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight4;
            struct_language.titleCH = "散射光4";
            struct_language.titleEN = "Scattered light4";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight5;
            struct_language.titleCH = "散射光5";
            struct_language.titleEN = "Scattered light5";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight6;
            struct_language.titleCH = "散射光6";
            struct_language.titleEN = "Scattered light6";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight7;
            struct_language.titleCH = "散射光7";
            struct_language.titleEN = "Scattered light7";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight8;
            struct_language.titleCH = "散射光8";
            struct_language.titleEN = "Scattered light8";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Takeeffect;
            struct_language.titleCH = "生效";
            struct_language.titleEN = "Take effect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_LightAlarm;
            struct_language.titleCH = "出光报警";
            struct_language.titleEN = "Light alarm";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_LeakAlarm;
            struct_language.titleCH = "漏光报警";
            struct_language.titleEN = "Leak alarm";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_AlarmCount;
            struct_language.titleCH = "报警次数";
            struct_language.titleEN = "Alarm count";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Originatepower;
            struct_language.titleCH = "起始功率";
            struct_language.titleEN = "Originate power";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_LightProtect;
            struct_language.titleCH = "出光保护";
            struct_language.titleEN = "Light protect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_LeakProtect;
            struct_language.titleCH = "漏光保护";
            struct_language.titleEN = "Leak protect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_PrimaryLight;
            struct_language.titleCH = "一级出光";
            struct_language.titleEN = "Primary light";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_SecondaryLight;
            struct_language.titleCH = "二级出光";
            struct_language.titleEN = "Secondary light";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Referencevoltage;
            struct_language.titleCH = "基准电压[V]";
            struct_language.titleEN = "Reference voltage[V]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_DurationTime;
            struct_language.titleCH = "持续时间(ms)";
            struct_language.titleEN = "Duration time(ms)";
            languageList.Add(struct_language);

            // HighReflect1 has no number in either text while HighReflect2 ends in 2, so the first
            // reads as plain "High reflect" or 高反保护.
            struct_language.titleName = TITLE_NAME.MasterModule_Title_HighReflect1;
            struct_language.titleCH = "高反保护";
            struct_language.titleEN = "High reflect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_HighReflect2;
            struct_language.titleCH = "高反保护2";
            struct_language.titleEN = "High reflect2";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_MQTTParm;
            struct_language.titleCH = "MQTT通信加密参数";
            struct_language.titleEN = "MQTT encrypt para";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_KeyVerson;
            struct_language.titleCH = "密钥版本号";
            struct_language.titleEN = "Key verson";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Key;
            struct_language.titleCH = "密钥";
            struct_language.titleEN = "Key";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Parameterconfiguration;
            struct_language.titleCH = "激光参数配置";
            struct_language.titleEN = "Para configuration";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_ThermostatClose;
            struct_language.titleCH = "温控开关闭合";
            struct_language.titleEN = "Thermostat close";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_AlarmThreshold;
            struct_language.titleCH = "报警阈值电压";
            struct_language.titleEN = "Alarm threshold voltage";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_Cryogenicthresholdd;
            struct_language.titleCH = "低温阈值";
            struct_language.titleEN = "Cryogenic threshold";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Highthreshold;
            struct_language.titleCH = "高温阈值";
            struct_language.titleEN = "High threshold";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_CryogenicProtect;
            struct_language.titleCH = "低温保护";
            struct_language.titleEN = "Cryogenic protect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_HighProtect;
            struct_language.titleCH = "高温保护";
            struct_language.titleEN = "High protect";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_TempSwitchProtect;
            struct_language.titleCH = "温控开关保护";
            struct_language.titleEN = "Temp switch protect";
            languageList.Add(struct_language);

            // Main_Title_DehumidityModule sits among the MasterModule entries. Its position does
            // not affect lookup, because GetTitleName compares keys across the whole list.
            struct_language.titleName = TITLE_NAME.Main_Title_DehumidityModule;
            struct_language.titleCH = "除湿模块";
            struct_language.titleEN = "Dehumidity module";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Msg_ReadSuccess;
            struct_language.titleCH = "读取成功";
            struct_language.titleEN = "Success";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_ParaError;
            struct_language.titleCH = "参数异常";
            struct_language.titleEN = "Parameter error";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Msg_SelectGuideLaserType;
            struct_language.titleCH = "请选择红光管类型";
            struct_language.titleEN = "Select guide laser type";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Msg_GuideLaserError;
            struct_language.titleCH = "红光占空比不正确";
            struct_language.titleEN = "Guide laser duty error";
            languageList.Add(struct_language);

            // This text and Msg_MaxValue below both end right before where a number would follow.
            // Neither entry contains the limit itself, so whatever displays them has to add the
            // value.
            struct_language.titleName = TITLE_NAME.Msg_GuideLaserSetErrorMinValue;
            struct_language.titleCH = "红光占空比超出范围，允许设置的最小值为";
            struct_language.titleEN = "Guide laser duty error,Min value:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Msg_MaxValue;
            struct_language.titleCH = "最大值为";
            struct_language.titleEN = "Max value:";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Title_Guide;
            struct_language.titleCH = "红光管类型";
            struct_language.titleEN = "Guide laser type";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Msg_NoChange;
            struct_language.titleCH = "参数未改变，无需下发";
            struct_language.titleEN = "The parameters have not been changed, no need to set";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Msg_ClearSuccess;
            struct_language.titleCH = "清除成功";
            struct_language.titleEN = "Success";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Msg_ClearFailure;
            struct_language.titleCH = "清除失败";
            struct_language.titleEN = "Failure";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_InvalidTime;
            struct_language.titleCH = "无效时间";
            struct_language.titleEN = "Invalid time";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_SetSuccess;
            struct_language.titleCH = "设置成功";
            struct_language.titleEN = "Success";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Msg_SetFailure;
            struct_language.titleCH = "设置失败";
            struct_language.titleEN = "Failure";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Msg_PassError;
            struct_language.titleCH = "两次输入的密码不一致";
            struct_language.titleEN = "The password is inconsistent";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_PassNull;
            struct_language.titleCH = "密码不能为空";
            struct_language.titleEN = "Password cannot be empty";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_PassLengthError;
            // The limit of 16 appears only in these texts. No method in this class measures a
            // password, and ReadIniPara takes the Password setting at whatever length it has.
            struct_language.titleCH = "密码长度不能超过16位";
            struct_language.titleEN = "The password length cannot exceed 16";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_PassFormatError;
            struct_language.titleCH = "密码格式不正确";
            struct_language.titleEN = "Incorrect password format";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_LimitError;
            struct_language.titleCH = "无设置参数权限，需要校验密码!";
            struct_language.titleEN = "No permission to set parameters";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.MasterModule_Msg_ModelNull;
            struct_language.titleCH = "型号不能为空";
            struct_language.titleEN = "Model cannot be empty";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_MqttNull;
            struct_language.titleCH = "服务器名称、端口和密码不能为空";
            struct_language.titleEN = "Server name, port and password cannot be empty";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_WifiModeNull;
            struct_language.titleCH = "请选择模式";
            struct_language.titleEN = "Please select mode";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_WifiParaNull;
            struct_language.titleCH = "名称和密码不能为空";
            struct_language.titleEN = "Name and password cannot be empty";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Msg_ReadFailure;
            struct_language.titleCH = "读取失败";
            struct_language.titleEN = "Failure";
            languageList.Add(struct_language);

            // The Main_Msg group starts here and mixes status words such as Connected with result
            // messages. Main_Msg_SetSuccess reads "Set success" in English, while
            // MasterModule_Msg_SetSuccess reads "Success".
            struct_language.titleName = TITLE_NAME.Main_Msg_SetSuccess;
            struct_language.titleCH = "设置成功";
            struct_language.titleEN = "Set success";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_CommTimeout;
            struct_language.titleCH = "通信超时";
            struct_language.titleEN = "Communication timeout";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_ParaInvalid;
            struct_language.titleCH = "无效参数";
            struct_language.titleEN = "Parameter invalid";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_Connected;
            struct_language.titleCH = "已连接";
            struct_language.titleEN = "Connected";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_NotConnected;
            struct_language.titleCH = "未连接";
            struct_language.titleEN = "Not connected";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_Monitor;
            struct_language.titleCH = "观察模式";
            struct_language.titleEN = "Monitor";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_Control;
            struct_language.titleCH = "控制模式";
            struct_language.titleEN = "Control";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_Diagnostics;
            struct_language.titleCH = "诊断模式";
            struct_language.titleEN = "Diagnostics";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_Debug;
            struct_language.titleCH = "调试模式";
            struct_language.titleEN = "Debug";
            languageList.Add(struct_language);

            // Main_Msg_Demo names a mode that has no counterpart among the Mode_Title keys above,
            // which list only Monitor, Control, Diagnosis and Debug.
            struct_language.titleName = TITLE_NAME.Main_Msg_Demo;
            struct_language.titleCH = "Demo模式";
            struct_language.titleEN = "Demo";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_LaserEnable;
            struct_language.titleCH = "激光使能";
            struct_language.titleEN = "Enable";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_Emission;
            struct_language.titleCH = "激光发射";
            struct_language.titleEN = "Emission";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_ClearSuccess;
            struct_language.titleCH = "清除成功";
            struct_language.titleEN = "Clear success";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_ClearFailure;
            struct_language.titleCH = "清除失败";
            struct_language.titleEN = "Clear failure";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_FaultCountZero;
            struct_language.titleCH = "读取成功，故障总数为0";
            struct_language.titleEN = "Read success,no falut";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_ReadSuccess;
            struct_language.titleCH = "读取成功";
            struct_language.titleEN = "Read success";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_ReadFailure;
            struct_language.titleCH = "读取失败";
            struct_language.titleEN = "Read failure";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Param;
            struct_language.titleCH = "参数";
            struct_language.titleEN = "Param";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_visiblelight;
            struct_language.titleCH = "可见光";
            struct_language.titleEN = "Visible light";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_PulseWidthMin;
            struct_language.titleCH = "脉宽最小值为0.15ms";
            struct_language.titleEN = "The minimum pulse width is 0.15ms";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_CurrentProgramID;
            struct_language.titleCH = "当前程序号:";
            struct_language.titleEN = "Program number:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_OrderLength;
            struct_language.titleCH = "命令长度:";
            struct_language.titleEN = "Command length:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_UnselectProgram;
            struct_language.titleCH = "未选择程序";
            struct_language.titleEN = "No program selected";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_SelectProgram;
            struct_language.titleCH = "请选择程序";
            struct_language.titleEN = "Please select a program";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_SelectInsertPos;
            struct_language.titleCH = "请选择插入位置";
            struct_language.titleEN = "Please select the insertion location";
            languageList.Add(struct_language);

            // The ranges and limits in these message texts are wording only; nothing in this class
            // checks them.
            struct_language.titleName = TITLE_NAME.Main_Msg_TimeRange;
            struct_language.titleCH = "时间只能设置整数，设置范围为[0,65000]";
            struct_language.titleEN = "Time can only be set as an integer and the setting range is[0,65000]";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Msg_PowerRange;
            struct_language.titleCH = "功率只能设置整数，设置范围为[0,65000]";
            struct_language.titleEN = "The power can only be set as an integer, and the setting range is [0,65000]";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Msg_SelectUpdatePos;
            struct_language.titleCH = "请选择修改位置";
            struct_language.titleEN = "Please select the modification location";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Msg_SpeedRange;
            struct_language.titleCH = "速度只能设置整数，设置范围为[1,65000]";
            struct_language.titleEN = "Speed can only be set as an integer, and the setting range is [1,65000]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_LineRange;
            struct_language.titleCH = "行数只能设置整数";
            struct_language.titleEN = "The number of rows can only be set as an integer";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Msg_NumRange;
            struct_language.titleCH = "次数只能设置整数，设置范围为[1,65000]";
            struct_language.titleEN = "The number of times can only be set as an integer, and the setting range is [1,65000]";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Msg_UnselectControlMode;
            struct_language.titleCH = "未选择控制模式";
            struct_language.titleEN = "No control mode selected";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_UnselectOrder;
            struct_language.titleCH = "未选择命令";
            struct_language.titleEN = "No command selected";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_DeleteFailure;
            struct_language.titleCH = "删除失败";
            struct_language.titleEN = "Delete failure";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Msg_EndByStop;
            struct_language.titleCH = "必须以STOP命令结束";
            struct_language.titleEN = "Must end with stop command";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_MaxLength;
            struct_language.titleCH = "最大长度不能超过200";
            struct_language.titleEN = "The maximum length cannot exceed 200";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Msg_WriteFailure;
            struct_language.titleCH = "写入失败";
            struct_language.titleEN = "Write failure";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_WriteSuccess;
            struct_language.titleCH = "写入成功";
            struct_language.titleEN = "Write success";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_ReadProgramContentFailure;
            struct_language.titleCH = "读取当前程序号失败";
            struct_language.titleEN = "Failed to read current program number";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Msg_ReadProgramListFailure;
            struct_language.titleCH = "读取程序列表失败";
            struct_language.titleEN = "Failed to read program list";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Control;
            struct_language.titleCH = "控制";
            struct_language.titleEN = "Control";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Start;
            struct_language.titleCH = "开始校准";
            struct_language.titleEN = "Start calibration";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Stop;
            struct_language.titleCH = "停止校准";
            struct_language.titleEN = "Stop calibration";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Alarm;
            struct_language.titleCH = "报警";
            struct_language.titleEN = "Alarm";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_MonitorEnable;
            struct_language.titleCH = "监控使能";
            struct_language.titleEN = "Monitor Enable";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Err_High;
            struct_language.titleCH = "Err电平高电平正常";
            struct_language.titleEN = "Err high level normal";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Err_Low;
            struct_language.titleCH = "Err电平低电平正常";
            struct_language.titleEN = "Err low level normal";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Open_High;
            struct_language.titleCH = "高电平开启";
            struct_language.titleEN = "High level on";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_Open_Low;
            struct_language.titleCH = "低电平开启";
            struct_language.titleEN = "Low level on";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.MasterModule_Title_CANEnable;
            struct_language.titleCH = "CAN通讯使能";
            struct_language.titleEN = "CAN Enable";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Log;
            struct_language.titleCH = "日志";
            struct_language.titleEN = "Log";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_LaserRegistrationCodeExpired;
            struct_language.titleCH = "激光器注册码到期";
            struct_language.titleEN = "Laser registration code expired";
            languageList.Add(struct_language);
            struct_language.titleName = TITLE_NAME.Main_Title_Program;
            struct_language.titleCH = "程序设置";
            struct_language.titleEN = "Program";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Title_MasterModule;
            struct_language.titleCH = "主控模块";
            struct_language.titleEN = "Master module";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Title_QDMonitor;
            struct_language.titleCH = "QD监控";
            struct_language.titleEN = "QD monitor";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_ACDCModule;
            struct_language.titleCH = "ACDC模块";
            struct_language.titleEN = "ACDC module";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Title_DCDCModule;
            struct_language.titleCH = "DCDC模块";
            struct_language.titleEN = "DCDC module";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_SoftName;
            struct_language.titleCH = "激光器控制软件";
            struct_language.titleEN = "Fiber Laser Control";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Title_SelectLaser;
            struct_language.titleCH = "选择激光器";
            struct_language.titleEN = "Select laser";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Title_SelectMode;
            struct_language.titleCH = "模式";
            struct_language.titleEN = "Mode";
            languageList.Add(struct_language);
            struct_language.titleName = TITLE_NAME.Main_Title_SelectLanguage;
            struct_language.titleCH = "选择语言";
            struct_language.titleEN = "Language";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_License;
            struct_language.titleCH = "授权";
            struct_language.titleEN = "License";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_About;
            struct_language.titleCH = "关于";
            struct_language.titleEN = "About";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Minimize;
            struct_language.titleCH = "最小化";
            struct_language.titleEN = "Minimize";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Exit;
            struct_language.titleCH = "退出";
            struct_language.titleEN = "Exit";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_PowerPercent;
            struct_language.titleCH = "出光功率[%]";
            struct_language.titleEN = "Power[%]";
            languageList.Add(struct_language);

            // Main_Title_PowerValue is labelled in kW, while Main_Title_ControlPowerValue further
            // down is labelled in W. The unit exists only in these texts, so each value has to be
            // supplied in the unit its own caption names.
            struct_language.titleName = TITLE_NAME.Main_Title_PowerValue;
            struct_language.titleCH = "出光功率[kW]";
            struct_language.titleEN = "Power[kW]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Temp;
            struct_language.titleCH = "激光器温度[℃]";
            struct_language.titleEN = "Temperature[℃]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_State;
            struct_language.titleCH = "状态";
            struct_language.titleEN = "State";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_LaserUseTime;
            struct_language.titleCH = "激光器使用时间";
            struct_language.titleEN = "Laser use time";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_GuideLaser;
            struct_language.titleCH = "红光";
            struct_language.titleEN = "Guide laser";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Mode;
            struct_language.titleCH = "模式";
            struct_language.titleEN = "Mode";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Laser;
            struct_language.titleCH = "激光";
            struct_language.titleEN = "Laser";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_LaserIP;
            struct_language.titleCH = "激光器IP:";
            struct_language.titleEN = "Laser IP:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_ConnectState;
            struct_language.titleCH = "连接状态:";
            struct_language.titleEN = "State:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_SoftwareVersion;
            struct_language.titleCH = "软件版本:";
            struct_language.titleEN = "Version:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Read;
            struct_language.titleCH = "读取";
            struct_language.titleEN = "Read";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Set;
            struct_language.titleCH = "设置";
            struct_language.titleEN = "Set";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Frequency;
            // The Chinese texts of Frequency, Duty and PulseWidth carry their units in brackets
            // and the English ones do not, so the unit appears only when language is CH.
            struct_language.titleCH = "频率[Hz]";
            struct_language.titleEN = "Frequency";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_Duty;
            struct_language.titleCH = "占空比[%]";
            struct_language.titleEN = "Duty";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_PulseWidth;
            struct_language.titleCH = "脉宽[ms]";
            struct_language.titleEN = "PulseWidth";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_MainPowerOn;
            struct_language.titleCH = "主电源上电";
            struct_language.titleEN = "Main power";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_GuideLaserExternalControl;
            struct_language.titleCH = "红光外控";
            struct_language.titleEN = "External control";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_RiseTime;
            struct_language.titleCH = "功率缓升时间[ms]";
            struct_language.titleEN = "Rise time[ms]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_FallTime;
            struct_language.titleCH = "功率缓降时间[ms]";
            struct_language.titleEN = "Fall time[ms]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_ProgramID;
            struct_language.titleCH = "程序号";
            struct_language.titleEN = "Program No";
            languageList.Add(struct_language);

            // Main_Title_ADMode reads "AD模式" in Chinese but "Analog control" in English, so the
            // two captions for this key are worded differently.
            struct_language.titleName = TITLE_NAME.Main_Title_ADMode;
            struct_language.titleCH = "AD模式";
            struct_language.titleEN = "Analog control";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_ExternalEnable;
            struct_language.titleCH = "外部使能";
            struct_language.titleEN = "External enable";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_ExternalEmission;
            struct_language.titleCH = "外部出光";
            struct_language.titleEN = "External emission";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_ExternalModulation;
            struct_language.titleCH = "外部调制";
            struct_language.titleEN = "External modulation";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_InternalModulation;
            struct_language.titleCH = "内部调制";
            struct_language.titleEN = "Internal modulation";
            languageList.Add(struct_language);
            struct_language.titleName = TITLE_NAME.Main_Title_ControlPowerPercent;
            struct_language.titleCH = "功率[%]";
            struct_language.titleEN = "Power[%]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Title_ControlPowerValue;
            struct_language.titleCH = "功率[W]";
            struct_language.titleEN = "Power[W]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Log_No;
            struct_language.titleCH = "序号";
            struct_language.titleEN = "No";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Log_Time;
            struct_language.titleCH = "时间";
            struct_language.titleEN = "Time";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Log_Type;
            struct_language.titleCH = "故障类型";
            struct_language.titleEN = "Type";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Log_Infomation;
            struct_language.titleCH = "故障信息";
            struct_language.titleEN = "Infomation";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Log_Read;
            struct_language.titleCH = "读取故障历史记录";
            struct_language.titleEN = "Read";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Log_Clear;
            struct_language.titleCH = "清除故障历史记录";
            struct_language.titleEN = "Clear";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Refresh;
            struct_language.titleCH = "刷新程序列表";
            struct_language.titleEN = "Refresh list";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_NoProgram;
            struct_language.titleCH = "未选择程序";
            struct_language.titleEN = "No program selected";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_CommangLength;
            struct_language.titleCH = "命令长度:";
            struct_language.titleEN = "Command length:";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Up;
            struct_language.titleCH = "上移";
            struct_language.titleEN = "Up";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Down;
            struct_language.titleCH = "下移";
            struct_language.titleEN = "Down";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Delete;
            struct_language.titleCH = "删除";
            struct_language.titleEN = "Delete";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Clear;
            struct_language.titleCH = "清空";
            struct_language.titleEN = "Clear";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Copy;
            struct_language.titleCH = "复制";
            struct_language.titleEN = "Copy";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Paste;
            struct_language.titleCH = "粘贴";
            struct_language.titleEN = "Paste";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Write;
            struct_language.titleCH = "写入激光器";
            struct_language.titleEN = "Write";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_No;
            struct_language.titleCH = "序号";
            struct_language.titleEN = "No";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Type;
            struct_language.titleCH = "命令类型";
            struct_language.titleEN = "Type";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Para;
            // Main_Program_Para and Main_Program_Time share the English text "Time[*100us]". Their
            // Chinese texts differ only in bracket style, 【】 against [].
            struct_language.titleCH = "时间【*100us】";
            struct_language.titleEN = "Time[*100us]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_NoPara;
            struct_language.titleCH = "无参数";
            struct_language.titleEN = "No parameter";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Time;
            struct_language.titleCH = "时间[*100us]";
            struct_language.titleEN = "Time[*100us]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Power;
            struct_language.titleCH = "功率[%]";
            struct_language.titleEN = "Power[%]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Speed;
            struct_language.titleCH = "速度[W/ms]";
            struct_language.titleEN = "Speed[W/ms]";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Line;
            struct_language.titleCH = "行数";
            struct_language.titleEN = "Line";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Times;
            struct_language.titleCH = "次数";
            struct_language.titleEN = "Count";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_ControlMode;
            struct_language.titleCH = "控制模式";
            struct_language.titleEN = "Mode";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Add;
            struct_language.titleCH = "添加";
            struct_language.titleEN = "Add";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Insert;
            struct_language.titleCH = "插入";
            struct_language.titleEN = "Insert";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_Update;
            struct_language.titleCH = "修改";
            struct_language.titleEN = "Update";
            languageList.Add(struct_language);
            struct_language.titleName = TITLE_NAME.Main_Program_CurrentWave;
            struct_language.titleCH = "当前波形号";
            struct_language.titleEN = "CurrentWaveId";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_CurrentWaveTime;
            struct_language.titleCH = "当前波形间隔时间";
            struct_language.titleEN = "CurrentWaveTime";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_CurrentWaveSameCount;
            struct_language.titleCH = "当前波形重复数";
            struct_language.titleEN = "CurrentRepeat";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_CurrentWaveCount;
            struct_language.titleCH = "总波形数";
            struct_language.titleEN = "WaveCount";
            languageList.Add(struct_language);

            struct_language.titleName = TITLE_NAME.Main_Program_SaveCurrentWave;
            struct_language.titleCH = "存储当前波形";
            struct_language.titleEN = "SaveWave";
            languageList.Add(struct_language);


            struct_language.titleName = TITLE_NAME.Main_Program_FormatCurrentWave;
            struct_language.titleCH = "格式化WAVE波形存储区";
            struct_language.titleEN = "FormatWave";
            languageList.Add(struct_language);

            // SaveEmissionPara carries no group prefix and is the last entry added. As with the
            // others, its place matters only if another entry used the same key, in which case
            // this later one would win.
            struct_language.titleName = TITLE_NAME.SaveEmissionPara;
            struct_language.titleCH = "出光参数记忆";
            struct_language.titleEN = "Save parameter";
            languageList.Add(struct_language);
        }

        /// <summary>
        /// 获取字符串根据语言
        /// </summary>
        /// <param name="titleName"></param>
        /// <returns></returns>
        public static String GetTitleName(TITLE_NAME titleName)
        {
            String title = "";
            // A linear scan with no early exit, so when a title appears more than once the last
            // entry wins. An unknown title, or a language other than CH or EN, returns an empty
            // string.
            for (int i = 0; i < languageList.Count(); i++)
            {
                if (titleName == languageList[i].titleName)
                {
                    switch (language)
                    {
                        case LANGUAGE.CH:
                            title = languageList[i].titleCH;
                            break;
                        case LANGUAGE.EN:
                            title = languageList[i].titleEN;
                            break;
                    }
                }
            }
            // The result is never null, because every stored text is a string literal and title
            // starts as the empty string.
            return title;
        }

        /// <summary>
        /// 初始化要读取的所有参数
        /// </summary>
        public static void InitReadAllPara()
        {
            // Replaces the manual read list, so entries left by ReadInfo, ReadLockDate or
            // ReadMaster are dropped. An empty ParamList leaves the list empty, and ReadPara then
            // sends nothing.
            ManualReadParaList = new List<Byte[]>();

            if (ParamList.Count > 0)
            {
                foreach (var item in ParamList)
                {
                    // Only the exact ParaType text "Parm" is included; any other text, including
                    // an empty one, is skipped.
                    if (item.ParaType == "Parm")
                    {
                        // Manual reads always pass 0x30 and the ID alone, so the MasterID from the
                        // XML plays no part here. The isAuto polling entries built in
                        // InitReadConstStateList do pass MasterID.
                        ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, Convert.ToInt32(item.ID, 16)));
                    }
                }
            }
        }

        /// <summary>
        /// 读取命令
        /// </summary>
        public static void ReadPara()
        {
            // Resets the read bookkeeping before anything is sent, so every readTime precedes any
            // reply to this request and rows from an earlier read are not reported.
            InitReadParaDataBuffer();
            // The list is split into packets of at most iMaxDataSize entries. For example, 120
            // entries at 50 per packet give Ceiling(2.4) = 3 packets of 50, 50 and 20. An empty
            // list gives zero packets, and nothing is sent.
            for (int i = 0; i < Math.Ceiling((Double)ManualReadParaList.Count() / iMaxDataSize); i++)
            {
                // The pause falls only between packets, never before the first. Three packets
                // therefore block the calling thread for 2 × iReadParaTimeDelay, which is 400 ms
                // with the default.
                if (i > 0)
                {
                    Thread.Sleep(iReadParaTimeDelay);
                }
                // A new list is made for each packet, so GetMultiReadBuffer receives only this
                // packet's entries and none from earlier packets.
                List<Byte[]> paraList = new List<Byte[]>();
                // The number of entries in packet i is Count − iMaxDataSize × i, capped at
                // iMaxDataSize. For the third packet of 120 (i = 2) that is 120 − 100 = 20.
                for (int j = 0; j < Math.Min(iMaxDataSize, ManualReadParaList.Count() - iMaxDataSize * i); j++)
                {
                    // j + iMaxDataSize × i indexes the flat list. For i = 1 and j = 0 it is entry
                    // 50, the first of the second packet, and for i = 1 and j = 49 it is entry 99,
                    // the last.
                    paraList.Add(ManualReadParaList[j + iMaxDataSize * i]);
                }
                // GetMultiReadBuffer packs this packet's read buffers into one payload, and the
                // payload's Length is passed on so GetSendComm frames exactly those bytes.
                Byte[] sendBuff = DataHelper.GetMultiReadBuffer(paraList);
                // ReadPara frames use code 49 and SetPara frames use code 50, with the same
                // address and framing. iCommAddress is narrowed to UInt16 here; 65535 is the
                // largest value that passes unchanged, and larger values wrap.
                String comm = DataHelper.GetSendComm((UInt16)iCommAddress, 49, sendBuff, sendBuff.Length);
                // Each packet is sent as soon as it is built, and nothing here waits for a reply.
                // Replies are judged later against the readTime stamps that InitReadParaDataBuffer
                // set at the start.
                UDPHelper.Send(Encoding.UTF7.GetBytes(comm));
            }
        }

        /// <summary>
        /// 设置命令
        /// </summary>
        public static void SetPara()
        {
            // Same batching and inter-packet pause as ReadPara, sized by iMaxSetDataSize; see the
            // worked example there. Each entry carries an ID plus a four-byte value.
            for (int i = 0; i < Math.Ceiling((Double)ManualSetParaList.Count() / iMaxSetDataSize); i++)
            {
                // SetPara stamps and resets nothing itself. The pause between packets reuses
                // iReadParaTimeDelay, so changing that field slows reads and writes alike. With 60
                // entries, two pauses of 200 ms block the caller for 400 ms.
                if (i > 0)
                {
                    Thread.Sleep(iReadParaTimeDelay);
                }
                List<Byte[]> paraList = new List<Byte[]>();
                // For 60 entries the third packet, i = 2, holds Min(25, 60 − 50) = 10 entries,
                // taken from positions 50 to 59 of ManualSetParaList.
                for (int j = 0; j < Math.Min(iMaxSetDataSize, ManualSetParaList.Count() - iMaxSetDataSize * i); j++)
                {
                    paraList.Add(ManualSetParaList[j + iMaxSetDataSize * i]);
                }
                Byte[] sendBuff = DataHelper.GetMultiWriteBuff(paraList);
                // GetMultiWriteBuff packs the ID-plus-value entries of this packet into one
                // payload.
                String comm = DataHelper.GetSendComm((UInt16)iCommAddress, 50, sendBuff, sendBuff.Length);
                UDPHelper.Send(Encoding.UTF7.GetBytes(comm));
            }
        }

        /// <summary>
        /// 判断设置参数是否全部接收
        /// </summary>
        public static Boolean CheckSetParaResult()
        {
            // The return value is true only when no entry is still "-". Timed-out and failed
            // entries count as received, so true does not mean the write succeeded;
            // bSetParaResultSuccess carries that.
            Boolean isAllReceived = true;
            // Rows already resolved are worked out again on every call from the same stored times.
            // A row therefore keeps its result unless recSetTime or setTime has changed between
            // calls.
            for (int i = 0; i < setParaResultList.Count(); i++)
            {
                SET_PARA_RESULT set_para_result = setParaResultList[i];
                // The indexer throws if controlID is missing. InitSetParaResultList adds only IDs
                // present in CurrentValue, which keeps this lookup valid while entries stay in the
                // dictionary.
                DataMsg datamsg = CurrentValue[set_para_result.controlID];
                // A reply counts for this send only if recSetTime lies strictly between 1 ms
                // before and 1000 ms after setTime. While no reply has arrived, recSetTime is
                // older than setTime, so the difference is negative, neither branch runs, and the
                // result stays "-". A reply exactly 1000 ms after setTime also matches neither
                // branch and stays "-".
                if ((datamsg.recSetTime - datamsg.setTime).TotalMilliseconds > -1 && (datamsg.recSetTime - datamsg.setTime).TotalMilliseconds < 1000)
                {
                    // Only the high nibble of the reply type selects the outcome, and the low
                    // nibble is ignored. For example, 0x00 to 0x0F all mean success, 0x23 masks to
                    // 0x20 and reports ELECTRON_SET_FAIL_CMD_OVERSIZE, and 0x60 or higher falls to
                    // the default branch.
                    switch (datamsg.recSetDataType & 0xf0)
                    {
                        // The cases test the high nibble left in place. 0x10 to 0x50 each pick one
                        // RESULT_TYPE, and its name is stored in the row as text through ToString.
                        case 0x00:
                            set_para_result.result = RESULT_TYPE.ELECTRON_SET_SUCCESS.ToString();
                            break;
                        case 0x10:
                            set_para_result.result = RESULT_TYPE.ELECTRON_SET_FAIL_CMD_OVERTIMES.ToString();
                            // This method only ever clears bSetParaResultSuccess and never sets
                            // it. It must already be true before the first check for a fully
                            // successful write to be reported as one.
                            bSetParaResultSuccess = false;
                            break;
                        case 0x20:
                            set_para_result.result = RESULT_TYPE.ELECTRON_SET_FAIL_CMD_OVERSIZE.ToString();
                            bSetParaResultSuccess = false;
                            break;
                        case 0x30:
                            set_para_result.result = RESULT_TYPE.ELECTRON_SET_FAIL_UNARINABLE.ToString();
                            bSetParaResultSuccess = false;
                            break;
                        case 0x40:
                            set_para_result.result = RESULT_TYPE.ELECTRON_SET_FAIL_OVERLIMIT.ToString();
                            bSetParaResultSuccess = false;
                            break;
                        case 0x50:
                            set_para_result.result = RESULT_TYPE.ELECTRON_SET_FAIL_UNSURPPORT.ToString();
                            bSetParaResultSuccess = false;
                            break;
                        default:
                            // The default reuses the OVERLIMIT name of the 0x40 case. A row
                            // reading ELECTRON_SET_FAIL_OVERLIMIT may therefore come from a reply
                            // type of 0x40 to 0x4F or from 0x60 and above.
                            set_para_result.result = RESULT_TYPE.ELECTRON_SET_FAIL_OVERLIMIT.ToString();
                            bSetParaResultSuccess = false;
                            break;
                    }
                }
                else if ((datamsg.recSetTime - datamsg.setTime).TotalMilliseconds > 1000)
                {
                    // This branch runs only when a reply did arrive, but more than 1000 ms after
                    // setTime. A reply that never came keeps the "-" marker instead.
                    set_para_result.result = "TimeOut";
                    bSetParaResultSuccess = false;
                }
                // Stores the updated result at index i so the loop below sees the new value.
                setParaResultList[i] = set_para_result;
            }

            // Any remaining "-" means at least one ID is still unanswered, and the caller is
            // expected to poll again.
            for (int i = 0; i < setParaResultList.Count(); i++)
            {
                // The comparison is by string value, so any row whose result is exactly "-" makes
                // the method return false.
                if (setParaResultList[i].result == "-")
                {
                    isAllReceived = false;
                    break;
                }
            }

            return isAllReceived;
        }

        /// <summary>
        /// 获取需要发送的命令
        /// </summary>
        /// <param name="isAuto"></param>
        /// <returns></returns>
        public static String GetCmd(Boolean isAuto)
        {
            // Builds a single frame from the whole list, without splitting by iMaxDataSize. When
            // the chosen list is empty, the previous AutoStr or SendStr is returned unchanged,
            // which is null until a first build.
            if (isAuto)
            {
                // GetCmd sends nothing itself; it only builds and returns the frame text, and the
                // caller sends it.
                if (AutoReadConstParaList.Count > 0)
                {
                    Byte[] sendBuff = DataHelper.GetMultiReadBuffer(AutoReadConstParaList);
                    // Code 49 is the same code ReadPara uses. The frame is built with the same two
                    // calls as one ReadPara packet, only without the size cap.
                    AutoStr = DataHelper.GetSendComm((UInt16)iCommAddress, 49, sendBuff, sendBuff.Length);
                }
                return AutoStr;
            }
            else
            {
                if (ManualReadParaList.Count > 0)
                {
                    Byte[] sendBuff = DataHelper.GetMultiReadBuffer(ManualReadParaList);
                    SendStr = DataHelper.GetSendComm((UInt16)iCommAddress, 49, sendBuff, sendBuff.Length);
                }
                return SendStr;
            }
        }

        /// <summary>
        /// This holds only the most recent thread. A second ReadInfo call replaces the reference
        /// while the earlier thread may still be running, and the two then interleave their sends
        /// and flag clears.
        /// </summary>
        public static Thread readInfoThread = null;
        /// <summary>
        /// 读取激光器基本信息
        /// </summary>
        public static void ReadInfo()
        {
            // A new background thread is started on each call. Background threads do not keep the
            // process alive at exit.
            readInfoThread = new Thread(ReadInfoWorkThread);
            readInfoThread.IsBackground = true;
            readInfoThread.Start();
        }
        /// <summary>
        /// Runs once and then ends. When connected, it sends four code-only requests 50 ms apart,
        /// then the single read, and finishes with a 100 ms pause, so it blocks its own thread for
        /// about 4 × 50 + 100 = 300 ms.
        /// </summary>
        private static void ReadInfoWorkThread()
        {
            // When not connected, nothing is sent and no flag is reset, so the flags keep their
            // previous values.
            if (CommonThread.isConnect)
            {
                // Codes 63, 56, 53 and 52 are each paired with the flag reset next to them: laser
                // model, laser date, master SN and system info.
                String comm = DataHelper.GetSendComm((UInt16)iCommAddress, 63, null, 0);
                // Each reply flag is cleared before its request goes out. Clearing it after the
                // send could erase a reply that had already arrived. The 50 ms gaps space the four
                // requests apart.
                bRecReadLaserModel = false;
                UDPHelper.Send(Encoding.UTF7.GetBytes(comm));
                Thread.Sleep(50);
                comm = DataHelper.GetSendComm((UInt16)iCommAddress, 56, null, 0);
                bRecReadLaserDate = false;
                UDPHelper.Send(Encoding.UTF7.GetBytes(comm));
                Thread.Sleep(50);
                comm = DataHelper.GetSendComm((UInt16)iCommAddress, 53, null, 0);
                bRecReadMasterSN = false;
                UDPHelper.Send(Encoding.UTF7.GetBytes(comm));
                Thread.Sleep(50);
                comm = DataHelper.GetSendComm((UInt16)iCommAddress, 52, null, 0);
                bRecReadSystemInfo = false;
                UDPHelper.Send(Encoding.UTF7.GetBytes(comm));
                Thread.Sleep(50);

                // LoadParam returns null when its XML file is missing. This check covers ParamList
                // holding that result.
                if (ParamList != null)
                {
                    // This is set to true before the read is sent, and nothing in this worker sets
                    // it back to false.
                    bReadParaResultSuccess = true;
                    // ManualReadParaList is replaced by a one-entry list. The previous manual read
                    // list is lost, and later ReadPara or GetCmd(false) calls use only this entry
                    // until the list is rebuilt.
                    ManualReadParaList = new List<byte[]>();
                    // Only 0x4000F is read, with 0x30 as the first argument, in the same way as
                    // the entries built by InitReadAllPara.
                    ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x4000F));
                    // GetCmd fills SendStr from the one-entry list, so SendStr is not null when it
                    // is sent below. The result buffer is reset in between so the reply is matched
                    // to this request.
                    GetCmd(false);
                    InitReadParaDataBuffer();
                    UDPHelper.Send(Encoding.ASCII.GetBytes(SendStr));
                }
                // The pause runs even when ParamList is null and no read was sent.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// This holds only the thread from the latest ReadLockDate call. An earlier thread keeps
        /// running until its sends are done.
        /// </summary>
        public static Thread readLockDateThread = null;
        /// <summary>
        /// 读取授权时间
        /// </summary>
        public static void ReadLockDate()
        {
            readLockDateThread = new Thread(ReadLockDateWorkThread);
            readLockDateThread.IsBackground = true;
            readLockDateThread.Start();
        }
        /// <summary>
        /// Runs once and then ends. When connected, it blocks its own thread for about 200 ms: 100
        /// ms after the read, then 50 ms after each of the two code-only requests.
        /// </summary>
        private static void ReadLockDateWorkThread()
        {
            // Sends the same single read of 0x4000F as ReadInfo, then, after 100 ms, requests
            // codes 61 and 67, clearing bRecReadLockDate and bRecReadLaserLockDate just before
            // each send.
            if (CommonThread.isConnect)
            {
                if (ParamList != null)
                {
                    bReadParaResultSuccess = true;
                    ManualReadParaList = new List<byte[]>();
                    // ReadInfo, ReadLockDate and ReadMaster all replace ManualReadParaList, so
                    // whichever worker assigns it last decides what a later ReadPara or
                    // GetCmd(false) uses.
                    ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x4000F));
                    GetCmd(false);
                    InitReadParaDataBuffer();
                    UDPHelper.Send(Encoding.ASCII.GetBytes(SendStr));
                }
                // This pause separates the read from the two code-only requests, and it runs even
                // when ParamList is null.
                Thread.Sleep(100);
                String comm = DataHelper.GetSendComm((UInt16)iCommAddress, 61, null, 0);
                bRecReadLockDate = false;
                UDPHelper.Send(Encoding.UTF7.GetBytes(comm));
                Thread.Sleep(50);

                comm = DataHelper.GetSendComm((UInt16)iCommAddress, 67, null, 0);
                bRecReadLaserLockDate = false;
                UDPHelper.Send(Encoding.UTF7.GetBytes(comm));
                Thread.Sleep(50);
            }
        }


        /// <summary>
        /// As with the other two worker references, only the thread from the latest ReadMaster call
        /// is kept here.
        /// </summary>
        public static Thread readMasterThread = null;
        /// <summary>
        /// 读取主控参数
        /// </summary>
        public static void ReadMaster()
        {
            readMasterThread = new Thread(ReadMasterWorkThread);
            readMasterThread.IsBackground = true;
            readMasterThread.Start();
        }
        /// <summary>
        /// Runs once and then ends. Unlike the other two workers, it sends no code-only requests,
        /// and it waits 200 ms after the read instead of 100 ms.
        /// </summary>
        private static void ReadMasterWorkThread()
        {
            // Reads only 0x70006, and ManualReadParaList is left holding that single entry
            // afterwards.
            if (CommonThread.isConnect)
            {
                if (ParamList != null)
                {
                    bReadParaResultSuccess = true;
                    ManualReadParaList = new List<byte[]>();
                    ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x70006));
                    GetCmd(false);
                    InitReadParaDataBuffer();
                    UDPHelper.Send(Encoding.ASCII.GetBytes(SendStr));
                }
                // The 200 ms pause runs whether or not the read was sent.
                Thread.Sleep(200);

            }
        }

        /// <summary>
        /// 初始化读取参数缓存
        /// </summary>
        public static void InitReadParaDataBuffer()
        {
            // Resets the bookkeeping for each ID in ManualReadParaList: readTime is set to now,
            // both reply types to 0, and recReadTime to default(DateTime). The default is earlier
            // than any real reply, so only an answer received after this call looks fresh. IDs not
            // in CurrentValue get no result row.
            READ_PARA_RESULT read_para_result = new READ_PARA_RESULT();
            // Cleared so the rows match only the current request list.
            readParaResultList.Clear();

            // The bookkeeping follows ManualReadParaList as it is when this method runs. A list
            // replaced afterwards is not reflected until this method runs again.
            for (int i = 0; i < ManualReadParaList.Count(); i++)
            {
                Byte[] buff = ManualReadParaList[i];
                // Every read buffer must hold at least four bytes, or this indexing throws
                // IndexOutOfRangeException. The key is built the same way as for the set list, so
                // 00 07 00 06 gives 0x70006.
                int controlID = buff[0] * 0x1000000 + buff[1] * 0x10000 + buff[2] * 0x100 + buff[3];
                if (CurrentValue.ContainsKey(controlID))
                {
                    DataMsg datamsg = CurrentValue[controlID];
                    // readTime is stamped for every known ID. When ReadPara is the caller, this
                    // happens before any of its packets go out.
                    datamsg.readTime = DateTime.Now;
                    datamsg.recReadDataType = 0;
                    // recSetDataType is reset too, so starting a read also discards the last write
                    // outcome stored for these IDs.
                    datamsg.recSetDataType = 0;
                    datamsg.recReadTime = new DateTime();
                    // The entry is stored back so the dictionary holds the reset times and reply
                    // types, in the same way InitSetParaList stores its stamp.
                    CurrentValue[controlID] = datamsg;

                    read_para_result.controlID = controlID;
                    // result and value both start as "-", so a row with no answer carries the
                    // placeholder in both fields.
                    read_para_result.result = "-";
                    read_para_result.value = "-";
                    readParaResultList.Add(read_para_result);
                }
            }
        }

        /// <summary>
        /// xml文件先建一个节点
        /// </summary>
        /// <param name="rootxml">这个文档相当于一个文本</param>
        /// <param name="name">节点中的内容名字</param>
        /// <param name="value">节点中内容具体值</param>
        /// <param name="head">上一个节点的名字 给那个节点添加</param>
        public static void XMLAttributeAppend(XmlDocument rootxml, String name, String value, XmlElement head)
        {
            // The attribute is created by rootxml, so head must belong to that same document.
            XmlAttribute xmlname = rootxml.CreateAttribute(name);
            xmlname.Value = value;
            // If head already has an attribute with this name, Append removes the old one and adds
            // the new one at the end. Calling this twice with one name therefore leaves a single
            // attribute holding the later value.
            head.Attributes.Append(xmlname);
        }

        /// <summary>
        /// XML读取文件
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="name">节点中的内容名字</param>
        /// <returns>返回值</returns>
        public static String XMLAttributeGetValue(XmlNode node, String name)
        {
            String attributeValue = string.Empty;
            // A missing node, attribute collection or attribute yields an empty string rather than
            // null, so callers see "" for absent attributes.
            if (node != null && node.Attributes != null && node.Attributes[name] != null)
            {
                // Value is the text as written, with no trimming or case change. An isAuto of " 1"
                // or a ParaType of "parm" would therefore fail the exact comparisons made later.
                attributeValue = node.Attributes[name].Value;
            }
            return attributeValue;
        }

        /// <summary>
        /// 从XML文件中读取IO配置变量列表
        /// </summary>
        public static List<Variable_Param> LoadParam(String xmlpath)
        {
            List<Variable_Param> result = null;
            // A missing file shows a message box and returns null, not an empty list, and callers
            // have to handle null.
            if (!File.Exists(xmlpath))
            {
                // MessageBox.Show waits until the box is closed, so the caller stays blocked until
                // then, and that includes the UI thread when it is the caller.
                MessageBox.Show("IO配置变量的XML文件不存在!");
                return result;
            }
            // From here on the method returns a list and never null, even if the file holds no
            // matching elements.
            result = new List<Variable_Param>();

            XmlDocument xmldoc = new XmlDocument();
            // With no resolver set, external resources referenced by the document are not fetched.
            xmldoc.XmlResolver = null;
            // Load throws on malformed XML, and nothing in this method catches it.
            xmldoc.Load(xmlpath);
            // Only direct children named "Variable" of a top-level "Root" element are read. Names
            // are case-sensitive and deeper elements are ignored. ID and MasterID stay as text and
            // are parsed as hexadecimal later, while isAuto and ParaType are compared with "1" and
            // "Parm".
            foreach (XmlNode rootnode in xmldoc.ChildNodes)
            {
                // xmldoc.ChildNodes lists the top-level nodes, including any XML declaration or
                // comments, and only the element named Root is walked.
                if (rootnode.Name == "Root")
                {
                    // Comments and text inside Root appear as nodes named #comment or #text. These
                    // never equal "Variable", so they are skipped.
                    foreach (XmlNode varnode in rootnode.ChildNodes)
                    {
                        if (varnode.Name == "Variable")
                        {
                            // A Variable element with none of the attributes still becomes an
                            // entry, with every field set to the empty string.
                            Variable_Param param = new Variable_Param();
                            param.ChName = XMLAttributeGetValue(varnode, "ChName");
                            param.EnName = XMLAttributeGetValue(varnode, "EnName");
                            // The DataType attribute is stored in the field named Type, not in a
                            // field named DataType.
                            param.Type = XMLAttributeGetValue(varnode, "DataType");
                            param.MasterID = XMLAttributeGetValue(varnode, "MasterID");
                            param.ID = XMLAttributeGetValue(varnode, "ID");
                            param.isAuto = XMLAttributeGetValue(varnode, "isAuto");
                            param.ParaType = XMLAttributeGetValue(varnode, "ParaType");
                            result.Add(param);
                        }
                    }
                }
            }
            // An existing file with no Root element or no Variable elements returns an empty list.
            // The Init methods treat that as nothing to do, because they check Count first.
            return result;
        }

        /// <summary>
        /// 从XML文件中读取IO配置位变量列表
        /// </summary>
        public static List<Variable_BitParam> LoadBitParam(String xmlpath)
        {
            List<Variable_BitParam> result = null;
            if (!File.Exists(xmlpath))
            {
                // The message names the bit-variable file, so the two missing-file boxes can be
                // told apart.
                MessageBox.Show("IO配置位变量的XML文件不存在!");
                return result;
            }
            result = new List<Variable_BitParam>();

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(xmlpath);
            // The same walk as LoadParam, but for "BitVariable" elements. BitIndex is kept as text
            // and parsed as decimal later.
            foreach (XmlNode rootnode in xmldoc.ChildNodes)
            {
                if (rootnode.Name == "Root")
                {
                    foreach (XmlNode varnode in rootnode.ChildNodes)
                    {
                        // Only BitVariable elements are read here and only Variable elements in
                        // LoadParam, so one XML file can hold both kinds and be passed to both
                        // loaders.
                        if (varnode.Name == "BitVariable")
                        {
                            Variable_BitParam bitParam = new Variable_BitParam();
                            bitParam.ChName = XMLAttributeGetValue(varnode, "ChName");
                            bitParam.EnName = XMLAttributeGetValue(varnode, "EnName");
                            bitParam.ID = XMLAttributeGetValue(varnode, "ID");
                            bitParam.MasterID = XMLAttributeGetValue(varnode, "MasterID");
                            // A missing BitIndex gives an empty string, and Convert.ToInt32 in
                            // InitBitParamDictionary throws FormatException on it.
                            bitParam.BitIndex = XMLAttributeGetValue(varnode, "BitIndex");
                            result.Add(bitParam);
                        }
                    }
                }
            }

            // The elements are returned in document order, and InitBitParamDictionary keeps the
            // first of any that share a key.
            return result;
        }

    }
}
