namespace E_ROBOT
{
    partial class RadioContainer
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chck_use = new System.Windows.Forms.CheckBox();
            this.rdio_first = new System.Windows.Forms.RadioButton();
            this.rdio_second = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chck_use);
            this.groupBox1.Controls.Add(this.rdio_first);
            this.groupBox1.Controls.Add(this.rdio_second);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(112, 99);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chck_use
            // 
            this.chck_use.AutoSize = true;
            this.chck_use.Location = new System.Drawing.Point(9, 19);
            this.chck_use.Name = "chck_use";
            this.chck_use.Size = new System.Drawing.Size(75, 17);
            this.chck_use.TabIndex = 0;
            this.chck_use.Text = "Включить";
            this.chck_use.UseVisualStyleBackColor = true;
            this.chck_use.CheckedChanged += new System.EventHandler(this.chck_use_CheckedChanged);
            // 
            // rdio_first
            // 
            this.rdio_first.AutoSize = true;
            this.rdio_first.Checked = true;
            this.rdio_first.Enabled = false;
            this.rdio_first.Location = new System.Drawing.Point(20, 44);
            this.rdio_first.Name = "rdio_first";
            this.rdio_first.Size = new System.Drawing.Size(85, 17);
            this.rdio_first.TabIndex = 1;
            this.rdio_first.TabStop = true;
            this.rdio_first.UseVisualStyleBackColor = true;
            // 
            // rdio_second
            // 
            this.rdio_second.AutoSize = true;
            this.rdio_second.Enabled = false;
            this.rdio_second.Location = new System.Drawing.Point(20, 67);
            this.rdio_second.Name = "rdio_second";
            this.rdio_second.Size = new System.Drawing.Size(85, 17);
            this.rdio_second.TabIndex = 2;
            this.rdio_second.UseVisualStyleBackColor = true;
            // 
            // RadioContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "RadioContainer";
            this.Size = new System.Drawing.Size(112, 99);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chck_use;
        private System.Windows.Forms.RadioButton rdio_first;
        private System.Windows.Forms.RadioButton rdio_second;
    }
}
