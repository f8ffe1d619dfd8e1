using System;
using System.Drawing;
using System.Windows.Forms;

using E_Robot;

namespace E_ROBOT
{
    public partial class frm_led : Form
    {
        /// <summary>
        /// Index i holds output OUT(i+1), so pin number N maps to Containers[N-1]. Both
        /// constructors rely on this order.
        /// </summary>
        private RadioContainer[] Containers;
        /// <summary>
        /// Alpha 100 of 255 makes the row colour partly transparent. Translucent white is kept when
        /// no LED is passed in.
        /// </summary>
        private Color backgroundColor = Color.FromArgb(100, 255, 255, 255);

        /// <summary>
        /// Создает окно настроек для светодиода
        /// </summary>
        /// <param name="OutputsConfig">Настройки выходов</param>
        public frm_led(OutputPinConfiguration[] OutputsConfig)
        {
            InitializeComponent();
            //Инциалиазция контейнеров
            Containers = new RadioContainer[8];
            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;

            //Отображение настроек выходов
            for (int i = 0; i < OutputsConfig.Length; i++)
                if (OutputsConfig[i] != null && OutputsConfig[i].Used && OutputsConfig[i].Type != OutputDevices.Led)
                {
                    // Only outputs held by a non-LED device are disabled. Outputs already used by
                    // another LED stay selectable.
                    Containers[i].Enabled = false;
                    Containers[i].Text += " уже используется ";
                }
        }

        /// <summary>
        /// Создает окно настроек для светодиода заполненое из переданного объекта
        /// </summary>
        /// <param name="OutputsConfig">Настройки выходов</param>
        /// <param name="currentLed">Экзэмпляр отображаемого светодиода</param>
        public frm_led(OutputPinConfiguration[] OutputsConfig, LED currentLed)
        {
            InitializeComponent();
            //Инциалиазция контейнеров
            Containers = new RadioContainer[8];
            Containers[0] = radioContainer1;
            Containers[1] = radioContainer2;
            Containers[2] = radioContainer3;
            Containers[3] = radioContainer4;
            Containers[4] = radioContainer5;
            Containers[5] = radioContainer6;
            Containers[6] = radioContainer7;
            Containers[7] = radioContainer8;

            //Отображение настроек выходов
            for (int i = 0; i < OutputsConfig.Length; i++)
                if (OutputsConfig[i] != null && OutputsConfig[i].Used && OutputsConfig[i].Type != OutputDevices.Led)
                {
                    Containers[i].Enabled = false;
                    Containers[i].Text += " уже используется ";
                }

            //Обслуживание используемых пинов в задаче
            foreach (LedPinConfiguration pin in currentLed.PinsConfigurations)
            {
                // PinNumber is 1-based, so pin 1 sets Containers[0].
                Containers[pin.PinNumber - 1].Used = true;
                // On shows as FirstChoice ("Вкл") and Off as SecondChoice. btn_ok_Click reads
                // this mapping back, so a reopened step shows the same choices.
                Containers[pin.PinNumber - 1].Choice = (pin.State == OnOffState.On) ? RadioContainerChoice.FirstChoice : RadioContainerChoice.SecondChoice;
            }

            //Установка цвета фона
            backgroundColor = currentLed.BackgroundColor;
            btn_color.BackColor = currentLed.BackgroundColor;
        }

        /// <summary>
        /// Созданая задача
        /// </summary>
        public LED LedTask { get; set; }
        //cамый главный ебаный обработчик событий
        //заполняет задачу 
        private void btn_ok_Click(object sender, EventArgs e)
        {
            //Флаг состояния формы
            DialogResult = DialogResult.OK;
            //Инициализация задачи
            LedTask = new LED();
            // backgroundColor already carries alpha 100, from btn_color_Click or from currentLed.
            LedTask.BackgroundColor = backgroundColor;
            //Флаг был ли выбран хоть один пин
            bool Selected = false;
            //Перебираем все выходы
            for (int i = 0; i < Containers.Length; i++)
                if (Containers[i].Used)
                { 
                    Selected = true;
                    //Если один из них использован обновляем состояние задачи
                    LedPinConfiguration config = new LedPinConfiguration();
                    config.Used = true;
                    // Back to the 1-based pin number: Containers[2] gives PinNumber 3.
                    config.PinNumber = i + 1;
                    // FirstChoice ("Вкл") gives On and SecondChoice gives Off, as the
                    // constructor shows them.
                    config.State = (Containers[i].Choice == RadioContainerChoice.FirstChoice) ? OnOffState.On : OnOffState.Off;
                    LedTask.AddPinConfig(config);
                }
            //Если ни один из них не выбран то считаем, что задача не может быть создана
            if (!Selected) { DialogResult = DialogResult.Cancel; LedTask = null; }
            // If no output is used, the result is Cancel and LedTask is null. Callers must check
            // DialogResult before reading LedTask.
            Close();
        }

        /// <summary>
        /// Событие кнопки отмена
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Обработка нажатия кнопки btn_help стартует файл помощи
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the process working directory, not the
                // executable folder.
                System.Diagnostics.Process.Start(@"help\LEDHelp.pdf");
            }
            catch
            {
                // Any failure to start the file, including a missing file, ends in this message.
                MessageBox.Show("Help not found");
            }
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            try
            {
                dlg.Color = backgroundColor;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // ColorDialog returns an opaque colour. FromArgb keeps its RGB and sets alpha
                    // to 100, so 255,0,0 becomes 100,255,0,0.
                    btn_color.BackColor = Color.FromArgb(100, dlg.Color);
                    backgroundColor = Color.FromArgb(100, dlg.Color);
                }
            }
            finally { dlg.Dispose(); }
        }
    }
}
