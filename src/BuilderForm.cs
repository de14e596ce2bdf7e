/*
 * Edits the XML menu document held in Global.xmldoc in three views: a tree of categories and
 * elements on the General tab, a tree of configuration strings on the Language tab, and a rendered
 * preview of the XML. The constructor, open and new build mainTreeView from the first child of the
 * root element. Each tree node is tagged with a BuilderTreeNodeValue that links it to its XML
 * element, so edits change the XML node and its tree node together. The selection handler sets
 * Global.selectedNode and, through renderNode, Global.selectedXmlNode, and the commands read both.
 * After a change the preview is redrawn from a temporary file and the save controls are enabled
 * along with Global.isChanged. Saving writes the document and asks an owning MainForm to reload
 * its own tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using NLog;
using System.Threading;

namespace WiPS {
    public partial class BuilderForm : Form {
        /// <summary>
        /// NLog logger named after this class; the trace and debug messages below go through it.
        /// </summary>
        private Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Builds the form from the document already in Global.xmldoc. It localizes the texts,
        /// fills both trees, selects the root tree node and pairs it with the document element,
        /// then shows the preview. Saving starts disabled because nothing has changed yet.
        /// </summary>
        public BuilderForm() {
            logger.Trace("Creating Builder dialog");

            InitializeComponent();

            // The cursor shows AppStarting while the trees are built and is restored at the end;
            // most handlers below use the same save-and-restore pattern.
            Cursor oldCursor = Cursor;

            Cursor = Cursors.AppStarting;

            // visualizzo le stringhe
            repaint();

            // riempio il tree view
            fillTreeView();
            // Replaces the designer's default language tree only when the document has a
            // configuration element under its root.
            fillTreeViewLanguages();

            // scelgo il nodo principale
            Global.selectedNode = mainTreeView.SelectedNode = mainTreeView.Nodes[Global.rootKey];
            // Pairs the selection with the document element itself, not with the root node's tag,
            // which points at DocumentElement.FirstChild; mainTreeView_AfterLabelEdit steps from a
            // start element down to its first child for this reason.
            Global.selectedXmlNode = Global.xmldoc.DocumentElement;

            // Nodes[Global.rootKey] is null when fillTreeView added no root, which happens when
            // the document element is missing or IsEmpty.
            if (Global.selectedNode != null) {
                propertyNomeTextBox.Text = Global.selectedNode.Text;
            }

            // The root's name stays read-only and the path/icon group stays hidden until
            // renderNode shows a category with a name attribute or a file element.
            propertyNomeTextBox.ReadOnly = true;
            fileGroupBox.Visible = false;

            // disabilito i tasti principali
            salvaToolStripButton.Enabled = salvaToolStripMenuItem.Enabled = false;

            //disegno l'html
            renderXmlBrowser();

            // nuovoToolStripMenuItem_Click sets the file name to empty for a new menu; in that
            // case the title keeps the designer text.
            if (!Global.xmlFileName.Equals("")) {
                this.Text = "[Wi]PS Builder: " + Path.GetFileName(Global.xmlFileName);
            }

            Cursor = oldCursor;
        }

        // metodo per visualizzare le stringhe in lingua
        private void repaint() {
            // Sets both the UI culture and the formatting culture of the current thread to
            // Global.cultureInfo. A null culture throws ArgumentNullException, which is logged,
            // and the texts below are still assigned.
            try {
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = Global.cultureInfo;
            } catch (ArgumentNullException ex) {
                logger.WarnException("Impossible to set the language", ex);
            }

            // menu
            logger.Debug("Setting the Menu");
            fileToolStripMenuItem.Text = Global.bldMMFile;
            nuovoToolStripMenuItem.Text = Global.bldMMFileNew;
            apriToolStripMenuItem.Text = Global.bldMMFileOpen;
            salvaToolStripMenuItem.Text = Global.bldMMFileSave;
            salvaConNomeToolStripMenuItem.Text = Global.bldMMFileSaveAs;
            esciToolStripMenuItem.Text = Global.bldMMFileExit;
            modificaToolStripMenuItem.Text = Global.bldMMEdit;
            // Context-menu and Edit-menu items that run the same command get the same localized
            // text through chained assignments, so the two menus cannot drift apart.
            tagliaToolStripMenuItem1.Text = tagliaToolStripMenuItem.Text = Global.bldMMEditCut;
            copiaToolStripMenuItem1.Text = copiaToolStripMenuItem.Text = Global.bldMMEditCopy;
            incollaToolStripMenuItem1.Text = incollaToolStripMenuItem.Text = Global.bldMMEditPaste;
            eliminaToolStripMenuItem1.Text = eliminaToolStripMenuItem.Text = Global.bldMMEditDelete;
            nuovoStripMenuItem.Text = nuovoToolStripMenuItem1.Text = Global.bldMMEditNew;
            sottocategoriaToolStripMenuItem1.Text = sottocategoriaToolStripMenuItem.Text = Global.bldMMEditNewSubCategory;
            elementoToolStripMenuItem1.Text = elementoToolStripMenuItem.Text = Global.bldMMEditNewElement;
            collegamentoACartellaToolStripMenuItem1.Text = collegamentoACartellaToolStripMenuItem.Text = Global.bldMMEditNewLink;
            SpostaSuToolStripMenuItem1.Text = spostaSuToolStripMenuItem.Text = Global.bldMMEditUp;
            SpostaGiuToolStripMenuItem1.Text = SpostaGiuToolStripMenuItem.Text = Global.bldMMEditDown;
            helpToolStripMenuItem.Text = Global.bldMMHelp;
            informazioniSuWiPSBuilderToolStripMenuItem.Text = Global.bldMMHelpAbout;

            // The toolbar buttons display only their images, as set in the designer, so their
            // localized text goes into ToolTipText.
            nuovoToolStripButton.ToolTipText = Global.bldGTNew;
            apriToolStripButton.ToolTipText = Global.bldGTOpen;
            salvaToolStripButton.ToolTipText = Global.bldGTSave;
            salvaConNomeToolStripButton.ToolTipText = Global.bldGTSaveAs;
            tagliaToolStripButton.ToolTipText = Global.bldETCut;
            copiaToolStripButton.ToolTipText = Global.bldETCopy;
            incollaToolStripButton.ToolTipText = Global.bldETPaste;
            eliminaToolStripButton.ToolTipText = Global.bldETDelete;
            nuovaCategoriaToolStripButton.ToolTipText = Global.bldETNewSubCategory;
            nuovoProgrammaToolStripButton.ToolTipText = Global.bldETNewElement;
            nuovoLinktoolStripButton.ToolTipText = Global.bldETNewLink;

            // The up and down arrows are plain Buttons, so their hints go through the two balloon
            // ToolTip components instead.
            spostaSuToolTip.SetToolTip(upButton, Global.bldMTUp);
            spostaGiuToolTip.SetToolTip(downButton, Global.bldMTDown);

            // tabs
            GeneralTabPage.Text = Global.bldTCGTName;

            //pannello proprietà
            propertyGroupBox.Text = Global.bldTCGTPPName;
            propertyNomeLabel.Text = Global.bldTCGTPPNameName;
            propertyPathLabel.Text = Global.bldTCGTPPNamePathName;
            propertyPathButton.Text = Global.bldTCGTPPNamePathButton;
            propertyIconLabel.Text = Global.bldTCGTPPNameIconName;
            propertyIconButton.Text = Global.bldTCGTPPNameIconButton;

            // tabs
            LanguageTabPage.Text = Global.bldTCLTName;
            // The labels inside elementiGroupBox are created per selection by
            // languageTreeView_AfterSelect, which reads its own label strings from Global at that
            // point.
            elementiGroupBox.Text = Global.bldTCLTEPName;
            xmlPreviewTabPage.Text = Global.bldTCXTName;
        }

        /// <summary>
        /// Shows the in-memory document, saved or not, by writing it to a temporary .xml file and
        /// navigating the WebBrowser to it; every edit handler calls this afterwards.
        /// </summary>
        private void renderXmlBrowser() {
            logger.Trace("Render the XML Browser");

            Cursor oldCursor = Cursor;

            Cursor = Cursors.AppStarting;

            // GetTempFileName creates an empty file with a .tmp name; it is renamed below so the
            // browser sees an .xml extension.
            string tmpFile = Path.GetTempFileName();

            try {
                logger.Debug("Moving temporary file");
                // tmpFile is read as the source before the assignment in the second argument runs,
                // so the file moves from its temp name to that name plus a random number plus
                // .xml, and tmpFile then holds the new name. Example: tmpA1B.tmp becomes
                // tmpA1B.tmp123456789.xml. If the move throws IOException, tmpFile already holds
                // the new name, and the save below writes to that name.
                File.Move(tmpFile, tmpFile = Path.GetFullPath(tmpFile) + new Random(DateTime.Now.Millisecond).Next() + ".xml");
            } catch (IOException ex) {
                logger.ErrorException("Impossible to move the temporary file", ex);
            }

            try {
                logger.Debug("Saving temporary file to xml document");
                // XmlDocument.Save creates or overwrites the file. Only XmlException is caught
                // here, so other I/O errors propagate to the caller.
                Global.xmldoc.Save(tmpFile);

                //visualizzo il documento
                logger.Debug("Refreshing XML Browser");
                // Navigate loads the file, and Refresh with Completely asks the control to reload
                // it without cached content.
                xmlBrowser.Navigate(tmpFile);
                xmlBrowser.Refresh(WebBrowserRefreshOption.Completely);
            } catch (XmlException ex) {
                logger.ErrorException("Impossible to refresh then XML Browser", ex);
            }

            Cursor = oldCursor;
        }

        // populate recursively the tree view
        private void navigateNode(XmlNode node) {
            // Walks the element children of node and adds tree nodes under Global.selectedNode.
            // The current tree parent travels in that global, not in a parameter, so a named files
            // element moves the global into its new node before recursing, and afterwards the
            // global steps back to the parent.
            logger.Trace("Populate TreeView");

            // The index i counts every child node, including text and comments, so keys can skip
            // numbers. Example: the fourth child node under a parent keyed K gets K.child3, even
            // if it is the first element.
            for (int i = 0; i < node.ChildNodes.Count; i++) {
                XmlNode childNode = node.ChildNodes.Item(i);

                switch (childNode.NodeType) {
                    // node has type ELEMENT
                    case XmlNodeType.Element:
                        // node is a CATEGORY
                        if (childNode.LocalName.Equals("files")) {
                            logger.Debug("Node type: <files>");

                            // A files element without a name attribute gets no tree node, but its
                            // children are still walked and attach to the current parent.
                            if (childNode.Attributes["name"] != null) {
                                string nodeKey = Global.selectedNode.Name + ".child" + i.ToString();
                                TreeNode newNode = Global.selectedNode.Nodes.Add(nodeKey, childNode.Attributes["name"].Value);
                                // The tag links the tree node to its XML element; renderNode, cut,
                                // paste, swap and the label editor all reach the XML through it.
                                newNode.Tag = new BuilderTreeNodeValue();
                                ((BuilderTreeNodeValue)newNode.Tag).key = nodeKey;
                                ((BuilderTreeNodeValue)newNode.Tag).xmlElement = childNode;
                                // Image index 1 marks categories; the new-subcategory command uses
                                // the same index.
                                newNode.ImageIndex = 1;
                                newNode.SelectedImageIndex = 1;
                                // The new node becomes the current parent for the recursive call
                                // below.
                                mainTreeView.SelectedNode = Global.selectedNode = newNode;
                            }

                            // navigo il nuovo nodo
                            navigateNode(childNode);
                            if (Global.selectedNode.Parent != null) {
                                mainTreeView.SelectedNode = Global.selectedNode = Global.selectedNode.Parent;
                            }

                            // node is a FILE
                        } else if (childNode.LocalName.Equals("file")) {
                            logger.Debug("Node type: <file>");

                            // A file element is a leaf in the tree: its path and icon children are
                            // shown by renderNode as properties, not as tree nodes.
                            string nodeKey = Global.selectedNode.Name + ".child" + i.ToString();
                            // Label used when the element has no name attribute.
                            string text = "senza nome";

                            if (childNode.Attributes["name"] != null) {
                                text = childNode.Attributes["name"].Value;
                            }

                            TreeNode newNode = Global.selectedNode.Nodes.Add(nodeKey, text);

                            newNode.Tag = new BuilderTreeNodeValue();
                            ((BuilderTreeNodeValue)newNode.Tag).key = nodeKey;
                            ((BuilderTreeNodeValue)newNode.Tag).xmlElement = childNode;
                            // Index 2 marks an element. It changes to 3 below when the path has no
                            // extension, which is the index the folder-link command also uses.
                            newNode.ImageIndex = 2;
                            newNode.SelectedImageIndex = 2;

                            // cerco la costante path
                            if (childNode.HasChildNodes && childNode.SelectSingleNode("path") != null) {
                                XmlNode path = childNode.SelectSingleNode("path");
                                string pathTxt = "";
                                if (path.InnerText != null) {
                                    pathTxt = path.InnerText;
                                }
                                // verifico se il path nn corrisponde ad un file
                                if (Path.GetExtension(pathTxt) == "") {
                                    newNode.ImageIndex = 3;
                                    newNode.SelectedImageIndex = 3;
                                }
                            }
                        }
                        break;
                }
            }
        }

        // method to create the tree view
        private void fillTreeView() {
            // Rebuilds mainTreeView from the document: one root node keyed Global.rootKey,
            // followed by the contents of DocumentElement.FirstChild. The tree is hidden while
            // this runs. When the document element is missing or IsEmpty, the tree keeps its old
            // nodes and stays hidden.
            logger.Trace("Filling the TreeView");

            mainTreeView.Visible = false;

            Cursor oldCursor = Cursor;
            Cursor = Cursors.WaitCursor;

            if (Global.xmldoc.DocumentElement != null &&
                !Global.xmldoc.DocumentElement.IsEmpty) {

                // clone del nodo root
                mainTreeView.Nodes.Clear();
                // The root node's tag points at the first child of the document element; in a
                // document made by the new command, that child is the top files element.
                TreeNode newNode = mainTreeView.Nodes.Add(Global.rootKey, Global.rootValue);

                if (newNode != null) {
                    newNode.Tag = new BuilderTreeNodeValue();
                    ((BuilderTreeNodeValue)newNode.Tag).key = Global.rootKey;
                    ((BuilderTreeNodeValue)newNode.Tag).xmlElement = Global.xmldoc.DocumentElement.FirstChild;
                    newNode.ImageIndex = 0;
                    newNode.SelectedImageIndex = 0;

                    // definisco il nodo selezionato
                    mainTreeView.SelectedNode = Global.selectedNode = newNode;
                }

                // navigo il nuovo nodo
                navigateNode(Global.xmldoc.DocumentElement.FirstChild);
                mainTreeView.Visible = true;
            }

            Cursor = oldCursor;
        }

        // populate recursively the tree view for configuration
        private void navigateLanguagesNode(XmlNode node, TreeNode treeNode) {
            // Adds a tree node for each element child that has an ide attribute. The node is
            // labelled with that attribute and tagged with the XmlNode itself, not with a
            // BuilderTreeNodeValue. For an element without ide, newNode stays null, so the
            // recursive call returns at once and its descendants are skipped too.
            logger.Trace("Populate the Language TreeView");

            if (treeNode == null || node == null) {
                return;
            }

            for (int i = 0; i < node.ChildNodes.Count; i++) {
                XmlNode childNode = node.ChildNodes.Item(i);

                switch (childNode.NodeType) {
                    // node has type ELEMENT
                    case XmlNodeType.Element:
                        TreeNode newNode = null;
                        if (childNode.Attributes["ide"] != null) {
                            // Keys join the parent key and the element name with no separator; for
                            // example, a name element under the configuration node gets the key
                            // configurationname.
                            string nodeKey = treeNode.Name + childNode.LocalName;
                            newNode = treeNode.Nodes.Add(nodeKey, childNode.Attributes["ide"].Value);
                            newNode.Tag = childNode;
                        }

                        // navigo il nuovo nodo
                        navigateLanguagesNode(childNode, newNode);
                        break;
                }
            }
        }


        // method to create the tree view for configuration
        public void fillTreeViewLanguages() {
            // The language tree is hidden during the rebuild and, unlike the main tree, is always
            // shown again at the end.
            languageTreeView.Visible = false;

            Cursor oldCursor = Cursor;
            Cursor = Cursors.WaitCursor;

            // Looks for <configuration> under the root element, also when an XML declaration
            // comes first. Without it the designer's default tree stays in place.
            if (Global.xmldoc.DocumentElement != null &&
                Global.xmldoc.DocumentElement.SelectSingleNode("configuration") != null) {

                // clone del nodo root
                languageTreeView.Nodes.Clear();
                XmlNode configurationElement = Global.xmldoc.DocumentElement.SelectSingleNode("configuration");

                // The ide attribute of the configuration element labels the root; if that
                // attribute is missing, reading .Value on the null attribute throws
                // NullReferenceException.
                languageTreeView.Nodes.Add(configurationElement.LocalName, configurationElement.Attributes["ide"].Value);
                // Language nodes keep the XmlNode in Tag directly; languageTreeView_AfterSelect
                // and the attribute editors cast it back.
                languageTreeView.Nodes[0].Tag = configurationElement;

                // navigo il nuovo nodo
                navigateLanguagesNode(configurationElement, languageTreeView.Nodes[0]);
            }

            Cursor = oldCursor;
            languageTreeView.Visible = true;
        }

        /// <summary>
        /// Shows Global.selectedNode in the property panel and decides which commands apply. It
        /// pairs Global.selectedXmlNode with the node's tag. A files element shows only the name,
        /// editable only when it has a name attribute; a file element also shows its path and icon.
        /// Copy, cut and delete are off for the root tree node. Paste and the new-item commands
        /// need a selected files element, and paste also needs something in memory.
        /// </summary>
        private void renderNode() {
            Cursor oldCursor = Cursor;
            Cursor = Cursors.AppStarting;

            // A node without a tag or an XML link skips the panel update but still reaches the
            // enabling logic below, which then uses whatever Global.selectedXmlNode already holds.
            if (Global.selectedNode != null &&
                Global.selectedNode.Tag != null &&
                ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement != null) {

                mainTreeView.SelectedNode = Global.selectedNode;
                Global.selectedXmlNode = ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement;

                propertyNomeTextBox.Text = Global.selectedNode.Text;

                if (Global.selectedNode.Tag != null &&
                    ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement != null &&
                    ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement.LocalName.Equals("files")) {

                    // rendo modificabile il nome solo se c'è il figlio name
                    if (((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement.Attributes["name"] != null) {
                        propertyNomeTextBox.ReadOnly = false;
                    } else {
                        propertyNomeTextBox.ReadOnly = true;
                    }
                    fileGroupBox.Visible = false;

                } else if (Global.selectedNode.Tag != null &&
                    ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement != null &&
                    ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement.LocalName.Equals("file")) {

                    XmlNode xmlElement = ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement;

                    // visualizzo il contenuto di path e icon
                    if (xmlElement != null) {

                        // un elemento senza path o icon mostra le caselle vuote
                        propertyPathTextBox.Text = "";
                        propertyIconTextBox.Text = "";

                        // cerco i tag giusti
                        // NB l'ordine dei parametri è importante
                        if (xmlElement.HasChildNodes) {
                            XmlNode path = xmlElement.ChildNodes.Item(0);
                            XmlNode icon = null;
                            if (xmlElement.ChildNodes.Count > 1) {
                                icon = xmlElement.ChildNodes.Item(1);
                            }

                            if (path != null && path.LocalName.Equals("path")) {
                                propertyPathTextBox.Text = path.InnerText;
                            }
                            if (icon != null && icon.LocalName.Equals("icon")) {
                                propertyIconTextBox.Text = icon.InnerText;
                            }
                        }

                    }

                    if (Global.selectedNode.Tag != null &&
                        ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement != null) {
                        Global.selectedXmlNode = ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement;
                    }

                    propertyNomeTextBox.ReadOnly = false;
                    fileGroupBox.Visible = true;
                }

                // EnsureVisible expands the ancestors and scrolls so the selected node is on
                // screen.
                mainTreeView.SelectedNode.EnsureVisible();
            }

            if (mainTreeView.SelectedNode == null) {
                treeContextMenuStrip.Enabled = false;
                modificaToolStripMenuItem.Enabled = false;
                modificaToolStrip.Enabled = false;

            } else {
                treeContextMenuStrip.Enabled = true;
                modificaToolStripMenuItem.Enabled = true;

                // abilito i pulsanti cancella e modifica
                if (mainTreeView.SelectedNode.Parent == null) {
                    // Parent == null means the root tree node, which cannot be copied, cut or
                    // deleted. The context-menu, Edit-menu and toolbar copies of each command are
                    // switched together.
                    copiaToolStripMenuItem.Enabled = tagliaToolStripMenuItem.Enabled = eliminaToolStripMenuItem.Enabled =
                    copiaToolStripMenuItem1.Enabled = tagliaToolStripMenuItem1.Enabled = eliminaToolStripMenuItem1.Enabled =
                    copiaToolStripButton.Enabled = tagliaToolStripButton.Enabled = eliminaToolStripButton.Enabled = false;
                } else {
                    copiaToolStripMenuItem.Enabled = tagliaToolStripMenuItem.Enabled = eliminaToolStripMenuItem.Enabled =
                    copiaToolStripMenuItem1.Enabled = tagliaToolStripMenuItem1.Enabled = eliminaToolStripMenuItem1.Enabled =
                    copiaToolStripButton.Enabled = tagliaToolStripButton.Enabled = eliminaToolStripButton.Enabled = true;
                }

                // abilito/disabilito il tasto paste (solo in una categoria, come il tasto nuovo)
                if (Global.inMemory && Global.selectedXmlNode.LocalName.Equals("files")) {
                    incollaToolStripMenuItem.Enabled = incollaToolStripMenuItem1.Enabled = incollaToolStripButton.Enabled = true;
                } else {
                    incollaToolStripMenuItem.Enabled = incollaToolStripMenuItem1.Enabled = incollaToolStripButton.Enabled = false;
                }

                // abilito/disabilito il tasto nuovo
                nuovoStripMenuItem.Enabled = nuovoToolStripMenuItem1.Enabled =
                nuovaCategoriaToolStripButton.Enabled = nuovoProgrammaToolStripButton.Enabled =
                nuovoLinktoolStripButton.Enabled = Global.selectedXmlNode.LocalName.Equals("files");
            }

            Cursor = oldCursor;
        }

        // EVENTS
        private void mainTreeView_AfterSelect(object sender, TreeViewEventArgs e) {
            Cursor oldCursor = Cursor;
            Cursor = Cursors.AppStarting;

            // The global must be set before renderNode runs, because renderNode reads only the
            // global and not the event's node.
            Global.selectedNode = e.Node;

            // mostra il nodo correntemente selezionato
            renderNode();

            // salvo i valori del nuovo nodo
            Global.selectedPath = propertyPathTextBox.Text;
            // These values become the baseline that propertyPathTextBox_Leave and
            // propertyIconTextBox_Leave compare against, so only text typed after the selection
            // counts as a change.
            Global.selectedIcon = propertyIconTextBox.Text;

            Cursor = oldCursor;
        }

        /// <summary>
        /// Adds a placeholder category under the selected node and opens its label for editing. The
        /// XML element is created only when the edit commits, in mainTreeView_AfterLabelEdit, which
        /// reads Global.editType to choose between a files and a file element.
        /// </summary>
        private void sottocategoriaToolStripMenuItem_Click(object sender, EventArgs e) {
            Cursor oldCursor = Cursor;
            Cursor = Cursors.AppStarting;

            if (Global.selectedNode != null) {
                mainTreeView.SelectedNode = Global.selectedNode;
                // The key uses the current number of tree children; for example, a node keyed K
                // with two children gives K.child2.
                string nodeKey = Global.selectedNode.Name + ".child" + Global.selectedNode.Nodes.Count;
                TreeNode newNode = Global.selectedNode.Nodes.Add(nodeKey,
                    "nuova sottocategoria", 1, 1);

                Global.selectedNode.Expand();

                //rendo editabile la label
                if (!mainTreeView.LabelEdit) {
                    // Label editing is switched on only for this edit; mainTreeView_AfterLabelEdit
                    // switches it off again.
                    mainTreeView.LabelEdit = true;
                }

                if (!newNode.IsEditing) {
                    try {
                        newNode.BeginEdit();
                        // The new-item commands stay off until the label is committed.
                        // mainTreeView_AfterLabelEdit then enables them for a new category, and
                        // renderNode sets them by the kind of the selected node.
                        nuovoStripMenuItem.Enabled = nuovoToolStripMenuItem1.Enabled =
                            nuovaCategoriaToolStripButton.Enabled = nuovoProgrammaToolStripButton.Enabled =
                            nuovoLinktoolStripButton.Enabled = false;
                    } catch(InvalidOperationException ex) {
                        // BeginEdit throws InvalidOperationException when label editing is off;
                        // the exception is logged and the placeholder stays in the tree without an
                        // XML element.
                        logger.ErrorException("Impossible to create new Node", ex);
                    }
                }

                Global.editType = EditType.files;
            }

            Cursor = oldCursor;
        }

        /// <summary>
        /// Follows the same flow as a new category, but the placeholder gets image index 2 and
        /// editType file, so the commit creates a file element.
        /// </summary>
        private void elementoToolStripMenuItem_Click(object sender, EventArgs e) {
            Cursor oldCursor = Cursor;
            Cursor = Cursors.AppStarting;

            if (Global.selectedNode != null) {
                mainTreeView.SelectedNode = Global.selectedNode;
                string nodeKey = Global.selectedNode.Name + ".child" + Global.selectedNode.Nodes.Count;
                TreeNode newNode = Global.selectedNode.Nodes.Add(nodeKey, "nuovo elemento", 2, 2);

                Global.selectedNode.Expand();


                //rendo editabile la label
                if (!mainTreeView.LabelEdit) {
                    mainTreeView.LabelEdit = true;
                }
                if (!newNode.IsEditing) {
                    newNode.BeginEdit();
                    nuovoStripMenuItem.Enabled = nuovoToolStripMenuItem1.Enabled =
                        nuovaCategoriaToolStripButton.Enabled = nuovoProgrammaToolStripButton.Enabled =
                        nuovoLinktoolStripButton.Enabled = false;
                }

                Global.editType = EditType.file;
            }

            Cursor = oldCursor;
        }

        /// <summary>
        /// Like a new element, this creates a file element on commit; only the image index 3
        /// differs, which is the index navigateNode gives to elements whose path has no extension.
        /// </summary>
        private void collegamentoACartellaToolStripMenuItem1_Click(object sender, EventArgs e) {
            Cursor oldCursor = Cursor;
            Cursor = Cursors.AppStarting;

            if (Global.selectedNode != null) {
                mainTreeView.SelectedNode = Global.selectedNode;
                string nodeKey = Global.selectedNode.Name + ".child" + Global.selectedNode.Nodes.Count;
                TreeNode newNode = Global.selectedNode.Nodes.Add(nodeKey, "nuovo elemento", 3, 3);

                Global.selectedNode.Expand();


                //rendo editabile la label
                if (!mainTreeView.LabelEdit) {
                    mainTreeView.LabelEdit = true;
                }
                if (!newNode.IsEditing) {
                    newNode.BeginEdit();
                    nuovoStripMenuItem.Enabled = nuovoToolStripMenuItem1.Enabled =
                        nuovaCategoriaToolStripButton.Enabled = nuovoProgrammaToolStripButton.Enabled =
                        nuovoLinktoolStripButton.Enabled = false;
                }

                Global.editType = EditType.file;
            }

            Cursor = oldCursor;
        }

        /// <summary>
        /// Commits the label of a node added by one of the three new commands. It builds a files or
        /// file element named after the label, appends it under the selected XML node, links the
        /// two through a new tag, and reselects the node so the panel and the command states
        /// follow.
        /// </summary>
        private void mainTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
            Cursor oldCursor = Cursor;
            Cursor = Cursors.AppStarting;

            // Label editing is switched off right after the edit ends, so in-place renaming is
            // only available for nodes just created by the new commands.
            e.Node.EndEdit(false);
            mainTreeView.LabelEdit = false;

            // aggiorno il nodo e l'xml
            if (e.Label != null && !e.Label.Equals("") &&
                !e.Label.Equals(e.Node.Text)) {

                e.Node.Text = e.Label;
            }

            // non creo nuovi nodi per vuoti
            if (e.Node.Text != null && !e.Node.Text.Equals("")) {

                // The committed node becomes the selection, while Global.selectedXmlNode still
                // points at the parent's XML, which is where the new element is appended.
                mainTreeView.SelectedNode = Global.selectedNode = e.Node;

                XmlNode xmlElement = null;
                switch (Global.editType) {
                    case EditType.files:
                        // A new category's element holds only its name. Only a category re-enables
                        // the new-item commands here, because items can be added inside it.
                        xmlElement = Global.xmldoc.CreateElement("", "files", "");

                        // abilito il pulsante 
                        nuovoStripMenuItem.Enabled = nuovoToolStripMenuItem1.Enabled =
                        nuovaCategoriaToolStripButton.Enabled = nuovoProgrammaToolStripButton.Enabled =
                        nuovoLinktoolStripButton.Enabled = true;
                        break;

                    case EditType.file:
                        xmlElement = Global.xmldoc.CreateElement("", "file", "");
                        break;
                }

                // The name attribute carries the label; navigateNode reads it back as the tree
                // text when the file is opened again.
                XmlNode xmlAttribute = Global.xmldoc.CreateNode(XmlNodeType.Attribute, "name", "");
                xmlAttribute.Value = e.Node.Text;

                xmlElement.Attributes.SetNamedItem(xmlAttribute);

                // devo creare il nuovo nodo nel punto giusto
                // (il punto di appoggio è sempre DocumentElement.FirstChild)
                if (Global.selectedXmlNode.LocalName.Equals("start")) {
                    // Global.selectedXmlNode is the start element only while the pairing made by
                    // the constructor, open or new is still in place; selecting the root through
                    // renderNode would already have set its tag's element.
                    Global.selectedXmlNode = Global.selectedXmlNode.FirstChild;
                }

                Global.selectedXmlNode.AppendChild(xmlElement);
                // The new element becomes the selected XML node before the tag is built, so the
                // reselect below pairs the tree node with it.
                Global.selectedXmlNode = xmlElement;

                e.Node.Tag = new BuilderTreeNodeValue();
                ((BuilderTreeNodeValue)e.Node.Tag).key = e.Node.Name;
                ((BuilderTreeNodeValue)e.Node.Tag).xmlElement = xmlElement;

                // Calls the selection handler directly, so renderNode fills the panel and the path
                // and icon baselines are reset for the new node.
                TreeViewEventArgs eventArgs = new TreeViewEventArgs(e.Node);
                mainTreeView_AfterSelect(sender, eventArgs);

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }

            Cursor = oldCursor;
        }

        /// <summary>
        /// Lets the user pick the path of the selected element. Nodes with image index 2 get the
        /// open-file dialog; any other index gets the folder browser. The choice goes through
        /// Global.absoluteToRelative into the text box, and an XML path child is created when none
        /// exists.
        /// </summary>
        private void propertyPathButton_Click(object sender, EventArgs e) {
            // scelgo il percorso del file o cartella
            DialogResult dialogResult = DialogResult.None;
            // The previous box text is kept to find the XML value being replaced and to choose
            // where the dialog opens.
            string originalPath = propertyPathTextBox.Text;
            string outputPath = null;

            // scelta file
            if (Global.selectedNode.ImageIndex == 2) {
                // Global.bldFCDFilter is a localized string; a badly formed filter throws
                // ArgumentException, which is logged, and the previous filter stays in place.
                try {
                    openFileDialog.Filter = Global.bldFCDFilter;
                } catch (ArgumentException ex) {
                    logger.ErrorException("Filter not valid", ex);
                }

                openFileDialog.FilterIndex = Global.bldFCDFilterIndex;
                openFileDialog.Title = Global.bldFCDTitle;
                // An existing folder is the starting folder; anything else, a missing file too,
                // starts at its parent.
                if (Directory.Exists(Global.relativeToAbsolute(originalPath))) {
                    openFileDialog.InitialDirectory = Global.relativeToAbsolute(originalPath);
                    openFileDialog.FileName = "";
                } else {
                    // A stored path that is not an existing folder opens the dialog in the
                    // directory part of the Global.relativeToAbsolute result, with that full name
                    // preselected.
                    openFileDialog.InitialDirectory = Path.GetDirectoryName(
                        Global.relativeToAbsolute(originalPath));
                    openFileDialog.FileName = Global.relativeToAbsolute(originalPath);
                }
                dialogResult = openFileDialog.ShowDialog(this);
                // The dialog's file name is read whatever the result; it is used only when the
                // result is OK.
                outputPath = Global.absoluteToRelative(openFileDialog.FileName);

                // scelta cartella
            } else {
                // The folder browser starts at the current path as returned by
                // Global.relativeToAbsolute.
                folderBrowserDialog.SelectedPath = Global.relativeToAbsolute(originalPath);
                dialogResult = folderBrowserDialog.ShowDialog(this);
                outputPath = Global.absoluteToRelative(folderBrowserDialog.SelectedPath);
            }

            // salvo il percorso del file/cartella
            if (dialogResult == DialogResult.OK && outputPath != null) {
                propertyPathTextBox.Text = outputPath;

                // salvo l'XMLnode
                XmlNode path = Global.selectedXmlNode.SelectSingleNode("path");

                if (path != null) {
                    // An existing path element is overwritten only when its text equals the box's
                    // previous value, ignoring case, and that value differs, ignoring case, from
                    // openFileDialog.FileName. Example: stored App.exe, box app.exe, newly chosen
                    // C:\Tools\b.exe updates it.
                    if (path.InnerText != null &&
                        path.InnerText.ToLower().Equals(originalPath.ToLower()) &&
                        !originalPath.ToLower().Equals(openFileDialog.FileName.ToLower())) {

                        path.InnerText = propertyPathTextBox.Text;
                    }
                } else {
                    path = Global.xmldoc.CreateElement("", "path", "");
                    path.InnerText = propertyPathTextBox.Text;
                    Global.selectedXmlNode.AppendChild(path);
                }

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        /// <summary>
        /// Picks an icon file with the same dialog placement and XML update rules as the path
        /// button, but always uses the open-file dialog with the icon filter, and writes an icon
        /// child.
        /// </summary>
        private void propertyIconButton_Click(object sender, EventArgs e) {
            // scelgo il percorso della cartella
            try {
                openFileDialog.Filter = Global.bldICDFilter;
            } catch (ArgumentException ex) {
                logger.ErrorException("Filter not valid", ex);
            }

            openFileDialog.FilterIndex = Global.bldICDFilterIndex;
            openFileDialog.Title = Global.bldICDTitle;

            string originalPath = propertyIconTextBox.Text;
            if (Directory.Exists(Global.relativeToAbsolute(originalPath))) {
                openFileDialog.InitialDirectory = Global.relativeToAbsolute(originalPath);
                openFileDialog.FileName = "";
            } else {
                openFileDialog.InitialDirectory = Path.GetDirectoryName(
                    Global.relativeToAbsolute(originalPath));
                openFileDialog.FileName = Global.relativeToAbsolute(originalPath);
            }

            // Only an OK result changes the box, the XML and the save state.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK) {

                // salvo il percorso del icona
                propertyIconTextBox.Text = Global.absoluteToRelative(openFileDialog.FileName);

                // salvo l'XMLnode
                XmlNode icon = Global.selectedXmlNode.SelectSingleNode("icon");

                if (icon != null) {
                    if (icon.InnerText != null &&
                        icon.InnerText.ToLower().Equals(originalPath.ToLower()) &&
                        !originalPath.ToLower().Equals(openFileDialog.FileName.ToLower())) {

                        icon.InnerText = propertyIconTextBox.Text;
                    }
                } else {
                    icon = Global.xmldoc.CreateElement("", "icon", "");
                    icon.InnerText = propertyIconTextBox.Text;
                    Global.selectedXmlNode.AppendChild(icon);
                }

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        /// <summary>
        /// Cut stores the removed tree node and XML node themselves, not copies, so paste can
        /// reinsert them along with their descendants.
        /// </summary>
        private void tagliaToolStripMenuItem_Click(object sender, EventArgs e) {
            // The root tag's key is Global.rootKey; that match is what skips the root node.
            if (!((BuilderTreeNodeValue)Global.selectedNode.Tag).key.Equals(Global.rootKey)) {
                Global.inMemoryNode = Global.selectedNode;
                Global.inMemoryXmlNode = Global.selectedXmlNode;
                Global.inMemory = true;

                // rimuovo il nodo
                XmlNode deletedXmlNode = Global.selectedXmlNode;
                // The XML parent becomes the selected XML node so later commands act on the
                // category that held the cut node.
                Global.selectedXmlNode = Global.selectedXmlNode.ParentNode;
                Global.selectedXmlNode.RemoveChild(deletedXmlNode);

                TreeNode deletedNode = Global.selectedNode;
                // TreeNode.Remove detaches the node from the tree, and its children stay attached
                // to it for the later paste.
                deletedNode.Remove();

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        /// <summary>
        /// Appends the node held in memory under the selected category in both the XML and the
        /// tree, then rebuilds the pasted node's children from its XML. Paste clears the memory, so
        /// each cut or copy can be pasted once.
        /// </summary>
        private void incollaToolStripMenuItem_Click(object sender, EventArgs e) {
            if (Global.inMemory && Global.inMemoryNode != null && Global.inMemoryXmlNode != null) {

                // After a cut the XML node has no parent, and after a copy it is an unattached
                // clone, so AppendChild places it under the selected category.
                Global.selectedXmlNode.AppendChild(Global.inMemoryXmlNode);
                Global.selectedXmlNode = Global.inMemoryXmlNode;

                // A TreeNode can belong to only one tree. A cut node was removed and a copied node
                // is a clone, so the add is allowed.
                Global.selectedNode.Nodes.Add(Global.inMemoryNode);
                Global.selectedNode = Global.inMemoryNode;

                // una copia condivide i tag dell'originale: il nodo incollato ne ha uno suo,
                // e i figli sono ricostruiti dall'XML incollato
                Global.selectedNode.Tag = new BuilderTreeNodeValue();
                ((BuilderTreeNodeValue)Global.selectedNode.Tag).key = Global.selectedNode.Name;
                ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement = Global.selectedXmlNode;
                // The children are cleared and rebuilt by navigateNode, with the pasted node as
                // Global.selectedNode, so each child gets a fresh key and tag. navigateNode moves
                // that global, so it is reset afterwards.
                Global.selectedNode.Nodes.Clear();
                navigateNode(Global.selectedXmlNode);
                Global.selectedNode = Global.inMemoryNode;

                // renderNode pairs the selection with the pasted element and updates the panel and
                // command states.
                renderNode();

                // redisegno l'html
                renderXmlBrowser();

                // abilito/disabilito il tasto paste
                Global.inMemory = incollaToolStripButton.Enabled = incollaToolStripMenuItem.Enabled =
                incollaToolStripMenuItem1.Enabled = false;

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        private void copiaToolStripMenuItem_Click(object sender, EventArgs e) {
            // Both clones are deep, but the cloned tree nodes share the source's tags, which is why
            // paste gives the pasted nodes tags of their own.
            Global.inMemoryNode = (TreeNode)Global.selectedNode.Clone();
            // The XML clone has no parent until paste appends it.
            Global.inMemoryXmlNode = Global.selectedXmlNode.CloneNode(true);
            Global.inMemory = true;
            // si incolla solo in una categoria, come per i nuovi elementi
            incollaToolStripButton.Enabled = incollaToolStripMenuItem.Enabled =
                incollaToolStripMenuItem1.Enabled = Global.selectedXmlNode.LocalName.Equals("files");
        }

        /// <summary>
        /// Deletes the selected node from the XML and the tree after a Yes answer. No is the
        /// default button, so pressing Enter keeps the node.
        /// </summary>
        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Sei sicuro di voler eliminare " +
                                    (Global.selectedXmlNode.LocalName.Equals("files") ?
                                        "questa categoria?" :
                                        "questo file (o cartella)?"),
                                                    "Elimina",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes) {

                // rimuovo il nodo
                XmlNode deletedXmlNode = Global.selectedXmlNode;
                // Both selections move to the parents, so later commands act on the category that
                // held the deleted node.
                Global.selectedXmlNode = Global.selectedXmlNode.ParentNode;
                Global.selectedXmlNode.RemoveChild(deletedXmlNode);

                TreeNode deletedNode = Global.selectedNode;
                Global.selectedNode = Global.selectedNode.Parent;
                deletedNode.Remove();

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        /// <summary>
        /// Renames the selected node when the box text differs. The tree text always changes, but
        /// the XML name attribute changes only when it exists, and only then is the preview redrawn
        /// and saving enabled. Pressing Enter in the box reaches this through
        /// propertyNomeTextBox_KeyUp.
        /// </summary>
        private void propertyNomeTextBox_Leave(object sender, EventArgs e) {
            if (!Global.selectedNode.Text.Equals(propertyNomeTextBox.Text)) {
                Global.selectedNode.Text = propertyNomeTextBox.Text;

                if (Global.selectedNode.Tag != null &&
                    ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement != null) {

                    XmlAttribute name = ((BuilderTreeNodeValue)Global.selectedNode.Tag).xmlElement.Attributes["name"];

                    // Comparing against the attribute as well keeps a change to the tree text
                    // alone from marking the document changed.
                    if (name != null && !name.Value.Equals(propertyNomeTextBox.Text)) {
                        name.Value = propertyNomeTextBox.Text;

                        // redisegno l'html
                        renderXmlBrowser();

                        // il file xml è cambiato, quindi posso salvare
                        salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes a typed path into the XML only when three things hold: it differs from the
        /// baseline recorded at selection, File.Exists finds it (relative names resolve against the
        /// current directory), and the selected XML node already has children.
        /// </summary>
        private void propertyPathTextBox_Leave(object sender, EventArgs e) {
            if (!Global.selectedPath.Equals(propertyPathTextBox.Text) &&
                    File.Exists(propertyPathTextBox.Text) &&
                    Global.selectedXmlNode.HasChildNodes) {

                XmlNode path = Global.selectedXmlNode.SelectSingleNode("path");

                if (path != null) {
                    path.InnerText = propertyPathTextBox.Text;
                } else {
                    path = Global.xmldoc.CreateElement("", "path", "");
                    path.InnerText = propertyPathTextBox.Text;
                    Global.selectedXmlNode.AppendChild(path);
                }

                // Moving the baseline stops a second Leave, such as Enter followed by a click
                // elsewhere, from writing the same value again.
                Global.selectedPath = propertyPathTextBox.Text;

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        /// <summary>
        /// Applies the same rules as the path box to the icon child and the icon baseline.
        /// </summary>
        private void propertyIconTextBox_Leave(object sender, EventArgs e) {
            if (!Global.selectedIcon.Equals(propertyIconTextBox.Text) &&
                    File.Exists(propertyIconTextBox.Text) &&
                    Global.selectedXmlNode.HasChildNodes) {

                XmlNode icon = Global.selectedXmlNode.SelectSingleNode("icon");

                if (icon != null) {
                    icon.InnerText = propertyIconTextBox.Text;
                } else {
                    icon = Global.xmldoc.CreateElement("", "icon", "");
                    icon.InnerText = propertyIconTextBox.Text;
                    Global.selectedXmlNode.AppendChild(icon);
                }

                Global.selectedIcon = propertyIconTextBox.Text;

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        /// <summary>
        /// Opens another menu file: resets the selection globals, loads the file into a new
        /// XmlDocument, rebuilds the main tree, and reselects the root paired with the document
        /// element.
        /// </summary>
        private void apriToolStripMenuItem_Click(object sender, EventArgs e) {
            openFileDialog.Filter = "File XML (*.xml)|*.xml|" +
                                    "Tutti i file (*.*)|*.*";

            openFileDialog.FilterIndex = 0;
            openFileDialog.Title = "Apri";

            openFileDialog.FileName = Global.xmlFileName;

            if (openFileDialog.ShowDialog(this) == DialogResult.OK) {
                Global.xmlFileName = openFileDialog.FileName;
                this.Text = "[Wi]PS Builder: " + Path.GetFileName(Global.xmlFileName);

                Global.editType = EditType.none;
                Global.isChanged = false;
                Global.selectedIcon = "";
                Global.selectedNode = null;
                Global.selectedPath = "";
                Global.selectedXmlNode = null;

                Global.xmldoc = new XmlDocument();
                // With a null XmlResolver, Load does not fetch external resources such as a DTD.
                Global.xmldoc.XmlResolver = null;
                try {
                    Global.xmldoc.Load(Global.xmlFileName);
                    // hasEmptyDoc is cleared only when the root element is start and is set when
                    // parsing fails; any other root leaves it as it was.
                    if (Global.xmldoc.DocumentElement.LocalName.Equals("start")) {
                        Global.hasEmptyDoc = false;
                    }
                } catch (XmlException) {
                    Global.hasEmptyDoc = true;
                }

                //svuoto il tree e le properties
                fillTreeView();

                // scelgo il nodo principale
                Global.selectedNode = mainTreeView.SelectedNode = mainTreeView.Nodes[Global.rootKey];
                Global.selectedXmlNode = Global.xmldoc.DocumentElement;
                propertyNomeTextBox.Text = Global.selectedNode.Text;

                propertyNomeTextBox.ReadOnly = true;
                fileGroupBox.Visible = false;

                // disabilito i tasti principali
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = false;

                //disegno l'html
                renderXmlBrowser();
            }
        }

        /// <summary>
        /// Replaces the document with a fresh one after confirmation: an XML declaration and a
        /// start root that holds one empty files element. Unsaved changes are offered for saving
        /// first. No and Cancel on the first question both leave everything unchanged.
        /// </summary>
        private void nuovoToolStripMenuItem_Click(object sender, EventArgs e) {
            switch (MessageBox.Show("Vuoi creare un nuovo menu per la PenSuite?",
                    "Nuovo menu",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)) {
                case DialogResult.Yes:
                    // chiedo il salvataggio del menu precedente
                    if (Global.isChanged &&
                        MessageBox.Show("Vuoi salvare il menu attuale?",
                            "Salva", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1) == DialogResult.Yes) {

                        // The menu is replaced whatever save returns, including when its dialog is
                        // cancelled.
                        save(Global.xmlFileName);
                    }

                    Global.editType = EditType.none;
                    Global.hasEmptyDoc = true;
                    Global.xmlFileName = "";
                    this.Text = "[Wi]PS Builder";

                    Global.isChanged = false;
                    Global.selectedIcon = "";
                    Global.selectedNode = null;
                    Global.selectedPath = "";
                    Global.selectedXmlNode = null;

                    Global.xmldoc = new XmlDocument();
                    XmlNode xmlNode = Global.xmldoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                    Global.xmldoc.AppendChild(xmlNode);

                    // A start root with an empty files child gives fillTreeView a document element
                    // that is not IsEmpty, and whose first child the root tree node links to.
                    XmlElement root = Global.xmldoc.CreateElement("", "start", "");
                    XmlElement rootChildren = Global.xmldoc.CreateElement("", "files", "");
                    root.AppendChild(rootChildren);
                    Global.xmldoc.AppendChild(root);

                    //svuoto il tree e le properties
                    fillTreeView();

                    // scelgo il nodo principale
                    Global.selectedNode = mainTreeView.SelectedNode = mainTreeView.Nodes[Global.rootKey];
                    Global.selectedXmlNode = Global.xmldoc.DocumentElement;
                    propertyNomeTextBox.Text = Global.selectedNode.Text;

                    propertyNomeTextBox.ReadOnly = true;
                    fileGroupBox.Visible = false;

                    // disabilito i tasti principali
                    salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = false;

                    //disegno l'html
                    renderXmlBrowser();
                    break;

                case DialogResult.Cancel:
                    break;

                case DialogResult.No:
                    break;
            }
        }

        /// <summary>
        /// Writes Global.xmldoc and returns whether it was written. The dialog appears when asked
        /// for or when no file name is known yet, and Cancel returns false without changing the
        /// name.
        /// </summary>
        private bool save(string fileName, bool useDialog) {
            if (useDialog || fileName == null || fileName.Equals("")) {
                if (fileName != null && !fileName.Equals("")) {
                    saveFileDialog.FileName = fileName;
                }
                saveFileDialog.Filter = "File XML (*.xml)|*.xml|Tutti i file (*.*)|*.*";
                saveFileDialog.FilterIndex = 0;
                // Only Cancel aborts; any other result stores the chosen name in
                // Global.xmlFileName and the title.
                if (saveFileDialog.ShowDialog() == DialogResult.Cancel) {
                    return false;
                }
                Global.xmlFileName = saveFileDialog.FileName;
                this.Text = "[Wi]PS Builder: " + Path.GetFileName(Global.xmlFileName);
            }
            
            try {
                Cursor oldCursor = Cursor;

                Cursor = Cursors.WaitCursor;

                Global.xmldoc.Save(Global.xmlFileName);

                // aggiorno il menu della mainForm
                // fillTreeView sposta Global.selectedNode sull'albero della mainForm: il builder
                // riprende il suo nodo selezionato
                if(Owner != null && Owner is MainForm) {
                    TreeNode selectedNode = Global.selectedNode;
                    ((MainForm)Owner).fillTreeView();
                    Global.selectedNode = selectedNode;
                }

                Cursor = oldCursor;

                return true;
            } catch (XmlException) {
                // A write that throws XmlException returns false, so callers keep the changed
                // state.
                return false;
            }
        }


        /// <summary>
        /// A plain save shows the dialog only when no file name is known yet.
        /// </summary>
        private bool save(string fileName) {
            return save(fileName, false);
        }

        private void salvaToolStripMenuItem_Click(object sender, EventArgs e) {
            // A successful save clears isChanged and disables the save controls; a failed or
            // cancelled save keeps them on. Example: save returns true, so !true, which is false,
            // is assigned to all three.
            salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled =
                Global.isChanged = !save(Global.xmlFileName);
        }

        private void salvaConNomeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Save As always shows the dialog, with the current name preselected when there is
            // one.
            salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled =
                Global.isChanged = !save(Global.xmlFileName, true);
        }

        private void esciToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Asks before closing when there are unsaved changes: Yes closes only if the save
        /// succeeds, No closes, and Cancel keeps the form open. With no changes the form closes
        /// without asking.
        /// </summary>
        private void BuilderForm_Closing(object sender, CancelEventArgs e) {
            if (Global.isChanged) {
                switch (MessageBox.Show("Il file non è stato salvato, vuoi salvarlo prima di uscire?",
                            "Esci",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)) {

                    case DialogResult.Yes:
                        // If the save dialog is cancelled or the write fails, save returns false
                        // and the form stays open.
                        if (save(Global.xmlFileName)) {
                            e.Cancel = false;
                        } else {
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.No:
                        e.Cancel = false;
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Enter commits at once by running the same logic as leaving the box; the path and icon
        /// boxes below work the same way.
        /// </summary>
        private void propertyNomeTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                propertyNomeTextBox_Leave(sender, e);
            }
        }

        private void propertyPathTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                propertyPathTextBox_Leave(sender, e);
            }
        }

        private void propertyIconTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                propertyIconTextBox_Leave(sender, e);
            }
        }

        private void informazioniSuWiPSBuilderToolStripMenuItem_Click(object sender, EventArgs e) {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog(this);
        }

        /// <summary>
        /// Holds one node's name, text, images, children and tag while swap overwrites that node
        /// with the other node's contents.
        /// </summary>
        private struct nodeCopy {
            public string Name;
            public string Text;
            public int ImageIndex;
            public int SelectedImageIndex;
            public TreeNode[] Nodes;
            public BuilderTreeNodeValue Tag;

            /// <summary>
            /// Copies only the array of references; the TreeNode objects are shared, not cloned. An
            /// empty source leaves Nodes null.
            /// </summary>
            public void copyNodes(TreeNode[] source) {
                if (source.Length > 0) {
                    Nodes = new TreeNode[source.Length];
                    source.CopyTo(Nodes, 0);
                }
            }
            /// <summary>
            /// Collects the child references into an array before the collection is cleared; the
            /// nodes are shared, not cloned, and with no children Nodes stays null.
            /// </summary>
            public void copyNodes(TreeNodeCollection source) {
                if (source.Count > 0) {
                    Nodes = new TreeNode[source.Count];
                    source.CopyTo(Nodes, 0);
                }
            }
            /// <summary>
            /// Makes a new tag object with the same key and XML element, because swap later
            /// overwrites the original tag's fields in place.
            /// </summary>
            public void copyTag(BuilderTreeNodeValue source) {
                if (source != null) {
                    Tag = new BuilderTreeNodeValue();
                    Tag.key = source.key;
                    Tag.xmlElement = source.xmlElement;
                }
            }
        }
        /// <summary>
        /// Exchanges the contents of two tree nodes instead of moving them: name, text, images,
        /// children and tag go from each node to the other, and the TreeNode objects keep their
        /// positions. Returns false without changes when either node is null, such as when moving
        /// the first child up.
        /// </summary>
        private bool swap(TreeNode nodeA, TreeNode nodeB) {
            nodeCopy nodeC;
            if (nodeA != null && nodeB != null) {

                nodeC = new nodeCopy();
                nodeC.Name = nodeA.Name;
                nodeC.Text = nodeA.Text;
                nodeC.ImageIndex = nodeA.ImageIndex;
                nodeC.SelectedImageIndex = nodeA.SelectedImageIndex;
                nodeC.copyNodes(nodeA.Nodes);
                // The tag is copied into a new object here because nodeA's own tag is overwritten
                // field by field below.
                nodeC.copyTag((BuilderTreeNodeValue)nodeA.Tag);

                nodeA.Name = nodeB.Name;
                nodeA.Text = nodeB.Text;
                nodeA.ImageIndex = nodeB.ImageIndex;
                nodeA.SelectedImageIndex = nodeB.SelectedImageIndex;

                // Children are moved, not copied: they are collected into an array, cleared from
                // nodeB, and added to nodeA, since a TreeNode can have only one parent.
                if (nodeB.Nodes != null) {
                    nodeA.Nodes.Clear();
                    TreeNode[] subNodesA = new TreeNode[nodeB.Nodes.Count];
                    nodeB.Nodes.CopyTo(subNodesA, 0);
                    nodeB.Nodes.Clear();
                    nodeA.Nodes.AddRange(subNodesA);
                }
                if (nodeB.Tag != null) {
                    if (nodeA.Tag == null) {
                        nodeA.Tag = new BuilderTreeNodeValue();
                    }

                    ((BuilderTreeNodeValue)nodeA.Tag).key = ((BuilderTreeNodeValue)nodeB.Tag).key;
                    ((BuilderTreeNodeValue)nodeA.Tag).xmlElement = ((BuilderTreeNodeValue)nodeB.Tag).xmlElement;
                }

                nodeB.Name = nodeC.Name;
                nodeB.Text = nodeC.Text;
                nodeB.ImageIndex = nodeC.ImageIndex;
                nodeB.SelectedImageIndex = nodeC.SelectedImageIndex;

                // When nodeA had no children, nodeC.Nodes is null, and nodeB, whose children were
                // moved away above, ends up with none.
                if (nodeC.Nodes != null && nodeC.Nodes.Length > 0) {
                    nodeB.Nodes.Clear();
                    nodeB.Nodes.AddRange(nodeC.Nodes);
                }
                if (nodeC.Tag != null) {
                    nodeB.Tag = nodeC.Tag;
                }

                return true;
            }
            return false;
        }

        // metodo per spostare un nodo verso l'alto
        private void upButton_Click(object sender, EventArgs e) {
            // After the swap, the moved content sits in the previous sibling, so the selection
            // follows it there. Setting SelectedNode fires AfterSelect, whose renderNode reads the
            // swapped tag, so Global.selectedXmlNode is already the moved element when the XML is
            // reordered. Example: children A, B with B selected become B, A in both the tree and
            // the XML.
            if (swap(Global.selectedNode.PrevNode, Global.selectedNode)) {
                mainTreeView.SelectedNode = Global.selectedNode.PrevNode;

                if (Global.selectedXmlNode != null && Global.selectedXmlNode.ParentNode != null) {
                    // InsertBefore returns the node it inserted, so the selection keeps pointing
                    // at the moved element.
                    Global.selectedXmlNode = Global.selectedXmlNode.ParentNode.InsertBefore(Global.selectedXmlNode,
                        Global.selectedXmlNode.PreviousSibling);
                }

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;

                // redisegno l'html
                renderXmlBrowser();
            }
            // Focus returns to the tree whether or not the move happened.
            mainTreeView.Focus();
        }

        // metodo per spostare un nodo verso il basso
        private void downButton_Click(object sender, EventArgs e) {
            // Mirrors the up move: swaps with the next sibling, selects that sibling, and moves
            // the XML element after its next sibling.
            if (swap(Global.selectedNode, Global.selectedNode.NextNode)) {
                mainTreeView.SelectedNode = Global.selectedNode.NextNode;

                if (Global.selectedXmlNode != null && Global.selectedXmlNode.ParentNode != null) {
                    Global.selectedXmlNode = Global.selectedXmlNode.ParentNode.InsertAfter(Global.selectedXmlNode,
                        Global.selectedXmlNode.NextSibling);
                }

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;

                // redisegno l'html
                renderXmlBrowser();
            }
            mainTreeView.Focus();
        }

        // il nodo nel treeview delle lingueè stato modificato
        private void languageTreeView_AfterSelect(object sender, TreeViewEventArgs e) {
            // ripulisco 
            elementiGroupBox.Controls.Clear();

            // Rebuilds the editor panel for the selected language node. It adds a multiline box
            // for the node's text content and one labelled box for each of button, tip, title,
            // name, index and ide present on the element. Each box writes back to the XML node
            // tagged on the current selection.
            XmlNode node = (XmlNode)e.Node.Tag;
            string value = "";

            if (node != null && node.HasChildNodes) {
                // Joins all direct Text children, so <item ide="x">Save</item> gives the value
                // Save; CDATA sections and whitespace nodes have other node types and are left
                // out.
                foreach (XmlNode child in node.ChildNodes) {
                    if (child.NodeType == XmlNodeType.Text) {
                        value += child.Value;
                    }
                }
            }

            //inserisco i tag opzionali
            if (!value.Equals("")) {
                // Each box is added before its label. Docking places later-added controls first,
                // so each label sits above its box and the sections appear in reverse order: ide
                // at the top, and the text value filling the rest of the space.
                TextBox tb = new TextBox();
                tb.Text = value;
                tb.Multiline = true;
                tb.Font = new System.Drawing.Font("Courier New", 12);
                tb.Dock = DockStyle.Fill;
                tb.KeyUp += new KeyEventHandler(valueTextBox_KeyUp);
                tb.Leave += new EventHandler(valueTextBox_Leave);

                elementiGroupBox.Controls.Add(tb);

                Label l = new Label();
                l.Text = Global.bldTCLTEPValueName;
                l.Dock = DockStyle.Top;
                elementiGroupBox.Controls.Add(l);
            }

            if (node != null && node.Attributes["button"] != null) {
                TextBox tb = new TextBox();
                tb.Text = node.Attributes["button"].Value;
                tb.Dock = DockStyle.Top;
                tb.KeyUp += new KeyEventHandler(buttonTextBox_KeyUp);
                tb.Leave += new EventHandler(buttonTextBox_Leave);

                elementiGroupBox.Controls.Add(tb);

                Label l = new Label();
                l.Text = Global.bldTCLTEPButtonName;
                l.Dock = DockStyle.Top;
                elementiGroupBox.Controls.Add(l);
            }
            if (node != null && node.Attributes["tip"] != null) {
                TextBox tb = new TextBox();
                tb.Text = node.Attributes["tip"].Value;
                tb.Dock = DockStyle.Top;
                tb.KeyUp += new KeyEventHandler(tipTextBox_KeyUp);
                tb.Leave += new EventHandler(tipTextBox_Leave);

                elementiGroupBox.Controls.Add(tb);

                Label l = new Label();
                l.Text = Global.bldTCLTEPTipName;
                l.Dock = DockStyle.Top;
                elementiGroupBox.Controls.Add(l);
            }
            if (node != null && node.Attributes["title"] != null) {
                TextBox tb = new TextBox();
                tb.Text = node.Attributes["title"].Value;
                tb.Dock = DockStyle.Top;
                tb.KeyUp += new KeyEventHandler(titleTextBox_KeyUp);
                tb.Leave += new EventHandler(titleTextBox_Leave);

                elementiGroupBox.Controls.Add(tb);

                Label l = new Label();
                l.Text = Global.bldTCLTEPTitleName;
                l.Dock = DockStyle.Top;
                elementiGroupBox.Controls.Add(l);
            }
            if (node != null && node.Attributes["name"] != null) {
                TextBox tb = new TextBox();
                tb.Text = node.Attributes["name"].Value;
                tb.Dock = DockStyle.Top;
                tb.KeyUp += new KeyEventHandler(nameTextBox_KeyUp);
                tb.Leave += new EventHandler(nameTextBox_Leave);

                elementiGroupBox.Controls.Add(tb);

                Label l = new Label();
                l.Text = Global.bldTCLTEPNameName;
                l.Dock = DockStyle.Top;
                elementiGroupBox.Controls.Add(l);
            }
            if (node != null && node.Attributes["index"] != null) {
                TextBox tb = new TextBox();
                tb.Text = node.Attributes["index"].Value;
                tb.Dock = DockStyle.Top;
                tb.KeyUp += new KeyEventHandler(indexTextBox_KeyUp);
                tb.Leave += new EventHandler(indexTextBox_Leave);

                elementiGroupBox.Controls.Add(tb);

                Label l = new Label();
                l.Text = Global.bldTCLTEPIndexName;
                l.Dock = DockStyle.Top;
                elementiGroupBox.Controls.Add(l);
            }
            if (node != null && node.Attributes["ide"] != null) {
                TextBox tb = new TextBox();
                tb.Text = node.Attributes["ide"].Value;
                tb.Dock = DockStyle.Top;
                tb.KeyUp += new KeyEventHandler(ideTextBox_KeyUp);
                tb.Leave += new EventHandler(ideTextBox_Leave);

                elementiGroupBox.Controls.Add(tb);

                Label l = new Label();
                l.Text = Global.bldTCLTEPIdeName;
                l.Dock = DockStyle.Top;
                elementiGroupBox.Controls.Add(l);
            }
        }

        /// <summary>
        /// Enter commits at once, like leaving the box; each language field below pairs its KeyUp
        /// and Leave handlers the same way.
        /// </summary>
        private void indexTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                indexTextBox_Leave(sender, e);
            }
        }
        /// <summary>
        /// Writes the box text into the index attribute of the XML node tagged on the language
        /// tree's current selection, then redraws the preview and marks the document changed.
        /// </summary>
        private void indexTextBox_Leave(object sender, EventArgs e) {
            if (languageTreeView.SelectedNode.Tag != null) {
                // nel nodo dell'XML
                ((XmlNode)languageTreeView.SelectedNode.Tag).Attributes["index"].Value = ((TextBox)sender).Text;

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        private void ideTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                ideTextBox_Leave(sender, e);
            }
        }
        /// <summary>
        /// The ide value is also the tree label, so both the tree node text and the attribute
        /// change.
        /// </summary>
        private void ideTextBox_Leave(object sender, EventArgs e) {
            if (languageTreeView.SelectedNode.Tag != null) {
                // nel nodo della TreeView
                languageTreeView.SelectedNode.Text = ((TextBox)sender).Text;

                // nel nodo dell'XML
                ((XmlNode)languageTreeView.SelectedNode.Tag).Attributes["ide"].Value = ((TextBox)sender).Text;

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        private void nameTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                nameTextBox_Leave(sender, e);
            }
        }
        private void nameTextBox_Leave(object sender, EventArgs e) {
            if (languageTreeView.SelectedNode.Tag != null) {
                // nel nodo dell'XML
                ((XmlNode)languageTreeView.SelectedNode.Tag).Attributes["name"].Value = ((TextBox)sender).Text;

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }
        private void tipTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                tipTextBox_Leave(sender, e);
            }
        }
        private void tipTextBox_Leave(object sender, EventArgs e) {
            if (languageTreeView.SelectedNode.Tag != null) {
                // nel nodo dell'XML
                ((XmlNode)languageTreeView.SelectedNode.Tag).Attributes["tip"].Value = ((TextBox)sender).Text;

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }
        private void titleTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                titleTextBox_Leave(sender, e);
            }
        }
        private void titleTextBox_Leave(object sender, EventArgs e) {
            if (languageTreeView.SelectedNode.Tag != null) {
                // nel nodo dell'XML
                ((XmlNode)languageTreeView.SelectedNode.Tag).Attributes["title"].Value = ((TextBox)sender).Text;

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        private void buttonTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                buttonTextBox_Leave(sender, e);
            }
        }
        private void buttonTextBox_Leave(object sender, EventArgs e) {
            if (languageTreeView.SelectedNode.Tag != null) {
                // nel nodo dell'XML
                ((XmlNode)languageTreeView.SelectedNode.Tag).Attributes["button"].Value = ((TextBox)sender).Text;

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }

        private void valueTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Enter)) {
                valueTextBox_Leave(sender, e);
            }
        }
        /// <summary>
        /// SelectSingleNode("text()") returns the first text child, and the whole box text becomes
        /// its value.
        /// </summary>
        private void valueTextBox_Leave(object sender, EventArgs e) {
            if (languageTreeView.SelectedNode.Tag != null) {
                // nel nodo dell'XML
                (((XmlNode)languageTreeView.SelectedNode.Tag).SelectSingleNode("text()")).Value = ((TextBox)sender).Text;

                // redisegno l'html
                renderXmlBrowser();

                // il file xml è cambiato, quindi posso salvare
                salvaToolStripMenuItem.Enabled = salvaToolStripButton.Enabled = Global.isChanged = true;
            }
        }
    }
}
