namespace E_ROBOT
{
    partial class MotorControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lbl_numTitle = new System.Windows.Forms.Label();
            this.lbl_end = new System.Windows.Forms.Label();
            this.lbl_middle = new System.Windows.Forms.Label();
            this.lbl_start = new System.Windows.Forms.Label();
            this.chck_used = new System.Windows.Forms.CheckBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_numTitle
            // 
            this.lbl_numTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_numTitle.AutoSize = true;
            this.lbl_numTitle.Location = new System.Drawing.Point(397, 0);
            this.lbl_numTitle.Name = "lbl_numTitle";
            this.lbl_numTitle.Size = new System.Drawing.Size(55, 13);
            this.lbl_numTitle.TabIndex = 13;
            this.lbl_numTitle.Text = "Скорость";
            // 
            // lbl_end
            // 
            this.lbl_end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_end.AutoSize = true;
            this.lbl_end.Location = new System.Drawing.Point(345, 0);
            this.lbl_end.Name = "lbl_end";
            this.lbl_end.Size = new System.Drawing.Size(44, 13);
            this.lbl_end.TabIndex = 12;
            this.lbl_end.Text = "Вперед";
            this.lbl_end.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_middle
            // 
            this.lbl_middle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_middle.Location = new System.Drawing.Point(191, 2);
            this.lbl_middle.Name = "lbl_middle";
            this.lbl_middle.Size = new System.Drawing.Size(144, 13);
            this.lbl_middle.TabIndex = 11;
            this.lbl_middle.Text = "Стоп";
            this.lbl_middle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_start
            // 
            this.lbl_start.AutoSize = true;
            this.lbl_start.Location = new System.Drawing.Point(127, 2);
            this.lbl_start.Name = "lbl_start";
            this.lbl_start.Size = new System.Drawing.Size(39, 13);
            this.lbl_start.TabIndex = 10;
            this.lbl_start.Text = "Назад";
            // 
            // chck_used
            // 
            this.chck_used.AutoSize = true;
            this.chck_used.Location = new System.Drawing.Point(9, 18);
            this.chck_used.Name = "chck_used";
            this.chck_used.Size = new System.Drawing.Size(15, 14);
            this.chck_used.TabIndex = 8;
            this.chck_used.UseVisualStyleBackColor = true;
            this.chck_used.CheckedChanged += new System.EventHandler(this.chck_used_CheckedChanged);
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar1.Enabled = false;
            this.trackBar1.Location = new System.Drawing.Point(130, 18);
            this.trackBar1.Minimum = -10;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(262, 42);
            this.trackBar1.TabIndex = 7;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Location = new System.Drawing.Point(398, 18);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(54, 20);
            this.numericUpDown1.TabIndex = 14;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // MotorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.lbl_numTitle);
            this.Controls.Add(this.lbl_end);
            this.Controls.Add(this.lbl_middle);
            this.Controls.Add(this.lbl_start);
            this.Controls.Add(this.chck_used);
            this.Controls.Add(this.trackBar1);
            this.Name = "MotorControl";
            this.Size = new System.Drawing.Size(469, 51);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_numTitle;
        private System.Windows.Forms.Label lbl_end;
        private System.Windows.Forms.Label lbl_middle;
        private System.Windows.Forms.Label lbl_start;
        private System.Windows.Forms.CheckBox chck_used;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
    }
}
