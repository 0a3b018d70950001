/*
 * Checks the library layer with no window open: each study test creates a file, fills a
 * RiskAnalysis, saves it and opens the file again to see what was kept. The settings, scales and
 * attack methods tests write shared files in the user's settings, then read them back. The scales
 * and attack methods tests remove what they added and save again, so later runs start from the
 * same content. xUnit builds a new instance for every test, so the constructor's setup runs before
 * each one.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using LibCore;
using LibE2;
using LibE2.DAO;
using Xunit;

namespace ZENDANIA.Tests
{
    public class LibraryTests
    {
        public LibraryTests()
        {
            // The root folder must exist before TestEnv.NewFile paths are written into it.
            Directory.CreateDirectory(TestEnv.Root);
            // The settings test below expects ConfigFile.xml to exist right after this call,
            // without creating it itself.
            XmlConfigFile.Check();
            // Fixing the UI culture makes results the same on any machine, whatever its own
            // language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        [Fact]
        public void StudyFileKeepsVersionAssetsEntitiesAndConstraints()
        {
            string file = TestEnv.NewFile("study.esra");
            // The version and language given here are read back from the file's header at the end
            // of the test.
            cRASettings settings = new cRASettings("EBIOS v2", "fr-FR") { Title = "Etude", Author = "Ann" };
            LibE2.DAO.XmlRiskAnalysisFile.CreateFile(file, settings);

            RiskAnalysis study = new RiskAnalysis(file, "fr-FR");
            study.AddRaVersion(new sVersion { Date = "01/02/2026", Comment = "first" });
            Assert.True(study.AddAsset(new cAsset { Name = "Payroll", Code = "A1", Description = "pay" }));
            Assert.True(study.AddAsset(new cAsset { Name = "Mail", Code = "A2" }));
            // A name that is already present is refused even with a new code, so the reopened
            // study has exactly two assets, in the order they were added.
            Assert.False(study.AddAsset(new cAsset { Name = "Payroll", Code = "A3" }));
            Assert.True(study.AddEntity(new cEntity { Name = "Server", Code = "E1", Category = "HAR: Hardware" }));
            Assert.True(study.AddContextConstraint(new cCoreR2 { Name = "Budget", Code = "C1" }));
            // The content reaches the file through this save; the reopened study below reads it
            // only from the file.
            study.SaveRAVersion(study.RAVersions[0]);

            RiskAnalysis reopened = new RiskAnalysis(file, "fr-FR");
            Assert.Equal("Etude", reopened.RASettings.Title);
            Assert.Equal("first", Assert.Single(reopened.RAVersions).Comment);
            Assert.Equal(new[] { "Payroll", "Mail" }, reopened.Assets.ConvertAll(a => a.Name));
            Assert.Equal("HAR: Hardware", Assert.Single(reopened.Entities).Category);
            Assert.Equal("Budget", Assert.Single(reopened.ContextConstraints).Name);
            // Two classes named XmlRiskAnalysisFile exist, one in LibE2.DAO and one in LibCore, so
            // both are written with their namespace.
            Assert.Equal("EBIOS v2", LibCore.XmlRiskAnalysisFile.GetSRAVersion(file));
            Assert.Equal("fr-FR", LibCore.XmlRiskAnalysisFile.GetSRALanguage(file));
        }

        [Fact]
        public void NewVersionStartsFromThePreviousOne()
        {
            string file = TestEnv.NewFile("versions.esra");
            LibE2.DAO.XmlRiskAnalysisFile.CreateFile(file, new cRASettings("EBIOS v2", "en-US"));
            RiskAnalysis study = new RiskAnalysis(file, "en-US");
            // Versions are numbered from 1 in the order they are added, which gives the ids 1 and
            // 2 asserted after the reopen.
            study.AddRaVersion(new sVersion { Comment = "v1" });
            study.AddAsset(new cAsset { Name = "Payroll", Code = "A1" });
            study.SaveRAVersion(1);
            // The second version starts with the first one's content, so Payroll is there and must
            // be removed before version 2 is saved.
            study.AddRaVersion(new sVersion { Comment = "v2" });
            study.RemoveAsset(study.Assets[0].Id);
            study.SaveRAVersion(2);

            // Opening the file shows the latest version, which is empty; LoadRAVersion(1) switches
            // back to the first version's assets.
            RiskAnalysis reopened = new RiskAnalysis(file, "en-US");
            Assert.Equal(new[] { 1, 2 }, reopened.RAVersions.ConvertAll(v => v.Id));
            Assert.Empty(reopened.Assets);
            reopened.LoadRAVersion(1);
            Assert.Equal("Payroll", Assert.Single(reopened.Assets).Name);
        }

        [Fact]
        public void SettingsFileIsCreatedAndKeepsValues()
        {
            // Any backslashes in UserSettingsPath are turned into '/', so File.Exists also finds
            // the file where '/' is the path separator.
            Assert.True(File.Exists(Path.Combine(XmlConfigFile.UserSettingsPath.Replace('\\', '/'), "ConfigFile.xml")));
            XmlConfigFile.SetDefaultAuthor("Jane Doe");
            XmlConfigFile.SetDefaultLanguage("en-US");
            XmlConfigFile.SetOpenLastRA(true);
            XmlConfigFile.SetDefaultFolder(TestEnv.Root);
            Assert.Equal("Jane Doe", XmlConfigFile.GetDefaultAuthor());
            Assert.Equal("en-US", XmlConfigFile.GetDefaultLanguage());
            Assert.True(XmlConfigFile.GetOpenLastRA());
            Assert.Equal(TestEnv.Root, XmlConfigFile.GetDefaultFolder());
            // Setting the flag back to false shows that it is stored both ways, not only true.
            XmlConfigFile.SetOpenLastRA(false);
            Assert.False(XmlConfigFile.GetOpenLastRA());
        }

        [Fact]
        public void ScalesAreCreatedLoadedAndSaved()
        {
            // The new Scales must come with needs, opportunity and objective scales, so Check has
            // to run first.
            XmlScalesFile.Check();
            Scales scales = new Scales();
            Assert.NotEmpty(scales.ScalesNeeds);
            Assert.NotEmpty(scales.ScalesOpportunities);
            Assert.NotEmpty(scales.ScalesObjectives);

            cScaleSimple added = new cScaleSimple { Name = "Test scale", DefaultScale = true };
            Assert.True(scales.AddScaleOpportunities(added));
            // A second opportunity scale with the same name is refused.
            Assert.False(scales.AddScaleOpportunities(new cScaleSimple { Name = "Test scale" }));
            scales.Save();

            Scales reloaded = new Scales();
            cScaleSimple found = reloaded.ScalesOpportunities.Find(s => s.Name == "Test scale");
            Assert.NotNull(found);
            Assert.True(found.DefaultScale);
            // After the reload, the scale that was just added is the only default opportunity
            // scale.
            Assert.Single(reloaded.ScalesOpportunities, s => s.DefaultScale);
            // Removing the scale and saving puts the shared scales file back as it was.
            reloaded.RemoveScaleOpportunities(found.Id);
            reloaded.Save();
            Assert.DoesNotContain(new Scales().ScalesOpportunities, s => s.Name == "Test scale");
        }

        [Fact]
        public void AttackMethodsAreCreatedLoadedAndSaved()
        {
            XmlAttackMethodsFile.Check();
            AttackMethods methods = new AttackMethods();
            int count = methods.Methods.Count;
            Assert.True(count > 0);

            cAttackMethod added = new cAttackMethod { Name = "Test method", Code = "ZZ1", Category = "Test" };
            Assert.True(methods.Add(added));
            // New attack methods are given ids of 50 or more.
            Assert.True(added.Id >= 50);
            // A code that is already used is refused, even with another name.
            Assert.False(methods.Add(new cAttackMethod { Name = "Other", Code = "ZZ1" }));
            methods.Save();

            AttackMethods reloaded = new AttackMethods();
            Assert.Equal(count + 1, reloaded.Methods.Count);
            Assert.Contains("Test", reloaded.GetCategories());
            reloaded.Remove(added.Id);
            reloaded.Save();
            // After the removal is saved, the count is back to the starting number.
            Assert.Equal(count, new AttackMethods().Methods.Count);
        }
    }
}
