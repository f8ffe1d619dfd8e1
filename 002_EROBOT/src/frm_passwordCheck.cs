/*
 * Gates the program behind a password dialog whose state lives in string values under the
 * LocalMachine key Software\MRT. Load creates those values on first run; otherwise it counts whole
 * days since the stored installation time, keeps a day counter and marks the install expired after
 * 15 days. The Ok button compares the uppercased input with one trial password and a list of full
 * passwords, then writes the result back to the registry. Cancel and closing the window share one
 * check that ends the process when no password has been accepted or the install is expired. Shown
 * hides the dialog when Load decided it is not needed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace E_ROBOT
{
    public partial class frm_passwordCheck : Form
    {
        /// <summary>
        /// Compared with the uppercased input, so only an upper-case entry here can match.
        /// </summary>
        private static string trial_ver_passwords = "TRIAL_PASSWORD_PLACEHOLDER";
        private static string[] full_ver_passwords = {"FULL_PASSWORD_1_PLACEHOLDER", "FULL_PASSWORD_2_PLACEHOLDER", "FULL_PASSWORD_3_PLACEHOLDER"};
        /// <summary>
        /// Set by Load, cleared by a full password, and read by closing() to decide whether to
        /// terminate.
        /// </summary>
        private bool expired;
        /// <summary>
        /// Keeps 15 whenever Load does not count days, such as on first run.
        /// </summary>
        int NumOfday=15;
        /// <summary>
        /// Set in Load and acted on in Shown, because Load runs before the form becomes visible.
        /// </summary>
        bool hideAfterLoad;
        public frm_passwordCheck()
        {
            InitializeComponent();
        }

        private void frm_passwordCheck_Load(object sender, EventArgs e) {
           
            //Check Registry file
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software", true);
            // A missing subkey means first run: defaults are written and the dialog stays visible
            // with the label's designer text.
            Microsoft.Win32.RegistryKey reg = regKey.OpenSubKey("MRT");
            //if regestery not found it will create it
            if (reg == null) {
                Microsoft.Win32.RegistryKey reg1 = regKey.CreateSubKey("MRT");
                //all keys will be created the first time the program is run 
                reg1.SetValue("expired", false);
                // SetValue stores a bool as its string form, which is why every read compares
                // ToString() with "False" or "True".
                reg1.SetValue("PasswordIsOk", false);
                //create key and add default values
                reg1.SetValue("installationDay", DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "-" + DateTime.Now.Hour + "-" + DateTime.Now.Minute);
                reg1.SetValue("isTrial", false);
                reg1.SetValue("counter", "0");
            } else {
                object objIsExpired = reg.GetValue("expired");
                //if not expired= false
                if (objIsExpired.ToString().Equals("False"))
                {
                    // read the 4 values
                    object objPasswordResault = reg.GetValue("PasswordIsOk");
                    object objIntallationDay = reg.GetValue("installationDay");
                    object objIsTrial = reg.GetValue("isTrial");
                    object objCounter = reg.GetValue("counter");

                    //if password is not true expire the demo version
                    if (objPasswordResault.ToString().Equals("False"))
                    {
                        // Whole days since installation, truncated, so a clock set earlier than
                        // install time can give a negative count.
                        NumOfday=calcDays(objIntallationDay);
                        // A day count below the stored counter means the clock reads earlier than
                        // an earlier run did, so the program exits.
                        if (NumOfday < int.Parse(objCounter.ToString()))
                        {
                            MessageBox.Show("The program cannot run\n" +
                                            "Please reset the date of your PC\n" +
                                            "+You consumed the product for " + objCounter + " days from 15 days you have\n" +
                                            "the first date you runned the program was in " + objIntallationDay +
                                            "\nThe program will terminate", "MRT", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            Environment.Exit(0);
                        }else if(NumOfday > int.Parse(objCounter.ToString()) && NumOfday <= 15){
                            // The counter grows by one per load, not to NumOfday, and equal counts
                            // change nothing. Example: counter "3" and 7 days give counter "4" and
                            // label "8".
                            int newCounter = int.Parse(objCounter.ToString()) + 1;
                            Microsoft.Win32.RegistryKey regCounter = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\MRT", true);
                            regCounter.SetValue("counter", "" + newCounter);
                            lbl_numOfDays.Text = "" + (15 - NumOfday);
                        }

                        //if the program exceeded the Days, expire it
                        if (NumOfday > 15 || NumOfday < 0)
                        {
                            // The expired flag is persisted, so later loads take the expired
                            // branch without recounting. Otherwise an install already marked
                            // isTrial skips the dialog.
                            Microsoft.Win32.RegistryKey regExpired = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\MRT", true);
                            regExpired.SetValue("expired", true);
                            expired = true;
                            lbl_numOfDays.Text = "0";
                        }else if(objIsTrial.ToString().Equals("True")){ hideAfterLoad=true; }
                    }else{ hideAfterLoad = true; }
                }else{
                    // A persisted expiry keeps the dialog visible so that a full password can
                    // still be entered.
                    expired = true;
                    NumOfday = 0;
                    hideAfterLoad = false;
                }
            }
        }

        /// <summary>
        /// Parses the year-month-day-hour-minute text written at first run and returns elapsed
        /// whole days.
        /// </summary>
        private int calcDays(object ob)
        {
            string s = ob.ToString();
            int year = int.Parse(s.Substring(0 ,s.IndexOf('-')));
            s=s.Substring(s.IndexOf('-')+1);
            int month = int.Parse(s.Substring(0 ,s.IndexOf('-')));
            s=s.Substring(s.IndexOf('-') +1);
            int day = int.Parse(s.Substring(0, s.IndexOf('-')));
            s = s.Substring(s.IndexOf('-')+1);
            int hour = int.Parse(s.Substring(0, s.IndexOf('-')));
            s = s.Substring(s.IndexOf('-') + 1);
            // The last field has no trailing '-', so it is parsed from the rest of the string.
            int minute = int.Parse(s);
            DateTime time = new DateTime(year, month, day, hour, minute, 0);
            int diff;
            TimeSpan ds1 = System.DateTime.Now.Subtract(time);
            diff = (int)ds1.TotalHours;
            // Integer division truncates toward zero: 100 hours give 4 days, and -30 hours give
            // -1.
            diff = diff / 24;
            return diff;
        }

        /// <summary>
        /// Empty input does nothing. The trial password is checked first, then each full password
        /// in order.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            bool flagIsFound = false;
            string s = txtBx_password.Text.ToUpper();
            if (s.Length > 0)
            {
                if (s != trial_ver_passwords)
                {
                    for (int i = 0; i < full_ver_passwords.Length; i++)
                    {
                        if (full_ver_passwords[i] == s)
                        {
                            // A full password also sets isTrial, so closing() stops treating the
                            // program as unregistered, and it clears any earlier expiry.
                            Microsoft.Win32.RegistryKey regPasswordOK = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\MRT", true);
                            regPasswordOK.SetValue("PasswordIsOk", true);
                            regPasswordOK.SetValue("isTrial", true);
                            regPasswordOK.SetValue("expired", false);
                            expired = false;
                            regPasswordOK.Close();
                            MessageBox.Show("The Program is registered succesfully", "MRT", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            flagIsFound = true;
                            break;
                        }
                    }
                    if (!flagIsFound)
                    {
                        // The message replaces the input, and clicking the box clears it again
                        // through txtBx_password_Click.
                        txtBx_password.Text = "The Password is wrong";
                    }
                    else
                    {
                        this.Hide();
                    }
                }
                else if (s == trial_ver_passwords)
                {
                    Microsoft.Win32.RegistryKey regKye = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\MRT", true);
                    object objIsTrial = regKye.GetValue("isTrial");
                    // The trial password is accepted only while isTrial is still "False", so it
                    // works once per install.
                    if (objIsTrial.ToString().Equals("False"))
                    {
                        regKye.SetValue("isTrial", true);
                        MessageBox.Show("you entered a Trial password....\n" +
                                        "The Program is going to expired after 15 days", "MRT", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.Hide();
                    }
                    else
                    {
                        MessageBox.Show("This password is used before as trial version....\n" +
                                        "The program will terminate", "MRT", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // A repeated trial password ends the process.
                        Environment.Exit(0);
                   }
                }
            }
            // Set only by a full password match, which has already hidden the form above.
            if (flagIsFound)
            {
                this.Hide();
            }
        }


        /// <summary>
        /// Cancel does not close the form; it only ends the process in the two cases closing()
        /// checks.
        /// </summary>
        private void btn_CancelClose_Click(object sender, EventArgs e)
        {
            closing();
        }

        /// <summary>
        /// Runs on every close request, so closing the window cannot bypass the registration check.
        /// </summary>
        private void frm_passwordCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
          closing();
        }

        /// <summary>
        /// The unregistered case is tested first. An accepted trial that is expired also exits,
        /// while a trial still within its days returns normally.
        /// </summary>
        private void closing() {
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\MRT", true);
            object objIsTrial = regKey.GetValue("isTrial");
            if (objIsTrial.ToString().Equals("False"))
            {
                MessageBox.Show("The Program is not registered, and will terminate", "MRT", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(0);
            }
            else if (expired) {
                MessageBox.Show("The Program is expired, you should have a correct password", "MRT", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Clears the text, including the wrong-password message written by btn_ok_Click.
        /// </summary>
        private void txtBx_password_Click(object sender, EventArgs e)
        {
            txtBx_password.Clear();
        }

        /// <summary>
        /// Hiding here rather than in Load keeps the form hidden after it first becomes visible.
        /// </summary>
        private void frm_passwordCheck_Shown(object sender, EventArgs e)
        {
            if (hideAfterLoad)
                this.Hide();
        }
    }
}
