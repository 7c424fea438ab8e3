/*
 * Turns UI edits into register contents and device packets. Toggle, combo box, checkbox and
 * checklist handlers rewrite bits of the hex register values held in Define.RegControl and refresh
 * the display. Button handlers build packets with Packet from those stored values and send them
 * through SendData, where a send failure is only logged. The lock toggles share a mouse-press
 * flag, so only user clicks send a lock packet. The alarm chart window is created once and then
 * reused. JalroRelWmTest saves the monitoring interval and log flag, runs its dialog, and then
 * restores them.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using ADLib;
using ADLib.DynamicGraphEx;

namespace OBNOREN
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Monitoring interval used while the JalroRelWmTest dialog is open. The previous interval
        /// is restored after the dialog closes.
        /// </summary>
        private const int STATUS_DELAY_TIME = 10;
        /// <summary>
        /// Register addresses written as one block when the alarm tab is selected. The array order
        /// is the order they appear in the packet body.
        /// </summary>
        private readonly byte[] REGISTERS_TAB1 = new byte[]
{
    0x68, 0x69, 0x6A, 0x76
};
        /// <summary>
        /// Register addresses written as one block when the sensitivity tab is selected.
        /// </summary>
        private readonly byte[] REGISTERS_TAB2 = new byte[]
{
    0x66, 0x53, 0x54, 0x67, 0x70 , 0x72
};
        /// <summary>
        /// Parses the hex limit as an unsigned 16-bit value, scales it by 0.4, divides by register
        /// 47, and stores the negated result. For example, "0064" (100) with register 47 = "0A"
        /// (10) gives 100 × 0.4 / 10 = 4, which is stored as -4. Parse errors are shown and logged.
        /// </summary>
        private void BytesToDtrTpLimt(string dtrTpLimitStr)
        {
            try
            {
                decimal data = Convert.ToDecimal(Convert.ToUInt16(dtrTpLimitStr, 16));

                decimal senseLoop = Convert.ToDecimal(Convert.ToInt32(Define.RegControl.GetRegisterValue("47"), 16));
                // When register 47 is zero or negative, the division is skipped and
                // Define.DtrTpLimitPer keeps its previous value.
                if (senseLoop > 0)
                {
                    data = (data * 0.4m) / senseLoop;
                    data = data * -1;
                    Define.DtrTpLimitPer = Convert.ToDouble(data);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                SystemLog.ExceptionLog(ex);
            }
        }

        /// <summary>
        /// Starts false. It is cleared while cbbExpTimeOpt writes register 69 and set true
        /// afterwards.
        /// </summary>
        private bool m_autoSelectEn = false;
        private void nudDtReset_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudDtReset_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void mtglDtReset_CheckedChanged(object sender, EventArgs e)
        {
            pnlDtReset.Enabled = ((CheckBox)mtglDtReset).Checked;

            MetroToggleToRegVal(sender as MetroToggle, "6D", 254, 0);
        }

        private void btnSetAlarmOpt_Click(object sender, EventArgs e)
        {
            WriteRelatedRegister();
        }

        /// <summary>
        /// Packet layout: header, then the body for the selected tab's register block, then the
        /// tail. If neither tab is selected, nothing is sent.
        /// </summary>
        private void WriteRelatedRegister()
        {
            SetBaseInfo();

            StartProgress(ProgressMode.I2CWrite);

            string str = Packet.GetSendPacketHeader(Packet.Kinds.RegWrite);

            if (tcRegister.SelectedTab.Equals(tpAlarm) == true)
            {
                AttachPacketBody_WriteReg(ref str, REGISTERS_TAB1);
            }
            else if (tcRegister.SelectedTab.Equals(tpSensitivity) == true)
            {
                AttachPacketBody_WriteReg(ref str, REGISTERS_TAB2);
            }
            else
            {
                return;
            }

            str += Packet.GetSendPacketTail();

            if (SendData(str) == false)
            {
                ADLib.SystemLog.ERROUT("[Register Write Send Fail !!][" + str + "]");
            }
        }

        /// <summary>
        /// Appends the register count as two hex digits, then each address as two hex digits
        /// followed by its stored value string. For REGISTERS_TAB1 this gives "04", then "68" plus
        /// the value of 68, and so on through "76".
        /// </summary>
        private void AttachPacketBody_WriteReg(ref string packetStr, byte[] addrs)
        {
            packetStr += addrs.Length.ToString("X2");

            for (int i = 0; i < addrs.Length; i++)
            {
                string addr = addrs[i].ToString("X2");
                packetStr += addr;
                packetStr += Define.RegControl.GetRegisterValue(addr);
            }
        }
        private void cbbExpTimeOpt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The result option is editable only when the expire-time option is index 1 and the
            // hold-time index is not 0.
            cbbResOpt.Enabled = ((cbbExpTimeOpt.SelectedIndex == 1) && (cbbCalHoldTime.SelectedIndex != 0));

            DisplayExpireTime();

            m_autoSelectEn = false;
            // Register 69 is also written by chkAclrOpt at bit 3.
            ComboBoxToRegVal(sender as ComboBox, "69", 254, 0);
            m_autoSelectEn = true;
        }

        private void btnSetLock_Click(object sender, EventArgs e)
        {
            SendLock();
        }
        /// <summary>
        /// Disables the buttons, then sends all three lock states together in one TestSetLock
        /// packet.
        /// </summary>
        private void SendLock()
        {
            BtnDisplay_AllDisable();

            string str = Packet.GetSendPacketString(Packet.Kinds.TestSetLock
                , mtglRegLock.Checked, mtglDreadLock.Checked, mtglBistLock.Checked);

            if (SendData(str) == false)
            {
                ADLib.SystemLog.ERROUT("[Register write one byte send failed !!][" + str + "]");
            }
        }
        private void cbbResetPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxToRegVal(sender as ComboBox, "6D", 15, 4);
        }

        private void clstExpChSel_MouseUp(object sender, MouseEventArgs e)
        {
            SetExpTimeChSel();
        }
        /// <summary>
        /// Builds an 8-bit channel mask. Each item shifts the mask right and may set bit 7, so with
        /// eight items, item i ends at bit i. For example, with only items 0 and 2 checked the
        /// result is 0x05, stored as "05". With fewer items the bits sit higher: with four items,
        /// item i lands at bit i+4. Items before the last eight are shifted out.
        /// </summary>
        private void SetExpTimeChSel()
        {
            UInt32 regVal = 0;
            for (int i = 0; i < clstExpChSel.Items.Count; i++)
            {
                regVal >>= 1;
                if (clstExpChSel.GetItemChecked(i))
                {
                    regVal |= (1 << 7);
                }
            }

            Define.RegControl.SetVal("6A", regVal.ToString("X2"));
            DisplayRegister();
        }
        private void btnReadAlarmOpt_Click(object sender, EventArgs e)
        {
            ReadRegister();
        }

        /// <summary>
        /// On the first call this enables alarm monitoring, passing the auto-clear option, then
        /// creates and shows the chart with three named series per channel. While
        /// Define.FrmViewAlarm is non-null, later calls only focus that window and send nothing.
        /// </summary>
        private void ViewAlarm()
        {
            if (Define.FrmViewAlarm == null)
            {
                SendMonAlarm(true, chkAclrOpt.Checked);

                Define.FrmViewAlarm = new ADLib.DynamicGraphEx.FormGraphEx("Chart"
                     , Define.MAX_CH_CNT, "PERCENT", 8, false, true, -1, "percent_graph.dat", true, 3, true);
                for (int i = 0; i < Define.MAX_CH_CNT; i++)
                {
                    Define.FrmViewAlarm.SetSeriesNames(i, "PER", "THRES", "DTR_TP_LIMIT");
                    Define.FrmViewAlarm.SetViewOptionY1(i, -2, 8, 2);
                }

                Define.FrmViewAlarm.Show();
                return;
            }
            else
            {
                Define.FrmViewAlarm.Select();
                return;
            }
        }

        private void chkAclrOpt_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 3 of register 69. Mask 0xF7 clears exactly that bit before the new value is ORed
            // in.
            CheckBoxToRegVal(sender as CheckBox, "69", 0xf7, 3);
            btnClearAlarm.Enabled = chkAclrOpt.Checked;
        }

        /// <summary>
        /// True only between a MouseDown and MouseUp on any lock toggle. Checked changes made in
        /// code therefore do not send a lock packet.
        /// </summary>
        private bool m_mtglMouseDown = false;
        /// <summary>
        /// Reads the register as hex, ANDs it with the mask, then ORs in the checkbox bit shifted
        /// up. For example, "FF" with mask 0xF7 and shift 3 gives "F7" when unchecked and "FF" when
        /// checked. The mask must clear the same bit the shift targets, or other bits will change.
        /// A null checkbox is ignored, and parse errors are only logged.
        /// </summary>
        private void CheckBoxToRegVal(CheckBox chk, string regAddr, byte bitMaskClearThis, int shiftUp)
        {
            try
            {
                if (chk != null)
                {
                    byte bitVal = (chk.Checked == true) ? (byte)1 : (byte)0;
                    byte regVal = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
                    regVal &= bitMaskClearThis;
                    regVal = (byte)(regVal | (bitVal << shiftUp));

                    Define.RegControl.SetVal(regAddr, regVal.ToString("X2"));
                    DisplayRegister();
                }
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }

        private void btnBist_Click(object sender, EventArgs e)
        {
            DoBist();
        }

        private void tsbtnGraph_Click(object sender, EventArgs e)
        {
            ViewAlarm();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            var pkt = Packet.GetSendPacketString(Packet.Kinds.TestClearAlarm);
            if (SendData(pkt) == false)
            {
                SystemLog.ERROUT("[Sending packet failed.][" + pkt + "]");
            }
        }

        private void mtglRegLock_CheckedChanged(object sender, EventArgs e)
        {
            if (m_mtglMouseDown == true)
            {
                SendLock();
            }
        }

        private void mtglDreadLock_CheckedChanged(object sender, EventArgs e)
        {
            if (m_mtglMouseDown == true)
            {
                SendLock();
            }
        }

        private void mtglBistLock_CheckedChanged(object sender, EventArgs e)
        {
            if (m_mtglMouseDown == true)
            {
                SendLock();
            }
        }
        private void mtglRegLock_MouseDown(object sender, MouseEventArgs e)
        {
            m_mtglMouseDown = true;
        }

        private void mtglRegLock_MouseUp(object sender, MouseEventArgs e)
        {
            m_mtglMouseDown = false;
        }

        private void mtglBistLock_MouseDown(object sender, MouseEventArgs e)
        {
            m_mtglMouseDown = true;
        }

        private void mtglBistLock_MouseUp(object sender, MouseEventArgs e)
        {
            m_mtglMouseDown = false;
        }

        private void mtglDreadLock_MouseDown(object sender, MouseEventArgs e)
        {
            m_mtglMouseDown = true;
        }

        private void mtglDreadLock_MouseUp(object sender, MouseEventArgs e)
        {
            m_mtglMouseDown = false;
        }

        private void dgvRegister_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mono의 DataGridView는 SelectedCells가 바뀌기 전에 CellEnter를 발생시킴
            dgvRegister.ClearSelection();
            // Selects only the entered cell before DisplayBits runs, so the bit view reflects that
            // cell.
            dgvRegister[e.ColumnIndex, e.RowIndex].Selected = true;
            DisplayBits();
        }

        private void tsmiSetI2cAddr_Click(object sender, EventArgs e)
        {
            // Creates a new dialog each time, keeps it in Define, and shows it modally.
            Define.FrmSetI2cAddr = new FormSetI2cAddr();
            Define.FrmSetI2cAddr.ShowDialog();
        }

        private void tsmiBist60730_Click(object sender, EventArgs e)
        {
            DoBist_60730();
        }

        /// <summary>
        /// Sends the interval as four hex digits, so 10 becomes "000A". Exceptions are shown in a
        /// message box and not logged.
        /// </summary>
        private void SetMonInterval(UInt16 interval)
        {
            try
            {
                string msg = Packet.GetSendPacketString(Packet.Kinds.MonSetMonInterval, interval.ToString("X4"));
                if (Define.FrmMain.SendData(msg) == false)
                {
                    SystemLog.ERROUT("[Packet Send Fail] [Set Monitoring Interval]");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmiJalroRelWmTest_Click(object sender, EventArgs e)
        {
            JalroRelWmTest();
        }

        /// <summary>
        /// Turns on the VDD and I2C relays, clears monitor data, and switches the display and
        /// logging on for the test. ShowDialog blocks, so the restore steps run only after the
        /// dialog closes.
        /// </summary>
        private void JalroRelWmTest()
        {
            SetRelayStat(Class.Data.JigRelay.RELAY_VDD | Class.Data.JigRelay.RELAY_I2C);

            RM_Clear_Click(this, EventArgs.Empty);

            Define.MonData.Clear();

            GetBaseInfo();
            Define.MonDataDisplay = Define.EMonDataDisplay.LG;
            bool logEnable = Define.GV.gMonLogEnabled;
            Define.GV.gMonLogEnabled = true;


            UInt16 prevInterval = Define.MonInterval;
            SetMonInterval(STATUS_DELAY_TIME);

            new FormJalroRelWmTest().ShowDialog();


            Define.MonDataDisplay = Define.EMonDataDisplay.None;
            Define.GV.gMonLogEnabled = logEnable;

            Define.MonData.Clear();

            SetMonInterval(prevInterval);

            // Register 0x01 is rewritten with its stored value, and channel enables are reset from
            // that value after the test.
            byte origVal = Define.RegControl.GetRegisterValue((byte)0x01);
            WriteSingleReg(0x01, origVal);
            Define.MonData.SetChEnable(origVal.ToString("X2"));
        }

        /// <summary>
        /// Encodes address and value as two hex digits each, so address 0x01 with value 0x0F gives
        /// "010F".
        /// </summary>
        private void WriteSingleReg(byte addr, byte val)
        {
            string addrStr = string.Format("{0:X2}{1:X2}", addr, val);
            var pkt = Packet.GetSendPacketString(Packet.Kinds.RegSingleWrite, addrStr);
            if (SendData(pkt) == false)
            {
                SystemLog.ERROUT("[Register write one byte send failed !!][" + pkt + "]");
            }
        }
    }
}
