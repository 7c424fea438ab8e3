/*
 * Shows an about dialog whose version label comes from the constructor argument.
 */
using System.Windows.Forms;

namespace OBNOREN
{
    public partial class FormAbout : Form
    {
        public FormAbout(string version)
        {
            InitializeComponent();

            lblVersion.Text = version;
        }
    }
}
