namespace OBNOREN
{
    partial class FormJalroRelWmTest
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormJalroRelWmTest));
            this.gbOption = new System.Windows.Forms.GroupBox();
            this.chkAllChSel = new System.Windows.Forms.CheckBox();
            this.clstChSel = new System.Windows.Forms.CheckedListBox();
            this.rbtnSec = new System.Windows.Forms.RadioButton();
            this.rbtnMin = new System.Windows.Forms.RadioButton();
            this.nudChMonPeriod = new System.Windows.Forms.NumericUpDown();
            this.btnStartLgTest = new System.Windows.Forms.Button();
            this.tmrChMonPeriod = new System.Windows.Forms.Timer(this.components);
            this.lblTimeStampTotal = new System.Windows.Forms.Label();
            this.gbMonitor = new System.Windows.Forms.GroupBox();
            this.dgvMonitoring = new System.Windows.Forms.DataGridView();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrMonitoring = new System.Windows.Forms.Timer(this.components);
            this.lblTimeStampCh = new System.Windows.Forms.Label();
            this.tmrDisplay = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnReadRandomCh = new System.Windows.Forms.RadioButton();
            this.rbtnReadBySingleCh = new System.Windows.Forms.RadioButton();
            this.gbOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChMonPeriod)).BeginInit();
            this.gbMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitoring)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOption
            // 
            this.gbOption.Controls.Add(this.chkAllChSel);
            this.gbOption.Controls.Add(this.clstChSel);
            this.gbOption.Location = new System.Drawing.Point(163, 99);
            this.gbOption.Name = "gbOption";
            this.gbOption.Size = new System.Drawing.Size(209, 131);
            this.gbOption.TabIndex = 88;
            this.gbOption.TabStop = false;
            this.gbOption.Text = "채널 선택";
            // 
            // chkAllChSel
            // 
            this.chkAllChSel.AutoSize = true;
            this.chkAllChSel.Location = new System.Drawing.Point(6, 104);
            this.chkAllChSel.Name = "chkAllChSel";
            this.chkAllChSel.Size = new System.Drawing.Size(40, 19);
            this.chkAllChSel.TabIndex = 92;
            this.chkAllChSel.Text = "All";
            this.chkAllChSel.UseVisualStyleBackColor = true;
            this.chkAllChSel.CheckedChanged += new System.EventHandler(this.chkAllChSel_CheckedChanged);
            // 
            // clstChSel
            // 
            this.clstChSel.CheckOnClick = true;
            this.clstChSel.ColumnWidth = 90;
            this.clstChSel.FormattingEnabled = true;
            this.clstChSel.Items.AddRange(new object[] {
            "CH1",
            "CH2",
            "CH3",
            "CH4",
            "CH5",
            "CH6",
            "CH7",
            "CH8"});
            this.clstChSel.Location = new System.Drawing.Point(6, 22);
            this.clstChSel.MultiColumn = true;
            this.clstChSel.Name = "clstChSel";
            this.clstChSel.Size = new System.Drawing.Size(195, 76);
            this.clstChSel.TabIndex = 91;
            // 
            // rbtnSec
            // 
            this.rbtnSec.AutoSize = true;
            this.rbtnSec.Location = new System.Drawing.Point(125, 24);
            this.rbtnSec.Name = "rbtnSec";
            this.rbtnSec.Size = new System.Drawing.Size(37, 19);
            this.rbtnSec.TabIndex = 92;
            this.rbtnSec.Text = "초";
            this.rbtnSec.UseVisualStyleBackColor = true;
            // 
            // rbtnMin
            // 
            this.rbtnMin.AutoSize = true;
            this.rbtnMin.Checked = true;
            this.rbtnMin.Location = new System.Drawing.Point(82, 24);
            this.rbtnMin.Name = "rbtnMin";
            this.rbtnMin.Size = new System.Drawing.Size(37, 19);
            this.rbtnMin.TabIndex = 93;
            this.rbtnMin.TabStop = true;
            this.rbtnMin.Text = "분";
            this.rbtnMin.UseVisualStyleBackColor = true;
            // 
            // nudChMonPeriod
            // 
            this.nudChMonPeriod.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudChMonPeriod.Location = new System.Drawing.Point(6, 22);
            this.nudChMonPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudChMonPeriod.Name = "nudChMonPeriod";
            this.nudChMonPeriod.Size = new System.Drawing.Size(70, 23);
            this.nudChMonPeriod.TabIndex = 102;
            this.nudChMonPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudChMonPeriod.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // btnStartLgTest
            // 
            this.btnStartLgTest.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnStartLgTest.Location = new System.Drawing.Point(245, 316);
            this.btnStartLgTest.Name = "btnStartLgTest";
            this.btnStartLgTest.Size = new System.Drawing.Size(127, 45);
            this.btnStartLgTest.TabIndex = 89;
            this.btnStartLgTest.Text = "Start";
            this.btnStartLgTest.UseVisualStyleBackColor = true;
            this.btnStartLgTest.Click += new System.EventHandler(this.btnStartLgTest_Click);
            // 
            // tmrChMonPeriod
            // 
            this.tmrChMonPeriod.Interval = 1000;
            this.tmrChMonPeriod.Tick += new System.EventHandler(this.tmrChMonPeriod_Tick);
            // 
            // lblTimeStampTotal
            // 
            this.lblTimeStampTotal.AutoSize = true;
            this.lblTimeStampTotal.Location = new System.Drawing.Point(14, 316);
            this.lblTimeStampTotal.Name = "lblTimeStampTotal";
            this.lblTimeStampTotal.Size = new System.Drawing.Size(107, 15);
            this.lblTimeStampTotal.TabIndex = 90;
            this.lblTimeStampTotal.Text = "lblTimeStampTotal";
            // 
            // gbMonitor
            // 
            this.gbMonitor.Controls.Add(this.dgvMonitoring);
            this.gbMonitor.Location = new System.Drawing.Point(12, 12);
            this.gbMonitor.Name = "gbMonitor";
            this.gbMonitor.Size = new System.Drawing.Size(145, 298);
            this.gbMonitor.TabIndex = 91;
            this.gbMonitor.TabStop = false;
            this.gbMonitor.Text = "Monitoring";
            // 
            // dgvMonitoring
            // 
            this.dgvMonitoring.AllowUserToAddRows = false;
            this.dgvMonitoring.AllowUserToDeleteRows = false;
            this.dgvMonitoring.AllowUserToResizeColumns = false;
            this.dgvMonitoring.AllowUserToResizeRows = false;
            this.dgvMonitoring.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonitoring.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMonitoring.ColumnHeadersHeight = 22;
            this.dgvMonitoring.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMonitoring.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Column10});
            this.dgvMonitoring.Enabled = false;
            this.dgvMonitoring.Location = new System.Drawing.Point(6, 22);
            this.dgvMonitoring.MultiSelect = false;
            this.dgvMonitoring.Name = "dgvMonitoring";
            this.dgvMonitoring.ReadOnly = true;
            this.dgvMonitoring.RowHeadersVisible = false;
            this.dgvMonitoring.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMonitoring.RowTemplate.Height = 23;
            this.dgvMonitoring.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvMonitoring.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMonitoring.Size = new System.Drawing.Size(135, 270);
            this.dgvMonitoring.TabIndex = 74;
            // 
            // Column9
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column9.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column9.Frozen = true;
            this.Column9.HeaderText = "CH";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 60;
            // 
            // Column10
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column10.Frozen = true;
            this.Column10.HeaderText = "Percent";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 74;
            // 
            // tmrMonitoring
            // 
            this.tmrMonitoring.Interval = 1;
            this.tmrMonitoring.Tick += new System.EventHandler(this.tmrMonitoring_Tick);
            // 
            // lblTimeStampCh
            // 
            this.lblTimeStampCh.AutoSize = true;
            this.lblTimeStampCh.Location = new System.Drawing.Point(14, 343);
            this.lblTimeStampCh.Name = "lblTimeStampCh";
            this.lblTimeStampCh.Size = new System.Drawing.Size(96, 15);
            this.lblTimeStampCh.TabIndex = 92;
            this.lblTimeStampCh.Text = "lblTimeStampCh";
            // 
            // tmrDisplay
            // 
            this.tmrDisplay.Interval = 10;
            this.tmrDisplay.Tick += new System.EventHandler(this.tmrDisplay_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudChMonPeriod);
            this.groupBox1.Controls.Add(this.rbtnSec);
            this.groupBox1.Controls.Add(this.rbtnMin);
            this.groupBox1.Location = new System.Drawing.Point(163, 236);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 74);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "각 채널 Monitoring 시간";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnReadRandomCh);
            this.groupBox2.Controls.Add(this.rbtnReadBySingleCh);
            this.groupBox2.Location = new System.Drawing.Point(163, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(209, 81);
            this.groupBox2.TabIndex = 103;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Monitoring Mode";
            // 
            // rbtnReadRandomCh
            // 
            this.rbtnReadRandomCh.AutoSize = true;
            this.rbtnReadRandomCh.Location = new System.Drawing.Point(10, 49);
            this.rbtnReadRandomCh.Name = "rbtnReadRandomCh";
            this.rbtnReadRandomCh.Size = new System.Drawing.Size(117, 19);
            this.rbtnReadRandomCh.TabIndex = 92;
            this.rbtnReadRandomCh.Text = "채널 미지정 방식";
            this.rbtnReadRandomCh.UseVisualStyleBackColor = true;
            // 
            // rbtnReadBySingleCh
            // 
            this.rbtnReadBySingleCh.AutoSize = true;
            this.rbtnReadBySingleCh.Checked = true;
            this.rbtnReadBySingleCh.Location = new System.Drawing.Point(10, 24);
            this.rbtnReadBySingleCh.Name = "rbtnReadBySingleCh";
            this.rbtnReadBySingleCh.Size = new System.Drawing.Size(105, 19);
            this.rbtnReadBySingleCh.TabIndex = 93;
            this.rbtnReadBySingleCh.TabStop = true;
            this.rbtnReadBySingleCh.Text = "채널 지정 방식";
            this.rbtnReadBySingleCh.UseVisualStyleBackColor = true;
            // 
            // FormJalroRelWmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(386, 373);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblTimeStampCh);
            this.Controls.Add(this.gbMonitor);
            this.Controls.Add(this.lblTimeStampTotal);
            this.Controls.Add(this.btnStartLgTest);
            this.Controls.Add(this.gbOption);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormJalroRelWmTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELSALIO HA WM Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormJalroRelWmTest_FormClosing);
            this.Load += new System.EventHandler(this.FormJalroRelWmTest_Load);
            this.gbOption.ResumeLayout(false);
            this.gbOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChMonPeriod)).EndInit();
            this.gbMonitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitoring)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbOption;
        private System.Windows.Forms.CheckBox chkAllChSel;
        private System.Windows.Forms.CheckedListBox clstChSel;
        private System.Windows.Forms.Button btnStartLgTest;
        private System.Windows.Forms.NumericUpDown nudChMonPeriod;
        private System.Windows.Forms.Timer tmrChMonPeriod;
        private System.Windows.Forms.Label lblTimeStampTotal;
        private System.Windows.Forms.GroupBox gbMonitor;
        private System.Windows.Forms.DataGridView dgvMonitoring;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.Timer tmrMonitoring;
        private System.Windows.Forms.RadioButton rbtnSec;
        private System.Windows.Forms.RadioButton rbtnMin;
        private System.Windows.Forms.Label lblTimeStampCh;
        private System.Windows.Forms.Timer tmrDisplay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnReadRandomCh;
        private System.Windows.Forms.RadioButton rbtnReadBySingleCh;
    }
}
