/*
 * Tracks the jig's relay state as booleans and converts it to and from a hex status string.
 * Set(string) decodes the 5V, I2C, reset and new-jig bits from a hex value. GetHWStr encodes the
 * 5V, I2C and reset bits back into two uppercase hex digits.
 */
using ADLib;
using System;
namespace Class.Data
{
    class JigRelay
    {
        public const int ALL_RELAY_OFF = 0x00;
        public const int RELAY_VDD = 0x02;
        public const int RELAY_I2C = 0x04;
        public const int RESET = 0x08;
        public const int IS_NEW_JIG = 0x80;

        private bool m_b12V = false;  // not use
        private bool m_b5V = false;
        private bool m_bI2C = false;
        private bool m_bReset = false;
        private bool m_bRelay = false;
        private bool m_bNewJig = false;

        public bool HW5V { get => m_b5V; set => m_b5V = value; }
        public bool HWI2C { get => m_bI2C; set => m_bI2C = value; }
        public bool HWReset { get => m_bReset; set => m_bReset = value; }
        public bool IsRelay { get => m_bRelay; set => m_bRelay = value; }
        public bool NewJig { get => m_bNewJig; set => m_bNewJig = value; }

        public JigRelay()
        {
            Clear();
        }

        public JigRelay(JigRelay hwinfo)
        {
            Set(hwinfo);
        }
        public void Clear()
        {
            m_b12V = false;
            m_b5V = false;
            m_bI2C = false;
            m_bReset = false;
            m_bRelay = false;
            m_bNewJig = false;
        }

        public void Set(JigRelay hwinfo)
        {
            m_b12V = hwinfo.m_b12V;
            m_b5V = hwinfo.m_b5V;
            m_bI2C = hwinfo.m_bI2C;
            m_bReset = hwinfo.m_bReset;
            m_bRelay = hwinfo.m_bRelay;
            m_bNewJig = hwinfo.m_bNewJig;
        }
        /// <summary>
        /// A string that fails to parse is logged and leaves iStat at 0, so all four decoded flags
        /// become false; m_b12V and m_bRelay are not changed here. Example: "8E" is 0x8E, which has
        /// bits 0x80, 0x08, 0x04 and 0x02 set, so all four flags become true.
        /// </summary>
        public void Set(string data)
        {
            int iStat = 0;
            try
            {
                iStat = Convert.ToInt16(data, 16);
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }

            m_b5V = (iStat & (RELAY_VDD)) == RELAY_VDD;
            m_bI2C = (iStat & (RELAY_I2C)) == RELAY_I2C;
            m_bReset = (iStat & (RESET)) == RESET;
            m_bNewJig = (iStat & (IS_NEW_JIG)) == IS_NEW_JIG;
        }

        /// <summary>
        /// NewJig is not encoded, so a state read from "8E" comes back as "0E". With no flag set,
        /// the result is "00".
        /// </summary>
        public string GetHWStr()
        {
            int iHWInfo = 0;

            iHWInfo |= m_b5V ? RELAY_VDD : 0;
            iHWInfo |= m_bI2C ? RELAY_I2C : 0;
            iHWInfo |= m_bReset ? RESET : 0;

            return iHWInfo.ToString("X2");
        }
    }
}
