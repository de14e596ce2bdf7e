/*
 * Checks how Global.loading reads a menu or language file and copies the texts of its
 * configuration element into Global's fields, and how the launcher's Lingua menu and the builder's
 * language tab use and change those texts. The tests work on Global's shared static state, so
 * several of them set the fields they check, or Global.xmldoc, before loading. Configuration
 * builds a small start document with an empty files element and the given configuration content,
 * so a test can load only the texts it needs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using WiPS;
using Xunit;

namespace WiPS.Tests {
    public class LanguageTests {

        /// <summary>
        /// For example, Configuration("") gives a start element with an empty files element and an
        /// empty configuration element whose ide is Configurazione.
        /// </summary>
        static string Configuration(string inner) {
            return "<start><files /><configuration ide=\"Configurazione\">" + inner + "</configuration></start>";
        }

        /// <summary>
        /// Loading returns true for a good file and leaves hasEmptyDoc false, and loading a second
        /// file replaces the texts of the first.
        /// </summary>
        [Fact]
        public void LoadingALanguageFileTakesTheProgramTextsFromIt() {
            Global.xmldoc = new XmlDocument();
            Assert.True(Global.loading(TestSupport.LanguageFile("en-US")));

            Assert.False(Global.hasEmptyDoc);
            Assert.Equal("Documents", Global.documents);
            Assert.Equal("Exit", Global.exitButton);
            Assert.Equal("Language", Global.popupLanguages);
            Assert.Equal("No item found!", Global.researchNoFileFound);
            Assert.Equal("Ready!", Global.afterLoading);
            Assert.Equal("Save as...", Global.bldMMFileSaveAs);
            Assert.Equal("New folder link", Global.bldETNewLink);
            Assert.Equal("Browse...", Global.bldTCGTPPNameIconButton);
            Assert.Equal("Index", Global.bldTCLTEPIndexName);
            Assert.Equal("Choose the file to run", Global.bldFCDTitle);
            Assert.Equal("License", Global.abtLicense);
            Assert.Equal("Windows Pen-drive Suite is already running...", Global.singleton);
            Assert.Equal("Version 1.0.0", Global.versione);
            Assert.Equal("Copyright (C) 2005-2007 - Giorgio Mantesi", Global.copyright);
            // The help text is checked by its opening characters only.
            Assert.StartsWith("|=====", Global.help);

            Assert.True(Global.loading(TestSupport.LanguageFile("it-IT")));
            Assert.Equal("Documenti", Global.documents);
            Assert.Equal("Esci", Global.exitButton);
        }

        /// <summary>
        /// The Lingua menu is built from Global.languages, and the loaded language is the only
        /// checked item.
        /// </summary>
        [Fact]
        public void ChoosingAnotherLanguageInTheLinguaMenuReloadsTheTexts() {
            Global.languages = new List<Language> {
                new Language { name = "italiano", filename = TestSupport.LanguageFile("it-IT") },
                new Language { name = "English", filename = TestSupport.LanguageFile("en-US") }
            };
            // A fresh document is set before loading, since Global.xmldoc is shared with the other
            // tests.
            Global.xmldoc = new XmlDocument();
            Assert.True(Global.loading(TestSupport.LanguageFile("en-US")));

            using (var form = new MainForm()) {
                var lingua = TestSupport.Field<ToolStripMenuItem>(form, "linguaToolStripMenuItem");
                Assert.Equal("Language", lingua.Text);
                ToolStripMenuItem italiano = lingua.DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == "italiano");
                Assert.Equal(new[] { "English" }, lingua.DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Text));

                // The handler gets the clicked item as sender, so the Italian item is passed
                // rather than the form.
                TestSupport.Call(form, "linguaToolStripMenuItem_Click", italiano, EventArgs.Empty);

                Assert.Equal("Documenti", TestSupport.Field<Button>(form, "documentiButton").Text);
                Assert.Equal("Lingua", lingua.Text);
                Assert.Equal("Personalizza", TestSupport.Field<ToolStripMenuItem>(form, "personalizzaToolStripMenuItem").Text);
                // The tree root still shows Global.rootValue after the reload.
                Assert.Equal(Global.rootValue, TestSupport.Field<TreeView>(form, "menuTreeView").Nodes[0].Text);
                Assert.Equal(new[] { "italiano" }, lingua.DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Text));
            }
        }

        [Fact]
        public void EditingAValueInTheBuilderLinguaTabAndSavingWritesItIntoTheFile() {
            // The file begins with an XML declaration, as the builder writes it for a new menu.
            string file = TestSupport.LoadMenu("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + File.ReadAllText(TestSupport.LanguageFile("it-IT")));

            using (var builder = new BuilderForm()) {
                builder.Show();
                TestSupport.Field<TabControl>(builder, "mainTabControl").SelectedTab = TestSupport.Field<TabPage>(builder, "LanguageTabPage");
                TreeView tree = TestSupport.Field<TreeView>(builder, "languageTreeView");
                Assert.Equal("Configurazione", tree.Nodes[0].Text);
                // Language tree keys join the element names along the path, here configuration,
                // bottomMenu and exitButton, while the node text is the element's ide attribute.
                TreeNode exitButton = tree.Nodes.Find("configurationbottomMenuexitButton", true).Single();
                Assert.Equal("Pulsante esci", exitButton.Text);

                tree.SelectedNode = exitButton;
                // The value box is found by its text, Esci, the value read from the file.
                TextBox value = TestSupport.Field<GroupBox>(builder, "elementiGroupBox").Controls.OfType<TextBox>().Single(t => t.Text == "Esci");
                value.Text = "Chiudi";
                // The box itself is passed as sender so the handler knows which value changed. The
                // change sets isChanged, and saving clears it.
                TestSupport.Call(builder, "valueTextBox_Leave", value, EventArgs.Empty);
                Assert.True(Global.isChanged);

                TestSupport.Call(builder, "salvaToolStripMenuItem_Click", builder, EventArgs.Empty);
                Assert.False(Global.isChanged);
            }

            var saved = new XmlDocument();
            saved.Load(file);
            Assert.Equal("Chiudi", saved.SelectSingleNode("/start/configuration/bottomMenu/exitButton").InnerText);
        }

        /// <summary>
        /// An empty exitButton element leaves both the button text and its label as they were, so
        /// the ide value Altro is not taken either.
        /// </summary>
        [Fact]
        public void AnEmptyTextKeepsTheCurrentTextAndIgnoresItsLabel() {
            Global.exitButton = "Esci";
            Global.ideBMExit = "Pulsante esci";

            TestSupport.LoadMenu(Configuration("<bottomMenu ide=\"Pulsantiera\"><exitButton ide=\"Altro\"></exitButton></bottomMenu>"));

            Assert.Equal("Esci", Global.exitButton);
            Assert.Equal("Pulsante esci", Global.ideBMExit);
        }

        [Fact]
        public void TheVersionIsJoinedToItsBuildWithADot() {
            // Version 2 with build 15 becomes 2.15.
            TestSupport.LoadMenu(Configuration("<version ide=\"Versione\">2<build ide=\"Build\">15</build></version>"));

            Assert.Equal("2.15", Global.versione);
        }

        /// <summary>
        /// Neither an XML declaration nor a comment ahead of the start element stops the texts from
        /// loading, and the loaded file becomes Global.xmlFileName.
        /// </summary>
        [Fact]
        public void AFileWithAnXmlDeclarationOrACommentBeforeTheRootLoadsWithItsTexts() {
            Global.exitButton = "Esci";

            string file = TestSupport.LoadMenu("<?xml version=\"1.0\"?>" + Configuration("<bottomMenu ide=\"Pulsantiera\"><exitButton ide=\"Pulsante esci\">Quit</exitButton></bottomMenu>"));

            Assert.Equal("Quit", Global.exitButton);
            Assert.Equal(file, Global.xmlFileName);

            TestSupport.LoadMenu("<!-- menu -->" + Configuration("<bottomMenu ide=\"Pulsantiera\"><exitButton ide=\"Pulsante esci\">Close</exitButton></bottomMenu>"));
            Assert.Equal("Close", Global.exitButton);
        }

        /// <summary>
        /// Each load holds only part of the builder section. The checked text shows that the parts
        /// present are read even when their siblings are missing.
        /// </summary>
        [Fact]
        public void ABuilderSectionWithPartsLeftOutLoadsTheTextsItHas() {
            // No file or help menu, an edit menu without new, a general tab without its panel and
            // no language tab.
            TestSupport.LoadMenu(Configuration("<builder ide=\"Builder\"><mainMenu ide=\"Menu\"><edit name=\"Edita\"><cut name=\"Taglia\" /></edit></mainMenu>" +
                "<tabControl ide=\"Schede\"><generalTab name=\"Generale\"><other /></generalTab></tabControl></builder>"));
            Assert.Equal("Edita", Global.bldMMEdit);
            Assert.Equal("Generale", Global.bldTCGTName);

            // No edit menu, no general tab, and an elements panel with one label.
            TestSupport.LoadMenu(Configuration("<builder ide=\"Builder\"><mainMenu ide=\"Menu\"><help name=\"Aiuto\" /></mainMenu>" +
                "<tabControl ide=\"Schede\"><languageTab name=\"Lingue\"><elementsPanel name=\"Elementi\"><ideLabel name=\"Etichetta\" /></elementsPanel></languageTab></tabControl></builder>"));
            Assert.Equal("Aiuto", Global.bldMMHelp);
            Assert.Equal("Etichetta", Global.bldTCLTEPIdeName);

            // A property panel with its name box only.
            TestSupport.LoadMenu(Configuration("<builder ide=\"Builder\"><tabControl ide=\"Schede\"><generalTab name=\"Generale\"><propertyPanel name=\"Proprietà\"><name name=\"Titolo\" /></propertyPanel></generalTab></tabControl></builder>"));
            Assert.Equal("Titolo", Global.bldTCGTPPNameName);
        }

        /// <summary>
        /// A well-formed file with another root is accepted by loading but does not replace the
        /// menu file name. A broken or missing file makes loading return false and sets
        /// hasEmptyDoc.
        /// </summary>
        [Fact]
        public void AWrongRootABrokenOrAMissingFileIsNotTakenAsTheMenu() {
            string menu = TestSupport.LoadMenu(Configuration(""));
            string folder = Path.GetDirectoryName(menu);

            File.WriteAllText(Path.Combine(folder, "en-US.xml"), "<menu><files /></menu>");
            Assert.True(Global.loading(Path.Combine(folder, "en-US.xml")));
            Assert.False(Global.hasEmptyDoc);
            // The file name still points at the menu loaded before, not at the file with the menu
            // root.
            Assert.Equal(menu, Global.xmlFileName);

            File.WriteAllText(Path.Combine(folder, "en-US.xml"), "<start><files>");
            Assert.False(Global.loading(Path.Combine(folder, "en-US.xml")));
            Assert.True(Global.hasEmptyDoc);

            Assert.False(Global.loading(Path.Combine(folder, "de-DE.xml")));
            Assert.True(Global.hasEmptyDoc);
        }
    }
}
