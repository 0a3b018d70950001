/*
 * Adds or removes a shell file association for ".esra" files under HKEY_CLASSES_ROOT, as chosen by
 * one command-line switch. Main reads the switch, calls RegisterFileExtention with true or false,
 * and shows a message box when that call reports failure or when the arguments do not match.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace FileRegistration
{
    internal class Program
    {
        private static void Main(string[] arguments)
        {
            // Exactly one argument is accepted, and the comparison is case-sensitive, so
            // "-Register" falls through to the usage message.
            if (arguments.Length == 1 && string.Compare(arguments[0], "-register") == 0)
            {
                if (!Program.RegisterFileExtention(true))
                {
                    MessageBox.Show("Erreur d'enregistrement dans la base de registre !");
                    return;
                }
            }
            else
            {
                if (arguments.Length == 1 && string.Compare(arguments[0], "-unregister") == 0)
                {
                    if (!Program.RegisterFileExtention(false))
                    {
                        MessageBox.Show("Erreur d'effacement dans la base de registre !");
                    }
                    return;
                }
                MessageBox.Show("Arguments attendus : -register ou -unregister", "Arguments invalides", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns true only when every registry step completes. Access and security exceptions
        /// become false, and any other exception propagates to Main.
        /// </summary>
        private static bool RegisterFileExtention(bool register)
        {
            bool flag = false;
            try
            {
                if (register)
                {
                    RegistryKey registryKey = Registry.ClassesRoot.CreateSubKey(".esra");
                    // The extension key's default value names the FileESRA key written below,
                    // which links the extension to its description, icon and open command.
                    registryKey.SetValue(null, "FileESRA", RegistryValueKind.String);
                    registryKey.Close();
                    registryKey = Registry.ClassesRoot.CreateSubKey("FileESRA");
                    registryKey.SetValue(null, "EBIOS Security Risk Assessment", RegistryValueKind.String);
                    registryKey.Close();
                    registryKey = Registry.ClassesRoot.CreateSubKey("FileESRA\\DefaultIcon");
                    // The path comes from the current working directory, not the executable's
                    // folder. With "C:\App" it gives "C:\App\Images\FileESRA.ico,0", where ",0"
                    // selects the first icon in the file.
                    registryKey.SetValue(null, string.Format("{0}\\Images\\FileESRA.ico,0", System.Environment.CurrentDirectory), RegistryValueKind.String);
                    registryKey.Close();
                    registryKey = Registry.ClassesRoot.CreateSubKey("FileESRA\\Shell\\OpenSRA");
                    registryKey.SetValue(null, "ESR Manager", RegistryValueKind.String);
                    registryKey.Close();
                    registryKey = Registry.ClassesRoot.CreateSubKey("FileESRA\\Shell\\OpenSRA\\command");
                    // Both the program path and the shell's "%L" file-name placeholder are quoted,
                    // so paths containing spaces stay single arguments.
                    registryKey.SetValue(null, string.Format("\"{0}\\ZENDANIA.exe\" \"%L\"", System.Environment.CurrentDirectory), RegistryValueKind.String);
                    registryKey.Close();
                    flag = true;
                }
                else
                {
                    // Passing false makes removal succeed even when the keys are already absent.
                    Registry.ClassesRoot.DeleteSubKeyTree(".esra", false);
                    Registry.ClassesRoot.DeleteSubKeyTree("FileESRA", false);
                    flag = true;
                }
            }
            catch (UnauthorizedAccessException)
            {
                flag = false;
            }
            catch (System.Security.SecurityException)
            {
                flag = false;
            }
            return flag;
        }
    }
}
