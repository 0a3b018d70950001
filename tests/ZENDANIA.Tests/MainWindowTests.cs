/*
 * Drives the application's windows from xUnit tests, either by running its real entry point
 * through RunMain or by showing an MDIParentForm directly through ShownMain. Menu and button
 * handlers are raised by name through Gui, and the dialogs they open are answered by the handlers
 * given to Gui.Answering, such as Choose for file dialogs and Gui.Press. Results are checked on
 * the windows, in settings read back through XmlConfigFile, and in study files reloaded with
 * LibE2.RiskAnalysis. The constructor resets the settings and culture each test relies on, because
 * all tests share one settings folder and one thread and run in no fixed order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LibCore;
using Xunit;

namespace ZENDANIA.Tests
{
    /// <summary>The main window, File > New, the settings windows, About and cascade.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// The application's assembly, used to reach its entry point, its Program type and its
        /// version by reflection.
        /// </summary>
        static readonly Assembly Program = typeof(MDIParentForm).Assembly;

        // Read in its own method: Mono runs a class's static initializers when it compiles a method
        // that reads one of its fields, which would be before TestEnv has set the settings folder.
        static string Settings => XmlConfigFile.UserSettingsPath.Replace('\\', '/');

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. Tests may
        /// leave OpenLastRA on (the user settings test saves it), change the default language or
        /// switch the thread to fr-FR, so all three are reset here; without this, a test that
        /// starts Main after them could reopen a study or see French texts.
        /// </summary>
        public MainWindowTests()
        {
            // Reading TestEnv.Root runs TestEnv's static constructor first, which points
            // XDG_CONFIG_HOME at the temporary folder before anything reads the settings path.
            Directory.CreateDirectory(TestEnv.Root);
            // The program copies its templates from the folder it is started in.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Invokes the program's non-public static ExistenceFilesChecking by reflection with a
            // null target and no arguments; if the name no longer matches, GetMethod returns null
            // and the test fails here with a NullReferenceException.
            Program.GetType("ZENDANIA.Program").GetMethod("ExistenceFilesChecking", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            XmlConfigFile.SetOpenLastRA(false);
            XmlConfigFile.SetDefaultLanguage("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        /// <summary>Runs Program.Main; <paramref name="check"/> gets the main window once it shows, then it is closed.</summary>
        static void RunMain(string[] arguments, Action<MDIParentForm> check)
        {
            // Forms already open are noted so that only a main window opened by this run is handed
            // to check.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks through the message loop of the thread that owns it, so
            // once Main runs its loop on this thread, each tick runs on the UI thread, where the
            // window can be used directly; every 50 ms it looks for the new window.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Only the window this run opens: one left by a failed test would never end the run.
                MDIParentForm main = Application.OpenForms.OfType<MDIParentForm>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                // Not shown yet: wait for the next tick.
                if (main == null) return;
                // Stopped first, because check opens dialogs whose message loops would otherwise
                // let later ticks find the same window and call check again.
                timer.Stop();
                // The window is closed in finally, with No for prompts, even when check throws;
                // the run relies on this close to let Main end.
                try { check(main); }
                finally { if (!main.IsDisposed) Gui.Answering(main.Close, Gui.Press("No"), Gui.Press("No")); }
            };
            timer.Start();
            // Invoke blocks until Main returns; the entry point takes the argument array as its
            // only parameter. The timer is disposed whatever happens, so no later tick fires into
            // another test.
            try { Program.EntryPoint.Invoke(null, new object[] { arguments }); }
            finally { timer.Dispose(); }
        }

        /// <summary>File > New through the main window, the dialog filled and its OK handler raised.</summary>
        static string NewStudy(MDIParentForm main, bool light, string author = null)
        {
            // Each call gets its own fresh folder from TestEnv.NewFile, so repeated calls with the
            // same name never point at the same file.
            string file = TestEnv.NewFile(light ? "light.esra" : "full.esra");
            // Gui.Answering raises the File > New handler and fills the dialog it opens with this
            // lambda, which presses OK itself; the new study then becomes the main window's active
            // child.
            Gui.Answering(() => Gui.Click(main, "MenuFileNew_Click"), form =>
            {
                Gui.Get<TextBox>(form, "TextBoxTitle").Text = "Payroll";
                Gui.Get<TextBox>(form, "TextBoxDesc").Text = "Pay slips";
                // Left unset, the author keeps whatever the dialog filled in from the user
                // settings.
                if (author != null) Gui.Get<TextBox>(form, "TextBoxAuthor").Text = author;
                // The radio button decides which child form type opens: SRAEv2lightForm for light,
                // SRAEv2Form for full.
                Gui.Get<RadioButton>(form, light ? "RadioButtonEv2light" : "RadioButtonEv2").Checked = true;
                Gui.Get<TextBox>(form, "TextBoxFile").Text = file;
                Gui.Click(form, "ButtonOk_Click");
            });
            return file;
        }

        /// <summary>
        /// Builds and shows a main window without Program.Main, so no application loop is started;
        /// handlers are raised directly, and the window is closed with Close.
        /// </summary>
        static MDIParentForm ShownMain()
        {
            MDIParentForm main = new MDIParentForm("");
            main.Show();
            return main;
        }

        static void Close(Form form)
        {
            // Supplies three No answers for prompts raised while closing, one more than RunMain
            // passes.
            Gui.Answering(form.Close, Gui.Press("No"), Gui.Press("No"), Gui.Press("No"));
        }

        /// <summary>Answers Mono's file dialog: types the path in its file name box and presses its button.</summary>
        static Action<Form> Choose(string path)
        {
            // The returned handler types into the first editable ComboBox, the file name box, and
            // clicks the button titled Open or Save, so one helper serves both open and save
            // dialogs; First throws if the dialog has neither.
            return form =>
            {
                form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                form.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        /// <summary>
        /// With the settings and templates deleted, a start must recreate them, and the window
        /// takes its language from the recreated settings rather than the en-US the constructor
        /// stored.
        /// </summary>
        [Fact]
        public void StartCreatesTheSettingsCopiesTheTemplatesAndShowsTheMainWindowInTheSettingsLanguage()
        {
            // Both language folders are listed, so templates and tools for each language must come
            // back, not only the current one's.
            string[] files = { "ConfigFile.xml", "EBIOS v2/Tools en-US/Scales.xml", "EBIOS v2/Tools fr-FR/AttackMethods.xml",
                "EBIOS v2/Tools en-US/Templates/[ZENDANIA] Default Template.xlsx", "EBIOS v2/Tools fr-FR/Templates/[ZENDANIA] Modèle par défaut.xlsx" };
            // Guards the deletes below: they run only when the settings path lies inside the
            // temporary test folder.
            Assert.StartsWith(TestEnv.Root, Settings);
            foreach (string file in files) File.Delete(Path.Combine(Settings, file));
            string title = null, menu = null;
            // Started from another folder, as through the .esra file association.
            Directory.SetCurrentDirectory(TestEnv.Root);
            // Title and first menu text are copied out and asserted after Main returns; with no
            // argument and OpenLastRA off, no study may be open.
            RunMain(new string[0], main => { title = main.Text; menu = main.MainMenuStrip.Items[0].Text; Assert.Null(main.ActiveMdiChild); });
            Assert.All(files, file => Assert.True(File.Exists(Path.Combine(Settings, file)), file));
            // ConfigFile.xml was deleted, so the language comes from the recreated file, expected
            // to be fr-FR, and the window texts follow it.
            Assert.Equal("fr-FR", XmlConfigFile.GetDefaultLanguage());
            Assert.Equal("ZENDANIA - Analyse de risques de sécurité", title);
            Assert.Equal("Fichier", menu);
        }

        [Fact]
        public void StudyOpensFromTheArgumentFileOpenADropOrAsTheLastStudyAndTheSameFileTwiceIsRefused()
        {
            // Both studies are made in a separate window that is closed first, so neither is open
            // when Main starts.
            MDIParentForm creator = ShownMain();
            string file = NewStudy(creator, true), other = NewStudy(creator, false);
            Close(creator);
            // A drop carrying the light study, used for the duplicate check inside the run and
            // again on fresh windows after it.
            DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link);
            List<string> opened = new List<string>(), warnings = new List<string>();
            // The file argument must open as the active light study; File > Open then adds the
            // full one.
            RunMain(new[] { file }, main =>
            {
                opened.Add(((SRAEv2lightForm)main.ActiveMdiChild).SRAFile);
                Gui.Answering(() => Gui.Click(main, "MenuFileOpen_Click"), Choose(other));
                opened.Add(((SRAEv2Form)main.ActiveMdiChild).SRAFile);
                // Opening or dropping the already open light study must each be refused with a
                // message answered OK, leaving two children.
                warnings.AddRange(Gui.Answering(() => Gui.Click(main, "MenuFileOpen_Click"), Choose(file), Gui.Press("OK")));
                warnings.AddRange(Gui.Answering(() => Gui.Call(main, "MDIParentForm_DragDrop", main, drop), Gui.Press("OK")));
                Assert.Equal(2, main.MdiChildren.Length);
            });
            Assert.Equal(new[] { file, other }, opened);
            // Entries equal to "Open" are filtered out, leaving one "Already open" from File >
            // Open and one from the drop.
            Assert.Equal(new[] { "Already open", "Already open" }, warnings.Where(t => t != "Open"));
            // ListOfOpenedSRA is static and outlives the window, so once the run's window is
            // closed, neither path may remain in it.
            Assert.Empty(MDIParentForm.ListOfOpenedSRA.Intersect(new[] { file, other }));

            // With OpenLastRA on and no argument, Main must reopen other, the last study opened in
            // the run above; it lands as the third entry of opened.
            XmlConfigFile.SetOpenLastRA(true);
            RunMain(new string[0], main => opened.Add(((SRAEv2Form)main.ActiveMdiChild).SRAFile));
            Assert.Equal(other, opened[2]);
            MDIParentForm window = ShownMain();
            // The same drop on a window shown without Main opens the light study.
            Gui.Call(window, "MDIParentForm_DragDrop", window, drop);
            Assert.Equal(file, ((SRAEv2lightForm)window.ActiveMdiChild).SRAFile);
            Close(window);
            // Of two dropped studies, the first is opened.
            window = ShownMain();
            // Dropping other then file opens only the first path, so exactly one full study child
            // exists.
            Gui.Call(window, "MDIParentForm_DragDrop", window, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { other, file }), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
            Assert.Equal(other, ((SRAEv2Form)Assert.Single(window.MdiChildren)).SRAFile);
            Close(window);
        }

        [Fact]
        public void NewLightAndFullStudiesAreCreatedWithTheirFieldsAndOpened()
        {
            MDIParentForm main = ShownMain();
            // Each study opens as its own child form type, and both stay open together.
            string light = NewStudy(main, true, "Ann Lee");
            Assert.Equal(light, Assert.IsType<SRAEv2lightForm>(main.ActiveMdiChild).SRAFile);
            string full = NewStudy(main, false, "Bob Ray");
            Assert.Equal(full, Assert.IsType<SRAEv2Form>(main.ActiveMdiChild).SRAFile);
            Assert.Equal(2, main.MdiChildren.Length);
            Close(main);

            // The light study is read back from disk; its language, not set by NewStudy, is the
            // en-US default the constructor stored.
            LibE2.RiskAnalysis study = new LibE2.RiskAnalysis(light, "en-US");
            Assert.Equal(new[] { "Payroll", "Pay slips", "Ann Lee", "en-US" }, new[] { study.RASettings.Title, study.RASettings.Description, study.RASettings.Author, study.RASettings.Language });
            // A new study holds exactly one version entry.
            Assert.Single(study.RAVersions);
            // The version string stored in each file tells light and full studies apart.
            Assert.Equal("EBIOS v2 light", XmlRiskAnalysisFile.GetSRAVersion(light));
            Assert.Equal("EBIOS v2", XmlRiskAnalysisFile.GetSRAVersion(full));
            Assert.Equal("Bob Ray", new LibE2.RiskAnalysis(full, "en-US").RASettings.Author);
        }

        [Fact]
        public void SaveSaveAsCloseAndExitKeepTheStudy()
        {
            MDIParentForm main = ShownMain();
            string file = NewStudy(main, false);
            // The open full study's title box is edited; File > Save must write it to disk, as
            // reading the file back shows.
            Gui.Get<TextBox>(main.ActiveMdiChild, "Ebiosv2C1Title").Text = "Saved";
            Gui.Click(main, "MenuFileSave_Click");
            Assert.Equal("Saved", new LibE2.RiskAnalysis(file, "en-US").RASettings.Title);

            string copy = TestEnv.NewFile("copy.esra");
            // Save As to a new path, with No for the prompt that follows, must retarget the open
            // child to the copy, carry the edit over and record the copy as the last study path.
            Gui.Answering(() => Gui.Click(main, "MenuFileSaveAs_Click"), Choose(copy), Gui.Press("No"));
            Assert.Equal(copy, ((SRAEv2Form)Assert.Single(main.MdiChildren)).SRAFile);
            Assert.Equal("Saved", new LibE2.RiskAnalysis(copy, "en-US").RASettings.Title);
            Assert.Equal(copy, XmlConfigFile.GetOpenLastRAPath());
            // Save As onto the open study's own file keeps it open.
            Gui.Answering(() => Gui.Click(main, "MenuFileSaveAs_Click"), form => form.BeginInvoke((Action)(() => Choose(copy)(form))), Gui.Press("OK"), Gui.Press("No"));
            Assert.Equal(copy, ((SRAEv2Form)Assert.Single(main.MdiChildren)).SRAFile);

            // Cancel at the close prompt keeps the study open; No closes it and removes it from
            // ListOfOpenedSRA.
            Gui.Answering(() => Gui.Click(main, "MenuFileClose_Click"), Gui.Press("Cancel"));
            Assert.Single(main.MdiChildren);
            Gui.Answering(() => Gui.Click(main, "MenuFileClose_Click"), Gui.Press("No"));
            Assert.Empty(main.MdiChildren);
            Assert.DoesNotContain(copy, MDIParentForm.ListOfOpenedSRA);
            Close(main);

            List<string> prompts = null;
            // Restarted on the copy through Main: Cancel at the single exit prompt keeps the
            // window and the unsaved edit, and Yes writes the edit to disk before exiting.
            RunMain(new[] { copy }, window =>
            {
                Gui.Get<TextBox>(window.ActiveMdiChild, "Ebiosv2C1Title").Text = "On exit";
                Assert.Single(Gui.Answering(() => Gui.Click(window, "MenuFileExit_Click"), Gui.Press("Cancel")));
                Assert.Equal("On exit", Gui.Get<TextBox>(Assert.Single(window.MdiChildren), "Ebiosv2C1Title").Text);
                // prompts is captured so it can be asserted after Main returns.
                prompts = Gui.Answering(() => Gui.Click(window, "MenuFileExit_Click"), Gui.Press("Yes"));
            });
            Assert.Equal(new[] { "Close the risk analysis" }, prompts);
            Assert.Equal("On exit", new LibE2.RiskAnalysis(copy, "en-US").RASettings.Title);
        }

        [Fact]
        public void LanguageMenuSwitchesTheMainWindowTexts()
        {
            MDIParentForm main = ShownMain();
            // Each language handler must retitle the main window and its menus at once; the
            // cascade item, named in French, must show its English text.
            Gui.Click(main, "MenuSettingsLangFR_Click");
            Assert.Equal(new[] { "ZENDANIA - Analyse de risques de sécurité", "Fichier", "Préférences" }, new[] { main.Text, main.MainMenuStrip.Items[0].Text, main.MainMenuStrip.Items[1].Text });
            Gui.Click(main, "MenuSettingsLangEN_Click");
            Assert.Equal(new[] { "ZENDANIA - Security risk analysis", "File", "Settings", "Cascade windows" }, new[] { main.Text, main.MainMenuStrip.Items[0].Text, main.MainMenuStrip.Items[1].Text, Gui.Get<ToolStripMenuItem>(main, "fenêtresEnCascadeToolStripMenuItem").Text });
            Close(main);
        }

        [Fact]
        public void UserSettingsAreSavedReadBackAndUsedByFileNew()
        {
            MDIParentForm main = ShownMain();
            // The settings window is found by name as a child of the main window; Save must store
            // every field and dispose it.
            Gui.Click(main, "MenuSettingsUser_Click");
            SettingsUserForm settings = Gui.Get<SettingsUserForm>(main, "FormSettingsUser");
            Gui.Get<TextBox>(settings, "TexBoxAuthor").Text = "Carla Diaz";
            Gui.Get<ComboBox>(settings, "ComboBoxLanguage").SelectedIndex = 1;
            Gui.Get<RadioButton>(settings, "RadioButtonEv2light").Checked = true;
            Gui.Get<CheckBox>(settings, "CheckBoxLastRA").Checked = true;
            Gui.Get<TextBox>(settings, "TextBoxFolder").Text = TestEnv.Root;
            Gui.Click(settings, "Save_Click");
            Assert.True(settings.IsDisposed);

            // Reopening must read the stored values back.
            Gui.Click(main, "MenuSettingsUser_Click");
            settings = Gui.Get<SettingsUserForm>(main, "FormSettingsUser");
            Assert.Equal("Carla Diaz", Gui.Get<TextBox>(settings, "TexBoxAuthor").Text);
            Assert.Equal(1, Gui.Get<ComboBox>(settings, "ComboBoxLanguage").SelectedIndex);
            Assert.True(Gui.Get<RadioButton>(settings, "RadioButtonEv2light").Checked);
            Assert.True(Gui.Get<CheckBox>(settings, "CheckBoxLastRA").Checked);
            Assert.Equal(TestEnv.Root, Gui.Get<TextBox>(settings, "TextBoxFolder").Text);
            // This edit, followed by Cancel, must leave the stored author unchanged.
            Gui.Get<TextBox>(settings, "TexBoxAuthor").Text = "Not kept";
            Gui.Click(settings, "Cancel_Click");
            Assert.Equal("Carla Diaz", XmlConfigFile.GetDefaultAuthor());

            // A fresh New dialog takes its author, language and version defaults from the saved
            // settings.
            NewSRAForm dialog = new NewSRAForm();
            Assert.Equal("Carla Diaz", Gui.Get<TextBox>(dialog, "TextBoxAuthor").Text);
            Assert.Equal(1, Gui.Get<ComboBox>(dialog, "ComboBoxLanguage").SelectedIndex);
            Assert.True(Gui.Get<RadioButton>(dialog, "RadioButtonEv2light").Checked);
            Assert.Equal("Risk analysis file", Gui.Get<GroupBox>(dialog, "GroupBoxFile").Text);
            dialog.Dispose();
            Close(main);
        }

        [Fact]
        public void ScalesAreAddedChangedMadeDefaultRemovedSavedReloadedAndUsedByANewStudy()
        {
            MDIParentForm main = ShownMain();
            Gui.Click(main, "MenuSettingsE2Scales_Click");
            SettingsE2ScalesForm scales = Gui.Get<SettingsE2ScalesForm>(main, "FormSettingsE2Scales");
            ListBox list = Gui.Get<ListBox>(scales, "ListBoxScales");
            TabControl criteria = Gui.Get<TabControl>(scales, "Criteria");
            // Both bounds are compared, so the Criteria tab must fit the client area in width and
            // in height.
            Assert.True(scales.ClientSize.Width >= criteria.Right && scales.ClientSize.Height >= criteria.Bottom, "the window cuts its levels off");
            // Fills the name, description and default box, then raises the named button's handler.
            Action<string, string, bool, string> edit = (name, description, isDefault, button) =>
            {
                Gui.Get<TextBox>(scales, "GroupDescName").Text = name;
                Gui.Get<TextBox>(scales, "GroupDescDesc").Text = description;
                Gui.Get<CheckBox>(scales, "GroupDescDefaultScale").Checked = isDefault;
                Gui.Click(scales, button);
            };
            edit("Hospital", "Beds", false, "ButtonScaleAdd_Click");
            Assert.Equal("Hospital", list.SelectedItem);
            // Modifying with the default box ticked adds the [Default] suffix to the list entry.
            edit("Hospital", "Wards", true, "ButtonScaleModify_Click");
            Assert.Equal("Hospital [Default]", list.SelectedItem);
            // Spare is added and changed to give a non-default user scale for the delete below;
            // Hospital keeps its suffix meanwhile.
            edit("Spare", "Spare", false, "ButtonScaleAdd_Click");
            edit("Spare", "Changed", false, "ButtonScaleModify_Click");
            Assert.Contains("Hospital [Default]", list.Items.Cast<string>());
            // Delete, confirmed with Yes, must remove Spare; MenuSave then stores the list.
            Gui.Answering(() => Gui.Click(scales, "ButtonScaleDelete_Click"), Gui.Press("Yes"));
            Assert.DoesNotContain("Spare", list.Items.Cast<string>());
            Gui.Click(scales, "MenuSave_Click");

            // Reopening reads the saved scales: the default one is selected and its description
            // shown.
            Gui.Click(main, "MenuSettingsE2Scales_Click");
            scales = Gui.Get<SettingsE2ScalesForm>(main, "FormSettingsE2Scales");
            list = Gui.Get<ListBox>(scales, "ListBoxScales");
            Assert.Equal("Hospital [Default]", list.SelectedItem);
            Assert.Equal("Wards", Gui.Get<TextBox>(scales, "GroupDescDesc").Text);
            // An unsaved addition is thrown away by Reload, which rereads the saved scales.
            edit("Unsaved", "", false, "ButtonScaleAdd_Click");
            Gui.Click(scales, "MenuReload_Click");
            Assert.DoesNotContain("Unsaved", list.Items.Cast<string>());
            Gui.Click(scales, "MenuCancel_Click");

            // A new light study must list the saved default scale among its scales.
            NewStudy(main, true);
            Assert.Contains("Hospital [Default]", Gui.Get<ComboBox>(main.ActiveMdiChild, "Ebiosv2C3ScalesList").Items.Cast<string>());
            Close(main);
            // The thread culture stays fr-FR for the rest of this test; the constructor resets it
            // for the next one.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            SettingsE2ScalesForm french = new SettingsE2ScalesForm();
            // Under fr-FR the form is expected not to list the scale saved above, and its type
            // menu shows a French caption.
            Assert.DoesNotContain("Hospital [Par défaut]", Gui.Get<ListBox>(french, "ListBoxScales").Items.Cast<string>());
            Assert.Equal("Échelles de besoins", Gui.Get<ToolStripComboBox>(french, "MenuComboTypes").Text);
            french.Dispose();
        }

        [Fact]
        public void AttackMethodsAreAddedChangedRemovedSavedAndUsedByANewStudy()
        {
            MDIParentForm main = ShownMain();
            Gui.Click(main, "MenuSettingsE2AM_Click");
            SettingsE2AMForm methods = Gui.Get<SettingsE2AMForm>(main, "FormSettingsE2AM");
            ListBox list = Gui.Get<ListBox>(methods, "ListBoxAttackMethods");
            // Each edit goes into the Tests category with the given code and name.
            Action<string, string, string> edit = (code, name, button) =>
            {
                Gui.Get<TextBox>(methods, "TextBoxCategory").Text = "Tests";
                Gui.Get<TextBox>(methods, "TextBoxCode").Text = code;
                Gui.Get<TextBox>(methods, "TextBoxName").Text = name;
                Gui.Click(methods, button);
            };
            // Adding selects the new entry, shown as [code] name, and switches the category menu
            // to its category.
            edit("AM90", "Probe", "ButtonAdd_Click");
            Assert.Equal("[AM90] Probe", list.SelectedItem);
            Assert.Equal("Tests", Gui.Get<ToolStripComboBox>(methods, "MenuComboCategories").Text);
            edit("AM90", "Probe changed", "ButtonModify_Click");
            edit("AM91", "Spare", "ButtonAdd_Click");
            // Delete, confirmed with Yes, removes AM91, leaving only the changed AM90 in the list.
            Gui.Answering(() => Gui.Click(methods, "ButtonDelete_Click"), Gui.Press("Yes"));
            Assert.Equal(new[] { "[AM90] Probe changed" }, list.Items.Cast<string>());
            Gui.Click(methods, "MenuSave_Click");

            Gui.Click(main, "MenuSettingsE2AM_Click");
            methods = Gui.Get<SettingsE2AMForm>(main, "FormSettingsE2AM");
            Assert.Contains("[AM90] Probe changed", Gui.Get<ListBox>(methods, "ListBoxAttackMethods").Items.Cast<string>());
            edit("AM92", "Unsaved", "ButtonAdd_Click");
            Gui.Click(methods, "MenuReload_Click");
            // After Reload the unsaved AM92 must be missing from the form's loaded methods, not
            // only from the list.
            Assert.DoesNotContain("Unsaved", methods.AMEbiosv2.Methods.Select(m => m.Name));
            Gui.Click(methods, "MenuCancel_Click");

            NewStudy(main, true);
            // The new study's AMEbiosv2, found by name on the child form, must hold the saved
            // method.
            Assert.Contains("Probe changed", Gui.Get<LibE2.AttackMethods>(main.ActiveMdiChild, "AMEbiosv2").Methods.Select(m => m.Name));
            Close(main);
        }

        [Fact]
        public void TemplatesAreListedImportedChosenAndOpenedThroughTheDesktop()
        {
            MDIParentForm main = ShownMain();
            Gui.Click(main, "MenuSettingsE2Templates_Click");
            SettingsE2TemplatesForm templates = Gui.Get<SettingsE2TemplatesForm>(main, "FormSettingsE2Templates");
            ListBox list = Gui.Get<ListBox>(templates, "ListBoxTemplates");
            // The default template copied at start must be listed.
            Assert.Contains("[ZENDANIA] Default Template.xlsx", list.Items.Cast<string>());
            string mine = TestEnv.NewFile("Mine.xlsx");
            // The relative source path resolves against the test binaries folder that the
            // constructor made current.
            File.Copy("Templates/en-US/[ZENDANIA] Default Template.xlsx", mine);
            // The copy is imported through the file dialog and then chosen; MenuSave stores its
            // name as the default template.
            Gui.Answering(() => Gui.Click(templates, "ButtonImport_Click"), Choose(mine));
            list.SelectedItem = "Mine.xlsx";
            Gui.Click(templates, "MenuSave_Click");
            Assert.Equal("Mine.xlsx", XmlConfigFile.GetDefaultTemplateE2Excel());
            Gui.Click(main, "MenuSettingsE2Templates_Click");
            templates = Gui.Get<SettingsE2TemplatesForm>(main, "FormSettingsE2Templates");
            Assert.Equal("Mine.xlsx", Gui.Get<ListBox>(templates, "ListBoxTemplates").SelectedItem);

            // The desktop opener is replaced by a script that notes what it was asked to open.
            string bin = Path.Combine(TestEnv.Root, "bin"), opened = Path.Combine(TestEnv.Root, "opened.txt");
            Directory.CreateDirectory(bin);
            // The script appends its first argument to opened.txt, one line per call.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            // WaitForExit makes the script executable before anything can launch it.
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            // Prepending bin makes this script the first xdg-open found; PATH stays changed for
            // the rest of the process.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The open-folder button and a double click on the selected template are each expected
            // to launch the opener once.
            Gui.Click(templates, "ButtonOpenFolder_Click");
            Gui.Click(templates, "ListBoxTemplates_DoubleClick");
            // Polls up to 50 times at 100 ms, about five seconds, until both lines exist; the
            // asserts below fail if they never appear.
            for (int wait = 0; wait < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); wait++) Thread.Sleep(100);
            // The two openers run side by side; the folder's path, a prefix of the file's, sorts first.
            string[] paths = File.ReadAllLines(opened).OrderBy(path => path, StringComparer.Ordinal).ToArray();
            Assert.True(Directory.Exists(paths[0]), paths[0]);
            Assert.Equal("Mine.xlsx", Path.GetFileName(paths[1]));
            Assert.True(File.Exists(paths[1]), paths[1]);
            Close(main);
            // The other tests find the default template alone in the shared settings folder.
            File.Delete(paths[1]);
            XmlConfigFile.SetDefaultTemplateE2Excel(string.Empty);
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndCloses()
        {
            MDIParentForm main = ShownMain();
            Gui.Click(main, "MenuAbout_Click");
            AboutForm about = Gui.Get<AboutForm>(main, "FormAbout");
            Assert.Equal("About ZENDANIA", about.Text);
            // The label must carry the program assembly's own version.
            Assert.Equal("Version " + Program.GetName().Version, Gui.Get<Label>(about, "LabelVersion").Text);
            Gui.Click(about, "ButtonOK_Click");
            Assert.True(about.IsDisposed);
            Close(main);
        }

        [Fact]
        public void OpenStudiesAreCascaded()
        {
            MDIParentForm main = ShownMain();
            NewStudy(main, true);
            NewStudy(main, false);
            // DropDownOpening is raised before the cascade item is clicked, as opening the menu
            // would.
            Gui.Call(main, "MenuSRA_DropDownOpening", main, EventArgs.Empty);
            Gui.Click(main, "fenêtresEnCascadeToolStripMenuItem_Click");
            // Cascading leaves both children in the normal state and at different positions.
            Assert.All(main.MdiChildren, child => Assert.Equal(FormWindowState.Normal, child.WindowState));
            Assert.NotEqual(main.MdiChildren[0].Location, main.MdiChildren[1].Location);
            Assert.Equal(950, main.Width);
            Close(main);
        }

        [Fact]
        public void MistakesAtStartOpenAndNewShowTheirMessages()
        {
            bool empty = false;
            // Gui.Answering wraps all of RunMain, so the message shown while Main starts with two
            // arguments gets answered; Main still shows the window, with no study open.
            List<string> titles = Gui.Answering(() => RunMain(new[] { "a.esra", "b.esra" }, main => empty = main.MdiChildren.Length == 0), Gui.Press("OK"));
            Assert.Equal(new[] { "Argument error" }, titles);
            Assert.True(empty);

            NewSRAForm dialog = new NewSRAForm();
            dialog.Show();
            // OK with no file set must show "No file" and leave the dialog open.
            Assert.Equal(new[] { "No file" }, Gui.Answering(() => Gui.Click(dialog, "ButtonOk_Click"), Gui.Press("OK")));
            Assert.False(dialog.IsDisposed);
            dialog.Close();

            MDIParentForm window = ShownMain();
            // A dropped file that is not a study is refused with "Invalid file" and opens nothing.
            DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { TestEnv.NewFile("notes.txt") }), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link);
            Assert.Equal(new[] { "Invalid file" }, Gui.Answering(() => Gui.Call(window, "MDIParentForm_DragDrop", window, drop), Gui.Press("OK")));
            Assert.Empty(window.MdiChildren);
            Close(window);
        }

        [Fact]
        public void BuiltInScalesAndAttackMethodsCannotBeDeletedAndNamesStayUnique()
        {
            SettingsE2ScalesForm scales = new SettingsE2ScalesForm();
            ListBox list = Gui.Get<ListBox>(scales, "ListBoxScales");
            // Selects the built-in scale, whose deletion must be refused.
            list.SelectedIndex = list.FindString("Security needs assessment scale");
            Assert.Equal(new[] { "Delete refused" }, Gui.Answering(() => Gui.Click(scales, "ButtonScaleDelete_Click"), Gui.Press("OK")));
            // Adding while the built-in scale's name is still in the form must fail, since names
            // stay unique.
            Gui.Get<CheckBox>(scales, "GroupDescDefaultScale").Checked = false;
            Assert.Equal(new[] { "Add failed" }, Gui.Answering(() => Gui.Click(scales, "ButtonScaleAdd_Click"), Gui.Press("OK")));
            scales.Dispose();

            SettingsE2AMForm methods = new SettingsE2AMForm();
            // The attack methods form is used as constructed: deleting its initial selection is
            // refused, and adding its shown entry again fails.
            Assert.Equal(new[] { "Delete refused" }, Gui.Answering(() => Gui.Click(methods, "ButtonDelete_Click"), Gui.Press("OK")));
            Assert.Equal(new[] { "Add failed" }, Gui.Answering(() => Gui.Click(methods, "ButtonAdd_Click"), Gui.Press("OK")));
            methods.Dispose();
        }
    }
}
