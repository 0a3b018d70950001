/*
 * Tests the full study window by driving it from the main window. Most tests build a study file
 * with Study up to a chosen step, open it with Open, move between tabs with Step and raise
 * handlers by name through Gui.Click. Dialog and Add fill the dialogs those handlers open.
 * Assertions read the controls through Gui.Get, Items and Cell, the in-memory study through
 * RAEbiosv2, or the saved file through a fresh RiskAnalysis. The tests share two pieces of state:
 * the thread's UI culture, which Study sets, and the working directory, which the constructor
 * sets. The export test calls ExportToExcel's static methods in a fixed order and reads the
 * workbook back through Value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using LibE2;
using LibE2.DAO;
using LibE2.OpenXml;
using Xunit;

namespace ZENDANIA.Tests
{
    /// <summary>
    /// The full study window (SRAEv2Form) opened by the main window, its steps C1 to C8 and their dialogs.
    /// </summary>
    public class FullStudyTests : IDisposable
    {
        /// <summary>
        /// The main window opened by Open. It stays null in tests that never open a window, and
        /// Dispose checks for that.
        /// </summary>
        MDIParentForm Main;

        public FullStudyTests()
        {
            // CreateDirectory does nothing when the folder already exists, so every test instance
            // can run this line.
            Directory.CreateDirectory(TestEnv.Root);
            // As at start: settings, scales, attack methods and the default templates copied from
            // beside the program.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // ExistenceFilesChecking is private, so it is found and run by name through reflection
            // with no arguments. If the type or method is renamed, GetType or GetMethod returns
            // null and the test fails with a null reference at run time. The working directory is
            // set first because the existing comment says the default files are copied from beside
            // the program.
            typeof(MDIParentForm).Assembly.GetType("ZENDANIA.Program").GetMethod("ExistenceFilesChecking", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        public void Dispose()
        {
            // The study windows ask whether to save: No leaves the file as the test left it.
            if (Main != null) Gui.Answering(() => Main.Close(), Gui.Press("No"), Gui.Press("No"));
        }

        // A full study file with one version filled up to a step: assets and entities (2), the
        // needs and opportunity scales and vulnerabilities with their threats and risks (4),
        // objectives (5), measures (6).
        static string Study(string language, int steps)
        {
            // The culture stays set after Study returns, so a window opened afterwards starts in
            // this language. The French tests' expected texts, such as "Nouveau risque", depend on
            // this.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            string file = TestEnv.NewFile("study.esra");
            // Creates the file first, then loads it as a RiskAnalysis. Each later step of this
            // method edits that loaded study, which is written back only by SaveRAVersion.
            LibE2.DAO.XmlRiskAnalysisFile.CreateFile(file, new cRASettings("EBIOS v2", language) { Title = "Full study" });
            RiskAnalysis study = new RiskAnalysis(file, language);
            // This is version 1. With steps 1 the study holds only this version and no items.
            study.AddRaVersion(new sVersion { Date = DateTime.Today.ToLongDateString(), Comment = "first" });
            if (steps >= 2)
            {
                // The two assets are taken to get ids 1 and 2 in the order they are added, which
                // the entities' SupportedAssetIds rely on.
                cAsset payroll = new cAsset { Code = "F01", Name = "Payroll" }, clients = new cAsset { Code = "I01", Name = "Customer file" };
                // Payroll gets a D need of 3 and the customer file a C need of 4. The export test
                // reads these back as NeeS C5 = "3" and E6 = "4".
                payroll.CriterionD.SecurityNeed = 3; clients.CriterionC.SecurityNeed = 4;
                study.AddAsset(payroll); study.AddAsset(clients);
                // The server supports both assets and the software only payroll. The objectives,
                // measures and risk tests build on these links.
                study.AddEntity(new cEntity { Code = "HAR01", Name = "File server", Category = "HAR: Hardware", SupportedAssetIds = { 1, 2 } });
                study.AddEntity(new cEntity { Code = "SOF01", Name = "Payroll software", Category = "SOF: Software", SupportedAssetIds = { 1 } });
            }
            if (steps >= 4)
            {
                Scales scales = new Scales();
                // Find returns the scale flagged DefaultScale, or null if none is flagged.
                study.ScaleSecurityNeeds = scales.ScalesNeeds.Find(s => s.DefaultScale);
                study.ScaleOpportunities = scales.ScalesOpportunities.Find(s => s.DefaultScale);
                List<cAttackMethod> methods = new AttackMethods().Methods;
                // Takes the first two built-in attack methods. The C4 test instead picks list
                // indexes 0 and 3 and expects the codes MA01 and MA04.
                study.AddThreatAttackMethod(methods[0]); study.AddThreatAttackMethod(methods[1]);
                // Vu01 (opportunity 3) sits on the server and Vu02 (opportunity 2) on the
                // software. The C5 test expects R01 at loss 4, opportunity 3 and R02 at loss 3,
                // opportunity 2. The losses 4 and 3 match the highest need among the assets each
                // entity supports.
                study.AddThreatVulnerability(new cVulnerability { Code = "Vu01", Name = "Fire", Opportunity = 3, RelatedAttackMethodId = methods[0].Id, SupportedEntitiesIds = { 1 } });
                study.AddThreatVulnerability(new cVulnerability { Code = "Vu02", Name = "Theft", Opportunity = 2, RelatedAttackMethodId = methods[1].Id, SupportedEntitiesIds = { 2 } });
                // Threats are derived before risks because risk names refer to threats, as in "New
                // risk (ref: Thr01)".
                study.ManageThreats(); study.ManageRisks();
            }
            if (steps >= 5)
            {
                study.ScaleObjectives = new Scales().ScalesObjectives.Find(s => s.DefaultScale);
                // Obj01 covers level-4 item 1 and Obj02 level-2 item 2. The C5 test expects the
                // same shape after its dialogs: "Obj01 4:1 2:" and "Obj02 4: 2:2".
                study.AddObjective(new cObjective { Code = "Obj01", Name = "Protect the server", CoveredItemsLevel4 = { 1 } });
                study.AddObjective(new cObjective { Code = "Obj02", Name = "Protect the software", CoveredItemsLevel2 = { 2 } });
            }
            if (steps >= 6)
            {
                // Measures use the cObjective type as well. Each measure covers one level-4 item:
                // Mes01 item 1 and Mes02 item 2.
                study.AddMeasure(new cObjective { Code = "Mes01", Name = "Extinguishers", CoveredItemsLevel4 = { 1 } });
                study.AddMeasure(new cObjective { Code = "Mes02", Name = "Updates", CoveredItemsLevel4 = { 2 } });
            }
            // Writes version 1 to the file so that Open, or a fresh RiskAnalysis, reads everything
            // added above.
            study.SaveRAVersion(1);
            return file;
        }

        SRAEv2Form Open(string file)
        {
            // Single throws unless exactly one study window was opened, so a failed load stops the
            // test here.
            Main = new MDIParentForm(file);
            Main.Show();
            return Main.MdiChildren.OfType<SRAEv2Form>().Single();
        }

        static SRAEv2Form Step(SRAEv2Form window, int step)
        {
            // Step n selects tab n - 1, so step 1 is the first tab. Returning the window lets
            // calls nest, as in Step(Open(...), 2).
            Gui.Get<TabControl>(window, "Ebiosv2Controls").SelectedIndex = step - 1;
            return window;
        }

        // Raises a handler of the window and fills the dialog it opens, which is then closed.
        static List<string> Dialog(SRAEv2Form window, string handler, Action<Form> fill)
        {
            // fill runs on each form the handler opens, and any form still visible afterwards is
            // closed so that the handler returns. The tests compare the returned list with dialog
            // titles such as "New version".
            return Gui.Answering(() => Gui.Click(window, handler), f => { fill(f); if (f.Visible) f.Close(); });
        }

        /// <summary>
        /// Writes the code and name, then raises ButtonAdd_Click. The refusal test passes an empty
        /// name here to get the "Name missing" message.
        /// </summary>
        static void Add(Form dialog, string code, string name)
        {
            Gui.Get<TextBox>(dialog, "TextBoxCode").Text = code;
            Gui.Get<TextBox>(dialog, "TextBoxName").Text = name;
            Gui.Click(dialog, "ButtonAdd_Click");
        }

        static string[] Items(object owner, string list)
        {
            // Cast<string> throws if any list item is not a string.
            return Gui.Get<ListBox>(owner, list).Items.Cast<string>().ToArray();
        }

        static object Cell(SRAEv2Form window, string grid, int row, int column)
        {
            // Returns the cell's raw value. The C5 and C6 tests compare it with ints, while C8
            // compares it with strings.
            return Gui.Get<DataGridView>(window, grid).Rows[row].Cells[column].Value;
        }

        [Fact]
        public void OpeningAFullStudyDisablesItsStepsUntilAVersionIsAdded()
        {
            // A file created without any version, unlike those built by Study, which always add
            // version 1.
            string file = TestEnv.NewFile("new.esra");
            LibE2.DAO.XmlRiskAnalysisFile.CreateFile(file, new cRASettings("EBIOS v2", "en-US") { Title = "New" });
            SRAEv2Form window = Open(file);
            // Steps C2 to C8. C1 is left out because adding a version happens there.
            string[] panels = { "PanelEbiosv2C2", "PanelEbiosv2C3", "PanelEbiosv2C4", "PanelEbiosv2C5", "PanelEbiosv2C6", "PanelEbiosv2C7", "PanelEbiosv2C8" };
            Assert.True(window.Visible);
            Assert.Equal(FormWindowState.Maximized, window.WindowState);
            Assert.Equal(8, Gui.Get<TabControl>(window, "Ebiosv2Controls").TabPages.Count);
            Assert.All(panels, panel => Assert.False(Gui.Get<Panel>(window, panel).Enabled));

            // Adding version "first" through the "New version" dialog enables the seven panels and
            // selects version "1". The last assertion reads the file again, so the version must
            // already be saved on disk.
            Assert.Equal(new[] { "New version" }, Dialog(window, "Ebiosv2C1VersionButtonAdd_Click", f =>
            {
                Gui.Get<TextBox>(f, "VersionComment").Text = "first";
                Gui.Click(f, "ButtonOK_Click");
            }));
            Assert.All(panels, panel => Assert.True(Gui.Get<Panel>(window, panel).Enabled));
            Assert.Equal("1", Gui.Get<ComboBox>(window, "Ebiosv2C1Versions").SelectedItem);
            Assert.Equal("first", Assert.Single(new RiskAnalysis(file, "en-US").RAVersions).Comment);
        }

        [Fact]
        public void StepC1KeepsTheStudyAndAddsSwitchesAndRemovesVersions()
        {
            string file = Study("en-US", 1);
            SRAEv2Form window = Open(file);
            ComboBox versions = Gui.Get<ComboBox>(window, "Ebiosv2C1Versions");
            TextBox perimeter = Gui.Get<TextBox>(window, "Ebiosv2C2Perimeter");
            // The title is changed before any version is added. The reload at the end checks that
            // it was kept.
            Gui.Get<TextBox>(window, "Ebiosv2C1Title").Text = "Renamed study";
            // Types a perimeter for version 1 on step 2, then goes back to step 1 where the
            // version controls are.
            Step(window, 2); perimeter.Text = "perimeter 1"; Step(window, 1);
            Dialog(window, "Ebiosv2C1VersionButtonAdd_Click", f => { Gui.Get<TextBox>(f, "VersionComment").Text = "second"; Gui.Click(f, "ButtonOK_Click"); });
            // The new version 2 is selected and starts with version 1's perimeter, "perimeter 1".
            Assert.Equal("2", versions.SelectedItem);
            Assert.Equal("perimeter 1", perimeter.Text);
            Step(window, 2); perimeter.Text = "perimeter 2"; Step(window, 1);

            // Selecting version 1 again shows its own perimeter and comment, not version 2's.
            versions.SelectedItem = "1";
            Assert.Equal("perimeter 1", perimeter.Text);
            Assert.Equal("first", Gui.Get<TextBox>(window, "Ebiosv2C1VersionDesc").Text);
            // Removing the selected version 1 after answering Yes leaves only "2", whose perimeter
            // "perimeter 2" is then shown.
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C1VersionButtonRemove_Click"), Gui.Press("Yes"));
            Assert.Equal(new[] { "2" }, versions.Items.Cast<string>());
            Assert.Equal("perimeter 2", perimeter.Text);

            // Closing with Yes saves the file. The private LoadSRAFile then reopens it in the same
            // main window.
            Gui.Answering(() => window.Close(), Gui.Press("Yes"));
            Gui.Call(Main, "LoadSRAFile", file);
            window = Main.MdiChildren.OfType<SRAEv2Form>().Single();
            // The title, version 2's comment and its perimeter all come back from the saved file.
            Assert.Equal("Renamed study", Gui.Get<TextBox>(window, "Ebiosv2C1Title").Text);
            Assert.Equal("second", Gui.Get<TextBox>(window, "Ebiosv2C1VersionDesc").Text);
            Assert.Equal("perimeter 2", Gui.Get<TextBox>(window, "Ebiosv2C2Perimeter").Text);
        }

        [Fact]
        public void StepC2ListsTheContextAssetsAndEntitiesItsDialogsEnter()
        {
            // A French study with only a version, so every list in step C2 starts empty.
            SRAEv2Form window = Step(Open(Study("fr-FR", 1)), 2);
            Dialog(window, "Ebiosv2C2ConstrButton_Click", f => { Add(f, "Con01", "Budget"); Add(f, "Con02", "Délai"); });
            Dialog(window, "Ebiosv2C2HypoButton_Click", f => { Add(f, "Hyp01", "Personnel formé"); Add(f, "Hyp02", "Réseau isolé"); });
            Dialog(window, "Ebiosv2C2AssetButton_Click", f => { Add(f, "F01", "Paie"); Add(f, "F02", "Facturation"); });
            // The first asset is selected once, and both entities are added with that selection.
            Dialog(window, "Ebiosv2C2EntitButton_Click", f =>
            {
                Gui.Get<ListBox>(f, "ListBoxSupportedAssets").SetSelected(0, true);
                Add(f, "MAT01", "Serveur");
                Add(f, "MAT02", "Poste");
            });
            Dialog(window, "Ebiosv2C2MatrixButton_Click", f =>
            {
                // Ticking row 2, column 3 of the matrix is what gives MAT02 asset 2 as well, which
                // the last assertion reads as "1,2".
                Gui.Get<DataGridView>(f, "Matrix").Rows[2].Cells[3].Value = true;
                Gui.Click(f, "ButtonOK_Click");
            });

            // Each list shows "[code] name" in the order the items were added.
            Assert.Equal(new[] { "[Con01] Budget", "[Con02] Délai" }, Items(window, "Ebiosv2C2Constraints"));
            Assert.Equal(new[] { "[Hyp01] Personnel formé", "[Hyp02] Réseau isolé" }, Items(window, "Ebiosv2C2Hypotheses"));
            Assert.Equal(new[] { "[F01] Paie", "[F02] Facturation" }, Items(window, "Ebiosv2C2Assets"));
            Assert.Equal(new[] { "[MAT01] Serveur", "[MAT02] Poste" }, Items(window, "Ebiosv2C2Entities"));
            // Both entities get the category "MAT : Matériel" without it being entered in the
            // dialog.
            Assert.Equal(new[] { "MAT : Matériel 1", "MAT : Matériel 1,2" }, window.RAEbiosv2.Entities.Select(e => e.Category + " " + string.Join(",", e.SupportedAssetIds)));
        }

        [Fact]
        public void StepC3TakesTheNeedsScaleImpactsAndNeeds()
        {
            // Study from step 2: payroll has D need 3 and the customer file has C need 4.
            SRAEv2Form window = Step(Open(Study("en-US", 2)), 3);
            Gui.Get<ComboBox>(window, "Ebiosv2C3ScalesList").SelectedIndex = 1;
            Dialog(window, "Ebiosv2C3ImpButton_Click", f => { Add(f, "Imp01", "Loss of revenue"); Add(f, "Imp02", "Loss of image"); });
            Dialog(window, "Ebiosv2C3NeedButton_Click", f =>
            {
                // These changes apply to the asset selected when the dialog opens. Payroll's D
                // need goes from 3 to the level at index 2, which is 2, and its impact is Imp02 at
                // index 1.
                Gui.Get<ComboBox>(f, "ComboBoxNeedD").SelectedIndex = 2;
                Gui.Get<ListBox>(f, "ListBoxImpactsD").SetSelected(1, true);
                // Switching to the customer file keeps payroll's changes. The customer file then
                // gets a T need of 1 and keeps its C need of 4, as rows 0 and 1 show below.
                Gui.Get<ListBox>(f, "ListBoxAssets").SelectedIndex = 1;
                Gui.Get<ComboBox>(f, "ComboBoxNeedT").SelectedIndex = 1;
                Gui.Click(f, "ButtonOK_Click");
            });
            // Modify in the C2 asset dialog keeps the asset's needs and impacts.
            Dialog(window, "Ebiosv2C2AssetButton_Click", f =>
            {
                Gui.Get<ListBox>(f, "ListBoxAssets").SelectedIndex = 1;
                Gui.Get<TextBox>(f, "TextBoxDescription").Text = "All customers";
                Gui.Click(f, "ButtonModify_Click");
            });
            // Leaving step 3 and coming back makes the window show the study as it now stands.
            Step(Step(window, 2), 3);

            Assert.Equal("All customers", window.RAEbiosv2.Assets[1].Description);
            Assert.Equal(new[] { "[Imp01] Loss of revenue", "[Imp02] Loss of image" }, Items(window, "Ebiosv2C3Impacts"));
            // Criterion T is enabled in the scale chosen at index 1, which is why the T column can
            // hold the need of 1.
            Assert.True(window.RAEbiosv2.ScaleSecurityNeeds.CriterionT.Enabled);
            // Each criterion's levels panel, when shown, lies over its "not enabled" label.
            foreach (char c in "DICT")
            {
                Panel panel = Gui.Get<Panel>(window, "Ebiosv2C3ScalePanel" + c);
                // A lower child index puts a control in front, so each levels panel must come
                // before its label.
                Assert.True(panel.Parent.Controls.GetChildIndex(panel) < panel.Parent.Controls.GetChildIndex(Gui.Get<Label>(window, "Ebiosv2C3ScaleCriterion" + c + "Disable")));
            }
            // Payroll's row reads D 2, with I, C and T at 0.
            Assert.Equal(new object[] { "[F01] Payroll", "2", "0", "0", "0" }, Gui.Get<DataGridView>(window, "Ebiosv2C3Needs").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { "[I01] Customer file", "0", "0", "4", "1" }, Gui.Get<DataGridView>(window, "Ebiosv2C3Needs").Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            // Impact id 2 is Imp02, the item at index 1 chosen for payroll's D need.
            Assert.Equal(new[] { 2 }, window.RAEbiosv2.Assets[0].CriterionD.RelatedImpactIds);
            // A double-click on a need cell opens the dialog on that row's asset. A level that the
            // scale no longer offers stays stored.
            DataGridView needs = Gui.Get<DataGridView>(window, "Ebiosv2C3Needs");
            needs.CurrentCell = needs.Rows[1].Cells[1];
            // Unticks level 4 of criterion C while the customer file's C need is 4. Pressing OK
            // must keep that 4.
            Gui.Get<DataGridView>(window, "Ebiosv2C3ScaleCriterionCLevels").Rows[4].Cells[0].Value = false;
            object shown = null;
            Dialog(window, "Ebiosv2C3Needs_DoubleClick", f => { shown = Gui.Get<ListBox>(f, "ListBoxAssets").SelectedItem; Gui.Click(f, "ButtonOK_Click"); });
            Assert.Equal("[I01] Customer file", shown);
            Assert.Equal(4, window.RAEbiosv2.Assets[1].CriterionC.SecurityNeed);
        }

        [Fact]
        public void StepC4DerivesThreatsAndRisksFromTheVulnerabilities()
        {
            SRAEv2Form window = Step(Open(Study("fr-FR", 2)), 4);
            ListBox methods = Gui.Get<ListBox>(window, "Ebiosv2C4AttackMethods");
            methods.SetSelected(0, true);
            methods.SetSelected(3, true);
            Gui.Get<ComboBox>(window, "Ebiosv2C4Scales").SelectedIndex = 1;
            Dialog(window, "Ebiosv2C4VulnButton_Click", f =>
            {
                Gui.Get<ComboBox>(f, "ComboBoxOpportunity").SelectedIndex = 3;
                Gui.Get<ListBox>(f, "ListBoxSupportedEntities").SetSelected(0, true);
                Add(f, "Vu01", "Incendie");
                Gui.Get<ComboBox>(f, "ComboBoxAttackMethods").SelectedIndex = 1;
                Gui.Get<ComboBox>(f, "ComboBoxOpportunity").SelectedIndex = 2;
                Add(f, "Vu02", "Vol");
            });
            Dialog(window, "Ebiosv2C4VulnMatrixButton_Click", f =>
            {
                Gui.Get<DataGridView>(f, "Matrix").Rows[2].Cells[2].Value = true;
                Gui.Click(f, "ButtonOK_Click");
            });
            Dialog(window, "Ebiosv2C4ThreatButton_Click", f =>
            {
                Gui.Get<TextBox>(f, "TextBoxName").Text = "Incendie criminel";
                Gui.Click(f, "ButtonModify_Click");
            });

            RiskAnalysis study = window.RAEbiosv2;
            Assert.Equal(new[] { "MA01", "MA04" }, study.ThreatAttackMethods.Select(m => m.Code));
            Assert.Equal(new[] { "1,2", "1" }, study.ThreatVulnerabilities.Select(v => string.Join(",", v.SupportedEntitiesIds)));
            Assert.Equal(new[] { "Men01 Incendie criminel", "Men02 Nouvelle menace (ref: MA04-Vu02)" }, study.Threats.Select(t => t.Code + " " + t.Name));
            Assert.Equal(new[] { "R01 Nouveau risque (ref: Men01) 3", "R02 Nouveau risque (ref: Men02) 2" }, study.Risks.Select(r => r.Code + " " + r.Name + " " + r.Opportunity));
        }

        [Fact]
        public void StepC5CountsTheRisksAndTakesTheirObjectives()
        {
            SRAEv2Form window = Step(Open(Study("en-US", 4)), 5);
            // Cells hold the number of risks at each loss and opportunity.
            Assert.Equal(1, Cell(window, "Ebiosv2C5RiskGrid", 0, 4));   // R01: loss 4, opportunity 3
            Assert.Equal(1, Cell(window, "Ebiosv2C5RiskGrid", 1, 3));   // R02: loss 3, opportunity 2
            DataGridView grid = Gui.Get<DataGridView>(window, "Ebiosv2C5RiskGrid");
            // Setting CurrentCell alone is not enough here, so the selection handler is raised by
            // name to fill the risk list for row 1, column 3.
            grid.CurrentCell = grid.Rows[1].Cells[3];
            Gui.Click(window, "Ebiosv2C5RiskGrid_SelectionChanged");
            Assert.Equal(new[] { "[R02] New risk (ref: Thr02)" }, Items(window, "Ebiosv2C5Risks"));

            // Renames the second risk, R02. The list below shows the new name and R01 unchanged.
            Dialog(window, "Ebiosv2C5RiskButton_Click", f =>
            {
                Gui.Get<ListBox>(f, "ListBoxRisks").SelectedIndex = 1;
                Gui.Get<TextBox>(f, "TextBoxName").Text = "Software theft";
                Gui.Click(f, "ButtonModify_Click");
            });
            Assert.Equal(new[] { "[R01] New risk (ref: Thr01)", "[R02] Software theft" }, Items(window, "Ebiosv2C5Risks"));

            Gui.Get<ComboBox>(window, "Ebiosv2C5Scales").SelectedIndex = 1;
            Dialog(window, "Ebiosv2C5ObjButton_Click", f =>
            {
                // Obj01 takes the level at index 2 and covers the first level-4 item. The
                // selection is cleared before Obj02, so Obj02 covers nothing until the matrix
                // gives it level-2 item 2.
                Gui.Get<ComboBox>(f, "ComboBoxLevels").SelectedIndex = 2;
                Gui.Get<ListBox>(f, "ListBoxCoveredItemsLvl4").SetSelected(0, true);
                Add(f, "Obj01", "Protect the server");
                Gui.Get<ListBox>(f, "ListBoxCoveredItemsLvl4").ClearSelected();
                Add(f, "Obj02", "Protect the software");
            });
            Dialog(window, "Ebiosv2C5MatriButton_Click", f =>
            {
                Gui.Get<DataGridView>(f, "Matrix").Rows[2].Cells[3].Value = "2";
                Gui.Click(f, "ButtonOK_Click");
            });
            Assert.Equal(new[] { "Obj01 4:1 2:", "Obj02 4: 2:2" }, window.RAEbiosv2.Objectives.Select(o => o.Code + " 4:" + string.Join(",", o.CoveredItemsLevel4) + " 2:" + string.Join(",", o.CoveredItemsLevel2)));
            // With level 0 left out of the scale, a cell's "0" (not covered) is still one of its choices.
            Gui.Get<DataGridView>(window, "Ebiosv2C5ScaleLevelsDGV").Rows[0].Cells[0].Value = false;
            // Every combo cell after the first row must hold a value that is among its own
            // choices.
            Dialog(window, "Ebiosv2C5MatriButton_Click", f => Assert.All(Gui.Get<DataGridView>(f, "Matrix").Rows.Cast<DataGridViewRow>().Skip(1).SelectMany(r => r.Cells.OfType<DataGridViewComboBoxCell>()), c => Assert.Contains(c.Value, c.Items.Cast<object>())));
        }

        [Fact]
        public void StepC6TakesTheMeasuresAndShowsTheRiskCoverage()
        {
            // French study from step 5: risks and objectives exist but no measures yet.
            SRAEv2Form window = Step(Open(Study("fr-FR", 5)), 6);
            Dialog(window, "Ebiosv2C6MeasureButton_Click", f =>
            {
                Gui.Get<ComboBox>(f, "ComboBoxLevels").SelectedIndex = 2;
                Gui.Get<ListBox>(f, "ListBoxCoveredItemsLvl4").SetSelected(0, true);
                // Mes01 covers the first level-4 item. The selection is then moved to the second
                // item for Mes02.
                Add(f, "Mes01", "Extincteurs");
                Gui.Get<ListBox>(f, "ListBoxCoveredItemsLvl4").ClearSelected();
                Gui.Get<ListBox>(f, "ListBoxCoveredItemsLvl4").SetSelected(1, true);
                Add(f, "Mes02", "Mises à jour");
            });
            Assert.Equal(new[] { "[Mes01] Extincteurs", "[Mes02] Mises à jour" }, Items(window, "Ebiosv2C6Measures"));
            // 12 = loss 4 × opportunity 3, and R01's coverage is 16 = 4 × 4, the "Niveau 16"
            // listed below.
            Assert.Equal(1, Cell(window, "Ebiosv2C6RiskGrid", 1, 10));   // R01: risk 12, covered 4 x 4
            // 6 = loss 3 × opportunity 2.
            Assert.Equal(1, Cell(window, "Ebiosv2C6RiskGrid", 3, 7));    // R02: risk 6, covered 4 x 2
            Assert.Equal(new[] { "Niveau 16: [Mes01] Extincteurs" }, Items(window, "Ebiosv2C6CoverageMeasures"));

            Dialog(window, "Ebiosv2C6MatriButton_Click", f =>
            {
                // Setting row 1, column 3 to "2" adds Mes02 to R01's coverage at 8, listed after
                // Mes01's 16.
                Gui.Get<DataGridView>(f, "Matrix").Rows[1].Cells[3].Value = "2";
                Gui.Click(f, "ButtonOK_Click");
            });
            Assert.Equal(new[] { "Niveau 16: [Mes01] Extincteurs", "Niveau 8: [Mes02] Mises à jour" }, Items(window, "Ebiosv2C6CoverageMeasures"));
            object[] coverage = null;
            Dialog(window, "Ebiosv2C6MatriMeasuresButton_Click", f => coverage = Gui.Get<DataGridView>(f, "Matrix").Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            // R01's row in the measures matrix reads 16 for Mes01 and 8 for Mes02.
            Assert.Equal(new object[] { "1", "R01", "16", "8" }, coverage);
        }

        [Fact]
        public void EachStudyWindowKeepsItsOwnLanguage()
        {
            SRAEv2Form english = Open(Study("en-US", 4));
            // Loading a French study in the same main window switches the thread's culture to
            // fr-FR.
            Gui.Call(Main, "LoadSRAFile", Study("fr-FR", 4));
            Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
            // The English window's controls get focus before its handler is raised. The dialog
            // title "Manage vulnerabilities (2)" is in English and counts the study's two
            // vulnerabilities.
            Gui.Get<TabControl>(english, "Ebiosv2Controls").Focus();
            Assert.Equal(new[] { "Manage vulnerabilities (2)" }, Dialog(Step(english, 4), "Ebiosv2C4VulnButton_Click", f => { }));
        }

        [Fact]
        public void StepC7ListsTheTemplatesOpensTheirFolderAndExports()
        {
            SRAEv2Form window = Step(Open(Study("en-US", 6)), 7);
            // Only the default template copied at start-up is offered.
            Assert.Equal(new[] { "[ZENDANIA] Default Template.xlsx" }, Gui.Get<ComboBox>(window, "Ebiosv2C7Excel").Items.Cast<string>());
            // The folder opens through the desktop's xdg-open, here one that notes what it is given.
            string bin = Path.GetDirectoryName(TestEnv.NewFile("xdg-open")), opened = Path.Combine(bin, "opened");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x '" + Path.Combine(bin, "xdg-open") + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Puts the script's folder first in PATH, so it is found before any real xdg-open. The
            // finally block restores PATH even if the click throws.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try { Gui.Click(window, "Ebiosv2C7BrowseTemplates_Click"); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            // The launch does not wait for the script, so the test polls up to 50 times at 100 ms,
            // about 5 seconds, until "opened" has content.
            for (int wait = 0; wait < 50 && (!File.Exists(opened) || new FileInfo(opened).Length == 0); wait++) Thread.Sleep(100);
            Assert.True(Directory.Exists(File.ReadAllText(opened).Trim()));
            Assert.EndsWith("Tools en-US/Templates", File.ReadAllText(opened).Trim());

            RiskAnalysis study = window.RAEbiosv2;
            // Two rounds: in the first steps 1, 3 and 5 are filled and the others removed, in the
            // second the reverse.
            foreach (bool ticked in new[] { true, false })
            {
                // The calls of Ebiosv2C7ExcelExport_Click, with steps 1, 3 and 5 ticked, then 2 and 4.
                string file = TestEnv.NewFile("export.xlsx");
                // Copies the selected template to a new file, so the template itself is not
                // changed by the export.
                File.Copy(string.Format("{0}\\{1}", TemplateFiles.GetFolder(), Gui.Get<ComboBox>(window, "Ebiosv2C7Excel").SelectedItem), file);
                // Every following Fill and Remove call works on the file set here, so this
                // assignment must come first.
                ExportToExcel.OpenXmlFile = file;
                ExportToExcel.FillCoreProperty(study.RASettings.Author, study.RASettings.Title);
                ExportToExcel.FillSheetIntro(study.RASettings.Title, study.RASettings.Description, study.ContextDescription[0], study.ContextDescription[1], study.RASettings.Author, "1.00", Gui.Get<DateTimePicker>(window, "Ebiosv2C1VersionDate").Text, Gui.Get<TextBox>(window, "Ebiosv2C1VersionDesc").Text);
                if (ticked) { ExportToExcel.FillSheetCtx(study.ContextConstraints, study.ContextHypotheses, study.ContextImpacts); ExportToExcel.FillSheetEE(study.Assets); ExportToExcel.FillSheetEnt(study.Entities); ExportToExcel.FillSheetMEEE(study.Assets, study.Entities); }
                else ExportToExcel.RemoveE1Sheets();
                if (!ticked) { ExportToExcel.FillSheetBes(study.Assets, study.ContextImpacts); ExportToExcel.FillSheetBesS(study.Assets); }
                else ExportToExcel.RemoveE2Sheets();
                if (ticked) { ExportToExcel.FillSheetVul(study.ThreatAttackMethods, study.ThreatVulnerabilities, study.Entities); ExportToExcel.FillSheetMen(study.ThreatAttackMethods, study.ThreatVulnerabilities, study.Threats); }
                else ExportToExcel.RemoveE3Sheets();
                if (!ticked) { ExportToExcel.FillSheetRis(study.Risks); ExportToExcel.FillSheetObj(study.Objectives); ExportToExcel.FillSheetMRO(study.Risks, study.Objectives); }
                else ExportToExcel.RemoveE4Sheets();
                if (ticked) { ExportToExcel.FillSheetMes(study.Measures); ExportToExcel.FillSheetMOM(study.Objectives, study.Measures); ExportToExcel.FillSheetMRM(study.Risks, study.Measures); }
                else ExportToExcel.RemoveE5Sheets();
                ExportToExcel.RemoveHomeSheets();

                // The workbook is opened read-only after all calls have finished writing it.
                using (SpreadsheetDocument book = SpreadsheetDocument.Open(file, false))
                {
                    Func<string, string, string> cell = (sheet, reference) => Value(book, sheet, reference);
                    Assert.Equal("Full study", cell("Intro", "C6"));
                    Assert.Equal("first", cell("Intro", "C21"));
                    if (ticked)
                    {
                        // With steps 1, 3 and 5 kept, only their sheets remain beside Intro.
                        Assert.Equal(new[] { "Intro", "Ctx", "Assets", "Ent", "M-AxE", "Vul", "Thr", "Mea", "M-OxM", "M-RxM" }, book.WorkbookPart.Workbook.Sheets.Cast<Sheet>().Select(s => s.Name.Value));
                        Assert.Equal(new[] { "F01 Payroll", "HAR01", "X" }, new[] { cell("Assets", "B4"), cell("Ent", "B5"), cell("M-AxE", "C6") });
                        // M-RxM C5 holds 16, R01's coverage by Mes01.
                        Assert.Equal(new[] { "Vu01: Fire", "Thr01", "Mes01", "16" }, new[] { cell("Vul", "B5"), cell("Thr", "B5"), cell("Mea", "B5"), cell("M-RxM", "C5") });
                    }
                    else
                    {
                        Assert.Equal(new[] { "Intro", "Nee", "NeeS", "Ris", "Obj", "M-RxO" }, book.WorkbookPart.Workbook.Sheets.Cast<Sheet>().Select(s => s.Name.Value));
                        // The needs sheet repeats the study's needs: payroll's D need of 3 and the
                        // customer file's C need of 4.
                        Assert.Equal(new[] { "F01 Payroll", "3", "4" }, new[] { cell("NeeS", "B5"), cell("NeeS", "C5"), cell("NeeS", "E6") });
                        // R01 is listed with opportunity 3 and loss 4. M-RxO C5 holds 4, Obj01's
                        // level for R01.
                        Assert.Equal(new[] { "R01", "3", "4", "Obj01", "4" }, new[] { cell("Ris", "B5"), cell("Ris", "D5"), cell("Ris", "E5"), cell("Obj", "B5"), cell("M-RxO", "C5") });
                    }
                }
            }
        }

        static string Value(SpreadsheetDocument book, string sheet, string reference)
        {
            // Single throws if the sheet is absent or its name repeats, which fails the test.
            Sheet found = book.WorkbookPart.Workbook.Sheets.Cast<Sheet>().Single(s => s.Name == sheet);
            // Only cells actually written into the sheet are found. A reference with no cell
            // element makes Single throw.
            Cell cell = ((WorksheetPart)book.WorkbookPart.GetPartById(found.Id)).Worksheet.Descendants<Cell>().Single(c => c.CellReference == reference);
            // A shared-string cell holds an index into the workbook's SharedStringTable, and that
            // entry's text is returned.
            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
                return book.WorkbookPart.SharedStringTablePart.SharedStringTable.ElementAt(int.Parse(cell.CellValue.Text)).InnerText;
            // Other cells give their stored value, or their inner text when there is no CellValue,
            // as with inline strings.
            return cell.CellValue?.Text ?? cell.InnerText;
        }

        [Fact]
        public void StepC8ComparesTwoVersionsWhoseRisksDiffer()
        {
            string file = Study("en-US", 4);
            RiskAnalysis study = new RiskAnalysis(file, "en-US");
            // Version 2 starts as a copy of version 1, then has Vu01 removed, taking R01 with it.
            // Vu03 is added on the first attack method and gives Thr03 and R03.
            study.AddRaVersion(new sVersion { Date = DateTime.Today.ToLongDateString(), Comment = "second" });
            study.RemoveThreatVulnerability(study.ThreatVulnerabilities[0].Id);             // R01 removed
            study.AddThreatVulnerability(new cVulnerability { Code = "Vu03", Name = "Phishing", Opportunity = 1, RelatedAttackMethodId = study.ThreatAttackMethods[0].Id });
            study.ManageThreats(); study.ManageRisks();
            // Saves version 2. The window opened next shows it, and the dialog below edits it.
            study.SaveRAVersion(2);
            SRAEv2Form window = Step(Open(file), 4);
            Dialog(window, "Ebiosv2C4VulnButton_Click", f =>                                 // R02: 2 x 3 becomes 4 x 3
            {
                ListBox vulnerabilities = Gui.Get<ListBox>(f, "ListBoxVulns");
                vulnerabilities.SelectedItem = vulnerabilities.Items.Cast<string>().Single(v => v.EndsWith("Vu02] Theft"));
                // Raises Vu02's opportunity to index 4, so R02 moves from 2 × 3 to 4 × 3 in the
                // open version.
                Gui.Get<ComboBox>(f, "ComboBoxOpportunity").SelectedIndex = 4;
                Gui.Click(f, "ButtonModify_Click");
            });
            Step(window, 8);
            ListBox versions = Gui.Get<ListBox>(window, "Ebiosv2C8Versions");
            DataGridView trends = Gui.Get<DataGridView>(window, "Ebiosv2C8TrendsRisks");
            // Both versions are selected for the comparison.
            versions.SetSelected(0, true);
            versions.SetSelected(1, true);
            trends.CurrentCell = trends.Rows[1].Cells[0];   // before any comparison: nothing to list
            Assert.Empty(Items(window, "Ebiosv2C8RisksList"));

            Gui.Click(window, "Ebiosv2C8Button_Click");
            // Row 6 holds "2" for both versions.
            Assert.Equal(new object[] { "2", "2" }, new[] { Cell(window, "Ebiosv2C8TrendsComp", 6, 1), Cell(window, "Ebiosv2C8TrendsComp", 6, 2) });
            Assert.Equal(new object[] { "0", "1" }, new[] { Cell(window, "Ebiosv2C8TrendsOpp", 0, 1), Cell(window, "Ebiosv2C8TrendsOpp", 0, 2) });
            Assert.Equal(new object[] { "1", "0", "0", "1", "1" }, trends.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            // Row 1, current since before the comparison, now lists the risk that only the new
            // version has.
            Assert.Equal(new[] { "[R03] New risk (ref: Thr03)" }, Items(window, "Ebiosv2C8RisksList"));
            trends.ClearSelection();
            // Moving to row 3 lists R02, which exists in both versions, shown as "R02->R02".
            trends.CurrentCell = trends.Rows[3].Cells[0];
            Assert.Equal(new[] { "[R02->R02] New risk (ref: Thr02)" }, Items(window, "Ebiosv2C8RisksList"));
            // The old and new values for R02: opportunity 2 then 4, loss 3 in both.
            Assert.Equal(new[] { "2", "3", "4", "3" }, new[] { "Ebiosv2C8RisksOppOld", "Ebiosv2C8RisksLossOld", "Ebiosv2C8RisksOppNew", "Ebiosv2C8RisksLossNew" }.Select(box => Gui.Get<TextBox>(window, box).Text));
        }

        [Fact]
        public void StepsWarnInsteadOfOpeningADialogWithoutItsData()
        {
            // A study with only a version, so each check below finds its data absent.
            SRAEv2Form window = Open(Study("en-US", 1));
            // Each refused handler must show exactly one box titled "Warning", answered with OK.
            Action<int, string> warns = (step, handler) =>
                Assert.Equal(new[] { "Warning" }, Gui.Answering(() => Gui.Click(Step(window, step), handler), Gui.Press("OK")));
            warns(2, "Ebiosv2C2MatrixButton_Click");        // no asset
            warns(4, "Ebiosv2C4VulnButton_Click");          // no attack method
            // With one attack method selected, the vulnerabilities button fails on the next check,
            // the missing opportunity level.
            Gui.Get<ListBox>(window, "Ebiosv2C4AttackMethods").SetSelected(0, true);
            warns(4, "Ebiosv2C4VulnButton_Click");          // no opportunity level
            warns(4, "Ebiosv2C4ThreatButton_Click");        // no vulnerability
            warns(5, "Ebiosv2C5RiskButton_Click");          // no risk
            warns(5, "Ebiosv2C5ObjButton_Click");           // no objective level
            warns(5, "Ebiosv2C5MatriButton_Click");         // no objective
            warns(6, "Ebiosv2C6MeasureButton_Click");       // no objective
            warns(6, "Ebiosv2C6MatriButton_Click");         // no measure
            // The comparison refuses with a box titled "Version comparison".
            Assert.Equal(new[] { "Version comparison" }, Gui.Answering(() => Gui.Click(Step(window, 8), "Ebiosv2C8Button_Click"), Gui.Press("OK")));
            foreach (string box in new[] { "Ebiosv2C7ExcelE1", "Ebiosv2C7ExcelE2", "Ebiosv2C7ExcelE3", "Ebiosv2C7ExcelE4", "Ebiosv2C7ExcelE5" })
                Gui.Get<CheckBox>(window, box).Checked = false;
            // With all five steps unticked, the export shows "Nothing to export".
            Assert.Equal(new[] { "Nothing to export" }, Gui.Answering(() => Gui.Click(Step(window, 7), "Ebiosv2C7ExcelExport_Click"), Gui.Press("OK")));
            // None of the refusals created a vulnerability.
            Assert.Empty(window.RAEbiosv2.ThreatVulnerabilities);
        }

        [Fact]
        public void DialogsRefuseAnItemWithoutNameOrWithANameAlreadyUsed()
        {
            // A study from step 6, so every list holds items and a name already in use exists.
            SRAEv2Form window = Open(Study("en-US", 6));
            // The dialogs are built directly on the window and never shown, and each is disposed
            // after its checks.
            foreach (Form dialog in new Form[] { new FormEv2C2CoreR2(window, "hypotheses"), new FormEv2C2Asset(window), new FormEv2LightC2Entity(window), new FormEv2C4Vulns(window), new FormEv2C5Objectives(window), new FormEv2C6Measures(window) })
            {
                // The name the dialog shows on opening. When it is not empty it belongs to an
                // existing item, so adding it again must give "Error".
                string name = Gui.Get<TextBox>(dialog, "TextBoxName").Text;
                Assert.Equal(new[] { "Name missing" }, Gui.Answering(() => Add(dialog, "X1", ""), Gui.Press("OK")));
                if (name != "") Assert.Equal(new[] { "Error" }, Gui.Answering(() => Add(dialog, "X2", name), Gui.Press("OK")));
                dialog.Dispose();
            }
            // Threats and risks are only modified, so an empty name is tried through
            // ButtonModify_Click instead.
            foreach (Form dialog in new Form[] { new FormEv2C4Threat(window), new FormEv2C5Risk(window) })
            {
                Gui.Get<TextBox>(dialog, "TextBoxName").Text = "";
                Assert.Equal(new[] { "Name missing" }, Gui.Answering(() => Gui.Click(dialog, "ButtonModify_Click"), Gui.Press("OK")));
                dialog.Dispose();
            }
            // Every refusal left each list at the two items Study added.
            Assert.Equal(new[] { 2, 2, 2, 2, 2, 2 }, new[] { window.RAEbiosv2.Assets.Count, window.RAEbiosv2.Entities.Count, window.RAEbiosv2.ThreatVulnerabilities.Count, window.RAEbiosv2.Objectives.Count, window.RAEbiosv2.Measures.Count, window.RAEbiosv2.Risks.Count });
            Assert.Equal("New risk (ref: Thr01)", window.RAEbiosv2.Risks[0].Name);
        }

        [Fact]
        public void ThreatCodesAndCoverageSurviveRemovals()
        {
            RiskAnalysis study = new RiskAnalysis(Study("en-US", 6), "en-US");
            // Removing vulnerability 1 drops Thr01. The remaining threat keeps Thr02, and the new
            // one from Vu03 takes Thr03.
            study.RemoveThreatVulnerability(1);
            study.AddThreatVulnerability(new cVulnerability { Code = "Vu03", Name = "Phishing", Opportunity = 1 });
            study.ManageThreats(); study.ManageRisks();
            Assert.Equal(new[] { "Thr02", "Thr03" }, study.Threats.Select(t => t.Code));
            // The risks follow the threats, naming Thr02 and Thr03.
            Assert.Equal(new[] { "New risk (ref: Thr02)", "New risk (ref: Thr03)" }, study.Risks.Select(r => r.Name));

            study.RemoveObjective(1);
            // Coverage is recomputed after removing objective 1. The levels below are 6 and 0, the
            // second being the new risk from Vu03.
            study.UpdateRiskCoverage();
            Assert.Equal(new[] { 6, 0 }, study.Risks.Select(r => r.MeasuresCoverage.GetGridCoverageLevel()));
        }
    }
}
