/*
 * Connects the forms to clsMainControl's parameter tables. Reading helpers look up
 * clsMainControl.CurrentValue by the control ID that DataHelper.GetCompleteID builds from an ID
 * and an address. They use the text "-" as the not-read marker, which the numeric and bit getters
 * test in turn. Setting helpers append 8-byte entries, ID then value, to
 * clsMainControl.ManualSetParaList. On rejected input they set clsMainControl.bSetParaCondition to
 * false and never set it back to true. The getters take (id, address), while the Set* helpers take
 * (address, id).
 */
using CymeBex;
using Obvevia_DLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>
    /// 界面显示参数值、开关状态，组织设置参数和短指令
    /// </summary>
    public static class UIHelper
    {
        /// <summary>
        /// 短指令命令码
        /// </summary>
        public static readonly Dictionary<SHORT_MSG_TYPE, Byte> ShortMsgCmd = new Dictionary<SHORT_MSG_TYPE, Byte>
        {
            { SHORT_MSG_TYPE.CHECK_ID, 0x80 },
            { SHORT_MSG_TYPE.LIGHT_ON, 0x81 },
            { SHORT_MSG_TYPE.SET_PARA, 0x82 },
            { SHORT_MSG_TYPE.主控查询IP, 0x83 },
            { SHORT_MSG_TYPE.主控查询子网掩码, 0x84 },
            { SHORT_MSG_TYPE.主控设置IP, 0x85 },
            { SHORT_MSG_TYPE.主控设置子网掩码, 0x86 },
        };

        /// <summary>
        /// 参数的数据类型（参数文件的DataType），未定义的参数为null
        /// </summary>
        private static String GetParaType(int controlID)
        {
            // Searches ParamList from the start on every call. ID and MasterID are hex strings
            // parsed with Convert.ToInt32(…, 16), so a non-hex entry throws FormatException, and
            // MasterID fills the address role. With duplicate IDs the first entry wins. A null
            // ParamList or no match gives null.
            Variable_Param param = clsMainControl.ParamList?.FirstOrDefault(item => DataHelper.GetCompleteID(Convert.ToInt32(item.ID, 16), Convert.ToInt32(item.MasterID, 16)) == controlID);
            return param?.Type;
        }

        public static String GetParaValue(int id, int address)
        {
            return GetParaValue(DataHelper.GetCompleteID(id, address));
        }

        /// <summary>
        /// 参数值；未读到（复位后未应答，或应答类型非0）时为"-"
        /// </summary>
        public static String GetParaValue(int controlID)
        {
            DataMsg datamsg;
            // new DateTime() equals DateTime.MinValue, so an entry whose reply time was never
            // stamped counts as unread.
            if (!clsMainControl.CurrentValue.TryGetValue(controlID, out datamsg) || datamsg.recReadTime == new DateTime() || datamsg.recReadDataType != 0)
            {
                return "-";
            }
            return GetParaValue(datamsg.readByts, controlID);
        }

        /// <summary>
        /// 按参数类型把4字节（高位在前）转为文字
        /// </summary>
        public static String GetParaValue(Byte[] value, int controlID)
        {
            // Only the exact type "FLOAT", with case counting, decodes as float. Every other type,
            // and null for an unknown ID, decodes as int.
            if (GetParaType(controlID) == "FLOAT")
            {
                return DataHelper.GetFloat(value, 0).ToString();
            }
            return DataHelper.GetInt(value, 0).ToString();
        }

        public static int GetNumParaValue(int id, int address)
        {
            int controlID = DataHelper.GetCompleteID(id, address);
            // An unread parameter gives 0, which looks the same as a read 0. The bytes are always
            // decoded as int, so a FLOAT parameter gives its raw bytes read as an int, not its
            // float value.
            if (GetParaValue(controlID) == "-")
            {
                return 0;
            }
            return DataHelper.GetInt(clsMainControl.CurrentValue[controlID].readByts, 0);
        }

        public static String GetParaName(int id, int address)
        {
            return GetParaName(DataHelper.GetCompleteID(id, address));
        }

        public static String GetParaName(int controlID)
        {
            DataMsg datamsg;
            // A missing ID gives an empty name. LANGUAGE.EN picks EnName, and every other language
            // picks ChName.
            if (!clsMainControl.CurrentValue.TryGetValue(controlID, out datamsg))
            {
                return "";
            }
            return clsMainControl.language == LANGUAGE.EN ? datamsg.EnName : datamsg.ChName;
        }

        public static String GetBitParaName(int id, int address, int bit)
        {
            BitDataMsg bitdatamsg;
            // Bit names live in CurrentBitValue under GetBitCompleteID(id, address, bit), apart
            // from the whole-parameter entries. A missing one gives an empty name.
            if (!clsMainControl.CurrentBitValue.TryGetValue(DataHelper.GetBitCompleteID(id, address, bit), out bitdatamsg))
            {
                return "";
            }
            return clsMainControl.language == LANGUAGE.EN ? bitdatamsg.BitEnName : bitdatamsg.BitChName;
        }

        /// <summary>
        /// 位状态：未读到时为bNotReadValue，该位为1时为bSetValue，为0时为!bSetValue
        /// </summary>
        public static bool GetBitState(int id, int address, int bit, bool bNotReadValue, bool bSetValue)
        {
            int controlID = DataHelper.GetCompleteID(id, address);
            if (GetParaValue(controlID) == "-")
            {
                return bNotReadValue;
            }
            // Example: value 0x00080000 with bit 19 gives (value >> 19) & 1 = 1, so the result is
            // bSetValue. Passing bSetValue as false inverts the reading.
            bool bBit = ((DataHelper.GetInt(clsMainControl.CurrentValue[controlID].readByts, 0) >> bit) & 1) == 1;
            return bBit ? bSetValue : !bSetValue;
        }

        /// <summary>
        /// 开关按钮跟随该位；未读到时保持不变
        /// </summary>
        public static void SetMyBtnState(myButton btn, int address, int id, int bit)
        {
            // The button's own state is passed as the not-read value, so it stays unchanged when
            // unread. The assignment still repaints the button. Note the call puts id before
            // address, in GetBitState's order.
            btn.Checked = GetBitState(id, address, bit, btn.Checked, true);
        }

        /// <summary>
        /// 指示灯颜色跟随该位；未读到时为colorClear
        /// </summary>
        public static void SetPicBoxState(PictureBox pb, int address, int id, int bit, Color colorClear, Color colorSet)
        {
            // An unread parameter gives false, so colorClear is shown.
            pb.BackColor = GetBitState(id, address, bit, false, true) ? colorSet : colorClear;
        }

        public static void SetTextBoxPara(TextBox tb, int address, int id)
        {
            double value;
            // Parses with the current culture, so the decimal separator follows system settings.
            // Empty or non-numeric text adds nothing and only marks the batch as failed.
            if (double.TryParse(tb.Text.Trim(), out value))
            {
                SetValuePara(value, address, id);
            }
            else
            {
                clsMainControl.bSetParaCondition = false;
            }
        }

        /// <summary>
        /// 下拉框的选中序号即为参数值
        /// </summary>
        public static void SetComBoxPara(ComboBox cb, int address, int id)
        {
            // An index of -1 means nothing is selected.
            if (cb.SelectedIndex < 0)
            {
                clsMainControl.bSetParaCondition = false;
            }
            else
            {
                // Item 2 sends the value 2, which goes out as 2.0 for a FLOAT parameter.
                SetValuePara(cb.SelectedIndex, address, id);
            }
        }

        /// <summary>
        /// 按参数类型编码，加入设置列表（4字节地址+4字节值）
        /// </summary>
        public static void SetValuePara(double value, int address, int id)
        {
            int controlID = DataHelper.GetCompleteID(id, address);
            String type = GetParaType(controlID);
            Byte[] valueByts;
            // FLOAT accepts any double, narrowed to float. Any other known type needs a whole
            // number within int range: 3 is sent, while 12.5 (12.5 % 1 = 0.5) or 3e10 is refused.
            // An unknown ID, with a null type, is always refused.
            if (type == "FLOAT")
            {
                valueByts = DataHelper.GetBytes((float)value);
            }
            else if (type != null && value % 1 == 0 && value >= int.MinValue && value <= int.MaxValue)
            {
                valueByts = DataHelper.GetBytes((int)value);
            }
            else
            {
                clsMainControl.bSetParaCondition = false;
                return;
            }
            // There is no duplicate check, so setting the same parameter twice adds two entries.
            // SetBitPara edits only the first one it finds.
            clsMainControl.ManualSetParaList.Add(DataHelper.GetBytes(controlID).Concat(valueByts).ToArray());
        }

        /// <summary>
        /// 设置一个位，其余位不变：在设置列表中已有该参数时修改该项，否则从读到的值开始
        /// </summary>
        public static void SetBitPara(bool bSet, int address, int id, int bit)
        {
            int controlID = DataHelper.GetCompleteID(id, address);
            // Finds an entry already queued for this ID by its first 4 bytes, so several bits of
            // one parameter collect into a single entry.
            Byte[] buff = clsMainControl.ManualSetParaList.FirstOrDefault(item => DataHelper.GetInt(item, 0) == controlID);
            if (buff == null)
            {
                // Without a read value the other bits are unknown, so nothing is queued and the
                // batch is marked failed.
                if (GetParaValue(controlID) == "-")
                {
                    clsMainControl.bSetParaCondition = false;
                    return;
                }
                // Concat and ToArray build a new array, so later bit edits do not touch the value
                // held in CurrentValue.
                buff = DataHelper.GetBytes(controlID).Concat(clsMainControl.CurrentValue[controlID].readByts).ToArray();
                clsMainControl.ManualSetParaList.Add(buff);
            }
            int value = DataHelper.GetInt(buff, 4);
            // Example: 0x0F with bit 1 cleared gives 0x0D, and 0x0F with bit 4 set gives 0x1F.
            value = bSet ? value | (1 << bit) : value & ~(1 << bit);
            // Writes into the same array the list holds, so the entry does not need to be added
            // again.
            Array.Copy(DataHelper.GetBytes(value), 0, buff, 4, 4);
        }

        /// <summary>
        /// 判断读取参数是否全部有结果
        /// </summary>
        public static Boolean CheckReadParaResult()
        {
            // Entries whose result is no longer "-" are settled and skipped. A pending entry
            // settles when a reply time is at or after the request time. It becomes Success with
            // its value, or Fail with the reply code in hex, so code 5 gives "Fail(0x05)". With no
            // reply, more than iReadParaTimeOut ms since the request gives TimeOut. Otherwise the
            // entry stays pending and the method returns false. bReadParaResultSuccess is only
            // cleared here, never set. An ID missing from CurrentValue throws
            // KeyNotFoundException.
            Boolean isAllReceived = true;
            for (int i = 0; i < clsMainControl.readParaResultList.Count(); i++)
            {
                READ_PARA_RESULT read_para_result = clsMainControl.readParaResultList[i];
                if (read_para_result.result != "-")
                {
                    continue;
                }
                DataMsg datamsg = clsMainControl.CurrentValue[read_para_result.controlID];
                if (datamsg.recReadTime >= datamsg.readTime)
                {
                    if (datamsg.recReadDataType == 0)
                    {
                        read_para_result.result = "Success";
                        read_para_result.value = GetParaValue(read_para_result.controlID);
                    }
                    else
                    {
                        read_para_result.result = "Fail(0x" + datamsg.recReadDataType.ToString("X2") + ")";
                        clsMainControl.bReadParaResultSuccess = false;
                    }
                }
                else if ((DateTime.Now - datamsg.readTime).TotalMilliseconds > clsMainControl.iReadParaTimeOut)
                {
                    read_para_result.result = "TimeOut";
                    clsMainControl.bReadParaResultSuccess = false;
                }
                else
                {
                    isAllReceived = false;
                }
                // The entry is written back so the update holds even if READ_PARA_RESULT is a
                // value type.
                clsMainControl.readParaResultList[i] = read_para_result;
            }
            return isAllReceived;
        }

        /// <summary>
        /// 短指令帧，携带clsMainControl.SendShortMsgPara中该指令的参数
        /// </summary>
        public static Byte[] GetShortMsgByts(SHORT_MSG_TYPE type)
        {
            // Payload by type: SET_PARA carries current, rate and duty cycle, in that order.
            // Setting the IP or mask carries the address bytes from IPAddress.Parse, 4 for IPv4,
            // and bad text throws FormatException. Every other type sends an empty payload. A type
            // missing from ShortMsgCmd throws KeyNotFoundException. The frame text is sent as
            // ASCII bytes.
            ShortMsgPara para = clsMainControl.SendShortMsgPara;
            Byte[] data = new Byte[0];
            switch (type)
            {
                case SHORT_MSG_TYPE.SET_PARA:
                    data = DataHelper.GetBytes(para.fCurrent).Concat(DataHelper.GetBytes(para.iRate)).Concat(DataHelper.GetBytes(para.fDutyCycle)).ToArray();
                    break;
                case SHORT_MSG_TYPE.主控设置IP:
                    data = IPAddress.Parse(para.sIP).GetAddressBytes();
                    break;
                case SHORT_MSG_TYPE.主控设置子网掩码:
                    data = IPAddress.Parse(para.sMask).GetAddressBytes();
                    break;
            }
            return Encoding.ASCII.GetBytes(DataHelper.GetSendComm((UInt16)clsMainControl.iCommAddress, ShortMsgCmd[type], data, data.Length));
        }

        /// <summary>
        /// 等待短指令应答（约1秒）；超时或错误时提示，iShowSuccess为1时成功也提示
        /// </summary>
        public static bool CheckShortMsgResult(int iShowSuccess)
        {
            // Checks 100 times at 10 ms, about 1 s, blocking the calling thread. It only reads
            // ShortMsgRecResult, so the caller must clear it before sending; a success left from
            // an earlier command returns at once.
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.ShortMsgRecResult == SHORT_MSG_REC_RESULT.SHORT_MSG_SUCCESS)
                {
                    if (iShowSuccess == 1)
                    {
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Main_Msg_SetSuccess));
                    }
                    return true;
                }
                if (clsMainControl.ShortMsgRecResult == SHORT_MSG_REC_RESULT.SHORT_MSG_ERROR)
                {
                    // The error text is followed by clsMainControl.sShortMsgErrCmd.
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Main_Msg_ParaInvalid) + " " + clsMainControl.sShortMsgErrCmd);
                    return false;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Main_Msg_CommTimeout));
            return false;
        }
    }
}
