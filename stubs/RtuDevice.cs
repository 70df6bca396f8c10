// STAND-IN for the S27x-RTU device, which we don't have: a plain Modbus RTU slave that lets
// MelroVo's own code run against it. It is not the product. It holds registers, input registers,
// coils and a flash byte array, and runs the few commands the program sends (flash window,
// save, factory reset, reboot, history). See ../shared/device.md and the README.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace MelroVo.Stubs
{
    public class RtuDevice
    {
        public byte Id = 1;
        public ushort[] Holding = new ushort[65536];
        public ushort[] Input = new ushort[65536];
        public bool[] Coils = new bool[65536];
        public byte[] Flash = new byte[0x42000];
        public List<ushort[]> History = new List<ushort[]>();   // 100 registers each, as shown at 0x232
        private int windowEnd = 0x1204;                         // end of what the flash window holds

        public RtuDevice(ushort version = 5)
        {
            Holding[0x0E] = version;
        }

        // lines of "holding|input|coil <address> <value>"; numbers decimal or 0x hex
        public void Seed(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 3 || f[0].StartsWith("#")) continue;
                int a = Number(f[1]), v = Number(f[2]);
                if (f[0] == "holding") Holding[a] = (ushort)v;
                else if (f[0] == "input") Input[a] = (ushort)v;
                else if (f[0] == "coil") Coils[a] = v != 0;
            }
        }

        static int Number(string s)
        {
            return s.StartsWith("0x") ? Convert.ToInt32(s.Substring(2), 16) : int.Parse(s);
        }

        public void AddRecord(int type, DateTime t, params ushort[] values)
        {
            ushort[] r = new ushort[100];
            r[0] = (ushort)(type << 8);
            r[1] = (ushort)t.Year; r[2] = (ushort)t.Month; r[3] = (ushort)t.Day;
            r[4] = (ushort)t.Hour; r[5] = (ushort)t.Minute; r[6] = (ushort)t.Second;
            Array.Copy(values, 0, r, 7, Math.Min(values.Length, 91));
            History.Add(r);
            Holding[0x2B0] = (ushort)(History.Count >> 16);
            Holding[0x2B1] = (ushort)History.Count;
        }

        // Reads requests from the line and answers them until the line closes. Two streams on the
        // same line: Mono's FileStream would write back bytes it had read ahead into its buffer.
        // `answer` stands in for Answer (a test's line that loses a reply).
        public void Serve(Stream input, Stream output, Func<byte[], int, byte[]> answer = null)
        {
            byte[] buf = new byte[300];
            try
            {
                while (true)
                {
                    Fill(input, buf, 0, 2);
                    int n = 8;
                    if (buf[1] == 0x10)
                    {
                        Fill(input, buf, 2, 5);
                        n = 9 + buf[6];
                        Fill(input, buf, 7, n - 7);
                    }
                    else
                    {
                        Fill(input, buf, 2, 6);
                    }
                    byte[] reply = (answer ?? Answer)(buf, n);
                    if (reply != null)
                    {
                        output.Write(reply, 0, reply.Length);
                        output.Flush();
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is EndOfStreamException)
            {
            }
        }

        static void Fill(Stream s, byte[] buf, int at, int count)
        {
            while (count > 0)
            {
                int r = s.Read(buf, at, count);
                if (r <= 0) throw new EndOfStreamException();
                at += r; count -= r;
            }
        }

        public static ushort Crc(byte[] b, int n)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= b[i];
                for (int j = 0; j < 8; j++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        static byte[] Frame(List<byte> body)
        {
            ushort crc = Crc(body.ToArray(), body.Count);
            body.Add((byte)crc); body.Add((byte)(crc >> 8));
            return body.ToArray();
        }

        // One request frame in, the reply out (null: not for this slave, or a bad CRC).
        public byte[] Answer(byte[] req, int n)
        {
            // Modbus slaves also carry out writes sent to broadcast address 0 without replying;
            // here any address other than Id, 0 included, gets no reply and changes nothing.
            if (req[0] != Id || Crc(req, n - 2) != (req[n - 2] | req[n - 1] << 8)) return null;
            byte fc = req[1];
            int start = req[2] << 8 | req[3], count = req[4] << 8 | req[5];
            List<byte> body = new List<byte> { Id, fc };
            lock (this)
            {
                if ((fc == 3 || fc == 4) && count >= 1 && count <= 127 && start + count <= 65536)
                {
                    ushort[] regs = fc == 3 ? Holding : Input;
                    body.Add((byte)(count * 2));
                    for (int i = 0; i < count; i++) { body.Add((byte)(regs[start + i] >> 8)); body.Add((byte)regs[start + i]); }
                }
                else if (fc == 1 && count >= 1 && count <= 2000 && start + count <= 65536)
                {
                    body.Add((byte)((count + 7) / 8));
                    for (int i = 0; i < count; i += 8)
                    {
                        byte b = 0;
                        for (int k = 0; k < 8 && i + k < count; k++) if (Coils[start + i + k]) b |= (byte)(1 << k);
                        body.Add(b);
                    }
                }
                else if (fc == 0x10 && count >= 1 && req[6] == count * 2 && start + count <= 65536)
                {
                    for (int i = 0; i < count; i++) Holding[start + i] = (ushort)(req[7 + 2 * i] << 8 | req[8 + 2 * i]);
                    Written(start, count);
                    for (int i = 2; i < 6; i++) body.Add(req[i]);
                }
                else
                {
                    body[1] = (byte)(fc | 0x80);
                    // Standard Modbus answers a count outside 1..125 registers for functions 3 and
                    // 4 with exception 3 and a range past the last address with exception 2; this
                    // stub takes up to 127 registers and gives 2 for every bad count or range of
                    // functions 1, 3, 4 and 0x10, and 1 for any other function.
                    body.Add((byte)(fc == 1 || fc == 3 || fc == 4 || fc == 0x10 ? 2 : 1));
                }
            }
            return Frame(body);
        }

        void Written(int start, int count)
        {
            if (start >= 0x1200 && start < 0x1284)
            {
                windowEnd = Math.Max(windowEnd, Math.Min(start + count, 0x1284));
                if (start == 0x1200) FlashCommand(count);
                return;
            }
            if (start <= 0x4F && 0x4F < start + count && Holding[0x4F] == 1)
                AddRecord(2, DateTime.Now, 5);
            if (start == 0x79)
            {
                ushort version = Holding[0x0E], reset = Holding[0x79];
                Array.Clear(Holding, 0, Holding.Length);
                Array.Clear(Flash, 0, Flash.Length);
                Holding[0x0E] = version;
                Holding[0x79] = reset;
                Holding[0x2B0] = (ushort)(History.Count >> 16);
                Holding[0x2B1] = (ushort)History.Count;
            }
            if (start <= 0x6D1 && 0x6D1 < start + count) Holding[0x6D2] = 1;
            if (start <= 0x2031 && 0x2031 < start + count && Holding[0x2031] == 1)
            {
                History.Clear();
                Holding[0x2B0] = Holding[0x2B1] = 0;
            }
            if (start <= 0x2B3 && 0x2B2 < start + count)
            {
                int k = Holding[0x2B2] << 16 | Holding[0x2B3];
                if (k < History.Count) Array.Copy(History[k], 0, Holding, 0x232, 100);
            }
        }

        void FlashCommand(int count)
        {
            int cmd = Holding[0x1200], addr = Holding[0x1201] << 16 | Holding[0x1202];
            int end = Math.Max(windowEnd, 0x1200 + count);
            windowEnd = 0x1204;
            if (addr >= Flash.Length) return;
            if (cmd == 0x8200)
            {
                for (int r = 0x1204; r < end; r++)
                {
                    int a = addr + 2 * (r - 0x1204);
                    if (a < Flash.Length) Flash[a] = (byte)(Holding[r] >> 8);
                    if (a + 1 < Flash.Length) Flash[a + 1] = (byte)Holding[r];
                }
            }
            else if (cmd == 0x8300 || cmd == 0x8380)
            {
                for (int r = 0; r < 128; r++)
                {
                    int a = addr + 2 * r;
                    Holding[0x1204 + r] = (ushort)((a < Flash.Length ? Flash[a] << 8 : 0) | (a + 1 < Flash.Length ? Flash[a + 1] : 0));
                }
            }
        }

        // Stand-alone: RtuDevice.exe <line> [--id N] [--version V] [--seed FILE]
        public static void Main(string[] args)
        {
            RtuDevice dev = new RtuDevice();
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--id") dev.Id = (byte)Number(args[i + 1]);
                else if (args[i] == "--version") dev.Holding[0x0E] = (ushort)Number(args[i + 1]);
                else if (args[i] == "--seed") dev.Seed(args[i + 1]);
            }
            using (FileStream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (FileStream output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("RTU stand-in: slave " + dev.Id + " on " + args[0]);
                dev.Serve(input, output);
            }
        }
    }
}
