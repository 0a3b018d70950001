/*
 * Locates the Office templates offered to the user. GetFolder picks an English or French template
 * folder under the user settings path from the current thread's UI culture. GetTemplates lists the
 * .docx or .xlsx file names found there.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace LibE2.OpenXml
{
    public class TemplateFiles
    {
        /// <summary>
        /// Both paths are built once, when the class is first used, from
        /// LibCore.XmlConfigFile.UserSettingsPath.
        /// </summary>
        private static string FolderEN = string.Format("{0}\\EBIOS v2\\Tools en-US\\Templates", LibCore.XmlConfigFile.UserSettingsPath);
        private static string FolderFR = string.Format("{0}\\EBIOS v2\\Tools fr-FR\\Templates", LibCore.XmlConfigFile.UserSettingsPath);

        public static string GetFolder()
        {
            string folder;
            string current = Thread.CurrentThread.CurrentUICulture.ToString();
            // Only a culture name equal to "en-US" selects English. Any other culture, "en-GB"
            // included, gets the French folder.
            if (string.Compare(current, "en-US") == 0)
            {
                folder = FolderEN;
            }
            else
            {
                folder = FolderFR;
            }

            return folder;
        }

        /// <summary>
        /// Office must be exactly "Word" or "Excel". Any other value returns an empty list. Only
        /// file names are returned, without the folder, and GetFiles throws if the folder does not
        /// exist.
        /// </summary>
        public static List<string> GetTemplates(string Office)
        {
            var result = new List<string>();
            DirectoryInfo di = new DirectoryInfo(GetFolder());

            switch (Office)
            {
                case "Word":
                    var wordFileTypeList = di.GetFiles("*.docx");
                    foreach (var wordfile in wordFileTypeList)
                    {
                        result.Add(wordfile.Name);
                    }
                    break;

                case "Excel":
                    var excelFileTypeList = di.GetFiles("*.xlsx");
                    foreach (var excelfile in excelFileTypeList)
                    {
                        result.Add(excelfile.Name);
                    }
                    break;
            }

            return result;
        }
    }
}
