/*
 * Holds up to four motor settings, one slot per pin number 0 to 3. It emits one C call per used
 * slot, giving the motor name, direction and speed, with the function name taken from the
 * MOTOR_FUNC resource. Unlike the sensor steps, it has no children and no condition.
 */
using System;
using System.Text;
namespace E_Robot
{
    [Serializable]
    public class Motor: SimpleTask
    {
        public MotorPinConfiguration[] Configurations { get; set; }
        public Motor()
        {
            // A slot's index equals its PinNumber, which the switches in GetCode and ToString map
            // to motor names.
            Configurations = new MotorPinConfiguration[4];
        }
        /// <summary>
        /// add a pin configuration to this task
        /// </summary>
        public void AddPinConfig(MotorPinConfiguration pinConfig)
        {
            // A PinNumber outside 0 to 3 throws IndexOutOfRangeException, and a second setting for
            // the same pin replaces the first.
            Configurations[pinConfig.PinNumber] = pinConfig;
        }
        /// <summary>
        /// gets the c code translation.
        /// </summary>
        public override string GetCode()
        {
            StringBuilder sb = new StringBuilder();
            string motor, direction;
            foreach (MotorPinConfiguration pinConfig in Configurations)
            {
                if (pinConfig != null && pinConfig.Used)
                {
                    motor = "";

                    // Pin 1 going forward at speed 100 writes
                    // F(RIGHT_MOTOR_1,FORWARD_DIRECTION,100); with F the MOTOR_FUNC text; a
                    // direction outside the three cases leaves that argument empty.
                    switch (pinConfig.PinNumber)
                    {
                        case 0: motor = "LEFT_MOTOR_1"; break;
                        case 1: motor = "RIGHT_MOTOR_1"; break;
                        case 2: motor = "LEFT_MOTOR_2"; break;
                        case 3: motor = "RIGHT_MOTOR_2"; break;
                    }

                    direction= string.Empty;
                    switch(pinConfig.Direction)
                    {
                        case MotorDirection.Forward: direction = "FORWARD_DIRECTION"; break;
                        case MotorDirection.Backward: direction = "BACKWARD_DIRECTION"; break;
                        case MotorDirection.Stop: direction = "STOP_DIRECTION"; break;
                    }
                    sb.Append(string.Format("\r\n{0}({1},{2},{3});", ResourcesManager.ReadStringResource("MOTOR_FUNC"), motor, direction,pinConfig.Speed));
                }
            }
            return sb.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Motor : ");
            string motor;
            foreach (MotorPinConfiguration pinConfig in Configurations)
            {
                if (pinConfig != null && pinConfig.Used)
                {
                    motor = "";
                    switch (pinConfig.PinNumber)
                    {
                        case 0: motor = "LEFT_MOTOR_1"; break;
                        case 1: motor = "RIGHT_MOTOR_1"; break;
                        case 2: motor = "LEFT_MOTOR_2"; break;
                        case 3: motor = "RIGHT_MOTOR_2"; break;
                    }
                    sb.Append(string.Format("[" + motor + "]=[{0},{1}],", pinConfig.Direction.ToString(), pinConfig.Speed));
                }
            }
            // Removes the comma after the last used motor; with none used, it removes the trailing
            // space of "Motor : " instead.
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        public override Task Clone()
        {
            Motor m = new Motor();
            m.BackgroundColor = this.BackgroundColor;
            for (int i = 0; i < this.Configurations.Length; i++)
            {
                if (this.Configurations[i] != null)
                    m.AddPinConfig((MotorPinConfiguration)this.Configurations[i].Clone());
            }
            return m;
        }
    }
}
