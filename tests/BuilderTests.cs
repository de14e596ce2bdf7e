using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using WiPS;
using Xunit;

namespace WiPS.Tests {
    public class BuilderTests {

        [Fact]
        public void BuilderShowsTheTreeOfTheCurrentDocumentWithTheRootSelected() {
            TestSupport.LoadMenu(TestSupport.Menu);

            using (var builder = new BuilderForm()) {
                TreeView tree = TestSupport.Field<TreeView>(builder, "mainTreeView");
                TreeNode root = tree.Nodes[Global.rootKey];
                Assert.Same(root, tree.SelectedNode);
                Assert.Same(Global.xmldoc.DocumentElement, Global.selectedXmlNode);
                Assert.Equal(Global.rootValue, TestSupport.Field<TextBox>(builder, "propertyNomeTextBox").Text);

                TreeNode category = root.Nodes[0];
                Assert.Equal("Utilità", category.Text);
                Assert.Equal(new[] { "Shell", "Cartella" }, new[] { category.Nodes[0].Text, category.Nodes[1].Text });
                Assert.Equal(3, category.Nodes[1].ImageIndex);
                XmlNode shell = ((BuilderTreeNodeValue)category.Nodes[0].Tag).xmlElement;
                Assert.Equal("sh.exe", shell.SelectSingleNode("path").InnerText);
                Assert.Equal("Note", root.Nodes[1].Text);
            }
        }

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

        [Fact]
        public void CutCopyAndPasteMoveAndDuplicateEntriesThatStayApartInTheFile() {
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
                Assert.Equal(new[] { "Shell", "Cartella", "Note" }, copy.Nodes.Cast<TreeNode>().Select(n => n.Text));

                TestSupport.Call(builder, "salvaToolStripMenuItem_Click", builder, EventArgs.Empty);
            }

            var saved = new XmlDocument();
            saved.Load(file);
            XmlNodeList categories = saved.SelectNodes("/start/files/files");
            Assert.Equal(2, categories.Count);
            Assert.Equal(0, saved.SelectNodes("/start/files/file").Count);
            Assert.Equal("Strumenti", categories[0].Attributes["name"].Value);
            Assert.Equal(new[] { "Terminale", "Cartella" }, Names(categories[0]));
            Assert.Equal("Utilità", categories[1].Attributes["name"].Value);
            Assert.Equal(new[] { "Shell", "Cartella", "Note" }, Names(categories[1]));
        }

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

        static void Rename(BuilderForm builder, TreeView tree, TreeNode node, string name) {
            tree.SelectedNode = node;
            TestSupport.Field<TextBox>(builder, "propertyNomeTextBox").Text = name;
            TestSupport.Call(builder, "propertyNomeTextBox_Leave", builder, EventArgs.Empty);
        }

        static string[] Names(XmlNode category) {
            return category.SelectNodes("file").Cast<XmlNode>().Select(n => n.Attributes["name"].Value).ToArray();
        }
    }
}
