/*
 * Provides a slider and a number box bound to a single integer in a [Min, Max] range, with a
 * centred caption and a title above the number box. Both child controls route user edits through
 * the Value setter, which clamps the value, pushes it back to both controls and raises
 * ValueChanged. Min and Max adjust each other and re-clamp Value, and MidText and OnResize both
 * recentre the caption.
 */
namespace E_ROBOT
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DelayControl : UserControl
    {
        /// <summary>
        /// All three fields start at 0 and the constructor sets no range, so the usable range is 0
        /// to 0 until Max is raised.
        /// </summary>
        int value;
        int max;
        int min;
        string midText = string.Empty;
        string numTitle = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_numTitle;
        private System.Windows.Forms.Label lbl_middle;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.TrackBar trackBar1;

        [Category("My Events")]
        public event EventHandler ValueChanged;
        [Category("My Propoerties")]
        public int Value
        {
            get
            {
                return value;
            }
            // Out-of-range values clamp by calling this setter again; Min and Max push each other
            // along, so Min never exceeds Max.
            // value is stored before trackBar1 and numericUpDown1 are updated, which lets their
            // re-entrant callback stop at the equality check.
            set
            {
                if (value < min)
                    this.Value = min;
                else if (value > max)
                    this.Value = max;
                else if (value != this.value)
                {
                    this.value = value;
                    this.trackBar1.Value = value;
                    this.numericUpDown1.Value = value;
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
                    // Lowering Max below Min drags min down with it, and a value above the new
                    // maximum is clamped; for example, value 40 and Max = 25 give Value 25.
                    this.max = value;
                    if (value < min)
                        this.min = value;
                    this.trackBar1.Maximum = value;
                    this.numericUpDown1.Maximum = value;
                    if (value < this.value)
                        this.Value = value;
                }
            }
        }
        [Category("My Propoerties")]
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
                    this.trackBar1.Minimum = value;
                    this.numericUpDown1.Minimum = value;
                    // The setter is called with min itself, which now equals the field and so
                    // passes the range test; for example, value 2 and Min = 10 give Value 10.
                    if (value > this.value)
                        this.Value = min;
                }
            }
        }
        [Category("My Propoerties")]
        [DefaultValue(1)]
        public int TickFrequency
        {
            get { return trackBar1.TickFrequency; }
            set { trackBar1.TickFrequency = value; }
        }
        [Category("My Propoerties")]
        [DefaultValue("")]
        public string MidText
        {
            get { return midText; }
            // The label auto-sizes, so its new width after the text change sets the centred x
            // position; OnResize repeats the same calculation.
            set { midText = value; lbl_middle.Text = value; lbl_middle.Location = new Point((this.Width - this.lbl_middle.Width) / 2, this.lbl_middle.Location.Y); lbl_middle.Invalidate(); }
        }
        [Category("My Propoerties")]
        [DefaultValue("")]
        public string NumberTitle
        {
            get { return numTitle; }
            // lbl_numTitle is anchored top-right, so the title stays above the number box as the
            // control widens.
            set { numTitle = value; lbl_numTitle.Text = value; lbl_numTitle.Invalidate(); }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            this.Value = this.trackBar1.Value;
        }
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            this.Value = (int)this.numericUpDown1.Value;
        }
        protected override void OnResize(EventArgs e)
        {
            // Centres lbl_middle horizontally, as MidText does. Example: a width of 437 and a label
            // width of 41 give x = 198.
            base.OnResize(e);
            this.lbl_middle.Location = new Point((this.Width - this.lbl_middle.Width) / 2, this.lbl_middle.Location.Y);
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
        /// The track bar stretches with the control's width while the number box and its title
        /// stick to the right edge; lbl_middle has no anchor, so OnResize moves it by hand.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_numTitle = new System.Windows.Forms.Label();
            this.lbl_middle = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_numTitle
            // 
            this.lbl_numTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_numTitle.AutoSize = true;
            this.lbl_numTitle.Location = new System.Drawing.Point(369, 6);
            this.lbl_numTitle.Name = "lbl_numTitle";
            this.lbl_numTitle.Size = new System.Drawing.Size(0, 13);
            this.lbl_numTitle.TabIndex = 13;
            // 
            // lbl_middle
            // 
            this.lbl_middle.AutoSize = true;
            this.lbl_middle.Location = new System.Drawing.Point(188, 6);
            this.lbl_middle.Name = "lbl_middle";
            this.lbl_middle.Size = new System.Drawing.Size(0, 13);
            this.lbl_middle.TabIndex = 11;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.Location = new System.Drawing.Point(363, 22);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(54, 20);
            this.numericUpDown1.TabIndex = 9;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar1.Location = new System.Drawing.Point(3, 22);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(354, 45);
            this.trackBar1.TabIndex = 7;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // TrackNumericContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_numTitle);
            this.Controls.Add(this.lbl_middle);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.trackBar1);
            this.Name = "TrackNumericContainer";
            this.Size = new System.Drawing.Size(437, 67);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DelayControl()
        {
            InitializeComponent();
        }
    }
}
