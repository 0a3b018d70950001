/*
 * Checks the program's embedded resources: every key the source passes as a literal to GetString
 * must have text both in the en-US set and in the neutral set, which the test treats as French,
 * and every listed window icon and menu image must load as an Icon or Bitmap. The key check scans
 * the application's .cs files in a source folder found relative to the test binaries.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;

namespace ZENDANIA.Tests
{
    public class ResourceTests
    {
        static readonly CultureInfo English = new CultureInfo("en-US");
        static readonly CultureInfo French = new CultureInfo("fr-FR");

        /// <summary>
        /// Climbs five levels from the test output folder to the application's source folder; the
        /// key test depends on this layout.
        /// </summary>
        static string SourceFolder()
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "001_ZENDANIA", "src"));
        }

        [Fact]
        public void EveryKeyTheCodeReadsExistsInBothLanguages()
        {
            // Spot checks a plain word and a category label in both cultures before the scan.
            ResourceManager rm = new ResourceManager("ZENDANIA.Language", typeof(MDIParentForm).Assembly);
            Assert.Equal("Level", rm.GetString("Global_Level", English));
            Assert.Equal("Niveau", rm.GetString("Global_Level", French));
            Assert.Equal("HAR: Hardware", rm.GetString("ZENDANIA_FormEv2C2Entity_CatMAT", English));
            Assert.Equal("MAT : Matériel", rm.GetString("ZENDANIA_FormEv2C2Entity_CatMAT", French));

            int keys = 0;
            foreach (string file in Directory.GetFiles(SourceFolder(), "*.cs"))
                foreach (Match match in Regex.Matches(File.ReadAllText(file), @"GetString\(\s*""([^""]+)""\s*\)"))
                {
                    string key = match.Groups[1].Value;
                    // tryParents is false, so a key missing from the en-US set is not filled in
                    // from the neutral set and must exist in each.
                    ResourceSet english = rm.GetResourceSet(English, true, false);
                    ResourceSet neutral = rm.GetResourceSet(CultureInfo.InvariantCulture, true, false);
                    Assert.False(string.IsNullOrEmpty(english.GetString(key)), "English lacks " + key + " (" + Path.GetFileName(file) + ")");
                    Assert.False(string.IsNullOrEmpty(neutral.GetString(key)), "French lacks " + key + " (" + Path.GetFileName(file) + ")");
                    keys++;
                }
            // More than 400 matches are required, so a broken pattern or a wrong source folder
            // cannot pass with zero checks.
            Assert.True(keys > 400);
        }

        [Fact]
        public void WindowIconsAndMenuImagesLoad()
        {
            foreach (Type form in new[] { typeof(MDIParentForm), typeof(SRAEv2Form), typeof(SRAEv2lightForm), typeof(SettingsUserForm), typeof(SettingsE2ScalesForm), typeof(SettingsE2AMForm), typeof(SettingsE2TemplatesForm), typeof(AboutForm) })
                Assert.IsType<Icon>(new System.ComponentModel.ComponentResourceManager(form).GetObject("$this.Icon"));
            ResourceManager images = new ResourceManager("ZENDANIA.Properties.Resources", typeof(MDIParentForm).Assembly);
            foreach (string name in new[] { "Button_Cancel", "Button_Reload", "Button_Save", "Language_EN", "Language_FR", "Languages", "Menu_About", "Menu_CloseAll", "Menu_CloseFile", "Menu_NewFile", "Menu_OpenFolder" })
                Assert.IsType<Bitmap>(images.GetObject(name));
        }
    }
}
