/*
 * Runs frm_download against a Python board script on a pseudo-terminal, then checks the bytes the
 * board received, the frames it reported, the progress shown and the messages raised. Each test
 * writes a random image as Intel HEX to a fixed path and starts a Board whose options shape how it
 * answers. It then shows the dialog modally and asserts only after the dialog has closed. A form
 * timer started in the constructor closes every message box and error dialog that opens, recording
 * its text or type name in shown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using E_ROBOT;
using Xunit;

namespace Tests
{
    /// <summary>
    /// frm_download against the board stand-in (stubs/board/board.py) on a pseudo-terminal; the
    /// test command preloads stubs/ptyfix so that Mono's SerialPort opens it.
    /// </summary>
    public class DownloadTests : IDisposable
    {
        /// <summary>
        /// The dialog is given only a port, so the image goes to this fixed path; the constructor
        /// creates /MRT.
        /// </summary>
        const string HexFile = "/MRT/main.hex";

        /// <summary>
        /// Wraps one run of the board script. It passes the port path, the file that receives the
        /// written bytes, and the option string.
        /// </summary>
        class Board : IDisposable
        {
            readonly Process process;
            public readonly string Port = Path.Combine(Path.GetTempPath(), "board-" + Guid.NewGuid());
            public readonly string Received = Path.GetTempFileName();
            /// <summary>
            /// Gets each stdout line after ready, such as frame 256. The lines are added by a
            /// background thread, so readers lock the list as that thread does.
            /// </summary>
            public readonly List<string> Frames = new List<string>();

            public Board(string options)
            {
                string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/board/board.py"));
                ProcessStartInfo start = new ProcessStartInfo("python3", script + " " + Port + " " + Received + " " + options);
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                process = Process.Start(start);
                // Blocks until the script prints ready, so the port exists before any dialog opens
                // it.
                Assert.Equal("ready", process.StandardOutput.ReadLine());
                Thread reader = new Thread(() =>
                {
                    string line;
                    while ((line = process.StandardOutput.ReadLine()) != null)
                        lock (Frames)
                            Frames.Add(line);
                });
                // Marked as background so a reader blocked in ReadLine cannot keep the test
                // process alive.
                reader.IsBackground = true;
                reader.Start();
            }

            public void Dispose()
            {
                // Killing the script closes its stdout, which ends the reader thread's loop.
                process.Kill();
                process.WaitForExit();
                File.Delete(Received);
                File.Delete(Port);
            }
        }

        readonly List<string> shown = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it keeps running inside ShowDialog's message
        /// loop.
        /// </summary>
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Every message box and error dialog that opens is noted and closed.
        /// </summary>
        public DownloadTests()
        {
            closer.Interval = 50;
            closer.Tick += delegate
            {
                // Closes at most one form per tick and returns straight after Close, so OpenForms
                // is not enumerated further once it has changed.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && (f is frm_downloadErrors || f.GetType().Name == "MessageBoxForm"))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // The error dialog has no msgbox_text field, so its type name is recorded
                        // instead.
                        shown.Add(text == null ? f.GetType().Name : (string)text.GetValue(f));
                        f.Close();
                        return;
                    }
                }
            };
            closer.Start();
            Directory.CreateDirectory("/MRT");
        }

        public void Dispose()
        {
            closer.Dispose();
            File.Delete(HexFile);
        }

        /// <summary>
        /// Builds one Intel HEX data record: a colon, the byte count, a 16-bit address, type 00,
        /// the data, then a checksum that brings the byte sum to zero mod 256. For address 0x0100
        /// holding the single byte 0x01, the sum is 1+1+0+1=3 and the checksum is FD. The outer
        /// %256 turns a sum that is already a multiple of 256 into 00.
        /// </summary>
        static string Record(int address, byte[] data, int offset, int length)
        {
            StringBuilder line = new StringBuilder(":");
            int sum = length + (address >> 8) + (address & 0xFF);
            line.AppendFormat("{0:X2}{1:X4}00", length, address);
            for (int i = 0; i < length; i++)
            {
                line.AppendFormat("{0:X2}", data[offset + i]);
                sum += data[offset + i];
            }
            line.AppendFormat("{0:X2}", (256 - sum % 256) % 256);
            return line.ToString();
        }

        /// <summary>
        /// Writes the image as Intel HEX in records of 32 bytes and returns it.
        /// </summary>
        static byte[] WriteImage(int size)
        {
            byte[] image = new byte[size];
            // Seeded with the size, so a given size always yields the same image.
            new Random(size).NextBytes(image);
            List<string> lines = new List<string>();
            // Each record holds 32 bytes, so 1025 bytes give 33 records, the last holding 1 byte;
            // the line after the loop ends the file.
            for (int offset = 0; offset < size; offset += 32)
                lines.Add(Record(offset, image, offset, Math.Min(32, size - offset)));
            lines.Add(":00000001FF");
            File.WriteAllLines(HexFile, lines);
            return image;
        }

        static frm_download Download(Board board)
        {
            frm_download dlg = new frm_download(board.Port);
            // ShowDialog returns only once the dialog closes, so callers see the finished
            // transfer.
            dlg.ShowDialog();
            return dlg;
        }

        [Fact]
        public void TheImageIsSentToTheBoardPageByPage()
        {
            byte[] image = WriteImage(1025);
            using (Board board = new Board("--page-size 256"))
            using (frm_download dlg = Download(board))
            {
                ProgressBar progress = UI.Get<ProgressBar>(dlg, "WritePBbar");
                // 1025 bytes in 256-byte pages make five pages, the last holding 1 byte. This
                // matches the five frames the board reports.
                Assert.Equal(5, progress.Maximum);
                Assert.Equal(5, progress.Value);
                // The dialog's closing timer, three seconds on, must not download again.
                for (Stopwatch wait = Stopwatch.StartNew(); wait.ElapsedMilliseconds < 3500; Thread.Sleep(20))
                    Application.DoEvents();
                Assert.Equal(image, File.ReadAllBytes(board.Received));
                lock (board.Frames)
                    Assert.Equal(new[] { "frame 256", "frame 256", "frame 256", "frame 256", "frame 1" }, board.Frames);
                Assert.Empty(shown);
            }
        }

        [Fact]
        public void ARecordWithABadChecksumIsRefusedBeforeAnythingIsSent()
        {
            WriteImage(100);
            string[] lines = File.ReadAllLines(HexFile);
            // Replaces the first data record's two checksum digits with 00, which corrupts the
            // record unless its real checksum was already 00.
            lines[1] = lines[1].Substring(0, lines[1].Length - 2) + "00";
            File.WriteAllLines(HexFile, lines);
            using (Board board = new Board(""))
            using (frm_download dlg = Download(board))
            {
                // The checksum message is the only one shown, and the board received neither bytes
                // nor frames.
                Assert.Equal("Ошибка контрольной суммы в HEX файле", shown[0]);
                Assert.Equal(0, new FileInfo(board.Received).Length);
                lock (board.Frames)
                    Assert.Empty(board.Frames);
            }
        }

        [Fact]
        public void ABoardThatNeverAnswersEndsInTheErrorDialog()
        {
            WriteImage(100);
            // With --stop-after 0 the board answers nothing, so the error dialog is the only form
            // shown.
            using (Board board = new Board("--stop-after 0"))
            using (frm_download dlg = Download(board))
            {
                Assert.Equal(new[] { "frm_downloadErrors" }, shown);
            }
        }

        [Fact]
        public void ABoardThatStopsAnsweringMidTransferEndsTheDownload()
        {
            byte[] image = WriteImage(1000);
            // The board stops answering after exactly one 256-byte page has arrived. The progress
            // bar then stands at 1 and the dialog has closed itself.
            using (Board board = new Board("--page-size 256 --stop-after 8"))
            using (frm_download dlg = Download(board))
            {
                Assert.Equal(256, new FileInfo(board.Received).Length);
                Assert.Equal(1, UI.Get<ProgressBar>(dlg, "WritePBbar").Value);
                Assert.False(dlg.Visible);
                Assert.Equal(new[] { "frm_downloadErrors" }, shown);
            }
        }

        [Fact]
        public void ABoardUnpluggedMidTransferEndsInTheErrorDialog()
        {
            WriteImage(1000);
            // Here the board hangs up after the same point instead of going silent. The result is
            // the same: one page and the error dialog.
            using (Board board = new Board("--page-size 256 --hang-up-after 8"))
            using (frm_download dlg = Download(board))
            {
                Assert.Equal(256, new FileInfo(board.Received).Length);
                Assert.Equal(new[] { "frm_downloadErrors" }, shown);
            }
        }
    

        [Fact]
        public void CancelDuringTheSyncStopsTheDownload()
        {
            WriteImage(100);
            using (Board board = new Board("--stop-after 0"))
            {
                // Registered before Download because ShowDialog blocks. The silent board keeps the
                // dialog syncing, the handler clicks btn_stop, and only the stop notice is shown.
                UI.WhenOpen<frm_download>(d => UI.Click(d, "btn_stop"));
                using (frm_download dlg = Download(board))
                    Assert.Equal(new[] { "Загрузка остановлена" }, shown);
            }
        }
    }
}
