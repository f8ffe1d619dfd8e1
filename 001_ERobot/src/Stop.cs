/*
 * A simple step with no settings that emits a call, with no arguments, to the function named by
 * the STOP_FUNC resource; Clone copies only the background colour.
 */
using System;
namespace E_Robot
{
    [Serializable]
    public class Stop : SimpleTask
    {
        public override string GetCode()
        {
            return "\r\n" + ResourcesManager.ReadStringResource("STOP_FUNC") + "();";
        }
        public override string ToString()
        {
            return string.Format("Strop : .");
        }

        public override Task Clone()
        {
            Stop s = new Stop();
            s.BackgroundColor = this.BackgroundColor;
            return s;
        }
    }
}
