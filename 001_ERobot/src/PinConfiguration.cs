using System;
using System.Collections.Generic;

namespace E_Robot
{
    /// <summary>
    /// One pin of a step. Sensor, LED and Servo pins are numbered 1 to 8; Motor pins are its slots 0 to 3.
    /// </summary>
    [Serializable]
    public class PinConfiguration
    {
        public int PinNumber { get; set; }
        public bool Used { get; set; }

        public PinConfiguration Clone()
        {
            return (PinConfiguration)MemberwiseClone();
        }
    }

    [Serializable]
    public class PinConfigurationCollection<T> : List<T> where T : PinConfiguration
    {
        public void AddPin(T pin)
        {
            Add(pin);
        }

        /// <summary>
        /// A new collection holding a copy of each pin.
        /// </summary>
        public PinConfigurationCollection<T> Clone()
        {
            PinConfigurationCollection<T> c = new PinConfigurationCollection<T>();
            foreach (T pin in this)
                c.AddPin((T)pin.Clone());
            return c;
        }
    }

    [Serializable]
    public class IRPinConfiguration : PinConfiguration
    {
        public SensorState State { get; set; }
    }

    [Serializable]
    public class CdsPinConfiguration : PinConfiguration
    {
        public SensorState State { get; set; }
    }

    [Serializable]
    public class TouchPinConfiguration : PinConfiguration
    {
        public SensorState State { get; set; }
    }

    [Serializable]
    public class UltraSoundPinConfiguration : PinConfiguration
    {
        public SensorState State { get; set; }
    }

    [Serializable]
    public class CustomInputPinConfiguration : PinConfiguration
    {
        public CustomInputType InputType { get; set; }
        public int Value { get; set; }
        public OnOffState State { get; set; }
        public CustomInputEdge Edge { get; set; }
    }

    [Serializable]
    public class MotorPinConfiguration : PinConfiguration
    {
        public MotorDirection Direction { get; set; }
        public int Speed { get; set; }
    }

    [Serializable]
    public class LedPinConfiguration : PinConfiguration
    {
        public OnOffState State { get; set; }
    }

    [Serializable]
    public class ServoPinConfiguration : PinConfiguration
    {
        public int Value { get; set; }
    }

    /// <summary>
    /// One of the board's inputs: whether a step of the program uses it, and which device.
    /// </summary>
    [Serializable]
    public class InputPinConfiguration : PinConfiguration
    {
        public InputDevices Type { get; set; }
    }

    [Serializable]
    public class OutputPinConfiguration : PinConfiguration
    {
        public OutputDevices Type { get; set; }
    }
}
