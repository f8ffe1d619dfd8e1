/*
 * Before installation proceeds, copies build support files from this assembly's folder into a
 * DRABELIO folder on the system drive, along with a Makefile whose path placeholder is rewritten.
 * It also copies help PDFs into a help subfolder and unpacks a WinAVR archive to that drive's
 * root. The installer class does all of this in one override, in that order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using Microsoft.Win32;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;

namespace FileCreator
{
    /// <summary>
    /// RunInstaller(true) lets the installation tools find this class and call its overrides.
    /// </summary>
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        private IContainer components;

        public Installer1()
        {
            InitializeComponent();
        }

        protected override void OnBeforeInstall(IDictionary savedState)
        {
            // The base call runs first so registered handlers see the event before any files are
            // touched.
            base.OnBeforeInstall(savedState);

            //copy files to DRABELIO folder
            FileInfo currentDir = new FileInfo(Assembly.GetExecutingAssembly().Location);
            // The target drive is the one holding the system directory, not the install drive.
            // Under Mono there is no system directory; the root there is "/" and the folder /DRABELIO.
            DriveInfo sysDrive = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar));
            // sysDrive.Name carries a trailing separator, so on a "C:\" system drive this yields
            // "C:\DRABELIO".
            DirectoryInfo drabelioFolder = new DirectoryInfo(Path.Combine(sysDrive.Name, "DRABELIO"));
            if (!drabelioFolder.Exists)
                drabelioFolder.Create();
            
            if (File.Exists(drabelioFolder.FullName + "\\functions_codes.h"))
                File.Delete(drabelioFolder.FullName + "\\functions_codes.h");
            // The copy already overwrites, so the preceding delete only clears the old file first.
            File.Copy(currentDir.DirectoryName + "\\functions_codes.h", drabelioFolder.FullName + "\\functions_codes.h", true);
            if (File.Exists(drabelioFolder.FullName + "\\libe_robot.a"))
                File.Delete(drabelioFolder.FullName + "\\libe_robot.a");
            File.Copy(currentDir.DirectoryName + "\\libe_robot.a", drabelioFolder.FullName + "\\libe_robot.a", true);
            if (File.Exists(drabelioFolder.FullName + "\\libhuna.a"))
                File.Delete(drabelioFolder.FullName + "\\libhuna.a");
            File.Copy(currentDir.DirectoryName + "\\libhuna.a", drabelioFolder.FullName + "\\libhuna.a", true);
            if (File.Exists(drabelioFolder.FullName + "\\Makefile"))
                File.Delete(drabelioFolder.FullName + "\\Makefile");
            // The Makefile is not copied byte for byte: it is read as lines, patched, and written
            // anew.
            string[] newLines = File.ReadAllLines(currentDir.DirectoryName + "\\Makefile");
            // Only the 268th line is patched, so DIRECTORY elsewhere stays as is; with "C:\" it
            // becomes "C:\DRABELIO". A Makefile shorter than 268 lines makes this index throw.
            newLines[267] = newLines[267].Replace("DIRECTORY", sysDrive.Name + "DRABELIO");
            File.WriteAllLines(drabelioFolder.FullName + "\\Makefile", newLines);
            
            //copy help files to help folder
            string[] helpFiles = { "BuzzerHelp.pdf", "CDSHelp.pdf", "CustomInputHelp.pdf", "CustomOutputHelp.pdf", 
                                 "DelayHelp.pdf", "Examples.pdf", "IRHelp.pdf", "LEDHelp.pdf",
                                 "MicHelp.pdf", "MotorHelp.pdf", "ServoHelp.pdf", "TouchHelp.pdf" };

            // Help PDFs go into a folder beside this assembly, not into DRABELIO.
            DirectoryInfo destDir = new DirectoryInfo(currentDir.DirectoryName + "\\help");

            if (!destDir.Exists)
                destDir.Create();

            foreach( string filename in helpFiles)
            {
                if (File.Exists(destDir.FullName + "\\" + filename))
                    File.Delete(destDir.FullName + "\\" + filename);
                // This copy has no overwrite flag, so the delete above keeps an existing PDF from
                // making it throw.
                File.Copy(currentDir.DirectoryName + "\\" + filename, destDir.FullName + "\\" + filename);
            }

            //extract WinAVR
            FastZip fastZip = new FastZip();
            // A null filter extracts every entry, relative to the drive root rather than DRABELIO.
            fastZip.ExtractZip(currentDir.DirectoryName + "\\WinAVR-20100110.zip", sysDrive.Name, null);

        }

        /// <summary>
        /// Releases the container created in InitializeComponent when disposing explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }

    public class EmptyStub
    {
        public EmptyStub()
        {
        }
    }
}
