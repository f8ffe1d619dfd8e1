/*
 * Edits one motor's signed speed through a slider and a numeric box, with a check box that
 * switches both on or off. Every user edit goes through the Speed property, which keeps the value
 * within MinSpeed..MaxSpeed, copies it to both inputs and raises SpeedChanged. The check box goes
 * through Used, which enables the inputs and raises UsingChanged. The sign of the slider value
 * gives the direction: negative is backward, zero is stop, positive is forward. The field defaults
 * of -10 and 10 match the ranges set on both inputs at design time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using E_Robot;
namespace E_ROBOT
{
    /// <summary>
    /// Компонент управления моторчиком
    /// </summary>
    public partial class MotorControl : UserControl
    {
        /// <summary>
        /// Конструктор компонента
        /// </summary>
        public MotorControl()
        {
            InitializeComponent();
            MaxSpeed = 10;
        }

        /// <summary>
        /// Вызвается при изменении скорости
        /// Только после того, как процесс изменения завершен
        /// </summary>
        [Category("My Events")]
        public event EventHandler SpeedChanged;

        /// <summary>
        /// Вызвается при изменении направления
        /// Только после того, как процесс изменения завершен
        /// </summary>
        [Category("My Events")]
        public event EventHandler DirectionChanged;

        /// <summary>
        /// Вызвается при изменении состояния включен-выключен
        /// </summary>
        [Category("My Events")]
        public event EventHandler UsingChanged;

        /// <summary>
        /// Заголовок control
        /// </summary>
        [Category("My Propoerties"), Description("The title of the control"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Bindable(true), Browsable(true), DefaultValue("Title"), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The caption of the check box follows the control's title, so the title shows
                // next to the on/off box.
                base.Text = value;
                chck_used.Text = value;
                chck_used.Invalidate(); 
            }
        }        

        int speed;
        /// <summary>
        /// Скорость двигателя
        /// </summary>
        [Category("My Propoerties"),DefaultValue(0)]
        public int Speed
        {
            get 
            { return speed; }
            set
            {
                // A value in range is applied only when it differs, so setting the current speed
                // again raises no event.
                if (!(value < minSpeed || value > maxSpeed)) 
                    if (value != speed)
                    {
                        // speed is stored first, so the ValueChanged callback of numericUpDown1
                        // re-enters with an equal value and SpeedChanged fires once.
                        speed = value;
                        numericUpDown1.Value = value;
                        // Setting the slider's Value in code does not raise its Scroll event, so
                        // this line does not re-enter the setter through trackBar1_Scroll.
                        trackBar1.Value = value;
                        Invalidate();
                        if (SpeedChanged != null)
                            SpeedChanged(this, new EventArgs());
                    }
                if (value < minSpeed) Speed = minSpeed;
                if (value > maxSpeed) Speed = maxSpeed;
            }
        }

        int maxSpeed = 10;
        /// <summary>
        /// Максимальное значение скорости
        /// </summary>
        [Category("My Propoerties"), DefaultValue(10)]
        public int MaxSpeed
        {
            get { return maxSpeed; }
            set
            {
                if (value != maxSpeed)
                {
                    maxSpeed = value;
                    // Lowering the maximum below the minimum pulls minSpeed down with it, so the
                    // minimum never exceeds the maximum.
                    if (value < minSpeed) minSpeed = value;
                    trackBar1.Maximum = maxSpeed;
                    numericUpDown1.Maximum = maxSpeed;
                    numericUpDown1.Invalidate();
                    trackBar1.Invalidate();
                    // A speed now above the new maximum is clamped down to it through the Speed
                    // setter.
                    if (value < speed) Speed = value;
                }
            }
        }

        int minSpeed = -10;
        /// <summary>
        /// Минимальное значение скорости
        /// </summary>
        [Category("My Propoerties"), DefaultValue(-10)]
        public int MinSpeed
        {
            get { return minSpeed; }
            set
            {
                if (value != minSpeed)
                {
                    minSpeed = value;
                    // Raising the minimum above the maximum pushes maxSpeed up with it, keeping
                    // the range ordered.
                    if (value > maxSpeed) maxSpeed = value;
                    trackBar1.Minimum = minSpeed;
                    trackBar1.Invalidate();
                    numericUpDown1.Minimum = value;
                    numericUpDown1.Invalidate();
                    if (value > speed) Speed = value;
                }
            }
        }

        /// <summary>
        /// Направление движения
        /// </summary>
        public MotorDirection Direction
        {
            get 
            {
                // The result is read from the slider, not from the speed field. For example, a
                // slider value of -3 gives Backward.
                if (trackBar1.Value == 0) return MotorDirection.Stop;
                if (trackBar1.Value > 0) return MotorDirection.Forward;
                return MotorDirection.Backward;                
            }
        }

        bool use;
        /// <summary>
        /// Состояние включен/выключен compponenta
        /// </summary>
        [Category("My Propoerties"), DefaultValue(false)]
        public bool Used
        {
            get { return use; }
            set
            {
                if (value != use)
                {
                    use = value;
                    // Setting Checked raises CheckedChanged, which re-enters this setter with the
                    // same value. The equality check above stops it there, so UsingChanged fires
                    // only once.
                    chck_used.Checked = value;
                    trackBar1.Enabled = value;
                    numericUpDown1.Enabled = value;
                    numericUpDown1.Invalidate();
                    trackBar1.Invalidate();
                    chck_used.Invalidate();
                    if (UsingChanged != null)
                        UsingChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// When the user ticks or clears the box, the new state goes to Used, which enables or
        /// disables both speed inputs.
        /// </summary>
        private void chck_used_CheckedChanged(object sender, EventArgs e)
        {
            Used = chck_used.Checked;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Scroll is raised only by user movement of the slider, so this routes user edits into
            // Speed.
            Speed = trackBar1.Value;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            Speed = (int)numericUpDown1.Value;
        }
    }
}
