/*
 * Lets the user pick a combination of remote-control keys and a translucent line color, then hands
 * both back to the caller as a RemoteControl. Each key is a toggle-style checkbox whose Tag names
 * a RemoteControlKey member; chck_key_CheckedChanged adds or removes that member in the keys field
 * and enables or disables the other keys so that only allowed combinations can be chosen.
 * btn_color_Click keeps backgroundColor up to date. btn_ok_Click packs both into
 * RemoteControleTask. The caller reads that property after the dialog closes, checking
 * DialogResult first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using E_Robot;

namespace E_ROBOT
{
    public partial class frm_remoteControl : Form
    {
        public frm_remoteControl()
        {
            // Wires every key checkbox, including chck_keyOff, to the shared
            // chck_key_CheckedChanged handler, and gives each one a two-image list whose index 0
            // is the released picture and index 1 the pressed one.
            InitializeComponent();
        }
        
        /// <summary>
        /// Filled in only by btn_ok_Click. It is also created when the dialog ends with Cancel
        /// because no key was chosen, but in that case only BackgroundColor is set and Keys is left
        /// at its default.
        /// </summary>
        public RemoteControl RemoteControleTask { get; set; }

        /// <summary>
        /// The selected keys combined as bits; it starts at zero, meaning no key is selected.
        /// </summary>
        private RemoteControlKey keys;

        /// <summary>
        /// Handles every key checkbox. The sender's image and its bit in keys are updated first,
        /// and then the other boxes are locked or unlocked according to which key changed.
        /// </summary>
        private void chck_key_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                ((CheckBox)sender).ImageIndex = 1;
                // The Tag text must exactly match a RemoteControlKey member name, otherwise
                // Enum.Parse throws. For example, chck_up carries "UP_KEY".
                keys |= (RemoteControlKey)Enum.Parse(typeof(RemoteControlKey), ((CheckBox)sender).Tag.ToString());
                if (sender == chck_down) { chck_up.Enabled = false; }
                if (sender == chck_up) { chck_down.Enabled = false; }
                if (sender == chck_right) { chck_left.Enabled = false; }
                if (sender == chck_left) { chck_right.Enabled = false; }
                // A direction key disables its opposite direction, all six F keys and keyOff. The
                // two perpendicular directions stay enabled, so pairs such as Up plus Right can be
                // selected together.
                if (sender == chck_down) { chck_up.Enabled = false; chck_f1.Enabled = false; chck_f2.Enabled = false; chck_f3.Enabled = false; chck_f4.Enabled = false; chck_f5.Enabled = false; chck_f6.Enabled = false; chck_keyOff.Enabled = false; }
                if (sender == chck_up) { chck_down.Enabled = false; chck_f1.Enabled = false; chck_f2.Enabled = false; chck_f3.Enabled = false; chck_f4.Enabled = false; chck_f5.Enabled = false; chck_f6.Enabled = false; chck_keyOff.Enabled = false; }
                if (sender == chck_right) { chck_left.Enabled = false; chck_f1.Enabled = false; chck_f2.Enabled = false; chck_f3.Enabled = false; chck_f4.Enabled = false; chck_f5.Enabled = false; chck_f6.Enabled = false; chck_keyOff.Enabled = false; }
                if (sender == chck_left) { chck_right.Enabled = false; chck_f1.Enabled = false; chck_f2.Enabled = false; chck_f3.Enabled = false; chck_f4.Enabled = false; chck_f5.Enabled = false; chck_f6.Enabled = false; chck_keyOff.Enabled = false; }
                // An F key or keyOff disables every other key, so each of them can only be chosen
                // on its own.
                if (sender == chck_f1) { chck_right.Enabled = false; chck_left.Enabled = false; chck_up.Enabled = false; chck_down.Enabled = false; chck_f2.Enabled = false; chck_f3.Enabled = false; chck_f4.Enabled = false; chck_f5.Enabled = false; chck_f6.Enabled = false; chck_keyOff.Enabled = false; }
                if (sender == chck_f2) { chck_right.Enabled = false; chck_left.Enabled = false; chck_up.Enabled = false; chck_down.Enabled = false; chck_f1.Enabled = false; chck_f3.Enabled = false; chck_f4.Enabled = false; chck_f5.Enabled = false; chck_f6.Enabled = false; chck_keyOff.Enabled = false; }
                if (sender == chck_f3) { chck_right.Enabled = false; chck_left.Enabled = false; chck_up.Enabled = false; chck_down.Enabled = false; chck_f1.Enabled = false; chck_f2.Enabled = false; chck_f4.Enabled = false; chck_f5.Enabled = false; chck_f6.Enabled = false; chck_keyOff.Enabled = false; }
                if (sender == chck_f4) { chck_right.Enabled = false; chck_left.Enabled = false; chck_up.Enabled = false; chck_down.Enabled = false; chck_f1.Enabled = false; chck_f2.Enabled = false; chck_f3.Enabled = false; chck_f5.Enabled = false; chck_f6.Enabled = false; chck_keyOff.Enabled = false; }
                if (sender == chck_f5) { chck_right.Enabled = false; chck_left.Enabled = false; chck_up.Enabled = false; chck_down.Enabled = false; chck_f1.Enabled = false; chck_f2.Enabled = false; chck_f3.Enabled = false; chck_f4.Enabled = false; chck_f6.Enabled = false; chck_keyOff.Enabled = false; }
                if (sender == chck_f6) { chck_right.Enabled = false; chck_left.Enabled = false; chck_up.Enabled = false; chck_down.Enabled = false; chck_f1.Enabled = false; chck_f2.Enabled = false; chck_f3.Enabled = false; chck_f4.Enabled = false; chck_f5.Enabled = false; chck_keyOff.Enabled = false; }
                if (sender == chck_keyOff) { chck_right.Enabled = false; chck_left.Enabled = false; chck_up.Enabled = false; chck_down.Enabled = false; chck_f1.Enabled = false; chck_f2.Enabled = false; chck_f3.Enabled = false; chck_f4.Enabled = false; chck_f5.Enabled = false; chck_f6.Enabled = false; }

            }
            else
            {
                ((CheckBox)sender).ImageIndex = 0;
                // XOR clears the bit only because the same bit was set by the OR above when this
                // box was checked. An enabled box can only be unchecked after it was checked, so
                // each set is paired with exactly one clear.
                keys ^= (RemoteControlKey)Enum.Parse(typeof(RemoteControlKey), ((CheckBox)sender).Tag.ToString());
                if (sender == chck_down) { chck_up.Enabled = true; }
                if (sender == chck_up) { chck_down.Enabled = true; }
                if (sender == chck_right) { chck_left.Enabled = true; }
                if (sender == chck_left) { chck_right.Enabled = true; }
                // F keys and keyOff come back only when no direction is left pressed. For example,
                // with Up and Right checked, unchecking Up re-enables Down, but Right is still
                // checked, so the F keys stay disabled until Right is also released.
                if (sender == chck_down && !chck_right.Checked && !chck_left.Checked) { chck_up.Enabled = true; chck_f1.Enabled = true; chck_f2.Enabled = true; chck_f3.Enabled = true; chck_f4.Enabled = true; chck_f5.Enabled = true; chck_f6.Enabled = true; chck_keyOff.Enabled = true; }
                if (sender == chck_up && !chck_right.Checked && !chck_left.Checked) { chck_down.Enabled = true; chck_f1.Enabled = true; chck_f2.Enabled = true; chck_f3.Enabled = true; chck_f4.Enabled = true; chck_f5.Enabled = true; chck_f6.Enabled = true; chck_keyOff.Enabled = true; }
                if (sender == chck_right && !chck_up.Checked && !chck_down.Checked) { chck_left.Enabled = true; chck_f1.Enabled = true; chck_f2.Enabled = true; chck_f3.Enabled = true; chck_f4.Enabled = true; chck_f5.Enabled = true; chck_f6.Enabled = true; chck_keyOff.Enabled = true; }
                if (sender == chck_left && !chck_up.Checked && !chck_down.Checked) { chck_right.Enabled = true; chck_f1.Enabled = true; chck_f2.Enabled = true; chck_f3.Enabled = true; chck_f4.Enabled = true; chck_f5.Enabled = true; chck_f6.Enabled = true; chck_keyOff.Enabled = true; }
                if (sender == chck_f1) { chck_right.Enabled = true; chck_left.Enabled = true; chck_up.Enabled = true; chck_down.Enabled = true; chck_f2.Enabled = true; chck_f3.Enabled = true; chck_f4.Enabled = true; chck_f5.Enabled = true; chck_f6.Enabled = true; chck_keyOff.Enabled = true;}
                if (sender == chck_f2) { chck_right.Enabled = true; chck_left.Enabled = true; chck_up.Enabled = true; chck_down.Enabled = true; chck_f1.Enabled = true; chck_f3.Enabled = true; chck_f4.Enabled = true; chck_f5.Enabled = true; chck_f6.Enabled = true; chck_keyOff.Enabled = true; }
                if (sender == chck_f3) { chck_right.Enabled = true; chck_left.Enabled = true; chck_up.Enabled = true; chck_down.Enabled = true; chck_f1.Enabled = true; chck_f2.Enabled = true; chck_f4.Enabled = true; chck_f5.Enabled = true; chck_f6.Enabled = true; chck_keyOff.Enabled = true; }
                if (sender == chck_f4) { chck_right.Enabled = true; chck_left.Enabled = true; chck_up.Enabled = true; chck_down.Enabled = true; chck_f1.Enabled = true; chck_f2.Enabled = true; chck_f3.Enabled = true; chck_f5.Enabled = true; chck_f6.Enabled = true; chck_keyOff.Enabled = true; }
                if (sender == chck_f5) { chck_right.Enabled = true; chck_left.Enabled = true; chck_up.Enabled = true; chck_down.Enabled = true; chck_f1.Enabled = true; chck_f2.Enabled = true; chck_f3.Enabled = true; chck_f4.Enabled = true; chck_f6.Enabled = true; chck_keyOff.Enabled = true; }
                if (sender == chck_f6) { chck_right.Enabled = true; chck_left.Enabled = true; chck_up.Enabled = true; chck_down.Enabled = true; chck_f1.Enabled = true; chck_f2.Enabled = true; chck_f3.Enabled = true; chck_f4.Enabled = true; chck_f5.Enabled = true; chck_keyOff.Enabled = true; }
                if (sender == chck_keyOff) { chck_right.Enabled = true; chck_left.Enabled = true; chck_up.Enabled = true; chck_down.Enabled = true; chck_f1.Enabled = true; chck_f2.Enabled = true; chck_f3.Enabled = true; chck_f4.Enabled = true; chck_f5.Enabled = true; chck_f6.Enabled = true; }                
            }
        }

        /// <summary>
        /// Builds a fresh RemoteControl on each press, so any earlier result is replaced. The color
        /// is always copied, but Keys is set, and OK returned, only when at least one key was
        /// selected.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            RemoteControleTask = new RemoteControl();
            RemoteControleTask.BackgroundColor = backgroundColor;
            // A value of zero means every selected key has been deselected again, so the result
            // becomes Cancel instead.
            if (this.keys != 0)
            {
                RemoteControleTask.Keys = keys;
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// The alpha is fixed at 100 out of 255, so the default is partly transparent white. The
        /// button swatch set in the designer is opaque white.
        /// </summary>
        private Color backgroundColor = Color.FromArgb(100, 255, 255, 255);
        private void btn_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // Starts the picker on the current color so that reopening it shows the last
                // choice.
                dlg.Color = backgroundColor;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // FromArgb(alpha, color) keeps the chosen red, green and blue and replaces
                    // only the alpha. Picking opaque red (255,255,0,0) gives (100,255,0,0), and
                    // the swatch and the stored value stay identical.
                    btn_color.BackColor = Color.FromArgb(100, dlg.Color);
                    backgroundColor = Color.FromArgb(100, dlg.Color);
                }
            }

        }
        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
