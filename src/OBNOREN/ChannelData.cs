/*
 * Keeps the readings of one channel. Percent samples arrive as six hex digits, are sign-extended
 * from 24 bits, and are either averaged over a window or applied singly, then scaled by SenseLoop
 * and C_BIT_UNIT_VAL. Touch and alarm flags are stored as set from outside. A list of MAX_MFM_CNT
 * MfmData records holds per-MFM sense and reference values, and on the Define.DM_CH_IDX channel
 * each record gets DMFlag set, which changes how its reference is kept and printed.
 */
using System;
using System.Collections.Generic;

namespace OBNOREN
{
    class ChannelData
    {
        public const double C_BIT_UNIT_VAL = 0.1;


        private int m_iChannel;
        private int m_iDCnt;
        private double m_dSumPercent;
        private double m_dAvgPercent;
        private bool m_bTouch;

        /// <summary>
        /// Holds the last completed result and does not change while a new averaging window fills.
        /// </summary>
        public double DAvgPercent
        {
            get { return m_dAvgPercent; }
        }

        public String Percent
        {
            get { return m_dAvgPercent.ToString("F3"); }
        }

        public bool Touch
        {
            get { return m_bTouch; }
            set { m_bTouch = value; }
        }

        public bool ExpStat { get; set; }

        public bool DtrStat { get; set; }

        private List<MfmData> m_MfmData = new List<MfmData>();
        public List<MfmData> MFMData
        {
            get { return m_MfmData; }
        }

        public ChannelData(int ch)
        {
            m_iChannel = ch;
            Clear();
            for(int i = 0; i < Define.MAX_MFM_CNT; i++)
            {
                m_MfmData.Add(new MfmData());
                if(m_iChannel == Define.DM_CH_IDX)
                {
                    m_MfmData[i].DMFlag = true;
                }
            }
        }

        public void Clear()
        {
            ClearPercent();
            ClearTouch();
        }

        public void ClearTouch()
        {
            m_bTouch = false;
        }
        public void ClearPercent()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0;
            m_dAvgPercent = 0;
        }

        /// <summary>
        /// MfmData.Clear resets DMFlag to false, so the DM channel must set it again after every
        /// clear.
        /// </summary>
        public void ClearMfm()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0;
            m_dAvgPercent = 0;
            for (int i = 0; i < Define.MAX_MFM_CNT; i++)
            {
                m_MfmData[i].Clear();
                if (m_iChannel == Define.DM_CH_IDX)
                {
                    m_MfmData[i].DMFlag = true;
                }
            }
        }

        /// <summary>
        /// Samples are summed until Define.AvgCnt of them have arrived; Average then stores the
        /// mean and restarts the window. Filtered or non-hex input is dropped without being
        /// counted. Example: "FFFFF0" is 16777200, which is at least 2^23, so it becomes 16777200 −
        /// 16777216 = −16.
        /// </summary>
        public void SetPercent(String val)
        {
            if (CheckByteFF(val))
            {
                ADLib.SystemLog.DBGOUT("[CH:" + m_iChannel.ToString("D2") + "][DATA DEL][" + val + "]");
                return;
            }

            Int32 iPercent;
            try
            {
                iPercent = Convert.ToInt32(val, 16);
                if (iPercent >= Math.Pow(2, 23))
                {
                    iPercent = (Int32)(-(Math.Pow(2, 24) - iPercent));
                }

                m_dSumPercent += iPercent;
                m_iDCnt += 1;
                if ((m_iDCnt) == Define.AvgCnt)
                {
                    Average();
                }
                else if (m_iDCnt > Define.AvgCnt)
                {
                    // This branch runs only when the count is already past AvgCnt, and it divides
                    // by the actual count instead.
                    AverageOver();
                }
            }
            catch (Exception err)
            {
                ADLib.SystemLog.ERROUT(err.Message);
                ADLib.SystemLog.ERROUT(err.StackTrace);
            }
        }

        /// <summary>
        /// Each sample replaces the result at once, with no window. Example: "FFFFF0" gives −16 /
        /// SenseLoop × 0.1.
        /// </summary>
        public void SetPercentOneChannel(String val)
        {
            Int32 iPercent;
            try
            {
                iPercent = Convert.ToInt32(val, 16);

                if (CheckByteFF(val))
                {
                    ADLib.SystemLog.DBGOUT("[CH:" + m_iChannel.ToString("D2") + "][DATA DEL][" + val + "]");
                    return;
                }

                if (iPercent >= Math.Pow(2, 23))
                {
                    iPercent = (Int32)(-(Math.Pow(2, 24) - iPercent));
                }

                double dPercent = (double)iPercent / Define.SenseLoop;
                m_dAvgPercent = dPercent * C_BIT_UNIT_VAL;
            }
            catch (Exception err)
            {
                ADLib.SystemLog.ERROUT(err.Message);
                ADLib.SystemLog.ERROUT(err.StackTrace);
            }
        }

        private void Average()
        {
            double dPercent = m_dSumPercent;

            dPercent /= Define.AvgCnt;
            dPercent /= Define.SenseLoop;

            m_dAvgPercent = dPercent * C_BIT_UNIT_VAL;
            m_iDCnt = 0;
            m_dSumPercent = 0;
        }

        private void AverageOver()
        {
            double dPercent = m_dSumPercent;
            dPercent /= m_iDCnt;
            dPercent /= Define.SenseLoop;
            m_dAvgPercent = dPercent * C_BIT_UNIT_VAL;
            m_iDCnt = 0;
            m_dSumPercent = 0;

        }

        /// <summary>
        /// Returns true, meaning the sample is dropped, only when Define.PercentFilter is on and
        /// one of the three byte pairs is "FF", as in "12FF34". "0000FF" and values starting
        /// "FFFFF" or "FFFFE", which are small negatives such as "FFFFF0" = −16, are kept. The
        /// string needs at least six characters.
        /// </summary>
        private bool CheckByteFF(String val)
        {
            if (!Define.PercentFilter)
            {
                return false;
            }

            if (val.Equals("0000FF"))
            {
                return false;
            }

            if ((val.Substring(0, 5) == "FFFFF") || (val.Substring(0, 5) == "FFFFE"))
            {
                return false;
            }

            for (int i = 0; i < 6; i += 2)
            {
                if (val.Substring(i, 2) == "FF")
                {
                    return true;
                }
            }
            return false;
        }

        public void SetMfm(int mfm, String val)
        {
            m_MfmData[mfm].Set(val);
        }

        public String GetMfmDataString()
        {
            String str = "";
            // Admin logins get MFM indices 0–12 (13 sense and 13 reference values); others get
            // only index 0. This matches the header columns MonitorData builds.
            int iLoopCnt = Define.LoginId == Define.ELoginIds.Admin ? 12 : 0;

            for (int i = 0; i <= iLoopCnt; i++)
            {
                str += String.Format(" {0}", m_MfmData[i].Sense);
            }

            for (int i = 0; i <= iLoopCnt; i++)
            {
                // The DM channel prints the raw integer reference because its fReference is not
                // computed. Other channels print the scaled value with three decimals.
                if (m_iChannel == Define.DM_CH_IDX)
                {
                    str += String.Format(" {0}", m_MfmData[i].Reference);
                }
                else
                {
                    str += String.Format(" {0:F3}", m_MfmData[i].fReference);
                }
            }
            return str;
        }
    }
}
