/*
 * Checks the shared rules the jobs depend on: building and parsing serial frames, merging bit
 * writes into one pending word, turning reply timestamps and codes into read and set outcomes, and
 * loading the parameter file. The tests use the live static state on clsMainControl and clear the
 * lists they fill. They rely on Wait and Dir from App. The first bit test also waits for a real
 * read of key 0x70006 from device 48.
 */
using Obvevia_DLL;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using static GalmeBex.Tests.App;

namespace GalmeBex.Tests
{
    /// <summary>
    /// The rules the jobs rest on: the frames, the bit sets, the read and set outcomes and the parameter file.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void FramesCarryKeysAndRejectDamage()
        {
            // The read buffer is the key as four big-endian bytes; the 0x30 argument does not
            // appear in it.
            Assert.Equal(new byte[] { 0x00, 0x06, 0x00, 0x1B }, DataHelper.GetSingleReadBuffer(0x30, 0x6001B));
            Assert.Equal(0x4000F, DataHelper.GetCompleteID(0x4000F, 0x30));
            byte[] data = { 1, 2, 3, 0xFF };
            // The frame is AA55, then the address FFFF, the command 50 as 32, the length 0004, the
            // four data bytes, and a final check byte.
            string comm = DataHelper.GetSendComm(0xFFFF, 50, data, data.Length);
            Assert.Equal("AA55FFFF320004010203FF39", comm);
            // The frame text is plain ASCII hex, so the UTF-7 and ASCII encodings give the same
            // bytes.
            Assert.Equal(Encoding.ASCII.GetBytes(comm), Encoding.UTF7.GetBytes(comm));
            ushort address;
            byte cmd;
            byte[] received;
            Assert.True(DataHelper.GetRecvComm(Encoding.ASCII.GetBytes(comm), out address, out cmd, out received));
            Assert.Equal(0xFFFF, address);
            Assert.Equal(50, cmd);
            Assert.Equal(data, received);
            // A frame with no data parses as an empty array rather than null.
            Assert.True(DataHelper.GetRecvComm(Encoding.ASCII.GetBytes(DataHelper.GetSendComm(1, 63, null, 0)), out address, out cmd, out received));
            Assert.Empty(received);
            // Changing only the final check byte from 39 to 36 makes the parse fail.
            Assert.False(DataHelper.GetRecvComm(Encoding.ASCII.GetBytes(comm.Substring(0, 22) + "36"), out address, out cmd, out received));
            // Without the leading AA the frame is rejected.
            Assert.False(DataHelper.GetRecvComm(Encoding.ASCII.GetBytes(comm.Substring(2)), out address, out cmd, out received));
        }

        [Fact]
        public void SetBitParaKeepsTheOtherBits()
        {
            // Waits until a real value has been read, so the word below comes from the device.
            Wait(() => UIHelper.GetParaValue(0x70006, 48) != "-");
            clsMainControl.ManualSetParaList.Clear();
            clsMainControl.bSetParaCondition = true;
            int word = DataHelper.GetInt(clsMainControl.CurrentValue[0x70006].readByts, 0);
            // Both bit changes land in one pending entry. For example, a word of 0x10 becomes 0x18
            // after setting bit 3, and clearing bit 0 leaves it at 0x18.
            UIHelper.SetBitPara(true, 48, 0x70006, 3);
            UIHelper.SetBitPara(false, 48, 0x70006, 0);
            Assert.True(clsMainControl.bSetParaCondition);
            Assert.Single(clsMainControl.ManualSetParaList);
            // The merged word is stored at byte offset 4 of the pending entry.
            Assert.Equal((word | 8) & ~1, DataHelper.GetInt(clsMainControl.ManualSetParaList[0], 4));

            clsMainControl.CurrentValue[0x7FFFF0] = new DataMsg { readByts = new byte[4] };
            // For this key, which only the test put into CurrentValue, SetBitPara clears
            // bSetParaCondition.
            UIHelper.SetBitPara(true, 48, 0x7FFFF0, 1);
            Assert.False(clsMainControl.bSetParaCondition);
            clsMainControl.ManualSetParaList.Clear();
        }

        [Fact]
        public void ReadAndSetResultsFollowTheReplies()
        {
            DateTime now = DateTime.Now;
            // Read and set fields get the same times and type, so one entry serves both checks.
            Func<DateTime, DateTime, byte, DataMsg> msg = (sent, answered, type) => new DataMsg { readByts = new byte[4], readTime = sent, recReadTime = answered, recReadDataType = type, setTime = sent, recSetTime = answered, recSetDataType = type };
            clsMainControl.CurrentValue[0x7FFFF1] = msg(now, now.AddMilliseconds(10), 0x00);
            clsMainControl.CurrentValue[0x7FFFF2] = msg(now, now.AddMilliseconds(10), 0x23);
            // The reply came 1.5 s after sending, and this gives TimeOut.
            clsMainControl.CurrentValue[0x7FFFF3] = msg(now.AddSeconds(-2), now.AddMilliseconds(-500), 0x00);
            // A default reply time means no answer yet, so the result stays "-".
            clsMainControl.CurrentValue[0x7FFFF4] = msg(now, new DateTime(), 0x00);
            int[] keys = { 0x7FFFF1, 0x7FFFF2, 0x7FFFF3, 0x7FFFF4 };

            clsMainControl.bSetParaResultSuccess = true;
            clsMainControl.setParaResultList = keys.Select(k => new SET_PARA_RESULT { controlID = k, result = "-" }).ToList();
            // Returns false while an entry is still pending.
            Assert.False(clsMainControl.CheckSetParaResult());
            Assert.Equal(new[] { "ELECTRON_SET_SUCCESS", "ELECTRON_SET_FAIL_CMD_OVERSIZE", "TimeOut", "-" }, clsMainControl.setParaResultList.Select(r => r.result));
            Assert.False(clsMainControl.bSetParaResultSuccess);
            clsMainControl.setParaResultList.Clear();

            clsMainControl.bReadParaResultSuccess = true;
            clsMainControl.readParaResultList = keys.Select(k => new CymeBex.READ_PARA_RESULT { controlID = k, result = "-", value = "-" }).ToList();
            // For reads, an entry sent 2 s ago with no answer times out, while one sent just now
            // stays pending.
            clsMainControl.CurrentValue[0x7FFFF3] = msg(now.AddSeconds(-2), new DateTime(), 0x00);
            clsMainControl.CurrentValue[0x7FFFF4] = msg(DateTime.Now, new DateTime(), 0x00);
            Assert.False(UIHelper.CheckReadParaResult());
            Assert.Equal(new[] { "Success", "Fail(0x23)", "TimeOut", "-" }, clsMainControl.readParaResultList.Select(r => r.result));
            // A successful read fills the value from the four zero bytes.
            Assert.Equal("0", clsMainControl.readParaResultList[0].value);
            Assert.Equal("-", UIHelper.GetParaValue(0x7FFFF2));
            Assert.False(clsMainControl.bReadParaResultSuccess);
            clsMainControl.readParaResultList.Clear();
        }

        [Fact]
        public void ParameterFileLoadsRootVariablesOnly()
        {
            string path = Path.Combine(Dir, "rule-param.xml");
            File.WriteAllText(path, "<?xml version=\"1.0\"?><Root><Variable ChName=\"温度\" EnName=\"Temp\" DataType=\"FLOAT\" MasterID=\"30\" ID=\"60090\" isAuto=\"1\" ParaType=\"Parm\"><Variable ID=\"1\"/></Variable>"
                + "<BitVariable ChName=\"就绪\" EnName=\"Ready\" ID=\"70081\" MasterID=\"30\" BitIndex=\"19\"/><Variable ID=\"2\"/></Root>");
            List<Variable_Param> param = clsMainControl.LoadParam(path);
            // Only Variable elements directly under Root load; the nested ID 1 is skipped.
            Assert.Equal(new[] { "60090", "2" }, param.Select(p => p.ID));
            Assert.Equal(new[] { "温度", "Temp", "FLOAT", "30", "1", "Parm" }, new[] { param[0].ChName, param[0].EnName, param[0].Type, param[0].MasterID, param[0].isAuto, param[0].ParaType });
            // A missing attribute loads as an empty string.
            Assert.Equal("", param[1].isAuto);
            Variable_BitParam bit = clsMainControl.LoadBitParam(path).Single();
            Assert.Equal(new[] { "就绪", "Ready", "70081", "30", "19" }, new[] { bit.ChName, bit.EnName, bit.ID, bit.MasterID, bit.BitIndex });
        }
    }
}
