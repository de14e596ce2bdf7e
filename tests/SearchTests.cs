/*
 * Checks the file search of MainForm: setting the search box text starts the background worker,
 * matching files show up in the Default group of the list view, and the stop button ends the
 * worker before every match is listed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WiPS;
using Xunit;

namespace WiPS.Tests {
    public class SearchTests {

        [Fact]
        public void TypingInTheSearchBoxListsTheMatchingFilesAndTheButtonStopsTheSearch() {
            TestSupport.LoadMenu(TestSupport.Menu);
            // The GUID makes the name of each created file distinctive, so the match filter below
            // picks them out.
            string unique = "wipsmatch" + Guid.NewGuid().ToString("N");
            string folder = Path.Combine(Path.GetTempPath(), unique + "dir");
            Directory.CreateDirectory(folder);
            // Each match takes the worker 25 ms, so a hundred keep it busy for the stop below.
            for (int i = 0; i < 100; i++) {
                File.WriteAllText(Path.Combine(folder, unique + i + ".txt"), "");
            }
            // The BackgroundWorker posts its progress and completion through this context, so
            // PumpUntil delivers them on the test thread.
            TestSupport.UseFormsContext();

            using (var form = new MainForm()) {
                var list = TestSupport.Field<ListView>(form, "listViewSearcher");
                var worker = TestSupport.Field<BackgroundWorker>(form, "fileSearcherBackgroundWorker");

                // The search always starts at the root of the drive holding the executable.
                TestSupport.Field<TextBox>(form, "ricercaTextBox").Text = unique;
                Assert.True(worker.IsBusy);

                Func<ListViewItem, bool> match = i => i.Text.StartsWith(unique) && i.Text.EndsWith(".txt");
                Assert.True(TestSupport.PumpUntil(() => list.Items.Cast<ListViewItem>().Any(match), 120));
                ListViewItem file = list.Items.Cast<ListViewItem>().First(match);
                Assert.Equal("Default", file.Group.Name);
                Assert.Equal(Global.researchDefaultHeader, file.Group.Header);
                // Once results arrive, the placeholder row must be gone.
                Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.Text == Global.researchPlaceHolder);

                TestSupport.Call(form, "searcherButton_Click", form, EventArgs.Empty);
                Assert.True(TestSupport.PumpUntil(() => !worker.IsBusy, 30));
                // At least 1 and at most 99 of the 100 files are listed, which shows that the stop
                // came before the search finished.
                Assert.InRange(list.Items.Cast<ListViewItem>().Count(match), 1, 99);
            }
        }
    }
}
