/*
 * Turns an LED step into text: GetCode gives one call per used pin, and ToString gives the list
 * line, such as "LED : [OUT2]=[ON]". The call uses the function name read from the LED_FUNC
 * resource, the pin number and ON or OFF. Pins come in through AddPinConfig. Clone builds a new
 * LED with the same background colour and the result of the collection's Clone.
 */
using System;
using System.Text;
namespace E_Robot
{
    /// <summary>
    /// LED step: one call per used output pin, switching it on or off.
    /// </summary>
    [Serializable]
    public class LED : SimpleTask, IPinDevice
    {
        public LED()
        {
            // The collection starts empty, so a new step yields empty code until pins are added.
            PinsConfigurations = new PinConfigurationCollection<PinConfiguration>();
        }

        public PinConfigurationCollection<PinConfiguration> PinsConfigurations { get; protected set; }

        public void AddPinConfig(LedPinConfiguration pinConfig)
        {
            PinsConfigurations.AddPin(pinConfig);
        }

        public override string GetCode()
        {
            StringBuilder sb = new StringBuilder();
            // The loop casts every element to LedPinConfiguration. AddPinConfig only adds that
            // type, and any other type in the collection would make the cast throw.
            foreach (LedPinConfiguration pinConfig in PinsConfigurations)
            {
                // Unused pins give no call. For example, pin 3 used and On appends a line break,
                // then the function name, then "(3,ON);".
                if (pinConfig.Used)
                    sb.Append(string.Format("\r\n{0}({1},{2});", ResourcesManager.ReadStringResource("LED_FUNC"), pinConfig.PinNumber, pinConfig.State == OnOffState.On ? "ON" : "OFF"));
            }
            return sb.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("LED : ");
            foreach (LedPinConfiguration pinConfig in PinsConfigurations)
            {
                if (pinConfig.Used)
                    sb.Append(string.Format("[OUT{0}]=[{1}],", pinConfig.PinNumber, pinConfig.State == OnOffState.On ? "ON" : "OFF"));
            }
            // Removes the trailing comma, or the space of "LED : " when nothing is used.
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        public override Task Clone()
        {
            LED l = new LED();
            l.BackgroundColor = this.BackgroundColor;
            // The copy gets the collection's Clone, not the same collection object, so the two
            // steps don't share one collection instance.
            l.PinsConfigurations = this.PinsConfigurations.Clone();
            return l;
        }
    }
}
