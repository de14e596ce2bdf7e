namespace WiPS {
    partial class BuilderForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuilderForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Nome");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Build");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Versione", new System.Windows.Forms.TreeNode[] {
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Copyright");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Help");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Cartella documenti");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Cartella preferiti");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Cartella programmi");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Cartella software utili");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Cartella informazioni");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Menu di destra", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Pulsante esci");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Pulsante ?");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Pulsante menu");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Pulsantiera", new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Opzione personalizza");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Opzione lingua");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Opzioni", new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Caricamento");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Fine caricamento");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Fumetto in tray-bar", new System.Windows.Forms.TreeNode[] {
            treeNode19,
            treeNode20});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Menu nuovo");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Menu apri");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Menu salva");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Menu salva con nome");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Menu esci");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Menu file", new System.Windows.Forms.TreeNode[] {
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Menu taglia");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Menu copia");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Menu incolla");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Menu elimina");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Menu sottocategoria");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Menu elemento");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Menu collegamento a cartella");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Menu nuovo", new System.Windows.Forms.TreeNode[] {
            treeNode32,
            treeNode33,
            treeNode34});
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Menu sposta su");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Menu sposta giù");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Menu modifica", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode35,
            treeNode36,
            treeNode37});
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Menu informazioni su");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Menu ?", new System.Windows.Forms.TreeNode[] {
            treeNode39});
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Menu principale", new System.Windows.Forms.TreeNode[] {
            treeNode27,
            treeNode38,
            treeNode40});
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Tool nuovo");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Tool apri");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Tool salva");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Tool salva con nome");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Tool generale", new System.Windows.Forms.TreeNode[] {
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45});
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Tool taglia");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Tool copia");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("Tool incolla");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("Tool elimina");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("Tool nuova sottocategoria");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("Tool nuovo elemento");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("Tool nuovo collegamento a cartella");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("Tool modifica", new System.Windows.Forms.TreeNode[] {
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51,
            treeNode52,
            treeNode53});
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("Pulsante sposta su");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Pulsante sposta giù");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("Tool sposta", new System.Windows.Forms.TreeNode[] {
            treeNode55,
            treeNode56});
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("Nome proprietà");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("Percorso proprietà");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("Icona proprietà");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("Pannello proprietà", new System.Windows.Forms.TreeNode[] {
            treeNode58,
            treeNode59,
            treeNode60});
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("Pannello generale", new System.Windows.Forms.TreeNode[] {
            treeNode61});
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("Etichetta ide");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("Etichetta nome");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("Etichetta tip");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("Etichetta titolo");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("Etichetta pulsante");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("Etichetta valore");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("Pannello elementi", new System.Windows.Forms.TreeNode[] {
            treeNode63,
            treeNode64,
            treeNode65,
            treeNode66,
            treeNode67,
            treeNode68});
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("Pannello lingua", new System.Windows.Forms.TreeNode[] {
            treeNode69});
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("Pannello anteprima XML");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("Pannelli", new System.Windows.Forms.TreeNode[] {
            treeNode62,
            treeNode70,
            treeNode71});
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("Builder", new System.Windows.Forms.TreeNode[] {
            treeNode41,
            treeNode46,
            treeNode54,
            treeNode57,
            treeNode72});
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("Titolo descrizione");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("Pulsante licenza");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("About", new System.Windows.Forms.TreeNode[] {
            treeNode74,
            treeNode75});
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("Manca il menu");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("Esecuzione singola");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("Menu modificato");
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("Errori", new System.Windows.Forms.TreeNode[] {
            treeNode77,
            treeNode78,
            treeNode79});
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("Configurazione", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode11,
            treeNode15,
            treeNode18,
            treeNode21,
            treeNode73,
            treeNode76,
            treeNode80});
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.mainToolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.GeneralTabPage = new System.Windows.Forms.TabPage();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.mainTreeView = new System.Windows.Forms.TreeView();
            this.treeContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tagliaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incollaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.nuovoStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sottocategoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.elementoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collegamentoACartellaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.SpostaSuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SpostaGiuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.treeViewImageList = new System.Windows.Forms.ImageList(this.components);
            this.propertyGroupBox = new System.Windows.Forms.GroupBox();
            this.fileGroupBox = new System.Windows.Forms.GroupBox();
            this.advancedTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.propertyPathLabel = new System.Windows.Forms.Label();
            this.propertyPathTextBox = new System.Windows.Forms.TextBox();
            this.propertyPathButton = new System.Windows.Forms.Button();
            this.propertyIconLabel = new System.Windows.Forms.Label();
            this.propertyIconTextBox = new System.Windows.Forms.TextBox();
            this.propertyIconButton = new System.Windows.Forms.Button();
            this.generalGroupBox = new System.Windows.Forms.GroupBox();
            this.propertyNomeTextBox = new System.Windows.Forms.TextBox();
            this.propertyNomeLabel = new System.Windows.Forms.Label();
            this.arrowsGroupBox = new System.Windows.Forms.GroupBox();
            this.downButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.LanguageTabPage = new System.Windows.Forms.TabPage();
            this.languageSplitContainer = new System.Windows.Forms.SplitContainer();
            this.languageTreeView = new System.Windows.Forms.TreeView();
            this.elementiGroupBox = new System.Windows.Forms.GroupBox();
            this.xmlPreviewTabPage = new System.Windows.Forms.TabPage();
            this.xmlBrowser = new System.Windows.Forms.WebBrowser();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuovoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.salvaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvaConNomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tagliaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copiaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.incollaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.nuovoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sottocategoriaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.elementoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.collegamentoACartellaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.spostaSuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpostaGiuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informazioniSuWiPSBuilderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generaleToolStrip = new System.Windows.Forms.ToolStrip();
            this.nuovoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.apriToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.salvaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.salvaConNomeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.modificaToolStrip = new System.Windows.Forms.ToolStrip();
            this.tagliaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copiaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.incollaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.eliminaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.nuovaCategoriaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nuovoProgrammaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nuovoLinktoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.spostaSuToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.spostaGiuToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainToolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.mainToolStripContainer.ContentPanel.SuspendLayout();
            this.mainToolStripContainer.TopToolStripPanel.SuspendLayout();
            this.mainToolStripContainer.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.GeneralTabPage.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.treeContextMenuStrip.SuspendLayout();
            this.propertyGroupBox.SuspendLayout();
            this.fileGroupBox.SuspendLayout();
            this.advancedTableLayoutPanel.SuspendLayout();
            this.generalGroupBox.SuspendLayout();
            this.arrowsGroupBox.SuspendLayout();
            this.LanguageTabPage.SuspendLayout();
            this.languageSplitContainer.Panel1.SuspendLayout();
            this.languageSplitContainer.Panel2.SuspendLayout();
            this.languageSplitContainer.SuspendLayout();
            this.xmlPreviewTabPage.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            this.generaleToolStrip.SuspendLayout();
            this.modificaToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 0);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Size = new System.Drawing.Size(684, 22);
            this.mainStatusStrip.TabIndex = 0;
            this.mainStatusStrip.Text = "MainStatusStrip";
            // 
            // mainToolStripContainer
            // 
            this.mainToolStripContainer.BottomToolStripPanel.Controls.Add(this.mainStatusStrip);
            this.mainToolStripContainer.ContentPanel.Controls.Add(this.mainTabControl);
            this.mainToolStripContainer.ContentPanel.Size = new System.Drawing.Size(684, 473);
            this.mainToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainToolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.mainToolStripContainer.Name = "mainToolStripContainer";
            this.mainToolStripContainer.Size = new System.Drawing.Size(684, 558);
            this.mainToolStripContainer.TabIndex = 1;
            this.mainToolStripContainer.Text = "Contenitore principale";
            this.mainToolStripContainer.TopToolStripPanel.Controls.Add(this.mainMenuStrip);
            this.mainToolStripContainer.TopToolStripPanel.Controls.Add(this.generaleToolStrip);
            this.mainToolStripContainer.TopToolStripPanel.Controls.Add(this.modificaToolStrip);
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.GeneralTabPage);
            this.mainTabControl.Controls.Add(this.LanguageTabPage);
            this.mainTabControl.Controls.Add(this.xmlPreviewTabPage);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(684, 473);
            this.mainTabControl.TabIndex = 0;
            // 
            // GeneralTabPage
            // 
            this.GeneralTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.GeneralTabPage.Controls.Add(this.mainSplitContainer);
            this.GeneralTabPage.Location = new System.Drawing.Point(4, 22);
            this.GeneralTabPage.Name = "GeneralTabPage";
            this.GeneralTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.GeneralTabPage.Size = new System.Drawing.Size(676, 447);
            this.GeneralTabPage.TabIndex = 0;
            this.GeneralTabPage.Text = "Generale";
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(3, 3);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.mainTreeView);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.mainSplitContainer.Panel2.Controls.Add(this.propertyGroupBox);
            this.mainSplitContainer.Panel2.Controls.Add(this.arrowsGroupBox);
            this.mainSplitContainer.Size = new System.Drawing.Size(670, 441);
            this.mainSplitContainer.SplitterDistance = 427;
            this.mainSplitContainer.TabIndex = 1;
            // 
            // mainTreeView
            // 
            this.mainTreeView.ContextMenuStrip = this.treeContextMenuStrip;
            this.mainTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTreeView.HideSelection = false;
            this.mainTreeView.ImageIndex = 0;
            this.mainTreeView.ImageList = this.treeViewImageList;
            this.mainTreeView.Location = new System.Drawing.Point(0, 0);
            this.mainTreeView.Name = "mainTreeView";
            this.mainTreeView.SelectedImageIndex = 0;
            this.mainTreeView.Size = new System.Drawing.Size(427, 441);
            this.mainTreeView.TabIndex = 0;
            this.mainTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.mainTreeView_AfterLabelEdit);
            this.mainTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mainTreeView_AfterSelect);
            // 
            // treeContextMenuStrip
            // 
            this.treeContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tagliaToolStripMenuItem,
            this.copiaToolStripMenuItem,
            this.incollaToolStripMenuItem,
            this.eliminaToolStripMenuItem,
            this.toolStripSeparator1,
            this.nuovoStripMenuItem,
            this.toolStripSeparator10,
            this.SpostaSuToolStripMenuItem1,
            this.SpostaGiuToolStripMenuItem1});
            this.treeContextMenuStrip.Name = "treeContextMenuStrip";
            this.treeContextMenuStrip.Size = new System.Drawing.Size(160, 170);
            // 
            // tagliaToolStripMenuItem
            // 
            this.tagliaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tagliaToolStripMenuItem.Image")));
            this.tagliaToolStripMenuItem.Name = "tagliaToolStripMenuItem";
            this.tagliaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tagliaToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.tagliaToolStripMenuItem.Text = "Taglia";
            this.tagliaToolStripMenuItem.Click += new System.EventHandler(this.tagliaToolStripMenuItem_Click);
            // 
            // copiaToolStripMenuItem
            // 
            this.copiaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copiaToolStripMenuItem.Image")));
            this.copiaToolStripMenuItem.Name = "copiaToolStripMenuItem";
            this.copiaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copiaToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.copiaToolStripMenuItem.Text = "Copia";
            this.copiaToolStripMenuItem.Click += new System.EventHandler(this.copiaToolStripMenuItem_Click);
            // 
            // incollaToolStripMenuItem
            // 
            this.incollaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("incollaToolStripMenuItem.Image")));
            this.incollaToolStripMenuItem.Name = "incollaToolStripMenuItem";
            this.incollaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.incollaToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.incollaToolStripMenuItem.Text = "Incolla";
            this.incollaToolStripMenuItem.Click += new System.EventHandler(this.incollaToolStripMenuItem_Click);
            // 
            // eliminaToolStripMenuItem
            // 
            this.eliminaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eliminaToolStripMenuItem.Image")));
            this.eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            this.eliminaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.eliminaToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.eliminaToolStripMenuItem.Text = "Elimina";
            this.eliminaToolStripMenuItem.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(156, 6);
            // 
            // nuovoStripMenuItem
            // 
            this.nuovoStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sottocategoriaToolStripMenuItem,
            this.toolStripSeparator8,
            this.elementoToolStripMenuItem,
            this.collegamentoACartellaToolStripMenuItem1});
            this.nuovoStripMenuItem.Name = "nuovoStripMenuItem";
            this.nuovoStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.nuovoStripMenuItem.Text = "Nuovo";
            // 
            // sottocategoriaToolStripMenuItem
            // 
            this.sottocategoriaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sottocategoriaToolStripMenuItem.Image")));
            this.sottocategoriaToolStripMenuItem.Name = "sottocategoriaToolStripMenuItem";
            this.sottocategoriaToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.sottocategoriaToolStripMenuItem.Text = "Sottocategoria";
            this.sottocategoriaToolStripMenuItem.Click += new System.EventHandler(this.sottocategoriaToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(196, 6);
            // 
            // elementoToolStripMenuItem
            // 
            this.elementoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("elementoToolStripMenuItem.Image")));
            this.elementoToolStripMenuItem.Name = "elementoToolStripMenuItem";
            this.elementoToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.elementoToolStripMenuItem.Text = "Elemento";
            this.elementoToolStripMenuItem.Click += new System.EventHandler(this.elementoToolStripMenuItem_Click);
            // 
            // collegamentoACartellaToolStripMenuItem1
            // 
            this.collegamentoACartellaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("collegamentoACartellaToolStripMenuItem1.Image")));
            this.collegamentoACartellaToolStripMenuItem1.Name = "collegamentoACartellaToolStripMenuItem1";
            this.collegamentoACartellaToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.collegamentoACartellaToolStripMenuItem1.Text = "Collegamento a cartella";
            this.collegamentoACartellaToolStripMenuItem1.Click += new System.EventHandler(this.collegamentoACartellaToolStripMenuItem1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(156, 6);
            // 
            // SpostaSuToolStripMenuItem1
            // 
            this.SpostaSuToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("SpostaSuToolStripMenuItem1.Image")));
            this.SpostaSuToolStripMenuItem1.Name = "SpostaSuToolStripMenuItem1";
            this.SpostaSuToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.SpostaSuToolStripMenuItem1.Text = "Sposta su";
            this.SpostaSuToolStripMenuItem1.Click += new System.EventHandler(this.upButton_Click);
            // 
            // SpostaGiuToolStripMenuItem1
            // 
            this.SpostaGiuToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("SpostaGiuToolStripMenuItem1.Image")));
            this.SpostaGiuToolStripMenuItem1.Name = "SpostaGiuToolStripMenuItem1";
            this.SpostaGiuToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.SpostaGiuToolStripMenuItem1.Text = "Sposta giù";
            this.SpostaGiuToolStripMenuItem1.Click += new System.EventHandler(this.downButton_Click);
            // 
            // treeViewImageList
            // 
            this.treeViewImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeViewImageList.ImageStream")));
            this.treeViewImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.treeViewImageList.Images.SetKeyName(0, "pd16x16.ico");
            this.treeViewImageList.Images.SetKeyName(1, "");
            this.treeViewImageList.Images.SetKeyName(2, "");
            this.treeViewImageList.Images.SetKeyName(3, "");
            // 
            // propertyGroupBox
            // 
            this.propertyGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.propertyGroupBox.Controls.Add(this.fileGroupBox);
            this.propertyGroupBox.Controls.Add(this.generalGroupBox);
            this.propertyGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGroupBox.Location = new System.Drawing.Point(35, 0);
            this.propertyGroupBox.Name = "propertyGroupBox";
            this.propertyGroupBox.Size = new System.Drawing.Size(204, 441);
            this.propertyGroupBox.TabIndex = 0;
            this.propertyGroupBox.TabStop = false;
            this.propertyGroupBox.Text = "Proprietà";
            // 
            // fileGroupBox
            // 
            this.fileGroupBox.Controls.Add(this.advancedTableLayoutPanel);
            this.fileGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.fileGroupBox.Location = new System.Drawing.Point(3, 75);
            this.fileGroupBox.Name = "fileGroupBox";
            this.fileGroupBox.Size = new System.Drawing.Size(198, 105);
            this.fileGroupBox.TabIndex = 1;
            this.fileGroupBox.TabStop = false;
            // 
            // advancedTableLayoutPanel
            // 
            this.advancedTableLayoutPanel.ColumnCount = 2;
            this.advancedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.advancedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.advancedTableLayoutPanel.Controls.Add(this.propertyPathLabel, 0, 0);
            this.advancedTableLayoutPanel.Controls.Add(this.propertyPathTextBox, 0, 1);
            this.advancedTableLayoutPanel.Controls.Add(this.propertyPathButton, 1, 1);
            this.advancedTableLayoutPanel.Controls.Add(this.propertyIconLabel, 0, 2);
            this.advancedTableLayoutPanel.Controls.Add(this.propertyIconTextBox, 0, 3);
            this.advancedTableLayoutPanel.Controls.Add(this.propertyIconButton, 1, 3);
            this.advancedTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.advancedTableLayoutPanel.Name = "advancedTableLayoutPanel";
            this.advancedTableLayoutPanel.RowCount = 4;
            this.advancedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.advancedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.advancedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.advancedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.advancedTableLayoutPanel.Size = new System.Drawing.Size(192, 86);
            this.advancedTableLayoutPanel.TabIndex = 0;
            // 
            // propertyPathLabel
            // 
            this.propertyPathLabel.AutoSize = true;
            this.propertyPathLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyPathLabel.Location = new System.Drawing.Point(3, 0);
            this.propertyPathLabel.Name = "propertyPathLabel";
            this.propertyPathLabel.Size = new System.Drawing.Size(105, 13);
            this.propertyPathLabel.TabIndex = 0;
            this.propertyPathLabel.Text = "Percorso";
            // 
            // propertyPathTextBox
            // 
            this.propertyPathTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyPathTextBox.Location = new System.Drawing.Point(3, 16);
            this.propertyPathTextBox.Name = "propertyPathTextBox";
            this.propertyPathTextBox.Size = new System.Drawing.Size(105, 20);
            this.propertyPathTextBox.TabIndex = 1;
            this.propertyPathTextBox.Leave += new System.EventHandler(this.propertyPathTextBox_Leave);
            this.propertyPathTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.propertyPathTextBox_KeyUp);
            // 
            // propertyPathButton
            // 
            this.propertyPathButton.Location = new System.Drawing.Point(114, 16);
            this.propertyPathButton.Name = "propertyPathButton";
            this.propertyPathButton.Size = new System.Drawing.Size(75, 23);
            this.propertyPathButton.TabIndex = 2;
            this.propertyPathButton.Text = "Sfoglia...";
            this.propertyPathButton.UseVisualStyleBackColor = true;
            this.propertyPathButton.Click += new System.EventHandler(this.propertyPathButton_Click);
            // 
            // propertyIconLabel
            // 
            this.propertyIconLabel.AutoSize = true;
            this.propertyIconLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyIconLabel.Location = new System.Drawing.Point(3, 42);
            this.propertyIconLabel.Name = "propertyIconLabel";
            this.propertyIconLabel.Size = new System.Drawing.Size(105, 13);
            this.propertyIconLabel.TabIndex = 3;
            this.propertyIconLabel.Text = "Icona (facoltativo)";
            // 
            // propertyIconTextBox
            // 
            this.propertyIconTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyIconTextBox.Location = new System.Drawing.Point(3, 58);
            this.propertyIconTextBox.Name = "propertyIconTextBox";
            this.propertyIconTextBox.Size = new System.Drawing.Size(105, 20);
            this.propertyIconTextBox.TabIndex = 4;
            this.propertyIconTextBox.Leave += new System.EventHandler(this.propertyIconTextBox_Leave);
            this.propertyIconTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.propertyIconTextBox_KeyUp);
            // 
            // propertyIconButton
            // 
            this.propertyIconButton.Location = new System.Drawing.Point(114, 58);
            this.propertyIconButton.Name = "propertyIconButton";
            this.propertyIconButton.Size = new System.Drawing.Size(75, 23);
            this.propertyIconButton.TabIndex = 5;
            this.propertyIconButton.Text = "Sfoglia...";
            this.propertyIconButton.UseVisualStyleBackColor = true;
            this.propertyIconButton.Click += new System.EventHandler(this.propertyIconButton_Click);
            // 
            // generalGroupBox
            // 
            this.generalGroupBox.Controls.Add(this.propertyNomeTextBox);
            this.generalGroupBox.Controls.Add(this.propertyNomeLabel);
            this.generalGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.generalGroupBox.Location = new System.Drawing.Point(3, 16);
            this.generalGroupBox.Name = "generalGroupBox";
            this.generalGroupBox.Size = new System.Drawing.Size(198, 59);
            this.generalGroupBox.TabIndex = 0;
            this.generalGroupBox.TabStop = false;
            // 
            // propertyNomeTextBox
            // 
            this.propertyNomeTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyNomeTextBox.Location = new System.Drawing.Point(3, 29);
            this.propertyNomeTextBox.Name = "propertyNomeTextBox";
            this.propertyNomeTextBox.Size = new System.Drawing.Size(192, 20);
            this.propertyNomeTextBox.TabIndex = 3;
            this.propertyNomeTextBox.Leave += new System.EventHandler(this.propertyNomeTextBox_Leave);
            this.propertyNomeTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.propertyNomeTextBox_KeyUp);
            // 
            // propertyNomeLabel
            // 
            this.propertyNomeLabel.AutoSize = true;
            this.propertyNomeLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyNomeLabel.Location = new System.Drawing.Point(3, 16);
            this.propertyNomeLabel.Name = "propertyNomeLabel";
            this.propertyNomeLabel.Size = new System.Drawing.Size(35, 13);
            this.propertyNomeLabel.TabIndex = 2;
            this.propertyNomeLabel.Text = "Nome";
            // 
            // arrowsGroupBox
            // 
            this.arrowsGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.arrowsGroupBox.Controls.Add(this.downButton);
            this.arrowsGroupBox.Controls.Add(this.upButton);
            this.arrowsGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.arrowsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.arrowsGroupBox.Name = "arrowsGroupBox";
            this.arrowsGroupBox.Size = new System.Drawing.Size(35, 441);
            this.arrowsGroupBox.TabIndex = 2;
            this.arrowsGroupBox.TabStop = false;
            // 
            // downButton
            // 
            this.downButton.Image = ((System.Drawing.Image)(resources.GetObject("downButton.Image")));
            this.downButton.Location = new System.Drawing.Point(6, 45);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(22, 23);
            this.downButton.TabIndex = 1;
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // upButton
            // 
            this.upButton.Image = ((System.Drawing.Image)(resources.GetObject("upButton.Image")));
            this.upButton.Location = new System.Drawing.Point(6, 22);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(22, 23);
            this.upButton.TabIndex = 0;
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // LanguageTabPage
            // 
            this.LanguageTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.LanguageTabPage.Controls.Add(this.languageSplitContainer);
            this.LanguageTabPage.Location = new System.Drawing.Point(4, 22);
            this.LanguageTabPage.Name = "LanguageTabPage";
            this.LanguageTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LanguageTabPage.Size = new System.Drawing.Size(676, 408);
            this.LanguageTabPage.TabIndex = 2;
            this.LanguageTabPage.Text = "Lingua";
            // 
            // languageSplitContainer
            // 
            this.languageSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.languageSplitContainer.Location = new System.Drawing.Point(3, 3);
            this.languageSplitContainer.Name = "languageSplitContainer";
            // 
            // languageSplitContainer.Panel1
            // 
            this.languageSplitContainer.Panel1.Controls.Add(this.languageTreeView);
            // 
            // languageSplitContainer.Panel2
            // 
            this.languageSplitContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.languageSplitContainer.Panel2.Controls.Add(this.elementiGroupBox);
            this.languageSplitContainer.Size = new System.Drawing.Size(670, 402);
            this.languageSplitContainer.SplitterDistance = 427;
            this.languageSplitContainer.TabIndex = 2;
            // 
            // languageTreeView
            // 
            this.languageTreeView.ContextMenuStrip = this.treeContextMenuStrip;
            this.languageTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.languageTreeView.HideSelection = false;
            this.languageTreeView.Location = new System.Drawing.Point(0, 0);
            this.languageTreeView.Name = "languageTreeView";
            treeNode1.Name = "name";
            treeNode1.Text = "Nome";
            treeNode2.Name = "build";
            treeNode2.Text = "Build";
            treeNode3.Name = "version";
            treeNode3.Text = "Versione";
            treeNode4.Name = "copyright";
            treeNode4.Text = "Copyright";
            treeNode5.Name = "help";
            treeNode5.Text = "Help";
            treeNode6.Name = "documents";
            treeNode6.Text = "Cartella documenti";
            treeNode7.Name = "favourites";
            treeNode7.Text = "Cartella preferiti";
            treeNode8.Name = "programs";
            treeNode8.Text = "Cartella programmi";
            treeNode9.Name = "software";
            treeNode9.Text = "Cartella software utili";
            treeNode10.Name = "info";
            treeNode10.Text = "Cartella informazioni";
            treeNode11.Name = "rightMenu";
            treeNode11.Text = "Menu di destra";
            treeNode12.Name = "exitButton";
            treeNode12.Text = "Pulsante esci";
            treeNode13.Name = "helpButton";
            treeNode13.Text = "Pulsante ?";
            treeNode14.Name = "arrowButton";
            treeNode14.Text = "Pulsante menu";
            treeNode15.Name = "bottomMenu";
            treeNode15.Text = "Pulsantiera";
            treeNode16.Name = "configurations";
            treeNode16.Text = "Opzione personalizza";
            treeNode17.Name = "languages";
            treeNode17.Text = "Opzione lingua";
            treeNode18.Name = "optionsMenu";
            treeNode18.Text = "Opzioni";
            treeNode19.Name = "beforeLoading";
            treeNode19.Text = "Caricamento";
            treeNode20.Name = "afterLoading";
            treeNode20.Text = "Fine caricamento";
            treeNode21.Name = "trayBallon";
            treeNode21.Text = "Fumetto in tray-bar";
            treeNode22.Name = "new";
            treeNode22.Text = "Menu nuovo";
            treeNode23.Name = "open";
            treeNode23.Text = "Menu apri";
            treeNode24.Name = "save";
            treeNode24.Text = "Menu salva";
            treeNode25.Name = "saveAs";
            treeNode25.Text = "Menu salva con nome";
            treeNode26.Name = "exit";
            treeNode26.Text = "Menu esci";
            treeNode27.Name = "file";
            treeNode27.Text = "Menu file";
            treeNode28.Name = "cut";
            treeNode28.Text = "Menu taglia";
            treeNode29.Name = "copy";
            treeNode29.Text = "Menu copia";
            treeNode30.Name = "paste";
            treeNode30.Text = "Menu incolla";
            treeNode31.Name = "delete";
            treeNode31.Text = "Menu elimina";
            treeNode32.Name = "subCategory";
            treeNode32.Text = "Menu sottocategoria";
            treeNode33.Name = "element";
            treeNode33.Text = "Menu elemento";
            treeNode34.Name = "link";
            treeNode34.Text = "Menu collegamento a cartella";
            treeNode35.Name = "new";
            treeNode35.Text = "Menu nuovo";
            treeNode36.Name = "up";
            treeNode36.Text = "Menu sposta su";
            treeNode37.Name = "down";
            treeNode37.Text = "Menu sposta giù";
            treeNode38.Name = "edit";
            treeNode38.Text = "Menu modifica";
            treeNode39.Name = "about";
            treeNode39.Text = "Menu informazioni su";
            treeNode40.Name = "help";
            treeNode40.Text = "Menu ?";
            treeNode41.Name = "mainMenu";
            treeNode41.Text = "Menu principale";
            treeNode42.Name = "new";
            treeNode42.Text = "Tool nuovo";
            treeNode43.Name = "open";
            treeNode43.Text = "Tool apri";
            treeNode44.Name = "save";
            treeNode44.Text = "Tool salva";
            treeNode45.Name = "saveAs";
            treeNode45.Text = "Tool salva con nome";
            treeNode46.Name = "generalTool";
            treeNode46.Text = "Tool generale";
            treeNode47.Name = "cut";
            treeNode47.Text = "Tool taglia";
            treeNode48.Name = "copy";
            treeNode48.Text = "Tool copia";
            treeNode49.Name = "paste";
            treeNode49.Text = "Tool incolla";
            treeNode50.Name = "delete";
            treeNode50.Text = "Tool elimina";
            treeNode51.Name = "newSubCategory";
            treeNode51.Text = "Tool nuova sottocategoria";
            treeNode52.Name = "newElement";
            treeNode52.Text = "Tool nuovo elemento";
            treeNode53.Name = "newLink";
            treeNode53.Text = "Tool nuovo collegamento a cartella";
            treeNode54.Name = "editTool";
            treeNode54.Text = "Tool modifica";
            treeNode55.Name = "up";
            treeNode55.Text = "Pulsante sposta su";
            treeNode56.Name = "down";
            treeNode56.Text = "Pulsante sposta giù";
            treeNode57.Name = "moveTool";
            treeNode57.Text = "Tool sposta";
            treeNode58.Name = "name";
            treeNode58.Text = "Nome proprietà";
            treeNode59.Name = "path";
            treeNode59.Text = "Percorso proprietà";
            treeNode60.Name = "icon";
            treeNode60.Text = "Icona proprietà";
            treeNode61.Name = "propertyPanel";
            treeNode61.Text = "Pannello proprietà";
            treeNode62.Name = "generalTab";
            treeNode62.Text = "Pannello generale";
            treeNode63.Name = "ide";
            treeNode63.Text = "Etichetta ide";
            treeNode64.Name = "name";
            treeNode64.Text = "Etichetta nome";
            treeNode65.Name = "tip";
            treeNode65.Text = "Etichetta tip";
            treeNode66.Name = "title";
            treeNode66.Text = "Etichetta titolo";
            treeNode67.Name = "button";
            treeNode67.Text = "Etichetta pulsante";
            treeNode68.Name = "value";
            treeNode68.Text = "Etichetta valore";
            treeNode69.Name = "elementsPanel";
            treeNode69.Text = "Pannello elementi";
            treeNode70.Name = "languageTab";
            treeNode70.Text = "Pannello lingua";
            treeNode71.Name = "xmlPreviewTab";
            treeNode71.Text = "Pannello anteprima XML";
            treeNode72.Name = "tabControl";
            treeNode72.Text = "Pannelli";
            treeNode73.Name = "builder";
            treeNode73.Text = "Builder";
            treeNode74.Name = "description";
            treeNode74.Text = "Titolo descrizione";
            treeNode75.Name = "license";
            treeNode75.Text = "Pulsante licenza";
            treeNode76.Name = "aboutForm";
            treeNode76.Text = "About";
            treeNode77.Name = "noMenu";
            treeNode77.Text = "Manca il menu";
            treeNode78.Name = "singleton";
            treeNode78.Text = "Esecuzione singola";
            treeNode79.Name = "menuChanged";
            treeNode79.Text = "Menu modificato";
            treeNode80.Name = "errors";
            treeNode80.Text = "Errori";
            treeNode81.Name = "configuration";
            treeNode81.Text = "Configurazione";
            this.languageTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode81});
            this.languageTreeView.Size = new System.Drawing.Size(427, 402);
            this.languageTreeView.TabIndex = 0;
            this.languageTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.languageTreeView_AfterSelect);
            // 
            // elementiGroupBox
            // 
            this.elementiGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.elementiGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementiGroupBox.Location = new System.Drawing.Point(0, 0);
            this.elementiGroupBox.Name = "elementiGroupBox";
            this.elementiGroupBox.Size = new System.Drawing.Size(239, 402);
            this.elementiGroupBox.TabIndex = 0;
            this.elementiGroupBox.TabStop = false;
            this.elementiGroupBox.Text = "Elementi";
            // 
            // xmlPreviewTabPage
            // 
            this.xmlPreviewTabPage.BackColor = System.Drawing.SystemColors.Control;
            this.xmlPreviewTabPage.Controls.Add(this.xmlBrowser);
            this.xmlPreviewTabPage.Location = new System.Drawing.Point(4, 22);
            this.xmlPreviewTabPage.Name = "xmlPreviewTabPage";
            this.xmlPreviewTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.xmlPreviewTabPage.Size = new System.Drawing.Size(676, 408);
            this.xmlPreviewTabPage.TabIndex = 1;
            this.xmlPreviewTabPage.Text = "Anteprima XML";
            // 
            // xmlBrowser
            // 
            this.xmlBrowser.AllowWebBrowserDrop = false;
            this.xmlBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xmlBrowser.Location = new System.Drawing.Point(3, 3);
            this.xmlBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.xmlBrowser.Name = "xmlBrowser";
            this.xmlBrowser.ScriptErrorsSuppressed = true;
            this.xmlBrowser.Size = new System.Drawing.Size(670, 402);
            this.xmlBrowser.TabIndex = 0;
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.mainMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.modificaToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(684, 24);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "Menu principale";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuovoToolStripMenuItem,
            this.apriToolStripMenuItem,
            this.toolStripSeparator2,
            this.salvaToolStripMenuItem,
            this.salvaConNomeToolStripMenuItem,
            this.toolStripSeparator3,
            this.esciToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // nuovoToolStripMenuItem
            // 
            this.nuovoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nuovoToolStripMenuItem.Image")));
            this.nuovoToolStripMenuItem.Name = "nuovoToolStripMenuItem";
            this.nuovoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.N)));
            this.nuovoToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.nuovoToolStripMenuItem.Text = "Nuovo";
            this.nuovoToolStripMenuItem.Click += new System.EventHandler(this.nuovoToolStripMenuItem_Click);
            // 
            // apriToolStripMenuItem
            // 
            this.apriToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("apriToolStripMenuItem.Image")));
            this.apriToolStripMenuItem.Name = "apriToolStripMenuItem";
            this.apriToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.O)));
            this.apriToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.apriToolStripMenuItem.Text = "Apri...";
            this.apriToolStripMenuItem.Click += new System.EventHandler(this.apriToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(211, 6);
            // 
            // salvaToolStripMenuItem
            // 
            this.salvaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salvaToolStripMenuItem.Image")));
            this.salvaToolStripMenuItem.Name = "salvaToolStripMenuItem";
            this.salvaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.salvaToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.salvaToolStripMenuItem.Text = "Salva";
            this.salvaToolStripMenuItem.Click += new System.EventHandler(this.salvaToolStripMenuItem_Click);
            // 
            // salvaConNomeToolStripMenuItem
            // 
            this.salvaConNomeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salvaConNomeToolStripMenuItem.Image")));
            this.salvaConNomeToolStripMenuItem.Name = "salvaConNomeToolStripMenuItem";
            this.salvaConNomeToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.salvaConNomeToolStripMenuItem.Text = "Salva con nome...";
            this.salvaConNomeToolStripMenuItem.Click += new System.EventHandler(this.salvaConNomeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(211, 6);
            // 
            // esciToolStripMenuItem
            // 
            this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
            this.esciToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.esciToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.esciToolStripMenuItem.Text = "Esci";
            this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
            // 
            // modificaToolStripMenuItem
            // 
            this.modificaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tagliaToolStripMenuItem1,
            this.copiaToolStripMenuItem1,
            this.incollaToolStripMenuItem1,
            this.eliminaToolStripMenuItem1,
            this.toolStripSeparator4,
            this.nuovoToolStripMenuItem1,
            this.toolStripSeparator9,
            this.spostaSuToolStripMenuItem,
            this.SpostaGiuToolStripMenuItem});
            this.modificaToolStripMenuItem.Name = "modificaToolStripMenuItem";
            this.modificaToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.modificaToolStripMenuItem.Text = "Modifica";
            // 
            // tagliaToolStripMenuItem1
            // 
            this.tagliaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("tagliaToolStripMenuItem1.Image")));
            this.tagliaToolStripMenuItem1.Name = "tagliaToolStripMenuItem1";
            this.tagliaToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tagliaToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.tagliaToolStripMenuItem1.Text = "Taglia";
            this.tagliaToolStripMenuItem1.Click += new System.EventHandler(this.tagliaToolStripMenuItem_Click);
            // 
            // copiaToolStripMenuItem1
            // 
            this.copiaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("copiaToolStripMenuItem1.Image")));
            this.copiaToolStripMenuItem1.Name = "copiaToolStripMenuItem1";
            this.copiaToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copiaToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.copiaToolStripMenuItem1.Text = "Copia";
            this.copiaToolStripMenuItem1.Click += new System.EventHandler(this.copiaToolStripMenuItem_Click);
            // 
            // incollaToolStripMenuItem1
            // 
            this.incollaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("incollaToolStripMenuItem1.Image")));
            this.incollaToolStripMenuItem1.Name = "incollaToolStripMenuItem1";
            this.incollaToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.incollaToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.incollaToolStripMenuItem1.Text = "Incolla";
            this.incollaToolStripMenuItem1.Click += new System.EventHandler(this.incollaToolStripMenuItem_Click);
            // 
            // eliminaToolStripMenuItem1
            // 
            this.eliminaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("eliminaToolStripMenuItem1.Image")));
            this.eliminaToolStripMenuItem1.Name = "eliminaToolStripMenuItem1";
            this.eliminaToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.eliminaToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.eliminaToolStripMenuItem1.Text = "Elimina";
            this.eliminaToolStripMenuItem1.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(156, 6);
            // 
            // nuovoToolStripMenuItem1
            // 
            this.nuovoToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sottocategoriaToolStripMenuItem1,
            this.toolStripSeparator7,
            this.elementoToolStripMenuItem1,
            this.collegamentoACartellaToolStripMenuItem});
            this.nuovoToolStripMenuItem1.Name = "nuovoToolStripMenuItem1";
            this.nuovoToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.nuovoToolStripMenuItem1.Text = "Nuovo";
            // 
            // sottocategoriaToolStripMenuItem1
            // 
            this.sottocategoriaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("sottocategoriaToolStripMenuItem1.Image")));
            this.sottocategoriaToolStripMenuItem1.Name = "sottocategoriaToolStripMenuItem1";
            this.sottocategoriaToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.sottocategoriaToolStripMenuItem1.Text = "Sottocategoria";
            this.sottocategoriaToolStripMenuItem1.Click += new System.EventHandler(this.sottocategoriaToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(196, 6);
            // 
            // elementoToolStripMenuItem1
            // 
            this.elementoToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("elementoToolStripMenuItem1.Image")));
            this.elementoToolStripMenuItem1.Name = "elementoToolStripMenuItem1";
            this.elementoToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.elementoToolStripMenuItem1.Text = "Elemento";
            this.elementoToolStripMenuItem1.Click += new System.EventHandler(this.elementoToolStripMenuItem_Click);
            // 
            // collegamentoACartellaToolStripMenuItem
            // 
            this.collegamentoACartellaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("collegamentoACartellaToolStripMenuItem.Image")));
            this.collegamentoACartellaToolStripMenuItem.Name = "collegamentoACartellaToolStripMenuItem";
            this.collegamentoACartellaToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.collegamentoACartellaToolStripMenuItem.Text = "Collegamento a cartella";
            this.collegamentoACartellaToolStripMenuItem.Click += new System.EventHandler(this.collegamentoACartellaToolStripMenuItem1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(156, 6);
            // 
            // spostaSuToolStripMenuItem
            // 
            this.spostaSuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("spostaSuToolStripMenuItem.Image")));
            this.spostaSuToolStripMenuItem.Name = "spostaSuToolStripMenuItem";
            this.spostaSuToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.spostaSuToolStripMenuItem.Text = "Sposta su";
            this.spostaSuToolStripMenuItem.Click += new System.EventHandler(this.upButton_Click);
            // 
            // SpostaGiuToolStripMenuItem
            // 
            this.SpostaGiuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SpostaGiuToolStripMenuItem.Image")));
            this.SpostaGiuToolStripMenuItem.Name = "SpostaGiuToolStripMenuItem";
            this.SpostaGiuToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.SpostaGiuToolStripMenuItem.Text = "Sposta giù";
            this.SpostaGiuToolStripMenuItem.Click += new System.EventHandler(this.downButton_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.informazioniSuWiPSBuilderToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(24, 20);
            this.helpToolStripMenuItem.Text = "?";
            // 
            // informazioniSuWiPSBuilderToolStripMenuItem
            // 
            this.informazioniSuWiPSBuilderToolStripMenuItem.Name = "informazioniSuWiPSBuilderToolStripMenuItem";
            this.informazioniSuWiPSBuilderToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.informazioniSuWiPSBuilderToolStripMenuItem.Text = "Informazioni su [Wi]PS Builder";
            this.informazioniSuWiPSBuilderToolStripMenuItem.Click += new System.EventHandler(this.informazioniSuWiPSBuilderToolStripMenuItem_Click);
            // 
            // generaleToolStrip
            // 
            this.generaleToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.generaleToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.generaleToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuovoToolStripButton,
            this.apriToolStripButton,
            this.toolStripSeparator5,
            this.salvaToolStripButton,
            this.salvaConNomeToolStripButton});
            this.generaleToolStrip.Location = new System.Drawing.Point(3, 24);
            this.generaleToolStrip.Name = "generaleToolStrip";
            this.generaleToolStrip.Size = new System.Drawing.Size(162, 39);
            this.generaleToolStrip.TabIndex = 1;
            this.generaleToolStrip.Text = "Generale";
            // 
            // nuovoToolStripButton
            // 
            this.nuovoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nuovoToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nuovoToolStripButton.Image")));
            this.nuovoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nuovoToolStripButton.Name = "nuovoToolStripButton";
            this.nuovoToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.nuovoToolStripButton.Text = "Nuovo";
            this.nuovoToolStripButton.Click += new System.EventHandler(this.nuovoToolStripMenuItem_Click);
            // 
            // apriToolStripButton
            // 
            this.apriToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.apriToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("apriToolStripButton.Image")));
            this.apriToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.apriToolStripButton.Name = "apriToolStripButton";
            this.apriToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.apriToolStripButton.Text = "Apri...";
            this.apriToolStripButton.ToolTipText = "Apri...";
            this.apriToolStripButton.Click += new System.EventHandler(this.apriToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // salvaToolStripButton
            // 
            this.salvaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.salvaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("salvaToolStripButton.Image")));
            this.salvaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.salvaToolStripButton.Name = "salvaToolStripButton";
            this.salvaToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.salvaToolStripButton.Text = "Salva";
            this.salvaToolStripButton.Click += new System.EventHandler(this.salvaToolStripMenuItem_Click);
            // 
            // salvaConNomeToolStripButton
            // 
            this.salvaConNomeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.salvaConNomeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("salvaConNomeToolStripButton.Image")));
            this.salvaConNomeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.salvaConNomeToolStripButton.Name = "salvaConNomeToolStripButton";
            this.salvaConNomeToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.salvaConNomeToolStripButton.Text = "Salva con nome...";
            this.salvaConNomeToolStripButton.ToolTipText = "Salva con nome...";
            this.salvaConNomeToolStripButton.Click += new System.EventHandler(this.salvaConNomeToolStripMenuItem_Click);
            // 
            // modificaToolStrip
            // 
            this.modificaToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.modificaToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.modificaToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tagliaToolStripButton,
            this.copiaToolStripButton,
            this.incollaToolStripButton,
            this.eliminaToolStripButton,
            this.toolStripSeparator6,
            this.nuovaCategoriaToolStripButton,
            this.nuovoProgrammaToolStripButton,
            this.nuovoLinktoolStripButton});
            this.modificaToolStrip.Location = new System.Drawing.Point(165, 24);
            this.modificaToolStrip.Name = "modificaToolStrip";
            this.modificaToolStrip.Size = new System.Drawing.Size(301, 39);
            this.modificaToolStrip.TabIndex = 2;
            this.modificaToolStrip.Text = "Modifica";
            // 
            // tagliaToolStripButton
            // 
            this.tagliaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tagliaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("tagliaToolStripButton.Image")));
            this.tagliaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tagliaToolStripButton.Name = "tagliaToolStripButton";
            this.tagliaToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.tagliaToolStripButton.Text = "Taglia";
            this.tagliaToolStripButton.Click += new System.EventHandler(this.tagliaToolStripMenuItem_Click);
            // 
            // copiaToolStripButton
            // 
            this.copiaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copiaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copiaToolStripButton.Image")));
            this.copiaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copiaToolStripButton.Name = "copiaToolStripButton";
            this.copiaToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.copiaToolStripButton.Text = "Copia";
            this.copiaToolStripButton.Click += new System.EventHandler(this.copiaToolStripMenuItem_Click);
            // 
            // incollaToolStripButton
            // 
            this.incollaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.incollaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("incollaToolStripButton.Image")));
            this.incollaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.incollaToolStripButton.Name = "incollaToolStripButton";
            this.incollaToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.incollaToolStripButton.Text = "Incolla";
            this.incollaToolStripButton.Click += new System.EventHandler(this.incollaToolStripMenuItem_Click);
            // 
            // eliminaToolStripButton
            // 
            this.eliminaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.eliminaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("eliminaToolStripButton.Image")));
            this.eliminaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.eliminaToolStripButton.Name = "eliminaToolStripButton";
            this.eliminaToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.eliminaToolStripButton.Text = "Elimina";
            this.eliminaToolStripButton.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // nuovaCategoriaToolStripButton
            // 
            this.nuovaCategoriaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nuovaCategoriaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nuovaCategoriaToolStripButton.Image")));
            this.nuovaCategoriaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nuovaCategoriaToolStripButton.Name = "nuovaCategoriaToolStripButton";
            this.nuovaCategoriaToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.nuovaCategoriaToolStripButton.Text = "Nuova sottocategoria";
            this.nuovaCategoriaToolStripButton.Click += new System.EventHandler(this.sottocategoriaToolStripMenuItem_Click);
            // 
            // nuovoProgrammaToolStripButton
            // 
            this.nuovoProgrammaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nuovoProgrammaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nuovoProgrammaToolStripButton.Image")));
            this.nuovoProgrammaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nuovoProgrammaToolStripButton.Name = "nuovoProgrammaToolStripButton";
            this.nuovoProgrammaToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.nuovoProgrammaToolStripButton.Text = "Nuovo elemento";
            this.nuovoProgrammaToolStripButton.Click += new System.EventHandler(this.elementoToolStripMenuItem_Click);
            // 
            // nuovoLinktoolStripButton
            // 
            this.nuovoLinktoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nuovoLinktoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nuovoLinktoolStripButton.Image")));
            this.nuovoLinktoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nuovoLinktoolStripButton.Name = "nuovoLinktoolStripButton";
            this.nuovoLinktoolStripButton.Size = new System.Drawing.Size(36, 36);
            this.nuovoLinktoolStripButton.Text = "Nuovo link";
            this.nuovoLinktoolStripButton.Click += new System.EventHandler(this.collegamentoACartellaToolStripMenuItem1_Click);
            // 
            // spostaSuToolTip
            // 
            this.spostaSuToolTip.IsBalloon = true;
            // 
            // spostaGiuToolTip
            // 
            this.spostaGiuToolTip.IsBalloon = true;
            // 
            // BuilderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 558);
            this.Controls.Add(this.mainToolStripContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "BuilderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Wi]PS Builder";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.BuilderForm_Closing);
            this.mainToolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.mainToolStripContainer.BottomToolStripPanel.PerformLayout();
            this.mainToolStripContainer.ContentPanel.ResumeLayout(false);
            this.mainToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.mainToolStripContainer.TopToolStripPanel.PerformLayout();
            this.mainToolStripContainer.ResumeLayout(false);
            this.mainToolStripContainer.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.GeneralTabPage.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.treeContextMenuStrip.ResumeLayout(false);
            this.propertyGroupBox.ResumeLayout(false);
            this.fileGroupBox.ResumeLayout(false);
            this.advancedTableLayoutPanel.ResumeLayout(false);
            this.advancedTableLayoutPanel.PerformLayout();
            this.generalGroupBox.ResumeLayout(false);
            this.generalGroupBox.PerformLayout();
            this.arrowsGroupBox.ResumeLayout(false);
            this.LanguageTabPage.ResumeLayout(false);
            this.languageSplitContainer.Panel1.ResumeLayout(false);
            this.languageSplitContainer.Panel2.ResumeLayout(false);
            this.languageSplitContainer.ResumeLayout(false);
            this.xmlPreviewTabPage.ResumeLayout(false);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.generaleToolStrip.ResumeLayout(false);
            this.generaleToolStrip.PerformLayout();
            this.modificaToolStrip.ResumeLayout(false);
            this.modificaToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStripContainer mainToolStripContainer;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip treeContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tagliaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incollaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem nuovoStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sottocategoriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem elementoToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage GeneralTabPage;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.TreeView mainTreeView;
        private System.Windows.Forms.GroupBox propertyGroupBox;
        private System.Windows.Forms.GroupBox fileGroupBox;
        private System.Windows.Forms.TableLayoutPanel advancedTableLayoutPanel;
        private System.Windows.Forms.Label propertyPathLabel;
        private System.Windows.Forms.TextBox propertyPathTextBox;
        private System.Windows.Forms.Button propertyPathButton;
        private System.Windows.Forms.Label propertyIconLabel;
        private System.Windows.Forms.TextBox propertyIconTextBox;
        private System.Windows.Forms.Button propertyIconButton;
        private System.Windows.Forms.GroupBox generalGroupBox;
        private System.Windows.Forms.TextBox propertyNomeTextBox;
        private System.Windows.Forms.Label propertyNomeLabel;
        private System.Windows.Forms.TabPage xmlPreviewTabPage;
        private System.Windows.Forms.WebBrowser xmlBrowser;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem nuovoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apriToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem salvaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvaConNomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tagliaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copiaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem incollaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem nuovoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sottocategoriaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem elementoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informazioniSuWiPSBuilderToolStripMenuItem;
        private System.Windows.Forms.GroupBox arrowsGroupBox;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.ToolStrip generaleToolStrip;
        private System.Windows.Forms.ToolStripButton nuovoToolStripButton;
        private System.Windows.Forms.ToolStripButton apriToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton salvaToolStripButton;
        private System.Windows.Forms.ToolStripButton salvaConNomeToolStripButton;
        private System.Windows.Forms.ToolStrip modificaToolStrip;
        private System.Windows.Forms.ToolStripButton tagliaToolStripButton;
        private System.Windows.Forms.ToolStripButton copiaToolStripButton;
        private System.Windows.Forms.ToolStripButton incollaToolStripButton;
        private System.Windows.Forms.ToolStripButton eliminaToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton nuovaCategoriaToolStripButton;
        private System.Windows.Forms.ToolStripButton nuovoProgrammaToolStripButton;
        private System.Windows.Forms.ImageList treeViewImageList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem collegamentoACartellaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collegamentoACartellaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton nuovoLinktoolStripButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem SpostaSuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem SpostaGiuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem spostaSuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SpostaGiuToolStripMenuItem;
        private System.Windows.Forms.ToolTip spostaSuToolTip;
        private System.Windows.Forms.ToolTip spostaGiuToolTip;
        private System.Windows.Forms.TabPage LanguageTabPage;
        private System.Windows.Forms.SplitContainer languageSplitContainer;
        private System.Windows.Forms.TreeView languageTreeView;
        private System.Windows.Forms.GroupBox elementiGroupBox;
    }
}
