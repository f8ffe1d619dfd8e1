using System;
using System.Drawing;

namespace E_Robot
{
    /// <summary>
    /// A program step: it turns itself into C code, shows a display line and copies itself.
    /// </summary>
    [Serializable]
    public abstract class Task : ICodable
    {
        protected CompositeTask parent;

        public Color BackgroundColor { get; set; }
        /// <summary>
        /// Null means no label; a sensor step writes "Label:" at the start of its block.
        /// </summary>
        public string Label { get; set; }
        /// <summary>
        /// The text after "#define " that the whole program needs for this step, or null.
        /// </summary>
        public string RequiredHashDefinition { get; protected set; }

        public virtual CompositeTask Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public abstract string GetCode();
        public abstract Task Clone();
    }

    [Serializable]
    public abstract class SimpleTask : Task
    {
    }

    /// <summary>
    /// A step holding sub-steps; their insertions and deletions are reported to the root.
    /// </summary>
    [Serializable]
    public abstract class CompositeTask : Task
    {
        public TaskCollection SubTasks { get; protected set; }

        /// <summary>
        /// The program's root step; a step that is not in a program has none and this throws.
        /// </summary>
        public virtual MainTask Root
        {
            get { return parent.Root; }
        }

        public override CompositeTask Parent
        {
            get { return parent; }
            set
            {
                if (parent != null)
                {
                    SubTasks.TaskInserted -= new Action<InsertTaskEventArgs>(parent.Root.TaskAdded);
                    SubTasks.TaskDeleted -= new Action<DeleteTaskEventArgs>(parent.Root.TaskDeleted);
                }
                parent = value;
                SubTasks.TaskInserted += new Action<InsertTaskEventArgs>(parent.Root.TaskAdded);
                SubTasks.TaskDeleted += new Action<DeleteTaskEventArgs>(parent.Root.TaskDeleted);
            }
        }
    }

    /// <summary>
    /// A sensor step: an if over its pins joined by CombinationOperator, holding sub-steps.
    /// </summary>
    [Serializable]
    public abstract class PinCompositeTask : CompositeTask, IPinDevice
    {
        public abstract PinConfigurationCollection<PinConfiguration> PinsConfigurations { get; protected set; }

        public LogicalOperator CombinationOperator { get; set; }

        /// <summary>
        /// The board library calls that the condition makes, one per pin.
        /// </summary>
        public virtual string[] GetMethodHeaders()
        {
            return new string[0];
        }
    }
}
