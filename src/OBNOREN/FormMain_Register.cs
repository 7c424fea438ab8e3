/*
 * Implements the register and monitoring side of the main form: a register grid whose even columns
 * hold addresses and odd columns hold two-digit hex values, eight bit check boxes mirroring the
 * selected value, single-register read and write requests sent as packets, and sensitivity, combo
 * box and toggle controls that are folded into register bytes in Define.RegControl. Edits in any
 * of these controls are normalized, stored through RegControl.SetVal or ForceSetVal (chosen by
 * m_showAllReg), and then redrawn with DisplayRegister, with m_autoSelectEn cleared around redraws
 * so grid selection events are ignored. Hardware requests call StartProgress before sending, and
 * EndProgress later closes the progress window and re-enables the status timer and controls.
 * Handlers that react to value changes return early until m_formShown is set. DisplayMonData and
 * UpdateGraph push per-channel touch state and percentages to the status grid and, under
 * m_TDMutex, to the alarm view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using ADLib;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;

namespace OBNOREN
{
    /// <summary>
    /// Main form
    /// </summary>
    public partial class FormMain : Form
    {
        #region Constant

        // progress의 종류
        private enum ProgressMode
        {
            /// <summary>
            /// The numeric order matters: C_PM_NAME is indexed by (int)ProgressMode, so it needs
            /// one name per member in this order (0, 1, 2).
            /// </summary>
            None, I2CRead, I2CWrite
        }

        /// <summary>
        /// Outcome passed to EndProgress to choose between a success status and a failure dialog.
        /// </summary>
        private enum Result
        {
            SUCC, FAIL
        }

        #endregion

        #region Method

        /// <summary>
        /// Sets the eight bit check boxes from the value cell of the given row; col may point at
        /// either the address or the value column of a pair.
        /// </summary>
        private void SetBitsChecked(DataGridView dgv, int row, int col)
        {
            int iCheckValue;
            bool[] bCheckValue = new bool[8];

            // is even?
            if (col % 2 == 0)
            {
                // Odd columns are value columns, so an address column index is moved one to the
                // right.
                col++;
            }

            #region Null 체크

            string strcheck = (string)dgv.Rows[row].Cells[col].Value;

            // With an empty or null value the check boxes are left as they are, unlike the
            // parameterless overload, which clears them when the address is blank.
            if ((strcheck != "") && (strcheck != null))
            {
                try
                {
                    // Value 컬럼의 값을 확보, 0x이 붙은 16진수 값 u8로 변환
                    iCheckValue = Convert.ToInt16((string)dgv.Rows[row].Cells[col].Value, 16);
                }
                catch (Exception)
                {
                    // Text that is not valid hex shows all eight bits unchecked.
                    iCheckValue = 0;
                }
            }
            else
            {
                return;
            }

            #endregion

            // Splits the parsed value into eight flags, one per check box in m_lsBitVal.
            Function.IntToBinArr(iCheckValue, bCheckValue);

            // 비트의 값에 따라서 체크값을 넣어 줌.
            for (int i = 0; i < 8; i++)
            {
                m_lsBitVal[i].Checked = bCheckValue[i];
            }
        }

        /// <summary>
        /// Copies the address and value of the chosen pair into the single-register grid and shows
        /// the register name; the label is refreshed even when the address cell is blank.
        /// </summary>
        private void DisplayRegInfo(DataGridView dgv, int row, int col)
        {
            // is even?
            if (col % 2 == 1)
            {
                // Moves a value column index back to its address column.
                col--;
            }

            string strAddr = (string)dgv.Rows[row].Cells[col].Value;

            if (strAddr != null && strAddr != "")
            {
                dgvSingleRegister[0, 0].Value = strAddr;
                dgvSingleRegister[1, 0].Value = dgv[col + 1, row].Value;
            }

            lblRegName.Text = Define.RegControl.GetRegisterName(strAddr);
        }

        /// <summary>
        /// Loads a register file into RegControl. Both formats end up as one run of hex text in
        /// which every register takes four characters, two for the address followed by two for the
        /// value.
        /// </summary>
        private void ofdRegister_FileOk(object sender, CancelEventArgs e)
        {
            string strTemp = "";

            using (StreamReader sr = new StreamReader(ofdRegister.FileName))
            {
                strTemp = sr.ReadToEnd();
            }

            #region Default Setting File

            // The annotated format starts with an "ADDR:VALUE" header; removing the header, line
            // breaks and colons turns "ADDR:VALUE\r\n38:0C\r\n39:10" into "380C3910", which the
            // division below counts as 8 / 4 = 2 registers.
            if (strTemp.StartsWith("ADDR"))
            {
                strTemp = strTemp.Replace("ADDR:VALUE", "");
                strTemp = strTemp.Replace("\n", "");
                strTemp = strTemp.Replace("\r", "");
                strTemp = strTemp.Replace(":", "");
            }

            #endregion

            Define.RegControl.SetVals(strTemp.Length / 4, strTemp);

            m_autoSelectEn = false; // 다른곳의 값을 바꿔줄 때에는 SelectionChanged 된 dgv의 정보가 등록되지 않도록 하기 위한 방법

            DisplayRegister();

            m_autoSelectEn = true;
        }

        /// <summary>
        /// Writes RegControl's save text to the chosen file.
        /// </summary>
        private void sfdRegister_FileOk(object sender, CancelEventArgs e)
        {
            string strTemp = Define.RegControl.GetFileSaveStr();

            // 존재하면 삭제하고 새로 생성
            // 존재하지 않으면 생성
            if (File.Exists(sfdRegister.FileName))
            {
                File.Delete(sfdRegister.FileName);
            }

            // The writer opens in append mode, so the deletion above is what keeps the file from
            // holding an earlier save followed by this one.
            using (StreamWriter sw = new StreamWriter(sfdRegister.FileName, true))
            {
                sw.WriteLine(strTemp);
            }
        }

        #region Hardware Chip Read/Write

        /// <summary>
        /// Enters a hardware operation: closes any leftover progress window, stops the status timer
        /// and disables the buttons so no other request starts, records the mode and opens a
        /// progress window given the centre point of this form.
        /// </summary>
        private void StartProgress(ProgressMode pm)
        {
            if (m_frmProgress != null)
            {
                m_frmProgress.Close();
            }

            tmrHwStat.Enabled = false;
            BtnDisplay_AllDisable();

            m_progressMode = pm;

            // The window title comes from C_PM_NAME using the mode recorded just above.
            m_frmProgress = new FormProgress(this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2,
                                             C_PM_NAME[(int)m_progressMode]);
            m_frmProgress.Show();

            m_iProgessCnt = 0;
        }

        /// <summary>
        /// Leaves the progress state started by StartProgress. Because it returns at once while the
        /// mode is None, a repeated call after the operation has ended does nothing.
        /// </summary>
        private void EndProgress(Result rs)
        {
            if (m_progressMode == ProgressMode.None)
            {
                return;
            }

            if (rs == Result.SUCC)
            {
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " succeeded.", false);
                m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " failed.", true);
                m_frmProgress.Close();

                // On failure a new progress window is opened in its fail state as a modal dialog,
                // so the timer and controls below are restored only after the user closes it.
                m_frmProgress = new FormProgress(this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2,
                                                 C_PM_NAME[(int)m_progressMode]);
                m_frmProgress.SetFail();
                m_frmProgress.ShowDialog(this);
            }

            // Resetting the mode, counter and timer here is what lets the next StartProgress and
            // the status polling resume.
            m_progressMode = ProgressMode.None;
            m_iProgessCnt = 0;

            tmrHwStat.Enabled = true;

            this.SetControlEnabled();
        }
        /// <summary>
        /// Same as EndProgress(Result), except that skipWarning set to true suppresses the modal
        /// failure window and leaves only the red status text.
        /// </summary>
        private void EndProgress(Result rs, bool skipWarning)
        {
            if (m_progressMode == ProgressMode.None)
            {
                return;
            }

            if (rs == Result.SUCC)
            {
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " succeeded.", false);
                m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " failed.", true);
                m_frmProgress.Close();

                if (!skipWarning)
                {
                    m_frmProgress = new FormProgress(this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2,
                                                 C_PM_NAME[(int)m_progressMode]);
                    m_frmProgress.SetFail();
                    m_frmProgress.ShowDialog(this);
                }
            }

            m_progressMode = ProgressMode.None;
            m_iProgessCnt = 0;

            tmrHwStat.Enabled = true;

            this.SetControlEnabled();
        }
        #endregion

        #region Display
        /// <summary>
        /// Refreshes dgvTouchStatus, one row per channel up to Define.MAX_CH_CNT, so both ChEn and
        /// the grid need at least that many entries. In Touch mode only row colours change; in ALL
        /// mode the percentage column and the alarm graph are updated too.
        /// </summary>
        public void DisplayMonData()
        {
            bool[] chEnTemp = Define.MonData.ChEn;

            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                // Power downed
                if (!chEnTemp[i])
                {
                    // A powered-down channel is always drawn uncoloured with 0.000 %, whatever the
                    // display mode.
                    dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    dgvTouchStatus[1, i].Value = "0.000 %";
                }
                // Enabled
                else
                {
                    ChannelData chData = Define.MonData.GetData(i);

                    if ((Define.MonDataDisplay == Define.EMonDataDisplay.Touch) || (Define.MonDataDisplay == Define.EMonDataDisplay.ALL))
                    {
                        if (chData.Touch)
                        {
                            dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = SystemColors.HotTrack;
                            dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                        }
                        else
                        {
                            dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                        }
                    }

                    if (Define.MonDataDisplay == Define.EMonDataDisplay.ALL)
                    {
                        dgvTouchStatus[1, i].Value = chData.Percent + " %";

                        UpdateGraph(i, chData);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards one channel's sample to the alarm view while it is open and displaying;
        /// m_TDMutex is held around the call so the graph is not updated concurrently.
        /// </summary>
        private void UpdateGraph(int ch, ChannelData chData)
        {
            if(Define.FrmViewAlarm != null)
            {
                if (Define.FrmViewAlarm.DisplayOn)
                {
                    m_TDMutex.WaitOne();

                    if (ch == Define.DM_CH_IDX)
                    {
                        // The channel at Define.DM_CH_IDX is drawn without a threshold (0) and
                        // without the expire, DTR and limit values the other channels pass.
                        Define.FrmViewAlarm.UpdateGraph(ch, chData.Touch, chData.DAvgPercent, 0);
                    }
                    else
                    {
                        Define.FrmViewAlarm.UpdateGraph(ch, chData.Touch, chData.DAvgPercent, Define.Threshold[ch], chData.ExpStat, chData.DtrStat, Define.DtrTpLimitPer);
                    }

                    m_TDMutex.ReleaseMutex();
                }
                else
                {
                    // Once the alarm view reports it is no longer displaying, the reference is
                    // dropped and SendMonAlarm(false, false) is sent, so later calls skip the
                    // graph until Define.FrmViewAlarm is assigned again.
                    Define.FrmViewAlarm = null;
                    SendMonAlarm(false, false);
                }
            }
        }

        /// <summary>
        /// Normalizes an edited cell to two hex digits, e.g. "a" becomes "0A"; a null or non-hex
        /// entry becomes "00". The finally block writes the result back in both cases.
        /// </summary>
        private void DgvCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if(dgv != null)
            {
                string strReg = (string)dgv[e.ColumnIndex, e.RowIndex].Value;

                try
                {
                    if (strReg == null) throw new Exception();

                    int iValue = Convert.ToInt16(strReg, 16);
                    strReg = string.Format("{0:X2}", iValue);
                }
                catch (Exception)
                {
                    strReg = "00";
                }
                finally
                {
                    dgv[e.ColumnIndex, e.RowIndex].Value = strReg.ToString();
                }
            }
        }

        /// <summary>
        /// Selects the number text in a NumericUpDown; the length comes from the value formatted
        /// with three decimals, e.g. 0.075 gives "0.075", five characters.
        /// </summary>
        public void NudSelectAll(object sender)
        {
            NumericUpDown nudSel = sender as NumericUpDown;

            if (nudSel != null)
            {
                nudSel.Select(0, nudSel.Value.ToString("F3").Length);
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// Mirrors the menu item's check state into the global monitor log flag.
        /// </summary>
        private void tsmiMonLog_Click(object sender, EventArgs e)
        {
            Define.GV.gMonLogEnabled = tsmiMonLog.Checked;
        }

        #region Register Check Box
        /// <summary>
        /// Each bit check box handler forwards its own index to SetBitProcess.
        /// </summary>
        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(7);
        }

        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(6);
        }

        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(5);
        }

        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(4);
        }

        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(3);
        }

        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(2);
        }

        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(1);
        }

        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(0);
        }

        /// <summary>
        /// Highlights a checked bit box, then rebuilds the selected register value from all eight
        /// boxes and updates the selection through RegisterToSelection.
        /// </summary>
        private void SetBitProcess(int idx)
        {
            if (m_lsBitVal[idx].Checked)
            {
                m_lsBitVal[idx].BackColor = SystemColors.Highlight;
                m_lsBitVal[idx].ForeColor = Color.White;
            }
            else
            {
                m_lsBitVal[idx].BackColor = Color.Transparent;
                m_lsBitVal[idx].ForeColor = Color.Black;
            }

            ChkBoxToRegister(dgvRegister);
            RegisterToSelection();
        }

        /// <summary>
        /// Packs the eight bit check boxes into one byte and stores it in the current register cell
        /// and in RegControl.
        /// </summary>
        private void ChkBoxToRegister(DataGridView dgv)
        {
            // 현재 선택되어진 Cell row, column 정보
            int iRow = dgv.CurrentCell.RowIndex;
            int iCol = dgv.CurrentCell.ColumnIndex;

            // The current cell may be the address column; the value is always written to the odd
            // column of the pair.
            if ((iCol % 2) == 0)
            {
                iCol++;
            }

            // 이전 컬럼의 값이 null 이거나 "" 일 경우에는 아래 코드 실행금지(Exception)
            if (dgv[iCol - 1, iRow].Value == null || dgv[iCol - 1, iRow].Value.ToString() == "")
            {
                return;
            }

            bool[] bVal = new bool[8];

            // bit value 확보
            for (int i = 0; i < 8; i++)
            {
                bVal[i] = m_lsBitVal[i].Checked;
            }

            // bit value를 string 배열로 변환
            int iValue = Function.BinArrToInt(bVal);
            // Two uppercase hex digits, e.g. boxes forming 1010 0101 give "A5".
            string strValue = string.Format("{0:X2}", iValue);

            // 값 변경
            dgv[iCol, iRow].Value = strValue;

            string strAddr = dgv[iCol - 1, iRow].Value.ToString(); // even - 주소

            // With every register shown, ForceSetVal is used; otherwise SetVal is used.
            if (m_showAllReg)
            {
                Define.RegControl.ForceSetVal(strAddr, strValue);
            }
            else
            {
                Define.RegControl.SetVal(strAddr, strValue);
            }
        }
        #endregion

        #region Detail Settings
        private void dgvRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            RegisterCellEndEdit(dgvRegister);
        }

        /// <summary>
        /// Commits a typed value from the register grid into RegControl and shows the stored value
        /// back in the cell.
        /// </summary>
        private void RegisterCellEndEdit(DataGridView dgv)
        {
            try
            {
                m_autoSelectEn = false;

                int iRow = dgv.CurrentCell.RowIndex;
                int iCol = dgv.CurrentCell.ColumnIndex;

                // Edits to an address column are not processed; the return still runs the finally
                // block, so m_autoSelectEn is restored.
                if (iCol % 2 == 0) return;

                if (dgv[iCol - 1, iRow].Value == null ||
                    dgv[iCol - 1, iRow].Value.ToString() == "")
                {
                    // A value typed next to an empty address slot is erased.
                    dgv[iCol, iRow].Value = "";

                    return;
                }

                string strAddr = dgv[iCol - 1, iRow].Value.ToString();

                string strValue = dgv[iCol, iRow].Value.ToString();

                if (strValue == "") strValue = "00";

                try
                {
                    // Hex text becomes two digits, e.g. "c" gives "0C"; non-hex text becomes "00".
                    // Other conversion errors reach the outer catch and are shown in a message
                    // box.
                    int iValue = Convert.ToInt16(strValue, 16);

                    strValue = string.Format("{0:X2}", iValue);
                }
                catch (FormatException)
                {
                    strValue = "00";
                }

                if (m_showAllReg)
                {
                    Define.RegControl.ForceSetVal(strAddr, strValue);
                }
                else
                {
                    Define.RegControl.SetVal(strAddr, strValue);
                }

                // The cell shows what RegControl holds for this address after the set, not the
                // text the user typed.
                dgv[iCol, iRow].Value = Define.RegControl.Registers[strAddr].Value;

                RegisterToSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // DgvRegister 의 자동선택 기능 불허(함부러 처리하지 말것)
                m_autoSelectEn = true;
            }
        }
        #endregion

        #endregion

        #region Toolstrip Click
        /// <summary>
        /// Runs RM_Clear_Click first, then opens the I2C speed dialog modally and keeps it in
        /// Define.FrmSetI2cSpeed.
        /// </summary>
        private void tsmiChangeI2cSpeed_Click(object sender, EventArgs e)
        {
            RM_Clear_Click(sender, e);

            Define.FrmSetI2cSpeed = new FormSetI2cSpeed();

            Define.FrmSetI2cSpeed.ShowDialog();
        }

        private void tsmiJigLibVer_Click(object sender, EventArgs e)
        {
            Send_FWLibInfo();
        }

        /// <summary>
        /// Sends the request for the jig library version; a failed send is only logged.
        /// </summary>
        private void Send_FWLibInfo()
        {
            string strSendPacket = Packet.GetSendPacketString(Packet.Kinds.HwReadJigLibVer);

            if (!SendData(strSendPacket))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Read JIG Lib. Ver.]");
            }
        }

        /// <summary>
        /// Clears both relay flags, 5 V and I2C, and applies them with ProcRelay.
        /// </summary>
        public void tsbtnClear_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HW5V = false;
            Define.GV.Relay.HWI2C = false;
            ProcRelay();
        }
        #endregion

        /// <summary>
        /// Sends the chip ID read request; failures to send are logged, and exceptions are shown in
        /// a message box.
        /// </summary>
        private void ReadChipId()
        {
            try
            {
                string sendPacket = Packet.GetSendPacketString(Packet.Kinds.RegReadChipId);

                if (!SendData(sendPacket))
                {
                    SystemLog.ERROUT("[Chip ID Read Send Fail !!][" + sendPacket + "]");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Single Register
        /// <summary>
        /// Sends a one-byte read for the address in the single-register grid. StartProgress is
        /// called before sending so the mode is no longer None when EndProgress runs for this
        /// request.
        /// </summary>
        private void btnReadSingleReg_Click(object sender, EventArgs e)
        {
            // 레지스터 값이 없으면 보내지 않음.
            if (dgvSingleRegister[0, 0].Value != null &&
                (string)dgvSingleRegister[0, 0].Value != "")
            {
                // Keeps grid selection events from reacting while the read is in progress.
                m_autoSelectEn = false;

                StartProgress(ProgressMode.I2CRead);

                string strAddr = string.Format("{0}", dgvSingleRegister[0, 0].Value);

                string sendPacket = Packet.GetSendPacketString(Packet.Kinds.RegSingleRead, strAddr);

                if (!SendData(sendPacket))
                {
                    SystemLog.ERROUT("[Register read one byte send failed !!][" + sendPacket + "]");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS.", "Enter Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Sends a one-byte write of the address and value in the single-register grid; both cells
        /// must be filled.
        /// </summary>
        private void btnWriteSingleReg_Click(object sender, EventArgs e)
        {
            // 레지스터 값이 없으면 보내지 않음.
            if (dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != "" &&
                dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != "")
            {
                SetBaseInfo();

                StartProgress(ProgressMode.I2CWrite);

                // The packet payload is the address text directly followed by the value text, e.g.
                // "38" and "0C" give "380C".
                string strAddrAndValues = string.Format("{0}{1}", dgvSingleRegister[0, 0].Value, dgvSingleRegister[1, 0].Value);

                string sendPacket = Packet.GetSendPacketString(Packet.Kinds.RegSingleWrite, strAddrAndValues);

                if (!SendData(sendPacket))
                {
                    SystemLog.ERROUT("[Register write one byte send failed !!][" + sendPacket + "]");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS and VALUE.", "Enter Address and Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        /// <summary>
        /// Snaps an edited sensitivity to a multiple of 0.025 shown with three decimals.
        /// </summary>
        private void dgvSensitivity_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == dgvSensitivity.Rows.Count) // SIGN_DATA
            {
                dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = "";
            }
            else if (e.RowIndex > -1)
            {
                try
                {
                    decimal value = Convert.ToDecimal(dgvSensitivity[e.ColumnIndex, e.RowIndex].Value);

                    // Value / 0.025 is rounded to a byte and scaled back: 0.06 gives 2.4, rounded
                    // to 2, so 0.050. A midpoint such as 0.0625 (2.5) rounds to the even 2.
                    // Anything outside 0 to 255 steps (0.000 to 6.375) overflows and becomes 0.000
                    // below.
                    value = Convert.ToDecimal(Convert.ToByte(value / 0.025M)) * 0.025M;

                    dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = value.ToString("F3");
                }
                catch (Exception)
                {
                    dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = 0.ToString("F3");
                }
            }
        }

        /// <summary>
        /// Keeps the sensor combo box in step with the entered cell; index 0 of the combo is the
        /// all-sensors entry, so row r maps to r + 1, offset by STATUS_DELAY_TIME for each further
        /// column pair.
        /// </summary>
        private void dgvSensitivity_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                cbbSensitivity.SelectedIndex = (e.ColumnIndex / 2) * STATUS_DELAY_TIME + (e.RowIndex + 1);
            }
            catch (Exception)
            {
                // An index past the combo's items throws, which clears the selection instead.
                cbbSensitivity.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Turns a change in the sensitivity grid into a register write. Only column 1, the user
        /// value, is read, whichever column changed.
        /// </summary>
        private void dgvSensitivity_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_formShown) return;

            try
            {
                int idx = e.RowIndex + 1; // 센서의 수 1,2,3...

                int row = e.RowIndex;
                int column = 1; // User value

                decimal value;

                try
                {
                    value = Convert.ToDecimal(dgvSensitivity[column, row].Value);
                }
                catch (Exception)
                {
                    value = 0;
                }

                // Sensor n uses register 56 + n in hex: row 0 gives 57, "39"; row 1 gives "3A".
                string strReg = (idx + 56).ToString("X2");

                SensitivityToRegVal(value, strReg);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the chosen sensor's user value into nudSensitivity; the all-sensors entry at index
        /// 0 leaves the control unchanged.
        /// </summary>
        private void cbbSensitivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_formShown) return;

            ComboBox cbb = sender as ComboBox;

            if (cbb != null && cbb.SelectedIndex > 0)
            {
                int row = cbb.SelectedIndex - 1;
                int col = 1; // User value

                try
                {
                    decimal value = Convert.ToDecimal(dgvSensitivity[col, row].Value);

                    nudSensitivity.Value = value;
                }
                catch (Exception) // 현재 발생 케이스 : NUD에 ""를 삽입한 상태..
                {
                    // Also covers a value outside the control's Minimum and Maximum, which makes
                    // the Value setter throw.
                    nudSensitivity.Value = 0;
                }
            }
        }

        #region Settings
        /// <summary>
        /// Reads the percent filter flag from the settings file. Only a file of exactly one line is
        /// used, and the flag is on when the text after the first colon is "1".
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                if (Directory.Exists(PATH_FOR_SETTINGS) == true && File.Exists(PATH_FOR_SETTINGS + SETTING_FILE_NAME) == true)
                {
                    string[] strFileData = File.ReadAllLines(PATH_FOR_SETTINGS + SETTING_FILE_NAME);

                    if(strFileData.Length == 1)
                    {
                        Define.PercentFilter = ((strFileData[0].Split(':')[1]) == "1");
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The menu check is synced in every case, so a missing or malformed file leaves it
                // showing the current Define.PercentFilter.
                tsmiPerDataFilter.Checked = Define.PercentFilter;
            }
        }
        #endregion

        #region Sensitivity Value
        /// <summary>
        /// Snaps the entered value to a 0.025 step and then copies it into the sensitivity grid.
        /// Setting Value inside the snap raises ValueChanged again only when the value changed, and
        /// the second pass finds it already on a step, so the recursion stops there.
        /// </summary>
        private void nudSensitivity_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                SetNudValAsSensitivityUint(nud);

                SetSensitivties();
            }
        }

        private void nudSensitivity_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudSensitivity_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        /// <summary>
        /// Same 0.025 quantization as the grid edit: 0.06 becomes 0.050, and out-of-range values
        /// become 0.
        /// </summary>
        private static void SetNudValAsSensitivityUint(NumericUpDown nud)
        {
            try
            {
                // Decimal Valus : 0.075 0.050 0.025 0.000

                decimal value = Convert.ToDecimal(Convert.ToByte(nud.Value / 0.025M)) * 0.025M;

                nud.Value = value;
            }
            catch (Exception)
            {
                nud.Value = 0;
            }
        }

        /// <summary>
        /// Writes nudSensitivity to column 1 of every sensor row for the all-sensors entry, or only
        /// of the selected sensor's row; each write raises CellValueChanged on the grid, which
        /// dgvSensitivity_CellValueChanged turns into a register write.
        /// </summary>
        private void SetSensitivties()
        {
            // ALL 선택이면 전체 센서 ON
            if (cbbSensitivity.SelectedIndex == 0)
            {
                for (int i = 0; i < dgvSensitivity.Rows.Count; i++)
                {
                    dgvSensitivity[1, i].Value = nudSensitivity.Value.ToString("F3");
                }
            }
            else if (cbbSensitivity.SelectedIndex > 0) // 아니면 선택한 번호만 감도 값 ON
            {
                int sel = cbbSensitivity.SelectedIndex - 1;

                int column = 1;

                try
                {
                    dgvSensitivity[column, sel].Value = nudSensitivity.Value.ToString("F3");
                }
                catch (Exception) // 현재 발생 케이스 : "준비 완료" -> "준비"을 선택 시 index = 0 상태에서 감도을 변경할 수 있었다.. 
                {
                    dgvSensitivity[column, sel].Value = 0d;
                }
            }
        }

        /// <summary>
        /// Stores a sensitivity as a count of 0.025 steps in the given register, e.g. 0.075 becomes
        /// 3, "03", then redraws the register grid.
        /// </summary>
        private void SensitivityToRegVal(decimal sensitivity, string regAddr)
        {
            try
            {
                if (!m_formShown) return;

                // A sensitivity above 6.375 or below zero fails the byte conversion and is only
                // logged.
                byte temp = Convert.ToByte(sensitivity / 0.025M);

                // Mono의 DataGridView는 같은 값에도 CellValueChanged를 발생시킴
                if (Define.RegControl.GetRegisterValue(regAddr) == temp.ToString("X2")) return;

                Define.RegControl.SetVal(regAddr, temp.ToString("X2"));

                DisplayRegister();
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }

        #region Detail Settings
        /// <summary>
        /// Refreshes the bit panel when a data cell changes; the header row (-1) and column 0 are
        /// skipped.
        /// </summary>
        private void dgvRegister_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_formShown) return;

            // Show bits on cell selected.
            if (e.RowIndex > -1 && e.ColumnIndex > 0)
            {
                DisplayBits();
            }
        }

        /// <summary>
        /// The order matters: the name and single-register copy first, then the check states, then
        /// the bit labels and enabled states for the same selected cell.
        /// </summary>
        private void DisplayBits()
        {
            DisplayRegName();
            SetBitsChecked();
            SetBitsNameAndEnabled();
        }

        /// <summary>
        /// Requires exactly one selected cell; for a filled address slot it copies the address and
        /// value into the single-register grid and shows the register name, otherwise the name
        /// label is cleared.
        /// </summary>
        private void DisplayRegName()
        {
            if (dgvRegister.SelectedCells.Count != 1)
            {
                return;
            }

            int row = dgvRegister.SelectedCells[0].RowIndex;
            int column = dgvRegister.SelectedCells[0].ColumnIndex;

            // is even?
            if (column % 2 == 1)
            {
                column--;
            }

            object objSelectedReg = dgvRegister.Rows[row].Cells[column].Value;

            string strReg = "";

            if (objSelectedReg != null && objSelectedReg.ToString() != "")
            {
                strReg = objSelectedReg.ToString();

                dgvSingleRegister[0, 0].Value = strReg;
                dgvSingleRegister[1, 0].Value = dgvRegister[column + 1, row].Value;
                lblRegName.Text = Define.RegControl.GetRegisterName(strReg);
            }
            else
            {
                lblRegName.Text = "";
            }
        }

        /// <summary>
        /// Mirrors the selected register value into the eight bit boxes; a blank address clears all
        /// eight, and an unreadable value shows all bits unchecked.
        /// </summary>
        private void SetBitsChecked()
        {
            //자동선택된 Cell의 비트 셋팅
            DataGridView dgv = dgvRegister;

            if (dgv.SelectedCells.Count != 1)
            {
                return;
            }

            int iRow = dgv.SelectedCells[0].RowIndex;
            int iCol = dgv.SelectedCells[0].ColumnIndex;
            int iCheckValue;

            bool[] bCheckValue = new bool[8];

            // is even?
            if (iCol % 2 == 0)
            {
                iCol++;
            }

            object objAddr = dgv.Rows[iRow].Cells[iCol - 1].Value;

            if (objAddr == null || objAddr.ToString() == "") // Null 체크
            {
                for (int i = 0; i < 8; i++) // 레지스터 비트 Clear (Bit Default는 False)
                {
                    m_lsBitVal[i].Checked = false;
                }

                return;
            }

            try
            {
                // Value 컬럼의 값을 확보, 0x이 붙은 16진수 값 u8로 변환
                iCheckValue = Convert.ToInt16(dgv.Rows[iRow].Cells[iCol].Value.ToString(), 16);
            }
            catch (Exception)
            {
                iCheckValue = 0;
            }

            Function.IntToBinArr(iCheckValue, bCheckValue);

            // 비트의 값에 따라서 체크값을 넣어 줌.
            for (int i = 0; i < 8; i++)
            {
                m_lsBitVal[i].Checked = bCheckValue[i];
            }
        }

        /// <summary>
        /// Labels and enables the bit boxes for the selected register. With all registers shown
        /// every bit gets its name and is enabled; the DP login gets names with per-bit enabling;
        /// other logins see only "Bit i" on enabled bits. A blank address clears and disables all
        /// eight.
        /// </summary>
        private void SetBitsNameAndEnabled()
        {
            //자동선택된 Cell의 비트 셋팅
            DataGridView dgv = dgvRegister;

            if (dgv.SelectedCells.Count != 1)
            {
                return;
            }

            int iRow = dgv.SelectedCells[0].RowIndex;
            int iCol = dgv.SelectedCells[0].ColumnIndex;

            // is even?
            if (iCol % 2 == 1)
            {
                iCol--;
            }

            if (dgv.Rows[iRow].Cells[iCol].Value != null && dgv.Rows[iRow].Cells[iCol].Value.ToString() != "")
            {
                string strAddr = dgv.Rows[iRow].Cells[iCol].Value.ToString();

                for (int i = 0; i < 8; i++)
                {
                    if(m_showAllReg)
                    {
                        // Names are looked up with 7 - i, so box i shows the name for bit 7 - i of
                        // the register.
                        toolTip.SetToolTip(m_lsBitVal[i], Define.RegControl.GetBitName(strAddr, 7 - i));

                        m_lsBitVal[i].Text = Define.RegControl.GetBitName(strAddr, 7 - i);
                        m_lsBitVal[i].Enabled = true;
                    }
                    else
                    {
                        if(Define.LoginId == Define.ELoginIds.DP)
                        {
                            toolTip.SetToolTip(m_lsBitVal[i], Define.RegControl.GetBitName(strAddr, 7 - i));

                            m_lsBitVal[i].Text = Define.RegControl.GetBitName(strAddr, 7 - i);
                            m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(strAddr, 7 - i);
                        }
                        else
                        {
                            m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(strAddr, 7 - i);

                            if (m_lsBitVal[i].Enabled)
                            {
                                toolTip.SetToolTip(m_lsBitVal[i], "Bit " + i.ToString());

                                m_lsBitVal[i].Text = "Bit " + (i).ToString();
                            }
                            else
                            {
                                toolTip.SetToolTip(m_lsBitVal[i], "");

                                m_lsBitVal[i].Text = "";
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    toolTip.SetToolTip(m_lsBitVal[i], "");

                    m_lsBitVal[i].Text = "";
                    m_lsBitVal[i].Enabled = false;
                }
            }
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Shows the About dialog modally with Define.Version.
        /// </summary>
        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            FormAbout frmAbout = new FormAbout(Define.Version);

            frmAbout.ShowDialog();
        }

        #region Single Register
        /// <summary>
        /// Normalizes the edited single-register cell and then acts on it.
        /// </summary>
        private void dgvSingleRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DgvSingleRegisterCellEndEdit();
        }

        /// <summary>
        /// Column 0 holds the address and column 1 the value; both are normalized to two hex digits
        /// ("00" when blank or non-hex). A value edit with both cells filled is forced into
        /// RegControl and redrawn; an address edit selects the matching cell in the register grid.
        /// </summary>
        private void DgvSingleRegisterCellEndEdit()
        {
            int iCol = dgvSingleRegister.CurrentCellAddress.X;
            string strReg = (string)dgvSingleRegister[iCol, 0].Value;

            try
            {
                if (strReg == null) throw new Exception();

                int iValue = Convert.ToInt16(strReg, 16);
                strReg = string.Format("{0:X2}", iValue);
            }
            catch (Exception)
            {
                strReg = "00";
            }
            finally
            {
                dgvSingleRegister[iCol, 0].Value = strReg.ToString();

                if(iCol == 1)
                {
                    if (dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != "" &&
                        dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != "")
                    {
                        string strAddr = dgvSingleRegister[0, 0].Value.ToString();

                        strReg = strReg.ToUpper();

                        Define.RegControl.ForceSetVal(strAddr, strReg);

                        DisplayRegister();
                    }
                }
                else
                {
                    SelectRegister(strReg);
                }
            }
        }

        /// <summary>
        /// Finds an address in dgvRegister by walking the address columns top to bottom, then
        /// jumping two columns to the next address column. With 16 rows, step 16 checks column 2,
        /// row 0.
        /// </summary>
        private void SelectRegister(string addr)
        {
            int column = 0;
            int row = 0;

            DataGridView dgv = dgvRegister;

            // The walk stops after as many cells as RegControl reports for the current view, at
            // the first empty address cell, or at the first exact text match, which becomes
            // selected.
            int iRegCnt = Define.RegControl.GetRegCnt(m_showAllReg);

            for(int i = 0; i < iRegCnt; i++)
            {
                if (dgv[column, row].Value == null || dgv[column, row].Value.ToString() == "")
                {
                    break;
                }

                if (dgv[column, row].Value.ToString() == addr)
                {
                    dgv[column, row].Selected = true;
                    break;
                }

                if (++row == dgv.Rows.Count)
                {
                    column += 2;
                    row = 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs RM_Clear_Click first, then opens the monitor interval dialog modally.
        /// </summary>
        private void tsmiSetMonInterval_Click(object sender, EventArgs e)
        {
            RM_Clear_Click(sender, e);

            Define.FrmSetMonInterval = new FormSetMonInterval();

            Define.FrmSetMonInterval.ShowDialog();
        }
        private void tsmiBist_Click(object sender, EventArgs e)
        {
            DoBist();
        }

        /// <summary>
        /// Opens the BIST window, closing the 60730 variant first so only one of the two is open;
        /// an existing BIST window is brought forward instead of creating another.
        /// </summary>
        private static void DoBist()
        {
            if (Define.FrmBist60730 != null)  // BIST-60730
            {
                Define.FrmBist60730.Close();
            }

            if (Define.FrmBist == null)
            {
                Define.FrmBist = new FormBist();
                Define.FrmBist.Show();
            }
            else
            {
                Define.FrmBist.Select();
            }
        }

        /// <summary>
        /// The 60730 counterpart of DoBist: closes the plain BIST window, then opens or brings
        /// forward the 60730 window.
        /// </summary>
        private static void DoBist_60730()
        {
            if (Define.FrmBist != null)  // BIST-60730
            {
                Define.FrmBist.Close();
            }

            if (Define.FrmBist60730 == null)
            {
                Define.FrmBist60730 = new FormBist_60730();
                Define.FrmBist60730.Show();
            }
            else
            {
                Define.FrmBist60730.Select();
            }
        }

        /// <summary>
        /// Switches the 5 V and I2C relays on after RM_Clear_Click and applies them, then opens or
        /// brings forward the current test window.
        /// </summary>
        private void tsmiCurrentTest_Click(object sender, EventArgs e)
        {
            RM_Clear_Click(sender, e);

            Define.GV.Relay.HW5V = true;
            Define.GV.Relay.HWI2C = true;

            ProcRelay();

            if (Define.FrmCurrentTest == null)
            {
                Define.FrmCurrentTest = new FormCurrentTest();
                Define.FrmCurrentTest.Show();
            }
            else
            {
                Define.FrmCurrentTest.Select();
            }
        }

        #region ComboBox : Calibration Hold Time, Resolution Option
        /// <summary>
        /// Writes a combo box's selected index into a bit field of a register by read-modify-write.
        /// The mask keeps the bits outside the field; the index is shifted into place. E.g. mask
        /// 195 (1100 0011), shift 2, old "FF", index 3: FF AND C3 = C3, 3 shifted left 2 = 0C, C3
        /// OR 0C = CF.
        /// </summary>
        private void ComboBoxToRegVal(ComboBox cbb, string regAddr, byte bitMaskClearThis, int shiftUp)
        {
            try
            {
                if (cbb != null && cbb.SelectedIndex > -1)
                {
                    byte temp = Convert.ToByte(cbb.SelectedIndex);

                    byte regValue = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);

                    // Example : 0 = ~(0011 1111) (0x3F) -> 이전 비트값 초기화
                    // temp bit 값을 shift 연산
                    // Example : 0000 0010 shift left 6 = 1000 0000 (0x80)
                    // 둘을 Or 연산 -> 초기화된 이전 비트값 + shift
                    regValue &= bitMaskClearThis;
                    regValue |= (byte)(temp << shiftUp);

                    Define.RegControl.SetVal(regAddr, regValue.ToString("X2"));

                }
                // The register grid is redrawn even when no item is selected.
                DisplayRegister();
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }
        #endregion

        #region Metro Toggle
        /// <summary>
        /// Same read-modify-write as ComboBoxToRegVal for a one-bit field: the toggle gives 1 or 0,
        /// shifted into place after the masked bits are cleared.
        /// </summary>
        private void MetroToggleToRegVal(MetroFramework.Controls.MetroToggle mtgl, string regAddr, byte bitMaskClearThis, int shiftUp)
        {
            try
            {
                if (mtgl != null)
                {
                    byte temp = mtgl.Checked ? (byte)1 : (byte)0;

                    byte regValue = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);

                    // Example : 0 = ~(1101 1011) (0xDB) -> 이전 비트값 초기화
                    // temp bit 값을 shift 연산
                    // Example : 0000 0010 shift left 1 = 0000 0100 (0x04)
                    // 둘을 Or 연산 -> 초기화된 이전 비트값 + shift
                    regValue &= bitMaskClearThis;
                    regValue |= (byte)(temp << shiftUp);

                    Define.RegControl.SetVal(regAddr, regValue.ToString("X2"));

                    DisplayRegister();
                }
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }

        #endregion

        /// <summary>
        /// The expire time label is refreshed before the hold time index is written into register
        /// 0x38, bits 2 to 5 (mask 195 = 1100 0011, shift 2).
        /// </summary>
        private void cbbCalHoldTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayExpireTime();

            ComboBoxToRegVal(sender as ComboBox, "38", 195, 2); // 0x38 -> CALIBRATION_HOLD_TIME
        }

        /// <summary>
        /// Shows the calibration expire time: index 0 of the hold time means infinite, expire
        /// option 0 leaves it to the sensing cycle, and otherwise it is the hold time text times 2
        /// to the power of the resolution index.
        /// </summary>
        private void DisplayExpireTime()
        {
            // Expire Time Option이 Enable이고 Infinite가 아닐 때만 Resolution Option 활성화
            cbbResOpt.Enabled = cbbExpTimeOpt.SelectedIndex == 1 && cbbCalHoldTime.SelectedIndex != 0;

            if (cbbCalHoldTime.SelectedIndex == 0)
            {
                 lblExpTime.Text = "Infinite";
                return;
            }

            if (cbbExpTimeOpt.SelectedIndex == 0)
            {
                lblExpTime.Text = "Depends on sensing cycle time.";
                return;
            }

            int holdTime = 0;
            int resolution = 1;

            try
            {
                // E.g. hold time "10" with resolution index 2 gives 10 x 4 = 40 sec.
                resolution = Convert.ToInt32(Math.Pow(2, cbbResOpt.SelectedIndex));

                holdTime = Convert.ToInt32(cbbCalHoldTime.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // On a parse error the label still updates using whatever values were set before
                // the error, so a failed hold time shows "0 sec.".
                lblExpTime.Text = string.Format("{0} sec.", holdTime * resolution);
            }
        }

        /// <summary>
        /// Writes the resolution index into register 0x69 bits 1 and 2: mask 249 (1111 1001) clears
        /// them, and index 2 shifted left 1 gives 0x04.
        /// </summary>
        private void cbbResOpt_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayExpireTime();

            ComboBoxToRegVal(sender as ComboBox, "69", 249, 1); // 0x69 -> CAL_EXPIRE_TIME_SETTING
        }

        /// <summary>
        /// Applies the all-channels box to every item of the channel list before SetExpTimeChSel
        /// runs.
        /// </summary>
        private void chkExpAllChSel_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clstExpChSel.Items.Count; i++)
            {
                clstExpChSel.SetItemChecked(i, chkExpAllChSel.Checked);
            }

            SetExpTimeChSel();
        }
        /// <summary>
        /// Shows the DTR limit as a percent of register 0x47 and stores it in Define.DtrTpLimitPer.
        /// </summary>
        private void BytesToNudDtrTpLimt()
        {
            string data = "";

            // 0x6C~0x6B
            data += Define.RegControl.GetRegisterValue("6C");
            data += Define.RegControl.GetRegisterValue("6B");

            try
            {
                decimal num = Convert.ToDecimal(Convert.ToUInt16(data, 16));    // DTR_LIMIT_VALUE
                decimal den = Convert.ToDecimal(Convert.ToInt32(Define.RegControl.GetRegisterValue("47"), 16));    // OFFSET_VALUE_LOSS

                //OFFSET_VALUE_LOSS가 0일 경우 나누기에서 Division By Zero Exception 발생
                if (den > 0)
                {
                    // E.g. 500 with 0x47 = "64" (100) gives 500 x 0.4 / 100 x -1 = -2.00 %. A
                    // result outside the control's range throws and is only logged.
                    nudDtrTpLimit.Value = num * 0.4M / den * -1;
                    Define.DtrTpLimitPer = Convert.ToDouble(nudDtrTpLimit.Value);
                    lblDtrTpLimt.Text = nudDtrTpLimit.Value.ToString("F2") + " %";
                    lblDtrTpLimt.ForeColor = SystemColors.Highlight;
                }
                else
                {
                    lblDtrTpLimt.Text = "Warning : Reg. 0x47 CAN NOT be set as 0x00.";
                    lblDtrTpLimt.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }
    }
}
