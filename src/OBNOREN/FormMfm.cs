/*
 * Shows per-channel sense and reference values for one selected MFM, refreshed on a timer. MFM
 * monitoring starts when the window loads and stops when it closes.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    /// <summary>
    /// MFM 모니터링 : 채널별 Sense, Reference
    /// </summary>
    public partial class FormMfm : Form
    {
        public FormMfm()
        {
            InitializeComponent();

            dgvMfm.RowCount = Define.MAX_CH_CNT;
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                // The channel at DM_CH_IDX is labelled "D M", and the others show one-based
                // numbers.
                dgvMfm[0, i].Value = (i == Define.DM_CH_IDX) ? "D M" : (i + 1).ToString();
            }
        }

        private void FormMfm_Load(object sender, EventArgs e)
        {
            Define.FrmMain.MFM_Start();
        }

        private void FormMfm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Define.FrmMain.MFM_Stop();
        }

        private void tmrDisplay_Tick(object sender, EventArgs e)
        {
            // The number box is one-based, so MFM 1 reads index 0.
            int mfm = (int)nudMfmNo.Value - 1;

            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                MfmData data = Define.MonData.GetData(i).MFMData[mfm];

                dgvMfm[1, i].Value = data.Sense;
                // The D M channel shows the integer reference, and the other channels show the
                // float reference to three decimals.
                dgvMfm[2, i].Value = (i == Define.DM_CH_IDX) ? data.Reference.ToString() : data.fReference.ToString("F3");
            }
        }
    }
}
