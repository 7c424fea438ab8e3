/*
 * Lets the user pick a login level and a COM port, stores both in global settings and closes with
 * OK so the caller goes on.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace OBNOREN
{
    /// <summary>
    /// 로그인 레벨과 COM 포트 선택
    /// </summary>
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();

            cbbLoginId.SelectedIndex = 0;
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            cbbComPort.Items.AddRange(SerialPort.GetPortNames());
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The level is the list index cast to the enum, so the list order has to match the
            // enum order.
            Define.LoginId = (Define.ELoginIds)cbbLoginId.SelectedIndex;
            Define.ComPort = cbbComPort.Text;

            if (Define.FrmMain != null)
            {
                Define.FrmMain.SetStatusLabel_ID();
            }

            DialogResult = DialogResult.OK;
        }
    }
}
