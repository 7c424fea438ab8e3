/*
 * Holds the ChannelData of every channel with a per-channel enable mask and routes incoming
 * monitor values to them. Percent packets name a channel by a code that getChannel maps to an
 * index, moving to a lower enabled channel when that one is off. Touch, alarm and enable values
 * arrive as hex masks spread over the channels. The constructor also prepares the shared touch and
 * percent logs and one MFM log per channel.
 */
using ADLib;
using Class;
using Class.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBNOREN
{
    class MonitorData
    {
        public bool[] ChEn
        {
            get { return m_baChEnable; }
        }

        bool[] m_baChEnable = new bool[Define.MAX_CH_CNT];
        List<ChannelData> m_listChData = new List<ChannelData>();
        MonitoringLog[] m_mfmLog = new MonitoringLog[Define.MAX_CH_CNT];

        public MonitorData()
        {
            Define.TouchLog.Path = System.Windows.Forms.Application.StartupPath + "\\log\\";
            Define.TouchLog.PrefixFileName = "touch_output";

            Define.PercentLog.PrefixFileName = "percent";
            Define.PercentLog.Path = System.Windows.Forms.Application.StartupPath + "\\log\\";

            // Every channel starts enabled. Header columns are appended to whatever text the
            // shared logs already hold, with the DM channel labelled CH_DM instead of a number.
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                m_listChData.Add(new ChannelData(i));
                m_baChEnable[i] = true;

                m_mfmLog[i] = new MonitoringLog();
                m_mfmLog[i].Path = System.Windows.Forms.Application.StartupPath + "\\log\\mfm\\";
                
                if (i == Define.DM_CH_IDX)
                {
                    Define.TouchLog.HeaderText += " CH_DM";
                    Define.PercentLog.HeaderText += " CH_DM(%)";
                    m_mfmLog[i].PrefixFileName = "MFM_DATA_CH_DM";
                }
                else
                {
                    Define.TouchLog.HeaderText += String.Format(" CH_{0}", (i + 1));
                    Define.PercentLog.HeaderText += String.Format(" CH_{0}", (i + 1));
                    m_mfmLog[i].PrefixFileName = String.Format("MFM_DATA_CH_{0}", (i + 1).ToString());
                }

                // This uses the same 0–12 versus 0 range as ChannelData.GetMfmDataString, so each
                // header column lines up with a value.
                int iLoopCnt = Define.LoginId == Define.ELoginIds.Admin ? 12 : 0;

                // Make header Sen
                for (int j = 0; j <= iLoopCnt; j++)
                {
                    m_mfmLog[i].HeaderText += String.Format(" SEN_MFM{0}", j);
                }

                // Make header Ref
                for (int j = 0; j <= iLoopCnt; j++)
                {
                    m_mfmLog[i].HeaderText += String.Format(" REF_MFM{0}", j);
                }
            }

        }
        /// <summary>
        /// Maps four-digit channel codes, each with a single bit set, to indices 0–8, for example
        /// "0400" to 0 and "0001" to 6. Any other code makes getChannel return −1, and the packet
        /// is ignored.
        /// </summary>
        static Dictionary<String, Int32> C_DIC_CHANNEL_IDX = new Dictionary<string, int>() {
            {"0100",7},{"0200",8},{"0400",0},{"0800",1},{"1000",2},{"2000",3},{"4000",4},{"8000",5},{"0001",6}
        };

       

        /// <summary>
        /// Clears only percent and touch state. MFM records and the enable mask stay as they are,
        /// except that the DM channel is forced on.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                m_listChData[i].Clear();
            }
            m_baChEnable[Define.DM_CH_IDX] = true;
        }

        public void ClearTouch()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                m_listChData[i].ClearTouch();
            }
        }

        public void ClearPercent()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                m_listChData[i].ClearPercent();
            }
        }

        public void SetPercent(Packet rp)
        {
            int iChIdx = getChannel(rp.Channel);
            if (iChIdx == -1)
            {
                return;
            }
            m_listChData[iChIdx].SetPercent(rp.Percent);
        }

        public void SetPercentOneChannel(Packet rp)
        {
            int iChIdx = getChannel(rp.Channel);
            if (iChIdx == -1)
            {
                return;
            }
            m_listChData[iChIdx].SetPercentOneChannel(rp.Percent);
        }

        public ChannelData GetData(int channel)
        {
            return m_listChData[channel];
        }

        /// <summary>
        /// Only indices 0–7 are updated. A non-hex string is logged and changes nothing.
        /// </summary>
        public void SetTouch(String touchStr)
        {
            Boolean[] bTouch = new Boolean[8];

            try
            {
                Function.IntToBinArr(Convert.ToInt16(touchStr, 16), bTouch);
                for (int i = 0; i < 8; i++)
                {
                    m_listChData[i].Touch = bTouch[i];
                }
            }
            catch(Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }

        }

        /// <summary>
        /// Both strings are parsed before any channel is changed, so if either fails, no flag
        /// moves.
        /// </summary>
        public void SetAlarm(String expStat, String dtrStat)
        {
            try
            {
                Boolean[] bExp = new Boolean[8];
                Boolean[] bDtr = new Boolean[8];

                Function.IntToBinArr(Convert.ToInt16(expStat, 16), bExp);
                Function.IntToBinArr(Convert.ToInt16(dtrStat, 16), bDtr);

                for (int i = 0; i < 8; i++)
                {
                    m_listChData[i].ExpStat = bExp[i];
                    m_listChData[i].DtrStat = bDtr[i];

                }

            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }
        }

        /// <summary>
        /// If the parse fails, the mask is left as it was. After a successful parse, the DM channel
        /// is forced back on whatever the mask said.
        /// </summary>
        public void SetChEnable(String Val)
        {
            try
            {
                Function.IntToBinArr(Convert.ToInt16(Val, 16), m_baChEnable);
                m_baChEnable[Define.DM_CH_IDX] = true;
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }
        }

        /// <summary>
        /// Example: "1000" maps to 2; if channel 2 is off and channel 1 is on, the result is 1.
        /// Stepping below 0 wraps to 8. If the walk returns to the starting channel, that index is
        /// returned even though it is disabled.
        /// </summary>
        private int getChannel(String chStr)
        {
            if (!C_DIC_CHANNEL_IDX.Keys.Contains(chStr))
            {
                // invalid string
                return -1;
            }
            Int32 iChannel = C_DIC_CHANNEL_IDX[chStr];

            Int32 iChIdx = iChannel;
            //--- Decrase index if channel off
            while (!m_baChEnable[iChIdx])
            {
                iChIdx -= 1;
                if (iChIdx == -1)
                {
                    iChIdx = 8;
                }
                if (iChIdx == iChannel)
                {
                    break;
                }
            }
            return iChIdx;
        }

        /// <summary>
        /// A log line is written only when index 12 is stored, and it carries every value the
        /// channel holds at that moment.
        /// </summary>
        public void SetMfmData(int ch, int mfm, String Val)
        {
            m_listChData[ch].SetMfm(mfm, Val);

            if ((Define.GV.gMonLogEnabled) && (mfm == 12))
            {
                m_mfmLog[ch].Print(m_listChData[ch].GetMfmDataString());
            }
        }
    }
}
