/*
 * Reads and writes the chip I2C address. It registers a callback that fills the text box, requests
 * the address on load and on Read, and sends the text box contents on Write.
 */
using System;
using System.Windows.Forms;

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
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.RegReadChipId));
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.RegReadChipId));
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The text goes into the packet as typed, with no formatting.
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(Packet.Kinds.RegWriteChipId, txtChipId.Text));
        }
    }
}
