using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WiPS;
using Xunit;

namespace WiPS.Tests {
    public class LauncherTests {

        [Fact]
        public void HelpArgumentPrintsTheHelpBox() {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try {
                MethodInfo main = typeof(Global).Assembly.GetType("WiPS.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, new object[] { new[] { "HELP" } });
            } finally {
                Console.SetOut(console);
            }
            Assert.Contains(Global.help, output.ToString());
            Assert.Contains("wips.exe [xml menu]", output.ToString());
        }

        [Fact]
        public void SplashCreatesTheLauncherWithTheTreeOfTheLoadedMenu() {
            TestSupport.LoadMenu(TestSupport.Menu);
            Global.mf = null;

            Application.Run(new Splash());

            using (MainForm form = Global.mf) {
                Assert.NotNull(form);
                TreeView tree = TestSupport.Field<TreeView>(form, "menuTreeView");
                TreeNode root = tree.Nodes[0];
                Assert.Equal(Global.rootValue, root.Text);
                Assert.Equal(new[] { "Utilità", "Note" }, new[] { root.Nodes[0].Text, root.Nodes[1].Text });

                TreeNode category = root.Nodes[0];
                Assert.Equal(1, category.ImageIndex);
                Assert.Null(category.Tag);

                TreeNodeValue shell = (TreeNodeValue)category.Nodes[0].Tag;
                Assert.Equal(2, category.Nodes[0].ImageIndex);
                Assert.Equal(NodeType.file, shell.type);
                Assert.Equal("sh.exe", shell.path);
                Assert.Equal("sh.ico", shell.icon);

                // A path without extension is a folder link.
                TreeNodeValue folder = (TreeNodeValue)category.Nodes[1].Tag;
                Assert.Equal(3, category.Nodes[1].ImageIndex);
                Assert.Equal(NodeType.link, folder.type);
                Assert.Equal("", folder.icon);
            }
        }

        [Fact]
        public void EsciEndsTheMessageLoopWithTheTrayIconHidden() {
            TestSupport.LoadMenu(TestSupport.Menu);
            bool timedOut = false;

            using (var form = new MainForm())
            using (var timeout = new Timer { Interval = 20000 }) {
                var trayIcon = TestSupport.Field<NotifyIcon>(form, "wipsNotifyIcon");
                form.Shown += (sender, e) => TestSupport.Call(form, "esciButton_Click", form, EventArgs.Empty);
                timeout.Tick += (sender, e) => { timedOut = true; form.Close(); };
                timeout.Start();

                Application.Run(form);

                Assert.False(timedOut);
                Assert.False(trayIcon.Visible);
            }
        }

        [Fact]
        public void PathsAreStoredRelativeToTheExecutableFolder() {
            char s = Path.DirectorySeparatorChar;
            Global.exeDirectory = s + "drive" + s + "WiPS";
            string tool = s + "drive" + s + "Tools" + s + "app.exe";
            string beside = s + "drive" + s + "WiPS" + s + "app.exe";

            Assert.Equal(".." + s + "Tools" + s + "app.exe", Global.absoluteToRelative(tool));
            Assert.Equal("." + s + "app.exe", Global.absoluteToRelative(beside));
            Assert.Equal(tool, Global.relativeToAbsolute(Global.absoluteToRelative(tool)));
            Assert.Equal(beside, Global.relativeToAbsolute(Global.absoluteToRelative(beside)));
        }
    }
}
