/*
 * Plain data holders and enums shared by the forms. DataMsg keeps, per parameter, the bytes last
 * sent and last read back with the time of each request and reply. The other structs and classes
 * carry bit names, set-parameter results and before/after values, IO configuration entries and
 * short-message settings. The enums list modes, languages, result codes, short-message kinds and
 * reply states.
 */
using System;

namespace GalmeBex
{
    /// <summary>
    /// 参数数据：一个参数最近一次下发与读取的字节和时间
    /// </summary>
    public struct DataMsg
    {
        /// <summary>
        /// setTime and recSetTime bracket one write, and readTime and recReadTime bracket one read.
        /// </summary>
        public DateTime setTime;                 //下发时间
        public DateTime readTime;                //读取时间
        public DateTime recSetTime;              //接收下发应答时间
        public DateTime recReadTime;             //接收读取应答时间
        /// <summary>
        /// Because DataMsg is a struct holding array references, copying it copies the references.
        /// A copy and the original share the same setByts and readByts buffers.
        /// </summary>
        public Byte[] setByts;                   //下发数据
        public Byte[] readByts;                  //读取数据
        public Byte recReadDataType;             //读取应答类型（0=成功）
        public Byte recSetDataType;              //下发应答结果
        public bool bReadFromFile;               //数据来自文件
        /// <summary>
        /// ChName and EnName pair with the CH and EN values of LANGUAGE.
        /// </summary>
        public String ChName;
        public String EnName;
    }

    /// <summary>
    /// 位参数名称
    /// </summary>
    public struct BitDataMsg
    {
        public String index;
        public String BitChName;
        public String BitEnName;
    }

    /// <summary>
    /// 设置参数结果
    /// </summary>
    public struct SET_PARA_RESULT
    {
        public int controlID;
        public String result;
    }

    /// <summary>
    /// 设置参数明细
    /// </summary>
    public struct SET_PARA_DETAIL
    {
        public int controlID;
        public String oldValue;
        public String newValue;
    }

    /// <summary>
    /// IO配置变量
    /// </summary>
    public class Variable_Param
    {
        /// <summary>
        /// Every field is held as text, including ID and isAuto, so callers must parse numeric or
        /// flag values.
        /// </summary>
        public String ChName;
        public String EnName;
        public String Type;
        public String MasterID;
        public String ID;
        public String isAuto;
        public String ParaType;
    }

    /// <summary>
    /// IO配置位变量
    /// </summary>
    public class Variable_BitParam
    {
        public String ChName;
        public String EnName;
        public String ID;
        public String MasterID;
        public String BitIndex;
    }

    /// <summary>
    /// 短指令参数
    /// </summary>
    public class ShortMsgPara
    {
        /// <summary>
        /// These start as empty strings rather than null.
        /// </summary>
        public String sIP = "";                  //IP地址
        public String sMask = "";                //子网掩码
        public float fCurrent;                   //出光功率百分比
        public int iRate;                        //出光频率
        public float fDutyCycle;                 //占空比
    }

    public class SendMsg
    {
    }

    public class PROGRAM_INFO
    {
    }

    public class FAULT_INFO
    {
    }

    public enum MODE
    {
        /// <summary>
        /// MODE_MONITOR is value 0, so an unassigned MODE reads as monitor mode. In the same way,
        /// CH is the default for LANGUAGE.
        /// </summary>
        MODE_MONITOR,
        FACTORY,
        ADMIN,
    }

    public enum LANGUAGE
    {
        CH,
        EN,
    }

    public enum RESULT_TYPE
    {
        /// <summary>
        /// Success is 0, and the five failure codes take 1 to 5 in declaration order.
        /// </summary>
        ELECTRON_SET_SUCCESS,
        ELECTRON_SET_FAIL_CMD_OVERTIMES,
        ELECTRON_SET_FAIL_CMD_OVERSIZE,
        ELECTRON_SET_FAIL_UNARINABLE,
        ELECTRON_SET_FAIL_OVERLIMIT,
        ELECTRON_SET_FAIL_UNSURPPORT,
    }

    /// <summary>
    /// 电源模块参数（ACDC、DCDC分组按名称前缀选取）
    /// </summary>
    public enum POWER_ID
    {
    }

    public enum SHORT_MSG_TYPE
    {
        SHORT_MSG_CLEAR,
        CHECK_ID,
        LIGHT_ON,
        SET_PARA,
        主控查询IP,
        主控查询子网掩码,
        主控设置IP,
        主控设置子网掩码,
    }

    public enum SHORT_MSG_REC_RESULT
    {
        /// <summary>
        /// SHORT_MSG_TIMEOUT is value 0, so an unset result reads as a timeout.
        /// </summary>
        SHORT_MSG_TIMEOUT,
        MSG_NOT_REC,
        SHORT_MSG_SUCCESS,
        SHORT_MSG_ERROR,
    }

    /// <summary>
    /// 配置文件
    /// </summary>
    public class clsIniFile
    {
        public clsIniFile(String iniPath)
        {
        }
    }
}
