/*
 * Turns a digital input test with a user-chosen name into a C if statement. Each used pin is
 * checked in one of two ways. As a signal, it calls a function named by Name with a value and a
 * HIGH or LOW level. As an edge, it calls a fixed edge function. The combination operator joins
 * the tests, and the children's code goes inside the braces. Setting Name also sets
 * RequiredHashDefinition, and setting Parent moves the children's insert and delete events to the
 * new parent's root. GetMethodHeaders, ToString and Clone reuse the same pin settings.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
namespace E_Robot
{
    [Serializable]
    public class CustomDigitalInput : PinCompositeTask
    {
        /// <summary>
        /// Null or empty input falls back to DEFAULT_DIGITAL_INPUT, and the result also sets
        /// RequiredHashDefinition; for example, Name "BUMP" gives "BUMP CheckCustomDigitalInput".
        /// </summary>
        public string Name { get{return name;} set{
            if (value == null || value == string.Empty || value== "")
                name = "DEFAULT_DIGITAL_INPUT";
            else 
                name=value ;
            RequiredHashDefinition = name + " CheckCustomDigitalInput";
        } }
        /// <summary>
        /// GetCode, GetMethodHeaders and ToString read this field directly; it stays null until
        /// Name is set, and string.Format then writes it as empty text.
        /// </summary>
        string name;
        public CustomDigitalInput()
        {
            SubTasks = new TaskCollection();
            SubTasks.Parent = this;
            PinsConfigurations = new PinConfigurationCollection<PinConfiguration>();
        }

        /// <summary>
        /// The root handlers of the old parent are unhooked before the new parent's root is hooked,
        /// so a moved step sends its events once, to its current root; a null value throws.
        /// </summary>
        public override CompositeTask Parent
        {
            get
            {
                return parent;
            }
            set
            {
                if (parent != null)
                {
                    // A new delegate built from the same root and method compares equal to the one
                    // added earlier, so -= removes that handler.
                    SubTasks.TaskInserted -= new Action<InsertTaskEventArgs>(parent.Root.TaskAdded);
                    SubTasks.TaskDeleted -= new Action<DeleteTaskEventArgs>(parent.Root.TaskDeleted);
                    parent = value;
                    SubTasks.TaskInserted += new Action<InsertTaskEventArgs>(parent.Root.TaskAdded);
                    SubTasks.TaskDeleted += new Action<DeleteTaskEventArgs>(parent.Root.TaskDeleted);
                    Trace.WriteLine("setting parent of mic and taskDeleted+=");
                }
                else
                {
                    parent = value;
                    SubTasks.TaskInserted += new Action<InsertTaskEventArgs>(parent.Root.TaskAdded);
                    SubTasks.TaskDeleted += new Action<DeleteTaskEventArgs>(parent.Root.TaskDeleted);
                    Trace.WriteLine("setting parent of mic and taskDeleted+=");
                }
            }
        }

        /// <summary>
        /// GetCode, GetMethodHeaders and ToString cast every stored entry to
        /// CustomInputPinConfiguration, so an entry of another type throws InvalidCastException
        /// there.
        /// </summary>
        public void AddPinConfig(CustomInputPinConfiguration pinConfig)
        {
            PinsConfigurations.AddPin(pinConfig);
        }

        public override PinConfigurationCollection<PinConfiguration> PinsConfigurations
        { get; protected set; }

        public override string GetCode()
        {
            StringBuilder sb = new StringBuilder();
            string logicalOperator;
            switch (CombinationOperator)
            {
                case LogicalOperator.AND:
                    logicalOperator = "&";
                    break;
                case LogicalOperator.AND_AND:
                    logicalOperator = "&&";
                    break;
                case LogicalOperator.OR:
                    logicalOperator = "|";
                    break;
                case LogicalOperator.OR_OR:
                    logicalOperator = "||";
                    break;
                case LogicalOperator.XOR:
                    logicalOperator = "^";
                    break;
                case LogicalOperator.XOR_XOR:
                    // C has no "^^"; each condition is 0 or 1, so "^" is their logical xor.
                    logicalOperator = "^";
                    break;
                default:
                    logicalOperator = "&&";
                    break;
            }

            sb.Append(string.Format("\r\nif("));
            foreach (CustomInputPinConfiguration pinConfig in PinsConfigurations)
            {
                if (!pinConfig.Used)
                    continue;
                // A signal pin passes its number, value and level, where Off maps to HIGH and any
                // other state to LOW. An edge pin calls edge with FALLING_EDGE for Negative and
                // RISING_EDGE otherwise. With OR_OR and Name NAME, pin 2 as a signal with value
                // 512 and state On, plus pin 3 as a negative edge, gives
                // if((NAME(2,512,LOW)==TRUE)||(edge(3,FALLING_EDGE)==TRUE)).
                if (pinConfig.InputType == CustomInputType.Signal)
                {
                    sb.Append(string.Format("({0}({1},{2},{3})==TRUE){4}", name, pinConfig.PinNumber,
                            pinConfig.Value, pinConfig.State == OnOffState.Off ? "HIGH" : "LOW", logicalOperator));
                }
                else
                {
                    sb.Append(string.Format("({0}({1},{2})==TRUE){3}", "edge", pinConfig.PinNumber,
                            pinConfig.Edge == CustomInputEdge.Negative ? "FALLING_EDGE" : "RISING_EDGE", logicalOperator));
                }
            }
            // Removes the operator written after the last used pin; this relies on at least one
            // pin being Used.
            sb.Remove(sb.Length - logicalOperator.Length, logicalOperator.Length);
            sb.Append(")\r\n{");
            // The label, if any, becomes a C label just inside the brace, as a target for goto.
            sb.Append(string.Format("{0}", (Label == null ? "" : "\r\n" + Label + ":")));
            foreach (Task t in SubTasks)
            {
                // Each line break in a child's code gains a tab, indenting nested code one more
                // level.
                sb.Append(t.GetCode().Replace("\r\n", "\r\n\t"));
            }
            sb.Append("\r\n}");
            return sb.ToString();
        }

        /// <summary>
        /// Gives one signature per pin, used or not, built with the same rules as GetCode but
        /// without ==TRUE or an operator.
        /// </summary>
        public override string[] GetMethodHeaders()
        {
            List<string> methods = new List<string>();
            foreach (CustomInputPinConfiguration pin in PinsConfigurations)
            {
                if (pin.InputType == CustomInputType.Signal)
                {
                    methods.Add(string.Format("{0}({1},{2},{3})", name, pin.PinNumber,
                            pin.Value, pin.State == OnOffState.Off ? "HIGH" : "LOW"));
                }
                else
                {
                    methods.Add(string.Format("{0}({1},{2})", "edge", pin.PinNumber,
                            pin.Edge == CustomInputEdge.Negative ? "FALLING_EDGE" : "RISING_EDGE"));
                }

            }
            return methods.ToArray();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("{0}Custom Digital Input ({1}): ", (Label == null ? "" : Label + " : "), name));
            foreach (CustomInputPinConfiguration pinConfig in PinsConfigurations)
            {
                if (pinConfig.Used)
                {
                    if (pinConfig.InputType == CustomInputType.Signal)
                    {
                        // Signal pins show < for Off and > otherwise, followed by the value, e.g.
                        // [IN2>512],; edge pins show, e.g., [IN3:FALLING_EDGE],.
                        sb.Append(string.Format("[IN{0}{1}{2}],", pinConfig.PinNumber, 
                            pinConfig.State == OnOffState.Off ? "<" : ">",
                            pinConfig.Value));
                    }
                    else
                    {
                        sb.Append(string.Format("[IN{0}:{1}],", pinConfig.PinNumber, 
                            pinConfig.Edge == CustomInputEdge.Negative ? "FALLING_EDGE" : "RISING_EDGE"));
                    }
                }
            }
            // Drops the comma after the last used pin before "{" is appended.
            sb.Remove(sb.Length - 1, 1);
            sb.Append("{");
            return sb.ToString();
        }

        public override Task Clone()
        {
            CustomDigitalInput c = new CustomDigitalInput();
            c.BackgroundColor = this.BackgroundColor;
            c.PinsConfigurations = this.PinsConfigurations.Clone();
            // Name is set through its property, so the clone's RequiredHashDefinition is rebuilt
            // and a null name becomes DEFAULT_DIGITAL_INPUT; children are not copied.
            c.Name = this.Name;
            c.CombinationOperator = this.CombinationOperator;
            return c;
        }
    }
}
