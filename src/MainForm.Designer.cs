namespace WiPS
{
    using System.Windows.Forms;

    partial class MainForm
    {
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuTreeViewImageList = new System.Windows.Forms.ImageList(this.components);
            this.esciButton = new System.Windows.Forms.Button();
            this.wipsNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.fileSystemWatcher = new System.IO.FileSystemWatcher();
            this.menuTreeView = new System.Windows.Forms.TreeView();
            this.helpButton = new System.Windows.Forms.Button();
            this.frecciaButton = new System.Windows.Forms.Button();
            this.documentiButton = new System.Windows.Forms.Button();
            this.preferitiButton = new System.Windows.Forms.Button();
            this.programmiButton = new System.Windows.Forms.Button();
            this.softwareUtiliButton = new System.Windows.Forms.Button();
            this.infoButton = new System.Windows.Forms.Button();
            this.actionPictureBox = new System.Windows.Forms.PictureBox();
            this.sfButton = new System.Windows.Forms.Button();
            this.wipsForumButton = new System.Windows.Forms.Button();
            this.wipsHomeButton = new System.Windows.Forms.Button();
            this.popupContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.personalizzaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.linguaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ricercaTextBox = new System.Windows.Forms.TextBox();
            this.fileSearcherBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.listViewSearcher = new System.Windows.Forms.ListView();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.searcherButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionPictureBox)).BeginInit();
            this.popupContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTreeViewImageList
            // 
            this.menuTreeViewImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("menuTreeViewImageList.ImageStream")));
            this.menuTreeViewImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.menuTreeViewImageList.Images.SetKeyName(0, "pd16x16.png");
            this.menuTreeViewImageList.Images.SetKeyName(1, "");
            this.menuTreeViewImageList.Images.SetKeyName(2, "");
            this.menuTreeViewImageList.Images.SetKeyName(3, "link16.png");
            // 
            // esciButton
            // 
            this.esciButton.BackColor = System.Drawing.Color.Transparent;
            this.esciButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.esciButton, "esciButton");
            this.esciButton.Name = "esciButton";
            this.esciButton.UseVisualStyleBackColor = false;
            this.esciButton.MouseLeave += new System.EventHandler(this.esciButton_MouseLeave);
            this.esciButton.Click += new System.EventHandler(this.esciButton_Click);
            this.esciButton.MouseEnter += new System.EventHandler(this.esciButton_MouseEnter);
            // 
            // wipsNotifyIcon
            // 
            resources.ApplyResources(this.wipsNotifyIcon, "wipsNotifyIcon");
            this.wipsNotifyIcon.Click += new System.EventHandler(this.wipsNotifyIcon_Click);
            // 
            // fileSystemWatcher
            // 
            this.fileSystemWatcher.EnableRaisingEvents = true;
            this.fileSystemWatcher.NotifyFilter = ((System.IO.NotifyFilters)((System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.LastWrite)));
            this.fileSystemWatcher.SynchronizingObject = this;
            this.fileSystemWatcher.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Changed);
            this.fileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Changed);
            this.fileSystemWatcher.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher_Renamed);
            this.fileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Changed);
            // 
            // menuTreeView
            // 
            this.menuTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.menuTreeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.menuTreeView.FullRowSelect = true;
            this.menuTreeView.HideSelection = false;
            resources.ApplyResources(this.menuTreeView, "menuTreeView");
            this.menuTreeView.ImageList = this.menuTreeViewImageList;
            this.menuTreeView.Name = "menuTreeView";
            this.menuTreeView.ShowLines = false;
            this.menuTreeView.ShowPlusMinus = false;
            this.menuTreeView.ShowRootLines = false;
            this.menuTreeView.DoubleClick += new System.EventHandler(this.menuTreeView_DoubleClick);
            this.menuTreeView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.menuTreeView_KeyUp);
            // 
            // helpButton
            // 
            this.helpButton.BackColor = System.Drawing.Color.Transparent;
            this.helpButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.helpButton, "helpButton");
            this.helpButton.Name = "helpButton";
            this.helpButton.UseVisualStyleBackColor = false;
            this.helpButton.MouseLeave += new System.EventHandler(this.helpButton_MouseLeave);
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            this.helpButton.MouseEnter += new System.EventHandler(this.helpButton_MouseEnter);
            // 
            // frecciaButton
            // 
            this.frecciaButton.BackColor = System.Drawing.Color.Transparent;
            this.frecciaButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.frecciaButton, "frecciaButton");
            this.frecciaButton.Name = "frecciaButton";
            this.frecciaButton.UseVisualStyleBackColor = false;
            this.frecciaButton.MouseLeave += new System.EventHandler(this.frecciaButton_MouseLeave);
            this.frecciaButton.MouseEnter += new System.EventHandler(this.frecciaButton_MouseEnter);
            this.frecciaButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frecciaButton_MouseUp);
            // 
            // documentiButton
            // 
            this.documentiButton.BackColor = System.Drawing.Color.Transparent;
            this.documentiButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.documentiButton, "documentiButton");
            this.documentiButton.ForeColor = System.Drawing.Color.White;
            this.documentiButton.Name = "documentiButton";
            this.documentiButton.UseVisualStyleBackColor = false;
            this.documentiButton.MouseLeave += new System.EventHandler(this.documentiButton_MouseLeave);
            this.documentiButton.Click += new System.EventHandler(this.documentiButton_Click);
            this.documentiButton.MouseEnter += new System.EventHandler(this.documentiButton_MouseEnter);
            // 
            // preferitiButton
            // 
            this.preferitiButton.BackColor = System.Drawing.Color.Transparent;
            this.preferitiButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.preferitiButton, "preferitiButton");
            this.preferitiButton.ForeColor = System.Drawing.Color.White;
            this.preferitiButton.Name = "preferitiButton";
            this.preferitiButton.UseVisualStyleBackColor = false;
            this.preferitiButton.MouseLeave += new System.EventHandler(this.documentiButton_MouseLeave);
            this.preferitiButton.Click += new System.EventHandler(this.preferitiButton_Click);
            this.preferitiButton.MouseEnter += new System.EventHandler(this.preferitiButton_MouseEnter);
            // 
            // programmiButton
            // 
            this.programmiButton.BackColor = System.Drawing.Color.Transparent;
            this.programmiButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.programmiButton, "programmiButton");
            this.programmiButton.ForeColor = System.Drawing.Color.White;
            this.programmiButton.Name = "programmiButton";
            this.programmiButton.UseVisualStyleBackColor = false;
            this.programmiButton.MouseLeave += new System.EventHandler(this.documentiButton_MouseLeave);
            this.programmiButton.Click += new System.EventHandler(this.programmiButton_Click);
            this.programmiButton.MouseEnter += new System.EventHandler(this.programmiButton_MouseEnter);
            // 
            // softwareUtiliButton
            // 
            this.softwareUtiliButton.BackColor = System.Drawing.Color.Transparent;
            this.softwareUtiliButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.softwareUtiliButton, "softwareUtiliButton");
            this.softwareUtiliButton.ForeColor = System.Drawing.Color.White;
            this.softwareUtiliButton.Name = "softwareUtiliButton";
            this.softwareUtiliButton.UseVisualStyleBackColor = false;
            this.softwareUtiliButton.MouseLeave += new System.EventHandler(this.documentiButton_MouseLeave);
            this.softwareUtiliButton.Click += new System.EventHandler(this.softwareUtiliButton_Click);
            this.softwareUtiliButton.MouseEnter += new System.EventHandler(this.softwareUtiliButton_MouseEnter);
            // 
            // infoButton
            // 
            this.infoButton.BackColor = System.Drawing.Color.Transparent;
            this.infoButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.infoButton, "infoButton");
            this.infoButton.ForeColor = System.Drawing.Color.White;
            this.infoButton.Name = "infoButton";
            this.infoButton.UseVisualStyleBackColor = false;
            this.infoButton.MouseLeave += new System.EventHandler(this.documentiButton_MouseLeave);
            this.infoButton.Click += new System.EventHandler(this.infoButton_Click);
            this.infoButton.MouseEnter += new System.EventHandler(this.infoButton_MouseEnter);
            // 
            // actionPictureBox
            // 
            this.actionPictureBox.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.actionPictureBox, "actionPictureBox");
            this.actionPictureBox.Name = "actionPictureBox";
            this.actionPictureBox.TabStop = false;
            // 
            // sfButton
            // 
            this.sfButton.BackColor = System.Drawing.Color.Transparent;
            this.sfButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.sfButton, "sfButton");
            this.sfButton.ForeColor = System.Drawing.Color.White;
            this.sfButton.Name = "sfButton";
            this.sfButton.UseVisualStyleBackColor = false;
            this.sfButton.MouseLeave += new System.EventHandler(this.documentiButton_MouseLeave);
            this.sfButton.Click += new System.EventHandler(this.sfButton_Click);
            this.sfButton.MouseEnter += new System.EventHandler(this.sfButton_MouseEnter);
            // 
            // wipsForumButton
            // 
            this.wipsForumButton.BackColor = System.Drawing.Color.Transparent;
            this.wipsForumButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.wipsForumButton, "wipsForumButton");
            this.wipsForumButton.ForeColor = System.Drawing.Color.White;
            this.wipsForumButton.Name = "wipsForumButton";
            this.wipsForumButton.UseVisualStyleBackColor = false;
            this.wipsForumButton.MouseLeave += new System.EventHandler(this.documentiButton_MouseLeave);
            this.wipsForumButton.Click += new System.EventHandler(this.wipsForumButton_Click);
            this.wipsForumButton.MouseEnter += new System.EventHandler(this.wipsForumButton_MouseEnter);
            // 
            // wipsHomeButton
            // 
            this.wipsHomeButton.BackColor = System.Drawing.Color.Transparent;
            this.wipsHomeButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.wipsHomeButton, "wipsHomeButton");
            this.wipsHomeButton.ForeColor = System.Drawing.Color.White;
            this.wipsHomeButton.Name = "wipsHomeButton";
            this.wipsHomeButton.UseVisualStyleBackColor = false;
            this.wipsHomeButton.MouseLeave += new System.EventHandler(this.documentiButton_MouseLeave);
            this.wipsHomeButton.Click += new System.EventHandler(this.wipsButton_Click);
            this.wipsHomeButton.MouseEnter += new System.EventHandler(this.wipsButton_MouseEnter);
            // 
            // popupContextMenuStrip
            // 
            this.popupContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personalizzaToolStripMenuItem,
            this.toolStripSeparator1,
            this.linguaToolStripMenuItem});
            this.popupContextMenuStrip.Name = "popupContextMenuStrip";
            resources.ApplyResources(this.popupContextMenuStrip, "popupContextMenuStrip");
            // 
            // personalizzaToolStripMenuItem
            // 
            this.personalizzaToolStripMenuItem.Name = "personalizzaToolStripMenuItem";
            resources.ApplyResources(this.personalizzaToolStripMenuItem, "personalizzaToolStripMenuItem");
            this.personalizzaToolStripMenuItem.Click += new System.EventHandler(this.personalizzaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // linguaToolStripMenuItem
            // 
            this.linguaToolStripMenuItem.Name = "linguaToolStripMenuItem";
            resources.ApplyResources(this.linguaToolStripMenuItem, "linguaToolStripMenuItem");
            // 
            // ricercaTextBox
            // 
            this.ricercaTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ricercaTextBox, "ricercaTextBox");
            this.ricercaTextBox.Name = "ricercaTextBox";
            this.ricercaTextBox.TextChanged += new System.EventHandler(this.ricercaTextBox_TextChanged);
            // 
            // fileSearcherBackgroundWorker
            // 
            this.fileSearcherBackgroundWorker.WorkerReportsProgress = true;
            this.fileSearcherBackgroundWorker.WorkerSupportsCancellation = true;
            this.fileSearcherBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.fileSearcherBackgroundWorker_DoWork);
            this.fileSearcherBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.fileSearcherBackgroundWorker_RunWorkerCompleted);
            this.fileSearcherBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.fileSearcherBackgroundWorker_ProgressChanged);
            // 
            // listViewSearcher
            // 
            this.listViewSearcher.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewSearcher.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumnHeader});
            this.listViewSearcher.FullRowSelect = true;
            this.listViewSearcher.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewSearcher.HideSelection = false;
            resources.ApplyResources(this.listViewSearcher, "listViewSearcher");
            this.listViewSearcher.Name = "listViewSearcher";
            this.listViewSearcher.ShowItemToolTips = true;
            this.listViewSearcher.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewSearcher.UseCompatibleStateImageBehavior = false;
            this.listViewSearcher.View = System.Windows.Forms.View.Details;
            this.listViewSearcher.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewSearcher_DrawItem);
            this.listViewSearcher.DoubleClick += new System.EventHandler(this.listViewSearcher_DoubleClick);
            this.listViewSearcher.MouseHover += new System.EventHandler(this.listViewSearcher_MouseHover);
            // 
            // nameColumnHeader
            // 
            resources.ApplyResources(this.nameColumnHeader, "nameColumnHeader");
            // 
            // searcherButton
            // 
            this.searcherButton.BackColor = System.Drawing.Color.Transparent;
            this.searcherButton.BackgroundImage = global::WiPS.Properties.Resources.lente;
            resources.ApplyResources(this.searcherButton, "searcherButton");
            this.searcherButton.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.searcherButton.FlatAppearance.BorderSize = 0;
            this.searcherButton.Name = "searcherButton";
            this.searcherButton.UseVisualStyleBackColor = false;
            this.searcherButton.MouseLeave += new System.EventHandler(this.searcherButton_MouseLeave);
            this.searcherButton.Click += new System.EventHandler(this.searcherButton_Click);
            this.searcherButton.MouseEnter += new System.EventHandler(this.searcherButton_MouseEnter);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.searcherButton);
            this.Controls.Add(this.listViewSearcher);
            this.Controls.Add(this.wipsHomeButton);
            this.Controls.Add(this.wipsForumButton);
            this.Controls.Add(this.ricercaTextBox);
            this.Controls.Add(this.sfButton);
            this.Controls.Add(this.actionPictureBox);
            this.Controls.Add(this.infoButton);
            this.Controls.Add(this.softwareUtiliButton);
            this.Controls.Add(this.programmiButton);
            this.Controls.Add(this.preferitiButton);
            this.Controls.Add(this.documentiButton);
            this.Controls.Add(this.menuTreeView);
            this.Controls.Add(this.frecciaButton);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.esciButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionPictureBox)).EndInit();
            this.popupContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private NotifyIcon wipsNotifyIcon;
        private ImageList menuTreeViewImageList;
        private System.IO.FileSystemWatcher fileSystemWatcher;
        private TreeView menuTreeView;
        private Button helpButton;
        private Button frecciaButton;
        private Button documentiButton;
        private Button preferitiButton;
        private Button programmiButton;
        private Button infoButton;
        private Button softwareUtiliButton;
        private PictureBox actionPictureBox;
        private Button wipsHomeButton;
        private Button wipsForumButton;
        private Button sfButton;
        private ContextMenuStrip popupContextMenuStrip;
        private ToolStripMenuItem personalizzaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem linguaToolStripMenuItem;
        private TextBox ricercaTextBox;
        private System.ComponentModel.BackgroundWorker fileSearcherBackgroundWorker;
        private ListView listViewSearcher;
        private ColumnHeader nameColumnHeader;
        private Button searcherButton;
        private Button esciButton;
    }
}
