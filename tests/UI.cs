using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Finds and works the controls of forms shown under Xvfb.
    /// </summary>
    static class UI
    {
        public static T Get<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true)[0];
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Click(Control owner, string name)
        {
            Get<Button>(owner, name).PerformClick();
        }

        /// <summary>
        /// Once a visible form that fits opens, act runs on it from inside the modal loop that shows it.
        /// Forms already open, left by earlier tests, are passed over.
        /// </summary>
        public static void WhenOpen(Func<Form, bool> fits, Action<Form> act)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && fits(f) && !before.Contains(f))
                    {
                        timer.Stop();
                        act(f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void WhenOpen<T>(Action<T> act) where T : Form
        {
            WhenOpen(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Types the path into the next file dialog and presses its Save or Open button.
        /// </summary>
        public static void AcceptFileDialog(string path)
        {
            // Mono's file dialog opens on the desktop folder when it has no last folder of its own,
            // and refuses every name while that folder is missing, as it is on a fresh machine.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            WhenOpen(f => f.GetType().Name == "DialogForm", f =>
            {
                foreach (Control c in f.Controls)
                    if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                        c.Text = path;
                foreach (Control c in f.Controls)
                    if (c is Button && (c.Text == "Save" || c.Text == "Open"))
                        ((Button)c).PerformClick();
            });
        }

        /// <summary>
        /// Presses OK on the next colour dialog, which keeps the colour it was opened with.
        /// </summary>
        public static void AcceptColorDialog()
        {
            WhenOpen(f => f.GetType().Name == "DialogForm", f =>
            {
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text == "OK")
                        ((Button)c).PerformClick();
            });
        }
    }
}
