using System;
using System.Windows.Forms;

namespace WiPS {
    /// <summary>
    /// The about box of the launcher and of the builder.
    /// </summary>
    public partial class AboutBox : Form {

        public AboutBox() {
            InitializeComponent();
            Text = titoloLabel.Text = Global.abtTitle;
            versioneLabel.Text = Global.versione;
            copyrightLabel.Text = Global.copyright;
            // The help text breaks its lines with "\n" alone, which a text box does not break on.
            descrizioneTextBox.Text = Global.abtDescription + Environment.NewLine + Global.help.Replace("\n", Environment.NewLine);
            licenzaButton.Text = Global.abtLicense;
        }

        private void licenzaButton_Click(object sender, EventArgs e) {
            descrizioneTextBox.Text = Global.copyright;
        }
    }
}
