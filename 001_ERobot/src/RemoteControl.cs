using System;
using System.Text;
namespace E_Robot
{
    /// <summary>
    /// Remote control step: an if over the pressed keys, holding sub-steps like a sensor step.
    /// </summary>
    [Serializable]
    public class RemoteControl : CompositeTask
    {
        public RemoteControl()
        {
            SubTasks = new TaskCollection();
            SubTasks.Parent = this;
        }

        public RemoteControlKey Keys { get; set; }

        /// <summary>
        /// The keys go to the call as their C names joined by '|', for example
        /// "REMOTE(UP_KEY|LEFT_KEY)==TRUE".
        /// </summary>
        public override string GetCode()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("\r\nif({0}({1})==TRUE)\r\n{{", ResourcesManager.ReadStringResource("REMOTE_FUNC"), Keys.ToString().Replace(", ", "|")));
            sb.Append(string.Format("{0}", (Label == null ? "" : "\r\n" + Label + ":")));
            foreach (Task t in SubTasks)
            {
                sb.Append(t.GetCode().Replace("\r\n", "\r\n\t"));
            }
            sb.Append("\r\n}");
            return sb.ToString();
        }

        public override string ToString()
        {
            return string.Format("{0}Remote Control : [{1}]{{", (Label == null ? "" : Label + " : "), Keys);
        }

        /// <summary>
        /// Like the sensor steps, the copy has no label and no sub-steps.
        /// </summary>
        public override Task Clone()
        {
            RemoteControl c = new RemoteControl();
            c.BackgroundColor = this.BackgroundColor;
            c.Keys = this.Keys;
            return c;
        }
    }
}
