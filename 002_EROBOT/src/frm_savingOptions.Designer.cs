using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace E_ROBOT
{
    public partial class frm_savingOptions : System.Windows.Forms.Form
    {
       
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_ok = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.rdiobtn_code = new System.Windows.Forms.RadioButton();
            this.rdiobtn_program = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(229, 82);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "ОК";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Код был изменен, что сохранить?";
            // 
            // rdiobtn_code
            // 
            this.rdiobtn_code.AutoSize = true;
            this.rdiobtn_code.Checked = true;
            this.rdiobtn_code.Location = new System.Drawing.Point(71, 38);
            this.rdiobtn_code.Name = "rdiobtn_code";
            this.rdiobtn_code.Size = new System.Drawing.Size(44, 17);
            this.rdiobtn_code.TabIndex = 2;
            this.rdiobtn_code.TabStop = true;
            this.rdiobtn_code.Text = "Код";
            this.rdiobtn_code.UseVisualStyleBackColor = true;
            // 
            // rdiobtn_program
            // 
            this.rdiobtn_program.AutoSize = true;
            this.rdiobtn_program.Location = new System.Drawing.Point(71, 61);
            this.rdiobtn_program.Name = "rdiobtn_program";
            this.rdiobtn_program.Size = new System.Drawing.Size(145, 17);
            this.rdiobtn_program.TabIndex = 3;
            this.rdiobtn_program.Text = "Визуальную программу";
            this.rdiobtn_program.UseVisualStyleBackColor = true;
            // 
            // frm_savingOptions
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 108);
            this.ControlBox = false;
            this.Controls.Add(this.rdiobtn_program);
            this.Controls.Add(this.rdiobtn_code);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frm_savingOptions";
            this.Text = "Настройка сохранения";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdiobtn_code;
        private System.Windows.Forms.RadioButton rdiobtn_program;
    }
}
