/*
 * Provides a titled panel for configuring one input: an enable check box, a choice between a
 * signal mode (high or low level plus a numeric value) and an edge mode (falling or rising, picked
 * from a list). The public properties read and write the child controls directly, except Value,
 * Min, Max and Used, which keep their own fields and push changes out to the controls. The track
 * bar, the number box and the check box feed user edits back through those same setters, so both
 * paths share one set of range and enable rules and raise the same events.
 */
namespace E_ROBOT
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CustomInputControl : UserControl
    {
        /// <summary>
        /// The fields value, max and min all start at 0, so Value stays pinned at 0 until Max is
        /// raised; for example, after Max = 100, setting Value = 150 stores 100.
        /// </summary>
        int value;
        int max;
        int min;
        /// <summary>
        /// The field use mirrors the check box and gates which child groups are enabled; it is
        /// written before the check box so that the box's re-entrant CheckedChanged stops at the
        /// equality test in Used.
        /// </summary>
        bool use;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar trckBar_value;
        private System.Windows.Forms.RadioButton rdiobtn_light;
        private System.Windows.Forms.RadioButton rdiobtn_dark;
        private System.Windows.Forms.CheckBox chck_use;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numUpDown_value;
        private System.Windows.Forms.GroupBox grb_signal;
        private System.Windows.Forms.GroupBox grb_edge;
        private System.Windows.Forms.ComboBox cmbo_edge;
        private System.Windows.Forms.RadioButton rdiobtn_signal;
        private System.Windows.Forms.RadioButton rdiobtn_edge;

        [System.ComponentModel.Category("My Propoerties")]
        public CustomInputType Type
        {
            get
            {
                // Edge is reported only when the edge radio button is checked, and Signal
                // otherwise; the designer starts with the signal button checked.
                if (this.rdiobtn_edge.Checked)
                    return CustomInputType.Edge;
                else
                    return CustomInputType.Signal;
            }
            set
            {
                if (value == CustomInputType.Signal)
                    this.rdiobtn_signal.Checked = true;
                else
                    this.rdiobtn_edge.Checked = true;
            }
        }
        [System.ComponentModel.Category("My Propoerties")]
        public CustomInputEdge Edge
        {
            get
            {
                // Index 0 maps to Negative and any other index to Positive, so these indices must
                // match the item order in cmbo_edge and the enum's 0/1 values.
                if (cmbo_edge.SelectedIndex == 0)
                    return CustomInputEdge.Negative;
                else
                    return CustomInputEdge.Positive;
            }
            set
            {
                if (value == CustomInputEdge.Negative)
                    this.cmbo_edge.SelectedIndex = 0;
                else
                    this.cmbo_edge.SelectedIndex = 1;
            }
        }
        [System.ComponentModel.Category("My Propoerties")]
        public CustomInputState State
        {
            get
            {
                // Anything other than the dark button, including the light button checked by the
                // designer, reads as High.
                if (rdiobtn_dark.Checked)
                    return CustomInputState.Low;
                else
                    return CustomInputState.High;
            }
            set
            {
                if (value == CustomInputState.Low)
                    this.rdiobtn_dark.Checked = true;
                else
                    this.rdiobtn_light.Checked = true;
            }
        }
        [System.ComponentModel.Category("My Events")]
        public event EventHandler ValueChanged;
        [System.ComponentModel.Category("My Propoerties")]
        [System.ComponentModel.DefaultValue(false)]
        public bool Used
        {
            get { return use; }
            set
            {
                // The inequality guard ends the loop in which setting chck_use.Checked fires
                // chck_use_CheckedChanged, which calls this setter again with the same value.
                if (value != use)
                {
                    use = value;
                    chck_use.Checked = value;
                    rdiobtn_edge.Enabled = value;
                    rdiobtn_signal.Enabled = value;
                    // Only the group matching the selected mode is enabled, and only while the
                    // input is used; the radio button handlers below reapply this rule when the
                    // mode changes.
                    grb_edge.Enabled = value && rdiobtn_edge.Checked;
                    grb_signal.Enabled = value && rdiobtn_signal.Checked;
                    chck_use.Invalidate();
                    if (this.UsingChanged != null)
                        this.UsingChanged.Invoke(this, new EventArgs());
                }
            }
        }
        [Browsable(true)]
        [DefaultValue("")]
        [Category("My Propoerties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Description("The title of the control")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // groupBox1 fills the whole control, so its caption serves as the visible title.
                this.groupBox1.Text = value;
                this.groupBox1.Invalidate();
            }
        }
        [Category("My Events")]
        public event EventHandler UsingChanged;
        [Category("My Propoerties")]
        [DefaultValue(0)]
        public int Value
        {
            get
            {
                return value;
            }
            // Out-of-range values are clamped by calling this setter again with Min or Max. Min
            // never exceeds Max, as each of the two pushes the other along.
            set
            {
                if (value < min)
                    this.Value = min;
                else if (value > max)
                    this.Value = max;
                else if (value != this.value)
                {
                    // The field is stored before the track bar and the number box are updated; the
                    // number box raises ValueChanged, which calls back into this setter and stops
                    // at the equality test.
                    this.value = value;
                    this.trckBar_value.Value = value;
                    this.numUpDown_value.Value = value;
                    this.Invalidate();
                    if (this.ValueChanged != null)
                        this.ValueChanged.Invoke(this, new EventArgs());
                }
            }
        }
        [Category("My Propoerties")]
        [DefaultValue(0)]
        public int Max
        {
            get
            {
                return max;
            }
            set
            {
                if (value != max)
                {
                    this.max = value;
                    // Lowering Max below Min drags min down with it; a current value above the new
                    // maximum is then clamped, e.g. value 5 and Max = 2 leave Value at 2.
                    if (value < min)
                        this.min = value;
                    this.trckBar_value.Maximum = value;
                    this.numUpDown_value.Maximum = value;
                    if (value < this.value)
                        this.Value = value;
                }
            }
        }
        [Category("My Propoerties")]
        [DefaultValue(0)]
        public int Min
        {
            get
            {
                return min;
            }
            set
            {
                if (value != min)
                {
                    this.min = value;
                    if (value > max)
                        this.max = value;
                    this.trckBar_value.Minimum = value;
                    this.numUpDown_value.Minimum = value;
                    // Raising Min above the current value moves Value up to it, e.g. min 0, value
                    // 3 and Min = 5 give Value 5.
                    if (value > this.value)
                        this.Value = min;
                }
            }
        }
        [Category("My Propoerties")]
        [DefaultValue(1)]
        public int TickFrequency
        {
            get { return trckBar_value.TickFrequency; }
            set { trckBar_value.TickFrequency = value; }
        }

        private void trckBar_value_Scroll(object sender, EventArgs e)
        {
            this.Value = trckBar_value.Value;
        }
        private void numUpDown_value_ValueChanged(object sender, EventArgs e)
        {
            this.Value = (int)numUpDown_value.Value;
        }
        private void chck_use_CheckedChanged(object sender, EventArgs e)
        {
            this.Used = chck_use.Checked;
        }
        /// <summary>
        /// Both radio buttons sit in groupBox1 and are mutually exclusive, so switching modes fires
        /// both handlers and enables exactly one of the two groups while use is true.
        /// </summary>
        private void rdiobtn_signal_CheckedChanged(object sender, EventArgs e)
        {
            this.grb_signal.Enabled = this.use && this.rdiobtn_signal.Checked;
        }
        private void rdiobtn_edge_CheckedChanged(object sender, EventArgs e)
        {
            this.grb_edge.Enabled = this.use && this.rdiobtn_edge.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout starts both radio buttons and both groups disabled, which matches
        /// use starting false.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdiobtn_signal = new System.Windows.Forms.RadioButton();
            this.rdiobtn_edge = new System.Windows.Forms.RadioButton();
            this.grb_edge = new System.Windows.Forms.GroupBox();
            this.cmbo_edge = new System.Windows.Forms.ComboBox();
            this.grb_signal = new System.Windows.Forms.GroupBox();
            this.trckBar_value = new System.Windows.Forms.TrackBar();
            this.rdiobtn_light = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rdiobtn_dark = new System.Windows.Forms.RadioButton();
            this.numUpDown_value = new System.Windows.Forms.NumericUpDown();
            this.chck_use = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.grb_edge.SuspendLayout();
            this.grb_signal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trckBar_value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_value)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdiobtn_signal);
            this.groupBox1.Controls.Add(this.rdiobtn_edge);
            this.groupBox1.Controls.Add(this.grb_edge);
            this.groupBox1.Controls.Add(this.grb_signal);
            this.groupBox1.Controls.Add(this.chck_use);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(219, 195);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // rdiobtn_signal
            // 
            this.rdiobtn_signal.AutoSize = true;
            this.rdiobtn_signal.Checked = true;
            this.rdiobtn_signal.Enabled = false;
            this.rdiobtn_signal.Location = new System.Drawing.Point(20, 78);
            this.rdiobtn_signal.Name = "rdiobtn_signal";
            this.rdiobtn_signal.Size = new System.Drawing.Size(14, 13);
            this.rdiobtn_signal.TabIndex = 12;
            this.rdiobtn_signal.TabStop = true;
            this.rdiobtn_signal.UseVisualStyleBackColor = true;
            this.rdiobtn_signal.CheckedChanged += new System.EventHandler(this.rdiobtn_signal_CheckedChanged);
            // 
            // rdiobtn_edge
            // 
            this.rdiobtn_edge.AutoSize = true;
            this.rdiobtn_edge.Enabled = false;
            this.rdiobtn_edge.Location = new System.Drawing.Point(20, 163);
            this.rdiobtn_edge.Name = "rdiobtn_edge";
            this.rdiobtn_edge.Size = new System.Drawing.Size(14, 13);
            this.rdiobtn_edge.TabIndex = 11;
            this.rdiobtn_edge.UseVisualStyleBackColor = true;
            this.rdiobtn_edge.CheckedChanged += new System.EventHandler(this.rdiobtn_edge_CheckedChanged);
            // 
            // grb_edge
            // 
            this.grb_edge.Controls.Add(this.cmbo_edge);
            this.grb_edge.Enabled = false;
            this.grb_edge.Location = new System.Drawing.Point(40, 146);
            this.grb_edge.Name = "grb_edge";
            this.grb_edge.Size = new System.Drawing.Size(154, 42);
            this.grb_edge.TabIndex = 10;
            this.grb_edge.TabStop = false;
            this.grb_edge.Text = "Фронт";
            // 
            // cmbo_edge
            // 
            this.cmbo_edge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbo_edge.FormattingEnabled = true;
            this.cmbo_edge.Items.AddRange(new object[] {
            "Нисходящий",
            "Восходящий"});
            this.cmbo_edge.Location = new System.Drawing.Point(8, 14);
            this.cmbo_edge.Name = "cmbo_edge";
            this.cmbo_edge.Size = new System.Drawing.Size(128, 21);
            this.cmbo_edge.TabIndex = 11;
            // 
            // grb_signal
            // 
            this.grb_signal.Controls.Add(this.trckBar_value);
            this.grb_signal.Controls.Add(this.rdiobtn_light);
            this.grb_signal.Controls.Add(this.label1);
            this.grb_signal.Controls.Add(this.rdiobtn_dark);
            this.grb_signal.Controls.Add(this.numUpDown_value);
            this.grb_signal.Enabled = false;
            this.grb_signal.Location = new System.Drawing.Point(40, 45);
            this.grb_signal.Name = "grb_signal";
            this.grb_signal.Size = new System.Drawing.Size(154, 98);
            this.grb_signal.TabIndex = 9;
            this.grb_signal.TabStop = false;
            this.grb_signal.Text = "Сигнал";
            // 
            // trckBar_value
            // 
            this.trckBar_value.Location = new System.Drawing.Point(6, 50);
            this.trckBar_value.Name = "trckBar_value";
            this.trckBar_value.Size = new System.Drawing.Size(82, 42);
            this.trckBar_value.TabIndex = 6;
            this.trckBar_value.Scroll += new System.EventHandler(this.trckBar_value_Scroll);
            // 
            // rdiobtn_light
            // 
            this.rdiobtn_light.AutoSize = true;
            this.rdiobtn_light.Checked = true;
            this.rdiobtn_light.Location = new System.Drawing.Point(16, 17);
            this.rdiobtn_light.Name = "rdiobtn_light";
            this.rdiobtn_light.Size = new System.Drawing.Size(70, 17);
            this.rdiobtn_light.TabIndex = 5;
            this.rdiobtn_light.TabStop = true;
            this.rdiobtn_light.Text = "Высокий";
            this.rdiobtn_light.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(91, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Значение";
            // 
            // rdiobtn_dark
            // 
            this.rdiobtn_dark.AutoSize = true;
            this.rdiobtn_dark.Location = new System.Drawing.Point(85, 17);
            this.rdiobtn_dark.Name = "rdiobtn_dark";
            this.rdiobtn_dark.Size = new System.Drawing.Size(63, 17);
            this.rdiobtn_dark.TabIndex = 4;
            this.rdiobtn_dark.TabStop = true;
            this.rdiobtn_dark.Text = "Низкий";
            this.rdiobtn_dark.UseVisualStyleBackColor = true;
            // 
            // numUpDown_value
            // 
            this.numUpDown_value.Location = new System.Drawing.Point(94, 64);
            this.numUpDown_value.Name = "numUpDown_value";
            this.numUpDown_value.Size = new System.Drawing.Size(50, 20);
            this.numUpDown_value.TabIndex = 7;
            this.numUpDown_value.ValueChanged += new System.EventHandler(this.numUpDown_value_ValueChanged);
            // 
            // chck_use
            // 
            this.chck_use.AutoSize = true;
            this.chck_use.Location = new System.Drawing.Point(11, 22);
            this.chck_use.Name = "chck_use";
            this.chck_use.Size = new System.Drawing.Size(75, 17);
            this.chck_use.TabIndex = 3;
            this.chck_use.Text = "Включить";
            this.chck_use.UseVisualStyleBackColor = true;
            this.chck_use.CheckedChanged += new System.EventHandler(this.chck_use_CheckedChanged);
            // 
            // CustomInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "CustomInputControl";
            this.Size = new System.Drawing.Size(219, 195);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grb_edge.ResumeLayout(false);
            this.grb_signal.ResumeLayout(false);
            this.grb_signal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trckBar_value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_value)).EndInit();
            this.ResumeLayout(false);
        }

        public enum CustomInputEdge
        {
            Negative = 0,
            Positive = 1
        }
        public enum CustomInputState
        {
            High = 1,
            Low = 0
        }
        public enum CustomInputType
        {
            Signal,
            Edge
        }
        public CustomInputControl()
        {
            InitializeComponent();
            // Items are only added inside InitializeComponent, so the selection must be set
            // afterwards; index 0 makes Edge start as Negative.
            this.cmbo_edge.SelectedIndex = 0;
        }
    }
}
