/*
 * Starts the Windows Forms application. It first makes sure the configuration, attack-method and
 * scale XML files are checked and that both default Excel templates exist in the user settings
 * folder. It then sets the UI culture from the configured default language and picks an .esra file
 * to open from the command line or from the last-opened setting. Finally it runs the MDI parent
 * form with that path, and OpenWithDesktop gives other code a way to open a path with the
 * desktop's default program.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using LibCore;
using LibE2.DAO;

namespace ZENDANIA
{
    internal static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        private static void Main(string[] arguments)
        {
            // Runs before every XmlConfigFile read that follows.
            ExistenceFilesChecking();
            ResourceManager rm = new ResourceManager("ZENDANIA.Language", Assembly.GetExecutingAssembly());
            var enCulture = new CultureInfo("en-US");
            var frCulture = new CultureInfo("fr-FR");

            // Only an exact, case-sensitive match with "en-US" selects English; any other value,
            // including an empty one, falls back to French.
            if (String.Compare(XmlConfigFile.GetDefaultLanguage(), "en-US") == 0)
            {
                Thread.CurrentThread.CurrentUICulture = enCulture;
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = frCulture;
            }

            // Stays empty when no file qualifies and is still handed to the form.
            string sEsraPath = string.Empty;

            if (arguments.Length == 0)
            {
                if (XmlConfigFile.GetOpenLastRA() && File.Exists(XmlConfigFile.GetOpenLastRAPath()))
                {
                    sEsraPath = XmlConfigFile.GetOpenLastRAPath();
                }
            }
            else if (arguments.Length == 1)
            {
                // The comparison is case-sensitive, so "report.ESRA" is not taken, and the
                // last-opened file is used instead if that option is on.
                if (String.Compare(Path.GetExtension(arguments[0]), ".esra") == 0)
                {
                    sEsraPath = arguments[0];
                }
                else if (XmlConfigFile.GetOpenLastRA() && File.Exists(XmlConfigFile.GetOpenLastRAPath()))
                {
                    sEsraPath = XmlConfigFile.GetOpenLastRAPath();
                }
            }
            else
            {
                // With two or more arguments the error is shown, but the application still starts
                // without opening a file.
                MessageBox.Show(rm.GetString("ZENDANIA_Program_ArgumentsErrorText"), rm.GetString("ZENDANIA_Program_ArgumentsErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MDIParentForm(sEsraPath));
        }

        /// <summary>
        /// Opens a file or folder with the desktop's application for it. Under Mono, Process.Start
        /// of a document or folder fails, so xdg-open is asked, and with forward slashes, because
        /// MONO_IOMAP does not map a path handed to another program.
        /// </summary>
        internal static void OpenWithDesktop(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            else
                Process.Start(path);
        }

        private static void ExistenceFilesChecking()
        {
            XmlConfigFile.Check();
            XmlAttackMethodsFile.Check();
            XmlScalesFile.Check();

            // Each template is copied only when it is absent, so a copy already in the user folder
            // is left untouched.
            if (!File.Exists(string.Format(@"{0}\EBIOS v2\Tools en-US\Templates\[ZENDANIA] Default Template.xlsx", XmlConfigFile.UserSettingsPath)))
            {
                Directory.CreateDirectory(string.Format(@"{0}\EBIOS v2\Tools en-US\Templates", XmlConfigFile.UserSettingsPath));
                // The source path is resolved from the install folder, whatever the current
                // directory is when the program is started.
                File.Copy(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Templates\en-US\[ZENDANIA] Default Template.xlsx"), string.Format(@"{0}\EBIOS v2\Tools en-US\Templates\[ZENDANIA] Default Template.xlsx", XmlConfigFile.UserSettingsPath), true);
            }

            // The French template is handled the same way as the English one, independently, so
            // either file can be restored on its own.
            if (!File.Exists(string.Format(@"{0}\EBIOS v2\Tools fr-FR\Templates\[ZENDANIA] Modèle par défaut.xlsx", XmlConfigFile.UserSettingsPath)))
            {
                Directory.CreateDirectory(string.Format(@"{0}\EBIOS v2\Tools fr-FR\Templates", XmlConfigFile.UserSettingsPath));
                File.Copy(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Templates\fr-FR\[ZENDANIA] Modèle par défaut.xlsx"), string.Format(@"{0}\EBIOS v2\Tools fr-FR\Templates\[ZENDANIA] Modèle par défaut.xlsx", XmlConfigFile.UserSettingsPath), true);
            }
        }
    }
}
