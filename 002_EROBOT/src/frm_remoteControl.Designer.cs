namespace E_ROBOT
{
    partial class frm_remoteControl
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_remoteControl));
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chck_keyOff = new System.Windows.Forms.CheckBox();
            this.imglst_KeyOff = new System.Windows.Forms.ImageList(this.components);
            this.chck_f2 = new System.Windows.Forms.CheckBox();
            this.imglst_f2 = new System.Windows.Forms.ImageList(this.components);
            this.chck_right = new System.Windows.Forms.CheckBox();
            this.imglst_Right = new System.Windows.Forms.ImageList(this.components);
            this.chck_up = new System.Windows.Forms.CheckBox();
            this.imglst_Up = new System.Windows.Forms.ImageList(this.components);
            this.chck_left = new System.Windows.Forms.CheckBox();
            this.imglst_left = new System.Windows.Forms.ImageList(this.components);
            this.chck_down = new System.Windows.Forms.CheckBox();
            this.imglst_Down = new System.Windows.Forms.ImageList(this.components);
            this.chck_f6 = new System.Windows.Forms.CheckBox();
            this.imglst_f6 = new System.Windows.Forms.ImageList(this.components);
            this.chck_f1 = new System.Windows.Forms.CheckBox();
            this.imglst_f1 = new System.Windows.Forms.ImageList(this.components);
            this.chck_f5 = new System.Windows.Forms.CheckBox();
            this.imglst_f5 = new System.Windows.Forms.ImageList(this.components);
            this.chck_f3 = new System.Windows.Forms.CheckBox();
            this.imglst_f3 = new System.Windows.Forms.ImageList(this.components);
            this.chck_f4 = new System.Windows.Forms.CheckBox();
            this.imglst_f4 = new System.Windows.Forms.ImageList(this.components);
            this.btn_color = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(479, 498);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(88, 23);
            this.btn_cancel.TabIndex = 11;
            this.btn_cancel.Text = "Отмена";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(585, 498);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(94, 23);
            this.btn_ok.TabIndex = 12;
            this.btn_ok.Text = "ОК";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::E_ROBOT.Properties.Resources.RemoteControlBig;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.chck_keyOff);
            this.panel1.Controls.Add(this.chck_f2);
            this.panel1.Controls.Add(this.chck_right);
            this.panel1.Controls.Add(this.chck_up);
            this.panel1.Controls.Add(this.chck_left);
            this.panel1.Controls.Add(this.chck_down);
            this.panel1.Controls.Add(this.chck_f6);
            this.panel1.Controls.Add(this.chck_f1);
            this.panel1.Controls.Add(this.chck_f5);
            this.panel1.Controls.Add(this.chck_f3);
            this.panel1.Controls.Add(this.chck_f4);
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(685, 430);
            this.panel1.TabIndex = 10;
            // 
            // chck_keyOff
            // 
            this.chck_keyOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_keyOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_keyOff.FlatAppearance.BorderSize = 0;
            this.chck_keyOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_keyOff.ImageIndex = 0;
            this.chck_keyOff.ImageList = this.imglst_KeyOff;
            this.chck_keyOff.Location = new System.Drawing.Point(284, 361);
            this.chck_keyOff.Name = "chck_keyOff";
            this.chck_keyOff.Size = new System.Drawing.Size(140, 45);
            this.chck_keyOff.TabIndex = 10;
            this.chck_keyOff.Tag = "OFF_KEY";
            this.chck_keyOff.UseVisualStyleBackColor = true;
            this.chck_keyOff.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_KeyOff
            // 
            this.imglst_KeyOff.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_KeyOff.ImageStream")));
            this.imglst_KeyOff.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_KeyOff.Images.SetKeyName(0, "KeyOff.png");
            this.imglst_KeyOff.Images.SetKeyName(1, "KeyOffClicked.png");
            // 
            // chck_f2
            // 
            this.chck_f2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_f2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_f2.FlatAppearance.BorderSize = 0;
            this.chck_f2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_f2.ImageIndex = 0;
            this.chck_f2.ImageList = this.imglst_f2;
            this.chck_f2.Location = new System.Drawing.Point(315, 206);
            this.chck_f2.Name = "chck_f2";
            this.chck_f2.Size = new System.Drawing.Size(55, 38);
            this.chck_f2.TabIndex = 3;
            this.chck_f2.Tag = "F2_KEY";
            this.chck_f2.UseVisualStyleBackColor = true;
            this.chck_f2.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_f2
            // 
            this.imglst_f2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_f2.ImageStream")));
            this.imglst_f2.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_f2.Images.SetKeyName(0, "f2.png");
            this.imglst_f2.Images.SetKeyName(1, "F2Black.png");
            // 
            // chck_right
            // 
            this.chck_right.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_right.FlatAppearance.BorderSize = 0;
            this.chck_right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_right.ImageIndex = 0;
            this.chck_right.ImageList = this.imglst_Right;
            this.chck_right.Location = new System.Drawing.Point(531, 142);
            this.chck_right.Name = "chck_right";
            this.chck_right.Size = new System.Drawing.Size(64, 64);
            this.chck_right.TabIndex = 9;
            this.chck_right.Tag = "RIGHT_KEY";
            this.chck_right.UseVisualStyleBackColor = true;
            this.chck_right.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_Right
            // 
            this.imglst_Right.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_Right.ImageStream")));
            this.imglst_Right.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_Right.Images.SetKeyName(0, "Right.png");
            this.imglst_Right.Images.SetKeyName(1, "RightBlack.png");
            // 
            // chck_up
            // 
            this.chck_up.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_up.FlatAppearance.BorderSize = 0;
            this.chck_up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_up.ImageIndex = 0;
            this.chck_up.ImageList = this.imglst_Up;
            this.chck_up.Location = new System.Drawing.Point(114, 132);
            this.chck_up.Name = "chck_up";
            this.chck_up.Size = new System.Drawing.Size(64, 64);
            this.chck_up.TabIndex = 0;
            this.chck_up.Tag = "UP_KEY";
            this.chck_up.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chck_up.UseVisualStyleBackColor = true;
            this.chck_up.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_Up
            // 
            this.imglst_Up.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_Up.ImageStream")));
            this.imglst_Up.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_Up.Images.SetKeyName(0, "Up.png");
            this.imglst_Up.Images.SetKeyName(1, "UpBlack.png");
            // 
            // chck_left
            // 
            this.chck_left.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_left.FlatAppearance.BorderSize = 0;
            this.chck_left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_left.ImageIndex = 0;
            this.chck_left.ImageList = this.imglst_left;
            this.chck_left.Location = new System.Drawing.Point(456, 159);
            this.chck_left.Name = "chck_left";
            this.chck_left.Size = new System.Drawing.Size(64, 64);
            this.chck_left.TabIndex = 8;
            this.chck_left.Tag = "LEFT_KEY";
            this.chck_left.UseVisualStyleBackColor = true;
            this.chck_left.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_left
            // 
            this.imglst_left.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_left.ImageStream")));
            this.imglst_left.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_left.Images.SetKeyName(0, "Left.png");
            this.imglst_left.Images.SetKeyName(1, "LeftBlack.png");
            // 
            // chck_down
            // 
            this.chck_down.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_down.FlatAppearance.BorderSize = 0;
            this.chck_down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_down.ImageIndex = 0;
            this.chck_down.ImageList = this.imglst_Down;
            this.chck_down.Location = new System.Drawing.Point(99, 217);
            this.chck_down.Name = "chck_down";
            this.chck_down.Size = new System.Drawing.Size(64, 64);
            this.chck_down.TabIndex = 1;
            this.chck_down.Tag = "DOWN_KEY";
            this.chck_down.UseVisualStyleBackColor = true;
            this.chck_down.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_Down
            // 
            this.imglst_Down.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_Down.ImageStream")));
            this.imglst_Down.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_Down.Images.SetKeyName(0, "Down.png");
            this.imglst_Down.Images.SetKeyName(1, "DownBlack.png");
            // 
            // chck_f6
            // 
            this.chck_f6.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_f6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_f6.FlatAppearance.BorderSize = 0;
            this.chck_f6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_f6.ImageIndex = 0;
            this.chck_f6.ImageList = this.imglst_f6;
            this.chck_f6.Location = new System.Drawing.Point(390, 255);
            this.chck_f6.Name = "chck_f6";
            this.chck_f6.Size = new System.Drawing.Size(55, 38);
            this.chck_f6.TabIndex = 7;
            this.chck_f6.Tag = "F6_KEY";
            this.chck_f6.UseVisualStyleBackColor = true;
            this.chck_f6.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_f6
            // 
            this.imglst_f6.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_f6.ImageStream")));
            this.imglst_f6.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_f6.Images.SetKeyName(0, "f6.png");
            this.imglst_f6.Images.SetKeyName(1, "f6C.png");
            // 
            // chck_f1
            // 
            this.chck_f1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_f1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_f1.FlatAppearance.BorderSize = 0;
            this.chck_f1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_f1.ImageIndex = 0;
            this.chck_f1.ImageList = this.imglst_f1;
            this.chck_f1.Location = new System.Drawing.Point(240, 206);
            this.chck_f1.Name = "chck_f1";
            this.chck_f1.Size = new System.Drawing.Size(55, 38);
            this.chck_f1.TabIndex = 2;
            this.chck_f1.Tag = "F1_KEY";
            this.chck_f1.UseVisualStyleBackColor = true;
            this.chck_f1.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_f1
            // 
            this.imglst_f1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_f1.ImageStream")));
            this.imglst_f1.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_f1.Images.SetKeyName(0, "f1.png");
            this.imglst_f1.Images.SetKeyName(1, "F1Black.png");
            // 
            // chck_f5
            // 
            this.chck_f5.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_f5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_f5.FlatAppearance.BorderSize = 0;
            this.chck_f5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_f5.ImageIndex = 0;
            this.chck_f5.ImageList = this.imglst_f5;
            this.chck_f5.Location = new System.Drawing.Point(315, 255);
            this.chck_f5.Name = "chck_f5";
            this.chck_f5.Size = new System.Drawing.Size(55, 38);
            this.chck_f5.TabIndex = 6;
            this.chck_f5.Tag = "F5_KEY";
            this.chck_f5.UseVisualStyleBackColor = true;
            this.chck_f5.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_f5
            // 
            this.imglst_f5.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_f5.ImageStream")));
            this.imglst_f5.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_f5.Images.SetKeyName(0, "f5.png");
            this.imglst_f5.Images.SetKeyName(1, "f5C.png");
            // 
            // chck_f3
            // 
            this.chck_f3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_f3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_f3.FlatAppearance.BorderSize = 0;
            this.chck_f3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_f3.ImageIndex = 0;
            this.chck_f3.ImageList = this.imglst_f3;
            this.chck_f3.Location = new System.Drawing.Point(390, 205);
            this.chck_f3.Name = "chck_f3";
            this.chck_f3.Size = new System.Drawing.Size(55, 38);
            this.chck_f3.TabIndex = 4;
            this.chck_f3.Tag = "F3_KEY";
            this.chck_f3.UseVisualStyleBackColor = true;
            this.chck_f3.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_f3
            // 
            this.imglst_f3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_f3.ImageStream")));
            this.imglst_f3.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_f3.Images.SetKeyName(0, "f3.png");
            this.imglst_f3.Images.SetKeyName(1, "f3C.png");
            // 
            // chck_f4
            // 
            this.chck_f4.Appearance = System.Windows.Forms.Appearance.Button;
            this.chck_f4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chck_f4.FlatAppearance.BorderSize = 0;
            this.chck_f4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chck_f4.ImageIndex = 0;
            this.chck_f4.ImageList = this.imglst_f4;
            this.chck_f4.Location = new System.Drawing.Point(240, 256);
            this.chck_f4.Name = "chck_f4";
            this.chck_f4.Size = new System.Drawing.Size(55, 38);
            this.chck_f4.TabIndex = 5;
            this.chck_f4.Tag = "F4_KEY";
            this.chck_f4.UseVisualStyleBackColor = true;
            this.chck_f4.CheckedChanged += new System.EventHandler(this.chck_key_CheckedChanged);
            // 
            // imglst_f4
            // 
            this.imglst_f4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_f4.ImageStream")));
            this.imglst_f4.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_f4.Images.SetKeyName(0, "f4.png");
            this.imglst_f4.Images.SetKeyName(1, "f4C.png");
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(585, 467);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(94, 15);
            this.btn_color.TabIndex = 44;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(500, 469);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Цвет строк:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // frm_remoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(687, 533);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_remoteControl";
            this.Text = "Дистанционное управление";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chck_up;
        private System.Windows.Forms.CheckBox chck_down;
        private System.Windows.Forms.CheckBox chck_f1;
        private System.Windows.Forms.CheckBox chck_f2;
        private System.Windows.Forms.CheckBox chck_f3;
        private System.Windows.Forms.CheckBox chck_f4;
        private System.Windows.Forms.CheckBox chck_f5;
        private System.Windows.Forms.CheckBox chck_f6;
        private System.Windows.Forms.CheckBox chck_left;
        private System.Windows.Forms.CheckBox chck_right;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.ImageList imglst_Up;
        private System.Windows.Forms.ImageList imglst_Down;
        private System.Windows.Forms.ImageList imglst_Right;
        private System.Windows.Forms.ImageList imglst_left;
        private System.Windows.Forms.ImageList imglst_f1;
        private System.Windows.Forms.ImageList imglst_f2;
        private System.Windows.Forms.ImageList imglst_f3;
        private System.Windows.Forms.ImageList imglst_f4;
        private System.Windows.Forms.ImageList imglst_f5;
        private System.Windows.Forms.ImageList imglst_f6;
        private System.Windows.Forms.ImageList imglst_KeyOff;
        private System.Windows.Forms.CheckBox chck_keyOff;
        private System.Windows.Forms.Button btn_color;
        private System.Windows.Forms.Label label1;

    }
}
