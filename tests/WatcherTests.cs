using System.IO;
using System.Windows.Forms;
using WiPS;
using Xunit;

namespace WiPS.Tests {
    public class WatcherTests {

        [Fact]
        public void RewritingTheMenuFileInPlaceReloadsTheTree() {
            string file = TestSupport.LoadMenu(TestSupport.Menu);
            TestSupport.UseFormsContext();

            using (var form = new MainForm()) {
                form.Show();
                TreeView tree = TestSupport.Field<TreeView>(form, "menuTreeView");
                Assert.Equal(2, tree.Nodes[0].Nodes.Count);

                File.WriteAllText(file, TestSupport.Menu.Replace("</files><configuration", "<file name=\"Nuovo\"><path>nuovo.exe</path></file></files><configuration"));

                Assert.True(TestSupport.PumpUntil(() => tree.Nodes[0].Nodes.Count == 3, 30));
                Assert.Equal("Nuovo", tree.Nodes[0].Nodes[2].Text);
            }
        }
    }
}
