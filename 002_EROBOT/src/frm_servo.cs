/*
 * Edits a servo task: for each of eight output pins, whether it is used and what value it is set
 * to, plus a translucent background color. Both constructors index the servo controls by pin
 * number minus one and disable pins taken by other output devices. The second constructor also
 * loads an existing Servo. OK builds a new Servo into ServoTask, which the caller reads after the
 * dialog closes, and Cancel leaves it null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Aga.Controls.Tree;
using E_Robot;

namespace E_ROBOT
{
    public partial class frm_servo : Form
    {
        public Servo ServoTask { get; set; }
        /// <summary>
        /// Index i holds the control for pin i + 1.
        /// </summary>
        private ServoMotorControl[] Containers;
        private Color backgroundColor = Color.FromArgb(100, 255, 255, 255);

        public frm_servo(OutputPinConfiguration[] OutputsConfig)
            {
            InitializeComponent();

            Containers = new ServoMotorControl[8];

            Containers[0] = servoMotorControl1;
            Containers[1] = servoMotorControl2;
            Containers[2] = servoMotorControl3;
            Containers[3] = servoMotorControl4;
            Containers[4] = servoMotorControl5;
            Containers[5] = servoMotorControl6;
            Containers[6] = servoMotorControl7;
            Containers[7] = servoMotorControl8;


            // OutputsConfig may hold at most eight entries, with entry i for pin i + 1. Pins used
            // by a non-servo device are disabled and their caption marked.
            for (int i = 0; i < OutputsConfig.Length; i++)
            {
                if(OutputsConfig[i] != null && OutputsConfig[i].Used && OutputsConfig[i].Type != OutputDevices.Servo )
                {
                    Containers[i].Enabled = false;
                    Containers[i].Text += " уже используется ";
                }
            }
            }

        public frm_servo(OutputPinConfiguration[] OutputsConfig, Servo  currentServo)
        {
            InitializeComponent();

            Containers = new ServoMotorControl[8];

            Containers[0] = servoMotorControl1;
            Containers[1] = servoMotorControl2;
            Containers[2] = servoMotorControl3;
            Containers[3] = servoMotorControl4;
            Containers[4] = servoMotorControl5;
            Containers[5] = servoMotorControl6;
            Containers[6] = servoMotorControl7;
            Containers[7] = servoMotorControl8;


            for (int i = 0; i < OutputsConfig.Length; i++)
            {
                if (OutputsConfig[i] != null && OutputsConfig[i].Used && OutputsConfig[i].Type != OutputDevices.Servo )
                {
                    Containers[i].Enabled = false;
                    Containers[i].Text += " уже используется ";
                }
            }

            // PinNumber must be 1 to 8. Each stored value is restored and the pin marked used so
            // that OK writes it back.
            foreach (ServoPinConfiguration pinConfig in currentServo.PinsConfigurations)
            {
                Containers[pinConfig.PinNumber - 1].Value = pinConfig.Value;
                Containers[pinConfig.PinNumber - 1].Used = true;
            }

            backgroundColor = currentServo.BackgroundColor;
            btn_color.BackColor = currentServo.BackgroundColor;

        }


        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Set before building so it can be lowered to Cancel below.
            this.DialogResult = DialogResult.OK;
            ServoTask = new Servo();
            ServoTask.BackgroundColor = backgroundColor;

          
            bool atLeastOne = false;
            // Each used control becomes one pin configuration numbered i + 1 that carries the
            // control's Value; unused pins are left out.
            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used)
                {
                    atLeastOne = true;
                    ServoPinConfiguration pinconfig = new ServoPinConfiguration();
                    pinconfig.Used = true;
                    pinconfig.PinNumber = i + 1;
                    pinconfig.Value = Containers[i].Value;
                    ServoTask.AddPinConfig(pinconfig);
                }
            }
            // An empty task is never returned: the result turns to Cancel and ServoTask to null.
            if (!atLeastOne)
            {
                this.DialogResult = DialogResult.Cancel;
                ServoTask = null;
            }

            

            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // ServoTask is assigned only in the OK handler, so after Cancel the caller finds it
            // unset.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The path resolves relative to the working directory, and a failure only shows a
                // message.
                System.Diagnostics.Process.Start("help\\ServoHelp.pdf");
            }
            catch
            {
                MessageBox.Show("Help not found");
            }
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            ColorDialog cdlg = new ColorDialog();

            try
            {

                cdlg.Color = this.backgroundColor; //сейчас цвет утстанавливается ТАКОЙ ЖЕ как сейчас и мы выбираем новый цвет

                if (cdlg.ShowDialog() == DialogResult.OK)
                {
                    // Alpha is forced to 100, as in the default color; for example, picking pure
                    // blue stores ARGB 100, 0, 0, 255.
                    btn_color.BackColor = Color.FromArgb(100, cdlg.Color);
                    this.backgroundColor = Color.FromArgb(100, cdlg.Color);
                }

            }
            finally
            {
                // Runs even if ShowDialog throws.
                cdlg.Dispose();
            }
        }
        
    }
}
