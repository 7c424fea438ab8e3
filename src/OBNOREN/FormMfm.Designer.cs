namespace OBNOREN
{
    partial class FormMfm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMfmNo = new System.Windows.Forms.Label();
            this.nudMfmNo = new System.Windows.Forms.NumericUpDown();
            this.dgvMfm = new System.Windows.Forms.DataGridView();
            this.tmrDisplay = new System.Windows.Forms.Timer(this.components);
            this.colMfmCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMfmSense = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMfmReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.nudMfmNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfm)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMfmNo
            // 
            this.lblMfmNo.AutoSize = true;
            this.lblMfmNo.Location = new System.Drawing.Point(12, 14);
            this.lblMfmNo.Name = "lblMfmNo";
            this.lblMfmNo.Size = new System.Drawing.Size(56, 15);
            this.lblMfmNo.TabIndex = 0;
            this.lblMfmNo.Text = "MFM No.";
            // 
            // nudMfmNo
            // 
            this.nudMfmNo.Location = new System.Drawing.Point(90, 12);
            this.nudMfmNo.Maximum = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.nudMfmNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMfmNo.Name = "nudMfmNo";
            this.nudMfmNo.Size = new System.Drawing.Size(70, 23);
            this.nudMfmNo.TabIndex = 1;
            this.nudMfmNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dgvMfm
            // 
            this.dgvMfm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMfmCh,
            this.colMfmSense,
            this.colMfmReference});
            this.dgvMfm.AllowUserToAddRows = false;
            this.dgvMfm.AllowUserToDeleteRows = false;
            this.dgvMfm.AllowUserToResizeRows = false;
            this.dgvMfm.Location = new System.Drawing.Point(12, 45);
            this.dgvMfm.Name = "dgvMfm";
            this.dgvMfm.ReadOnly = true;
            this.dgvMfm.RowHeadersVisible = false;
            this.dgvMfm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvMfm.Size = new System.Drawing.Size(306, 273);
            this.dgvMfm.TabIndex = 2;
            // 
            // tmrDisplay
            // 
            this.tmrDisplay.Enabled = true;
            this.tmrDisplay.Interval = 200;
            this.tmrDisplay.Tick += new System.EventHandler(this.tmrDisplay_Tick);
            // 
            // colMfmCh
            // 
            this.colMfmCh.HeaderText = "CH";
            this.colMfmCh.Name = "colMfmCh";
            this.colMfmCh.ReadOnly = true;
            this.colMfmCh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMfmCh.Width = 60;
            // 
            // colMfmSense
            // 
            this.colMfmSense.HeaderText = "Sense";
            this.colMfmSense.Name = "colMfmSense";
            this.colMfmSense.ReadOnly = true;
            this.colMfmSense.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMfmSense.Width = 120;
            // 
            // colMfmReference
            // 
            this.colMfmReference.HeaderText = "Reference";
            this.colMfmReference.Name = "colMfmReference";
            this.colMfmReference.ReadOnly = true;
            this.colMfmReference.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMfmReference.Width = 120;
            // 
            // FormMfm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 330);
            this.Controls.Add(this.dgvMfm);
            this.Controls.Add(this.nudMfmNo);
            this.Controls.Add(this.lblMfmNo);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MFM";
            this.Name = "FormMfm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMfm_FormClosing);
            this.Load += new System.EventHandler(this.FormMfm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudMfmNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMfmNo;
        private System.Windows.Forms.NumericUpDown nudMfmNo;
        private System.Windows.Forms.DataGridView dgvMfm;
        private System.Windows.Forms.Timer tmrDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMfmCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMfmSense;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMfmReference;
    }
}
