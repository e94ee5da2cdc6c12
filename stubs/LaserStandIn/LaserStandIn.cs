// Stand-in for the fiber laser's master control board, answering the program's frames on UDP.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Obvevia_DLL;

namespace LaserStandIn
{
    public static class Program
    {
        private const int CmdReadClock = 0x38;
        private const int CmdSetClock = 0x39;
        private const int CmdSystemInfo = 0x34;
        private const int CmdMasterSn = 0x35;
        private const int CmdSetPassword = 0x37;
        private const int CmdReadLockDate = 0x3D;
        private const int CmdReadModel = 0x3F;
        private const int CmdSetModel = 0x40;
        private const int CmdSetLockDate = 0x42;
        private const int CmdReadLaserLockDate = 0x43;
        private const int CmdRead = 49;
        private const int CmdWrite = 50;
        private const int CmdSetUseTimes = 0x69;
        private const int CmdClearUseTimes = 0x70;
        private const int CmdClearFiberBreak = 0x76;
        private const int CmdCheckId = 0x80;
        private const int CmdLightOn = 0x81;
        private const int CmdSetPara = 0x82;
        private const int CmdQueryIp = 0x83;
        private const int CmdQueryMask = 0x84;
        private const int CmdSetIp = 0x85;
        private const int CmdSetMask = 0x86;

        private const int KeyAlarm = 0x70080;
        private const int KeyState = 0x70081;
        private const int KeyPowerOn = 0x4009C;
        private const int KeyEmission = 0x4009D;
        private const int KeyPowerOnTotal = 0x4009E;
        private const int KeyEmissionTotal = 0x4009F;
        private const int KeyActualPower = 0x60017;
        private const int KeyPowerCorrection = 256;
        private const float RatedPower = 6000f;
        private const int MaxWriteEntries = 25;
        private const byte WriteOversize = 0x20;

        private static readonly object stateLock = new object();
        private static readonly Dictionary<int, byte[]> parameters = new Dictionary<int, byte[]>();
        private static string model = "FL-6000";
        private static TimeSpan clockOffset = TimeSpan.Zero;
        private static byte[] lockDate = new byte[3];
        private static bool lockDateSet;
        private static byte[] password = new byte[8];
        private static bool fiberBreak = true;
        private static bool emitting;
        private static float outputPercent;
        private static int frequency;
        private static float dutyCycle;
        private static byte[] ip = { 192, 168, 1, 100 };
        private static byte[] mask = { 255, 255, 255, 0 };

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 6001;
            SetStartValues();
            using (Timer timer = new Timer(Tick, null, 1000, 1000))
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port)))
            {
                Console.WriteLine("Laser stand-in listening on 127.0.0.1:" + port);
                while (true)
                {
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    byte[] request;
                    try
                    {
                        request = udp.Receive(ref sender);
                    }
                    catch (SocketException)
                    {
                        continue;
                    }
                    UInt16 address;
                    byte cmd;
                    byte[] data;
                    if (!DataHelper.GetRecvComm(request, out address, out cmd, out data))
                    {
                        continue;
                    }
                    byte[] reply;
                    lock (stateLock)
                    {
                        reply = Answer(cmd, data);
                    }
                    if (reply != null)
                    {
                        byte[] frame = Encoding.ASCII.GetBytes(DataHelper.GetSendComm(address, cmd, reply, reply.Length));
                        udp.Send(frame, frame.Length, sender);
                    }
                }
            }
        }

        private static void SetStartValues()
        {
            SetFloat(0x60090, 24.8f);
            SetFloat(0x60091, 25.3f);
            SetFloat(0x60092, 25.1f);
            SetFloat(0x60093, 26.0f);
            SetFloat(0x600A0, 24.6f);
            SetFloat(0x60020, 0.12f);
            SetFloat(0x60021, 0.11f);
            SetFloat(0x60022, 0.13f);
            SetFloat(0x60023, 0.12f);
            SetFloat(0x60030, 0.05f);
            SetFloat(0x6001A, 1.25f);
            SetFloat(0x6001B, 0.80f);
            SetFloat(0x60015, 0.0f);
            SetFloat(0x600A5, 1.52f);
            int status = 0;
            foreach (int bit in new[] { 0, 1, 2, 4, 7, 15, 18, 19, 20, 21, 22, 23 })
            {
                status |= 1 << bit;
            }
            SetInt(0x70006, status);
            SetInt(KeyPowerOn, 3723);
            SetInt(KeyEmission, 125);
            SetInt(KeyPowerOnTotal, 183723);
            SetInt(KeyEmissionTotal, 5125);
            SetInt(0x4000F, 211100123);
        }

        private static byte[] Answer(byte cmd, byte[] data)
        {
            switch (cmd)
            {
                case CmdRead:
                    UpdateKeptValues();
                    List<byte> read = new List<byte>();
                    for (int i = 0; i + 4 <= data.Length; i += 4)
                    {
                        int key = DataHelper.GetInt(data, i);
                        read.AddRange(DataHelper.GetReadReplyEntry(key, 0, Get(key)));
                    }
                    return read.ToArray();
                case CmdWrite:
                    // A write of more entries than the board takes is refused entry by entry.
                    bool oversize = data.Length / 8 > MaxWriteEntries;
                    List<byte> written = new List<byte>();
                    for (int i = 0; i + 8 <= data.Length; i += 8)
                    {
                        int key = DataHelper.GetInt(data, i);
                        if (!oversize)
                        {
                            parameters[key] = data.Skip(i + 4).Take(4).ToArray();
                        }
                        written.AddRange(DataHelper.GetWriteReplyEntry(key, oversize ? WriteOversize : (byte)0x00));
                    }
                    return written.ToArray();
                case CmdReadModel:
                    return Encoding.ASCII.GetBytes(model);
                case CmdSetModel:
                    model = Encoding.UTF8.GetString(data).TrimEnd('\0');
                    return new byte[0];
                case CmdSetClock:
                    if (data.Length >= 6)
                    {
                        try
                        {
                            DateTime clock = new DateTime(2000 + data[0], data[1], data[2], data[3], data[4], data[5]);
                            clockOffset = clock - DateTime.Now;
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }
                    }
                    return new byte[0];
                case CmdReadClock:
                    DateTime now = Clock();
                    return new[] { (byte)(now.Year - 2000), (byte)now.Month, (byte)now.Day, (byte)now.Hour, (byte)now.Minute, (byte)now.Second };
                case CmdClearUseTimes:
                    SetInt(KeyPowerOn, 0);
                    SetInt(KeyEmission, 0);
                    return new byte[0];
                case CmdSetUseTimes:
                    if (data.Length >= 8)
                    {
                        SetInt(KeyPowerOn, DataHelper.GetInt(data, 0));
                        SetInt(KeyEmission, DataHelper.GetInt(data, 4));
                    }
                    return new byte[0];
                case CmdSetLockDate:
                    if (data.Length >= 3)
                    {
                        lockDate = data.Take(3).ToArray();
                        lockDateSet = true;
                    }
                    return new byte[0];
                case CmdReadLockDate:
                case CmdReadLaserLockDate:
                    return lockDate.ToArray();
                case CmdSetPassword:
                    password = data.Take(8).ToArray();
                    return new byte[0];
                case CmdClearFiberBreak:
                    fiberBreak = false;
                    return new byte[0];
                case CmdMasterSn:
                    return Encoding.ASCII.GetBytes("MC20261214001");
                case CmdSystemInfo:
                    return Encoding.ASCII.GetBytes("3.18 master control stand-in");
                case CmdCheckId:
                    emitting = false;
                    return new byte[] { 0 };
                case CmdLightOn:
                    emitting = true;
                    return new byte[] { 0 };
                case CmdSetPara:
                    if (data.Length != 12)
                    {
                        return new byte[] { 1 };
                    }
                    float percent = DataHelper.GetFloat(data, 0);
                    if (!(percent >= 0f && percent <= 100f))
                    {
                        return new byte[] { 1 };
                    }
                    outputPercent = percent;
                    frequency = DataHelper.GetInt(data, 4);
                    dutyCycle = DataHelper.GetFloat(data, 8);
                    return new byte[] { 0 };
                case CmdQueryIp:
                    return new byte[] { 0 }.Concat(ip).ToArray();
                case CmdQueryMask:
                    return new byte[] { 0 }.Concat(mask).ToArray();
                case CmdSetIp:
                    return SetAddress(data, ref ip);
                case CmdSetMask:
                    return SetAddress(data, ref mask);
                default:
                    return null;
            }
        }

        private static byte[] SetAddress(byte[] data, ref byte[] target)
        {
            if (data.Length != 4)
            {
                return new byte[] { 1 };
            }
            target = data.ToArray();
            return new byte[] { 0 };
        }

        /// <summary>
        /// The status bits and the output power the stand-in keeps itself, set from its own state.
        /// </summary>
        private static void UpdateKeptValues()
        {
            SetInt(KeyState, DataHelper.GetInt(Get(KeyState), 0) | (1 << 19));
            int alarm = DataHelper.GetInt(Get(KeyAlarm), 0) & ~((1 << 14) | (1 << 20) | (1 << 22));
            if (fiberBreak)
            {
                alarm |= 1 << 14;
            }
            if (LockDateExpired())
            {
                alarm |= (1 << 20) | (1 << 22);
            }
            SetInt(KeyAlarm, alarm);
            float power = 0f;
            if (emitting)
            {
                int n = Math.Max(0, Math.Min(10, (int)Math.Round(outputPercent / 10f, MidpointRounding.AwayFromZero)));
                power = RatedPower * DataHelper.GetFloat(Get(KeyPowerCorrection + n), 0) / 100f * 0.98f;
            }
            SetFloat(KeyActualPower, power);
        }

        private static bool LockDateExpired()
        {
            if (!lockDateSet)
            {
                return false;
            }
            try
            {
                return new DateTime(2000 + lockDate[0], lockDate[1], lockDate[2]) < Clock().Date;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        private static DateTime Clock()
        {
            return DateTime.Now + clockOffset;
        }

        private static void Tick(object state)
        {
            lock (stateLock)
            {
                AddOne(KeyPowerOn);
                AddOne(KeyPowerOnTotal);
                if (emitting)
                {
                    AddOne(KeyEmission);
                    AddOne(KeyEmissionTotal);
                }
            }
        }

        private static void AddOne(int key)
        {
            SetInt(key, DataHelper.GetInt(Get(key), 0) + 1);
        }

        private static byte[] Get(int key)
        {
            byte[] value;
            return parameters.TryGetValue(key, out value) ? value : new byte[4];
        }

        private static void SetInt(int key, int value)
        {
            parameters[key] = DataHelper.GetBytes(value);
        }

        private static void SetFloat(int key, float value)
        {
            parameters[key] = DataHelper.GetBytes(value);
        }
    }
}
