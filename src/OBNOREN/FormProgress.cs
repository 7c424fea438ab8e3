/*
 * Shows a named progress box centred on a given point, which can be switched to a failure message
 * with an OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace OBNOREN
{
    /// <summary>
    /// I2C Read/Write 진행 표시
    /// </summary>
    public partial class FormProgress : Form
    {
        public FormProgress(int x, int y, string name)
        {
            InitializeComponent();

            Text = name;
            lblProgress.Text = name + " ...";
            // Subtracting half the size centres the window on (x, y), e.g. a 200-wide window at
            // x=500 sits at 400.
            Location = new Point(x - Width / 2, y - Height / 2);
        }

        public void SetFail()
        {
            lblProgress.Text = Text + " failed.";
            pbProgress.Visible = false;
            btnOk.Visible = true;
        }
    }
}
