/*
 * Emits a C if statement for this IR step. The condition calls the IR_FUNC resource function for
 * each used pin with SENSE or NONE arguments, and the chosen operator joins the calls. The body is
 * the children's code, indented one tab. Setting Parent moves the children's insert and delete
 * events to the new parent's root. GetMethodHeaders lists one signature per pin, ToString
 * summarises the used pins, and Clone copies the settings but not the children.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
namespace E_Robot
{
    [Serializable]
    public class IR : PinCompositeTask
    {
        public IR()
        {
            // Only empty collections are created here; the root event handlers are wired when
            // Parent is first set.
            SubTasks = new TaskCollection();
            SubTasks.Parent = this;
            PinsConfigurations = new PinConfigurationCollection<PinConfiguration>();
        }
        /// <summary>
        /// add a pin configuration to this task
        /// </summary>
        public void AddPinConfig(IRPinConfiguration pinConfig)
        {
            // GetCode, GetMethodHeaders and ToString cast every entry to IRPinConfiguration in
            // their foreach, so an entry of another type throws InvalidCastException there.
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
            // Only the pins marked Used are tested, as ToString lists them.
            foreach (IRPinConfiguration pinConfig in PinsConfigurations)
            {
                if (!pinConfig.Used)
                    continue;
                // Sense pins pass the fixed arguments 950 and SENSE, others pass 0 and NONE; for
                // example, pin 1 in Sense with OR writes F(1,950,SENSE)==TRUE|, where F is the
                // IR_FUNC text.
                if (pinConfig.State == SensorState.Sense)
                    sb.Append(string.Format("{0}({1},{2},{3})==TRUE{4}", ResourcesManager.ReadStringResource("IR_FUNC"), pinConfig.PinNumber,950,"SENSE", logicalOperator));
                else
                    sb.Append(string.Format("{0}({1},{2},{3})==TRUE{4}", ResourcesManager.ReadStringResource("IR_FUNC"), pinConfig.PinNumber, 0, "NONE", logicalOperator));
                    
            }
            // Strips the operator after the last used pin, turning F(1,950,SENSE)==TRUE| into
            // F(1,950,SENSE)==TRUE; this relies on at least one used pin.
            sb.Remove(sb.Length - logicalOperator.Length, logicalOperator.Length);
            sb.Append(")\r\n{");
            // The label, if any, becomes a C label just inside the brace, where a goto can jump.
            sb.Append(string.Format("{0}",(Label == null ? "" :"\r\n"+Label+":")));
            foreach (Task t in SubTasks)
            {
                // Each child line break gains a tab, so nested code is indented one more level per
                // depth.
                sb.Append(t.GetCode().Replace("\r\n", "\r\n\t"));
            }
            sb.Append("\r\n}");
            return sb.ToString();
        }

        public override CompositeTask Parent
        {
            get
            {
                return parent;
            }
            set
            {
                // The handlers on the old parent's root are removed before the new root's are
                // added, so no root receives each event twice or keeps a moved step. Both branches
                // dereference parent.Root, so a null value throws.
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
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("{0}IR : ", (Label == null ? "" : Label+" : ")));
            foreach (IRPinConfiguration pinConfig in PinsConfigurations)
            {
                if (pinConfig.Used)
                {
                    // Both branches write the state name in capitals, e.g. [IN1]=[SENSE], for a
                    // pin in Sense.
                    if (pinConfig.State == SensorState.Sense)
                        sb.Append(string.Format("[IN{0}]=[{1}],", pinConfig.PinNumber, pinConfig.State.ToString().ToUpper()));
                    else
                        sb.Append(string.Format("[IN{0}]=[{1}],", pinConfig.PinNumber, pinConfig.State.ToString().ToUpper()));
                }
            }
            // Drops the comma after the last used pin before "{" is appended.
            sb.Remove(sb.Length - 1, 1);
            sb.Append("{");
            return sb.ToString();
        }

        public override Task Clone()
        {
            IR c = new IR();
            c.BackgroundColor = this.BackgroundColor;
            // Children and Label are not copied, so the clone starts with empty children.
            c.PinsConfigurations = this.PinsConfigurations.Clone();
            c.CombinationOperator = this.CombinationOperator;
            return c;
        }

        /// <summary>
        /// Gives one signature per pin, used or not, with the same arguments as GetCode.
        /// </summary>
        public override string[] GetMethodHeaders()
        {
            List<string> methods = new List<string>();
            foreach (IRPinConfiguration pin in PinsConfigurations)
            {
                if (pin.State == SensorState.Sense)
                    methods.Add(string.Format("{0}({1},{2},{3})", ResourcesManager.ReadStringResource("IR_FUNC"), pin.PinNumber, 950, "SENSE"));
                else
                    methods.Add(string.Format("{0}({1},{2},{3})", ResourcesManager.ReadStringResource("IR_FUNC"), pin.PinNumber, 0, "NONE"));
            }
            return methods.ToArray();
        }
    }
}
