using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace E_ROBOT
{
    public partial class RadioComboIContainer : System.Windows.Forms.UserControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdio_none = new System.Windows.Forms.RadioButton();
            this.rdio_sense = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lbl_txt = new System.Windows.Forms.Label();
            this.chck_use = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdio_none);
            this.groupBox1.Controls.Add(this.rdio_sense);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.lbl_txt);
            this.groupBox1.Controls.Add(this.chck_use);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 131);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // rdio_none
            // 
            this.rdio_none.AutoSize = true;
            this.rdio_none.Checked = true;
            this.rdio_none.Location = new System.Drawing.Point(37, 69);
            this.rdio_none.Name = "rdio_none";
            this.rdio_none.Size = new System.Drawing.Size(88, 17);
            this.rdio_none.TabIndex = 5;
            this.rdio_none.TabStop = true;
            this.rdio_none.Text = "Нет сигнала";
            this.rdio_none.UseVisualStyleBackColor = true;
            this.rdio_none.CheckedChanged += new System.EventHandler(this.rdio_none_CheckedChanged);
            // 
            // rdio_sense
            // 
            this.rdio_sense.AutoSize = true;
            this.rdio_sense.Location = new System.Drawing.Point(37, 46);
            this.rdio_sense.Name = "rdio_sense";
            this.rdio_sense.Size = new System.Drawing.Size(87, 17);
            this.rdio_sense.TabIndex = 4;
            this.rdio_sense.Text = "Есть сигнал";
            this.rdio_sense.UseVisualStyleBackColor = true;
            this.rdio_sense.CheckedChanged += new System.EventHandler(this.rdio_sense_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Далеко",
            "Средне",
            "Близко"});
            this.comboBox1.Location = new System.Drawing.Point(111, 96);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(62, 21);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // lbl_txt
            // 
            this.lbl_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_txt.AutoSize = true;
            this.lbl_txt.Location = new System.Drawing.Point(6, 99);
            this.lbl_txt.Name = "lbl_txt";
            this.lbl_txt.Size = new System.Drawing.Size(101, 13);
            this.lbl_txt.TabIndex = 2;
            this.lbl_txt.Text = "Чувствительность";
            // 
            // chck_use
            // 
            this.chck_use.AutoSize = true;
            this.chck_use.Location = new System.Drawing.Point(16, 29);
            this.chck_use.Name = "chck_use";
            this.chck_use.Size = new System.Drawing.Size(75, 17);
            this.chck_use.TabIndex = 0;
            this.chck_use.Text = "Включить";
            this.chck_use.UseVisualStyleBackColor = true;
            this.chck_use.CheckedChanged += new System.EventHandler(this.chck_use_CheckedChanged);
            // 
            // RadioComboIContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "RadioComboIContainer";
            this.Size = new System.Drawing.Size(179, 131);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_txt;
        private System.Windows.Forms.CheckBox chck_use;
        private System.Windows.Forms.RadioButton rdio_none;
        private System.Windows.Forms.RadioButton rdio_sense;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
