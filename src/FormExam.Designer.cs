namespace FENVOVIA
{
    partial class FormExam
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExam));
            this.projectNameLabel = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSubmit = new System.Windows.Forms.Button();
            this.timerEnd = new System.Windows.Forms.Timer(this.components);
            this.timeLabel = new System.Windows.Forms.Label();
            this.telLabel = new System.Windows.Forms.Label();
            this.logoPicture = new System.Windows.Forms.PictureBox();
            this.panelBox = new System.Windows.Forms.Panel();
            this.panelTask = new System.Windows.Forms.Panel();
            this.taskLabel = new System.Windows.Forms.Label();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
            this.panelBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // projectNameLabel
            // 
            this.projectNameLabel.AutoSize = true;
            this.projectNameLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.projectNameLabel.ForeColor = System.Drawing.Color.White;
            this.projectNameLabel.Location = new System.Drawing.Point(16, 10);
            this.projectNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.projectNameLabel.Name = "projectNameLabel";
            this.projectNameLabel.Size = new System.Drawing.Size(0, 20);
            this.projectNameLabel.TabIndex = 0;
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(1013, 4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(120, 32);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "结束考试";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSubmit
            // 
            this.buttonSubmit.BackColor = System.Drawing.Color.White;
            this.buttonSubmit.Location = new System.Drawing.Point(1148, 4);
            this.buttonSubmit.Name = "buttonSubmit";
            this.buttonSubmit.Size = new System.Drawing.Size(120, 32);
            this.buttonSubmit.TabIndex = 2;
            this.buttonSubmit.Text = "提交项目";
            this.buttonSubmit.UseVisualStyleBackColor = false;
            this.buttonSubmit.Click += new System.EventHandler(this.buttonSubmit_Click);
            // 
            // timerEnd
            // 
            this.timerEnd.Enabled = true;
            this.timerEnd.Interval = 1000;
            this.timerEnd.Tick += new System.EventHandler(this.timerEnd_Tick);
            // 
            // timeLabel
            // 
            this.timeLabel.AutoSize = true;
            this.timeLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.timeLabel.ForeColor = System.Drawing.Color.White;
            this.timeLabel.Location = new System.Drawing.Point(537, 10);
            this.timeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(0, 20);
            this.timeLabel.TabIndex = 4;
            // 
            // telLabel
            // 
            this.telLabel.AutoSize = true;
            this.telLabel.ForeColor = System.Drawing.Color.White;
            this.telLabel.Location = new System.Drawing.Point(204, 10);
            this.telLabel.Name = "telLabel";
            this.telLabel.Size = new System.Drawing.Size(392, 20);
            this.telLabel.TabIndex = 8;
            this.telLabel.Text = "微软授权考试中心 答得喵制作 联系方式TEL&&QQ4001234567";
            // 
            // logoPicture
            // 
            this.logoPicture.BackgroundImage = global::FENVOVIA.Properties.Resources.logo;
            this.logoPicture.Location = new System.Drawing.Point(779, 4);
            this.logoPicture.Name = "logoPicture";
            this.logoPicture.Size = new System.Drawing.Size(120, 35);
            this.logoPicture.TabIndex = 9;
            this.logoPicture.TabStop = false;
            // 
            // panelBox
            // 
            this.panelBox.BackColor = System.Drawing.Color.White;
            this.panelBox.BackgroundImage = global::FENVOVIA.Properties.Resources.ddm_bgimg;
            this.panelBox.Controls.Add(this.panelTask);
            this.panelBox.Controls.Add(this.taskLabel);
            this.panelBox.Controls.Add(this.buttonNext);
            this.panelBox.Controls.Add(this.buttonBack);
            this.panelBox.Location = new System.Drawing.Point(20, 42);
            this.panelBox.Name = "panelBox";
            this.panelBox.Size = new System.Drawing.Size(1248, 206);
            this.panelBox.TabIndex = 3;
            // 
            // panelTask
            // 
            this.panelTask.Location = new System.Drawing.Point(503, 25);
            this.panelTask.Name = "panelTask";
            this.panelTask.Size = new System.Drawing.Size(200, 52);
            this.panelTask.TabIndex = 7;
            // 
            // taskLabel
            // 
            this.taskLabel.BackColor = System.Drawing.Color.Transparent;
            this.taskLabel.Location = new System.Drawing.Point(184, 25);
            this.taskLabel.Name = "taskLabel";
            this.taskLabel.Size = new System.Drawing.Size(900, 100);
            this.taskLabel.TabIndex = 6;
            // 
            // buttonNext
            // 
            this.buttonNext.BackColor = System.Drawing.Color.White;
            this.buttonNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNext.Location = new System.Drawing.Point(1099, 119);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(120, 32);
            this.buttonNext.TabIndex = 5;
            this.buttonNext.Text = "下一个任务";
            this.buttonNext.UseVisualStyleBackColor = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.Color.White;
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.Location = new System.Drawing.Point(22, 119);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(120, 32);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "上一个任务";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // FormExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(95)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(1280, 260);
            this.Controls.Add(this.logoPicture);
            this.Controls.Add(this.telLabel);
            this.Controls.Add(this.timeLabel);
            this.Controls.Add(this.panelBox);
            this.Controls.Add(this.buttonSubmit);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.projectNameLabel);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormExam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FENVOVIA";
            this.Load += new System.EventHandler(this.FormExam_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
            this.panelBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label projectNameLabel;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonSubmit;
        private System.Windows.Forms.Panel panelBox;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Timer timerEnd;
        private System.Windows.Forms.Label taskLabel;
        private System.Windows.Forms.Label timeLabel;
        private System.Windows.Forms.Panel panelTask;
        private System.Windows.Forms.Label telLabel;
        private System.Windows.Forms.PictureBox logoPicture;
    }
}
