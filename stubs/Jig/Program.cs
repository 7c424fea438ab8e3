// Stand-in for the ANMG08D evaluation jig board (a USB-serial device with relays and the touch chip behind I2C).
// It opens one end of a pseudo-terminal pair and answers the program's packets ("@" head args "#") with
// "$" head data "#" as the jig does. Its chip holds 256 registers; the monitoring streams are computed from
// a values file (percent per channel, current, expire-alarm mask) that is read again every period.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Jig
{
    class Program
    {
        static readonly string[] C_CH_KEY = { "0400", "0800", "1000", "2000", "4000", "8000", "0001", "0100", "0200" };
        const int RELAY_VDD = 0x02, RELAY_I2C = 0x04, RELAY_MASK = 0x0E, IS_NEW_JIG = 0x80, UNLOCKED = 0x81;

        static readonly object m_lock = new object();
        static FileStream m_out;
        static string m_valuesPath;
        static readonly byte[] m_reg = new byte[256];
        static int m_relay = IS_NEW_JIG;
        static ushort m_i2cSpeed = 400, m_monInterval = 100;
        static string m_bistOptions = "00", m_currentArg = "";
        static bool m_touch, m_percent, m_oneCh, m_lg, m_lgAll, m_mfm, m_alarm, m_autoClear, m_current;
        static int m_expLatched;

        static void Main(string[] args)
        {
            m_valuesPath = args[1];
            ResetRegisters();
            m_out = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(Monitor) { IsBackground = true }.Start();

            using (FileStream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            {
                StringBuilder rx = new StringBuilder();
                byte[] buf = new byte[4096];
                int n;
                while ((n = input.Read(buf, 0, buf.Length)) > 0)
                {
                    rx.Append(Encoding.ASCII.GetString(buf, 0, n));
                    for (string s = rx.ToString(); s.IndexOf('#') >= 0; s = rx.ToString())
                    {
                        int end = s.IndexOf('#'), start = s.LastIndexOf('@', end);
                        rx.Remove(0, end + 1);
                        if (start >= 0 && end - start >= 3)
                        {
                            try
                            {
                                lock (m_lock) Handle(s.Substring(start + 1, 2), s.Substring(start + 3, end - start - 3));
                            }
                            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is IndexOutOfRangeException)
                            {
                                Console.Error.WriteLine("bad packet " + s.Substring(start, end - start + 1) + ": " + ex.Message);
                            }
                        }
                    }
                }
            }
        }

        static void Send(string head, string data)
        {
            byte[] b = Encoding.ASCII.GetBytes("$" + head + data + "#");
            m_out.Write(b, 0, b.Length);
            m_out.Flush();
        }

        static void ResetRegisters()
        {
            Array.Clear(m_reg, 0, m_reg.Length);
            m_reg[0x01] = 0xFF;                  // all channels on
            m_reg[0x06] = 0x48;                  // I2C id
            for (int i = 0x39; i <= 0x40; i++) m_reg[i] = 0x14;   // threshold 0.5 %
            m_reg[0x47] = 0x20;                  // sensitivity loop
            m_reg[0x6B] = 0x50;                  // DTR TP limit -1 %
            m_reg[0x65] = m_reg[0x66] = m_reg[0xA9] = UNLOCKED;
        }

        static bool ChipOn => (m_relay & (RELAY_VDD | RELAY_I2C)) == (RELAY_VDD | RELAY_I2C);

        static int Hex(string s, int idx, int len) => Convert.ToInt32(s.Substring(idx, len), 16);

        static bool Locked(int addr)
        {
            return (m_reg[0x65] != UNLOCKED && addr <= 0x61)
                || (m_reg[0x66] != UNLOCKED && addr >= 0x3E && addr <= 0x63)
                || (m_reg[0xA9] != UNLOCKED && ((addr >= 0x67 && addr <= 0x77) || addr == 0xAA));
        }

        static void Handle(string head, string arg)
        {
            switch (head)
            {
                case "HR": Send("HR", m_relay.ToString("X2")); break;
                case "HW":
                    int relay = IS_NEW_JIG | (Hex(arg, 0, 2) & RELAY_MASK);
                    if ((relay & RELAY_VDD) != 0 && (m_relay & RELAY_VDD) == 0) ResetRegisters();   // chip powered up
                    m_relay = relay;
                    Send("HW", arg);
                    break;
                case "HF": Send("HF", "V1.00" + "20261201" + "ANMG08D"); break;
                case "HL": Send("HL", "JIG_LIB V1.0"); break;
                case "HD": Send("HD", m_i2cSpeed.ToString("X4")); break;
                case "HP": m_i2cSpeed = (ushort)Hex(arg, 0, 4); Send("HP", m_i2cSpeed.ToString("X4")); break;
                case "MR": Send("MR", m_monInterval.ToString("X4")); break;
                case "MW": m_monInterval = (ushort)Hex(arg, 0, 4); Send("MW", m_monInterval.ToString("X4")); break;
                case "RC": Send("RC", m_reg[0x06].ToString("X2")); break;
                case "RH": m_reg[0x06] = (byte)Hex(arg, 0, 2); Send("RH", m_reg[0x06].ToString("X2")); break;
                case "RA":
                case "RR":
                    int cnt = Hex(arg, 0, 2);
                    Send(head, !ChipOn ? "FF" : cnt.ToString("X2")
                        + string.Concat(Enumerable.Range(0, cnt).Select(i => arg.Substring(2 + i * 2, 2) + m_reg[Hex(arg, 2 + i * 2, 2)].ToString("X2"))));
                    break;
                case "RW": WriteRegisters(arg); break;
                case "RX": Send("RX", arg.Substring(0, 2) + m_reg[Hex(arg, 0, 2)].ToString("X2")); break;
                case "RY":
                    if (ChipOn && !Locked(Hex(arg, 0, 2))) m_reg[Hex(arg, 0, 2)] = (byte)Hex(arg, 2, 2);
                    Send("RY", arg);
                    break;
                case "RI": ResetRegisters(); Send("RI", ""); break;
                case "RT": m_touch = arg == "E"; break;
                case "RP": m_percent = arg == "E"; break;
                case "RO": m_oneCh = arg == "E"; break;
                case "RQ": m_lg = arg.StartsWith("E"); m_lgAll = arg.EndsWith("01"); break;
                case "RM": m_mfm = arg == "E"; break;
                case "RU": m_alarm = arg[0] == 'E'; m_autoClear = arg[1] == 'E'; break;
                case "TA": Send("TA", "BIST" + Hex(arg, 0, 2) + (m_reg[0xA9] == UNLOCKED ? ":PASS" : ":LOCKED")); break;
                case "TC": Send("TC", m_bistOptions); break;
                case "TD": m_bistOptions = arg; Send("TC", m_bistOptions); break;
                case "TE": m_current = true; m_currentArg = arg; Send("TE", arg); break;
                case "TF": m_current = false; Send("TF", m_currentArg); break;
                case "TH":
                    m_reg[0x65] = (byte)(arg[0] == 'E' ? 0x00 : UNLOCKED);
                    m_reg[0x66] = (byte)(arg[1] == 'E' ? 0x00 : UNLOCKED);
                    m_reg[0xA9] = (byte)(arg[2] == 'E' ? 0x00 : UNLOCKED);
                    Send("TH", arg);
                    break;
                case "TI": m_expLatched = 0; Send("TI", ""); break;
            }
        }

        /// <summary>Writes every pair; a locked register keeps its value and the first such one is reported.</summary>
        static void WriteRegisters(string arg)
        {
            string fail = null, last = "";
            for (int i = 0; i < Hex(arg, 0, 2); i++)
            {
                int addr = Hex(arg, 2 + i * 4, 2), val = Hex(arg, 4 + i * 4, 2);
                if (ChipOn && !Locked(addr)) m_reg[addr] = (byte)val;
                last = arg.Substring(2 + i * 4, 4) + m_reg[addr].ToString("X2");
                if (m_reg[addr] != val && fail == null) fail = last;
            }
            Send("RW", fail != null ? "F" + fail : "S" + last);
        }

        static Dictionary<string, double> ReadValues()
        {
            Dictionary<string, double> values = new Dictionary<string, double>();
            try
            {
                foreach (string line in File.ReadAllLines(m_valuesPath))
                {
                    string[] kv = line.Split(new[] { ' ', '\t', '=' }, StringSplitOptions.RemoveEmptyEntries);
                    if (kv.Length < 2 || kv[0].StartsWith("#")) continue;
                    values[kv[0].ToUpper()] = kv[0].ToUpper() == "EXPIRE" ? Convert.ToInt32(kv[1], 16) : double.Parse(kv[1], CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("values file: " + ex.Message);
            }
            return values;
        }

        static void Monitor()
        {
            while (true)
            {
                Thread.Sleep(Math.Max(10, (int)m_monInterval));
                lock (m_lock)
                {
                    if (!m_touch && !m_percent && !m_oneCh && !m_lg && !m_mfm && !m_alarm && !m_current) continue;
                    try
                    {
                        SendStreams(ReadValues());
                    }
                    catch (IOException ex)
                    {
                        Console.Error.WriteLine(ex.Message);
                    }
                }
            }
        }

        static void SendStreams(Dictionary<string, double> values)
        {
            double[] percent = new double[9];
            int[] raw = new int[9];
            for (int ch = 0; ch < 9; ch++)
            {
                values.TryGetValue(ch == 8 ? "DM" : "CH" + (ch + 1), out percent[ch]);
                raw[ch] = (int)Math.Round(percent[ch] / 0.1 * m_reg[0x47]);
            }

            int oneCh = (m_reg[0x62] & 0x80) != 0 ? ((m_reg[0x62] >> 3) & 0x0F) - 2 : -1;
            int touch = 0, dtr = 0;
            double dtrLimit = m_reg[0x47] == 0 ? 0 : -((m_reg[0x6C] << 8) | m_reg[0x6B]) * 0.4 / m_reg[0x47];
            for (int ch = 0; ch < 8; ch++)
            {
                if ((m_reg[0x01] & (1 << ch)) == 0) continue;
                if (percent[ch] >= m_reg[0x39 + ch] * 0.025) touch |= 1 << ch;
                if (percent[ch] < dtrLimit) dtr |= 1 << ch;
            }

            if (m_touch) Send("RT", touch.ToString("X2"));
            for (int ch = 0; ch < 9; ch++)
            {
                bool enabled = ch == 8 || (m_reg[0x01] & (1 << ch)) != 0;
                string data = C_CH_KEY[ch] + (raw[ch] & 0xFFFFFF).ToString("X6");
                if (m_percent && enabled) Send("RP", data);
                if (m_oneCh && (oneCh < 0 ? enabled : ch == oneCh)) Send("RO", data);
                if (m_lg && (m_lgAll ? enabled : ch == oneCh)) Send("RQ", data);
            }

            for (int mfm = 1; m_mfm && mfm <= 13; mfm++)
            {
                StringBuilder sb = new StringBuilder(mfm.ToString("X2"));
                foreach (int r in raw)
                {
                    int sense = Math.Max(0, Math.Min(0x3FFF, 0x2000 + r)), reference = Math.Max(-32768, Math.Min(32767, r)) & 0xFFFF;
                    sb.Append(((reference >> 2) & 0xFF).ToString("X2")).Append((((reference & 0x03) << 6) | (sense >> 8)).ToString("X2"))
                      .Append((sense & 0xFF).ToString("X2")).Append((reference >> 10).ToString("X2"));
                }
                Send("RM", sb.ToString());
            }

            values.TryGetValue("EXPIRE", out double expire);
            m_expLatched = m_autoClear ? (int)expire : m_expLatched | (int)expire;
            if (m_alarm) Send("RU", (m_expLatched & 0xFF).ToString("X2") + dtr.ToString("X2"));

            if (m_current && values.TryGetValue("CURRENT", out double current)) Send("TG", current.ToString("F3", CultureInfo.InvariantCulture));
        }
    }
}
