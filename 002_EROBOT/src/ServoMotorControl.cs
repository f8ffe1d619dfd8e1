/*
 * Edits one integer position within a range through a slider and a numeric box kept in step, with
 * a checkbox that turns editing on and off. The Value, Min, Max and Used properties keep the state
 * in fields and push it into the child controls, and the child controls' handlers send user edits
 * back through those same properties, so code and user changes take one path. Each setter stores
 * its field before touching the children, so the callbacks the children raise come back with an
 * equal value and stop. ValueChanged and UsingChanged fire only when the stored number or flag
 * actually changes, and the caption and four label texts are simply mirrored into their controls.
 */
using System;
using System.Windows.Forms;

namespace E_ROBOT
{
    public partial class ServoMotorControl : UserControl
    {
        /// <summary>
        /// Backing strings for the label properties; they start empty, so the getters return no
        /// null before a setter runs.
        /// </summary>
        private string midText = String.Empty;
        private string endText = String.Empty;
        private string startText = String.Empty;
        private string numTitle = String.Empty;

        public ServoMotorControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Raised after Value stores a new number, whether it came from code, the slider or the
        /// numeric box.
        /// </summary>
        [System.ComponentModel.Category("My Events")]
        public event System.EventHandler ValueChanged;
        /// <summary>
        /// Raised after Used flips, whether from code or from the checkbox.
        /// </summary>
        [System.ComponentModel.Category("My Events")]
        public event System.EventHandler UsingChanged;

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("The title of the control")]
        [System.ComponentModel.Category("My Propoerties")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        public override String Text
        {
            get { return base.Text; }
            // The caption is also shown as the checkbox text, so the title sits beside the enable
            // box.
            set { base.Text = value; chck_used.Text = value; this.chck_used.Invalidate(); }
        }

        /// <summary>
        /// Starts at 0, as min and max do, so a new control holds 0 in the range 0 to 0 until Min
        /// and Max are set.
        /// </summary>
        int value;
        [System.ComponentModel.Category("My Propoerties")]
        public int Value
        {
            get { return this.value; }
            set
            {
                if ((value >= min)
                    && (value <= max)
                    && value != this.value)
                {
                    // The field is stored before the child controls are updated, so the callback of
                    // numericUpDown1 re-enters with an equal value and ValueChanged fires once.
                    // Their limits always mirror min and max, so the range check above also keeps
                    // these assignments inside the limits the controls accept.
                    this.value = value;
                    this.trackBar1.Value = value;
                    this.numericUpDown1.Value = value;
                    this.Invalidate();
                    if (ValueChanged != null)
                        ValueChanged(this, new EventArgs());
                }
                else
                {
                    // Out-of-range input is clamped by calling the setter again with the bound:
                    // with Min 0 and Max 180, setting 200 becomes Value = 180, which fires
                    // ValueChanged once, or does nothing if 180 is already stored.
                    if (value < min) { this.Value = this.min; return; }
                    if (value > max) { this.Value = max; return; }
                }
            }
        }
        int max;
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Category("My Propoerties")]
        public int Max
        {
            get { return max; }
            set
            {
                if (value != max)
                {
                    max = value;
                    // The bounds push each other along, as the child controls' do, so the clamps in
                    // Value never call each other without end.
                    if (value < min) min = value;
                    this.trackBar1.Maximum = value;
                    this.numericUpDown1.Maximum = value;
                    // Shrinking Max below the stored position pulls it down, e.g. Value 120 with
                    // Max set from 180 to 90 ends at 90.
                    if (value < this.value) { this.Value = value; }
                }
            }
        }
        int min;
        [System.ComponentModel.Category("My Propoerties")]
        public int Min
        {
            get { return min; }
            set
            {
                if (value != min)
                {
                    min = value;
                    // Raising Min above max lifts max with it, so min never exceeds max.
                    if (value > max) max = value;
                    this.trackBar1.Minimum = value;
                    this.numericUpDown1.Minimum = value;
                    // Same clamp as in Max, from below: Value 10 with Min set to 30 ends at 30.
                    if (value > this.value) { this.Value = min; }
                }
            }
        }
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.Category("My Propoerties")]
        public int TickFrequency
        {
            // No field of its own; the slider holds this setting.
            get { return this.trackBar1.TickFrequency; }
            set { this.trackBar1.TickFrequency = value; }
        }
        bool use;
        [System.ComponentModel.Category("My Propoerties")]
        [System.ComponentModel.DefaultValue(false)]
        public bool Used
        {
            get { return use; }
            set
            {
                if (value != use)
                {
                    // The flag is stored first so the checkbox's CheckedChanged callback re-enters
                    // with an equal value and UsingChanged fires once.
                    use = value;
                    this.chck_used.Checked = value;
                    // The slider and numeric box accept edits only while Used is true.
                    this.trackBar1.Enabled = value;
                    this.numericUpDown1.Enabled = value;
                    this.trackBar1.Invalidate();
                    this.chck_used.Invalidate();
                    if (UsingChanged != null)
                    {
                        UsingChanged(this, new EventArgs());
                    }
                }
            }
        }
        [System.ComponentModel.Category("My Propoerties")]
        [System.ComponentModel.DefaultValue("")]
        public String MidText
        {
            get { return midText; }
            set
            {
                midText = value;
                this.lbl_middle.Text = value;
                this.lbl_middle.Invalidate();
            }
        }
        [System.ComponentModel.Category("My Propoerties")]
        [System.ComponentModel.DefaultValue("")]
        public String EndText
        {
            get { return endText; }
            set
            {
                endText = value;
                this.lbl_end.Text = value;
                this.lbl_end.Invalidate();
            }
        }
        [System.ComponentModel.Category("My Propoerties")]
        [System.ComponentModel.DefaultValue("")]
        public String StartText
        {
            get { return startText; }
            set
            {
                startText = value;
                this.lbl_start.Text = value;
                this.lbl_start.Invalidate();
            }
        }
        [System.ComponentModel.Category("My Propoerties")]
        [System.ComponentModel.DefaultValue("")]
        public String NumberTitle
        {
            get { return numTitle; }
            set
            {
                numTitle = value;
                this.lbl_numTitle.Text = value;
                this.lbl_numTitle.Invalidate();
            }
        }

        /// <summary>
        /// Routing the slider through Value applies the range check and raises ValueChanged.
        /// </summary>
        private void trackBar1_Scroll(System.Object sender, System.EventArgs e)
        { Value = trackBar1.Value; }

        /// <summary>
        /// The cast to int drops any fractional part the numeric box holds.
        /// </summary>
        private void numericUpDown1_ValueChanged(System.Object sender, System.EventArgs e)
        { Value = (int)numericUpDown1.Value; }

        private void chck_used_CheckedChanged(System.Object sender, System.EventArgs e)
        { Used = chck_used.Checked; }
    }
}
