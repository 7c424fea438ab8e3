/*
 * Declares the main form's designer-side members: the component container and the fields for the
 * toolbar buttons, combo boxes, toggles, channel checklist and register tabs that the form's event
 * handlers read and write. Dispose releases only the component container here. The controls
 * themselves are held as fields.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using ADLib;
using ADLib.DynamicGraphEx;

namespace OBNOREN
{
    public partial class FormMain : Form
    {

        #region "Design"

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the component container only on an explicit dispose (disposing true) and only
        /// if it was created, then always calls the base Form so its own cleanup still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ToolStripButton tsbtnPercent;
        private System.Windows.Forms.ToolStripButton tsbtnTouch;
        private System.Windows.Forms.ToolStripMenuItem tsmiPercentOneCh;
        private System.Windows.Forms.ToolStripButton tsbtnMfm;
        private System.Windows.Forms.ComboBox cbbResOpt;
        private System.Windows.Forms.ComboBox cbbCalHoldTime;
        private System.Windows.Forms.CheckedListBox clstExpChSel;
        private MetroFramework.Controls.MetroToggle mtglDtReset;
        private System.Windows.Forms.Panel pnlDtReset;
        private System.Windows.Forms.ComboBox cbbExpTimeOpt;
        private MetroFramework.Controls.MetroToggle mtglBistLock;
        private System.Windows.Forms.CheckBox chkAclrOpt;
        private MetroFramework.Controls.MetroToggle mtglRegLock;
        private MetroFramework.Controls.MetroToggle mtglDreadLock;
        private System.Windows.Forms.Button btnClearAlarm;
        /// <summary>
        /// The selected page of this tab control decides which register block WriteRelatedRegister
        /// sends: tpAlarm or tpSensitivity.
        /// </summary>
        private System.Windows.Forms.TabControl tcRegister;
        private System.Windows.Forms.TabPage tpAlarm;
        private System.Windows.Forms.TabPage tpSensitivity;

        #endregion
    }
}
