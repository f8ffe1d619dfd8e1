/*
 * Reads an Intel HEX image from the MRT folder on the system drive and writes it over a serial
 * port to a board's bootloader, showing progress in a modal dialog. Form Load enables StartTimer,
 * and its first tick runs DownloadProgram on the UI thread. DownloadProgram opens the port and
 * polls with '#' until the board answers. It then sends a fixed command chain (ESC S, V, Tt, b, e,
 * A) before SendHexCode streams the image in page-sized blocks. Each exchange waits in a DoEvents
 * loop until bytes arrive or TimeOutTimer raises the shared TimeOutOK flag, so StartTimeOut must
 * run just before every wait, and results travel through flag fields rather than return values.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace E_ROBOT
{
    public partial class frm_download : Form
    {
        /// <summary>
        /// Serial port name handed in by the constructor; it is applied to serialPort only when
        /// DownloadProgram configures the port.
        /// </summary>
        public string PortName { get; set; }
        /// <summary>
        /// Looks up message text by key in the project resources, building a new ResourceManager on
        /// each call; a missing key gives null, which the string concatenations below treat as
        /// empty text.
        /// </summary>
        public string ReadStringResource(string resourceName)
        {
            var resourceManager = new System.Resources.ResourceManager(typeof(E_ROBOT.Properties.Resources));
            return resourceManager.GetString(resourceName);
        }
        /// <summary>
        /// The single port object for every exchange; it is configured and opened only inside
        /// DownloadProgram.
        /// </summary>
        SerialPort serialPort = new SerialPort();
        /// <summary>
        /// Full path of the HEX image to load; the constructor fills it in.
        /// </summary>
        string compiledHEX = string.Empty;
       
        /// <summary>
        /// Only stores the port name and works out the HEX path; nothing touches the port until
        /// StartTimer fires after Load.
        /// </summary>
        public frm_download(string portName)
        {
            
            InitializeComponent();
            this.PortName = portName;

            // The path is built on the system drive, for example C:\MRT\main.hex, or /MRT/main.hex
            // under Mono, which has no system directory.
            DriveInfo driveInf = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar));
            DirectoryInfo directory = new DirectoryInfo(Path.Combine(driveInf.Name, "MRT"));

            this.compiledHEX = directory.FullName + "\\main.hex";
        }

        /// <summary>
        /// Writes one command and stores the reply bytes in rBuf. After the write it sleeps 100 ms,
        /// restarts the timeout and spins until data arrives. On timeout the thrown exception lands
        /// in the catch, so rBuf becomes one zero byte while TimeOutOK stays true; callers must
        /// test TimeOutOK before rBuf. A reply is copied into a buffer two bytes longer than the
        /// data, zero padded. For example, a 3-byte 'b' reply gives a 5-byte rBuf with [0]='Y' and
        /// [1],[2] holding the page size.
        /// </summary>
        void SendReceiveArrayComm(SerialPort com, byte[] bytebuf, int BuffLength, ref byte[] rBuf, string ErrorMsg)
        {
            try
            {
                com.Write(bytebuf, 0, BuffLength);
                System.Threading.Thread.Sleep(100);
                StartTimeOut();
                while (true)
                {
                    // Windows Forms timers tick on the UI thread, so without DoEvents TimeOutTimer
                    // could never set TimeOutOK and this loop would spin forever; it also keeps
                    // the dialog painting.
                    Application.DoEvents();

                    if (com.BytesToRead > 0)
                        break;

                    if (TimeOutOK)
                    {
                        throw new Exception("TimeOut");
                    }
                }

                // The buffer is one byte larger than the count waiting; Read returns what is
                // available, so the extra byte stays zero.
                byte[] btSt = new byte[com.BytesToRead + 1];
                com.Read(btSt, 0, btSt.Length);

                rBuf = new byte[btSt.Length + 1];
                for (int i = 0; i < btSt.Length; i++)
                    rBuf[i] = btSt[i];
            }
            catch
            {
                // A failed write or read leaves no reply, not the previous command's.
                rBuf = new byte[1];
            }
        }

        /// <summary>
        /// Like SendReceiveArrayComm but returns the reply as ASCII text. On timeout, or on any
        /// exception, it returns an empty string. Callers tell a timeout apart only through
        /// TimeOutOK. The spare zero byte in the read buffer adds a trailing NUL character, which
        /// does not affect the substring search done on the result.
        /// </summary>
        string SendReceiveComm(SerialPort com, byte[] bytebuf, int BuffLength, string ErrorMsg)
        {
            string result = string.Empty;
            try
            {

                com.Write(bytebuf, 0, BuffLength);
                System.Threading.Thread.Sleep(100);
                StartTimeOut();
                while (true)
                {
                    Application.DoEvents();
                    if (com.BytesToRead > 0)
                    {
                        byte[] btSt = new byte[com.BytesToRead + 1];
                        com.Read(btSt, 0, btSt.Length);

                        result = System.Text.Encoding.ASCII.GetString(btSt);
                        break;
                    }
                    if (TimeOutOK)
                    {
                        break;
                    }
                }
            }
            catch 
            {
            }
            return result;
        }

        /// <summary>
        /// Size of the loaded image in bytes, one past the highest address written by LoadHexFile;
        /// SendHexCode uses it to split the image into blocks.
        /// </summary>
        int hexCodeCount;
        /// <summary>
        /// Set by the cancel button; only the '#' polling loop in DownloadProgram reads it, so
        /// cancelling later in the transfer has no effect.
        /// </summary>
        bool ForceStopOK = false;
        /// <summary>
        /// Raised by TimeOutTimer_Tick when the board is silent for the timer interval, and cleared
        /// by StartTimeOut; every wait loop and every caller checks it.
        /// </summary>
        bool TimeOutOK = false;
        /// <summary>
        /// A wait for the board starts: TimeOutTimer sets TimeOutOK when the board has not answered
        /// within its interval.
        /// </summary>
        void StartTimeOut()
        {
            TimeOutOK = false;
            // Turning the timer off and then on restarts its full interval, even when a previous
            // wait left it running.
            TimeOutTimer.Enabled = false;
            TimeOutTimer.Enabled = true;
        }
        /// <summary>
        /// Result of SendHexCode; true means some block was rejected, timed out or failed to write.
        /// </summary>
        bool SendHexCodeError = false;
        /// <summary>
        /// Sends hexCode as count full blocks of BufSize plus a final block of remainder bytes,
        /// waiting after each one for a reply starting with carriage return (13). Example: 1000
        /// bytes at BufSize 256 gives count = Int(999/256) = 3, remainder = 232 and progress
        /// maximum 4. At 512 bytes, count = 1 and remainder = 256, so the last block is full. For
        /// any non-empty image the remainder falls between 1 and BufSize. An empty image clamps
        /// count to 0 and sends a header-only final block.
        /// </summary>
        void SendHexCode(SerialPort com, int BufSize)
        {
            try
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

                int count = (int)Math.Round(Microsoft.VisualBasic.Conversion.Int((double)(hexCodeCount - 1) / BufSize));
                if (count < 0)
                    count = 0;
                int remainder = hexCodeCount - count * BufSize;
                WritePBbar.Maximum = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Microsoft.VisualBasic.CompilerServices.Operators.AddObject(count, Microsoft.VisualBasic.Interaction.IIf(remainder > 0, 1, 0)));
                int hexCodeIndex = 0;

                SendHexCodeError = false;

                int i = 1;
                byte[] btSt;
                byte[] response = new byte[1];
                while (i <= count)
                {
                    Application.DoEvents();

                    // Each frame is 'B' (66), the payload length as two big-endian bytes, 'F'
                    // (70), then the payload, so the array is BufSize + 4 bytes long.
                    btSt = new byte[BufSize + 3 + 1];
                    btSt[0] = 66;
                    btSt[1] = ((byte)(BufSize / 256));
                    btSt[2] = ((byte)(BufSize % 256));
                    btSt[3] = 70;
                    for (int j = 0; j <= BufSize - 1; j++)
                    {
                        btSt[j + 4] = hexCode[hexCodeIndex];
                        hexCodeIndex++;
                    }
                    com.Write(btSt, 0, btSt.Length);
                    System.Threading.Thread.Sleep(100);
                    StartTimeOut();
                    while (true)
                    {
                        Application.DoEvents();
                        if (com.BytesToRead > 0)
                        {
                            response = new byte[com.BytesToRead + 1];
                            com.Read(response, 0, response.Length);
                            break;
                        }
                        if (TimeOutOK)
                        {
                            break;
                        }
                    }

                    // A reply other than carriage return, or no reply at all, stops the loop at
                    // once without sending the remaining blocks.
                    if (!TimeOutOK)
                    {
                        if (response[0] != 13)
                        {
                            SendHexCodeError = true;
                            break;
                        }
                        else
                        {
                            // The bar counts acknowledged blocks; its maximum was set to the
                            // full-block count plus one for the final block.
                            WritePBbar.Value = i;
                        }
                        i++;
                    }
                    else
                    {
                        SendHexCodeError = true;
                        break;
                    }
                }

                if (SendHexCodeError == false)
                {
                    // The final frame uses the same layout with the remainder as its length; it is
                    // sent only if every full block was acknowledged.
                    btSt = new byte[remainder + 3 + 1];
                    btSt[0] = 66;
                    btSt[1] = ((byte)(remainder / 256));
                    btSt[2] = ((byte)(remainder % 256));
                    btSt[3] = 70;
                    int rmCnt = remainder - 1;
                    for (int j = 0; j <= rmCnt; j++)
                    {
                        btSt[j + 4] = hexCode[hexCodeIndex];
                        hexCodeIndex++;
                    }
                    com.Write(btSt, 0, btSt.Length);
                    System.Threading.Thread.Sleep(100);
                    StartTimeOut();
                    while (true)
                    {
                        Application.DoEvents();
                        if (com.BytesToRead > 0)
                        {
                            response = new byte[com.BytesToRead + 1];
                            com.Read(response, 0, response.Length);
                            break;
                        }
                        if (TimeOutOK)
                        {
                            break;
                        }
                    }

                    // Only a timeout on the last block shows a message here. Failures in the full
                    // blocks are reported by DownloadProgram through SendHexCodeError.
                    if (TimeOutOK == true)
                    {
                        SendHexCodeError = true;
                        string msgError = ReadStringResource("msg_commerror_timeout") + "\r\n";
                        msgError += ReadStringResource("msg_commerror_checkcable");
                        Interaction.MsgBox(msgError, MsgBoxStyle.Critical, ReadStringResource("msg_Error"));
                        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                    }
                    else if (response[0] != 13)
                    {
                        SendHexCodeError = true;
                    }
                    else
                    {
                        WritePBbar.Value = WritePBbar.Maximum;
                    }
                }
                else
                {
                    SendHexCodeError = true;
                }
                // This throw lands in the catch below, so the method always returns normally.
                // Callers learn the outcome only from SendHexCodeError.
                throw new Exception("ProjectData.CreateProjectError");
            }
            catch (Exception ex)
            {
                // Any other exception, such as a failed write to the port, is a failed transfer.
                if (ex.Message != "ProjectData.CreateProjectError")
                    SendHexCodeError = true;
            }
        }

        /// <summary>
        /// Set when the HEX file could not be opened or parsed; DownloadProgram stops before
        /// touching the port if it is true.
        /// </summary>
        bool HexLoadError = false;
        /// <summary>
        /// Flat memory image built from the HEX records, indexed by the 16-bit record address.
        /// </summary>
        byte[] hexCode = new byte[0];
        /// <summary>
        /// Parse result of LoadHexFile: 0 for success, -1 for a line without a leading colon, -2
        /// for a length mismatch, -3 for an unsupported record type, -4 for a checksum mismatch.
        /// </summary>
        int hexErr = 0;
        /// <summary>
        /// Parses Intel HEX text line by line into hexCode. Only data records (type 00) are kept,
        /// and an end record (type 01) stops reading. Any other type, such as an extended address
        /// record, is rejected with -3, so addresses stay within 16 bits. Lines shorter than 11
        /// characters are skipped. Format errors show a message box, while a file that cannot be
        /// opened only sets HexLoadError.
        /// </summary>
        void LoadHexFile(string fname)
        {
            HexLoadError = false;

            try
            {
                using (StreamReader file = new StreamReader(fname))
                {
                    string tmp = "1";
                    
                    string msg = "1";

                    hexCode = new byte[1];
                    hexCodeCount = 0;
                    hexErr = 0;
                    string str;
                    do
                    {
                        Application.DoEvents();

                        // At end of file ReadLine gives null. A file that ends without an end
                        // record reaches the Length check below with null, and the exception is
                        // caught at the bottom, which marks the load as failed.
                        str = file.ReadLine();
                        if (string.Compare(str, ":00000001FF", false) == 0)
                        {
                            break;
                        }
                        if (str.Length >= 11)
                        {
                            if (string.Compare(str.Substring(0, 1), ":", false) != 0)
                            {
                                hexErr = -1;
                                break;
                            }

                            // Strings.Mid is 1-based, and the "&H" prefix makes Conversion.Val
                            // read hexadecimal. Characters 2-3 are the byte count, so ":10..."
                            // gives reclen 16 and an expected line length of 16*2 + 11 = 43.
                            tmp = "&H" + Strings.Mid(str, 2, 2);
                            int reclen = (int)Math.Round(Conversion.Val(tmp));
                            if (reclen * 2 + 11 != Strings.Len(str))
                            {
                                hexErr = -2;
                                break;
                            }

                            // Characters 4-7 hold the load address and characters 8-9 hold the
                            // record type.
                            tmp = "&H" + Strings.Mid(str, 4, 4);
                            int recofs = (int)Math.Round(Conversion.Val(tmp));
                            tmp = "&H" + Strings.Mid(str, 8, 2);
                            int recordType = (int)Math.Round(Conversion.Val(tmp));
                            if (recordType == 1)
                            {
                                break;
                            }
                            if (recordType != 0)
                            {
                                hexErr = -3;
                                break;
                            }

                            byte[] hex = new byte[reclen - 1 + 1];
                            for (int i = 0; i <= reclen - 1; i++)
                            {
                                tmp = "&H" + Strings.Mid(str, 10 + i * 2, 2);
                                hex[i] = (byte)(Math.Round(Conversion.Val(tmp)));
                            }
                            // The checksum byte follows the data, at 1-based character 10 +
                            // reclen*2.
                            tmp = "&H" + Strings.Mid(str, 10 + reclen * 2, 2);

                            int tmpcs = (int)Math.Round(Conversion.Val(tmp));
                            int hexsum = 0;

                            // Sums reclen + 4 bytes: the count, two address bytes, the type and
                            // the data. The checksum is the two's complement of the low byte. For
                            // example, a sum of 0x1F0 has low byte 0xF0 and gives 256 - 240 =
                            // 0x10. A low byte of zero gives 256, which is mapped to 0.
                            for (int i = 0; i <= reclen + 3; i++)
                            {
                                tmp = "&H" + Strings.Mid(str, 2 + i * 2, 2);
                                hexsum = (int)Math.Round(Conversion.Val(tmp) + hexsum);
                            }
                            int checksum = 256 - hexsum % 256;
                            if (checksum >= 256)
                            {
                                checksum = 0;
                            }
                            if (checksum != tmpcs)
                            {
                                hexErr = -4;
                                break;
                            }

                            // Last address this record fills. For example, offset 0x100 with 16
                            // bytes gives 271, so the image grows to 272 bytes.
                            int codebufsize = recofs + reclen - 1;
                            if (codebufsize >= hexCodeCount)
                            {
                                // CopyArray keeps the bytes already loaded and zero-fills the
                                // newly added space, so gaps between records read as zero.
                                hexCode = (byte[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(hexCode, new byte[codebufsize + 1]);
                                hexCodeCount = codebufsize + 1;
                            }

                            for (int i = 0; i <= reclen - 1; i++)
                            {
                                hexCode[recofs + i] = hex[i];
                            }
                        }
                    } while (str != null);

                    file.Close();
                    switch (hexErr)
                    {
                        case -4:
                            {
                                msg = ReadStringResource("msg_hexerror_checksum");
                                break;
                            }

                        case -3:
                            {
                                msg = ReadStringResource("msg_hexerror_record");
                                break;
                            }

                        case -2:
                            {
                                msg = ReadStringResource("msg_hexerror_wrong");
                                break;
                            }

                        case -1:
                            {
                                msg = ReadStringResource("msg_hexerror");
                                break;
                            }
                    }
                    // Only the format errors reach this message box. The caller then also shows
                    // its own file-not-found message, because it checks HexLoadError alone.
                    if (hexErr < 0)
                    {
                        Interaction.MsgBox(msg, MsgBoxStyle.Critical, "HEX " + ReadStringResource("msg_Error"));
                        HexLoadError = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a missing file or the null line at end of input, lands
                // here and sets HexLoadError with no message of its own.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Console.WriteLine(ex.Message);

                HexLoadError = true;

                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Runs the whole transfer on the UI thread. It loads the image, opens the port, waits for
        /// the board to answer '#', then checks each bootloader reply in order before streaming the
        /// image. On a timeout the port is closed and the dialog shuts without an error dialog. On
        /// an unexpected reply frm_downloadErrors is shown first. The finally block closes the port
        /// and the form on every exit.
        /// </summary>
        void DownloadProgram()
        {
            string RecievedString = string.Empty;

            try
            {
                LoadHexFile(compiledHEX);
                if (HexLoadError)
                {
                    Interaction.MsgBox("HEX файл не найден. Соберите программу перед загрузкой", MsgBoxStyle.Critical, "Ошибка чтения HEX файла");
                    return;
                }

                // 115200 baud, 8 data bits, no parity, one stop bit and no handshake; the board
                // must use the same settings.
                serialPort.PortName = PortName;
                serialPort.BaudRate = 115200;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.Handshake = Handshake.None;
                serialPort.ReadTimeout = 500;

                if (!serialPort.IsOpen)
                    serialPort.Open();

                // Gives the freshly opened port 300 ms to settle before the first byte is sent.
                System.Threading.Thread.Sleep(300);

                //****************
                //-- #
                //****************
                byte[] bytebuf = new byte[1] { 35 };// (byte)'#';
                // Sends '#' about every 100 ms while the user power-cycles the board, as the
                // dialog's label asks. After 100 tries without any reply byte, roughly ten
                // seconds, the error dialog is shown and the download ends.
                int count = 0;
                while (true)
                {
                    count = count + 1;
                    Application.DoEvents();

                    // The cancel button is honoured only during this polling phase.
                    if (ForceStopOK)
                    {
                        MessageBox.Show("Загрузка остановлена");
                        if (serialPort.IsOpen)
                            serialPort.Close();
                        return;
                    }
                    serialPort.Write(bytebuf, 0, 1);
                    System.Threading.Thread.Sleep(100);
                    if (serialPort.BytesToRead <= 0)
                    {
                        if (count >= 100)
                        {
                            frm_downloadErrors dlg = new frm_downloadErrors();
                            dlg.ShowDialog();

                            if (serialPort.IsOpen)
                                serialPort.Close();
                            return;
                        }
                        continue;
                    }
                    break;
                }

                byte[] btSt = new byte[serialPort.BytesToRead + 1];
                int readlen = serialPort.Read(btSt, 0, btSt.Length);

                // Two replies let the exchange go on: exactly the four bytes "SRC\r", or a single
                // '?'. Anything else shows the error dialog.
                if (readlen != 4 || !(btSt[0] == (byte)'S' & btSt[1] == (byte)'R' & btSt[2] == (byte)'C' & btSt[3] == (byte)'\r'))
                {
                    if (readlen != 1 || btSt[0] != (byte)'?')
                    {
                        frm_downloadErrors dlg = new frm_downloadErrors();
                        dlg.ShowDialog();

                        if (serialPort.IsOpen)
                            serialPort.Close();
                        if (serialPort.IsOpen)
                            serialPort.Close();
                        return;
                    }
                }

                lbl_msg.Text = "Загрузка..."; //покажем чтобы не скучно было ждать, плюс нужно чтобы все обновилось
                System.Threading.Thread.Sleep(100);
                //****************
                //-- ESC S
                //****************
                btSt = new byte[2] { 0x1B, (byte)'S' };
                string msgErr = ReadStringResource("msg_commerror_timeout") + "\r\n";
                msgErr += ReadStringResource("msg_commerror_checkcable");
                // ESC followed by 'S'; the board must answer with text containing "SRCBOOT" for
                // the transfer to continue.
                RecievedString = SendReceiveComm(serialPort, btSt, 2, msgErr);

                if (TimeOutOK)
                {
                    if (serialPort.IsOpen)
                        serialPort.Close();
                    System.Threading.Thread.Sleep(200);
                    Close();
                    return;
                }

                if (Strings.InStr(RecievedString, "SRCBOOT", Microsoft.VisualBasic.CompareMethod.Binary) == 0)
                {
                    frm_downloadErrors dlg = new frm_downloadErrors();
                    dlg.ShowDialog();

                    if (serialPort.IsOpen)
                        serialPort.Close();
                    return;
                }

                System.Threading.Thread.Sleep(100);
                //****************
                //-- V
                //****************
                btSt = new byte[1] { (byte)'V' };
                msgErr = ReadStringResource("msg_commerror_timeout") + "\r\n";
                msgErr += ReadStringResource("msg_commerror_checkcable");
                // Only a timeout is checked after 'V'; the text of its reply is ignored.
                RecievedString = SendReceiveComm(serialPort, btSt, 1, msgErr);

                if (TimeOutOK)
                {
                    if (serialPort.IsOpen)
                        serialPort.Close();
                    System.Threading.Thread.Sleep(200);
                    Close();
                    return;
                }

                System.Threading.Thread.Sleep(100);
                //****************
                //-- Tt
                //****************
                SendReceiveArrayComm(serialPort, new byte[2] { (byte)'T', (byte)'t' }, 2, ref btSt, msgErr);
                if (TimeOutOK)
                {
                    if (serialPort.IsOpen)
                        serialPort.Close();
                    System.Threading.Thread.Sleep(200);
                    Close();
                    return;
                }
                else if (btSt[0] != (byte)'\r')
                {
                    frm_downloadErrors dlg = new frm_downloadErrors();
                    dlg.ShowDialog();

                    if (serialPort.IsOpen)
                        serialPort.Close();
                    if (serialPort.IsOpen)
                        serialPort.Close();

                    System.Threading.Thread.Sleep(200);
                    Close();

                    return;
                }

                System.Threading.Thread.Sleep(100);
                //****************
                //-- b
                //****************
                SendReceiveArrayComm(serialPort, new byte[1] { (byte)'b' }, 1, ref btSt, msgErr);
                if (TimeOutOK)
                {
                    if (serialPort.IsOpen)
                        serialPort.Close();
                    System.Threading.Thread.Sleep(200);
                    Close();
                    return;
                }
                else if (btSt[0] != (byte)'Y')
                {
                    frm_downloadErrors dlg = new frm_downloadErrors();
                    dlg.ShowDialog();

                    if (serialPort.IsOpen)
                        serialPort.Close();
                    if (serialPort.IsOpen)
                        serialPort.Close();

                    System.Threading.Thread.Sleep(200);
                    Close();

                    return;
                }

                // For example, a reply of 'Y', 0x01, 0x00 gives 1*256 + 0 = 256. That value
                // becomes the block size in SendHexCode.
                int PageSize = btSt[1] * 256 + btSt[2];


                System.Threading.Thread.Sleep(100);
                //****************
                //-- e
                //****************
                SendReceiveArrayComm(serialPort, new byte[1] { (byte)'e' }, 1, ref btSt, msgErr);
                if (TimeOutOK)
                {
                    if (serialPort.IsOpen)
                        serialPort.Close();
                    System.Threading.Thread.Sleep(200);
                    return;
                }
                else if (btSt[0] != (byte)'\r')
                {
                    frm_downloadErrors dlg = new frm_downloadErrors();
                    dlg.ShowDialog();

                    if (serialPort.IsOpen)
                        serialPort.Close();
                    if (serialPort.IsOpen)
                        serialPort.Close();

                    System.Threading.Thread.Sleep(200);
                    Close();

                    return;
                }

                System.Threading.Thread.Sleep(200);
                //****************
                //-- A
                //****************
                SendReceiveArrayComm(serialPort, new byte[3] { (byte)'A', 0, 0 }, 3, ref btSt, msgErr);
                if (TimeOutOK)
                {
                    if (serialPort.IsOpen)
                        serialPort.Close();
                    System.Threading.Thread.Sleep(200);
                    Close();
                    return;
                }
                else if (btSt[0] != (byte)'\r')
                {
                    frm_downloadErrors dlg = new frm_downloadErrors();
                    dlg.ShowDialog();

                    if (serialPort.IsOpen)
                        serialPort.Close();
                    if (serialPort.IsOpen)
                        serialPort.Close();

                    System.Threading.Thread.Sleep(200);
                    Close();

                    return;
                }

                //****************
                //-- B HEX
                //****************
                //Write the main block of the main.hex
                //************************************
                SendHexCode(serialPort, PageSize);

                // Success and failure both close the port and the form; only failure shows
                // frm_downloadErrors first.
                if (SendHexCodeError)
                {
                    frm_downloadErrors dlg = new frm_downloadErrors();
                    dlg.ShowDialog();

                    if (serialPort.IsOpen)
                        serialPort.Close();
                    System.Threading.Thread.Sleep(200);
                    Close();
                }
                else
                {
                    if (serialPort.IsOpen)
                        serialPort.Close();
                    System.Threading.Thread.Sleep(200);
                    Close();
                }

                if (serialPort.IsOpen)
                    serialPort.Close();


                lbl_msg.Text = "Для запуска программы перезагрузите плату";
                // The next tick only closes the dialog; it must not start the download again.
                StartTimer.Tick -= new EventHandler(StartTimer_Tick);

                StartTimer.Tick += delegate (object obj, EventArgs handler)
                {
                    Close();
                };
                // Three seconds for the closing message to stay visible once the timer restarts.
                StartTimer.Interval = 3000;
                StartTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "E_ROBOT");
                frm_downloadErrors dlg = new frm_downloadErrors();
                dlg.ShowDialog();
                return;
            }
            finally
            {
                if (serialPort.IsOpen)
                    serialPort.Close();

                Close();
            }
        }

        /// <summary>
        /// Starting the download from a timer rather than from Load lets the dialog appear first;
        /// the transfer begins about one second later.
        /// </summary>
        private void frm_download_Load(object sender, EventArgs e)
        {
            StartTimer.Enabled = true;
        }

        /// <summary>
        /// Disabling the timer first keeps it from ticking again while DownloadProgram pumps
        /// messages through DoEvents.
        /// </summary>
        private void StartTimer_Tick(object sender, EventArgs e)
        {
            StartTimer.Enabled = false;
            DownloadProgram();

        }

        /// <summary>
        /// Fires once for each StartTimeOut call, after three seconds without a reply, and stops
        /// itself so the flag is raised only once.
        /// </summary>
        private void TimeOutTimer_Tick(object sender, EventArgs e)
        {
            TimeOutTimer.Enabled = false;
            TimeOutOK = true;
        }

        /// <summary>
        /// Only raises the flag; the '#' polling loop in DownloadProgram reads it and stops the
        /// download.
        /// </summary>
        private void btn_stop_Click(object sender, EventArgs e)
        {
            ForceStopOK = true;
        }

        private void lbl_msg_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
