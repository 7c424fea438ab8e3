// Replacement of the maker's ADLib.RegisterBase: the chip's register table that Register (AD_Register.cs) fills.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ADLib
{
    public class SingleRegister
    {
        public string Addr { get; }

        public string Value { get; set; } = "00";

        public bool AdminOnly { get; }

        public string Name { get; }

        /// <summary>Bit names, MSB first.</summary>
        public string[] BitNames { get; }

        /// <summary>Writable bits, MSB first.</summary>
        public bool[] BitEnabled { get; set; } = { true, true, true, true, true, true, true, true };

        public SingleRegister(string addr, bool adminOnly, bool reserved, string name, params string[] bitNames)
        {
            Addr = addr;
            AdminOnly = adminOnly;
            Name = name;
            BitNames = bitNames;
        }
    }

    public class RegisterBase
    {
        protected Dictionary<string, SingleRegister> m_dicReg = new Dictionary<string, SingleRegister>();

        protected int m_iTotalRegCnt;

        public Dictionary<string, SingleRegister> Registers => m_dicReg;

        public int TotalRegCnt => m_iTotalRegCnt;

        public string SingleByteAddr { get; set; }

        public string SingleByteVal { get; set; }

        public virtual void RegistRegisters() { }

        public virtual void SetBitEnabled() { }

        public int GetRegCnt(bool all) => m_dicReg.Values.Count(r => all || !r.AdminOnly);

        public bool HasRegister(string addr) => addr != null && m_dicReg.ContainsKey(addr);

        public string GetRegisterValue(string addr) => HasRegister(addr) ? m_dicReg[addr].Value : "00";

        public byte GetRegisterValue(byte addr) => Convert.ToByte(GetRegisterValue(addr.ToString("X2")), 16);

        public string GetRegisterName(string addr) => HasRegister(addr) ? m_dicReg[addr].Name : "";

        public string GetBitName(string addr, int idx) => HasRegister(addr) ? m_dicReg[addr].BitNames[idx] : "";

        public bool GetRegisterBitEnabled(string addr, int idx) => HasRegister(addr) && m_dicReg[addr].BitEnabled[idx];

        // Values are interned: a grid cell set to an equal value then keeps its reference, and Mono's
        // DataGridView raises CellValueChanged only for another reference, as .NET does only for another value.

        /// <summary>Changes only the enabled bits.</summary>
        public void SetVal(string addr, string val)
        {
            if (!HasRegister(addr)) return;

            int mask = 0;
            for (int i = 0; i < 8; i++)
            {
                mask |= m_dicReg[addr].BitEnabled[i] ? (0x80 >> i) : 0;
            }
            int old = Convert.ToByte(m_dicReg[addr].Value, 16);
            m_dicReg[addr].Value = string.Intern(((old & ~mask) | (Convert.ToByte(val, 16) & mask)).ToString("X2"));
        }

        public void ForceSetVal(string addr, string val)
        {
            if (HasRegister(addr)) m_dicReg[addr].Value = string.Intern(Convert.ToByte(val, 16).ToString("X2"));
        }

        /// <summary>count pairs of address and value, 2 hex each.</summary>
        public void SetVals(int count, string pairs)
        {
            for (int i = 0; i < count; i++)
            {
                ForceSetVal(pairs.Substring(i * 4, 2), pairs.Substring(i * 4 + 2, 2));
            }
        }

        public string GetWriteStr(bool all)
        {
            StringBuilder sb = new StringBuilder(GetRegCnt(all).ToString("X2"));
            foreach (SingleRegister reg in m_dicReg.Values.Where(r => all || !r.AdminOnly))
            {
                sb.Append(reg.Addr).Append(reg.Value);
            }
            return sb.ToString();
        }

        public string GetFileSaveStr()
        {
            return "ADDR:VALUE" + string.Concat(m_dicReg.Values.Select(r => Environment.NewLine + r.Addr + ":" + r.Value));
        }
    }
}
