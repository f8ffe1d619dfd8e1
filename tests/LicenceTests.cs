/*
 * Runs frm_passwordCheck against the LocalMachine registry key Software\MRT, which is cleared
 * before and after each test. WriteTrial records an install that is on trial, with an installation
 * day some days back and a counter. The tests read back what the dialog wrote and whether it is
 * visible. A visible dialog is hidden rather than closed.
 */
using System;
using System.Windows.Forms;
using E_ROBOT;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The licence dialog's own code against Mono's registry. No test closes a dialog of an
    /// unregistered install, which would end the process.
    /// </summary>
    public class LicenceTests : IDisposable
    {
        public LicenceTests()
        {
            Registry.LocalMachine.DeleteSubKeyTree("Software\\MRT", false);
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree("Software\\MRT", false);
        }

        /// <summary>
        /// Values are read back as strings, so booleans compare as True or False.
        /// </summary>
        static string Value(string name)
        {
            return Registry.LocalMachine.OpenSubKey("Software\\MRT").GetValue(name).ToString();
        }

        static void WriteTrial(int daysAgo, int counter)
        {
            DateTime day = DateTime.Now.AddDays(-daysAgo);
            RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\MRT");
            key.SetValue("expired", false);
            key.SetValue("PasswordIsOk", false);
            // The day is stored as year-month-day-hour-minute with no zero padding. This is the
            // same form the first-run test expects the dialog to write.
            key.SetValue("installationDay", day.Year + "-" + day.Month + "-" + day.Day + "-" + day.Hour + "-" + day.Minute);
            key.SetValue("isTrial", true);
            key.SetValue("counter", counter.ToString());
        }

        [Fact]
        public void FirstRunWritesItsKeysAndAWrongPasswordIsRefused()
        {
            DateTime now = DateTime.Now;
            frm_passwordCheck check = UI.Show(new frm_passwordCheck());
            Assert.Equal("False", Value("expired"));
            Assert.Equal("False", Value("PasswordIsOk"));
            Assert.Equal("False", Value("isTrial"));
            Assert.Equal("0", Value("counter"));
            // Only the date part is checked, since the hour and minute may have moved on by the
            // time the dialog writes.
            Assert.StartsWith(now.Year + "-" + now.Month + "-" + now.Day + "-", Value("installationDay"));
            Assert.True(check.Visible);

            TextBox password = UI.Get<TextBox>(check, "txtBx_password");
            password.Text = "not a password";
            UI.Click(check, "btn_ok");
            Assert.Equal("The Password is wrong", password.Text);
            Assert.Equal("False", Value("PasswordIsOk"));
            Assert.True(check.Visible);
            check.Hide();
        }

        [Fact]
        public void TrialDaysAreCountedDownUntilTheTrialExpires()
        {
            WriteTrial(3, 2);
            frm_passwordCheck trial = UI.Show(new frm_passwordCheck());
            // Three days into the trial with a counter of 2, the label shows 12 days left, the
            // counter rises to 3 and the dialog stays hidden.
            Assert.Equal("12", UI.Get<Label>(trial, "lbl_numOfDays").Text);
            Assert.Equal("3", Value("counter"));
            Assert.False(trial.Visible);

            WriteTrial(20, 15);
            // Twenty days back is past the trial: expired becomes True, zero days are shown and
            // the dialog is visible.
            frm_passwordCheck expired = UI.Show(new frm_passwordCheck());
            Assert.Equal("True", Value("expired"));
            Assert.Equal("0", UI.Get<Label>(expired, "lbl_numOfDays").Text);
            Assert.True(expired.Visible);
            expired.Hide();
        }
    }
}
