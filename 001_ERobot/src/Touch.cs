/*
 * Emits a C if statement for a touch step. The condition calls the TOUCH_FUNC resource function
 * for each used pin with PRESSED or RELEASED, and the chosen operator joins the calls. The braces
 * hold every child's code, indented by one tab. Setting Parent moves the children's insert and
 * delete events to the new parent's root. GetMethodHeaders lists one signature per pin, ToString
 * summarises the used pins, and Clone copies the settings but not the children.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
namespace E_Robot
{
    [Serializable]
    public class Touch : PinCompositeTask
    {
        public Touch()
        {
            // Only empty collections are created here; the root event handlers are wired when
            // Parent is first set.
            SubTasks = new TaskCollection();
            SubTasks.Parent = this;
            PinsConfigurations = new PinConfigurationCollection<PinConfiguration>();
        }

        public override CompositeTask Parent
        {
            get
            {
                return parent;
            }
            // The handlers on the old parent's root are detached before the new root's are attached,
            // so events reach the current root once. A null parent throws.
            set
            {
                if (parent != null)
                {
                    // A new delegate from the same root and method compares equal to the earlier
                    // one, so -= removes it.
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
        /// GetCode, GetMethodHeaders and ToString cast every entry to TouchPinConfiguration, so an
        /// entry of another type throws InvalidCastException there.
        /// </summary>
        public void AddPinConfig(TouchPinConfiguration pinConfig)
        {
            PinsConfigurations.AddPin(pinConfig);
        }

        public override PinConfigurationCollection<PinConfiguration> PinsConfigurations
        { get; protected set; }

        /// <summary>
        /// Only the used pins are tested, and an unknown operator defaults to "&amp;&amp;".
        /// </summary>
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
            foreach (TouchPinConfiguration pinConfig in PinsConfigurations)
            {
                if (!pinConfig.Used)
                    continue;
                // Unlike the other sensors, this call has two arguments and a space after the
                // comma; for example, pin 0 in Sense with AND writes F(0, PRESSED)==TRUE&, where F
                // is the TOUCH_FUNC text.
                if (pinConfig.State == SensorState.Sense)
                    sb.Append(string.Format("{0}({1}, {2})==TRUE{3}", ResourcesManager.ReadStringResource("TOUCH_FUNC"), pinConfig.PinNumber, "PRESSED", logicalOperator));
                else
                    sb.Append(string.Format("{0}({1}, {2})==TRUE{3}", ResourcesManager.ReadStringResource("TOUCH_FUNC"), pinConfig.PinNumber, "RELEASED", logicalOperator));
                    
            }
            // Strips the operator after the last used pin; this relies on at least one pin being
            // Used.
            sb.Remove(sb.Length - logicalOperator.Length, logicalOperator.Length);
            sb.Append(")\r\n{");
            // The label, if any, becomes a C label just inside the brace, as a goto target.
            sb.Append(string.Format("{0}", (Label == null ? "" : "\r\n" + Label + ":")));
            foreach (Task t in SubTasks)
            {
                // Each child line break gains a tab, indenting nested code one more level.
                sb.Append(t.GetCode().Replace("\r\n", "\r\n\t"));
            }
            sb.Append("\r\n}");
            return sb.ToString();
        }

        /// <summary>
        /// Gives one signature per pin, used or not, with the same arguments as GetCode.
        /// </summary>
        public override string[] GetMethodHeaders()
        {
            List<string> methods = new List<string>();
            foreach (TouchPinConfiguration pin in PinsConfigurations)
            {
                if (pin.State == SensorState.Sense)
                    methods.Add(string.Format("{0}({1}, {2})", ResourcesManager.ReadStringResource("TOUCH_FUNC"), pin.PinNumber, "PRESSED"));
                else
                    methods.Add(string.Format("{0}({1}, {2})", ResourcesManager.ReadStringResource("TOUCH_FUNC"), pin.PinNumber, "RELEASED"));
            }
            return methods.ToArray();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("{0}Touch : ",(Label == null ? "" : Label+" : ")));
            foreach (TouchPinConfiguration pinConfig in PinsConfigurations)
            {
                if (pinConfig.Used)
                {
                    // Writes Pressed or Released in mixed case, unlike the capitals in the code,
                    // e.g. [IN0]=[Pressed],.
                    sb.Append(string.Format("[IN{0}]=[{1}],", pinConfig.PinNumber, (pinConfig.State== SensorState.Sense? "Pressed":"Released")));
                }
            }
            // Drops the comma after the last used pin.
            sb.Remove(sb.Length - 1, 1);
            sb.Append("{");
            return sb.ToString();
        }

        public override Task Clone()
        {
            Touch c = new Touch();
            c.BackgroundColor = this.BackgroundColor;
            // Children and Label are not copied, so the clone starts with empty children.
            c.PinsConfigurations = this.PinsConfigurations.Clone();
            c.CombinationOperator = this.CombinationOperator;
            return c;
        }
    }
}
