/*
 * Runs a current test. The start and stop buttons send packets through the main form, and replies
 * come back through global callbacks that show the command result and the monitored current.
 * Closing the window sends a stop packet, clears the main display and drops the global form
 * reference.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    /// <summary>
    /// 전류 테스트 : 시작(TE), 정지(TF), 전류 모니터링(TG)
    /// </summary>
    public partial class FormCurrentTest : Form
    {
        public FormCurrentTest()
        {
            InitializeComponent();

            Define.GV.delDisplayCommandResult = DisplayCommandResult;
            Define.GV.delDisplayMonCurrent = DisplayMonCurrent;
        }

        private void DisplayCommandResult(string result)
        {
            // The result text starts with a one-character tag: "S" is shown as start and anything
            // else as stop, e.g. "SOK" shows "Start : OK".
            lblResult.Text = (result.StartsWith("S") ? "Start : " : "Stop : ") + result.Substring(1);
        }

        private void DisplayMonCurrent(string current)
        {
            lblCurrent.Text = current;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.TestStartCurrentTest, txtArgument.Text));
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.TestStopCurrentTest));
        }

        private void FormCurrentTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.TestStopCurrentTest));
            Define.FrmMain.tsbtnClear_Click(this, e);
            Define.FrmCurrentTest = null;
        }
    }
}
