/*
 * Holds per-pin settings and children like the other sensor steps, and Parent moves the children's
 * insert and delete events to the new parent's root. GetCode, however, writes a plain list of pin
 * numbers and states, with no if statement, operator or child code. No GetMethodHeaders override
 * appears here, and Clone copies neither CombinationOperator nor the children.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
namespace E_Robot
{
    [Serializable]
    public class UltraSound : PinCompositeTask
    {
        public UltraSound()
        {
            // Only empty collections are created here; the root event handlers are wired when
            // Parent is first set.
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
        /// GetCode and ToString cast every entry to UltraSoundPinConfiguration, so an entry of
        /// another type throws InvalidCastException there.
        /// </summary>
        public void AddPinConfig(UltraSoundPinConfiguration pinConfig)
        {
            PinsConfigurations.AddPin(pinConfig);
        }

        public override PinConfigurationCollection<PinConfiguration> PinsConfigurations
        { get; protected set; }

        public override string GetCode()
        {
            StringBuilder sb = new StringBuilder();            
            // Every pin is listed, used or not, with no separator or line break, so two pins give
            // Pin#0:StatePin#1:State, each State being the enum name.
            foreach (UltraSoundPinConfiguration pin in PinsConfigurations)            
                    sb.Append(string.Format("Pin#{0}:{1}", pin.PinNumber, pin.State));                
            return sb.ToString();
        }

        

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("UltraSound : ");
            foreach (UltraSoundPinConfiguration pinConfig in PinsConfigurations)
            {
                if (pinConfig.Used)
                {
                    sb.Append(string.Format("[IN{0}]=[{1}],", pinConfig.PinNumber, pinConfig.State));
                }
            }
            // Drops the comma after the last used pin before "{" is appended.
            sb.Remove(sb.Length - 1, 1);
            sb.Append("{");
            return sb.ToString();
        }

        public override Task Clone()
        {
            UltraSound c = new UltraSound();
            c.BackgroundColor = this.BackgroundColor;
            // CombinationOperator and children are not copied.
            c.PinsConfigurations = this.PinsConfigurations.Clone();
            return c;
        }
    }
}
