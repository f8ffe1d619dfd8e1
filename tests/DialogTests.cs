/*
 * Drives the IR, Touch, LED, Servo and remote-control step dialogs through their controls, then
 * checks the step each dialog produces, the code text that step generates, and that reopening the
 * dialog with that step shows the same choices. The pin tests build their program with
 * ProgramUsingPins, so each dialog sees IN1, IN2, OUT1 and OUT2 already held by steps in the tree.
 * A dialog's step property is read only after btn_ok has been clicked. Edit round trips pass the
 * first dialog's step to a second dialog's constructor and compare the generated code.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using E_Robot;
using E_ROBOT;
using Xunit;

namespace Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Finds a pin's RadioContainer by the designer name radioContainer followed by the pin
        /// number, so pin 3 looks up radioContainer3.
        /// </summary>
        internal static RadioContainer Container(Form dlg, int pin)
        {
            return UI.Get<RadioContainer>(dlg, "radioContainer" + pin);
        }

        /// <summary>
        /// Picks an option the way a user would: it first marks the pin's container as used, then
        /// sets which of its two options is chosen. The container is looked up once for each
        /// property.
        /// </summary>
        internal static void Choose(Form dlg, int pin, RadioContainerChoice choice)
        {
            Container(dlg, pin).Used = true;
            Container(dlg, pin).Choice = choice;
        }

        /// <summary>
        /// A program whose IN1 an IR step and IN2 a Touch step hold, whose OUT1 a LED and OUT2 a Servo hold.
        /// </summary>
        static MainTask ProgramUsingPins()
        {
            // IR sits under the root, Touch is nested under IR, and LED is nested under Touch. The
            // Enabled asserts in the tests depend on root.InputsConfig and root.OutputsConfig
            // reporting pins used at any depth of this tree.
            MainTask root = new MainTask();
            IR ir = new IR();
            ir.AddPinConfig(new IRPinConfiguration { PinNumber = 1, Used = true });
            root.SubTasks.Add(ir);
            Touch touch = new Touch();
            touch.AddPinConfig(new TouchPinConfiguration { PinNumber = 2, Used = true });
            ir.SubTasks.Add(touch);
            LED led = new LED();
            led.AddPinConfig(new LedPinConfiguration { PinNumber = 1, Used = true });
            touch.SubTasks.Add(led);
            Servo servo = new Servo();
            servo.AddPinConfig(new ServoPinConfiguration { PinNumber = 2, Used = true });
            root.SubTasks.Add(servo);
            return root;
        }

        [Fact]
        public void IrDialogGivesTheChosenStepAndShowsItForEdit()
        {
            MainTask root = ProgramUsingPins();
            // Pin 1 is held by an IR step, so it stays selectable in the IR dialog. Pin 2 belongs
            // to a Touch step and is disabled. Only a pin taken by a different kind of step is
            // blocked.
            frm_ir dlg = UI.Show(new frm_ir(root.InputsConfig));
            Assert.True(Container(dlg, 1).Enabled);
            Assert.False(Container(dlg, 2).Enabled);
            // Pins 3 and 5 are free. FirstChoice on pin 3 becomes IR(3,950,SENSE) and SecondChoice
            // on pin 5 becomes IR(5,0,NONE) in the expected code.
            Choose(dlg, 3, RadioContainerChoice.FirstChoice);
            Choose(dlg, 5, RadioContainerChoice.SecondChoice);
            // Index 1 of the operator combo gives OR_OR, which joins the two conditions with ||.
            UI.Get<ComboBox>(dlg, "cmbo_logicOper").SelectedIndex = 1;
            UI.Click(dlg, "btn_ok");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(LogicalOperator.OR_OR, dlg.IrTask.CombinationOperator);
            Assert.Equal("\r\nif(IR(3,950,SENSE)==TRUE||IR(5,0,NONE)==TRUE)\r\n{\r\n}", dlg.IrTask.GetCode());

            // The colour is set on the step itself before the edit dialog opens, so the round trip
            // proves the edit dialog carries the step's colour through rather than a default.
            dlg.IrTask.BackgroundColor = Color.FromArgb(100, Color.Red);
            // Passing an existing step makes the dialog fill its controls from that step; the
            // asserts below read the pin choice and combo index back.
            frm_ir edit = UI.Show(new frm_ir(root.InputsConfig, dlg.IrTask));
            Assert.Equal(RadioContainerChoice.SecondChoice, Container(edit, 5).Choice);
            Assert.Equal(1, UI.Get<ComboBox>(edit, "cmbo_logicOper").SelectedIndex);
            UI.Click(edit, "btn_ok");
            Assert.Equal(dlg.IrTask.GetCode(), edit.IrTask.GetCode());
            Assert.Equal(dlg.IrTask.BackgroundColor, edit.IrTask.BackgroundColor);
        }

        [Fact]
        public void TouchDialogGivesTheChosenStepAndShowsItForEdit()
        {
            MainTask root = ProgramUsingPins();
            frm_touch dlg = UI.Show(new frm_touch(root.InputsConfig));
            Assert.False(Container(dlg, 1).Enabled);
            // Pin 2 is the Touch step's own pin, so it can be chosen again here. Pin 8 shows the
            // dialog offers pins up to 8.
            Assert.True(Container(dlg, 2).Enabled);
            Choose(dlg, 2, RadioContainerChoice.FirstChoice);
            Choose(dlg, 8, RadioContainerChoice.SecondChoice);
            UI.Click(dlg, "btn_ok");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // No operator is picked in this dialog, and the step comes out with AND_AND, which
            // joins the conditions with &&.
            Assert.Equal(LogicalOperator.AND_AND, dlg.TouchTask.CombinationOperator);
            Assert.Equal("\r\nif(TOUCH(2, PRESSED)==TRUE&&TOUCH(8, RELEASED)==TRUE)\r\n{\r\n}", dlg.TouchTask.GetCode());

            // The operator is changed on the step before editing. The || in the code after OK
            // proves the edit dialog keeps the step's operator rather than resetting it.
            dlg.TouchTask.CombinationOperator = LogicalOperator.OR_OR;
            frm_touch edit = UI.Show(new frm_touch(root.InputsConfig, dlg.TouchTask));
            Assert.Equal(RadioContainerChoice.FirstChoice, Container(edit, 2).Choice);
            Assert.Equal(RadioContainerChoice.SecondChoice, Container(edit, 8).Choice);
            UI.Click(edit, "btn_ok");
            Assert.Equal("\r\nif(TOUCH(2, PRESSED)==TRUE||TOUCH(8, RELEASED)==TRUE)\r\n{\r\n}", edit.TouchTask.GetCode());
        }

        [Fact]
        public void LedDialogTakesItsFirstChoiceAsOnAndShowsItForEdit()
        {
            MainTask root = ProgramUsingPins();
            frm_led dlg = UI.Show(new frm_led(root.OutputsConfig));
            Assert.True(Container(dlg, 1).Enabled);
            Assert.False(Container(dlg, 2).Enabled);
            // FirstChoice maps to ON and SecondChoice to OFF, as both GetCode and ToString show.
            // ToString names each output as OUT followed by its pin.
            Choose(dlg, 1, RadioContainerChoice.FirstChoice);
            Choose(dlg, 4, RadioContainerChoice.SecondChoice);
            UI.Click(dlg, "btn_ok");
            Assert.Equal("\r\nLED(1,ON);\r\nLED(4,OFF);", dlg.LedTask.GetCode());
            Assert.Equal("LED : [OUT1]=[ON],[OUT4]=[OFF]", dlg.LedTask.ToString());

            frm_led edit = UI.Show(new frm_led(root.OutputsConfig, dlg.LedTask));
            Assert.Equal(RadioContainerChoice.FirstChoice, Container(edit, 1).Choice);
            Assert.Equal(RadioContainerChoice.SecondChoice, Container(edit, 4).Choice);
            UI.Click(edit, "btn_ok");
            Assert.Equal(dlg.LedTask.GetCode(), edit.LedTask.GetCode());
        }

        [Fact]
        public void ServoDialogGivesTheChosenAnglesAndShowsThemForEdit()
        {
            MainTask root = ProgramUsingPins();
            frm_servo dlg = UI.Show(new frm_servo(root.OutputsConfig));
            // Servo outputs are ServoMotorControl controls named servoMotorControlN. OUT1 is held
            // by the LED, so it is disabled, while OUT2 belongs to the Servo step and stays
            // enabled.
            Assert.False(UI.Get<ServoMotorControl>(dlg, "servoMotorControl1").Enabled);
            Assert.True(UI.Get<ServoMotorControl>(dlg, "servoMotorControl2").Enabled);
            ServoMotorControl out3 = UI.Get<ServoMotorControl>(dlg, "servoMotorControl3");
            // OUT3 is marked used and given an angle of 45, which the step renders as SERVO(3,45).
            out3.Used = true;
            out3.Value = 45;
            UI.Click(dlg, "btn_ok");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal("\r\nSERVO(3,45);", dlg.ServoTask.GetCode());

            frm_servo edit = UI.Show(new frm_servo(root.OutputsConfig, dlg.ServoTask));
            Assert.Equal(45, UI.Get<ServoMotorControl>(edit, "servoMotorControl3").Value);
            UI.Click(edit, "btn_ok");
            Assert.Equal(dlg.ServoTask.GetCode(), edit.ServoTask.GetCode());
        }

        [Fact]
        public void RemoteControlDialogGivesTheKeysAndThePickedColour()
        {
            frm_remoteControl dlg = UI.Show(new frm_remoteControl());
            UI.Get<CheckBox>(dlg, "chck_up").Checked = true;
            UI.Get<CheckBox>(dlg, "chck_left").Checked = true;
            // The colour-dialog handler is armed before the click that opens that dialog. The
            // accepted colour comes back as white at alpha 100.
            UI.AcceptColorDialog();
            UI.Click(dlg, "btn_color");
            UI.Click(dlg, "btn_ok");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // The checked keys are OR-ed into one flags value and rendered inside REMOTE(...),
            // joined by |.
            Assert.Equal(RemoteControlKey.UP_KEY | RemoteControlKey.LEFT_KEY, dlg.RemoteControleTask.Keys);
            Assert.Equal("\r\nif(REMOTE(UP_KEY|LEFT_KEY)==TRUE)\r\n{\r\n}", dlg.RemoteControleTask.GetCode());
            Assert.Equal(Color.FromArgb(100, 255, 255, 255), dlg.RemoteControleTask.BackgroundColor);
        }

        [Fact]
        public void TheColourDialogGivesThePickedColourAtAlpha100()
        {
            // The step is built by hand on pin 1 and edited with an empty pin list, so no pin is
            // held elsewhere. Its red colour is what the accepted colour dialog returns.
            Touch touch = new Touch();
            touch.AddPinConfig(new TouchPinConfiguration { PinNumber = 1, Used = true });
            touch.BackgroundColor = Color.Red;
            frm_touch dlg = UI.Show(new frm_touch(new InputPinConfiguration[0], touch));
            UI.AcceptColorDialog();
            UI.Click(dlg, "btn_color");
            UI.Click(dlg, "btn_ok");
            // Only the alpha changes: full red comes back as red at alpha 100. The values are
            // compared through ToArgb because Color equality also compares whether a colour is
            // named.
            Assert.Equal(Color.FromArgb(100, Color.Red).ToArgb(), dlg.TouchTask.BackgroundColor.ToArgb());
        }

        [Fact]
        public void OkWithNothingChosenGivesCancelAndNoStep()
        {
            // A fresh MainTask has no steps, so every pin is free. OK with nothing chosen yields
            // Cancel in every dialog and leaves each step property null.
            MainTask root = new MainTask();
            frm_ir ir = UI.Show(new frm_ir(root.InputsConfig));
            UI.Click(ir, "btn_ok");
            frm_touch touch = UI.Show(new frm_touch(root.InputsConfig));
            UI.Click(touch, "btn_ok");
            frm_led led = UI.Show(new frm_led(root.OutputsConfig));
            UI.Click(led, "btn_ok");
            frm_servo servo = UI.Show(new frm_servo(root.OutputsConfig));
            UI.Click(servo, "btn_ok");
            frm_remoteControl remote = UI.Show(new frm_remoteControl());
            UI.Click(remote, "btn_ok");
            Assert.Equal(DialogResult.Cancel, ir.DialogResult);
            Assert.Null(ir.IrTask);
            Assert.Equal(DialogResult.Cancel, touch.DialogResult);
            Assert.Null(touch.TouchTask);
            Assert.Equal(DialogResult.Cancel, led.DialogResult);
            Assert.Null(led.LedTask);
            Assert.Equal(DialogResult.Cancel, servo.DialogResult);
            Assert.Null(servo.ServoTask);
            Assert.Equal(DialogResult.Cancel, remote.DialogResult);
        }

        [Fact]
        public void RemoteControlKeysExcludeEachOtherAsTheirRulesSay()
        {
            frm_remoteControl dlg = UI.Show(new frm_remoteControl());
            CheckBox up = UI.Get<CheckBox>(dlg, "chck_up"), down = UI.Get<CheckBox>(dlg, "chck_down");
            CheckBox right = UI.Get<CheckBox>(dlg, "chck_right"), left = UI.Get<CheckBox>(dlg, "chck_left");
            CheckBox f1 = UI.Get<CheckBox>(dlg, "chck_f1"), f6 = UI.Get<CheckBox>(dlg, "chck_f6"), off = UI.Get<CheckBox>(dlg, "chck_keyOff");

            // Ticking up disables down, the F keys and key-off but leaves right free. Ticking
            // right then disables left. A key comes back only once nothing that excludes it is
            // ticked: F1 stays disabled after up is cleared because right is still ticked.
            up.Checked = true;
            Assert.False(down.Enabled);
            Assert.True(right.Enabled);
            Assert.False(f1.Enabled);
            Assert.False(off.Enabled);
            right.Checked = true;
            Assert.False(left.Enabled);
            up.Checked = false;
            Assert.True(down.Enabled);
            Assert.False(f1.Enabled);
            right.Checked = false;
            Assert.True(f1.Enabled);
            Assert.True(left.Enabled);

            // An F key excludes the arrow keys, the other F keys and key-off. Key-off in turn
            // excludes the F keys and the arrows.
            f6.Checked = true;
            Assert.False(up.Enabled);
            Assert.False(f1.Enabled);
            Assert.False(off.Enabled);
            f6.Checked = false;
            off.Checked = true;
            Assert.False(f6.Enabled);
            Assert.False(right.Enabled);
            off.Checked = false;
            Assert.True(f6.Enabled);
            Assert.True(up.Enabled);
            // Every key is unticked by now, so OK gives Cancel, as it does when no key was chosen.
            UI.Click(dlg, "btn_ok");
            Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
        }
    

        [Fact]
        public void HelpSaysSoWhenItsFileIsMissing()
        {
            // An empty pin list is enough because only the help button is used. The button is
            // forced visible because PerformClick does nothing on a control that cannot be
            // selected.
            frm_ir dlg = UI.Show(new frm_ir(new InputPinConfiguration[0]));
            Button help = UI.Get<Button>(dlg, "btn_help");
            help.Visible = true;
            string message = null;
            // The handler is registered before the click because the message box is modal. It
            // reads the box's private msgbox_text field by reflection and closes the box, which
            // lets PerformClick return.
            UI.WhenOpen(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                message = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                f.Close();
            });
            help.PerformClick();
            Assert.Equal("Help not found", message);
        }
    }
}
