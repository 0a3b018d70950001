/*
 * Runs the FileRegistration.exe helper under mono with -register, checks that HKEY_CLASSES_ROOT
 * maps .esra to FileESRA with an open command and an existing icon file, then runs -unregister and
 * checks that both keys are gone.
 */
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace ZENDANIA.Tests
{
    public class FileRegistrationTests
    {
        static void Run(string argument)
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "FileRegistration.exe");
            // The exe path is quoted so that a base directory containing spaces stays one
            // argument, and stderr is captured to become the failure message.
            using (Process process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", exe, argument)) { UseShellExecute = false, RedirectStandardError = true, WorkingDirectory = System.AppDomain.CurrentDomain.BaseDirectory }))
            {
                // Stderr is read to the end before waiting, so the child cannot block on a full
                // pipe.
                string error = process.StandardError.ReadToEnd();
                // WaitForExit gives false after 60000 ms, so a hung helper fails here.
                Assert.True(process.WaitForExit(60000));
                Assert.True(process.ExitCode == 0, error);
            }
        }

        [Fact]
        public void RegisterThenUnregisterTheStudyExtension()
        {
            Run("-register");
            using (RegistryKey extension = Registry.ClassesRoot.OpenSubKey(".esra"))
                Assert.Equal("FileESRA", extension.GetValue(null));
            using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(@"FileESRA\Shell\OpenSRA\command"))
                Assert.Contains("ZENDANIA.exe", (string)command.GetValue(null));
            // Run from the program's folder, the registered icon is the one the build puts there.
            using (RegistryKey icon = Registry.ClassesRoot.OpenSubKey(@"FileESRA\DefaultIcon"))
                Assert.True(File.Exists(((string)icon.GetValue(null)).Replace(",0", "")));

            Run("-unregister");
            // OpenSubKey returns null only when the key is missing, so both keys must be removed
            // outright.
            Assert.Null(Registry.ClassesRoot.OpenSubKey(".esra"));
            Assert.Null(Registry.ClassesRoot.OpenSubKey("FileESRA"));
        }
    }
}
