/*
 * A simple step that emits a C goto to GotoLabel, matching the label a composite step writes
 * inside its braces; GetCode does not use GotoLineNumber.
 */
using System;
namespace E_Robot
{
    [Serializable]
    public class Goto : SimpleTask
    {
        public Goto()
        {
        }
        public string GotoLabel { get; set; }
        public int GotoLineNumber { get; set; }

        public override string ToString()
        {
            return "GOTO : " + GotoLabel;
        }

        public override string GetCode()
        {
            return "\r\ngoto " + GotoLabel + ";";
        }

        public override Task Clone()
        {
            Goto g = new Goto();
            g.BackgroundColor = this.BackgroundColor;
            g.GotoLabel = this.GotoLabel;
            g.GotoLineNumber = this.GotoLineNumber;
            return g;
        }

    }
}
