namespace E_ROBOT
{
    partial class frm_main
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
            this.lst_program = new System.Windows.Forms.ListBox();
            this.btn_touch = new System.Windows.Forms.Button();
            this.btn_ir = new System.Windows.Forms.Button();
            this.btn_led = new System.Windows.Forms.Button();
            this.btn_servo = new System.Windows.Forms.Button();
            this.btn_remoteControl = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_open = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.lbl_port = new System.Windows.Forms.Label();
            this.cmbo_port = new System.Windows.Forms.ComboBox();
            this.btn_download = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lst_program
            // 
            this.lst_program.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lst_program.Font = new System.Drawing.Font("Courier New", 9F);
            this.lst_program.IntegralHeight = false;
            this.lst_program.ItemHeight = 16;
            this.lst_program.Location = new System.Drawing.Point(12, 12);
            this.lst_program.Name = "lst_program";
            this.lst_program.Size = new System.Drawing.Size(460, 420);
            this.lst_program.TabIndex = 0;
            this.lst_program.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lst_program_DrawItem);
            this.lst_program.DoubleClick += new System.EventHandler(this.lst_program_DoubleClick);
            // 
            // btn_touch
            // 
            this.btn_touch.Location = new System.Drawing.Point(484, 12);
            this.btn_touch.Name = "btn_touch";
            this.btn_touch.Size = new System.Drawing.Size(128, 30);
            this.btn_touch.TabIndex = 1;
            this.btn_touch.Text = "Кнопка";
            this.btn_touch.UseVisualStyleBackColor = true;
            this.btn_touch.Click += new System.EventHandler(this.btn_touch_Click);
            // 
            // btn_ir
            // 
            this.btn_ir.Location = new System.Drawing.Point(484, 48);
            this.btn_ir.Name = "btn_ir";
            this.btn_ir.Size = new System.Drawing.Size(128, 30);
            this.btn_ir.TabIndex = 2;
            this.btn_ir.Text = "ИК датчик";
            this.btn_ir.UseVisualStyleBackColor = true;
            this.btn_ir.Click += new System.EventHandler(this.btn_ir_Click);
            // 
            // btn_led
            // 
            this.btn_led.Location = new System.Drawing.Point(484, 84);
            this.btn_led.Name = "btn_led";
            this.btn_led.Size = new System.Drawing.Size(128, 30);
            this.btn_led.TabIndex = 3;
            this.btn_led.Text = "Светодиод";
            this.btn_led.UseVisualStyleBackColor = true;
            this.btn_led.Click += new System.EventHandler(this.btn_led_Click);
            // 
            // btn_servo
            // 
            this.btn_servo.Location = new System.Drawing.Point(484, 120);
            this.btn_servo.Name = "btn_servo";
            this.btn_servo.Size = new System.Drawing.Size(128, 30);
            this.btn_servo.TabIndex = 4;
            this.btn_servo.Text = "Серводвигатель";
            this.btn_servo.UseVisualStyleBackColor = true;
            this.btn_servo.Click += new System.EventHandler(this.btn_servo_Click);
            // 
            // btn_remoteControl
            // 
            this.btn_remoteControl.Location = new System.Drawing.Point(484, 156);
            this.btn_remoteControl.Name = "btn_remoteControl";
            this.btn_remoteControl.Size = new System.Drawing.Size(128, 30);
            this.btn_remoteControl.TabIndex = 5;
            this.btn_remoteControl.Text = "Пульт ДУ";
            this.btn_remoteControl.UseVisualStyleBackColor = true;
            this.btn_remoteControl.Click += new System.EventHandler(this.btn_remoteControl_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(484, 192);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(128, 30);
            this.btn_delete.TabIndex = 6;
            this.btn_delete.Text = "Удалить";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_open
            // 
            this.btn_open.Location = new System.Drawing.Point(484, 228);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(128, 30);
            this.btn_open.TabIndex = 7;
            this.btn_open.Text = "Открыть";
            this.btn_open.UseVisualStyleBackColor = true;
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(484, 264);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(128, 30);
            this.btn_save.TabIndex = 8;
            this.btn_save.Text = "Сохранить";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // lbl_port
            // 
            this.lbl_port.AutoSize = true;
            this.lbl_port.Location = new System.Drawing.Point(484, 308);
            this.lbl_port.Name = "lbl_port";
            this.lbl_port.Size = new System.Drawing.Size(35, 13);
            this.lbl_port.TabIndex = 9;
            this.lbl_port.Text = "Порт:";
            // 
            // cmbo_port
            // 
            this.cmbo_port.Location = new System.Drawing.Point(484, 324);
            this.cmbo_port.Name = "cmbo_port";
            this.cmbo_port.Size = new System.Drawing.Size(128, 21);
            this.cmbo_port.TabIndex = 10;
            // 
            // btn_download
            // 
            this.btn_download.Location = new System.Drawing.Point(484, 352);
            this.btn_download.Name = "btn_download";
            this.btn_download.Size = new System.Drawing.Size(128, 30);
            this.btn_download.TabIndex = 11;
            this.btn_download.Text = "Загрузить в плату";
            this.btn_download.UseVisualStyleBackColor = true;
            this.btn_download.Click += new System.EventHandler(this.btn_download_Click);
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 444);
            this.Controls.Add(this.lst_program);
            this.Controls.Add(this.btn_touch);
            this.Controls.Add(this.btn_ir);
            this.Controls.Add(this.btn_led);
            this.Controls.Add(this.btn_servo);
            this.Controls.Add(this.btn_remoteControl);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_open);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lbl_port);
            this.Controls.Add(this.cmbo_port);
            this.Controls.Add(this.btn_download);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_main";
            this.Text = "E-ROBOT: программа";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lst_program;
        private System.Windows.Forms.Button btn_touch;
        private System.Windows.Forms.Button btn_ir;
        private System.Windows.Forms.Button btn_led;
        private System.Windows.Forms.Button btn_servo;
        private System.Windows.Forms.Button btn_remoteControl;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_open;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label lbl_port;
        private System.Windows.Forms.ComboBox cmbo_port;
        private System.Windows.Forms.Button btn_download;
    }
}
