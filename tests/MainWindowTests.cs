/*
 * Drives the main editor form through its buttons and dialogs, then checks the displayed program
 * lines and the pin usage held in the form's private MainTask. BuildProgram is the shared starting
 * point. Each dialog handler is registered with UI.WhenOpen before the button click that opens it,
 * so the callback fills in and confirms the dialog. The first test edits the first step by
 * double-clicking it and then deletes it. The second test saves both C code and a program file,
 * then reopens the program file in a fresh form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using E_Robot;
using E_ROBOT;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Reads the form's non-public program field by reflection, so the tests can check pin
        /// usage on the model behind the list box.
        /// </summary>
        static MainTask ProgramOf(frm_main main)
        {
            return (MainTask)typeof(frm_main).GetField("program", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// Returns the list box items as strings in display order, so a whole listing can be
        /// compared with one Assert.Equal.
        /// </summary>
        static string[] Lines(frm_main main)
        {
            return UI.Get<ListBox>(main, "lst_program").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static void Select(frm_main main, int line)
        {
            UI.Get<ListBox>(main, "lst_program").SelectedIndex = line;
        }

        /// <summary>
        /// Opens a dialog with the button and chooses in it before pressing its OK button.
        /// </summary>
        static void AddWithDialog<T>(frm_main main, string button, Action<T> choose) where T : Form
        {
            // The handler is registered before the click because the click is what opens the
            // dialog.
            UI.WhenOpen<T>(dlg =>
            {
                choose(dlg);
                UI.Click(dlg, "btn_ok");
            });
            UI.Click(main, button);
        }

        /// <summary>
        /// An IR step (IN1) holding a LED step (OUT1), then a Touch step (IN2), built with the buttons.
        /// </summary>
        static frm_main BuildProgram()
        {
            frm_main main = UI.Show(new frm_main());
            AddWithDialog<frm_ir>(main, "btn_ir", d => DialogTests.Choose(d, 1, RadioContainerChoice.FirstChoice));
            // Selecting the IR line makes the LED step land inside it, which gives the indented
            // line and the closing brace.
            Select(main, 0);
            AddWithDialog<frm_led>(main, "btn_led", d => DialogTests.Choose(d, 1, RadioContainerChoice.FirstChoice));
            // Clearing the selection with -1 puts the Touch step at top level, after the IR block.
            Select(main, -1);
            AddWithDialog<frm_touch>(main, "btn_touch", d =>
            {
                // IN1 is already taken by the IR step, so its container is disabled in the Touch
                // dialog.
                Assert.False(DialogTests.Container(d, 1).Enabled);
                DialogTests.Choose(d, 2, RadioContainerChoice.FirstChoice);
            });
            return main;
        }

        [Fact]
        public void ButtonsBuildTheProgramEditAStepInPlaceAndDeleteIt()
        {
            frm_main main = BuildProgram();
            Assert.Equal(new[] { "IR : [IN1]=[SENSE]{", "    LED : [OUT1]=[ON]", "}", "Touch : [IN2]=[Pressed]{", "}" }, Lines(main));
            MainTask program = ProgramOf(main);
            Assert.True(program.InputsConfig[1].Used);
            Assert.Equal(OutputDevices.Led, program.OutputsConfig[0].Type);

            // The label is set directly on the model; the edit below must keep it, and it shows as
            // the L1 prefix.
            program.SubTasks[0].Label = "L1";
            Select(main, 0);
            UI.WhenOpen<frm_ir>(d =>
            {
                Assert.True(DialogTests.Container(d, 1).Used);
                DialogTests.Container(d, 1).Choice = RadioContainerChoice.SecondChoice;
                DialogTests.Choose(d, 3, RadioContainerChoice.FirstChoice);
                UI.Click(d, "btn_ok");
            });
            // Control.OnDoubleClick is protected, so it is invoked by reflection to raise the list
            // box's DoubleClick, which opens the dialog for the selected step.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(UI.Get<ListBox>(main, "lst_program"), new object[] { EventArgs.Empty });
            // Switching IN1 to its second choice shows NONE and adds IN3, while the nested LED
            // line survives the edit.
            Assert.Equal(new[] { "L1 : IR : [IN1]=[NONE],[IN3]=[SENSE]{", "    LED : [OUT1]=[ON]", "}", "Touch : [IN2]=[Pressed]{", "}" }, Lines(main));
            Assert.True(program.InputsConfig[2].Used);
            Assert.True(program.OutputsConfig[0].Used);

            Select(main, 0);
            // Deleting the IR line removes its whole block, the nested LED included, and frees
            // IN1, IN3 and OUT1; the Touch step's IN2 stays used.
            UI.Click(main, "btn_delete");
            Assert.Equal(new[] { "Touch : [IN2]=[Pressed]{", "}" }, Lines(main));
            Assert.False(program.InputsConfig[0].Used);
            Assert.False(program.InputsConfig[2].Used);
            Assert.False(program.OutputsConfig[0].Used);
            Assert.True(program.InputsConfig[1].Used);
        }

        [Fact]
        public void SaveWritesTheCodeOrTheProgramThatOpensAgain()
        {
            frm_main main = BuildProgram();
            // Unique temp names keep test runs apart, and the finally block deletes both files.
            string code = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".c"), saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".erb");
            try
            {
                UI.WhenOpen<frm_savingOptions>(d =>
                {
                    // The file dialog answer is queued inside the options handler, before OK opens
                    // the save dialog.
                    UI.AcceptFileDialog(code);
                    UI.Click(d, "btn_ok");
                });
                UI.Click(main, "btn_save");
                Assert.Equal(ProgramOf(main).GetCode(), File.ReadAllText(code));

                UI.WhenOpen<frm_savingOptions>(d =>
                {
                    // Checking the program option writes the step tree instead of C code.
                    UI.Get<RadioButton>(d, "rdiobtn_program").Checked = true;
                    UI.AcceptFileDialog(saved);
                    UI.Click(d, "btn_ok");
                });
                UI.Click(main, "btn_save");

                frm_main opened = UI.Show(new frm_main());
                UI.AcceptFileDialog(saved);
                UI.Click(opened, "btn_open");
                Assert.Equal(Lines(main), Lines(opened));
                MainTask program = ProgramOf(opened);
                // The reopened tree must generate the same C text, and deleting its first step
                // must still free IN1, so pin usage is rebuilt on load.
                Assert.Equal(File.ReadAllText(code), program.GetCode());
                Select(opened, 0);
                UI.Click(opened, "btn_delete");
                Assert.False(program.InputsConfig[0].Used);
                Assert.True(program.InputsConfig[1].Used);
            }
            finally
            {
                File.Delete(code);
                File.Delete(saved);
            }
        }
    }
}
