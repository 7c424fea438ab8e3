using System;
using System.Windows.Forms;
using ADLib;

namespace OBNOREN
{
    /// <summary>
    /// Chip I2C 주소(ID) 읽기/쓰기
    /// </summary>
    public partial class FormSetI2cAddr : Form
    {
        public FormSetI2cAddr()
        {
            InitializeComponent();

            Define.GV.delDisplayChipId = DisplayChipId;
        }

        private void DisplayChipId(string chipId)
        {
            txtChipId.Text = chipId;
        }

        private void FormSetI2cAddr_Load(object sender, EventArgs e)
        {
            Send(Packet.GetSendPacketString(Packet.Kinds.RegReadChipId));
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            Send(Packet.GetSendPacketString(Packet.Kinds.RegReadChipId));
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            Send(Packet.GetSendPacketString(Packet.Kinds.RegWriteChipId, txtChipId.Text));
        }

        private void Send(string packet)
        {
            if (!Define.FrmMain.SendData(packet))
            {
                SystemLog.ERROUT("[Packet Send Fail] [" + packet + "]");
            }
        }
    }
}
