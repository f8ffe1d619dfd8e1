/*
 * A user control that shows a title on its group box and lets a check box switch a pair of radio
 * buttons on or off, reporting which of the two is chosen. Both a click on the check box and a set
 * of Used go through the Used setter. That setter keeps the flag, the check box and the buttons'
 * Enabled state in step, and raises UsingChanged only when the value really changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace E_ROBOT
{
    public enum RadioContainerChoice
    {
        FirstChoice, SecondChoice
    }

    /// <summary>
    /// A titled box whose Used check box enables a choice between two radio buttons.
    /// </summary>
    public partial class RadioContainer : UserControl
    {
        /// <summary>
        /// Starts false, which matches the designer's unchecked box and disabled buttons.
        /// </summary>
        private bool use;

        public RadioContainer()
        {
            InitializeComponent();
        }

        [Category("My Events")]
        public event EventHandler UsingChanged;

        [Category("My Propoerties"), Description("The title of the control"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Bindable(true), Browsable(true), DefaultValue("Title"), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // groupBox1 fills the whole control, so the title shows on it.
                groupBox1.Text = value;
                groupBox1.Invalidate();
            }
        }

        [Category("My Propoerties"), DefaultValue("")]
        public string FirstChoiceText
        {
            get { return rdio_first.Text; }
            set { rdio_first.Text = value; }
        }

        [Category("My Propoerties"), DefaultValue("")]
        public string SecondChoiceText
        {
            get { return rdio_second.Text; }
            set { rdio_second.Text = value; }
        }

        [Category("My Propoerties")]
        public RadioContainerChoice Choice
        {
            // Any state in which the first button is unchecked reads as SecondChoice.
            get { return rdio_first.Checked ? RadioContainerChoice.FirstChoice : RadioContainerChoice.SecondChoice; }
            set
            {
                // Both buttons share groupBox1, so checking one clears the other.
                if (value == RadioContainerChoice.FirstChoice)
                    rdio_first.Checked = true;
                else
                    rdio_second.Checked = true;
            }
        }

        [Category("My Propoerties"), DefaultValue(false)]
        public bool Used
        {
            get { return use; }
            set
            {
                // Assigning chck_use.Checked below raises chck_use_CheckedChanged, which sets Used
                // again. Because use is updated first, that second call finds the values equal and
                // stops here instead of raising UsingChanged twice.
                if (value != use)
                {
                    use = value;
                    chck_use.Checked = value;
                    rdio_first.Enabled = value;
                    rdio_second.Enabled = value;
                    if (UsingChanged != null)
                        UsingChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Routes user clicks through Used, so the buttons' Enabled state and UsingChanged follow
        /// the check box.
        /// </summary>
        private void chck_use_CheckedChanged(object sender, EventArgs e)
        {
            Used = chck_use.Checked;
        }
    }
}
