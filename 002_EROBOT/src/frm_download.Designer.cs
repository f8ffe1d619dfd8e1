namespace E_ROBOT
{
    partial class frm_download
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WritePBbar = new System.Windows.Forms.ProgressBar();
            this.btn_stop = new System.Windows.Forms.Button();
            this.StartTimer = new System.Windows.Forms.Timer(this.components);
            this.TimeOutTimer = new System.Windows.Forms.Timer(this.components);
            this.lbl_msg = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // WritePBbar
            // 
            this.WritePBbar.Location = new System.Drawing.Point(35, 16);
            this.WritePBbar.Name = "WritePBbar";
            this.WritePBbar.Size = new System.Drawing.Size(423, 38);
            this.WritePBbar.TabIndex = 0;
            // 
            // btn_stop
            // 
            this.btn_stop.Location = new System.Drawing.Point(196, 280);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(100, 34);
            this.btn_stop.TabIndex = 1;
            this.btn_stop.Text = "Отмена";
            this.btn_stop.UseVisualStyleBackColor = true;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // StartTimer
            // 
            this.StartTimer.Interval = 1000;
            this.StartTimer.Tick += new System.EventHandler(this.StartTimer_Tick);
            // 
            // TimeOutTimer
            // 
            this.TimeOutTimer.Interval = 3000;
            this.TimeOutTimer.Tick += new System.EventHandler(this.TimeOutTimer_Tick);
            // 
            // lbl_msg
            // 
            this.lbl_msg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_msg.Location = new System.Drawing.Point(32, 213);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(423, 23);
            this.lbl_msg.TabIndex = 2;
            this.lbl_msg.Text = "Выключите и включите питание платы";
            this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_msg.Click += new System.EventHandler(this.lbl_msg_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::E_ROBOT.Properties.Resources.pess_reset;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(95, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(297, 150);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(35, 236);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 33);
            this.label1.TabIndex = 4;
            this.label1.Text = "Подсказка: при зависании загрузки перезагрузите плату и несколько раз нажмите \"Start\"";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // frm_download
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 326);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_msg);
            this.Controls.Add(this.btn_stop);
            this.Controls.Add(this.WritePBbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frm_download";
            this.Text = "Загрузка программы в плату";
            this.Load += new System.EventHandler(this.frm_download_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ProgressBar WritePBbar;
        private System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Timer StartTimer;
        private System.Windows.Forms.Timer TimeOutTimer;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
    }
}
