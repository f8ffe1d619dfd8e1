/*
 * Wraps a group box that holds an enable check box, two radio buttons for no signal and signal,
 * and a sensitivity combo box, and exposes them as the Used, State, SelectedIndex and InnerText
 * properties plus three events. Property setters push values into the child controls, and the
 * child controls' change handlers write back through the same setters. Each setter compares
 * against its backing field first, so the round trip stops after one pass. Checking the enable box
 * enables the radio buttons, and checking the signal radio button enables the combo box. Event
 * subscriber lists live in private delegate fields that are updated with a compare-and-swap loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using E_Robot;

namespace E_ROBOT
{
    public partial class RadioComboIContainer : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing field for State; the constructor writes it directly, so no StateChanged is
        /// raised during construction.
        /// </summary>
        private SensorState state;
        private string innerText = string.Empty;
        /// <summary>
        /// Backing field for Used; the setter writes it before touching the check box, so the check
        /// box handler calls back, finds no change and does not recurse.
        /// </summary>
        private bool use;

        /// <summary>
        /// Subscriber lists for the three public events; the custom add and remove accessors
        /// replace them as whole delegates, and the change handlers read them.
        /// </summary>
        private System.EventHandler selectedIndexChanged;
        private System.EventHandler usingChanged;
        private System.EventHandler stateChanged;

        /// <summary>
        /// Creates an instance of a RadioComboIContainer class.
        /// </summary>
        public RadioComboIContainer() :
            base()
        {
            InitializeComponent();
            
            // The radio buttons stay disabled until Used becomes true, and the combo box stays
            // disabled until the signal radio button is checked.
            this.rdio_none.Enabled = false;
            this.rdio_sense.Enabled = false;
            this.comboBox1.Enabled = false;

            state = SensorState.None;

            // Selecting the first of the three sensitivity items raises the combo box handler, but
            // no subscriber can be attached yet, so nothing is forwarded. It also gives
            // SelectedText an item to return from the start.
            this.comboBox1.SelectedIndex = 0;
        }


        /// <summary>
        /// The State of the RadioComboIContainer 
        /// </summary>
        [Category("My Propoerties")]
        [DefaultValue("")]
        public SensorState State
        {
            get
            {
                return this.state;
            }

            set
            {
                // The equality check ends the loop back from the radio handlers: checking
                // rdio_sense or rdio_none below re-enters this setter with the value already
                // stored.
                if (value != this.state)
                {
                    this.state = value;

                    // Subscribers run after the field is updated but before the radio buttons are
                    // synced, so they see the new State while the buttons still show the old one.
                    if (stateChanged != null)
                        stateChanged(this, new EventArgs());
                    // None checks rdio_none. Any other value checks rdio_sense, whose handler, if
                    // the button was not already checked, assigns Sense and enables the combo box.
                    if (value == SensorState.None)
                        rdio_none.Checked = true;
                    else 
                    {
                        rdio_sense.Checked = true;
                    }
                }
            }
        } 

        /// <summary>
        /// The text that appears on the label beside the ComboBox
        /// </summary>
        [Category("My Propoerties")]
        [DefaultValue("")]
        public string InnerText
        {
            get
            {
                return this.innerText;
            }

            set
            {
                this.innerText = value;

                // The label mirrors the stored text so the getter and the displayed caption agree;
                // Invalidate requests a repaint.
                this.lbl_txt.Text = value;
                this.lbl_txt.Invalidate();
            }
        }

        /// <summary>
        /// Indicates will the control have a chance in its state
        /// </summary>
        [Category("My Propoerties")]
        [DefaultValue(false)]
        public bool Used
        {
            get
            {
                return this.use;
            }

            set
            {
                // Only a real change is applied. After a user click the handler calls here while
                // chck_use already holds the value, so setting Checked raises no second
                // CheckedChanged.
                if (value != this.use)
                {
                    // The field is written before chck_use.Checked so that a change made from
                    // code, which makes the check box raise CheckedChanged, comes back here, finds
                    // no difference and stops; that handler then raises UsingChanged.
                    this.use = value;
                    this.chck_use.Checked = value;
                    // Only the radio buttons follow Used; the combo box is enabled or disabled by
                    // rdio_sense's handler.
                    this.rdio_none.Enabled = value;
                    this.rdio_sense.Enabled = value;
                    this.chck_use.Invalidate();
                }
            }
        }

        /// <summary>
        /// The text that will appear in the groupBox
        /// </summary>
        [Category("My Propoerties")]
        [Browsable(true)]
        [EditorBrowsableAttribute(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Description("The title of the control")]
        [DefaultValue("Title")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
           
            set
            {
                base.Text = value;
                // The title is mirrored into the group box so the caption shown on screen follows
                // Text.
                this.groupBox1.Text = value;
                this.groupBox1.Invalidate();
            }
        }

        /// <summary>
        /// The string selected in the ComboBox
        /// </summary>
        [Category("My Propoerties")]
        [DefaultValue("")]
        public string SelectedText
        {
            get
            {
                // Requires a selected item: with SelectedIndex at -1, SelectedItem is null and
                // this call throws.
                return comboBox1.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// The index of the selected item in the ComboBox
        /// </summary>
        [Category("My Propoerties")]
        [DefaultValue(0)]
        public int SelectedIndex
        {
            get
            {
                return comboBox1.SelectedIndex;
            }
            set
            {
                // Valid values are -1 to 2 for the three fixed items, and ComboBox throws for
                // anything else. A change raises SelectedIndexChanged through
                // comboBox1_SelectedIndexChanged.
                comboBox1.SelectedIndex = value;
            }
        }

        // custom events

        /// <summary>
        /// An event raised when the selectd index of the ComboBox was changed
        /// </summary>
        [Category("My Events")]
        public event System.EventHandler SelectedIndexChanged
        {
            add
            {
                
                
                // Lock-free add: take a snapshot, build the combined delegate and store it only if
                // the field still equals the snapshot. If another thread changed the field
                // meanwhile, CompareExchange returns the newer list and the loop retries with it.
                System.EventHandler currentSelectedIndexChanged = this.selectedIndexChanged;
                System.EventHandler incrementSelectedIndexChanged;

                do
                {
                    incrementSelectedIndexChanged = currentSelectedIndexChanged;
                    currentSelectedIndexChanged =
                        System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.selectedIndexChanged,
                            (System.EventHandler)System.Delegate.Combine(incrementSelectedIndexChanged, value),
                            incrementSelectedIndexChanged);
                }
                while (currentSelectedIndexChanged != incrementSelectedIndexChanged);
            }

            remove
            {
                // Same retry loop with Delegate.Remove; removing a handler that is not subscribed
                // leaves the list as it was.
                System.EventHandler currentSelectedIndexChanged = this.selectedIndexChanged;
                System.EventHandler decrementSelectedIndexChanged;

                do
                {
                    decrementSelectedIndexChanged = currentSelectedIndexChanged;
                    currentSelectedIndexChanged =
                        System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.selectedIndexChanged,
                            (System.EventHandler)System.Delegate.Remove(currentSelectedIndexChanged, value),
                            decrementSelectedIndexChanged);
                }
                while (currentSelectedIndexChanged != decrementSelectedIndexChanged);
            }
        }

        /// <summary>
        /// An event raised when the User changed
        /// </summary>
        [Category("My Events")]
        public event System.EventHandler UsingChanged
        {
            add
            {
                
                // Same compare-and-swap pattern as SelectedIndexChanged, applied to usingChanged.
                System.EventHandler currentUsingChanged = this.usingChanged;
                System.EventHandler incrementUsingChanged;

                do
                {
                    incrementUsingChanged = currentUsingChanged;
                    currentUsingChanged =
                        System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.usingChanged,
                            (System.EventHandler)System.Delegate.Combine(incrementUsingChanged, value),
                            incrementUsingChanged);
                }
                while (currentUsingChanged != incrementUsingChanged);
            }

            remove
            {
                System.EventHandler currentUsingChanged = this.usingChanged;
                System.EventHandler decrementUsingChanged;

                do
                {
                    decrementUsingChanged = currentUsingChanged;
                    currentUsingChanged =
                        System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.usingChanged,
                            (System.EventHandler)System.Delegate.Remove(currentUsingChanged, value),
                            decrementUsingChanged);
                }
                while (currentUsingChanged != decrementUsingChanged);
            }
        }

        /// <summary>
        /// An event raised when the State has changed
        /// </summary>
        [Category("My Events")]
        public event System.EventHandler StateChanged
        {
            add
            {
                
                // Same compare-and-swap pattern, applied to stateChanged.
                System.EventHandler currentStateChanged = this.stateChanged;
                System.EventHandler incrementStateChanged;

                do
                {
                    incrementStateChanged = currentStateChanged;
                    currentStateChanged =
                        System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.stateChanged,
                            (System.EventHandler)System.Delegate.Combine(incrementStateChanged, value),
                            incrementStateChanged);
                }
                while (currentStateChanged != incrementStateChanged);
            }

            remove
            {
                System.EventHandler currentStateChanged = this.stateChanged;
                System.EventHandler decrementStateChanged;

                do
                {
                    decrementStateChanged = currentStateChanged;
                    currentStateChanged =
                        System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.stateChanged,
                            (System.EventHandler)System.Delegate.Remove(currentStateChanged, value),
                            decrementStateChanged);
                }
                while (currentStateChanged != decrementStateChanged);
            }
        }


        /// <summary>
        /// Occurs when the chck_use CheckedChanged 
        /// </summary>
        private void chck_use_CheckedChanged(object sender, EventArgs e)
        {
            // Routes the change through the Used setter so the radio buttons follow it, then
            // notifies UsingChanged. This runs both for user clicks and for changes made through
            // Used.
            this.Used = this.chck_use.Checked;
           
            if (this.usingChanged != null)
                this.usingChanged(this, new EventArgs());
        }

        /// <summary>
        /// Occurs when the comboBox1 SelectedIndexChanged
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-raises the combo box change with this control as sender, so subscribers never
            // receive the inner ComboBox.
            if (this.selectedIndexChanged != null)
                this.selectedIndexChanged(this, new EventArgs());
        }


        /// <summary>
        /// Occurs when the rdio_sense CheckedChanged 
        /// </summary>
        private void rdio_sense_CheckedChanged(object sender, EventArgs e)
        {
            // Checking rdio_sense sets State to Sense and enables the sensitivity choice. When it
            // becomes unchecked, for instance because rdio_none was picked, the combo box is
            // disabled and State is left to rdio_none's handler.
            if (this.rdio_sense.Checked == true)
            {
                this.State = SensorState.Sense;
                comboBox1.Enabled = true;
            }
            else
                comboBox1.Enabled = false;
        }

        /// <summary>
        /// Occurs when the rdio_none CheckedChanged 
        /// </summary>
        private void rdio_none_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts; the unchecked notification is ignored, so State
            // is set once per switch.
            if (this.rdio_none.Checked == true)
                this.State = SensorState.None;
        }

       
    }
}
