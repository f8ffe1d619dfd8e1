/*
 * Keeps one MainTask program and shows it in an owner-drawn list. The list is rebuilt from the
 * task tree after every add, edit, delete or open. Step buttons open a dialog that gets the
 * program's input or output configuration, and on OK the new step is added. Double-clicking a line
 * reopens the matching dialog with that step and swaps the result in. Save writes either generated
 * code or the binary-serialized program, open replaces the program from a file, and download
 * passes the chosen port name to a dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using E_Robot;

namespace E_ROBOT
{
    /// <summary>
    /// The main window: one program shown as a list of its steps' display lines.
    /// </summary>
    public partial class frm_main : Form
    {
        /// <summary>
        /// One line of the list: a step's display line, or the "}" that closes a step's sub-steps.
        /// </summary>
        private class ProgramLine
        {
            public ProgramLine(Task task, string text)
            {
                Task = task;
                Text = text;
            }
            /// <summary>
            /// Selection, editing, deletion and row colour all use this step. A closing "}" line
            /// points to the composite step it closes.
            /// </summary>
            public Task Task;
            public string Text;
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// OpenProgram replaces this whole program. The dialogs read its InputsConfig or
        /// OutputsConfig each time they open.
        /// </summary>
        private MainTask program = new MainTask();

        public frm_main()
        {
            InitializeComponent();
            // Ports are listed only once, at startup. With no ports nothing is selected, and the
            // download dialog then gets the combo's empty Text.
            cmbo_port.Items.AddRange(SerialPort.GetPortNames());
            if (cmbo_port.Items.Count > 0)
                cmbo_port.SelectedIndex = 0;
        }

        private Task SelectedTask
        {
            // A selected closing "}" line yields its composite step, so add, edit and delete on
            // that line act on the composite.
            get { return lst_program.SelectedItem == null ? null : ((ProgramLine)lst_program.SelectedItem).Task; }
        }

        private void ShowProgram()
        {
            // The list is rebuilt from scratch, so the selection is lost after every change.
            lst_program.Items.Clear();
            AddLines(program.SubTasks, "");
        }

        private void AddLines(TaskCollection tasks, string indent)
        {
            foreach (Task t in tasks)
            {
                // Each nesting level adds four spaces. For example, a Touch holding one LED gives
                // the Touch line, then the LED line indented four spaces, then "}" at the Touch's
                // indent.
                lst_program.Items.Add(new ProgramLine(t, indent + t.ToString()));
                CompositeTask composite = t as CompositeTask;
                if (composite != null)
                {
                    AddLines(composite.SubTasks, indent + "    ");
                    lst_program.Items.Add(new ProgramLine(t, indent + "}"));
                }
            }
        }

        /// <summary>
        /// Into the selected sensor step, or at the end of the program.
        /// </summary>
        private void AddTask(Task task)
        {
            // With a non-composite step or nothing selected, the new step goes to the end of the
            // program. With a composite step selected, directly or through its "}" line, it
            // becomes that step's last sub-step.
            CompositeTask target = SelectedTask as CompositeTask;
            if (target == null)
                target = program;
            // Add passes through TaskCollection.InsertItem, which sets the new step's Parent from
            // the collection's Parent.
            target.SubTasks.Add(task);
            ShowProgram();
        }

        /// <summary>
        /// The edited step takes the old one's place, label and sub-steps.
        /// </summary>
        private void ReplaceTask(Task old, Task edited)
        {
            edited.Label = old.Label;
            // This relies on old.Parent, which TaskCollection set when the step was inserted.
            TaskCollection tasks = old.Parent.SubTasks;
            int index = tasks.IndexOf(old);
            // Removing and then inserting at the same index keeps the step's position. TaskDeleted
            // and TaskInserted are each raised once.
            tasks.RemoveAt(index);
            tasks.Insert(index, edited);
            CompositeTask oldComposite = old as CompositeTask;
            if (oldComposite != null)
            {
                // Sub-steps move one at a time from the front, so A, B, C arrive under the edited
                // step as A, B, C, and each Add resets their Parent. The cast requires the edited
                // step to be composite whenever the old one was.
                while (oldComposite.SubTasks.Count > 0)
                {
                    Task sub = oldComposite.SubTasks[0];
                    oldComposite.SubTasks.RemoveAt(0);
                    ((CompositeTask)edited).SubTasks.Add(sub);
                }
            }
            ShowProgram();
        }

        private void btn_touch_Click(object sender, EventArgs e)
        {
            // On OK the dialog's step is added; on any other result nothing changes.
            frm_touch dlg = new frm_touch(program.InputsConfig);
            if (dlg.ShowDialog() == DialogResult.OK)
                AddTask(dlg.TouchTask);
        }

        private void btn_ir_Click(object sender, EventArgs e)
        {
            frm_ir dlg = new frm_ir(program.InputsConfig);
            if (dlg.ShowDialog() == DialogResult.OK)
                AddTask(dlg.IrTask);
        }

        private void btn_led_Click(object sender, EventArgs e)
        {
            frm_led dlg = new frm_led(program.OutputsConfig);
            if (dlg.ShowDialog() == DialogResult.OK)
                AddTask(dlg.LedTask);
        }

        private void btn_servo_Click(object sender, EventArgs e)
        {
            frm_servo dlg = new frm_servo(program.OutputsConfig);
            if (dlg.ShowDialog() == DialogResult.OK)
                AddTask(dlg.ServoTask);
        }

        private void btn_remoteControl_Click(object sender, EventArgs e)
        {
            frm_remoteControl dlg = new frm_remoteControl();
            if (dlg.ShowDialog() == DialogResult.OK)
                AddTask(dlg.RemoteControleTask);
        }

        private void lst_program_DoubleClick(object sender, EventArgs e)
        {
            Task task = SelectedTask;
            // Only these four kinds of step open an editor. Any other step, or no selection, does
            // nothing.
            if (task is Touch)
            {
                frm_touch dlg = new frm_touch(program.InputsConfig, (Touch)task);
                if (dlg.ShowDialog() == DialogResult.OK)
                    ReplaceTask(task, dlg.TouchTask);
            }
            else if (task is IR)
            {
                frm_ir dlg = new frm_ir(program.InputsConfig, (IR)task);
                if (dlg.ShowDialog() == DialogResult.OK)
                    ReplaceTask(task, dlg.IrTask);
            }
            else if (task is LED)
            {
                frm_led dlg = new frm_led(program.OutputsConfig, (LED)task);
                if (dlg.ShowDialog() == DialogResult.OK)
                    ReplaceTask(task, dlg.LedTask);
            }
            else if (task is Servo)
            {
                frm_servo dlg = new frm_servo(program.OutputsConfig, (Servo)task);
                if (dlg.ShowDialog() == DialogResult.OK)
                    ReplaceTask(task, dlg.ServoTask);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            Task task = SelectedTask;
            if (task != null)
            {
                // A composite step's sub-steps live in its SubTasks, so deleting the composite
                // removes them with it.
                task.Parent.SubTasks.Remove(task);
                ShowProgram();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            frm_savingOptions options = new frm_savingOptions();
            // The options dialog's result is not checked. Its SavingOption alone picks both the
            // file filter and the format that SaveProgram writes.
            options.ShowDialog();
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = options.SavingOption == frm_savingOptions.SavingOptions.Code ? "Код C (*.c)|*.c" : "Программа (*.erb)|*.erb";
                if (dlg.ShowDialog() == DialogResult.OK)
                    SaveProgram(dlg.FileName, options.SavingOption);
            }
        }

        /// <summary>
        /// Code writes the program's C text; Program writes the program itself, binary-serialized.
        /// </summary>
        public void SaveProgram(string fileName, frm_savingOptions.SavingOptions option)
        {
            if (option == frm_savingOptions.SavingOptions.Code)
            {
                File.WriteAllText(fileName, program.GetCode());
                return;
            }
            using (FileStream stream = File.Create(fileName))
            {
                // Serializes the whole object graph reachable from program. This is why step
                // classes such as LED, Servo and TaskCollection carry [Serializable].
                new BinaryFormatter().Serialize(stream, program);
            }
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Программа (*.erb)|*.erb";
                if (dlg.ShowDialog() == DialogResult.OK)
                    OpenProgram(dlg.FileName);
            }
        }

        public void OpenProgram(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                // The old program is replaced only after deserialization and the cast to MainTask
                // both succeed.
                program = (MainTask)new BinaryFormatter().Deserialize(stream);
            }
            ShowProgram();
        }

        private void btn_download_Click(object sender, EventArgs e)
        {
            // Disposing the dialog stops its timers with it.
            using (frm_download dlg = new frm_download(cmbo_port.Text))
                dlg.ShowDialog();
        }

        /// <summary>
        /// Each line is drawn in its step's row colour.
        /// </summary>
        private void lst_program_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 means there is no item to draw.
            if (e.Index < 0)
                return;
            ProgramLine line = (ProgramLine)lst_program.Items[e.Index];
            e.DrawBackground();
            // Selected lines keep the highlight painted by DrawBackground. All other lines are
            // painted over in their step's BackgroundColor.
            if ((e.State & DrawItemState.Selected) == 0)
            {
                using (SolidBrush brush = new SolidBrush(line.Task.BackgroundColor))
                    e.Graphics.FillRectangle(brush, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, line.Text, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
        }
    }
}
