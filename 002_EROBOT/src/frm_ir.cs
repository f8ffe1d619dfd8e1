/*
 * Edits an IR sensor task: for each of eight input pins, whether it is used and whether it expects
 * Sense or None, plus an &&/|| operator joining the pins and a translucent background color. Both
 * constructors index the pin controls by pin number minus one and disable pins taken by other
 * input devices. The second constructor also loads an existing IR. OK builds a new IR into IrTask,
 * which the caller reads after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Aga.Controls.Tree;
using E_Robot;

namespace E_ROBOT
{
    public partial class frm_ir : Form
    {
        /// <summary>
        /// Assigned only by the OK handler, so it stays null after Cancel or after OK with no pin
        /// used.
        /// </summary>
        public IR IrTask { get; set; }
        /// <summary>
        /// Index i holds the control for pin i + 1, so PinNumber values 1 to 8 map to indexes 0 to
        /// 7.
        /// </summary>
        private RadioContainer[] Containers;
        /// <summary>
        /// Alpha 100 of 255 makes the default white translucent, and the color handler keeps that
        /// alpha for any picked color.
        /// </summary>
        private Color backgroundColor = Color.FromArgb(100, 255, 255, 255);

        public frm_ir(InputPinConfiguration[] InputsConfig)
        {
            InitializeComponent();

            // Preselects && so that OK never casts index -1.
            cmbo_logicOper.SelectedIndex = 0;

            Containers = new RadioContainer[8];

            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;


            // Assumes InputsConfig has at most eight entries, with entry i describing pin i + 1. A
            // pin held by any device other than IR is disabled and its caption marked, while pins
            // already used by IR stay editable.
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if(InputsConfig[i] != null && InputsConfig[i].Used && InputsConfig[i].Type != InputDevices.IR )
                {
                    Containers[i].Enabled = false;
                    Containers[i].Text += " уже используется ";
                }
            }
        }

        public frm_ir(InputPinConfiguration[] InputsConfig, IR currentIR)
        {
            InitializeComponent();
 

            Containers = new RadioContainer[8];

            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;

            //обработка уже использующихся портов
            for (int i = 0; i < InputsConfig.Length; i++)
            {
                if(InputsConfig[i] != null && InputsConfig[i].Used && InputsConfig[i].Type != InputDevices.IR )
                {
                    Containers[i].Enabled = false;
                    Containers[i].Text += " уже используется ";
                }
            }

            // Each PinNumber must be 1 to 8 to index the array, and listed pins are marked used so
            // that OK writes them back.
            foreach (IRPinConfiguration pinConfig in currentIR.PinsConfigurations)
            {
                // PinNumber is 1-based. Sense maps to the first radio choice and None to the
                // second, and OK maps them back the same way.
                Containers[pinConfig.PinNumber - 1].Choice = 
                    pinConfig.State == SensorState.Sense ? 
                    RadioContainerChoice.FirstChoice : 
                    RadioContainerChoice.SecondChoice;

                Containers[pinConfig.PinNumber - 1].Used = true;
            }

            switch (currentIR.CombinationOperator)
            {
                case LogicalOperator.AND_AND:
                    cmbo_logicOper.SelectedIndex = 0;
                    break;

                case LogicalOperator.OR_OR:
                    cmbo_logicOper.SelectedIndex = 1;
                    break;
                // Unknown operators fall back to the first item, &&.
                default:
                    cmbo_logicOper.SelectedIndex = 0;
                    break;

            }
            

            backgroundColor = currentIR.BackgroundColor;
            btn_color.BackColor = currentIR.BackgroundColor;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Set first, then lowered to Cancel below if no pin is used, so the caller can rely on
            // the result alone.
            this.DialogResult = DialogResult.OK;
            IrTask = new IR();

            // The combo index is cast straight to the enum, so item 0 (&&) and item 1 (||) must
            // match the enum's numeric values for the constructor's switch to round-trip.
            IrTask.CombinationOperator = (LogicalOperator)cmbo_logicOper.SelectedIndex;
            IrTask.BackgroundColor = backgroundColor;


            bool atLeastOne = false;
            for (int i = 0; i < Containers.Length; i++)
            {
                if (Containers[i].Used)
                {
                    atLeastOne = true;
                    IRPinConfiguration pinConfig = new IRPinConfiguration();
                    pinConfig.Used = true;
                    pinConfig.PinNumber = i + 1;
                    pinConfig.State = Containers[i].Choice == RadioContainerChoice.FirstChoice ?
                        SensorState.Sense : SensorState.None;
                    IrTask.AddPinConfig(pinConfig);
                }
            }
            // With no pin used, the result becomes Cancel and IrTask null, so an empty IR is never
            // handed back.
            if (!atLeastOne)
            {
                this.DialogResult = DialogResult.Cancel;
                this.IrTask = null;
            }

            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the current working directory, and any
                // failure to start it is caught and reported.
                System.Diagnostics.Process.Start("help\\IRHelp.pdf");
            }
            catch
            {
                MessageBox.Show("Help not found");
            }
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            ColorDialog cdlg = new ColorDialog();

            try
            {

                cdlg.Color = this.backgroundColor; //сейчас цвет утстанавливается ТАКОЙ ЖЕ как сейчас и мы выбираем новый цвет

                if (cdlg.ShowDialog() == DialogResult.OK)
                {
                    // The picked color's alpha is replaced with 100: picking pure red gives ARGB
                    // 100, 255, 0, 0 for both the swatch and the stored color.
                    btn_color.BackColor = Color.FromArgb(100, cdlg.Color);
                    this.backgroundColor = Color.FromArgb(100, cdlg.Color);
                }

            }
            finally
            {
                cdlg.Dispose();
            }
        }

    }
}
