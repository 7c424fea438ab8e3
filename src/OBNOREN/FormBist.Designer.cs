namespace OBNOREN
{
    partial class FormBist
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
            this.lblBistItem = new System.Windows.Forms.Label();
            this.cbbBistItem = new System.Windows.Forms.ComboBox();
            this.btnRun = new System.Windows.Forms.Button();
            this.lblOptions = new System.Windows.Forms.Label();
            this.txtOptions = new System.Windows.Forms.TextBox();
            this.btnReadOptions = new System.Windows.Forms.Button();
            this.btnSetOptions = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblBistItem
            // 
            this.lblBistItem.AutoSize = true;
            this.lblBistItem.Location = new System.Drawing.Point(12, 15);
            this.lblBistItem.Name = "lblBistItem";
            this.lblBistItem.Size = new System.Drawing.Size(60, 15);
            this.lblBistItem.TabIndex = 0;
            this.lblBistItem.Text = "BIST Item";
            // 
            // cbbBistItem
            // 
            this.cbbBistItem.Items.AddRange(new object[] {
            "BIST1",
            "BIST2",
            "BIST3",
            "BIST4",
            "BIST5",
            "BIST6",
            "BIST7",
            "BIST8",
            "BIST9",
            "BIST10",
            "BIST11"});
            this.cbbBistItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBistItem.FormattingEnabled = true;
            this.cbbBistItem.Location = new System.Drawing.Point(90, 12);
            this.cbbBistItem.Name = "cbbBistItem";
            this.cbbBistItem.Size = new System.Drawing.Size(130, 23);
            this.cbbBistItem.TabIndex = 1;
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(230, 10);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(88, 28);
            this.btnRun.TabIndex = 2;
            this.btnRun.Text = "Run";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new System.Drawing.Point(12, 49);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(50, 15);
            this.lblOptions.TabIndex = 3;
            this.lblOptions.Text = "Options";
            // 
            // txtOptions
            // 
            this.txtOptions.Location = new System.Drawing.Point(90, 46);
            this.txtOptions.Name = "txtOptions";
            this.txtOptions.Size = new System.Drawing.Size(130, 23);
            this.txtOptions.TabIndex = 4;
            // 
            // btnReadOptions
            // 
            this.btnReadOptions.Location = new System.Drawing.Point(230, 44);
            this.btnReadOptions.Name = "btnReadOptions";
            this.btnReadOptions.Size = new System.Drawing.Size(88, 28);
            this.btnReadOptions.TabIndex = 5;
            this.btnReadOptions.Text = "Read";
            this.btnReadOptions.UseVisualStyleBackColor = true;
            this.btnReadOptions.Click += new System.EventHandler(this.btnReadOptions_Click);
            // 
            // btnSetOptions
            // 
            this.btnSetOptions.Location = new System.Drawing.Point(230, 76);
            this.btnSetOptions.Name = "btnSetOptions";
            this.btnSetOptions.Size = new System.Drawing.Size(88, 28);
            this.btnSetOptions.TabIndex = 6;
            this.btnSetOptions.Text = "Set";
            this.btnSetOptions.UseVisualStyleBackColor = true;
            this.btnSetOptions.Click += new System.EventHandler(this.btnSetOptions_Click);
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(12, 112);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(306, 176);
            this.txtResult.TabIndex = 7;
            // 
            // FormBist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 300);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnSetOptions);
            this.Controls.Add(this.btnReadOptions);
            this.Controls.Add(this.txtOptions);
            this.Controls.Add(this.lblOptions);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.cbbBistItem);
            this.Controls.Add(this.lblBistItem);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BIST";
            this.Name = "FormBist";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBist_FormClosed);
            this.Load += new System.EventHandler(this.FormBist_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBistItem;
        private System.Windows.Forms.ComboBox cbbBistItem;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.TextBox txtOptions;
        private System.Windows.Forms.Button btnReadOptions;
        private System.Windows.Forms.Button btnSetOptions;
        private System.Windows.Forms.TextBox txtResult;
    }
}
