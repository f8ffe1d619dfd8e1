namespace E_ROBOT
{
    partial class frm_ir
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ir));
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_color = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.radioContainer8 = new RadioContainer();
            this.radioContainer4 = new RadioContainer();
            this.radioContainer7 = new RadioContainer();
            this.radioContainer3 = new RadioContainer();
            this.radioContainer6 = new RadioContainer();
            this.radioContainer5 = new RadioContainer();
            this.radioContainer2 = new RadioContainer();
            this.radioContainer1 = new RadioContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbo_logicOper = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.btn_help.Location = new System.Drawing.Point(271, 63);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(252, 51);
            this.btn_help.TabIndex = 17;
            this.btn_help.Text = "HELP!!..about IR";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Visible = false;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(405, 12);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(119, 49);
            this.btn_cancel.TabIndex = 16;
            this.btn_cancel.Text = "Отмена";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_ok.Location = new System.Drawing.Point(272, 12);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(119, 49);
            this.btn_ok.TabIndex = 15;
            this.btn_ok.Text = "ОК";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.pictureBox1.BackgroundImage = global::E_ROBOT.Properties.Resources.IRBig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(182, 150);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.btn_color.BackColor = System.Drawing.Color.White;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(405, 120);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(118, 15);
            this.btn_color.TabIndex = 44;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Цвет строк:";
            this.radioContainer8.FirstChoiceText = "Близко";
            this.radioContainer8.Location = new System.Drawing.Point(405, 308);
            this.radioContainer8.Name = "radioContainer8";
            this.radioContainer8.SecondChoiceText = "Далеко";
            this.radioContainer8.Size = new System.Drawing.Size(114, 105);
            this.radioContainer8.TabIndex = 18;
            this.radioContainer8.Text = "IN8";
            this.radioContainer4.FirstChoiceText = "Близко";
            this.radioContainer4.Location = new System.Drawing.Point(405, 186);
            this.radioContainer4.Name = "radioContainer4";
            this.radioContainer4.SecondChoiceText = "Далеко";
            this.radioContainer4.Size = new System.Drawing.Size(114, 105);
            this.radioContainer4.TabIndex = 18;
            this.radioContainer4.Text = "IN4";
            this.radioContainer7.FirstChoiceText = "Близко";
            this.radioContainer7.Location = new System.Drawing.Point(273, 308);
            this.radioContainer7.Name = "radioContainer7";
            this.radioContainer7.SecondChoiceText = "Далеко";
            this.radioContainer7.Size = new System.Drawing.Size(114, 105);
            this.radioContainer7.TabIndex = 18;
            this.radioContainer7.Text = "IN7";
            this.radioContainer3.FirstChoiceText = "Близко";
            this.radioContainer3.Location = new System.Drawing.Point(273, 186);
            this.radioContainer3.Name = "radioContainer3";
            this.radioContainer3.SecondChoiceText = "Далеко";
            this.radioContainer3.Size = new System.Drawing.Size(114, 105);
            this.radioContainer3.TabIndex = 18;
            this.radioContainer3.Text = "IN3";
            this.radioContainer6.FirstChoiceText = "Близко";
            this.radioContainer6.Location = new System.Drawing.Point(141, 308);
            this.radioContainer6.Name = "radioContainer6";
            this.radioContainer6.SecondChoiceText = "Далеко";
            this.radioContainer6.Size = new System.Drawing.Size(114, 105);
            this.radioContainer6.TabIndex = 18;
            this.radioContainer6.Text = "IN6";
            this.radioContainer5.FirstChoiceText = "Близко";
            this.radioContainer5.Location = new System.Drawing.Point(12, 308);
            this.radioContainer5.Name = "radioContainer5";
            this.radioContainer5.SecondChoiceText = "Далеко";
            this.radioContainer5.Size = new System.Drawing.Size(114, 105);
            this.radioContainer5.TabIndex = 18;
            this.radioContainer5.Text = "IN5";
            this.radioContainer2.FirstChoiceText = "Близко";
            this.radioContainer2.Location = new System.Drawing.Point(141, 186);
            this.radioContainer2.Name = "radioContainer2";
            this.radioContainer2.SecondChoiceText = "Далеко";
            this.radioContainer2.Size = new System.Drawing.Size(114, 105);
            this.radioContainer2.TabIndex = 18;
            this.radioContainer2.Text = "IN2";
            this.radioContainer1.FirstChoiceText = "Близко";
            this.radioContainer1.Location = new System.Drawing.Point(12, 186);
            this.radioContainer1.Name = "radioContainer1";
            this.radioContainer1.SecondChoiceText = "Далеко";
            this.radioContainer1.Size = new System.Drawing.Size(114, 105);
            this.radioContainer1.TabIndex = 18;
            this.radioContainer1.Text = "IN1";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Соотношение между вводами:";
            this.cmbo_logicOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbo_logicOper.FormattingEnabled = true;
            this.cmbo_logicOper.Items.AddRange(new object[] {
            "И &&",
            "ИЛИ ||"});
            this.cmbo_logicOper.Location = new System.Drawing.Point(437, 141);
            this.cmbo_logicOper.Name = "cmbo_logicOper";
            this.cmbo_logicOper.Size = new System.Drawing.Size(86, 21);
            this.cmbo_logicOper.TabIndex = 49;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 426);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbo_logicOper);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.radioContainer8);
            this.Controls.Add(this.radioContainer4);
            this.Controls.Add(this.radioContainer7);
            this.Controls.Add(this.radioContainer3);
            this.Controls.Add(this.radioContainer6);
            this.Controls.Add(this.radioContainer5);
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
            this.Name = "frm_ir";
            this.Text = "Инфракрасный датчик";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private RadioContainer radioContainer1;
        private RadioContainer radioContainer2;
        private RadioContainer radioContainer3;
        private RadioContainer radioContainer4;
        private RadioContainer radioContainer5;
        private RadioContainer radioContainer6;
        private RadioContainer radioContainer7;
        private RadioContainer radioContainer8;
        private System.Windows.Forms.Button btn_color;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbo_logicOper;
    }
}
