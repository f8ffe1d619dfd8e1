/*
 * Checks Installer1's pre-install step. The constructor writes small library, help and Makefile
 * files beside FileCreator.dll and packs a zip holding a uniquely named folder. The test invokes
 * OnBeforeInstall by reflection, and Dispose removes both the inputs and everything installed. The
 * expected results are: the libraries and Makefile copied into /DRABELIO, DIRECTORY replaced by
 * /DRABELIO in the Makefile's LIBDIR line only, the help files copied into a help folder beside
 * the assembly, and the zip unpacked at the root.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using FileCreator;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Installer1 with small install files made beside FileCreator.dll; it writes /DRABELIO and the
    /// zip's folder at the root.
    /// </summary>
    public class InstallerTests : IDisposable
    {
        static readonly string[] HelpFiles = { "BuzzerHelp.pdf", "CDSHelp.pdf", "CustomInputHelp.pdf", "CustomOutputHelp.pdf",
            "DelayHelp.pdf", "Examples.pdf", "IRHelp.pdf", "LEDHelp.pdf", "MicHelp.pdf", "MotorHelp.pdf", "ServoHelp.pdf", "TouchHelp.pdf" };
        static readonly string[] Libraries = { "functions_codes.h", "libe_robot.a", "libhuna.a" };

        /// <summary>
        /// The install inputs are read from the installer assembly's own folder.
        /// </summary>
        readonly string beside = Path.GetDirectoryName(typeof(Installer1).Assembly.Location);
        /// <summary>
        /// A unique name keeps the folder unpacked at the root apart from any existing one, and
        /// lets Dispose delete exactly that folder.
        /// </summary>
        readonly string zipFolder = "WinAVR-test-" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// 300 lines, each containing DIRECTORY, so the test can prove that only the LIBDIR line at
        /// index 267 is rewritten.
        /// </summary>
        readonly string[] makefile = new string[300];

        public InstallerTests()
        {
            foreach (string name in Libraries)
                File.WriteAllText(Path.Combine(beside, name), "contents of " + name);
            foreach (string name in HelpFiles)
                File.WriteAllText(Path.Combine(beside, name), "%PDF " + name);
            for (int i = 0; i < makefile.Length; i++)
                makefile[i] = "# line " + (i + 1) + " DIRECTORY";
            makefile[267] = "LIBDIR = DIRECTORY/lib";
            File.WriteAllLines(Path.Combine(beside, "Makefile"), makefile);

            string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(source, zipFolder, "bin"));
            File.WriteAllText(Path.Combine(source, zipFolder, "bin", "avr-gcc.txt"), "compiler");
            // Passing true recurses, so the zip keeps the folder with its bin subfolder; the
            // temporary source is deleted afterwards.
            new FastZip().CreateZip(Path.Combine(beside, "WinAVR-20100110.zip"), source, true, null);
            Directory.Delete(source, true);
        }

        public void Dispose()
        {
            foreach (string name in Libraries)
                File.Delete(Path.Combine(beside, name));
            foreach (string name in HelpFiles)
                File.Delete(Path.Combine(beside, name));
            File.Delete(Path.Combine(beside, "Makefile"));
            File.Delete(Path.Combine(beside, "WinAVR-20100110.zip"));
            foreach (string folder in new[] { Path.Combine(beside, "help"), "/DRABELIO", "/" + zipFolder })
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
        }

        /// <summary>
        /// Mono's Installer.Install does nothing; its installutil calls the installer's
        /// OnBeforeInstall itself, and so does this.
        /// </summary>
        static void Install()
        {
            try
            {
                // An empty Hashtable is passed as the saved state.
                typeof(Installer1).GetMethod("OnBeforeInstall", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Installer1(), new object[] { new Hashtable() });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the installer's own exception, so Assert.Throws sees
                // FileNotFoundException rather than the reflection wrapper.
                throw e.InnerException;
            }
        }

        [Fact]
        public void InstallCopiesTheFilesSetsTheMakefileFolderAndUnpacksTheZip()
        {
            Install();
            foreach (string name in Libraries)
                Assert.Equal(File.ReadAllBytes(Path.Combine(beside, name)), File.ReadAllBytes("/DRABELIO/" + name));
            string[] installed = File.ReadAllLines("/DRABELIO/Makefile");
            Assert.Equal("LIBDIR = /DRABELIO/lib", installed[267]);
            // Putting back the one expected change allows a whole-file compare, proving every
            // other line still reads DIRECTORY.
            installed[267] = makefile[267];
            Assert.Equal(makefile, installed);
            foreach (string name in HelpFiles)
                Assert.Equal("%PDF " + name, File.ReadAllText(Path.Combine(beside, "help", name)));
            Assert.Equal("compiler", File.ReadAllText("/" + zipFolder + "/bin/avr-gcc.txt"));

            // With one library missing, the install step fails with FileNotFoundException.
            File.Delete(Path.Combine(beside, "libhuna.a"));
            Assert.Throws<FileNotFoundException>(() => Install());
        }
    }
}
