namespace E_ROBOT
{
    partial class frm_led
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_led));
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_color = new System.Windows.Forms.Button();
            this.radioContainer8 = new RadioContainer();
            this.radioContainer7 = new RadioContainer();
            this.radioContainer6 = new RadioContainer();
            this.radioContainer5 = new RadioContainer();
            this.radioContainer4 = new RadioContainer();
            this.radioContainer3 = new RadioContainer();
            this.radioContainer2 = new RadioContainer();
            this.radioContainer1 = new RadioContainer();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(242, 80);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(252, 46);
            this.btn_help.TabIndex = 21;
            this.btn_help.Text = "HELP!!..about LED";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Visible = false;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(375, 14);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(119, 60);
            this.btn_cancel.TabIndex = 20;
            this.btn_cancel.Text = "Отмена";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(242, 14);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(119, 60);
            this.btn_ok.TabIndex = 19;
            this.btn_ok.Text = "ОК";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::E_ROBOT.Properties.Resources.LEDBig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(7, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(155, 129);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(343, 132);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(151, 15);
            this.btn_color.TabIndex = 44;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // radioContainer8
            // 
            this.radioContainer8.FirstChoiceText = "Вкл";
            this.radioContainer8.Location = new System.Drawing.Point(391, 279);
            this.radioContainer8.Name = "radioContainer8";
            this.radioContainer8.SecondChoiceText = "Выкл";
            this.radioContainer8.Size = new System.Drawing.Size(103, 99);
            this.radioContainer8.TabIndex = 29;
            this.radioContainer8.Tag = "8";
            this.radioContainer8.Text = "OUT8";
            // 
            // radioContainer7
            // 
            this.radioContainer7.FirstChoiceText = "Вкл";
            this.radioContainer7.Location = new System.Drawing.Point(263, 279);
            this.radioContainer7.Name = "radioContainer7";
            this.radioContainer7.SecondChoiceText = "Выкл";
            this.radioContainer7.Size = new System.Drawing.Size(103, 99);
            this.radioContainer7.TabIndex = 28;
            this.radioContainer7.Tag = "7";
            this.radioContainer7.Text = "OUT7";
            // 
            // radioContainer6
            // 
            this.radioContainer6.FirstChoiceText = "Вкл";
            this.radioContainer6.Location = new System.Drawing.Point(134, 279);
            this.radioContainer6.Name = "radioContainer6";
            this.radioContainer6.SecondChoiceText = "Выкл";
            this.radioContainer6.Size = new System.Drawing.Size(103, 99);
            this.radioContainer6.TabIndex = 27;
            this.radioContainer6.Tag = "6";
            this.radioContainer6.Text = "OUT6";
            // 
            // radioContainer5
            // 
            this.radioContainer5.FirstChoiceText = "Вкл";
            this.radioContainer5.Location = new System.Drawing.Point(7, 279);
            this.radioContainer5.Name = "radioContainer5";
            this.radioContainer5.SecondChoiceText = "Выкл";
            this.radioContainer5.Size = new System.Drawing.Size(103, 99);
            this.radioContainer5.TabIndex = 26;
            this.radioContainer5.Tag = "5";
            this.radioContainer5.Text = "OUT5";
            // 
            // radioContainer4
            // 
            this.radioContainer4.FirstChoiceText = "Вкл";
            this.radioContainer4.Location = new System.Drawing.Point(391, 164);
            this.radioContainer4.Name = "radioContainer4";
            this.radioContainer4.SecondChoiceText = "Выкл";
            this.radioContainer4.Size = new System.Drawing.Size(103, 99);
            this.radioContainer4.TabIndex = 25;
            this.radioContainer4.Tag = "4";
            this.radioContainer4.Text = "OUT4";
            // 
            // radioContainer3
            // 
            this.radioContainer3.FirstChoiceText = "Вкл";
            this.radioContainer3.Location = new System.Drawing.Point(263, 164);
            this.radioContainer3.Name = "radioContainer3";
            this.radioContainer3.SecondChoiceText = "Выкл";
            this.radioContainer3.Size = new System.Drawing.Size(103, 99);
            this.radioContainer3.TabIndex = 24;
            this.radioContainer3.Tag = "3";
            this.radioContainer3.Text = "OUT3";
            // 
            // radioContainer2
            // 
            this.radioContainer2.FirstChoiceText = "Вкл";
            this.radioContainer2.Location = new System.Drawing.Point(134, 164);
            this.radioContainer2.Name = "radioContainer2";
            this.radioContainer2.SecondChoiceText = "Выкл";
            this.radioContainer2.Size = new System.Drawing.Size(103, 99);
            this.radioContainer2.TabIndex = 23;
            this.radioContainer2.Tag = "2";
            this.radioContainer2.Text = "OUT2";
            // 
            // radioContainer1
            // 
            this.radioContainer1.FirstChoiceText = "Вкл";
            this.radioContainer1.Location = new System.Drawing.Point(7, 164);
            this.radioContainer1.Name = "radioContainer1";
            this.radioContainer1.SecondChoiceText = "Выкл";
            this.radioContainer1.Size = new System.Drawing.Size(103, 99);
            this.radioContainer1.TabIndex = 22;
            this.radioContainer1.Tag = "1";
            this.radioContainer1.Text = "OUT1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(239, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Цвет строк:";
            // 
            // frm_led
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 408);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.radioContainer8);
            this.Controls.Add(this.radioContainer7);
            this.Controls.Add(this.radioContainer6);
            this.Controls.Add(this.radioContainer5);
            this.Controls.Add(this.radioContainer4);
            this.Controls.Add(this.radioContainer3);
            this.Controls.Add(this.radioContainer2);
            this.Controls.Add(this.radioContainer1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_led";
            this.Text = "Светодиод";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RadioContainer radioContainer1;
        private RadioContainer radioContainer2;
        private RadioContainer radioContainer4;
        private RadioContainer radioContainer3;
        private RadioContainer radioContainer8;
        private RadioContainer radioContainer7;
        private RadioContainer radioContainer6;
        private RadioContainer radioContainer5;
        private System.Windows.Forms.Button btn_color;
        private System.Windows.Forms.Label label1;
    }
}
