/*
 * Models a Cds sensor step that emits a C if statement. The condition calls the function named by
 * the CDS_FUNC resource once for each used pin, and the chosen operator joins those calls. The
 * braces hold the code of every child task, indented by one tab. Setting Parent moves the child
 * collection's insert and delete events to the new parent's root. GetMethodHeaders lists one
 * signature per pin, ToString gives a one-line summary, and Clone copies the settings but not the
 * children.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
namespace E_Robot
{
    [Serializable]
    public class Cds : PinCompositeTask
    {
        public Cds()
        {
            // The constructor only creates empty child and pin collections; the root event
            // handlers are wired later, when Parent is first set.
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
        /// PinsConfigurations holds base PinConfiguration entries, but GetCode, GetMethodHeaders
        /// and ToString cast each entry to CdsPinConfiguration in their foreach, where an entry of
        /// another type throws InvalidCastException.
        /// </summary>
        public void AddPinConfig(CdsPinConfiguration pinConfig)
        {
            PinsConfigurations.AddPin(pinConfig);
        }

        public override PinConfigurationCollection<PinConfiguration> PinsConfigurations
        { get; protected set; }
        /// <summary>
        /// The condition lists every used pin, joined by the chosen operator; unknown
        /// operators become "&amp;&amp;".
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
            foreach (CdsPinConfiguration pinConfig in PinsConfigurations)
            {
                if (!pinConfig.Used)
                    continue;
                // Sense pins pass the fixed arguments 950 and LIGHT, other states pass 0 and DARK;
                // for example, pin 3 in Sense with AND_AND writes F(3,950,LIGHT)==TRUE&&, where F
                // is the CDS_FUNC resource text.
                if (pinConfig.State == SensorState.Sense)
                    sb.Append(string.Format("{0}({1},{2},{3})==TRUE{4}", ResourcesManager.ReadStringResource("CDS_FUNC"), pinConfig.PinNumber, 950, "LIGHT", logicalOperator));
                else
                    sb.Append(string.Format("{0}({1},{2},{3})==TRUE{4}", ResourcesManager.ReadStringResource("CDS_FUNC"), pinConfig.PinNumber, 0, "DARK", logicalOperator));
                     
            }
            // Strips the operator left after the last used pin, so F(3,950,LIGHT)==TRUE&& ends as
            // F(3,950,LIGHT)==TRUE; this relies on at least one used pin having written an
            // operator.
            sb.Remove(sb.Length - logicalOperator.Length, logicalOperator.Length);
            sb.Append(")\r\n{");
            // The label, if any, is written as a C label just inside the brace, where a Goto
            // step's "goto Label;" can jump to it.
            sb.Append(string.Format("{0}", (Label == null ? "" : "\r\n" + Label + ":")));
            foreach (Task t in SubTasks)
            {
                // Each line break in a child's code becomes a break plus a tab, so nested code
                // gains one more tab per level of nesting.
                sb.Append(t.GetCode().Replace("\r\n", "\r\n\t"));
            }
            sb.Append("\r\n}");
            return sb.ToString();
        }

        /// <summary>
        /// Gives one signature per pin, used or not, with the same arguments as GetCode but without
        /// ==TRUE or an operator.
        /// </summary>
        public override string[] GetMethodHeaders()
        {
            List<string> methods = new List<string>();
            foreach (CdsPinConfiguration pin in PinsConfigurations)
            {
                if (pin.State == SensorState.Sense)
                    methods.Add(string.Format("{0}({1},{2},{3})", ResourcesManager.ReadStringResource("CDS_FUNC"), pin.PinNumber, 950, "LIGHT"));
                else
                    methods.Add(string.Format("{0}({1},{2},{3})", ResourcesManager.ReadStringResource("CDS_FUNC"), pin.PinNumber, 0, "DARK"));
            }
            return methods.ToArray();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("{0}Cds : ", (Label == null ? "" : Label+" : ")));
            foreach (CdsPinConfiguration pinConfig in PinsConfigurations)
            {
                if (pinConfig.Used)
                {
                    sb.Append(string.Format("[IN{0}]=[{1}],", pinConfig.PinNumber, (pinConfig.State== SensorState.Sense? "LIGHT":"DARK")));
                }
            }
            // Drops the comma after the last listed pin; for example, a step labelled L1 with pin
            // 2 in Sense reads "L1 : Cds : [IN2]=[LIGHT]{".
            sb.Remove(sb.Length - 1, 1);
            sb.Append("{");
            return sb.ToString();
        }

        public override Task Clone()
        {
            Cds c = new Cds();
            c.BackgroundColor = this.BackgroundColor;
            c.CombinationOperator = this.CombinationOperator;
            // Children and Label are not copied, so the clone starts with the empty child
            // collection from its constructor.
            c.PinsConfigurations = this.PinsConfigurations.Clone();
            return c;
        }
    }
}
