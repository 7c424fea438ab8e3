/*
 * Handles the main window's menus, toolbar and form events. Connecting opens the serial port,
 * starts a background receive worker and the hardware-status and packet-processing timers, then
 * requests firmware info. Relay toggles send the relay state and read base info once both VDD and
 * I2C are on. Register read and write build packets from the shared register table and open a
 * progress window. Which controls are enabled follows the port state and a relay flag that
 * Disconnect clears, while the monitoring toggles send start or stop packets and set the global
 * display mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ADLib;

namespace OBNOREN
{
    /// <summary>
    /// Main form : 메뉴, 툴바, 폼 이벤트
    /// </summary>
    public partial class FormMain : Form
    {
        #region Constant

        private static readonly string[] C_PM_NAME = { "", "I2C Read", "I2C Write" };
        private const int PROGRESS_DLY_CNT = 300;   // tmrPacketProc ticks
        private const int DGV_REG_ROW_CNT = 18;
        /// <summary>
        /// Ends with a separator, so a file name can be appended by plain concatenation, as
        /// tsmiPerDataFilter_Click does.
        /// </summary>
        private static readonly string PATH_FOR_SETTINGS = Path.Combine(Application.StartupPath, "settings") + Path.DirectorySeparatorChar;
        private const string SETTING_FILE_NAME = "settings.txt";

        #endregion

        #region Member

        private readonly Mutex m_TDMutex = new Mutex();
        /// <summary>
        /// The eight bit checkboxes in bit order, so index n maps to chkBitn.
        /// </summary>
        private readonly List<CheckBox> m_lsBitVal;
        /// <summary>
        /// Gates the register, lock, selection, reset, BIST and sensitivity controls in
        /// SetControlEnabled; Disconnect clears it.
        /// </summary>
        private bool m_bRelayOnFlag = false;
        private bool m_formShown = false;
        /// <summary>
        /// True for Admin and JALROREL logins. It decides whether admin-only registers are read,
        /// written and counted.
        /// </summary>
        private bool m_showAllReg = false;
        private FormMfm m_frmMfm;
        private FormProgress m_frmProgress;
        private int m_iProgessCnt = 0;
        private int m_iStatusLabelDisTime = 0;
        private ProgressMode m_progressMode = ProgressMode.None;
        /// <summary>
        /// Each connect makes a new worker; Disconnect stops it only by clearing IsOn.
        /// </summary>
        private ReceiveThread m_rxThread;

        #endregion

        public FormMain()
        {
            InitializeComponent();

            // Built after InitializeComponent, because the checkbox fields are null until that
            // runs.
            m_lsBitVal = new List<CheckBox> { chkBit0, chkBit1, chkBit2, chkBit3, chkBit4, chkBit5, chkBit6, chkBit7 };
        }

        #region Form Event

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The login level comes first because it decides which register rows InitDgvs builds;
            // SetControlEnabled runs last, while the port is still closed.
            ApplyLoginLevel();
            LoadSettings();
            SetControlEnabled();
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            m_formShown = true;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timers and the worker and closes the port before the window goes away.
            Disconnect();
        }

        /// <summary>
        /// 로그인 레벨에 따라 레지스터 표시
        /// </summary>
        private void ApplyLoginLevel()
        {
            Define.RegControl.SetBitEnabled();
            m_showAllReg = Define.LoginId == Define.ELoginIds.Admin || Define.LoginId == Define.ELoginIds.JALROREL;

            // Rows are cleared before InitDgvs rebuilds them, so logging in again at another level
            // doesn't keep the previous rows.
            dgvRegister.Rows.Clear();
            InitDgvs();

            SetStatusLabel_ID();
            SetStatusLabel_Port();
        }

        /// <summary>
        /// 포트, 릴레이 상태에 따라 Control Enable. BtnDisplay_AllDisable의 반대.
        /// </summary>
        private void SetControlEnabled()
        {
            bool connected = serialPort.IsOpen;

            // Connect and disconnect are always opposite, and logout and exit stay available in
            // every state.
            tsmiConnect.Enabled = tsbtnConnect.Enabled = !connected;
            tsmiDisconnect.Enabled = tsbtnDisconnect.Enabled = connected;
            tsmiLogout.Enabled = tsmiExit.Enabled = true;

            tsmiVdd.Enabled = tsmiI2c.Enabled = tsmiClear.Enabled = connected;
            tsbtnVdd.Enabled = tsbtnI2c.Enabled = tsbtnClear.Enabled = connected;
            tsmiSetI2cSpeed.Enabled = tsmiSetMonInterval.Enabled = tsmiJigLibVer.Enabled = connected;
            tsmiCurrentTest.Enabled = tsmiJalroRelWmTest.Enabled = connected;

            tsmiOpenFile.Enabled = tsmiSaveFile.Enabled = tsbtnOpenFile.Enabled = tsbtnSaveFile.Enabled = true;

            BtnDisplay_Register_Engineer();
            // Chip-level commands need the relays on, not only an open port.
            tsmiSwReset.Enabled = tsmiSetI2cAddr.Enabled = m_bRelayOnFlag;
            tsmiBist.Enabled = tsmiBist60730.Enabled = m_bRelayOnFlag;

            SetControlEnabled_Monitoring();

            gbSingleRegister.Enabled = gbLock.Enabled = gbSelections.Enabled = m_bRelayOnFlag;
            // Sensitivity also stays disabled while the register lock toggle is checked.
            pnlSensitivity.Enabled = m_bRelayOnFlag && !mtglRegLock.Checked;
        }

        #endregion

        #region File

        private void tsbtnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the port chosen at login. A failure to open is logged and shown, and then
                // nothing else starts.
                serialPort.PortName = Define.ComPort;
                serialPort.Open();
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
                MessageBox.Show(ex.Message, "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Runs as a background thread so it can't keep the process alive on exit.
            m_rxThread = new ReceiveThread();
            new Thread(m_rxThread.DoWork) { IsBackground = true }.Start();

            tmrHwStat.Enabled = true;
            tmrPacketProc.Enabled = true;

            SetControlEnabled();
            // Sent only after the receive thread and the timers are running.
            Send_FWInfo();
        }

        private void tsbtnDisconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void Disconnect()
        {
            // The timers stop and the worker is only signalled through IsOn, not joined, before
            // the port closes; with no prior connection m_rxThread is null and is skipped.
            tmrHwStat.Enabled = false;
            tmrPacketProc.Enabled = false;

            if (m_rxThread != null) m_rxThread.IsOn = false;
            serialPort.Close();

            // Dropping the relay flag disables the relay-gated controls together with the port
            // ones.
            m_bRelayOnFlag = false;
            SetControlEnabled();
        }

        private void tsbtnOpenFile_Click(object sender, EventArgs e)
        {
            ofdRegister.ShowDialog();
        }

        private void tsbtnSaveFile_Click(object sender, EventArgs e)
        {
            sfdRegister.ShowDialog();
        }

        private void tsmiLogout_Click(object sender, EventArgs e)
        {
            Disconnect();

            // Settings are reapplied only on OK. Cancelling keeps the previous login level, with
            // the port left closed.
            if (Define.FrmLogin.ShowDialog(this) == DialogResult.OK)
            {
                ApplyLoginLevel();
            }
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Jig

        private void tsbtnVdd_Click(object sender, EventArgs e)
        {
            // Each click flips the shared relay state and resends the whole state.
            Define.GV.Relay.HW5V = !Define.GV.Relay.HW5V;
            ProcRelay();
        }

        private void tsbtnI2c_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HWI2C = !Define.GV.Relay.HWI2C;
            ProcRelay();
        }

        /// <summary>
        /// 릴레이 상태 전송, VDD와 I2C가 모두 ON이면 Base 정보 읽기
        /// </summary>
        private void ProcRelay()
        {
            SetRelayStat();

            // Base info is read only when both are on; e.g. turning I2C on while VDD is off sends
            // the state but reads nothing.
            if (Define.GV.Relay.HW5V && Define.GV.Relay.HWI2C)
            {
                GetBaseInfo();
            }
        }

        #endregion

        #region Register

        private void tsbtnReadReg_Click(object sender, EventArgs e)
        {
            ReadRegister();
        }

        /// <summary>
        /// 표시된 레지스터 전체 읽기
        /// </summary>
        private void ReadRegister()
        {
            StartProgress(ProgressMode.I2CRead);

            string regAddrStr = "";
            // Addresses are concatenated in table order, skipping admin-only registers unless all
            // registers are shown.
            foreach (SingleRegister reg in Define.RegControl.Registers.Values)
            {
                if (m_showAllReg || !reg.AdminOnly) regAddrStr += reg.Addr;
            }

            // The payload is the register count as two hex digits followed by the addresses, e.g.
            // 18 registers give "12" and then their addresses; the count uses the same filter as
            // the loop.
            string cmdAddrStr = Define.RegControl.GetRegCnt(m_showAllReg).ToString("X2") + regAddrStr;
            string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegRead, cmdAddrStr);
            if (!SendData(sendPacketString))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Register Read packet]");
            }
        }

        private void tsbtnWriteReg_Click(object sender, EventArgs e)
        {
            SetBaseInfo();

            StartProgress(ProgressMode.I2CWrite);

            string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegWrite, Define.RegControl.GetWriteStr(m_showAllReg));
            if (!SendData(sendPacketString))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Register Write packet]");
            }
        }

        /// <summary>보조 창(BIST, 전류 테스트, I2C 설정)의 패킷 전송: 실패하면 로그</summary>
        public void SendPacket(string packet)
        {
            // A failed send is logged with the whole packet text, and the caller gets no result.
            if (!SendData(packet))
            {
                SystemLog.ERROUT("[Packet Send Fail] [" + packet + "]");
            }
        }

        private void tsmiSwReset_Click(object sender, EventArgs e)
        {
            StartProgress(ProgressMode.I2CWrite);

            string sendPacketString = Packet.GetSendPacketString(Packet.Kinds.RegSwReset);
            if (!SendData(sendPacketString))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Software Reset packet]");
            }
        }

        #endregion

        #region Monitoring

        private void tsbtnTouch_Click(object sender, EventArgs e)
        {
            // The toolbar button and the menu item share one checked state, flipped together
            // before the packet and the display mode use it.
            tsbtnTouch.Checked = tsmiTouch.Checked = !tsbtnTouch.Checked;
            SendMonTouch();
            SetMonDataDisplay();
        }

        private void tsbtnPercent_Click(object sender, EventArgs e)
        {
            tsbtnPercent.Checked = tsmiPercent.Checked = !tsbtnPercent.Checked;
            Send_Percent();
            SetMonDataDisplay();
        }

        private void tsmiPercentOneCh_Click(object sender, EventArgs e)
        {
            tsmiPercentOneCh.Checked = !tsmiPercentOneCh.Checked;
            Send_PercentOneChannel();
            SetMonDataDisplay();
        }

        /// <summary>
        /// 켜진 모니터링에 따라 표시, 로그 종류 설정
        /// </summary>
        private void SetMonDataDisplay()
        {
            // Percent monitoring in either form needs all data displayed; touch alone selects
            // Touch, and nothing checked selects None.
            if (tsbtnPercent.Checked || tsmiPercentOneCh.Checked)
            {
                Define.MonDataDisplay = Define.EMonDataDisplay.ALL;
            }
            else
            {
                Define.MonDataDisplay = tsbtnTouch.Checked ? Define.EMonDataDisplay.Touch : Define.EMonDataDisplay.None;
            }

            SetControlEnabled_Monitoring();
        }

        private void tsbtnMfm_Click(object sender, EventArgs e)
        {
            // Only one MFM window at a time: a click opens one if none is live and otherwise
            // closes it, and its FormClosed handler unchecks both controls.
            if (m_frmMfm == null || m_frmMfm.IsDisposed)
            {
                m_frmMfm = new FormMfm();
                m_frmMfm.FormClosed += (s, a) => tsbtnMfm.Checked = tsmiMfm.Checked = false;
                m_frmMfm.Show();
                tsbtnMfm.Checked = tsmiMfm.Checked = true;
            }
            else
            {
                m_frmMfm.Close();
            }
        }

        private void CloseFormViewAlarm()
        {
            // Expects the alarm window to exist: it is closed, the reference is dropped and alarm
            // monitoring is stopped.
            Define.FrmViewAlarm.Close();
            Define.FrmViewAlarm = null;
            SendMonAlarm(false, false);
        }

        /// <summary>
        /// 모든 모니터링 정지
        /// </summary>
        private void RM_Clear_Click(object sender, EventArgs e)
        {
            // Unchecks every toggle and sends a stop for each monitor, so the display mode
            // recomputed at the end is None.
            tsbtnTouch.Checked = false;
            tsbtnPercent.Checked = false;
            tsbtnMfm.Checked = false;
            tsmiPercentOneCh.Checked = false;

            Send_Touch(false);
            Send_Percent(false);
            Send_PercentOneCh(false);
            Send_Mfm(false);

            tsmiTouch.Checked = tsmiPercent.Checked = tsmiMfm.Checked = false;
            SetMonDataDisplay();
        }

        private void tsmiPerDataFilter_Click(object sender, EventArgs e)
        {
            // The settings file is rewritten whole as one line ending in 1 or 0 each time the
            // filter toggles.
            Define.PercentFilter = tsmiPerDataFilter.Checked;

            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(PATH_FOR_SETTINGS);
            File.WriteAllText(PATH_FOR_SETTINGS + SETTING_FILE_NAME, "PercentFilter:" + (Define.PercentFilter ? "1" : "0"));
        }

        private void tscbAvgCnt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The average count is one-based, so the first entry means 1.
            Define.AvgCnt = tscbAvgCnt.SelectedIndex + 1;
        }

        #endregion
    }
}
