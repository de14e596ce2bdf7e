/*
 * Drives the builder form and the launcher's Personalizza command through their private event
 * handlers, reached by name through TestSupport, and checks both the tree nodes and the XML
 * elements kept in their tags. Each test first loads the sample menu with TestSupport.LoadMenu,
 * which returns the path of the file it wrote, so edits can later be read back from that file.
 * Dialogs and message boxes are answered inside TestSupport.WhileShown, whose second delegate acts
 * on the form the first one brings up. The helpers at the end enter a name the way a user would
 * and read entry names back from XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using WiPS;
using Xunit;

namespace WiPS.Tests {
    public class BuilderTests {

        /// <summary>
        /// The builder opens on the loaded document. The root node is selected, the name box shows
        /// the root text, and the sample's first category keeps its entries in file order, each tag
        /// holding its own XML element.
        /// </summary>
        [Fact]
        public void PersonalizzaOpensTheBuilderOnTheCurrentDocumentWithTheRootSelected() {
            TestSupport.LoadMenu(TestSupport.Menu);

            using (var form = new MainForm()) {
                TestSupport.WhileShown<BuilderForm>(
                    () => TestSupport.Call(form, "personalizzaToolStripMenuItem_Click", form, EventArgs.Empty),
                    builder => {
                        TreeView tree = TestSupport.Field<TreeView>(builder, "mainTreeView");
                        TreeNode root = tree.Nodes[Global.rootKey];
                        Assert.Same(root, tree.SelectedNode);
                        Assert.Equal(Global.rootValue, TestSupport.Field<TextBox>(builder, "propertyNomeTextBox").Text);

                        TreeNode category = root.Nodes[0];
                        Assert.Equal("Utilità", category.Text);
                        Assert.Equal(new[] { "Shell", "Cartella" }, new[] { category.Nodes[0].Text, category.Nodes[1].Text });
                        // Image index 3 is the one a new folder link gets, as the next test shows,
                        // so Cartella is drawn as a folder link.
                        Assert.Equal(3, category.Nodes[1].ImageIndex);
                        XmlNode shell = ((BuilderTreeNodeValue)category.Nodes[0].Tag).xmlElement;
                        Assert.Equal("sh.exe", shell.SelectSingleNode("path").InnerText);
                        Assert.Equal("Note", root.Nodes[1].Text);
                    });
            }
        }

        /// <summary>
        /// Each creation selects the category first, because the handlers add the new node under
        /// the selected one. The three new nodes must follow the two existing entries in both the
        /// tree and the XML.
        /// </summary>
        [Fact]
        public void NewSubcategoryElementAndFolderLinkAreCreatedInTheSelectedCategory() {
            TestSupport.LoadMenu(TestSupport.Menu);

            using (var builder = new BuilderForm()) {
                builder.Show();
                TreeView tree = TestSupport.Field<TreeView>(builder, "mainTreeView");
                TreeNode category = tree.Nodes[Global.rootKey].Nodes[0];

                Create(builder, tree, category, "sottocategoriaToolStripMenuItem_Click", "Giochi");
                Create(builder, tree, category, "elementoToolStripMenuItem_Click", "Editor");
                Create(builder, tree, category, "collegamentoACartellaToolStripMenuItem1_Click", "Musica");

                Assert.Equal(new[] { "Shell", "Cartella", "Giochi", "Editor", "Musica" }, category.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // After the two sample entries, the new subcategory, element and folder link get
                // image indexes 1, 2 and 3.
                Assert.Equal(new[] { 1, 2, 3 }, category.Nodes.Cast<TreeNode>().Skip(2).Select(n => n.ImageIndex));
                XmlNode xml = ((BuilderTreeNodeValue)category.Tag).xmlElement;
                // A folder link is written as a file element, like an element; only the
                // subcategory becomes a files element.
                Assert.Equal(new[] { "files Giochi", "file Editor", "file Musica" },
                    xml.ChildNodes.Cast<XmlNode>().Skip(2).Select(n => n.LocalName + " " + n.Attributes["name"].Value));
                Assert.True(Global.isChanged);
            }
        }

        /// <summary>
        /// Both edits must reach the XML element behind the selected node, not only the boxes on
        /// the form.
        /// </summary>
        [Fact]
        public void RenameAndABrowsedPathAreWrittenIntoTheElementRelativeToTheExecutableFolder() {
            string folder = Path.GetDirectoryName(TestSupport.LoadMenu(TestSupport.Menu));
            Directory.CreateDirectory(Path.Combine(folder, "Tools"));
            string tool = Path.Combine(folder, "Tools", "app.exe");
            File.WriteAllText(tool, "");

            using (var builder = new BuilderForm()) {
                builder.Show();
                TreeView tree = TestSupport.Field<TreeView>(builder, "mainTreeView");
                TreeNode shell = tree.Nodes[Global.rootKey].Nodes[0].Nodes[0];
                Rename(builder, tree, shell, "Terminale");
                var dialog = TestSupport.Field<OpenFileDialog>(builder, "openFileDialog");
                // The browse button opens openFileDialog, and choosing the tool there fills in the
                // path.
                TestSupport.WhileShown<Form>(
                    () => TestSupport.Call(builder, "propertyPathButton_Click", builder, EventArgs.Empty),
                    form => TestSupport.Choose(dialog, tool));

                XmlNode xml = ((BuilderTreeNodeValue)shell.Tag).xmlElement;
                Assert.Equal("Terminale", xml.Attributes["name"].Value);
                // The expected path starts with "." and the separator and goes down from the
                // folder of the loaded menu, for example .\Tools\app.exe on Windows. The XML and
                // the path box must agree.
                string relative = "." + Path.DirectorySeparatorChar + "Tools" + Path.DirectorySeparatorChar + "app.exe";
                Assert.Equal(relative, xml.SelectSingleNode("path").InnerText);
                Assert.Equal(relative, TestSupport.Field<TextBox>(builder, "propertyPathTextBox").Text);
            }
        }

        /// <summary>
        /// Changing the selection must refill both boxes from the new element. Cartella has no
        /// icon, so its icon box must be emptied rather than keep sh.ico from Shell.
        /// </summary>
        [Fact]
        public void SelectingAnElementShowsItsOwnPathAndIconOrEmptyBoxes() {
            TestSupport.LoadMenu(TestSupport.Menu);

            using (var builder = new BuilderForm()) {
                builder.Show();
                TreeView tree = TestSupport.Field<TreeView>(builder, "mainTreeView");
                TreeNode category = tree.Nodes[Global.rootKey].Nodes[0];

                tree.SelectedNode = category.Nodes[0];
                Assert.Equal("sh.ico", TestSupport.Field<TextBox>(builder, "propertyIconTextBox").Text);

                tree.SelectedNode = category.Nodes[1];
                Assert.Equal("docs", TestSupport.Field<TextBox>(builder, "propertyPathTextBox").Text);
                Assert.Equal("", TestSupport.Field<TextBox>(builder, "propertyIconTextBox").Text);
            }
        }

        /// <summary>
        /// Trace: the root starts as Utilità, Note. Pasting the copy gives Utilità, Note, copy, so
        /// the copy is root.Nodes[2]. Cutting Note and pasting it into the copy leaves the root
        /// with Utilità and the copy, and the copy with Shell, Cartella, Note.
        /// </summary>
        [Fact]
        public void CutCopyPasteMoveAndDeleteGiveTheFileTheTreeEntriesWithCopiesKeptApart() {
            string file = TestSupport.LoadMenu(TestSupport.Menu);

            using (var builder = new BuilderForm()) {
                builder.Show();
                TreeView tree = TestSupport.Field<TreeView>(builder, "mainTreeView");
                TreeNode root = tree.Nodes[Global.rootKey];
                TreeNode original = root.Nodes[0];

                // The category Utilità is copied into the root, then Note is cut into the copy.
                tree.SelectedNode = original;
                TestSupport.Call(builder, "copiaToolStripMenuItem_Click", builder, EventArgs.Empty);
                tree.SelectedNode = root;
                TestSupport.Call(builder, "incollaToolStripMenuItem_Click", builder, EventArgs.Empty);
                TreeNode copy = root.Nodes[2];
                tree.SelectedNode = root.Nodes[1];
                TestSupport.Call(builder, "tagliaToolStripMenuItem_Click", builder, EventArgs.Empty);
                tree.SelectedNode = copy;
                TestSupport.Call(builder, "incollaToolStripMenuItem_Click", builder, EventArgs.Empty);

                // The original and its entry are renamed afterwards.
                Rename(builder, tree, original, "Strumenti");
                Rename(builder, tree, original.Nodes[0], "Terminale");
                // Renaming the original changed nothing in the copy, so the paste made XML
                // elements of its own.
                Assert.Equal(new[] { "Shell", "Cartella", "Note" }, copy.Nodes.Cast<TreeNode>().Select(n => n.Text));

                // In the copy Note moves up and Shell down, then Cartella is deleted.
                tree.SelectedNode = copy.Nodes[2];
                TestSupport.Call(builder, "upButton_Click", builder, EventArgs.Empty);
                // Up turns Shell, Cartella, Note into Shell, Note, Cartella. Down on Shell then
                // gives Note, Shell, Cartella, so Nodes[2] is Cartella when it is deleted.
                tree.SelectedNode = copy.Nodes[0];
                TestSupport.Call(builder, "downButton_Click", builder, EventArgs.Empty);
                tree.SelectedNode = copy.Nodes[2];
                // Deletion asks for confirmation, and answering Yes lets it go ahead.
                TestSupport.WhileShown<Form>(
                    () => TestSupport.Call(builder, "eliminaToolStripMenuItem_Click", builder, EventArgs.Empty),
                    box => box.DialogResult = DialogResult.Yes);
                Assert.Equal(new[] { "Note", "Shell" }, copy.Nodes.Cast<TreeNode>().Select(n => n.Text));

                TestSupport.Call(builder, "salvaToolStripMenuItem_Click", builder, EventArgs.Empty);
            }

            // In the saved file the root holds only the two categories, since Note left it. The
            // renamed original comes first and the reordered copy second.
            var saved = new XmlDocument();
            saved.Load(file);
            XmlNodeList categories = saved.SelectNodes("/start/files/files");
            Assert.Equal(2, categories.Count);
            Assert.Equal(0, saved.SelectNodes("/start/files/file").Count);
            Assert.Equal("Strumenti", categories[0].Attributes["name"].Value);
            Assert.Equal(new[] { "Terminale", "Cartella" }, Names(categories[0]));
            Assert.Equal("Utilità", categories[1].Attributes["name"].Value);
            Assert.Equal(new[] { "Note", "Shell" }, Names(categories[1]));
        }

        /// <summary>
        /// Save as switches Global.xmlFileName to the chosen file. Open switches it to the other
        /// file and rebuilds the tree from it. New, once confirmed, clears the name and starts from
        /// an empty start element.
        /// </summary>
        [Fact]
        public void SaveAsOpenAndNewWriteAndReadTheFilesNamed() {
            string folder = Path.GetDirectoryName(TestSupport.LoadMenu(TestSupport.Menu));
            string savedAs = Path.Combine(folder, "en-US.xml");
            string other = Path.Combine(folder, "altro.xml");
            File.WriteAllText(other, TestSupport.Menu.Replace("Note", "Altro"));

            using (var builder = new BuilderForm()) {
                builder.Show();
                TreeView tree = TestSupport.Field<TreeView>(builder, "mainTreeView");
                TestSupport.WhileShown<Form>(
                    () => TestSupport.Call(builder, "salvaConNomeToolStripMenuItem_Click", builder, EventArgs.Empty),
                    dialog => TestSupport.Choose(TestSupport.Field<SaveFileDialog>(builder, "saveFileDialog"), savedAs));
                Assert.Equal(savedAs, Global.xmlFileName);
                // Nothing was edited, so the written file must parse to the sample menu unchanged.
                Assert.Equal(TestSupport.Menu, new XmlDocument { InnerXml = File.ReadAllText(savedAs) }.OuterXml);

                TestSupport.WhileShown<Form>(
                    () => TestSupport.Call(builder, "apriToolStripMenuItem_Click", builder, EventArgs.Empty),
                    dialog => TestSupport.Choose(TestSupport.Field<OpenFileDialog>(builder, "openFileDialog"), other));
                Assert.Equal(other, Global.xmlFileName);
                // Note was replaced by Altro in the other file, so the second root entry shows
                // whether the tree was built from it.
                Assert.Equal("Altro", tree.Nodes[Global.rootKey].Nodes[1].Text);

                TestSupport.WhileShown<Form>(
                    () => TestSupport.Call(builder, "nuovoToolStripMenuItem_Click", builder, EventArgs.Empty),
                    box => box.DialogResult = DialogResult.Yes);
                Assert.Equal("", Global.xmlFileName);
                Assert.Equal("<start><files /></start>", Global.xmldoc.DocumentElement.OuterXml);
                Assert.Empty(tree.Nodes[Global.rootKey].Nodes);
            }
        }

        /// <summary>
        /// The temp folder's .xml files are listed before and after, so files already there cannot
        /// satisfy the check.
        /// </summary>
        [Fact]
        public void EachEditWritesTheDocumentToATemporaryXmlFileForThePreview() {
            TestSupport.LoadMenu(TestSupport.Menu);
            string[] before = Directory.GetFiles(Path.GetTempPath(), "*.xml");

            using (var builder = new BuilderForm()) {
                builder.Show();
                TreeView tree = TestSupport.Field<TreeView>(builder, "mainTreeView");
                Rename(builder, tree, tree.Nodes[Global.rootKey].Nodes[1], "Appunti");
            }

            string[] previews = Directory.GetFiles(Path.GetTempPath(), "*.xml").Except(before).ToArray();
            Assert.Contains(previews, file => File.ReadAllText(file).Contains("<file name=\"Appunti\">"));
        }

        /// <summary>
        /// After a first save and a pause, a rename and a second save must reach the file. The
        /// launcher's tree must still start with the root text and show the renamed entry.
        /// </summary>
        [Fact]
        public void EditsAfterASaveGoIntoTheFileAndLeaveTheLauncherTreeAlone() {
            string file = TestSupport.LoadMenu(TestSupport.Menu);
            TestSupport.UseFormsContext();

            using (var form = new MainForm()) {
                form.Show();
                TestSupport.WhileShown<BuilderForm>(
                    () => TestSupport.Call(form, "personalizzaToolStripMenuItem_Click", form, EventArgs.Empty),
                    builder => {
                        TreeView tree = TestSupport.Field<TreeView>(builder, "mainTreeView");
                        TreeNode shell = tree.Nodes[Global.rootKey].Nodes[0].Nodes[0];
                        tree.SelectedNode = shell;
                        TestSupport.Call(builder, "salvaToolStripMenuItem_Click", builder, EventArgs.Empty);
                        // Time for the launcher's watcher to see the write.
                        TestSupport.PumpUntil(() => false, 2);

                        Rename(builder, tree, shell, "Terminale");
                        TestSupport.Call(builder, "salvaToolStripMenuItem_Click", builder, EventArgs.Empty);
                    });

                TreeView launcherTree = TestSupport.Field<TreeView>(form, "menuTreeView");
                Assert.Equal(Global.rootValue, launcherTree.Nodes[0].Text);
                Assert.Equal("Terminale", launcherTree.Nodes[0].Nodes[0].Nodes[0].Text);
            }

            var saved = new XmlDocument();
            saved.Load(file);
            Assert.Equal("Terminale", saved.SelectSingleNode("/start/files/files/file").Attributes["name"].Value);
        }

        /// <summary>
        /// Relies on the handler adding the new node as the category's last node and opening its
        /// label edit box, the single text box among the tree's controls.
        /// </summary>
        static void Create(BuilderForm builder, TreeView tree, TreeNode category, string handler, string name) {
            tree.SelectedNode = category;
            TestSupport.Call(builder, handler, builder, EventArgs.Empty);
            // The name is typed into the label's edit box, and the edit ends as with Enter.
            tree.Controls.OfType<TextBox>().Single().Text = name;
            category.LastNode.EndEdit(false);
        }

        /// <summary>
        /// Leave is called directly because setting Text from code moves no focus. The form would
        /// never see the box lose focus, and the name would not be written.
        /// </summary>
        static void Rename(BuilderForm builder, TreeView tree, TreeNode node, string name) {
            tree.SelectedNode = node;
            TestSupport.Field<TextBox>(builder, "propertyNomeTextBox").Text = name;
            TestSupport.Call(builder, "propertyNomeTextBox_Leave", builder, EventArgs.Empty);
        }

        /// <summary>
        /// Only direct file children are read, in document order, so subcategories are left out.
        /// </summary>
        static string[] Names(XmlNode category) {
            return category.SelectNodes("file").Cast<XmlNode>().Select(n => n.Attributes["name"].Value).ToArray();
        }
    }
}
