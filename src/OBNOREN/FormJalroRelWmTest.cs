/*
 * Runs a channel-by-channel percent monitoring test over up to eight channels, driven by three
 * timers that Start enables and StopTest disables. In single-channel mode each period enables one
 * checked channel in turn through register writes, highlights its row and clears the monitor data;
 * in the other mode all checked channels are enabled at once for one period. tmrChMonPeriod counts
 * seconds toward the per-channel period, tmrMonitoring copies percent values from Define.MonData
 * into the grid, and tmrDisplay refreshes the elapsed-time labels. The test state lives in the m_
 * fields shared by these handlers.
 */
using ADLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBNOREN
{
    public partial class FormJalroRelWmTest : Form
    {
        #region Constructor
        public FormJalroRelWmTest()
        {
            InitializeComponent();
        }

        #endregion Constructor


        #region FormLoad & FormClosing

        private void FormJalroRelWmTest_Load(object sender, EventArgs e)
        {
            InitDgvMonitoring();

            lblTimeStampTotal.Text      = "";
            lblTimeStampCh.Text         = "";
        }

        private void FormJalroRelWmTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping here sends the monitoring-end packet before the form goes away.
            if (m_testProgressing)
            {
                StopTest();
            }
        }

        /// <summary>
        /// Builds the eight fixed rows, labelled 1 to 8, that DisplayMonitoring indexes directly by
        /// channel number.
        /// </summary>
        private void InitDgvMonitoring()
        {
            dgvMonitoring.RowCount = 8;

            for (int i = 0; i < dgvMonitoring.Rows.Count; i++)
            {
                dgvMonitoring[0, i].Value   = (i + 1).ToString();

                dgvMonitoring.Rows[i].Height = 31;
                dgvMonitoring.Rows[i].Resizable = DataGridViewTriState.False;
                dgvMonitoring.Rows[i].DefaultCellStyle.BackColor = Color.White;
                dgvMonitoring.Rows[i].DefaultCellStyle.ForeColor = Color.Black;

                dgvMonitoring[1, i].Value   = "0.000 %";
            }

            // Clears the first cell's selection so no cell appears selected when the form opens.
            dgvMonitoring[0, 0].Selected = false;
        }

        #endregion FormLoad & FormClosing


        #region Object Control

        //**************************************************//
        //* Option Object
        //**************************************************//
        private void chkAllChSel_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the All box's state to every item, so unchecking All also clears every
            // channel.
            for (int i = 0; i < clstChSel.Items.Count; i++)
            {
                clstChSel.SetItemChecked(i, chkAllChSel.Checked);
            }
        }


        private void btnStartLgTest_Click(object sender, EventArgs e)
        {
            if (!m_testProgressing)
            {
                // The same button starts and stops; a start with no checked channel is refused.
                if (clstChSel.CheckedItems.Count == 0)
                {
                    MessageBox.Show("하나 이상의 채널을 선택하여 주십시오.", "채널 선택", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                tmrChMonPeriod.Enabled  = true;
                tmrMonitoring.Enabled   = true;
                tmrDisplay.Enabled      = true;

                m_chIdx         = 0;
                m_readDoneChCnt = 0;
                m_lastCh        = false;

                // The period is kept in seconds because tmrChMonPeriod ticks once per 1000 ms; for
                // example 2 minutes gives 120 ticks.
                if (rbtnMin.Checked)
                {
                    m_periodPerCh = nudChMonPeriod.Value * 60;
                }
                else
                {
                    m_periodPerCh = nudChMonPeriod.Value;
                }

                // The first channel must be set before the start packet, and the timers are
                // already running.
                SetReadChannel();
                StartTest();

                m_timeStartedTotal = DateTime.Now;
                lblTimeStampTotal.Text = "전체      : 00:00";
                lblTimeStampCh.Text    = "현재 채널 : 00:00";
            }
            else
            {
                StopTest();
            }
        }

        private void StartTest()
        {
            gbOption.Enabled        = false;
            btnStartLgTest.Text     = "Stop";

            MonitoringPercentLg(true, rbtnReadBySingleCh.Checked);
            m_testProgressing = true;
        }

        private void StopTest()
        {
            gbOption.Enabled        = true;
            btnStartLgTest.Text     = "Start";

            MonitoringPercentLg(false, rbtnReadBySingleCh.Checked);
            // In single-channel mode the output register is set back to the value RegControl gives
            // for 0.
            if (rbtnReadBySingleCh.Checked)
            {
                WriteSingleReg(REG_PER_OUT, Define.RegControl.GetRegisterValue((byte)0));
            }
            m_testProgressing = false;

            tmrChMonPeriod.Enabled  = false;
            tmrMonitoring.Enabled   = false;
            tmrDisplay.Enabled      = false;
            // m_tickSec is zeroed only here and at each period end, so the next start counts from
            // zero.
            m_tickSec = 0;

            lblTimeStampTotal.Text  = string.Format("Test 종료 : {0}", DateTime.Now.ToString());
            lblTimeStampCh.Text     = "";

            for (int i = 0; i < dgvMonitoring.Rows.Count; i++)
            {
                dgvMonitoring.Rows[i].Cells[0].Style.BackColor = Color.White;
                dgvMonitoring[1, i].Value = "0.000 %";
            }
        }

        /// <summary>
        /// Counts the channels handed out; when the count reaches the number of checked channels,
        /// the next period end stops the test instead of advancing.
        /// </summary>
        private void CheckIfLastChannel()
        {
            if (++m_readDoneChCnt == clstChSel.CheckedItems.Count)
            {
                m_lastCh = true;
            }
        }
        #endregion Object Control

        #region Packet related method

        private void WriteSingleReg(byte addr, byte value)
        {
            // Sends address and value as two hex pairs, e.g. 0x62 and 0x90 give "6290"; a failed
            // send is only logged.
            string packetContents = string.Format("{0:X2}{1:X2}", addr, value);
            string packetToSend   = Packet.GetSendPacketString(
                                    Packet.Kinds.RegSingleWrite,
                                    packetContents
                                    );

            if (!Define.FrmMain.SendData(packetToSend))
                SystemLog.ERROUT("[Register write one byte send failed !!][" + packetToSend + "]");
        }

        /// <summary>
        /// Sends the address as one hex pair in a single-register read packet; failure is only
        /// logged.
        /// </summary>
        private void ReadSingleReg(byte addr)
        {
            string packetContents  = string.Format("{0:X2}",addr);
            string packetToSend = Packet.GetSendPacketString(
                                    Packet.Kinds.RegSingleRead,
                                    packetContents
                                    );

            if (!Define.FrmMain.SendData(packetToSend))
                SystemLog.ERROUT("[Register read one byte send failed !!][" + packetToSend + "]");
        }

        /// <summary>
        /// flag selects start or end, chSelect tells the device whether channels are read one at a
        /// time.
        /// </summary>
        private void MonitoringPercentLg(bool flag, bool chSelect)
        {
            string packetToSend = Packet.GetSendPacketString(Packet.Kinds.RegMonPercentLg, flag, chSelect);

            if (!Define.FrmMain.SendData(packetToSend))
                SystemLog.ERROUT("[Sending packet failed] [SELSALIO Percent packet" + ((flag) ? ("START") : ("END")) + "]");
        }

        #endregion Packet related method
        #region Timer Tick Event
        private void tmrChMonPeriod_Tick(object sender, EventArgs e)
        {
            // m_tickSec is compared against the decimal period; with 120 the period ends on the
            // 120th one-second tick.
            if (++m_tickSec == m_periodPerCh)
            {
                m_tickSec = 0;

                // The all-channels mode runs for exactly one period.
                if (m_lastCh || rbtnReadRandomCh.Checked)
                {
                    StopTest();
                }
                else
                {
                    SetReadChannel();
                }
            }
        }

        /// <summary>
        /// In single-channel mode, searches from m_chIdx for the next checked channel and makes it
        /// the only enabled one; if none is left, nothing changes.
        /// </summary>
        private void SetReadChannel()
        {
            if (rbtnReadBySingleCh.Checked)
            {
                for (int i = m_chIdx; i < clstChSel.Items.Count; i++)
                {
                    if (clstChSel.GetItemChecked(i))
                    {
                        // One bit per channel: index 2 (CH3) gives 0x04.
                        byte val    = (byte)(1 << i);
                        WriteSingleReg(REG_CH_EN, val);
                        Define.MonData.SetChEnable(val.ToString("X2"));

                        // Encodes the channel into the output register with the top bit set, e.g.
                        // index 0 gives (2 << 3) | 0x80 = 0x90 and index 7 gives 0xC8.
                        val         = (byte)(((i + 2) << 3) | 0x80);
                        WriteSingleReg(REG_PER_OUT, val);

                        // The next search resumes after this channel, so each checked channel is
                        // used once.
                        m_chIdx = i + 1;
                        m_timeStartedCh   = DateTime.Now;

                        CheckIfLastChannel();

                        for (int j = 0; j < dgvMonitoring.Rows.Count; j++)
                        {
                            dgvMonitoring.Rows[j].Cells[0].Style.BackColor = Color.White;
                        }

                        dgvMonitoring.Rows[i].Cells[0].Style.BackColor = Color.Yellow;
                        // Clearing the monitor data keeps the previous channel's values out of the
                        // new channel's reading.
                        Define.MonData.Clear();
                        break;
                    }
                }
            }
            else
            {
                byte chset = 0x01;
                byte val = 0x00;
                // Builds a mask of checked channels, e.g. CH1 and CH3 checked give 0x05; m_chIdx
                // is 0 here after a start.
                for (int i = m_chIdx; i < clstChSel.Items.Count; i++)
                {
                    if (clstChSel.GetItemChecked(i))
                    {
                        val |= chset;
                    }
                    chset <<= 1;
                }
                WriteSingleReg(REG_CH_EN, val);
                Define.MonData.SetChEnable(val.ToString("X2"));
                m_timeStartedCh = DateTime.Now;
            }
        }

        private void tmrMonitoring_Tick(object sender, EventArgs e)
        {
            DisplayMonitoring();
        }

        public void DisplayMonitoring()
        {
            // Shows the stored percent for each enabled channel and resets every disabled row to
            // white, black and "0.000 %"; ChEn is read for indexes 0 through 7.
            bool[] chEn = Define.MonData.ChEn;
            for (int i = 0; i < 8; i++)
            {
                if (!chEn[i])
                {
                    dgvMonitoring.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    dgvMonitoring.Rows[i].DefaultCellStyle.ForeColor = Color.Black;

                    dgvMonitoring[1, i].Value = "0.000 %";
                }
                else
                {
                    ChannelData data = Define.MonData.GetData(i);

                    dgvMonitoring[1, i].Value = data.Percent + " %";
                }
            }
        }

        private const byte REG_CH_EN = 0x01;
        private const byte REG_PER_OUT = 0x62;
        /// <summary>
        /// Seconds elapsed in the current channel's period.
        /// </summary>
        private int m_tickSec;         
        /// <summary>
        /// Index at which SetReadChannel resumes its search.
        /// </summary>
        private int m_chIdx;
        private int m_readDoneChCnt;
        private bool m_testProgressing;
        private bool m_lastCh;
        /// <summary>
        /// Period per channel in seconds, set at each start.
        /// </summary>
        private decimal m_periodPerCh;
        private DateTime m_timeStartedTotal, m_timeStartedCh;

        private void tmrDisplay_Tick(object sender, EventArgs e)
        {
            TimeSpan result = DateTime.Now - m_timeStartedTotal;
            // Formats minutes, seconds and tenths, e.g. 125.37 s gives "02:05.3"; whole minutes
            // keep counting past 59.
            lblTimeStampTotal.Text = string.Format("전체 채널 : {0:00}:{1:00}.{2}", (int)result.TotalMinutes, result.Seconds, result.Milliseconds / 100);

            result = DateTime.Now - m_timeStartedCh;
            lblTimeStampCh.Text = string.Format("현재 채널 : {0:00}:{1:00}.{2}", (int)result.TotalMinutes, result.Seconds, result.Milliseconds / 100);
        }
        #endregion
    }
}
