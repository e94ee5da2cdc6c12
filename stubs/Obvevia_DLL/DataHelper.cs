// Replacement for DataHelper of the laser maker's comm library Obvevia_DLL (not served): parameter
// keys, read and write entries, and the frame that carries them, for the program and the stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Obvevia_DLL
{
    /// <summary>
    /// Frame: AA 55, address (2 bytes), command (1), data length (2), data, checksum (1: the low 8 bits
    /// of the sum of address to data), all big-endian and sent as upper-case hex text.
    /// Read request data: one 4-byte key per entry. Write request data: key and 4-byte value per entry.
    /// Read reply data: key, reply type (0 = success) and 4-byte value per entry. Write reply data: key
    /// and result per entry (0x00 success, 0x10 to 0x50 the failures in the high nibble).
    /// </summary>
    public static class DataHelper
    {
        public const int ReadReplyEntryLength = 9;
        public const int WriteReplyEntryLength = 5;

        /// <summary>
        /// The key of a parameter: its id, with the board address XORed with the master board's 0x30 in
        /// the top byte, so keys of the master board are the ids themselves.
        /// </summary>
        public static int GetCompleteID(int id, int masterId)
        {
            return ((masterId ^ 0x30) << 24) | id;
        }

        /// <summary>
        /// The key of one bit of a parameter: the parameter's key with the bit index in the low byte.
        /// </summary>
        public static long GetBitCompleteID(int id, int masterId, int bitIndex)
        {
            return ((long)GetCompleteID(id, masterId) << 8) | (long)bitIndex;
        }

        public static byte[] GetSingleReadBuffer(int masterId, int id)
        {
            return GetBytes(GetCompleteID(id, masterId));
        }

        public static byte[] GetMultiReadBuffer(List<byte[]> paraList)
        {
            return paraList.SelectMany(b => b).ToArray();
        }

        public static byte[] GetMultiWriteBuff(List<byte[]> paraList)
        {
            return paraList.SelectMany(b => b).ToArray();
        }

        public static byte[] GetReadReplyEntry(int key, byte dataType, byte[] value)
        {
            return GetBytes(key).Concat(new byte[] { dataType }).Concat(value).ToArray();
        }

        public static byte[] GetWriteReplyEntry(int key, byte result)
        {
            return GetBytes(key).Concat(new byte[] { result }).ToArray();
        }

        /// <summary>
        /// Four bytes, most significant first.
        /// </summary>
        public static byte[] GetBytes(int value)
        {
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// A float's four bytes, most significant first.
        /// </summary>
        public static byte[] GetBytes(float value)
        {
            return GetBytes(BitConverter.ToInt32(BitConverter.GetBytes(value), 0));
        }

        public static float GetFloat(byte[] buff, int offset)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(GetInt(buff, offset)), 0);
        }

        /// <summary>
        /// The big-endian int at offset, such as the key at the head of an entry.
        /// </summary>
        public static int GetInt(byte[] buff, int offset)
        {
            return (buff[offset] << 24) | (buff[offset + 1] << 16) | (buff[offset + 2] << 8) | buff[offset + 3];
        }

        public static string GetSendComm(UInt16 address, Byte cmd, Byte[] data, int length)
        {
            byte[] frame = new byte[8 + length];
            frame[0] = 0xAA;
            frame[1] = 0x55;
            frame[2] = (byte)(address >> 8);
            frame[3] = (byte)address;
            frame[4] = cmd;
            frame[5] = (byte)(length >> 8);
            frame[6] = (byte)length;
            if (length > 0)
            {
                Array.Copy(data, 0, frame, 7, length);
            }
            frame[7 + length] = GetCheckSum(frame, 7 + length);
            return BitConverter.ToString(frame).Replace("-", "");
        }

        /// <summary>
        /// Decodes a received frame; false when it is not hex text, its header, length or checksum
        /// is wrong.
        /// </summary>
        public static bool GetRecvComm(byte[] recv, out UInt16 address, out Byte cmd, out Byte[] data)
        {
            address = 0;
            cmd = 0;
            data = null;
            string text = Encoding.ASCII.GetString(recv);
            if (text.Length % 2 != 0 || text.Length < 16 || !text.All(Uri.IsHexDigit))
            {
                return false;
            }
            byte[] frame = new byte[text.Length / 2];
            for (int i = 0; i < frame.Length; i++)
            {
                frame[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            }
            int length = (frame[5] << 8) | frame[6];
            if (frame[0] != 0xAA || frame[1] != 0x55 || frame.Length != 8 + length || frame[7 + length] != GetCheckSum(frame, 7 + length))
            {
                return false;
            }
            address = (UInt16)((frame[2] << 8) | frame[3]);
            cmd = frame[4];
            data = new byte[length];
            Array.Copy(frame, 7, data, 0, length);
            return true;
        }

        private static byte GetCheckSum(byte[] frame, int end)
        {
            byte sum = 0;
            for (int i = 2; i < end; i++)
            {
                sum += frame[i];
            }
            return sum;
        }
    }
}
