/*
 * Drives a BIST window. The constructor registers its display methods as global callbacks, and
 * load and button clicks send BIST packets through the main form. Replies come back through those
 * callbacks, which append to the result log or fill the options box. On close, an overridable hook
 * clears the global form reference, so a subclass can supply its own callbacks and reference.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    /// <summary>
    /// BIST 실행, BIST 옵션 읽기/쓰기 (FormBist_60730 : IEC 60730 BIST)
    /// </summary>
    public partial class FormBist : Form
    {
        public FormBist()
        {
            InitializeComponent();

            // Index 0 makes btnRun send item 01 rather than 00 from an unselected list.
            cbbBistItem.SelectedIndex = 0;
            SetDelegates();
        }

        protected virtual void SetDelegates()
        {
            Define.GV.delDisplayBistResult = DisplayResult;
            Define.GV.delDisplayBistOptions = DisplayOptions;
        }

        protected virtual void ClearDefine()
        {
            Define.FrmBist = null;
        }

        protected void DisplayResult(string result)
        {
            txtResult.AppendText(string.Format("[{0:HH:mm:ss}] {1} : {2}", DateTime.Now, cbbBistItem.Text, result) + Environment.NewLine);
        }

        protected void DisplayOptions(string options)
        {
            txtOptions.Text = options;
        }

        private void FormBist_Load(object sender, EventArgs e)
        {
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.TestReadBistOptions));
        }

        private void FormBist_FormClosed(object sender, FormClosedEventArgs e)
        {
            ClearDefine();
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // The item number is the one-based list index as two hex digits, e.g. the third entry
            // sends "03".
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.TestBistIndividual, (cbbBistItem.SelectedIndex + 1).ToString("X2")));
        }

        private void btnReadOptions_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.TestReadBistOptions));
        }

        private void btnSetOptions_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.TestSetBistOptions, txtOptions.Text));
        }
    }
}
