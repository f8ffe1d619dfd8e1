using System;
using System.Windows.Forms;

namespace E_ROBOT
{
    static class Program
    {
        /// <summary>
        /// The licence check comes first: it hides itself for a registered install or a valid
        /// trial, and ends the program otherwise. Then the main window runs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new frm_passwordCheck().ShowDialog();
            Application.Run(new frm_main());
        }
    }
}
