/*
 * Edits one 16-bit jig setting. The public constructor binds the I2C speed packet kinds and
 * callback, while a subclass passes its own name and kinds to the internal constructor. Load and
 * Read request the value, the callback shows the reply, and Set sends the box value.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    /// <summary>
    /// JIG 설정값 읽기/쓰기 : I2C Speed (FormSetMonInterval : Monitoring Interval)
    /// </summary>
    public partial class FormSetI2cSpeed : Form
    {
        private readonly Packet.Kinds m_readKind;
        private readonly Packet.Kinds m_setKind;

        public FormSetI2cSpeed() : this("I2C Speed (kHz)", Packet.Kinds.HwReadJigI2cSpeed, Packet.Kinds.HwSetJigI2cSpeed)
        {
            // Only the I2C speed instance registers this callback; the chained constructor has
            // already built the controls.
            Define.GV.delDisplaySpeed = DisplayValue;
        }

        internal FormSetI2cSpeed(string name, Packet.Kinds readKind, Packet.Kinds setKind)
        {
            InitializeComponent();

            Text = lblValue.Text = name;
            m_readKind = readKind;
            m_setKind = setKind;
        }

        protected void DisplayValue(UInt16 value)
        {
            nudValue.Value = value;
        }

        private void FormSetI2cSpeed_Load(object sender, EventArgs e)
        {
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(m_readKind));
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(m_readKind));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The value goes out as four hex digits, e.g. 400 becomes "0190".
            Define.FrmMain.SendPacket(Packet.GetSendPacketString(m_setKind, ((UInt16)nudValue.Value).ToString("X4")));
        }
    }
}
