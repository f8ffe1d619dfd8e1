using System;
using System.Collections.Generic;
using System.Text;

namespace E_Robot
{
    /// <summary>
    /// The program's root step. It keeps which of the 8 inputs and 8 outputs the steps anywhere in
    /// the tree use, and by which device, and gives the whole C file.
    /// </summary>
    [Serializable]
    public class MainTask : CompositeTask
    {
        public MainTask()
        {
            SubTasks = new TaskCollection();
            SubTasks.Parent = this;
            SubTasks.TaskInserted += new Action<InsertTaskEventArgs>(TaskAdded);
            SubTasks.TaskDeleted += new Action<DeleteTaskEventArgs>(TaskDeleted);
            InputsConfig = new InputPinConfiguration[8];
            OutputsConfig = new OutputPinConfiguration[8];
            for (int i = 0; i < 8; i++)
            {
                InputsConfig[i] = new InputPinConfiguration();
                InputsConfig[i].PinNumber = i + 1;
                OutputsConfig[i] = new OutputPinConfiguration();
                OutputsConfig[i].PinNumber = i + 1;
            }
        }

        /// <summary>
        /// Index i is IN(i+1), as the dialogs read it.
        /// </summary>
        public InputPinConfiguration[] InputsConfig { get; private set; }
        /// <summary>
        /// Index i is OUT(i+1).
        /// </summary>
        public OutputPinConfiguration[] OutputsConfig { get; private set; }

        public override MainTask Root
        {
            get { return this; }
        }

        public void TaskAdded(InsertTaskEventArgs e)
        {
            UpdatePinsUsage();
        }

        public void TaskDeleted(DeleteTaskEventArgs e)
        {
            UpdatePinsUsage();
        }

        /// <summary>
        /// Marks anew every pin that a step in the tree uses, so a pin that two steps share stays
        /// used until both are gone.
        /// </summary>
        void UpdatePinsUsage()
        {
            foreach (InputPinConfiguration pin in InputsConfig)
                pin.Used = false;
            foreach (OutputPinConfiguration pin in OutputsConfig)
                pin.Used = false;
            foreach (Task t in AllTasks(SubTasks))
            {
                IPinDevice device = t as IPinDevice;
                if (device == null)
                    continue;
                foreach (PinConfiguration pin in device.PinsConfigurations)
                {
                    if (!pin.Used)
                        continue;
                    if (t is LED || t is Servo)
                    {
                        OutputsConfig[pin.PinNumber - 1].Used = true;
                        OutputsConfig[pin.PinNumber - 1].Type = t is LED ? OutputDevices.Led : OutputDevices.Servo;
                    }
                    else
                    {
                        InputsConfig[pin.PinNumber - 1].Used = true;
                        InputsConfig[pin.PinNumber - 1].Type = t is IR ? InputDevices.IR : t is Touch ? InputDevices.Touch
                            : t is Cds ? InputDevices.CdS : t is UltraSound ? InputDevices.UltraSound : InputDevices.Custom;
                    }
                }
            }
        }

        static IEnumerable<Task> AllTasks(TaskCollection tasks)
        {
            foreach (Task t in tasks)
            {
                yield return t;
                CompositeTask composite = t as CompositeTask;
                if (composite != null)
                    foreach (Task sub in AllTasks(composite.SubTasks))
                        yield return sub;
            }
        }

        /// <summary>
        /// The board library's header, a #define for each distinct RequiredHashDefinition in the
        /// tree, then main holding the steps' code.
        /// </summary>
        public override string GetCode()
        {
            StringBuilder sb = new StringBuilder("#include \"functions_codes.h\"");
            List<string> definitions = new List<string>();
            foreach (Task t in AllTasks(SubTasks))
            {
                if (t.RequiredHashDefinition != null && !definitions.Contains(t.RequiredHashDefinition))
                {
                    definitions.Add(t.RequiredHashDefinition);
                    sb.Append("\r\n#define " + t.RequiredHashDefinition);
                }
            }
            sb.Append("\r\n\r\nint main(void)\r\n{");
            foreach (Task t in SubTasks)
                sb.Append(t.GetCode().Replace("\r\n", "\r\n\t"));
            sb.Append("\r\n}\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// Like the sensor steps, the copy has no sub-steps.
        /// </summary>
        public override Task Clone()
        {
            MainTask m = new MainTask();
            m.BackgroundColor = BackgroundColor;
            return m;
        }
    }
}
