using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using WiPS;
using Xunit;

// The program keeps its state in static fields (Global), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WiPS.Tests {
    static class TestSupport {

        public const string Menu =
            "<start><files>" +
            "<files name=\"Utilità\">" +
            "<file name=\"Shell\"><path>sh.exe</path><icon>sh.ico</icon></file>" +
            "<file name=\"Cartella\"><path>docs</path></file>" +
            "</files>" +
            "<file name=\"Note\"><path>note.txt</path></file>" +
            "</files><configuration ide=\"Configurazione\" /></start>";

        /// <summary>
        /// Writes a menu file named after its language into a new folder, which also becomes the
        /// executable folder, and loads it as Program.Main does.
        /// </summary>
        public static string LoadMenu(string xml) {
            string folder = Path.Combine(Path.GetTempPath(), "wips-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "it-IT.xml");
            File.WriteAllText(file, xml);
            Global.exeDirectory = folder;
            Global.xmldoc = new System.Xml.XmlDocument();
            Assert.True(Global.loading(file));
            return file;
        }

        /// <summary>
        /// A language file that the build copies beside wips.exe.
        /// </summary>
        public static string LanguageFile(string name) {
            return Path.Combine(Path.GetDirectoryName(typeof(Global).Assembly.Location), Global.langPath, name + ".xml");
        }

        /// <summary>
        /// Runs Program.Main on this thread and closes the launcher once it is up. The run then
        /// gives up the single-instance mutex, as an ending process does.
        /// </summary>
        public static void RunMain(params string[] args) {
            Type program = typeof(Global).Assembly.GetType("WiPS.Program");
            Global.mf = null;
            Global.xmldoc = new System.Xml.XmlDocument();
            EventHandler closeLauncher = (sender, e) => {
                if (Global.mf != null && Global.mf.Visible) {
                    Global.mf.Close();
                }
            };
            Application.Idle += closeLauncher;
            try {
                program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            } finally {
                Application.Idle -= closeLauncher;
                var mutex = (Mutex)program.GetField("mutex", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                mutex.ReleaseMutex();
                mutex.Close();
            }
        }

        /// <summary>
        /// Forms post their events through this context, as under Application.Run.
        /// </summary>
        public static void UseFormsContext() {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public static T Field<T>(object owner, string name) {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args) {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Opens a modal form and, from within its message loop, runs the steps on it and closes
        /// it unless they answered it. A failed step is thrown once the form has closed.
        /// </summary>
        public static void WhileShown<T>(Action open, Action<T> steps) where T : Form {
            Exception failure = null;
            bool shown = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 }) {
                timer.Tick += (sender, e) => {
                    T form = Application.OpenForms.OfType<T>().LastOrDefault();
                    if (form != null) {
                        timer.Stop();
                        shown = true;
                        try {
                            steps(form);
                        } catch (Exception ex) {
                            failure = ex;
                        }
                        if (form.DialogResult == DialogResult.None) {
                            form.Close();
                        }
                    }
                };
                timer.Start();
                open();
            }
            if (failure != null) {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            Assert.True(shown, typeof(T).Name + " was not shown");
        }

        /// <summary>
        /// Types a file name into an open file dialog and presses its Open or Save button (Mono's
        /// dialog, reached by its private members).
        /// </summary>
        public static void Choose(FileDialog dialog, string file) {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = file;
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", flags).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int seconds) {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition()) {
                if (DateTime.Now > end) {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
