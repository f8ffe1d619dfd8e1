/*
 * Checks the editing controls. Each one clamps its value into Min..Max, moves the other bound
 * along when one bound crosses it, and raises its change events once per actual change. Each also
 * enables its inner parts only while used. Inner parts are looked up by their designer names
 * through UI.Get, and Counter counts event calls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using E_Robot;
using E_ROBOT;
using Xunit;

namespace Tests
{
    public class ControlTests
    {
        /// <summary>
        /// Counts how many times a subscribed event fires, so a test can assert the exact number of
        /// raises.
        /// </summary>
        class Counter
        {
            public int Count;
            public void Handle(object sender, EventArgs e)
            {
                Count++;
            }
        }

        /// <summary>
        /// Puts the control on a form and returns UI.Show's result, which the tests ignore.
        /// </summary>
        static Form Host(Control control)
        {
            Form form = new Form();
            form.Controls.Add(control);
            return UI.Show(form);
        }

        [Fact]
        public void ServoControlClampsItsValueAndRaisesEachEventOnce()
        {
            ServoMotorControl servo = new ServoMotorControl();
            Host(servo);
            servo.Max = 90;
            servo.Min = -90;
            Counter changed = new Counter(), used = new Counter();
            servo.ValueChanged += changed.Handle;
            servo.UsingChanged += used.Handle;

            // 200 clamps to 90 (change 1) and -100 clamps to -90 (change 2). Then 30 (change 3),
            // and lowering Max to 10 pulls the value to 10 (change 4).
            servo.Value = 200;
            Assert.Equal(90, servo.Value);
            Assert.Equal(1, changed.Count);
            servo.Value = -100;
            Assert.Equal(-90, servo.Value);
            servo.Value = 30;
            servo.Max = 10;
            Assert.Equal(10, servo.Value);
            Assert.Equal(4, changed.Count);

            // The slider stays disabled until chck_used is ticked. Ticking it sets Used, enables
            // both the slider and the numeric box, and raises UsingChanged once.
            Assert.False(UI.Get<TrackBar>(servo, "trackBar1").Enabled);
            UI.Get<CheckBox>(servo, "chck_used").Checked = true;
            Assert.True(servo.Used);
            Assert.True(UI.Get<TrackBar>(servo, "trackBar1").Enabled);
            Assert.True(UI.Get<NumericUpDown>(servo, "numericUpDown1").Enabled);
            Assert.Equal(1, used.Count);
        }

        [Fact]
        public void MotorControlClampsItsSpeedGivesItsDirectionAndRaisesEachEventOnce()
        {
            MotorControl motor = new MotorControl();
            Host(motor);
            Counter changed = new Counter(), used = new Counter();
            motor.SpeedChanged += changed.Handle;
            motor.UsingChanged += used.Handle;

            // With a new control's bounds, 15 becomes 10 (change 1) and -4 gives change 2. Raising
            // MinSpeed to -2 pulls the speed up to -2 (change 3), and 0 gives Stop (change 4).
            // Then 8 (change 5), and a MaxSpeed of 5 pulls the speed to 5 (change 6).
            motor.Speed = 15;
            Assert.Equal(10, motor.Speed);
            Assert.Equal(MotorDirection.Forward, motor.Direction);
            Assert.Equal(1, changed.Count);
            motor.Speed = -4;
            Assert.Equal(MotorDirection.Backward, motor.Direction);
            motor.MinSpeed = -2;
            Assert.Equal(-2, motor.Speed);
            motor.Speed = 0;
            Assert.Equal(MotorDirection.Stop, motor.Direction);
            motor.Speed = 8;
            motor.MaxSpeed = 5;
            Assert.Equal(5, motor.Speed);
            Assert.Equal(6, changed.Count);

            // Setting Used in code, not through the check box, also enables the inner controls and
            // raises UsingChanged once.
            motor.Used = true;
            Assert.True(UI.Get<TrackBar>(motor, "trackBar1").Enabled);
            Assert.True(UI.Get<NumericUpDown>(motor, "numericUpDown1").Enabled);
            Assert.Equal(1, used.Count);
        }

        [Fact]
        public void DelayControlClampsItsValueAndRaisesValueChangedOnce()
        {
            DelayControl delay = new DelayControl();
            Host(delay);
            Counter changed = new Counter();
            delay.ValueChanged += changed.Handle;
            // With the starting bounds 5 becomes 0, which is no change, so no event is raised.
            // Then 100 becomes 60 (1), Max 20 pulls the value to 20 (2), Max 40 changes nothing,
            // and Min 30 pushes the value to 30 (3).
            delay.Value = 5;
            Assert.Equal(0, delay.Value);
            delay.Max = 60;
            delay.Value = 100;
            Assert.Equal(60, delay.Value);
            delay.Max = 20;
            Assert.Equal(20, delay.Value);
            delay.Max = 40;
            delay.Min = 30;
            Assert.Equal(30, delay.Value);
            Assert.Equal(3, changed.Count);
            // Editing the inner numeric box updates Value and raises the fourth ValueChanged.
            UI.Get<NumericUpDown>(delay, "numericUpDown1").Value = 35;
            Assert.Equal(35, delay.Value);
            Assert.Equal(4, changed.Count);

            // Widening the control by 100 raises Resize once and widens the slider by the same
            // 100.
            Counter resized = new Counter();
            delay.Resize += resized.Handle;
            int slider = UI.Get<TrackBar>(delay, "trackBar1").Width;
            delay.Width += 100;
            Assert.Equal(1, resized.Count);
            Assert.Equal(slider + 100, UI.Get<TrackBar>(delay, "trackBar1").Width);
        }

        [Fact]
        public void AMinimumAboveTheMaximumPushesTheMaximumAlong()
        {
            ServoMotorControl servo = new ServoMotorControl();
            DelayControl delay = new DelayControl();
            CustomInputControl input = new CustomInputControl();
            MotorControl motor = new MotorControl();
            // None of these controls is hosted. Raising each minimum above the maximum pushes both
            // Max and the value up to it, and lowering the servo's Max to -5 pulls Min and the
            // value down with it.
            servo.Min = 5;
            delay.Min = 5;
            input.Min = 5;
            motor.MinSpeed = 20;
            Assert.Equal(new[] { 5, 5, 5, 20 }, new[] { servo.Value, delay.Value, input.Value, motor.Speed });
            Assert.Equal(new[] { 5, 5, 5, 20 }, new[] { servo.Max, delay.Max, input.Max, motor.MaxSpeed });
            servo.Max = -5;
            Assert.Equal(-5, servo.Value);
            Assert.Equal(-5, servo.Min);
        }

        [Fact]
        public void AMaximumOfTenIsWrittenByTheDesigner()
        {
            foreach (Control control in new Control[] { new ServoMotorControl(), new DelayControl(), new CustomInputControl() })
            {
                // Sets Max the way the designer does, through TypeDescriptor. ShouldSerializeValue
                // must then be true, so a Max of 10 is written out and not treated as the default.
                PropertyDescriptor max = TypeDescriptor.GetProperties(control)["Max"];
                max.SetValue(control, 10);
                Assert.True(max.ShouldSerializeValue(control), control.GetType().Name);
            }
        }

        [Fact]
        public void CustomInputControlClampsItsValueAndEnablesTheChosenKindOfInput()
        {
            CustomInputControl input = new CustomInputControl();
            Host(input);
            Counter changed = new Counter(), used = new Counter();
            input.ValueChanged += changed.Handle;
            input.UsingChanged += used.Handle;
            // 150 clamps to 100 (change 1), then lowering Max to 50 pulls the value to 50 (change
            // 2).
            input.Max = 100;
            input.Value = 150;
            Assert.Equal(100, input.Value);
            input.Max = 50;
            Assert.Equal(50, input.Value);
            Assert.Equal(2, changed.Count);

            // Both groups stay disabled while the input is unused. Once used, only the group
            // matching Type is enabled.
            GroupBox signal = UI.Get<GroupBox>(input, "grb_signal"), edge = UI.Get<GroupBox>(input, "grb_edge");
            Assert.False(signal.Enabled);
            input.Used = true;
            Assert.Equal(1, used.Count);
            Assert.True(signal.Enabled);
            Assert.False(edge.Enabled);
            input.Type = CustomInputControl.CustomInputType.Edge;
            Assert.True(edge.Enabled);
            Assert.False(signal.Enabled);
            // The combo and Edge follow each other both ways: selecting "Восходящий" sets
            // Positive, and setting Negative selects "Нисходящий".
            ComboBox edges = UI.Get<ComboBox>(input, "cmbo_edge");
            edges.SelectedItem = "Восходящий";
            Assert.Equal(CustomInputControl.CustomInputEdge.Positive, input.Edge);
            input.Edge = CustomInputControl.CustomInputEdge.Negative;
            Assert.Equal("Нисходящий", edges.SelectedItem);
            input.State = CustomInputControl.CustomInputState.Low;
            Assert.Equal(CustomInputControl.CustomInputState.Low, input.State);
            // Unusing disables the edge group again and raises the second UsingChanged.
            input.Used = false;
            Assert.False(edge.Enabled);
            Assert.Equal(2, used.Count);
        }

        [Fact]
        public void RadioComboContainerEnablesItsChoicesWhenUsedAndReportsItsState()
        {
            RadioComboIContainer container = new RadioComboIContainer();
            Host(container);
            Counter used = new Counter(), state = new Counter();
            container.UsingChanged += used.Handle;
            container.StateChanged += state.Handle;
            RadioButton sense = UI.Get<RadioButton>(container, "rdio_sense");
            ComboBox sensitivity = UI.Get<ComboBox>(container, "comboBox1");
            Assert.False(sense.Enabled);
            container.Used = true;
            Assert.True(sense.Enabled);
            Assert.Equal(1, used.Count);

            // Checking rdio_sense sets State to Sense and enables the sensitivity combo. Setting
            // State back to None disables it, and the two changes raise StateChanged twice.
            sense.Checked = true;
            Assert.Equal(SensorState.Sense, container.State);
            Assert.True(sensitivity.Enabled);
            container.State = SensorState.None;
            Assert.False(sensitivity.Enabled);
            Assert.Equal(2, state.Count);
            // SelectedText still reports the combo's text after State has gone back to None.
            Assert.Equal("Далеко", container.SelectedText);
        }

        [Fact]
        public void RadioContainerEnablesItsChoicesWhenUsedAndKeepsTheChoice()
        {
            RadioContainer container = new RadioContainer();
            Host(container);
            Counter used = new Counter();
            container.UsingChanged += used.Handle;
            RadioButton second = UI.Get<RadioButton>(container, "rdio_second");
            // The designer makes rdio_first checked, so Choice starts as FirstChoice. Both radios
            // stay disabled until chck_use is ticked.
            Assert.Equal(RadioContainerChoice.FirstChoice, container.Choice);
            Assert.False(second.Enabled);
            UI.Get<CheckBox>(container, "chck_use").Checked = true;
            Assert.True(container.Used);
            Assert.True(second.Enabled);
            Assert.Equal(1, used.Count);
            second.Checked = true;
            Assert.Equal(RadioContainerChoice.SecondChoice, container.Choice);
            // Setting Choice in code checks rdio_first, which unchecks rdio_second.
            container.Choice = RadioContainerChoice.FirstChoice;
            Assert.False(second.Checked);
        }
    }
}
