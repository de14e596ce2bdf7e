/*
 * Checks that MainForm rebuilds its tree when the loaded menu file changes. The cases are a
 * rewrite in place, a delete followed by a re-create, and a move to a new file after a language
 * switch or after the builder saves under another name. Each test loads a fresh menu with LoadMenu
 * and installs the Forms synchronization context. It then shows the form and pumps messages with
 * PumpUntil until the tree reflects the change or the time runs out.
 */
using System;
using System.Collections.Generic;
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
                // At the start, the root holds the two top-level entries, Utilità and Note.
                Assert.Equal(2, tree.Nodes[0].Nodes.Count);

                // The file is rewritten with a third top-level entry, Nuovo, added before the
                // configuration element.
                File.WriteAllText(file, TestSupport.Menu.Replace("</files><configuration", "<file name=\"Nuovo\"><path>nuovo.exe</path></file></files><configuration"));

                Assert.True(TestSupport.PumpUntil(() => tree.Nodes[0].Nodes.Count == 3, 30));
                Assert.Equal("Nuovo", tree.Nodes[0].Nodes[2].Text);
            }
        }

        [Fact]
        public void DeletingTheMenuFileHidesTheTreeAndCreatingItAgainShowsIt() {
            string file = TestSupport.LoadMenu(TestSupport.Menu);
            TestSupport.UseFormsContext();

            using (var form = new MainForm()) {
                form.Show();
                TreeView tree = TestSupport.Field<TreeView>(form, "menuTreeView");

                File.Delete(file);
                // Once the file is deleted, the tree is hidden and Global.hasEmptyDoc is set.
                Assert.True(TestSupport.PumpUntil(() => !tree.Visible, 30));
                Assert.True(Global.hasEmptyDoc);

                File.WriteAllText(file, TestSupport.Menu.Replace("Note", "Nuovo"));
                // The re-created file renames Note, which is the second child of the root.
                Assert.True(TestSupport.PumpUntil(() => tree.Visible && tree.Nodes[0].Nodes[1].Text == "Nuovo", 30));
            }
        }

        [Fact]
        public void AfterALanguageSwitchTheWatcherFollowsTheNewlyLoadedFile() {
            string italian = TestSupport.LoadMenu(TestSupport.Menu);
            string english = Path.Combine(Path.GetDirectoryName(italian), "en-US.xml");
            File.WriteAllText(english, TestSupport.Menu.Replace("Note", "Notes"));
            // Global.languages lists only the English file; the click below uses its item in the
            // language menu.
            Global.languages = new List<Language> { new Language { name = "English", filename = english } };
            TestSupport.UseFormsContext();

            using (var form = new MainForm()) {
                form.Show();
                TreeView tree = TestSupport.Field<TreeView>(form, "menuTreeView");
                var lingua = TestSupport.Field<ToolStripMenuItem>(form, "linguaToolStripMenuItem");
                // The handler receives the menu item as its sender, and the tree reloads at once
                // from en-US.xml.
                TestSupport.Call(form, "linguaToolStripMenuItem_Click", lingua.DropDownItems[0], EventArgs.Empty);
                Assert.Equal("Notes", tree.Nodes[0].Nodes[1].Text);

                File.WriteAllText(italian, TestSupport.Menu.Replace("Note", "Vecchio"));
                // A change to the old file must not reload the tree, so a PumpUntil that times out
                // after 3 seconds is the expected result.
                Assert.False(TestSupport.PumpUntil(() => tree.Nodes[0].Nodes[1].Text != "Notes", 3));

                File.WriteAllText(english, TestSupport.Menu.Replace("Note", "Nuovo"));
                Assert.True(TestSupport.PumpUntil(() => tree.Nodes[0].Nodes[1].Text == "Nuovo", 30));
                Assert.Equal(english, Global.xmlFileName);
            }
        }

        [Fact]
        public void AfterTheBuilderSavesToAnotherFileTheWatcherFollowsThatFile() {
            string old = TestSupport.LoadMenu(TestSupport.Menu);
            string savedAs = Path.Combine(Path.GetDirectoryName(old), "f.xml");
            TestSupport.UseFormsContext();

            using (var form = new MainForm()) {
                form.Show();
                TreeView tree = TestSupport.Field<TreeView>(form, "menuTreeView");
                // The builder opens modally; inside its loop, Save As opens a dialog, and Choose
                // types the new path into it and presses Save.
                TestSupport.WhileShown<BuilderForm>(
                    () => TestSupport.Call(form, "personalizzaToolStripMenuItem_Click", form, EventArgs.Empty),
                    builder => TestSupport.WhileShown<Form>(
                        () => TestSupport.Call(builder, "salvaConNomeToolStripMenuItem_Click", builder, EventArgs.Empty),
                        dialog => TestSupport.Choose(TestSupport.Field<SaveFileDialog>(builder, "saveFileDialog"), savedAs)));
                // Saving under another name makes that file the loaded one.
                Assert.Equal(savedAs, Global.xmlFileName);

                File.WriteAllText(old, TestSupport.Menu.Replace("Note", "Vecchio"));
                // Writing to the former file must leave the tree unchanged for 3 seconds.
                Assert.False(TestSupport.PumpUntil(() => tree.Nodes[0].Nodes[1].Text != "Note", 3));

                File.WriteAllText(savedAs, TestSupport.Menu.Replace("Note", "Nuovo"));
                Assert.True(TestSupport.PumpUntil(() => tree.Nodes[0].Nodes[1].Text == "Nuovo", 30));
            }
        }
    }
}
