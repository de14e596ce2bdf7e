namespace WiPS {
    partial class AboutBox {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.titoloLabel = new System.Windows.Forms.Label();
            this.versioneLabel = new System.Windows.Forms.Label();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.descrizioneTextBox = new System.Windows.Forms.TextBox();
            this.licenzaButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titoloLabel
            // 
            this.titoloLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titoloLabel.Location = new System.Drawing.Point(12, 9);
            this.titoloLabel.Name = "titoloLabel";
            this.titoloLabel.Size = new System.Drawing.Size(476, 20);
            this.titoloLabel.TabIndex = 0;
            // 
            // versioneLabel
            // 
            this.versioneLabel.Location = new System.Drawing.Point(12, 33);
            this.versioneLabel.Name = "versioneLabel";
            this.versioneLabel.Size = new System.Drawing.Size(476, 17);
            this.versioneLabel.TabIndex = 1;
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.Location = new System.Drawing.Point(12, 54);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new System.Drawing.Size(476, 17);
            this.copyrightLabel.TabIndex = 2;
            // 
            // descrizioneTextBox
            // 
            this.descrizioneTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.descrizioneTextBox.Location = new System.Drawing.Point(12, 78);
            this.descrizioneTextBox.Multiline = true;
            this.descrizioneTextBox.Name = "descrizioneTextBox";
            this.descrizioneTextBox.ReadOnly = true;
            this.descrizioneTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.descrizioneTextBox.Size = new System.Drawing.Size(476, 290);
            this.descrizioneTextBox.TabIndex = 3;
            this.descrizioneTextBox.TabStop = false;
            this.descrizioneTextBox.WordWrap = false;
            // 
            // licenzaButton
            // 
            this.licenzaButton.Location = new System.Drawing.Point(12, 378);
            this.licenzaButton.Name = "licenzaButton";
            this.licenzaButton.Size = new System.Drawing.Size(90, 23);
            this.licenzaButton.TabIndex = 4;
            this.licenzaButton.UseVisualStyleBackColor = true;
            this.licenzaButton.Click += new System.EventHandler(this.licenzaButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(413, 378);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // AboutBox
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(500, 413);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.licenzaButton);
            this.Controls.Add(this.descrizioneTextBox);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.versioneLabel);
            this.Controls.Add(this.titoloLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label titoloLabel;
        private System.Windows.Forms.Label versioneLabel;
        private System.Windows.Forms.Label copyrightLabel;
        private System.Windows.Forms.TextBox descrizioneTextBox;
        private System.Windows.Forms.Button licenzaButton;
        private System.Windows.Forms.Button okButton;
    }
}
