/*
 * Declares the shared types the program builds on: an interface for objects that produce code
 * text, a pin-configuration interface for devices, a tree node that carries task text, a count and
 * a comment, and enums for operators, distances, states, motor direction, loop kinds, remote keys
 * and device kinds. Most of the enums are marked Serializable.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using Aga.Controls.Tree;

namespace E_Robot
{
    public interface ICodable
    {
        string GetCode();
    }

    [Serializable]
    public enum LogicalOperator
    {
        AND_AND, OR_OR, XOR_XOR, AND, OR, XOR, NOT
    }

    [Serializable]
    public enum Operator
    {
        GreaterThan, LessThan, Equal, NotEqual
    }

    [Serializable]
    public enum Distance
    {
        Far, Medium, Near
    }

    public enum InputData { Message, Input }

    public class EndNode : Node
    {
        private string text = string.Empty;
        /// <summary>
        /// The backing field starts as an empty string, so TaskString reads as empty rather than
        /// null until it is set.
        /// </summary>
        public string TaskString { get { return text; } set { text = value; } }
        public int Count { get; set; }
        public string Comment { get; set; }
    }

    [Serializable]
    public enum OnOffState
    {
        On, Off
    }

    [Serializable]
    public enum SensorState
    {
        None, Sense
    }

    [Serializable]
    public enum MotorDirection
    {
        /// <summary>
        /// The value's sign gives the direction: Forward is 1, Backward is -1 and Stop is 0.
        /// </summary>
        Forward=1 , Stop=0, Backward=-1
    }

    [Serializable]
    public enum LoopType 
    {
        For, Forever, Advanced
    }

    public interface IPinDevice
    {
        PinConfigurationCollection<PinConfiguration> PinsConfigurations { get; }
    }

    /// <summary>
    /// Each key has its own bit, so keys combine by OR. For example, UP_KEY | LEFT_KEY is 0x140,
    /// and the short backing type holds bits up to 0x400.
    /// </summary>
    [Flags]
    [Serializable]
    public enum RemoteControlKey : short
    {
        None = 0,
        F1_KEY = 0x1,
        F2_KEY = 0x2,
        F3_KEY = 0x4,
        F4_KEY = 0x8,
        F5_KEY = 0x10,
        F6_KEY = 0x20,
        UP_KEY = 0x40,
        DOWN_KEY = 0x80,
        LEFT_KEY = 0x100,
        RIGHT_KEY = 0x200,
        OFF_KEY = 0x400,
    }

    [Serializable]
    public enum InputDevices
    {
        Touch, Mic, RemoteControl, IR, CdS, UltraSound,Custom
    }

    [Serializable]
    public enum OutputDevices
    {
        Motor, Led, Buzzer, Servo, LCD, Custom
    }

    public enum CustomInputType
    {
        Signal, Edge
    }

    public enum CustomInputEdge
    {
        Negative, Positive
    }
}
