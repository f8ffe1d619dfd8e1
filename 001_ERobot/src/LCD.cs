/*
 * A simple step that emits one C call passing either a fixed message of at most 32 characters or
 * an input number, with the function name read from the LCD_FUNC or LCD_INPUT_FUNC resource.
 */
using System;
namespace E_Robot
{
    [Serializable]
    public class LCD : SimpleTask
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
                // Longer text is cut to its first 32 characters; a null value throws on Length.
                if (value.Length <= 32)
                    message = value;
                else
                    message = value.Substring(0, 32);
            }
        }
        public LCD()
        {
            message = string.Empty;
            // New steps start in the message form.
            DataSource = InputData.Message;
        }
        /// <summary>
        /// gets the c code translation.
        /// </summary>
        public override string GetCode()
        {
            // A backslash or quote in the message is escaped, so the C string holds the same text.
            if (DataSource == InputData.Message)
                return "\r\n" + ResourcesManager.ReadStringResource("LCD_FUNC") + "(\"" + Message.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\");";
            // Any other DataSource writes the Input number, e.g. Input 3 gives F(3); with F the
            // LCD_INPUT_FUNC text.
            return "\r\n" + ResourcesManager.ReadStringResource("LCD_INPUT_FUNC") + "(" + Input + ");";
        }
        public override string ToString()
        {
            if (DataSource == InputData.Message)
                return string.Format("LCD[{0}]", message);
            return string.Format("LCD[INPUT{0}]", Input);

        }

        public override Task Clone()
        {
            LCD c = new LCD();
            c.DataSource = this.DataSource;
            c.Input = this.Input;
            c.BackgroundColor = this.BackgroundColor;
            // Copies the field directly, bypassing the setter's truncation.
            c.message = this.message;
            return c;
        }
    }
}
