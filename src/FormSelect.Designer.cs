namespace FENVOVIA
{
    partial class FormSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.titleLabel = new System.Windows.Forms.Label();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonEe = new System.Windows.Forms.Button();
            this.buttonWord = new System.Windows.Forms.Button();
            this.buttonWe = new System.Windows.Forms.Button();
            this.buttonPpt = new System.Windows.Forms.Button();
            this.buttonAccess = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.Location = new System.Drawing.Point(40, 24);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(160, 27);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "请选择模拟考试";
            // 
            // buttonExcel
            // 
            this.buttonExcel.BackColor = System.Drawing.Color.White;
            this.buttonExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonExcel.Location = new System.Drawing.Point(40, 72);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(180, 40);
            this.buttonExcel.TabIndex = 1;
            this.buttonExcel.Tag = "excel";
            this.buttonExcel.Text = "Excel 考试";
            this.buttonExcel.UseVisualStyleBackColor = false;
            this.buttonExcel.Click += new System.EventHandler(this.buttonExam_Click);
            // 
            // buttonEe
            // 
            this.buttonEe.BackColor = System.Drawing.Color.White;
            this.buttonEe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEe.Location = new System.Drawing.Point(240, 72);
            this.buttonEe.Name = "buttonEe";
            this.buttonEe.Size = new System.Drawing.Size(180, 40);
            this.buttonEe.TabIndex = 2;
            this.buttonEe.Tag = "ee";
            this.buttonEe.Text = "Excel 专家考试";
            this.buttonEe.UseVisualStyleBackColor = false;
            this.buttonEe.Click += new System.EventHandler(this.buttonExam_Click);
            // 
            // buttonWord
            // 
            this.buttonWord.BackColor = System.Drawing.Color.White;
            this.buttonWord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWord.Location = new System.Drawing.Point(40, 124);
            this.buttonWord.Name = "buttonWord";
            this.buttonWord.Size = new System.Drawing.Size(180, 40);
            this.buttonWord.TabIndex = 3;
            this.buttonWord.Tag = "word";
            this.buttonWord.Text = "Word 考试";
            this.buttonWord.UseVisualStyleBackColor = false;
            this.buttonWord.Click += new System.EventHandler(this.buttonExam_Click);
            // 
            // buttonWe
            // 
            this.buttonWe.BackColor = System.Drawing.Color.White;
            this.buttonWe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWe.Location = new System.Drawing.Point(240, 124);
            this.buttonWe.Name = "buttonWe";
            this.buttonWe.Size = new System.Drawing.Size(180, 40);
            this.buttonWe.TabIndex = 4;
            this.buttonWe.Tag = "we";
            this.buttonWe.Text = "Word 专家考试";
            this.buttonWe.UseVisualStyleBackColor = false;
            this.buttonWe.Click += new System.EventHandler(this.buttonExam_Click);
            // 
            // buttonPpt
            // 
            this.buttonPpt.BackColor = System.Drawing.Color.White;
            this.buttonPpt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPpt.Location = new System.Drawing.Point(40, 176);
            this.buttonPpt.Name = "buttonPpt";
            this.buttonPpt.Size = new System.Drawing.Size(180, 40);
            this.buttonPpt.TabIndex = 5;
            this.buttonPpt.Tag = "ppt";
            this.buttonPpt.Text = "PowerPoint 考试";
            this.buttonPpt.UseVisualStyleBackColor = false;
            this.buttonPpt.Click += new System.EventHandler(this.buttonExam_Click);
            // 
            // buttonAccess
            // 
            this.buttonAccess.BackColor = System.Drawing.Color.White;
            this.buttonAccess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAccess.Location = new System.Drawing.Point(240, 176);
            this.buttonAccess.Name = "buttonAccess";
            this.buttonAccess.Size = new System.Drawing.Size(180, 40);
            this.buttonAccess.TabIndex = 6;
            this.buttonAccess.Tag = "access";
            this.buttonAccess.Text = "Access 考试";
            this.buttonAccess.UseVisualStyleBackColor = false;
            this.buttonAccess.Click += new System.EventHandler(this.buttonExam_Click);
            // 
            // FormSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(95)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(460, 250);
            this.Controls.Add(this.buttonAccess);
            this.Controls.Add(this.buttonPpt);
            this.Controls.Add(this.buttonWe);
            this.Controls.Add(this.buttonWord);
            this.Controls.Add(this.buttonEe);
            this.Controls.Add(this.buttonExcel);
            this.Controls.Add(this.titleLabel);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FENVOVIA";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.Button buttonEe;
        private System.Windows.Forms.Button buttonWord;
        private System.Windows.Forms.Button buttonWe;
        private System.Windows.Forms.Button buttonPpt;
        private System.Windows.Forms.Button buttonAccess;
    }
}
