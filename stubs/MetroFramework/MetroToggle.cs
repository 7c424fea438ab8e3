// Stand-in for MetroFramework's MetroToggle: an on/off toggle, here a plain CheckBox.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroToggle : CheckBox
    {
    }
}
