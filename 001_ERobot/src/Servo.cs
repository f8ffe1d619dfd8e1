/*
 * Turns a servo step into text: GetCode gives one call per used pin, and ToString gives the list
 * line, such as "Servo : [OUT1]=[45]". The call uses the function name read from the SERVO_FUNC
 * resource, the pin number and the pin's Value. Pins come in through AddPinConfig. Clone builds a
 * new Servo with the same background colour and the result of the collection's Clone.
 */
using System;
using System.Text;
namespace E_Robot
{
    /// <summary>
    /// Servo step: one call per used output pin, turning its servo to Value.
    /// </summary>
    [Serializable]
    public class Servo : SimpleTask, IPinDevice
    {
        public Servo()
        {
            // The collection starts empty, so a new step yields empty code until pins are added.
            PinsConfigurations = new PinConfigurationCollection<PinConfiguration>();
        }

        public PinConfigurationCollection<PinConfiguration> PinsConfigurations { get; protected set; }

        public void AddPinConfig(ServoPinConfiguration pinConfig)
        {
            PinsConfigurations.AddPin(pinConfig);
        }

        public override string GetCode()
        {
            StringBuilder sb = new StringBuilder();
            // Every element is cast to ServoPinConfiguration. AddPinConfig only adds that type,
            // and any other type in the collection would make the cast throw.
            foreach (ServoPinConfiguration pinConfig in PinsConfigurations)
            {
                // Unused pins give no call. For example, pin 2 used with Value 45 appends a line
                // break, then the function name, then "(2,45);".
                if (pinConfig.Used)
                    sb.Append(string.Format("\r\n{0}({1},{2});", ResourcesManager.ReadStringResource("SERVO_FUNC"), pinConfig.PinNumber, pinConfig.Value));
            }
            return sb.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Servo : ");
            foreach (ServoPinConfiguration pinConfig in PinsConfigurations)
            {
                if (pinConfig.Used)
                    sb.Append(string.Format("[OUT{0}]=[{1}],", pinConfig.PinNumber, pinConfig.Value));
            }
            // Removes the trailing comma, or the space of "Servo : " when nothing is used.
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        public override Task Clone()
        {
            Servo s = new Servo();
            s.BackgroundColor = this.BackgroundColor;
            // The copy gets the collection's Clone, not the same collection object.
            s.PinsConfigurations = this.PinsConfigurations.Clone();
            return s;
        }
    }
}
