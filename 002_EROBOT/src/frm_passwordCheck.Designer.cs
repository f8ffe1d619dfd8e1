namespace E_ROBOT
{
    partial class frm_passwordCheck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_passwordCheck));
            this.lbl_numOfDays = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBx_password = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_CancelClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_numOfDays
            // 
            this.lbl_numOfDays.BackColor = System.Drawing.Color.Transparent;
            this.lbl_numOfDays.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_numOfDays.ForeColor = System.Drawing.Color.Red;
            this.lbl_numOfDays.Location = new System.Drawing.Point(402, 207);
            this.lbl_numOfDays.Name = "lbl_numOfDays";
            this.lbl_numOfDays.Size = new System.Drawing.Size(156, 52);
            this.lbl_numOfDays.TabIndex = 0;
            this.lbl_numOfDays.Text = "00";
            this.lbl_numOfDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Fuchsia;
            this.label1.Location = new System.Drawing.Point(398, 259);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "Days Is Remaining";
            // 
            // txtBx_password
            // 
            this.txtBx_password.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBx_password.ForeColor = System.Drawing.Color.DarkRed;
            this.txtBx_password.Location = new System.Drawing.Point(74, 146);
            this.txtBx_password.Name = "txtBx_password";
            this.txtBx_password.Size = new System.Drawing.Size(232, 28);
            this.txtBx_password.TabIndex = 3;
            this.txtBx_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBx_password.Click += new System.EventHandler(this.txtBx_password_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_ok.BackgroundImage")));
            this.btn_ok.Location = new System.Drawing.Point(110, 180);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(58, 56);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_CancelClose
            // 
            this.btn_CancelClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_CancelClose.BackgroundImage")));
            this.btn_CancelClose.Location = new System.Drawing.Point(196, 180);
            this.btn_CancelClose.Name = "btn_CancelClose";
            this.btn_CancelClose.Size = new System.Drawing.Size(58, 56);
            this.btn_CancelClose.TabIndex = 6;
            this.btn_CancelClose.UseVisualStyleBackColor = true;
            this.btn_CancelClose.Click += new System.EventHandler(this.btn_CancelClose_Click);
            // 
            // frm_passwordCheck
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(570, 287);
            this.Controls.Add(this.btn_CancelClose);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txtBx_password);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_numOfDays);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_passwordCheck";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MRT: Password Check";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_passwordCheck_FormClosing);
            this.Load += new System.EventHandler(this.frm_passwordCheck_Load);
            this.Shown += new System.EventHandler(this.frm_passwordCheck_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_numOfDays;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBx_password;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_CancelClose;
    }
}
