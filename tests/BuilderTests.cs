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
    }
}
