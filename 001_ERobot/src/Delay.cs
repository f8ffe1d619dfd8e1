using System;
using System.Text;
namespace E_Robot
{
    /// <summary>
    /// Wait step for the Interval time span.
    /// </summary>
    [Serializable]
    public class Delay : SimpleTask
    {
        public Delay()
        {
        }
        public TimeSpan Interval { get; set; }
        /// <summary>
        /// gets the c code translation.
        /// </summary>
        public override string GetCode()
        {
            // Passes the time as components, for example 90.5 s becomes (0,1,30,500). Whole days
            // count as hours, so 25 h is emitted as 25 h.
            StringBuilder sb = new StringBuilder();
            sb.Append("\r\n"+ResourcesManager.ReadStringResource("DELAY_FUNC")+"(");
            sb.Append((int)Interval.TotalHours);
            sb.Append(",");
            sb.Append(Interval.Minutes);
            sb.Append(",");
            sb.Append(Interval.Seconds);
            sb.Append(",");
            sb.Append(Interval.Milliseconds);
            sb.Append(");");
            return sb.ToString();
        }
        public override string ToString()
        {
            // Shows the total time, so 90.5 s appears as "90.5 sec".
            return string.Format("Delay:[{0} sec]", Interval.TotalSeconds);
        }

        public override Task Clone()
        {
                Delay d = new Delay();
                d.BackgroundColor = this.BackgroundColor;
                d.Interval = this.Interval;
                return d;
        }
    }
}
