/*
 * Exercises the step model without the UI. Steps are built in code, nested under a MainTask root
 * through SubTasks, and checked by their generated C text, display line, method headers and
 * copies. Generated code uses \r\n line breaks and one tab per nesting level. A sensor pin in the
 * Sense state gives threshold 950, and in the None state gives 0. Pin usage lands in the root's
 * InputsConfig at index pin number minus one, and it follows steps as they are added to or removed
 * from a tree.
 */
using System;
using System.Drawing;
using System.Reflection;
using E_Robot;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Builds an IR step whose pins alternate state by parity: even pins are Sense and odd pins
        /// are None, so NewIR(op, 1, 2) yields IR(1,0,NONE) and IR(2,950,SENSE).
        /// </summary>
        static IR NewIR(LogicalOperator op, params int[] pins)
        {
            IR ir = new IR();
            ir.CombinationOperator = op;
            foreach (int pin in pins)
                ir.AddPinConfig(new IRPinConfiguration { PinNumber = pin, Used = true, State = pin % 2 == 0 ? SensorState.Sense : SensorState.None });
            return ir;
        }

        [Fact]
        public void ProgramBuiltThroughTheRootGivesTheWholeCFileAndPinUsage()
        {
            MainTask root = new MainTask();
            // The IR step is added to the root before its children; its pin 2 later shows up in
            // InputsConfig[1].
            IR ir = NewIR(LogicalOperator.AND_AND, 2);
            root.SubTasks.Add(ir);
            Motor motor = new Motor();
            motor.AddPinConfig(new MotorPinConfiguration { PinNumber = 0, Used = true, Direction = MotorDirection.Forward, Speed = 5 });
            ir.SubTasks.Add(motor);
            // 90.5 seconds splits into hours, minutes, seconds and milliseconds as 0, 1, 30 and
            // 500, which gives DELAY(0,1,30,500) below.
            ir.SubTasks.Add(new Delay { Interval = TimeSpan.FromSeconds(90.5) });
            Touch touch = new Touch();
            touch.AddPinConfig(new TouchPinConfiguration { PinNumber = 3, Used = true, State = SensorState.Sense });
            root.SubTasks.Add(touch);

            // The whole file is the include, then main, with each top-level step at one tab and
            // the IR block's children at two; the motor on pin 0 is named LEFT_MOTOR_1.
            Assert.Equal("#include \"functions_codes.h\"\r\n\r\nint main(void)\r\n{" +
                "\r\n\tif(IR(2,950,SENSE)==TRUE)\r\n\t{" +
                "\r\n\t\tMOTOR(LEFT_MOTOR_1,FORWARD_DIRECTION,5);" +
                "\r\n\t\tDELAY(0,1,30,500);" +
                "\r\n\t}" +
                "\r\n\tif(TOUCH(3, PRESSED)==TRUE)\r\n\t{\r\n\t}" +
                "\r\n}\r\n", root.GetCode());
            Assert.True(root.InputsConfig[1].Used);
            Assert.Equal(InputDevices.IR, root.InputsConfig[1].Type);
            Assert.True(root.InputsConfig[2].Used);
            Assert.Equal(InputDevices.Touch, root.InputsConfig[2].Type);
            // Nothing used pin 1, so index 0 stays free.
            Assert.False(root.InputsConfig[0].Used);
        }

        [Fact]
        public void OutputStepsGiveCodeDisplayLineAndCopy()
        {
            Motor motor = new Motor();
            motor.AddPinConfig(new MotorPinConfiguration { PinNumber = 3, Used = true, Direction = MotorDirection.Backward, Speed = 7 });
            motor.BackgroundColor = Color.Red;
            // Pin 3 is the RIGHT_MOTOR_2 slot; output steps emit one statement per used pin and no
            // block.
            Assert.Equal("\r\nMOTOR(RIGHT_MOTOR_2,BACKWARD_DIRECTION,7);", motor.GetCode());
            Assert.Equal("Motor : [RIGHT_MOTOR_2]=[Backward,7]", motor.ToString());
            Motor copy = (Motor)motor.Clone();
            Assert.Equal(motor.GetCode(), copy.GetCode());
            Assert.Equal(Color.Red, copy.BackgroundColor);
            // The clone keeps the background color but holds its own pin configuration objects, so
            // editing one copy leaves the other alone.
            Assert.NotSame(motor.Configurations[3], copy.Configurations[3]);

            // TimeSpan(1, 25, 2, 3, 4) is one day plus 25 hours, so the hours field reads 49 and
            // no day count appears.
            Delay delay = new Delay { Interval = new TimeSpan(1, 25, 2, 3, 4) };
            Assert.Equal("\r\nDELAY(49,2,3,4);", delay.GetCode());
            Assert.Equal(delay.GetCode(), delay.Clone().GetCode());

            Assert.Equal("\r\nSTOP();", new Stop().GetCode());
            // Only the label reaches the code and the display; GotoLineNumber appears in neither.
            Goto jump = new Goto { GotoLabel = "L1", GotoLineNumber = 4 };
            Assert.Equal("\r\ngoto L1;", jump.GetCode());
            Assert.Equal("GOTO : L1", jump.Clone().ToString());

            LCD lcd = new LCD { Message = "Hi" };
            Assert.Equal("\r\nLCD(\"Hi\");", lcd.GetCode());
            Assert.Equal("LCD[Hi]", lcd.Clone().ToString());
            // With DataSource set to Input, the step prints the input number instead of a message,
            // both in the code and in the INPUT3 display.
            Debug debug = new Debug { DataSource = InputData.Input, Input = 3 };
            Assert.Equal("\r\nDEBUG_INPUT(3);", debug.GetCode());
            Assert.Equal("Debug[INPUT3]", debug.Clone().ToString());
        }

        [Fact]
        public void LcdAndDebugCutTheMessageTo32Characters()
        {
            // The text is 35 characters and only the first 32 are kept; the cut already shows when
            // Message is read back, not only in the code.
            string text = new string('a', 32) + "bcd";
            Assert.Equal(new string('a', 32), new LCD { Message = text }.Message);
            Assert.Equal("\r\nDEBUG(\"" + new string('a', 32) + "\");", new Debug { Message = text }.GetCode());
            // LCD also switches to its _INPUT form when its data source is an input.
            Assert.Equal("\r\nLCD_INPUT(5);", new LCD { DataSource = InputData.Input, Input = 5 }.GetCode());
        }

        [Fact]
        public void MotorNamesEachSlotAndSkipsUnusedOnes()
        {
            Motor motor = new Motor();
            // A used pin with Stop and speed 0 still emits its statement; only Used decides.
            motor.AddPinConfig(new MotorPinConfiguration { PinNumber = 0, Used = true, Direction = MotorDirection.Stop, Speed = 0 });
            // Pin 1 is unused, so it is missing from both the code and the display, even though it
            // has a direction and a speed.
            motor.AddPinConfig(new MotorPinConfiguration { PinNumber = 1, Used = false, Direction = MotorDirection.Forward, Speed = 3 });
            motor.AddPinConfig(new MotorPinConfiguration { PinNumber = 2, Used = true, Direction = MotorDirection.Forward, Speed = 9 });
            Assert.Equal("\r\nMOTOR(LEFT_MOTOR_1,STOP_DIRECTION,0);\r\nMOTOR(LEFT_MOTOR_2,FORWARD_DIRECTION,9);", motor.GetCode());
            Assert.Equal("Motor : [LEFT_MOTOR_1]=[Stop,0],[LEFT_MOTOR_2]=[Forward,9]", motor.ToString());
        }

        [Fact]
        public void SensorStepsGiveConditionLabelIndentedSubStepsHeadersAndCopy()
        {
            MainTask root = new MainTask();
            IR ir = NewIR(LogicalOperator.OR_OR, 1, 2);
            // The label is written as L1: on the first line inside the braces, and as the L1
            // prefix of the display line.
            ir.Label = "L1";
            ir.BackgroundColor = Color.Blue;
            root.SubTasks.Add(ir);
            ir.SubTasks.Add(new Stop());
            Assert.Equal("\r\nif(IR(1,0,NONE)==TRUE||IR(2,950,SENSE)==TRUE)\r\n{\r\nL1:\r\n\tSTOP();\r\n}", ir.GetCode());
            Assert.Equal("L1 : IR : [IN1]=[NONE],[IN2]=[SENSE]{", ir.ToString());
            // Headers are the bare calls, one per used pin, without the ==TRUE comparison or the
            // operator.
            Assert.Equal(new[] { "IR(1,0,NONE)", "IR(2,950,SENSE)" }, ir.GetMethodHeaders());

            // A sensor clone copies the operator, color and pins but not the label or the
            // sub-steps, so its code is an empty block.
            IR copy = (IR)ir.Clone();
            Assert.Null(copy.Label);
            Assert.Empty(copy.SubTasks);
            Assert.Equal(Color.Blue, copy.BackgroundColor);
            Assert.Equal(LogicalOperator.OR_OR, copy.CombinationOperator);
            Assert.NotSame(ir.PinsConfigurations[0], copy.PinsConfigurations[0]);
            Assert.Equal("\r\nif(IR(1,0,NONE)==TRUE||IR(2,950,SENSE)==TRUE)\r\n{\r\n}", copy.GetCode());

            Touch touch = new Touch();
            touch.AddPinConfig(new TouchPinConfiguration { PinNumber = 4, Used = true, State = SensorState.None });
            // For Touch, state None maps to RELEASED and Sense maps to PRESSED; the call has a
            // space after the comma.
            Assert.Equal("\r\nif(TOUCH(4, RELEASED)==TRUE)\r\n{\r\n}", touch.GetCode());
            Assert.Equal("Touch : [IN4]=[Released]{", touch.Clone().ToString());
            Assert.Equal(new[] { "TOUCH(4, RELEASED)" }, touch.GetMethodHeaders());

            Cds cds = new Cds();
            cds.AddPinConfig(new CdsPinConfiguration { PinNumber = 5, Used = true, State = SensorState.Sense });
            // For Cds, Sense becomes LIGHT with the 950 threshold.
            Assert.Equal("\r\nif(CDS(5,950,LIGHT)==TRUE)\r\n{\r\n}", cds.GetCode());
            Assert.Equal("Cds : [IN5]=[LIGHT]{", cds.Clone().ToString());
            Assert.Equal(new[] { "CDS(5,950,LIGHT)" }, cds.GetMethodHeaders());

            UltraSound sonar = new UltraSound();
            sonar.AddPinConfig(new UltraSoundPinConfiguration { PinNumber = 1, Used = true, State = SensorState.Sense });
            sonar.AddPinConfig(new UltraSoundPinConfiguration { PinNumber = 2, Used = true, State = SensorState.Sense });
            Assert.Equal("Pin#1:SensePin#2:Sense", sonar.GetCode());
            Assert.Equal("UltraSound : [IN1]=[Sense],[IN2]=[Sense]{", sonar.Clone().ToString());
            Assert.Empty(sonar.GetMethodHeaders());
        }

        [Fact]
        public void EachLogicalOperatorHasItsCText()
        {
            // The expected operator text for each LogicalOperator value cast from 0 to 6, in
            // order.
            string[] texts = { "&&", "||", "^", "&", "|", "^", "&&" };
            for (int i = 0; i < texts.Length; i++)
                Assert.Equal("\r\nif(IR(1,0,NONE)==TRUE" + texts[i] + "IR(2,950,SENSE)==TRUE)\r\n{\r\n}", NewIR((LogicalOperator)i, 1, 2).GetCode());
            // Touch uses the same operator mapping, and pins with no State set print as RELEASED.
            Touch touch = new Touch { CombinationOperator = LogicalOperator.XOR_XOR };
            touch.AddPinConfig(new TouchPinConfiguration { PinNumber = 1, Used = true });
            touch.AddPinConfig(new TouchPinConfiguration { PinNumber = 2, Used = true });
            Assert.Equal("\r\nif(TOUCH(1, RELEASED)==TRUE^TOUCH(2, RELEASED)==TRUE)\r\n{\r\n}", touch.GetCode());
        }

        [Fact]
        public void AnUnusedPinIsNotTested()
        {
            IR ir = NewIR(LogicalOperator.AND_AND, 1);
            // An unused pin is left out of both the condition and the display, so a single-pin
            // condition has no operator.
            ir.AddPinConfig(new IRPinConfiguration { PinNumber = 3, Used = false, State = SensorState.Sense });
            Assert.Equal("\r\nif(IR(1,0,NONE)==TRUE)\r\n{\r\n}", ir.GetCode());
            Assert.Equal("IR : [IN1]=[NONE]{", ir.ToString());
        }

        [Fact]
        public void AMovedSensorStepReportsToItsNewRootAlone()
        {
            // TaskInserted is read as the private delegate field on the step's own SubTasks
            // collection.
            FieldInfo inserted = typeof(TaskCollection).GetField("TaskInserted", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (PinCompositeTask step in new PinCompositeTask[] { new IR(), new Touch(), new Cds(), new UltraSound(), new CustomDigitalInput() })
            {
                MainTask first = new MainTask(), second = new MainTask();
                first.SubTasks.Add(step);
                // Removing the step from the first root must unsubscribe that root, otherwise the
                // invocation list after the re-add would hold two targets.
                first.SubTasks.Remove(step);
                second.SubTasks.Add(step);
                Delegate handlers = (Delegate)inserted.GetValue(step.SubTasks);
                Assert.Same(second, Assert.Single(handlers.GetInvocationList()).Target);
            }
        }

        [Fact]
        public void NestedSensorStepsIndentOneTabALevel()
        {
            MainTask root = new MainTask();
            IR outer = NewIR(LogicalOperator.AND_AND, 1);
            root.SubTasks.Add(outer);
            Touch inner = new Touch();
            inner.AddPinConfig(new TouchPinConfiguration { PinNumber = 2, Used = true, State = SensorState.Sense });
            outer.SubTasks.Add(inner);
            inner.SubTasks.Add(new Stop());
            // Each nesting level adds one tab to the if, its braces and its body, so the STOP
            // under Touch gets two tabs.
            Assert.Equal("\r\nif(IR(1,0,NONE)==TRUE)\r\n{\r\n\tif(TOUCH(2, PRESSED)==TRUE)\r\n\t{\r\n\t\tSTOP();\r\n\t}\r\n}", outer.GetCode());
            // Pin 2 of the nested Touch still reaches the root's InputsConfig[1], even though the
            // Touch was added to the IR and not to the root.
            Assert.True(root.InputsConfig[1].Used);
        }

        [Fact]
        public void CustomInputHasADefaultNameAndItsDefineInTheProgram()
        {
            MainTask root = new MainTask();
            CustomDigitalInput custom = new CustomDigitalInput();
            // With Name set to an empty string, the code, the display and the define all use
            // DEFAULT_DIGITAL_INPUT.
            custom.Name = "";
            // A Signal pin compares against Value; Off prints as HIGH in the code and as <40 in
            // the display.
            custom.AddPinConfig(new CustomInputPinConfiguration { PinNumber = 6, Used = true, InputType = CustomInputType.Signal, Value = 40, State = OnOffState.Off });
            // An Edge pin becomes an edge call, with Negative as FALLING_EDGE and Positive as
            // RISING_EDGE, and each term is wrapped in parentheses.
            custom.AddPinConfig(new CustomInputPinConfiguration { PinNumber = 7, Used = true, InputType = CustomInputType.Edge, Edge = CustomInputEdge.Negative });
            root.SubTasks.Add(custom);
            CustomDigitalInput bump = new CustomDigitalInput { Name = "BUMP" };
            bump.AddPinConfig(new CustomInputPinConfiguration { PinNumber = 8, Used = true, InputType = CustomInputType.Edge, Edge = CustomInputEdge.Positive });
            custom.SubTasks.Add(bump);
            // The clone is added as well; it keeps the pin, so both give the same nested block,
            // while BUMP is defined only once.
            custom.SubTasks.Add(bump.Clone());

            Assert.Equal("\r\nif((DEFAULT_DIGITAL_INPUT(6,40,HIGH)==TRUE)&&(edge(7,FALLING_EDGE)==TRUE))\r\n{" +
                "\r\n\tif((edge(8,RISING_EDGE)==TRUE))\r\n\t{\r\n\t}\r\n\tif((edge(8,RISING_EDGE)==TRUE))\r\n\t{\r\n\t}\r\n}", custom.GetCode());
            Assert.Equal("Custom Digital Input (DEFAULT_DIGITAL_INPUT): [IN6<40],[IN7:FALLING_EDGE]{", custom.ToString());
            // There is one #define per distinct name, placed between the include and main, and
            // both names map to CheckCustomDigitalInput.
            Assert.StartsWith("#include \"functions_codes.h\"\r\n#define DEFAULT_DIGITAL_INPUT CheckCustomDigitalInput\r\n#define BUMP CheckCustomDigitalInput\r\n\r\nint main(void)", root.GetCode());
            // Pin 8 of the nested BUMP step sits at index 7 with the Custom type.
            Assert.Equal(InputDevices.Custom, root.InputsConfig[7].Type);
        }

        [Fact]
        public void DeletingAStepFreesItsPinsAndThoseOfItsSubSteps()
        {
            MainTask root = new MainTask();
            IR first = NewIR(LogicalOperator.AND_AND, 1);
            IR second = NewIR(LogicalOperator.AND_AND, 1, 2);
            root.SubTasks.Add(first);
            root.SubTasks.Add(second);
            Touch nested = new Touch();
            nested.AddPinConfig(new TouchPinConfiguration { PinNumber = 5, Used = true });
            second.SubTasks.Add(nested);
            // Pin 5 of the Touch nested in the second IR shows as used at index 4.
            Assert.True(root.InputsConfig[4].Used);

            // Removing the second IR frees its pins and the nested Touch's pin 5, but pin 1 stays
            // used because the first IR still holds it.
            root.SubTasks.Remove(second);
            Assert.True(root.InputsConfig[0].Used);
            Assert.False(root.InputsConfig[1].Used);
            Assert.False(root.InputsConfig[4].Used);

            // Index 0 becomes free only when the last step using pin 1 is gone.
            root.SubTasks.Remove(first);
            Assert.False(root.InputsConfig[0].Used);
        }
    }
}
