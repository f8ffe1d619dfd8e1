/*
 * Dialog that turns eight pin selectors, IN1 to IN8, a logical operator choice and a row color
 * into a Touch task. Both constructors map the selectors into Containers so that index i is pin
 * i+1, and they disable pins another device type already uses; the second constructor also
 * preloads an existing Touch. Clicking OK builds a new Touch from every selector marked Used and
 * sets DialogResult. When no selector is marked, TouchTask stays null and the result is Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using E_Robot;

namespace E_ROBOT
{
    /// <summary>
    /// Dialog for configure input pins of Touch task.
    /// </summary>
    public partial class frm_touch : System.Windows.Forms.Form
    {
        /// <summary>
        /// Contaners for choiced input states.
        /// </summary>
        private RadioContainer[] Containers;

        /// <summary>
        /// Configured Touch task
        /// </summary>
        public E_Robot.Touch TouchTask
        {
            // Null until OK is clicked with at least one pin used, so read it only after an OK
            // result.
            get;
            set;
        }

        // background color
        private Color backgroundColor = Color.FromArgb(100, 255, 255, 255);
     

        /// <summary>
        /// Create a form for TouchTask configuration.
        /// </summary>
        /// <param name="InputsConfig">Inputs that are already used are disabled in the dialog.</param>
        public frm_touch(InputPinConfiguration[] InputsConfig)
        {
            this.InitializeComponent();

            // The first item is the && operator and the second the || operator, the order
            // btn_ok_Click relies on when it casts to LogicalOperator.
            this.cmbo_logicOper.SelectedIndex = 0;

            // Slot i holds the selector for pin i+1; for example, slot 2 is radioContainer3 with
            // the IN3 caption.
            this.Containers = new RadioContainer[8];
            this.Containers[0] = this.radioContainer1;
            this.Containers[1] = this.radioContainer2;
            this.Containers[2] = this.radioContainer3;
            this.Containers[3] = this.radioContainer4;
            this.Containers[4] = this.radioContainer5;
            this.Containers[5] = this.radioContainer6;
            this.Containers[6] = this.radioContainer7;
            this.Containers[7] = this.radioContainer8;
            // InputsConfig is indexed in step with Containers, so it may hold at most eight
            // entries. Null entries and pins already set up for Touch stay editable.
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if (InputsConfig[i] != null && InputsConfig[i].Used && InputsConfig[i].Type != InputDevices.Touch)
                {
                    // A pin taken by another device type is disabled, and its caption gets a
                    // suffix saying it is already in use.
                    this.Containers[i].Enabled = false;
                    this.Containers[i].Text = this.Containers[i].Text + " уже используется ";
                }
            }

        }

        /// <summary>
        /// Create a form for TouchTask configuration.
        /// </summary>
        /// <param name="currentTouch">In dialog will be displaied the current TouchTask task by default.</param>
        public frm_touch(InputPinConfiguration[] InputsConfig, Touch currentTouch)
        {
            this.InitializeComponent();

            this.Containers = new RadioContainer[8];
            this.Containers[0] = this.radioContainer1;
            this.Containers[1] = this.radioContainer2;
            this.Containers[2] = this.radioContainer3;
            this.Containers[3] = this.radioContainer4;
            this.Containers[4] = this.radioContainer5;
            this.Containers[5] = this.radioContainer6;
            this.Containers[6] = this.radioContainer7;
            this.Containers[7] = this.radioContainer8;
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if (InputsConfig[i] != null && InputsConfig[i].Used && InputsConfig[i].Type != InputDevices.Touch)
                {
                    this.Containers[i].Enabled = false;
             
                    this.Containers[i].Text = this.Containers[i].Text + " уже используется ";
                }

            }

                foreach (TouchPinConfiguration config in currentTouch.PinsConfigurations)
                {
                    // PinNumber 1 lands in slot 0. Sense selects the first choice and any other
                    // state the second, and Used marks the pin as part of the task.
                    this.Containers[config.PinNumber - 1].Choice = (config.State == SensorState.Sense) ? RadioContainerChoice.FirstChoice : RadioContainerChoice.SecondChoice;
                    this.Containers[config.PinNumber - 1].Used = true; // to mark as used
                }

                // OR_OR maps to the second item; every other operator falls back to the first.
                if (currentTouch.CombinationOperator == LogicalOperator.OR_OR)
                    cmbo_logicOper.SelectedIndex = 1;
                else
                    cmbo_logicOper.SelectedIndex = 0;



            // The saved color, alpha included, replaces the default and is shown on the color
            // button.
            this.backgroundColor = currentTouch.BackgroundColor;
            this.btn_color.BackColor =  currentTouch.BackgroundColor;
        }


        /// <summary>
        /// Occurs when btn_ok was clicked
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // OK is assumed up front and downgraded to Cancel below if no pin is selected.
            this.DialogResult = DialogResult.OK;

            this.TouchTask = new Touch();

            // The cast relies on LogicalOperator's numeric values following the combo order: index
            // 1 must be OR_OR, as the constructor's mapping shows.
            this.TouchTask.CombinationOperator = (LogicalOperator)this.cmbo_logicOper.SelectedIndex;
            this.TouchTask.BackgroundColor = this.backgroundColor;

            bool verify = false;
            // Every selector marked Used becomes one pin config; unused selectors are left out
            // entirely.
            for (int i = 0; i < this.Containers.Length; i++)
            {
                if (this.Containers[i].Used)
                {

                    verify = true;

                    TouchPinConfiguration config = new TouchPinConfiguration();
                    config.Used = true;
                    // Turns the slot index back into a pin number; for example, slot 7 becomes pin
                    // 8.
                    config.PinNumber = i + 1;

                    // FirstChoice maps to Sense and anything else to None, as the constructor
                    // shows them.
                    if (this.Containers[i].Choice == RadioContainerChoice.FirstChoice)
                        config.State = SensorState.Sense;
                    else
                        config.State = SensorState.None;

                    this.TouchTask.AddPinConfig(config);
                }
             }

            // With no pin selected the task is discarded, so callers get Cancel and a null
            // TouchTask.
            if (!verify)
            {
                // All possible settings isn't used so the user may not do the program
                this.DialogResult = DialogResult.Cancel;
                this.TouchTask = null;
            }

             this.Close();
            

            
         
           
        }

      
        /// <summary>
        /// Closed task configuration dialog
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // The designer also gives btn_cancel DialogResult.Cancel; setting it here keeps the
            // result correct before Close.
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        /// <summary>
        /// Try call help
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {

            try
            {

                // The relative path resolves against the process working directory. Any failure to
                // open the file shows a message instead, and the designer keeps this button
                // hidden.
                System.Diagnostics.Process.Start("help\\TouchHelp.pdf");
            }
            catch
            {
                MessageBox.Show("Help not found");
            }

        }

        /// <summary>
        /// Select the background color of Task
        /// </summary>
        private void btn_color_Click(object sender, EventArgs e)
        {
            // The picker starts on the current color and is disposed in finally, even if
            // ShowDialog throws.
            ColorDialog d = new ColorDialog();
            try
            {
               
                d.Color = this.backgroundColor;
                if (d.ShowDialog() == DialogResult.OK)
                {
                    // Alpha is forced to 100 on whatever color was picked, the same translucency
                    // as the default white.
                    this.btn_color.BackColor = Color.FromArgb(100, d.Color);
                    this.backgroundColor = Color.FromArgb(100, d.Color);
                }
            }
            finally
            {
                d.Dispose();
            }

        }
    }
}
