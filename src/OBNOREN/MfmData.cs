/*
 * Decodes one MFM record from eight hex digits into a 14-bit sense value, a signed reference and,
 * unless DMFlag is set, a reference scaled by REF_PER_UNIT. Clear and Set(MfmData) reset or copy
 * all four fields, DMFlag included.
 */
using ADLib;
using System;

namespace OBNOREN
{
    class MfmData
    {
        public const float REF_PER_UNIT = 0.025f;
        private bool m_bDMFlag = false;
        private int m_iSense;
        private int m_iReference;
        private float m_fReference;
        public bool DMFlag
        {
            get { return m_bDMFlag; }
            set { m_bDMFlag = value; }
        }

        public int Sense
        {
            get { return m_iSense; }
        }

        public int Reference
        {
            get { return m_iReference; }
        }
        public float fReference
        {
            get { return m_fReference; }
        }


        public MfmData()
        {
            Clear();
        }

        public MfmData(MfmData md)
        {
            Set(md);
        }

        public void Clear()
        {
            m_bDMFlag = false;
            m_iSense = 0;
            m_iReference = 0;
            m_fReference = 0;
        }

        public void Set(MfmData md)
        {
            m_bDMFlag = md.m_bDMFlag;
            m_iSense = md.m_iSense;
            m_iReference = md.m_iReference;
            m_fReference = md.m_fReference;
        }

        /// <summary>
        /// Bytes b0..b3 come from digit pairs. Sense is the low six bits of b1 followed by b2.
        /// Reference is b3&lt;&lt;10 + b0&lt;&lt;2 + the top two bits of b1, and values from 32768
        /// up are lowered by 65536. Example: "01C00201" gives sense 2 and reference 1024+4+3 =
        /// 1031, so fReference is 25.775; "FFC0003F" gives 65535, which becomes −1. A short or
        /// non-hex string is logged and leaves the previous values.
        /// </summary>
        public void Set(String data)
        {
            try
            {
                int[] iData = new int[4];
                for (int i = 0; i < 4; i++)
                {
                    iData[i] = Convert.ToInt16(data.Substring(i * 2, 2), 16);
                }

                m_iSense = ((iData[1] & 0x3f) << 8) + iData[2];

                m_iReference = (iData[3] << 10) + (iData[0] << 2) + ((iData[1] & 0xc0) >> 6);

                if (m_iReference >= 32768)
                {
                    m_iReference -= 65536;
                }

                // When DMFlag is set, fReference keeps its earlier value, which is 0 after Clear.
                if (!m_bDMFlag)
                {
                    m_fReference = m_iReference * REF_PER_UNIT;
                }
            }
            catch(Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }

        }
    }
}
