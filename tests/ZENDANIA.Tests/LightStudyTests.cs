/*
 * Drives the light study window end to end through Gui: each test makes a study through
 * NewSRAForm's OK, shows its window, and calls the window's private handlers, while Gui.Answering
 * answers every modal dialog and message box they open. The helpers must run in order (assets,
 * then entities, then vulnerabilities), because later dialogs pick items by index from lists that
 * earlier steps filled. The results are read from the window's grids and lists, from its RAEbiosv2
 * study object, from the saved file, or from an exported workbook read with the Open XML SDK. The
 * windows switch the thread's UI culture, so the constructor records it and Dispose puts it back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using LibE2.OpenXml;
using Xunit;

namespace ZENDANIA.Tests
{
    /// <summary>
    /// The "v2 light" study window: a study made by File > New, filled step by step
    /// through the window's buttons and the dialogs they open, saved and exported.
    /// </summary>
    public class LightStudyTests : IDisposable
    {
        /// <summary>
        /// The program's localized texts, looked up in a study's own language so that expected
        /// dialog titles can be built for either language.
        /// </summary>
        static readonly ResourceManager Texts = new ResourceManager("ZENDANIA.Language", typeof(MDIParentForm).Assembly);
        /// <summary>
        /// Recorded before any window of this test changes the thread's UI culture.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

        public LightStudyTests()
        {
            Directory.CreateDirectory(TestEnv.Root);
            // Settings, scales, attack methods and the default templates, as the program's start
            // makes them (the templates are copied from the folder of the exe).
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // ExistenceFilesChecking is a private static method of Program, so it is found through
            // reflection and invoked with no target and no arguments; if it were renamed,
            // GetMethod would return null and every test would fail here.
            typeof(MDIParentForm).Assembly.GetType("ZENDANIA.Program").GetMethod("ExistenceFilesChecking", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        public void Dispose()
        {
            // The study windows change CurrentUICulture (the language test asserts this), so
            // without this reset the next test would run in another language.
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        static T Get<T>(object form, string name) => Gui.Get<T>(form, name);

        /// <summary>
        /// Items are compared by their ToString text, such as "[F01] Billing".
        /// </summary>
        static string[] Items(object form, string list) => Get<ListBox>(form, list).Items.Cast<object>().Select(i => i.ToString()).ToArray();

        /// <summary>
        /// Uses the window's study language rather than the thread's culture, which another open
        /// window may have switched.
        /// </summary>
        static string Text(SRAEv2lightForm window, string key) => Texts.GetString(key, new CultureInfo(window.SRALanguage));

        /// <summary>File > New of a light study (NewSRAForm's OK), then its window as the main window opens it.</summary>
        static SRAEv2lightForm NewStudy(string language)
        {
            string file = TestEnv.NewFile("light.esra");
            NewSRAForm form = new NewSRAForm();
            Get<TextBox>(form, "TextBoxTitle").Text = "Study";
            Get<TextBox>(form, "TextBoxAuthor").Text = "Ann";
            Get<RadioButton>(form, "RadioButtonEv2light").Checked = true;
            // Index 0 is taken as en-US and any other language as index 1, so only "en-US" and
            // "fr-FR" give the right study.
            Get<ComboBox>(form, "ComboBoxLanguage").SelectedIndex = language == "en-US" ? 0 : 1;
            Get<TextBox>(form, "TextBoxFile").Text = file;
            // The handler is called directly because NewSRAForm is never shown here, so no modal
            // window opens.
            Gui.Click(form, "ButtonOk_Click");
            SRAEv2lightForm window = new SRAEv2lightForm(file, language);
            // The window is shown modelessly and before any Answering call, so Answering counts it
            // among the forms that were already open and never answers it.
            window.Show();
            return window;
        }

        static void Close(SRAEv2lightForm window, string answer = "No")
        {
            // Closing asks whether to save; the answer presses one button. "Yes" writes the study,
            // which the first step test reopens, and the default "No" leaves the file unsaved.
            Gui.Answering(() => window.Close(), Gui.Press(answer));
        }

        static void Tab(SRAEv2lightForm window, int index)
        {
            // The tests use indexes 0 to 4 for the study steps in order: description and assets,
            // needs, vulnerabilities, risks, and deliverables.
            Get<TabControl>(window, "Ebiosv2Controls").SelectedIndex = index;
        }

        /// <summary>Step 1: two assets, then two entities each supporting one of them.</summary>
        static void AddAssetsAndEntities(SRAEv2lightForm window)
        {
            // The first asset gets only a name; the window then lists it as F01, so its code is
            // given by the program. The second asset gets the information category and the code
            // I01.
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C2AssetButton_Click"), dialog =>
            {
                Get<TextBox>(dialog, "TextBoxName").Text = "Billing";
                Gui.Click(dialog, "ButtonAdd_Click");
                Get<RadioButton>(dialog, "RadioButtonInformation").Checked = true;
                Get<TextBox>(dialog, "TextBoxCode").Text = "I01";
                Get<TextBox>(dialog, "TextBoxName").Text = "Customers";
                Gui.Click(dialog, "ButtonAdd_Click");
                dialog.Close();
            });
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C2EntitButton_Click"), dialog =>
            {
                foreach (string entity in new[] { "MAT1 Server", "PER1 Clerk" })
                {
                    ListBox assets = Get<ListBox>(dialog, "ListBoxSupportedAssets");
                    // Clearing the selection first keeps the previous entity's asset from staying
                    // selected: MAT1 supports asset 0 (Billing) and PER1 supports asset 1
                    // (Customers).
                    assets.ClearSelected();
                    assets.SetSelected(entity.StartsWith("MAT") ? 0 : 1, true);
                    // Each string holds the code and then the name, separated by one space.
                    Get<TextBox>(dialog, "TextBoxCode").Text = entity.Split(' ')[0];
                    Get<TextBox>(dialog, "TextBoxName").Text = entity.Split(' ')[1];
                    Gui.Click(dialog, "ButtonAdd_Click");
                }
                dialog.Close();
            });
        }

        /// <summary>Step 3: the default opportunity scale, then two vulnerabilities, one per entity.</summary>
        static void AddVulnerabilities(SRAEv2lightForm window)
        {
            Tab(window, 2);
            // Index 1 is a scale that has levels; index 0, the new study's empty scale, makes the
            // dialog warn instead of opening.
            Get<ComboBox>(window, "Ebiosv2C4Scales").SelectedIndex = 1;
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C4VulnButton_Click"), dialog =>
            {
                for (int i = 0; i < 2; i++)
                {
                    Get<ComboBox>(dialog, "ComboBoxAttackMethods").SelectedIndex = i;
                    // Vulnerability i gets attack method i and the opportunity level at index 2 +
                    // i, which gives the opportunities 2 and 3 asserted in the step 3 test.
                    Get<ComboBox>(dialog, "ComboBoxOpportunity").SelectedIndex = 2 + i;
                    Get<ListBox>(dialog, "ListBoxSupportedEntities").ClearSelected();
                    // Vulnerability i is supported by entity i, so Vu01 is on MAT1 and Vu02 on
                    // PER1.
                    Get<ListBox>(dialog, "ListBoxSupportedEntities").SetSelected(i, true);
                    Get<TextBox>(dialog, "TextBoxCode").Text = "Vu0" + (i + 1);
                    Get<TextBox>(dialog, "TextBoxName").Text = i == 0 ? "Disk theft" : "Typing error";
                    Gui.Click(dialog, "ButtonAdd_Click");
                }
                dialog.Close();
            });
        }

        [Fact]
        public void Step1_DescriptionAssetsEntitiesAndMatrixAreSavedByYesOnClose()
        {
            SRAEv2lightForm window = NewStudy("fr-FR");
            Get<TextBox>(window, "Ebiosv2C1Title").Text = "Paie";
            AddAssetsAndEntities(window);
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C2MatrixButton_Click"), matrix =>
            {
                // Row 2 is the asset I01, column 2 the entity MAT1.
                Get<DataGridView>(matrix, "Matrix").Rows[2].Cells[2].Value = true;
                Gui.Click(matrix, "ButtonOK_Click");
            });
            // The first asset shows the code F01 that the program gave it.
            Assert.Equal(new[] { "[F01] Billing", "[I01] Customers" }, Items(window, "Ebiosv2C2Assets"));
            Assert.Equal(new[] { "[MAT1] Server", "[PER1] Clerk" }, Items(window, "Ebiosv2C2Entities"));

            // "Yes" saves the study, so the reopened window reads the title, assets and entities
            // from the file.
            Close(window, "Yes");
            SRAEv2lightForm reopened = new SRAEv2lightForm(window.SRAFile, "fr-FR");
            Assert.Equal("Paie", Get<TextBox>(reopened, "Ebiosv2C1Title").Text);
            Assert.Equal(new[] { "information" }, reopened.RAEbiosv2.Assets.Where(a => a.Code == "I01").Select(a => a.Category));
            // In a French study the entity category is stored as the French label, where the
            // library test above uses "HAR: Hardware".
            Assert.Equal("MAT : Matériel", reopened.RAEbiosv2.Entities[0].Category);
            // MAT1 keeps asset 1 (Billing), which it got in the entity dialog, and gains asset 2
            // (Customers) from the matrix tick, so its ids are 1 and 2.
            Assert.Equal(new[] { 1, 2 }, reopened.RAEbiosv2.Entities[0].SupportedAssetIds);
            Assert.Equal(new[] { 2 }, reopened.RAEbiosv2.Entities[1].SupportedAssetIds);
        }

        [Fact]
        public void Step2_ScaleLevelsAndSecurityNeedOfTheDoubleClickedAsset()
        {
            SRAEv2lightForm window = NewStudy("en-US");
            AddAssetsAndEntities(window);
            Tab(window, 1);
            // Scale 1 has criterion D enabled; row 4, column 2 is the description of level 4, and
            // the needs dialog then lists that level as "Level 4 : Vital".
            Get<ComboBox>(window, "Ebiosv2C3ScalesList").SelectedIndex = 1;
            Assert.True(Get<CheckBox>(window, "Ebiosv2C3ScaleCriterionDEnable").Checked);
            Get<DataGridView>(window, "Ebiosv2C3ScaleCriterionDLevels").Rows[4].Cells[2].Value = "Vital";

            // A double-click on a level cell of the second asset's row opens the dialog on it.
            DataGridView needs = Get<DataGridView>(window, "Ebiosv2C3Needs");
            needs.ClearSelection();
            // The double-click handler works on the current cell, so row 1 (the second asset) must
            // be made current first.
            needs.CurrentCell = needs.Rows[1].Cells[1];
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C3Needs_DoubleClick"), dialog =>
            {
                Assert.Equal("[I01] Customers", Get<ListBox>(dialog, "ListBoxAssets").SelectedItem);
                ComboBox levels = Get<ComboBox>(dialog, "ComboBoxNeedD");
                // The last item of the list is level 4.
                levels.SelectedIndex = levels.Items.Count - 1;
                Assert.Equal("Level 4 : Vital", levels.SelectedItem);
                Get<TextBox>(dialog, "TextBoxD").Text = "Orders stop";
                Gui.Click(dialog, "ButtonOK_Click");
            });
            // Modify in the asset dialog keeps the asset's needs.
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C2AssetButton_Click"), dialog =>
            {
                Get<ListBox>(dialog, "ListBoxAssets").SelectedIndex = 1;
                Get<TextBox>(dialog, "TextBoxDescription").Text = "All customers";
                // Modify changes only the description here; the asserts below show that the level
                // and text set through the needs dialog are kept.
                Gui.Click(dialog, "ButtonModify_Click");
                dialog.Close();
            });
            Assert.Equal("All customers", window.RAEbiosv2.Assets[1].Description);
            Assert.Equal(4, window.RAEbiosv2.Assets[1].CriterionD.SecurityNeed);
            Assert.Equal("Orders stop", window.RAEbiosv2.Assets[1].CriterionD.Description);
            // The needs grid shows the asset label in column 0 and its level as text, "4", in
            // column 1.
            Assert.Equal(new object[] { "[I01] Customers", "4" }, new[] { needs.Rows[1].Cells[0].Value, needs.Rows[1].Cells[1].Value });
            // A level that the scale no longer offers stays stored.
            Get<DataGridView>(window, "Ebiosv2C3ScaleCriterionDLevels").Rows[4].Cells[0].Value = false;
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C3NeedButton_Click"), dialog =>
            {
                Get<ListBox>(dialog, "ListBoxAssets").SelectedIndex = 1;
                // OK with level 4 now turned off in the scale still keeps the stored need at 4.
                Gui.Click(dialog, "ButtonOK_Click");
            });
            Assert.Equal(4, window.RAEbiosv2.Assets[1].CriterionD.SecurityNeed);
            // The selected asset's name stays readable.
            DataGridViewCellStyle style = needs.Rows[1].Cells[0].InheritedStyle;
            // The selection colours of the asset cell must differ; if they were equal, the
            // selected name would be invisible.
            Assert.NotEqual(style.SelectionBackColor.ToArgb(), style.SelectionForeColor.ToArgb());
            Close(window);
        }

        [Fact]
        public void Step3_VulnerabilitiesBringThreatsAndRisks()
        {
            SRAEv2lightForm window = NewStudy("fr-FR");
            AddAssetsAndEntities(window);
            AddVulnerabilities(window);
            // Each label joins the attack method's code to the vulnerability's code; in this
            // French study the attack method is MA01, where the English study of step 4 shows
            // AM01-Vu01.
            Assert.Equal(new[] { "[MA01-Vu01] Disk theft", "[MA02-Vu02] Typing error" }, Items(window, "Ebiosv2C4Vulns"));
            Assert.Equal(new[] { 2, 3 }, window.RAEbiosv2.ThreatVulnerabilities.Select(v => v.Opportunity));
            // Each vulnerability brings one threat and one risk, numbered in the order the
            // vulnerabilities were added.
            Assert.Equal(new[] { "Men01", "Men02" }, window.RAEbiosv2.Threats.Select(t => t.Code));
            Assert.Equal(new[] { "R01", "R02" }, window.RAEbiosv2.Risks.Select(r => r.Code));

            Gui.Answering(() => Gui.Click(window, "Ebiosv2C4VulnMatrixButton_Click"), matrix =>
            {
                // Row 2 is the entity PER1, column 2 the vulnerability Vu01.
                Get<DataGridView>(matrix, "Matrix").Rows[2].Cells[2].Value = true;
                Gui.Click(matrix, "ButtonOK_Click");
            });
            // The matrix tick adds PER1 (id 2) to Vu01, which MAT1 (id 1) already supported.
            Assert.Equal(new[] { 1, 2 }, window.RAEbiosv2.ThreatVulnerabilities[0].SupportedEntitiesIds);
            Close(window);
        }

        [Fact]
        public void Step4_GridFiltersTheRisksAndTheRiskDialogRenamesSortsAndShowsTheThreat()
        {
            SRAEv2lightForm window = NewStudy("en-US");
            AddAssetsAndEntities(window);
            // The need is set on the study object directly, without the needs dialog, so that risk
            // 2 gets a loss of 3.
            window.RAEbiosv2.Assets[1].CriterionC.SecurityNeed = 3;
            AddVulnerabilities(window);
            Tab(window, 3);
            DataGridView grid = Get<DataGridView>(window, "Ebiosv2C5RiskGrid");
            // Risk 1: loss 0, opportunity 2; risk 2 (supports the asset of need 3): loss 3, opportunity 3.
            Assert.Equal(new object[] { 1, 1 }, new[] { grid.Rows[4].Cells[3].Value, grid.Rows[1].Cells[4].Value });
            // Making this cell current filters the window's risk list down to the risks of that
            // cell, here only R02.
            grid.CurrentCell = grid.Rows[1].Cells[4];
            Assert.Equal(new[] { "[R02] New risk (ref: Thr02)" }, Items(window, "Ebiosv2C5Risks"));

            Gui.Answering(() => Gui.Click(window, "Ebiosv2C5RiskButton_Click"), dialog =>
            {
                Get<TextBox>(dialog, "TextBoxName").Text = "Disk stolen";
                Gui.Click(dialog, "ButtonModify_Click");
                // With the display box ticked, the dialog shows the code of the risk's threat.
                Get<CheckBox>(dialog, "CheckBoxDisplay").Checked = true;
                Assert.Equal("AM01-Vu01", Get<TextBox>(dialog, "TextBoxThreatCode").Text);
                // Sort asks for confirmation; after "Yes" the risks are reordered and their codes
                // renumbered from R01, as the next assert shows.
                Gui.Answering(() => Gui.Click(dialog, "ButtonSort_Click"), Gui.Press("Yes"));
                Assert.Equal(new[] { "[R01] New risk (ref: Thr02)", "[R02] Disk stolen" }, Items(dialog, "ListBoxRisks"));
                dialog.Close();
            });
            // The list shows every risk again, with its new name and code.
            Assert.Equal(new[] { "[R01] New risk (ref: Thr02)", "[R02] Disk stolen" }, Items(window, "Ebiosv2C5Risks"));
            Close(window);
        }

        [Fact]
        public void Deliverables_TemplateListedAndExportFillsItsCopy()
        {
            SRAEv2lightForm window = NewStudy("en-US");
            AddAssetsAndEntities(window);
            AddVulnerabilities(window);
            Tab(window, 4);
            ComboBox templates = Get<ComboBox>(window, "Ebiosv2C7Excel");
            // A new study selects the default template in the deliverables list.
            Assert.Equal("[ZENDANIA] Default Template.xlsx", templates.SelectedItem);

            // The calls of Ebiosv2C7ExcelExport_Click with every step ticked, on a copy of the template.
            var study = window.RAEbiosv2;
            string xlsx = TestEnv.NewFile("export.xlsx");
            // The path is joined with a backslash, the same way the export handler joins it;
            // overwrite is set so that an existing export.xlsx does not make the copy fail.
            File.Copy(string.Format("{0}\\{1}", TemplateFiles.GetFolder(), templates.SelectedItem), xlsx, true);
            // ExportToExcel is static: the target file must be set before any Fill call, because
            // every call below writes into that file.
            ExportToExcel.OpenXmlFile = xlsx;
            ExportToExcel.FillCoreProperty(study.RASettings.Author, study.RASettings.Title);
            // Only the title (C6) and the author (C18) of the intro sheet are checked, so the
            // version and date values given here do not affect the asserts.
            ExportToExcel.FillSheetIntro(study.RASettings.Title, study.RASettings.Description, study.ContextDescription[0], study.ContextDescription[1], study.RASettings.Author, "1.00", DateTime.Today.ToLongDateString(), "EBIOS v2 (light)");
            ExportToExcel.FillSheetEE(study.Assets);
            ExportToExcel.FillSheetEnt(study.Entities);
            ExportToExcel.FillSheetMEEE(study.Assets, study.Entities);
            ExportToExcel.FillSheetBes(study.Assets, study.ContextImpacts);
            ExportToExcel.FillSheetBesS(study.Assets);
            ExportToExcel.FillSheetVul(study.ThreatAttackMethods, study.ThreatVulnerabilities, study.Entities);
            ExportToExcel.FillSheetMen(study.ThreatAttackMethods, study.ThreatVulnerabilities, study.Threats);
            ExportToExcel.FillSheetRis(study.Risks);
            ExportToExcel.FillSheetObj(study.Objectives);
            ExportToExcel.FillSheetMRO(study.Risks, study.Objectives);
            // Removing these sheets leaves only the seven sheets listed below.
            ExportToExcel.RemoveEXLightSheets();
            ExportToExcel.RemoveHomeSheets();

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(xlsx, false))
            {
                WorkbookPart book = document.WorkbookPart;
                Assert.Equal(new[] { "Intro", "Assets", "Ent", "M-AxE", "NeeS", "Vul", "Ris" }, book.Workbook.Descendants<Sheet>().Select(s => s.Name.Value));
                // Finds the sheet's part by its name, then the cell by its reference; First throws
                // if either is missing, and the result is null when the cell has no value.
                Func<string, string, string> cell = (sheet, reference) =>
                {
                    string id = book.Workbook.Descendants<Sheet>().First(s => s.Name.Value == sheet).Id;
                    return ((WorksheetPart)book.GetPartById(id)).Worksheet.Descendants<Cell>().First(c => c.CellReference.Value == reference).CellValue?.Text;
                };
                Assert.Equal(new[] { "Study", "Ann" }, new[] { cell("Intro", "C6"), cell("Intro", "C18") });
                Assert.Equal(new[] { "F01 Billing", "I01 Customers" }, new[] { cell("Assets", "B4"), cell("Assets", "B8") });
                Assert.Equal(new[] { "HAR: Hardware", "MAT1", "Server" }, new[] { cell("Ent", "B4"), cell("Ent", "B5"), cell("Ent", "C5") });
                // X marks an asset supported by the entity, and "-" marks one that is not.
                Assert.Equal(new[] { "X", "-" }, new[] { cell("M-AxE", "C5"), cell("M-AxE", "C6") });
                // Customers still has a need of 0 on this sheet, because this test sets no need.
                Assert.Equal(new[] { "I01 Customers", "0" }, new[] { cell("NeeS", "B6"), cell("NeeS", "C6") });
                // Column F holds Vu01's opportunity, the level 2 chosen in AddVulnerabilities.
                Assert.Equal(new[] { "Vu01: Disk theft", "2" }, new[] { cell("Vul", "B5"), cell("Vul", "F5") });
                Assert.Equal(new[] { "R01", "New risk (ref: Thr01)", "2" }, new[] { cell("Ris", "B5"), cell("Ris", "C5"), cell("Ris", "D5") });
            }
            Close(window);
        }

        [Fact]
        public void EmptyNamesAndDuplicateCodesShowTheirWarningsAndAddNothing()
        {
            SRAEv2lightForm window = NewStudy("fr-FR");
            AddAssetsAndEntities(window);
            var titles = new System.Collections.Generic.List<string>();
            // The inner Answering calls have no answers, so each message box is closed with
            // Gui.Close, which answers Cancel or No, and only its title is collected.
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C2AssetButton_Click"), dialog =>
            {
                Get<TextBox>(dialog, "TextBoxName").Text = "";
                // An empty name brings the name warning.
                titles.AddRange(Gui.Answering(() => Gui.Click(dialog, "ButtonAdd_Click")));
                Get<TextBox>(dialog, "TextBoxName").Text = "Payroll";
                // F01 is the code that Billing was given, so adding it again brings the add error.
                Get<TextBox>(dialog, "TextBoxCode").Text = "F01";
                titles.AddRange(Gui.Answering(() => Gui.Click(dialog, "ButtonAdd_Click")));
                dialog.Close();
            });
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C2EntitButton_Click"), dialog =>
            {
                Get<TextBox>(dialog, "TextBoxName").Text = "Router";
                // MAT1 is already used, and the entity dialog shows the same error title as the
                // asset dialog.
                Get<TextBox>(dialog, "TextBoxCode").Text = "MAT1";
                titles.AddRange(Gui.Answering(() => Gui.Click(dialog, "ButtonAdd_Click")));
                dialog.Close();
            });
            Assert.Equal(new[] { Text(window, "ZENDANIA_FormEv2C2Asset_WarningAddNameTitle"), Text(window, "ZENDANIA_FormEv2C2Asset_ErrorAddTitle"), Text(window, "ZENDANIA_FormEv2C2Asset_ErrorAddTitle") }, titles);
            Assert.Equal(2, window.RAEbiosv2.Assets.Count);
            Assert.Equal(2, window.RAEbiosv2.Entities.Count);
            Close(window);
        }

        [Fact]
        public void DialogsOpenedBeforeWhatTheyNeedExistsWarnInstead()
        {
            SRAEv2lightForm window = NewStudy("en-US");
            string warning = Text(window, "ZENDANIA_SRAEv2Form_Ebiosv2C2WarningEntTitle");
            // Entities before assets: a question; No opens nothing.
            Assert.Equal(new[] { warning }, Gui.Answering(() => Gui.Click(window, "Ebiosv2C2EntitButton_Click"), Gui.Press("No")));
            Assert.Equal(new[] { warning }, Gui.Answering(() => Gui.Click(window, "Ebiosv2C2MatrixButton_Click")));
            Tab(window, 1);
            // The needs dialog also warns while the study has no asset.
            Assert.Equal(new[] { warning }, Gui.Answering(() => Gui.Click(window, "Ebiosv2C3NeedButton_Click")));
            // Step 3 with the new study's empty opportunity scale, then with no vulnerability.
            Tab(window, 2);
            Assert.Equal(new[] { warning }, Gui.Answering(() => Gui.Click(window, "Ebiosv2C4VulnButton_Click")));
            // A level description cleared in the grid (null) counts as empty too.
            Get<DataGridView>(window, "Ebiosv2C4ScaleLevelsDGV").Rows[0].Cells[2].Value = null;
            Assert.Equal(new[] { warning }, Gui.Answering(() => Gui.Click(window, "Ebiosv2C4VulnButton_Click")));
            // With a scale but no vulnerability yet, Delete in the dialog removes nothing.
            Get<ComboBox>(window, "Ebiosv2C4Scales").SelectedIndex = 1;
            Gui.Answering(() => Gui.Click(window, "Ebiosv2C4VulnButton_Click"), dialog =>
            {
                // Delete asks for confirmation even with an empty list, and "Yes" still removes
                // nothing.
                Gui.Answering(() => Gui.Click(dialog, "ButtonDelete_Click"), Gui.Press("Yes"));
                dialog.Close();
            });
            Assert.Empty(window.RAEbiosv2.ThreatVulnerabilities);
            // The vulnerability matrix and the risk dialog need a vulnerability, so they show the
            // same warning.
            Assert.Equal(new[] { warning }, Gui.Answering(() => Gui.Click(window, "Ebiosv2C4VulnMatrixButton_Click")));
            Tab(window, 3);
            Assert.Equal(new[] { warning }, Gui.Answering(() => Gui.Click(window, "Ebiosv2C5RiskButton_Click")));
            Tab(window, 4);
            foreach (string step in new[] { "Ebiosv2C7ExcelE1", "Ebiosv2C7ExcelE2", "Ebiosv2C7ExcelE3", "Ebiosv2C7ExcelE4" })
                Get<CheckBox>(window, step).Checked = false;
            // An export with no step ticked shows its own warning, with a different title.
            Assert.Equal(new[] { Text(window, "ZENDANIA_SRAEv2Form_Ebiosv2C7WarningTitle") }, Gui.Answering(() => Gui.Click(window, "Ebiosv2C7ExcelExport_Click")));
            Close(window);
        }

        [Fact]
        public void EachStudyWindowWorksInItsOwnLanguage()
        {
            SRAEv2lightForm french = NewStudy("fr-FR");
            AddAssetsAndEntities(french);
            Tab(french, 1);
            // Choosing the scale makes criterion D available, so the French needs dialog below has
            // levels to pick.
            Get<ComboBox>(french, "Ebiosv2C3ScalesList").SelectedIndex = 1;
            SRAEv2lightForm english = NewStudy("en-US");
            // Opening the English window switches the thread to its language.
            Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);

            // Mono raises no Activated for an MDI child: the focus entering the tabs switches back.
            Gui.Call(Get<TabControl>(french, "Ebiosv2Controls"), "OnEnter", EventArgs.Empty);
            Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
            Gui.Answering(() => Gui.Click(french, "Ebiosv2C3NeedButton_Click"), dialog =>
            {
                Assert.Equal(Text(french, "ZENDANIA_FormEv2C3SecurityNeeds_Title"), dialog.Text);
                Get<ComboBox>(dialog, "ComboBoxNeedD").SelectedIndex = 2;
                Gui.Click(dialog, "ButtonOK_Click");
            });
            // Index 2 in the level list stores a need of 2 for the first asset.
            Assert.Equal(2, french.RAEbiosv2.Assets[0].CriterionD.SecurityNeed);
            // Focus entering the English window's tabs switches the culture back to English.
            Gui.Call(Get<TabControl>(english, "Ebiosv2Controls"), "OnGotFocus", EventArgs.Empty);
            Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
            // The button text checks that the window itself shows English text after the switch.
            Assert.Equal("Manage assets", Get<Button>(english, "Ebiosv2C2AssetButton").Text);
            // Both windows close with the default "No", so neither study is saved.
            Close(french);
            Close(english);
        }
    }
}
