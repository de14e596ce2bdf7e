/*
 * Drives the launcher end to end through Program.Main, Splash, MainForm, AboutBox and BuilderForm,
 * and reads the results from the static fields of Global. Private members are reached through the
 * reflection helpers of TestSupport. Main runs on the test thread through TestSupport.RunMain,
 * which closes the launcher once it is idle and frees the single-instance mutex so that a later
 * run can start. Modal boxes are checked from inside their own message loop with WhileShown. The
 * static state carries over from one test to the next, so the tests that change Global.langPath or
 * the thread culture put them back in a finally block.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WiPS;
using Xunit;

namespace WiPS.Tests {
    public class LauncherTests {

        [Fact]
        public void HelpArgumentPrintsTheHelpBox() {
            // Main prints its help to the console, so the output goes to a StringWriter that can
            // be searched afterwards; the finally block puts the real console back even when Main
            // throws.
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try {
                TestSupport.RunMain("HELP");
            } finally {
                Console.SetOut(console);
            }
            // The output must hold the whole Global.help text as well as the usage line.
            Assert.Contains(Global.help, output.ToString());
            Assert.Contains("wips.exe [xml menu]", output.ToString());
        }

        [Fact]
        public void StartingWithoutArgumentLoadsTheFileOfTheCultureOrElseEnglish() {
            // Main looks for the language folder beside the executable, here the test host; the
            // language path leads from there to the files the build copied.
            char separator = Path.DirectorySeparatorChar;
            string local = Path.GetDirectoryName(TestSupport.LanguageFile("it-IT"));
            // This counts the directory levels of the executable folder; for example, "/a/b/c"
            // splits into "", "a", "b", "c", which is 4 parts, minus 1 gives 3 levels.
            int depth = Path.GetDirectoryName(Application.ExecutablePath).Split(separator).Length - 1;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The path climbs one "../" per level up to the root and then goes down the absolute
            // language folder without its leading separator, so the relative path ends at the
            // folder the build copied.
            Global.langPath = string.Concat(Enumerable.Repeat(".." + separator, depth)) + local.TrimStart(separator);
            try {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
                TestSupport.RunMain();
                // GetFullPath resolves the chain of "../" so that the loaded name can be compared
                // with the real file.
                Assert.Equal(Path.Combine(local, "it-IT.xml"), Path.GetFullPath(Global.xmlFileName));
                Assert.Equal("it-IT", Global.lang);
                // Global.documents holds a text read from the loaded language file, so its value
                // shows which file was parsed.
                Assert.Equal("Documenti", Global.documents);

                // No language file for de-DE: English is loaded and becomes the culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // A second run in the same test can start only because RunMain released the mutex
                // after the first run.
                TestSupport.RunMain();
                Assert.Equal(Path.Combine(local, "en-US.xml"), Path.GetFullPath(Global.xmlFileName));
                Assert.Equal("en-US", Global.lang);
                // The fallback switches Global.cultureInfo to en-US as well, not only the file.
                Assert.Equal("en-US", Global.cultureInfo.Name);
                Assert.Equal("Documents", Global.documents);
            } finally {
                // Both values are put back because later tests and LanguageFile depend on the
                // culture and on "local".
                Thread.CurrentThread.CurrentCulture = culture;
                Global.langPath = "local";
            }
        }

        [Fact]
        public void StartingWithAMenuFileLoadsItAndTakesItsFolderAsTheLanguageFolder() {
            // Only the fresh folder from LoadMenu is used; the menu gets a culture name so that
            // its folder counts as the language folder.
            string folder = Path.GetDirectoryName(TestSupport.LoadMenu(TestSupport.Menu));
            string menu = Path.Combine(folder, "en-US.xml");
            // Renaming Note to Notes tells this file apart from the it-IT.xml that LoadMenu wrote
            // beside it.
            File.WriteAllText(menu, TestSupport.Menu.Replace("Note", "Notes"));
            try {
                TestSupport.RunMain(menu);
                Assert.Equal(menu, Global.xmlFileName);
                Assert.Equal(folder, Global.langPath);
                // The XPath reaches the first file element directly under the outer files element,
                // which is the Note entry, so "Notes" proves that the given file was parsed.
                Assert.Equal("Notes", Global.xmldoc.SelectSingleNode("/start/files/file/@name").Value);

                // A name that is no culture keeps the system's culture.
                string other = Path.Combine(folder, "menu.xml");
                // The copy has the same content, but its name is not a culture.
                File.Copy(menu, other);
                TestSupport.RunMain(other);
                Assert.Equal(other, Global.xmlFileName);
            } finally {
                Global.langPath = "local";
            }
        }

        [Fact]
        public void ASecondCopyShowsTheSingletonMessageAndStartsNoLauncher() {
            string menu = TestSupport.LoadMenu(TestSupport.Menu);
            Type program = typeof(Global).Assembly.GetType("WiPS.Program");
            // Global.mf is cleared so that the last assertion can show that Main created no
            // launcher.
            Global.mf = null;
            // The test plays the running copy: a named mutex is seen only within one process.
            // Main names it after the product of wips.exe, not of the test assembly.
            using (var running = new Mutex(true, typeof(Global).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product)) {
                // Main is invoked directly rather than through RunMain, because RunMain would also
                // release the mutex held by Main; here Main's mutex is only closed afterwards.
                TestSupport.WhileShown<Form>(
                    () => program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { menu } }),
                    box => {
                        // The message box is the last open form, and its private msgbox_text field
                        // holds the singleton text.
                        Assert.Equal("Windows Pen-drive Suite", box.Text);
                        Assert.Equal(Global.singleton, TestSupport.Field<string>(box, "msgbox_text"));
                    });
                // The test thread owns this mutex since it was created with initial ownership, so
                // the test releases it before disposing it.
                running.ReleaseMutex();
            }
            ((Mutex)program.GetField("mutex", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Close();
            Assert.Null(Global.mf);
        }

        [Fact]
        public void SplashCreatesTheLauncherWithTheTreeOfTheLoadedMenu() {
            // A nameless <files> adds its entries to the group around it.
            TestSupport.LoadMenu(TestSupport.Menu.Replace("<file name=\"Shell\">", "<files><file name=\"Shell\">").Replace("sh.ico</icon></file>", "sh.ico</icon></file></files>"));
            // Global.mf is cleared so that a non-null value afterwards can only come from the
            // splash.
            Global.mf = null;

            // Application.Run returns once the splash form closes; the launcher it created is then
            // found in Global.mf.
            Application.Run(new Splash());

            using (MainForm form = Global.mf) {
                Assert.NotNull(form);
                TreeView tree = TestSupport.Field<TreeView>(form, "menuTreeView");
                TreeNode root = tree.Nodes[0];
                Assert.Equal(Global.rootValue, root.Text);
                // The nameless files wrapper makes no node of its own, so the root still has only
                // the group and Note as children.
                Assert.Equal(new[] { "Utilità", "Note" }, new[] { root.Nodes[0].Text, root.Nodes[1].Text });

                TreeNode category = root.Nodes[0];
                // Groups use image 1 and carry no Tag; only the entries carry a TreeNodeValue.
                Assert.Equal(1, category.ImageIndex);
                Assert.Null(category.Tag);

                TreeNodeValue shell = (TreeNodeValue)category.Nodes[0].Tag;
                // Shell has an extension, so it becomes a file node with image 2 and keeps the
                // path and icon written in the menu.
                Assert.Equal(2, category.Nodes[0].ImageIndex);
                Assert.Equal(NodeType.file, shell.type);
                Assert.Equal("sh.exe", shell.path);
                Assert.Equal("sh.ico", shell.icon);

                // A path without extension is a folder link.
                TreeNodeValue folder = (TreeNodeValue)category.Nodes[1].Tag;
                // The path "docs" has no extension, so it becomes a link with image 3; its icon is
                // empty because the menu gives none.
                Assert.Equal(3, category.Nodes[1].ImageIndex);
                Assert.Equal(NodeType.link, folder.type);
                Assert.Equal("", folder.icon);
            }
        }

        [Fact]
        public void EnterOnAnEntryRunsItsTarget() {
            // Pointing the Shell entry at run.sh lets the test run a real shell script.
            string folder = Path.GetDirectoryName(TestSupport.LoadMenu(TestSupport.Menu.Replace("sh.exe", "run.sh")));
            string script = Path.Combine(folder, "run.sh");
            string done = Path.Combine(folder, "done");
            // The script creates the marker file, so the existence of that file proves the target
            // was run.
            File.WriteAllText(script, "#!/bin/sh\ntouch '" + done + "'\n");
            // The test waits for chmod so that the script is executable before Enter is pressed.
            Process.Start("chmod", "+x " + script).WaitForExit();

            using (var form = new MainForm()) {
                TreeView tree = TestSupport.Field<TreeView>(form, "menuTreeView");
                // The path from the root is the group Utilità and then its first entry, the
                // renamed Shell.
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                // The key-up handler is called directly with Return, as a keypress would call it.
                TestSupport.Call(form, "menuTreeView_KeyUp", tree, new KeyEventArgs(Keys.Return));

                // The script runs in its own process, so the test pumps messages for up to 30
                // seconds until the marker appears.
                Assert.True(TestSupport.PumpUntil(() => File.Exists(done), 30));
            }
        }

        [Fact]
        public void TheAboutBoxOfTheLauncherAndOfTheBuilderShowsTheLoadedTexts() {
            // The whole Italian language file is loaded so that the labels of the about box come
            // from it.
            TestSupport.LoadMenu(File.ReadAllText(TestSupport.LanguageFile("it-IT")));
            const string title = "Informazioni su Windows Pen-drive Suite 2007";
            const string copyright = "Copyright (C) 2005-2007 - Giorgio Mantesi";

            using (var form = new MainForm()) {
                // The help button opens the AboutBox modally, so its labels are checked inside its
                // loop.
                TestSupport.WhileShown<AboutBox>(
                    () => TestSupport.Call(form, "helpButton_Click", form, EventArgs.Empty),
                    box => {
                        Assert.Equal(title, TestSupport.Field<Label>(box, "titoloLabel").Text);
                        Assert.Equal("Versione 1.0.0", TestSupport.Field<Label>(box, "versioneLabel").Text);
                        Assert.Equal(copyright, TestSupport.Field<Label>(box, "copyrightLabel").Text);
                        TestSupport.Call(box, "licenzaButton_Click", box, EventArgs.Empty);
                        Assert.Equal(copyright, TestSupport.Field<TextBox>(box, "descrizioneTextBox").Text);
                    });
            }
            // The about item of the builder opens the same box, and the loaded title becomes its
            // window text.
            using (var builder = new BuilderForm()) {
                TestSupport.WhileShown<AboutBox>(
                    () => TestSupport.Call(builder, "informazioniSuWiPSBuilderToolStripMenuItem_Click", builder, EventArgs.Empty),
                    box => Assert.Equal(title, box.Text));
            }
        }

        [Fact]
        public void EsciEndsTheMessageLoopWithTheTrayIconHidden() {
            TestSupport.LoadMenu(TestSupport.Menu);
            bool timedOut = false;

            using (var form = new MainForm())
            using (var timeout = new System.Windows.Forms.Timer { Interval = 20000 }) {
                var trayIcon = TestSupport.Field<NotifyIcon>(form, "wipsNotifyIcon");
                // The button is pressed only once the form is shown; Application.Run below returns
                // only if this ends the loop.
                form.Shown += (sender, e) => TestSupport.Call(form, "esciButton_Click", form, EventArgs.Empty);
                // If Esci fails to end the loop, the timer closes the form after 20 seconds, so
                // the test fails instead of hanging.
                timeout.Tick += (sender, e) => { timedOut = true; form.Close(); };
                timeout.Start();

                Application.Run(form);

                Assert.False(timedOut);
                // The tray icon must be hidden when the launcher quits.
                Assert.False(trayIcon.Visible);
            }
        }

        [Fact]
        public void PathsAreStoredRelativeToTheExecutableFolder() {
            char s = Path.DirectorySeparatorChar;
            // No files are created at these paths; exeDirectory is only the base for the two
            // conversions.
            Global.exeDirectory = s + "drive" + s + "WiPS";
            string tool = s + "drive" + s + "Tools" + s + "app.exe";
            string beside = s + "drive" + s + "WiPS" + s + "app.exe";

            // A file in a sibling folder gives "../Tools/app.exe", and a file beside the
            // executable gives "./app.exe".
            Assert.Equal(".." + s + "Tools" + s + "app.exe", Global.absoluteToRelative(tool));
            Assert.Equal("." + s + "app.exe", Global.absoluteToRelative(beside));
            // Converting to relative and back must return the original absolute paths.
            Assert.Equal(tool, Global.relativeToAbsolute(Global.absoluteToRelative(tool)));
            Assert.Equal(beside, Global.relativeToAbsolute(Global.absoluteToRelative(beside)));
        }
    }
}
