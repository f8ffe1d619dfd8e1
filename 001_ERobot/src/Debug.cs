/*
 * A simple step that emits one C call passing either a fixed message of at most 32 characters or
 * an input number, with the function name read from the DEBUG_FUNC or DEBUG_INPUT_FUNC resource.
 */
using System;
namespace E_Robot
{
    [Serializable]
    public class Debug : SimpleTask
    {
        string message;
        public byte Input { get; set; }
        public InputData DataSource { get; set; }
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                // Longer text is cut to its first 32 characters, so a 40-character value keeps
                // characters 0 to 31; a null value throws on Length.
                if (value.Length <= 32)
                    message = value;
                else
                    message = value.Substring(0, 32);
            }
        }
        /// <summary>
        /// DataSource keeps its enum default here, whereas LCD sets Message explicitly.
        /// </summary>
        public Debug()
        {
            message = string.Empty;
        }
        /// <summary>
        /// gets the c code translation.
        /// </summary>
        public override string GetCode()
        {
            // The message is placed inside quotes with its backslashes and quotes escaped.
            if (DataSource == InputData.Message)
                return "\r\n" + ResourcesManager.ReadStringResource("DEBUG_FUNC") + "(\"" + Message.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\");";
            // Any DataSource other than Message writes the Input number, e.g. Input 3 gives F(3);
            // with F the DEBUG_INPUT_FUNC text.
            return "\r\n" + ResourcesManager.ReadStringResource("DEBUG_INPUT_FUNC") + "(" + Input + ");";            
        }
        public override string ToString()
        {
            if (DataSource == InputData.Message)
                return string.Format("Debug[{0}]", message);
            return string.Format("Debug[INPUT{0}]", Input);
        }

        public override Task Clone()
        {
            Debug c = new Debug();
            c.DataSource = this.DataSource;
            c.Input = this.Input;
            c.BackgroundColor = this.BackgroundColor;
            // Copies the field directly, bypassing the setter's truncation.
            c.message = this.message;
            return c;
        }
    }
}
