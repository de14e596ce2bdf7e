using System;
using System.Windows.Forms;

namespace WiPS {
    /// <summary>
    /// The splash screen. It creates the main window while it is shown, then closes itself so
    /// that Program.Main can run the main window.
    /// </summary>
    public partial class Splash : Form {

        public Splash() {
            InitializeComponent();
            versioneLabel.Text = Global.versione;
        }

        private void Splash_Shown(object sender, EventArgs e) {
            // The splash is painted, and its pending paints run, before the main window takes its
            // time to load.
            Refresh();
            Application.DoEvents();
            Global.mf = new MainForm();
            Close();
        }
    }
}
