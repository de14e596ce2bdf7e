namespace WiPS
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    using NLog;

    /// <summary>
    /// The main form.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Constants and Fields

        /// <summary>
        ///  The logger for this class.
        /// </summary>
        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The tooltip of the search results list.
        /// </summary>
        private ToolTip listViewToolTip;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the MainForm class.
        /// </summary>
        public MainForm()
        {
            this.logger.Info("Creating main form");
            this.InitializeComponent();

            // Set TreeView properties.
            this.menuTreeView.DrawNode += this.menuTreeView_DrawNode;

            // TransparencyKey and BackColor are the same color, so every area painted in that
            // color becomes see-through. The window then takes on the shape of the background
            // image.
            this.TransparencyKey = Color.FromArgb(100, 0, 50);
            this.BackColor = Color.FromArgb(100, 0, 50);

            this.Opacity = 0.6d;

            this.BackgroundImage = Properties.Resources.main_bg;
            this.esciButton.BackgroundImage = Properties.Resources.exit_off;
            this.helpButton.BackgroundImage = Properties.Resources.help_off;
            this.frecciaButton.BackgroundImage = Properties.Resources.freccia_off;
            this.documentiButton.BackgroundImage = null;
            this.preferitiButton.BackgroundImage = null;
            this.programmiButton.BackgroundImage = null;
            this.softwareUtiliButton.BackgroundImage = null;
            this.infoButton.BackgroundImage = null;
            this.actionPictureBox.Image = Properties.Resources.pd50x50;

            this.logger.Info("Showing the ballon tip");
            // The constructor runs before the form is shown, so this balloon appears while
            // loading. MainForm_Load shows the after-loading text.
            this.wipsNotifyIcon.ShowBalloonTip(
                100, 
                "Windows Pen-drive Suite", 
                Global.beforeLoading, 
                ToolTipIcon.Info);

            this.repaint();

            this.fillTreeView();
            this.watchMenuFile();

            // PATCH per visualizzazione menuTreeview e sottonodi
            if (this.menuTreeView.Nodes.Count > 0 && this.menuTreeView.Nodes[0] != null)
            {
                // Plus/minus glyphs and lines are hidden, so the root is expanded here to make its
                // first level of entries visible on startup.
                this.menuTreeView.Nodes[0].Expand();
            }

            this.menuTreeView.Focus();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Repaint the form.
        /// </summary>
        private void repaint()
        {
            this.logger.Trace("Main form repainting");

            this.documentiButton.Text = Global.documents;
            this.preferitiButton.Text = Global.favourites;
            this.programmiButton.Text = Global.programs;
            this.softwareUtiliButton.Text = Global.softwares;
            this.infoButton.Text = Global.infos;
            this.personalizzaToolStripMenuItem.Text = Global.popupConfigurations;
            this.linguaToolStripMenuItem.Text = Global.popupLanguages;
            // The language submenu is rebuilt from scratch on every repaint, so calling this again
            // after a language switch does not add duplicate entries.
            this.linguaToolStripMenuItem.DropDownItems.Clear();

            if (Global.languages != null)
            {
                foreach (Language currentLanguage in Global.languages)
                {
                    var newLanguageMenuItem = new ToolStripMenuItem(currentLanguage.name);

                    newLanguageMenuItem.Tag = currentLanguage;
                    newLanguageMenuItem.Click += this.linguaToolStripMenuItem_Click;
                    // The language whose file is loaded is the selected one, also after an en-US
                    // fallback or a switch.
                    currentLanguage.selected = currentLanguage.filename.Equals(Global.xmlFileName);

                    if (currentLanguage.selected)
                    {
                        // The item for the selected language is checked.
                        newLanguageMenuItem.Checked = true;
                    }

                    this.linguaToolStripMenuItem.DropDownItems.Add(newLanguageMenuItem);
                }
            }

            this.logger.Trace("Main form repainted");
        }

        /// <summary>
        /// Point the watcher at the loaded menu file, so that a change made to it by another
        /// program reloads the tree.
        /// </summary>
        private void watchMenuFile()
        {
            if (!Global.xmlFileName.Equals(string.Empty))
            {
                // Under Mono a running watcher keeps the filter it started with, so it is stopped
                // while the filter and then the path are set.
                this.fileSystemWatcher.EnableRaisingEvents = false;
                this.fileSystemWatcher.Filter = Path.GetFileName(Global.xmlFileName);
                this.fileSystemWatcher.Path = Path.GetDirectoryName(Path.GetFullPath(Global.xmlFileName));
                this.fileSystemWatcher.EnableRaisingEvents = true;
            }
        }

        /// <summary>
        /// Hide the form when it loses the focus.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            this.logger.Trace("Main form deactivated");
            // Losing focus minimizes the form and makes it fully transparent, so the launcher
            // behaves like a popup that vanishes when the user clicks elsewhere.
            this.WindowState = FormWindowState.Minimized;
            this.Opacity = 0.0;
        }

        /// <summary>
        /// The linguaToolStripMenuItem_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void linguaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var currentLanguage = (Language)((ToolStripMenuItem)sender).Tag;

            // The language file must exist and load successfully. Otherwise nothing is repainted,
            // and the checked item stays the same.
            if (File.Exists(currentLanguage.filename) && Global.loading(currentLanguage.filename))
            {
                Cursor oldCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;
                this.repaint();
                this.fillTreeView();
                this.watchMenuFile();

                this.Cursor = oldCursor;
            }
        }

        private void menuTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // If the node is selected or highlighted, draw the selection background image
            if ((e.State & TreeNodeStates.Selected) != 0
                || (e.State & TreeNodeStates.Checked) != 0 ||
                        (e.State & TreeNodeStates.Grayed) != 0
                || (e.State & TreeNodeStates.Hot) != 0
                || (e.State & TreeNodeStates.Indeterminate) != 0 ||
                        (e.State & TreeNodeStates.Marked) != 0)
            {
                // Any highlighted state gets the same background image, drawn from the left edge
                // so that it spans the row under the icon.
                Image bgImg = Properties.Resources.node_selected;
                e.Graphics.DrawImage(
                    bgImg, 
                    new Rectangle(0, e.Node.Bounds.Y, bgImg.Width, e.Node.Bounds.Height));
                bgImg.Dispose();
            }

            Image directoryImg = null;

            // An icon is picked in this order: the entry's own icon file, then the first icon
            // extracted from its target, then the image list entry for the node's ImageIndex.
            // Group nodes have no Tag, so they always use the image list.
            if (e.Node != null && e.Node.Tag != null
                && File.Exists(
                    Global.relativeToAbsolute(((TreeNodeValue)e.Node.Tag).icon)))
            {
                directoryImg = Image.FromFile(Global.relativeToAbsolute(((TreeNodeValue)e.Node.Tag).icon));
            }
            else if (e.Node != null && e.Node.Tag != null
                     && File.Exists(
                         Global.relativeToAbsolute(((TreeNodeValue)e.Node.Tag).path)))
            {
                Icon tmp = Global.ExtractIcon(Global.relativeToAbsolute(((TreeNodeValue)e.Node.Tag).path), 0);
                if (tmp != null)
                {
                    directoryImg = tmp.ToBitmap();
                    tmp.Dispose();
                }
                else if (e.Node != null && this.menuTreeView != null && this.menuTreeView.ImageList != null)
                {
                    directoryImg = this.menuTreeView.ImageList.Images[e.Node.ImageIndex];
                }
            }
            else if (e.Node != null && this.menuTreeView != null && this.menuTreeView.ImageList != null)
            {
                directoryImg = this.menuTreeView.ImageList.Images[e.Node.ImageIndex];
            }

            if (directoryImg != null)
            {
                // The icon is drawn in the 16 pixels to the left of the text bounds, in the indent
                // area the tree reserves for the node image.
                e.Graphics.DrawImage(
                    directoryImg, 
                    new Rectangle(e.Node.Bounds.X - 16, e.Node.Bounds.Y, 16, 16));
                // Each paint gets its own image, also from the image list, so it is released here.
                directoryImg.Dispose();
            }

            Font nodeFont = e.Node.NodeFont;
            if (nodeFont == null)
            {
                nodeFont = ((TreeView)sender).Font;
            }

            // The text is clipped at x = 242. For example, a node starting at x = 40 gets 202
            // pixels of width.
            e.Graphics.DrawString(
                e.Node.Text, 
                nodeFont, 
                Brushes.Black, 
                new Rectangle(e.Node.Bounds.X, e.Node.Bounds.Y, 242 - e.Node.Bounds.X, e.Node.Bounds.Height));
        }

        private void listViewSearcher_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if (e.Item.Selected)
            {
                Image bgImg = Properties.Resources.node_selected;
                e.Graphics.DrawImage(
                    bgImg, 
                    new Rectangle(0, e.Item.Bounds.Y, bgImg.Width, e.Item.Bounds.Height));
                bgImg.Dispose();
            }

            Image directoryImg = null;

            // For search results, ToolTipText doubles as the path used for the icon. Tooltips that
            // start with "Path: " or hold a description are not existing files, so those items
            // fall back to the image list.
            if (e.Item != null && e.Item.ToolTipText != null
                && File.Exists(e.Item.ToolTipText))
            {
                Icon tmp = Global.ExtractIcon(e.Item.ToolTipText, 0);
                if (tmp != null)
                {
                    directoryImg = tmp.ToBitmap();
                    tmp.Dispose();
                }
                else if (e.Item != null && this.listViewSearcher != null && this.listViewSearcher.LargeImageList != null)
                {
                    directoryImg = this.listViewSearcher.LargeImageList.Images[e.Item.ImageIndex];
                }
            }
            else if (e.Item != null && this.listViewSearcher != null && this.listViewSearcher.LargeImageList != null)
            {
                directoryImg = this.listViewSearcher.LargeImageList.Images[e.Item.ImageIndex];
            }

            if (directoryImg != null)
            {
                e.Graphics.DrawImage(
                    directoryImg, 
                    new Rectangle(e.Item.Bounds.X - 16, e.Item.Bounds.Y, 16, 16));
                directoryImg.Dispose();
            }

            Font itemFont = e.Item.Font;
            if (itemFont == null)
            {
                itemFont = ((ListView)sender).Font;
            }

            e.Graphics.DrawString(
                e.Item.Text, 
                itemFont, 
                Brushes.Black, 
                new Rectangle(e.Item.Bounds.X, e.Item.Bounds.Y, 242 - e.Item.Bounds.X, e.Item.Bounds.Height));
        }

        /// <summary>
        /// The menuTreeView_DoubleClick event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void menuTreeView_DoubleClick(object sender, EventArgs e)
        {
            if (this.menuTreeView.SelectedNode != null
                && this.menuTreeView.SelectedNode.Tag != null)
            {
                // Only nodes built from a "file" element carry a Tag. Group nodes are ignored, and
                // so is any Tag whose type is files.
                NodeType type = ((TreeNodeValue)this.menuTreeView.SelectedNode.Tag).type;

                switch (type)
                {
                    case NodeType.files:
                        break;
                    default:
                        string file = Global.relativeToAbsolute(((TreeNodeValue)this.menuTreeView.SelectedNode.Tag).path);

                        // file con estensione diversa da files se esegue altrimenti se cartella la apre
                        if (File.Exists(file) || Directory.Exists(file))
                        {
                            Global.execute(file);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// The menuTreeView_KeyUp event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void menuTreeView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter reuses the double-click path, so keyboard and mouse launch
                // entries the same way.
                this.menuTreeView_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// The navigateNode function.
        /// </summary>
        /// <param name="node">The node.</param>
        private void navigateNode(XmlNode node)
        {
            // The loop uses the index instead of foreach because the position i is part of each
            // child's key. For example, the third child of "root" is keyed "root.child2".
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                XmlNode childNode = node.ChildNodes.Item(i);

                switch (childNode.NodeType)
                {
                    case XmlNodeType.Element:
                        if (childNode.LocalName.Equals("files"))
                        {
                            if (childNode.Attributes["name"] != null)
                            {
                                // A "files" element with a name becomes a group node. Without a
                                // name, its children are added to the current node instead.
                                string childKey = Global.selectedNode.Name + ".child" + i;

                                TreeNode newChildNode = Global.selectedNode.Nodes.Add(
                                    childKey, childNode.Attributes["name"].Value);
                                newChildNode.ImageIndex = 1;
                                newChildNode.SelectedImageIndex = 1;
                                // Global.selectedNode acts as the insertion cursor during the
                                // recursion. It moves into the new group here and back to the
                                // parent after the children are added.
                                this.menuTreeView.SelectedNode = Global.selectedNode = newChildNode;
                            }

                            this.navigateNode(childNode);

                            // This steps the cursor back out of a group entered above. The root
                            // has no parent, so the cursor stays on the root.
                            if (childNode.Attributes["name"] != null && Global.selectedNode.Parent != null)
                            {
                                this.menuTreeView.SelectedNode = Global.selectedNode = Global.selectedNode.Parent;
                            }
                        }
                        else if (childNode.LocalName.Equals("file"))
                        {
                            string childKey = Global.selectedNode.Name + ".child" + i;
                            // An entry with no name attribute still shows up in the tree, with
                            // this fixed label.
                            string childValue = "senza nome";

                            if (childNode.Attributes["name"] != null)
                            {
                                childValue = childNode.Attributes["name"].Value;
                            }

                            TreeNode newChildNode = Global.selectedNode.Nodes.Add(
                                childKey, childValue);
                            newChildNode.ImageIndex = 2;
                            newChildNode.SelectedImageIndex = 2;

                            newChildNode.Tag = new TreeNodeValue();

                            if (childNode.HasChildNodes && childNode.SelectSingleNode("path") != null)
                            {
                                XmlNode subNode = childNode.SelectSingleNode("path");
                                string currentPath = string.Empty;

                                if (subNode.InnerText != null)
                                {
                                    currentPath = subNode.InnerText;
                                    ((TreeNodeValue)newChildNode.Tag).type = NodeType.file;
                                    ((TreeNodeValue)newChildNode.Tag).path = currentPath;
                                }

                                if (Path.GetExtension(currentPath) == string.Empty)
                                {
                                    newChildNode.ImageIndex = 3;
                                    newChildNode.SelectedImageIndex = 3;

                                    ((TreeNodeValue)newChildNode.Tag).type = NodeType.link;
                                }
                            }

                            if (childNode.HasChildNodes && childNode.SelectSingleNode("icon") != null)
                            {
                                XmlNode subNode = childNode.SelectSingleNode("icon");
                                if (subNode.InnerText != null)
                                {
                                    ((TreeNodeValue)newChildNode.Tag).icon = subNode.InnerText;
                                }
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// The fillTreeView function.
        /// </summary>
        public void fillTreeView()
        {
            this.menuTreeView.Visible = false;
            Cursor oldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            // Nothing is cleared or rebuilt when the document is empty. The tree then stays
            // hidden, because Visible was set false above.
            if (Global.xmldoc.DocumentElement != null && !Global.xmldoc.DocumentElement.IsEmpty)
            {
                this.menuTreeView.Nodes.Clear();
                TreeNode rootNode = this.menuTreeView.Nodes.Add(Global.rootKey, Global.rootValue);
                if (rootNode != null)
                {
                    rootNode.ImageIndex = 0;
                    rootNode.SelectedImageIndex = 0;
                    this.menuTreeView.SelectedNode = Global.selectedNode = rootNode;
                }

                // Parsing starts from the document element's first child, so the children of that
                // first child become the root's entries.
                this.navigateNode(Global.xmldoc.DocumentElement.FirstChild);

                this.menuTreeView.Visible = true;
            }

            this.Cursor = oldCursor;
        }

        /// <summary>
        /// Close the program.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void esciButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.menuTreeView.Hide();
            // The tray icon is hidden first: left shown, it is torn down after the display has
            // closed, and on Windows it would stay in the tray.
            this.wipsNotifyIcon.Visible = false;
            Application.Exit();
        }

        /// <summary>
        /// The fileSystemWatcher_Changed event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void fileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            // The watcher's SynchronizingObject is this form, so these events arrive on the UI
            // thread. That is why the tree can be rebuilt directly here. A file that is missing
            // or not readable yet leaves an empty document, and the tree is hidden.
            Global.loading(e.FullPath);
            repaint();
            this.fillTreeView();
            Console.WriteLine("File: " + e.FullPath + " " + e.ChangeType);
        }

        /// <summary>
        /// The fileSystemWatcher_Renamed event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            // A rename only records the new file name. The tree is not reloaded.
            Global.xmlFileName = e.FullPath;
            Console.WriteLine("File: " + e.FullPath + " " + e.ChangeType);
        }

        /// <summary>
        /// The wipsNotifyIcon_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void wipsNotifyIcon_Click(object sender, EventArgs e)
        {
            // The tray icon toggles the form between showing it and the minimized, transparent
            // state set on deactivation.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;

                this.Opacity = 100d;
            }
            else
            {
                this.WindowState = FormWindowState.Minimized;

                this.Opacity = 0.0;
            }
        }

        /// <summary>
        /// The esciButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void esciButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.exit_on;
        }

        /// <summary>
        /// The esciButton_MouseLeave event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void esciButton_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.exit_off;
        }

        /// <summary>
        /// The helpButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void helpButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.help_on;
        }

        /// <summary>
        /// The helpButton_MouseLeave event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void helpButton_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.help_off;
        }

        /// <summary>
        /// The frecciaButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void frecciaButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.freccia_on;
        }

        /// <summary>
        /// The frecciaButton_MouseLeave event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void frecciaButton_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.freccia_off;
        }

        /// <summary>
        /// The documentiButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void documentiButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.button_on;
            // Hovering swaps the preview picture for a 48x48 thumbnail of the button's icon. All
            // of these buttons share documentiButton_MouseLeave to restore the default picture.
            this.actionPictureBox.Image = Properties.Resources.documenti.GetThumbnailImage(48, 48, null, IntPtr.Zero);
        }

        /// <summary>
        /// The documentiButton_MouseLeave event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void documentiButton_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = null;
            // This handler is shared by all the text buttons, so the hovered button is reached
            // through sender, not through a field.
            this.actionPictureBox.Image = Properties.Resources.pd50x50;
        }

        /// <summary>
        /// The documentiButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void documentiButton_Click(object sender, EventArgs e)
        {
            // A path starting with a backslash resolves against the root of the current drive. So
            // a Documenti folder on the portable drive takes priority over the user's own
            // documents folder.
            if (Directory.Exists("\\Documenti"))
            {
                Global.execute("\\Documenti");
            }
            else
            {
                Global.execute(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
        }

        /// <summary>
        /// The preferitiButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void preferitiButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.button_on;
            this.actionPictureBox.Image = Properties.Resources.preferiti.GetThumbnailImage(48, 48, null, IntPtr.Zero);
        }

        /// <summary>
        /// The preferitiButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void preferitiButton_Click(object sender, EventArgs e)
        {
            // The drive's own Preferiti folder is preferred. If it is missing, the user's
            // Favorites folder opens instead.
            if (Directory.Exists("\\Preferiti"))
            {
                Global.execute("\\Preferiti");
            }
            else
            {
                Global.execute(Environment.GetFolderPath(Environment.SpecialFolder.Favorites));
            }
        }

        /// <summary>
        /// The programmiButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void programmiButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.button_on;
            this.actionPictureBox.Image = Properties.Resources.programmi.GetThumbnailImage(48, 48, null, IntPtr.Zero);
        }

        /// <summary>
        /// The programmiButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void programmiButton_Click(object sender, EventArgs e)
        {
            // The drive's own Programmi folder is preferred. If it is missing, the Program Files
            // folder opens instead.
            if (Directory.Exists("\\Programmi"))
            {
                Global.execute("\\Programmi");
            }
            else
            {
                Global.execute(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
            }
        }

        /// <summary>
        /// The softwareUtiliButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void softwareUtiliButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.button_on;
            this.actionPictureBox.Image = Properties.Resources.softwareUtili.GetThumbnailImage(48, 48, null, IntPtr.Zero);
        }

        /// <summary>
        /// The softwareUtiliButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void softwareUtiliButton_Click(object sender, EventArgs e)
        {
            // If there is no Software Utili folder at the drive root, Program Files opens instead.
            if (Directory.Exists("\\Software Utili"))
            {
                Global.execute("\\Software Utili");
            }
            else
            {
                Global.execute(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
            }
        }

        /// <summary>
        /// The infoButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void infoButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.button_on;
            this.actionPictureBox.Image = Properties.Resources.info.GetThumbnailImage(48, 48, null, IntPtr.Zero);
        }

        /// <summary>
        /// The infoButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void infoButton_Click(object sender, EventArgs e)
        {
            // If there is no Info folder at the drive root, Program Files opens instead.
            if (Directory.Exists("\\Info"))
            {
                Global.execute("\\Info");
            }
            else
            {
                Global.execute(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
            }
        }

        /// <summary>
        /// The sfButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void sfButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.button_on;
            this.actionPictureBox.Image = Properties.Resources.pd50x50;
        }

        /// <summary>
        /// The sfButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void sfButton_Click(object sender, EventArgs e)
        {
            Global.execute("http://sourceforge.net/");
        }

        /// <summary>
        /// The wipsForumButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void wipsForumButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.button_on;
            this.actionPictureBox.Image = Properties.Resources.pd50x50;
        }

        /// <summary>
        /// The wipsForumButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void wipsForumButton_Click(object sender, EventArgs e)
        {
            Global.execute("http://project.example/forum/");
        }

        /// <summary>
        /// The wipsButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void wipsButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Properties.Resources.button_on;
            this.actionPictureBox.Image = Properties.Resources.pd50x50;
        }

        /// <summary>
        /// The wipsButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void wipsButton_Click(object sender, EventArgs e)
        {
            Global.execute("http://project.example/");
        }

        /// <summary>
        /// The frecciaButton_MouseUp event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void frecciaButton_MouseUp(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the button, so the form and button offsets are added to
            // get screen coordinates. This holds because the borderless form has no frame shifting
            // the client area.
            this.popupContextMenuStrip.Show(this.Left + this.frecciaButton.Left + e.X, this.Top + this.frecciaButton.Top + e.Y);
        }

        /// <summary>
        /// The personalizzaToolStripMenuItem_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void personalizzaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // removing the event handler to avoid the immediate closure of the form
            this.Deactivate -= this.MainForm_Deactivate;

            // the modal dialog will be shown, performing the modifications needed
            var buildForm = new BuilderForm();
            // While the modal dialog is open, the main form is deactivated. The Deactivate handler
            // was removed just above so that the form isn't hidden behind its own dialog.
            // The builder refreshes the tree when it saves; a reload by the watcher would detach
            // the XML nodes it is editing, so the watcher is silent while it is open. Its Apri and
            // Salva con nome may change the menu file, so the watcher then follows that file.
            this.fileSystemWatcher.EnableRaisingEvents = false;
            buildForm.ShowDialog(this);
            buildForm.Dispose();
            this.watchMenuFile();

            // readding the event handler to close the form on deactivation
            this.Deactivate += this.MainForm_Deactivate;
        }

        /// <summary>
        /// The helpButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void helpButton_Click(object sender, EventArgs e)
        {
            // removing the event handler to avoid the immediate closure of the form
            this.Deactivate -= this.MainForm_Deactivate;

            // the modal dialog will be shown, performing the modifications needed
            var aboutForm = new AboutBox();
            // Same reason as for the builder dialog: Deactivate is detached while the about box is
            // open.
            aboutForm.ShowDialog(this);

            // readding the event handler to close the form on deactivation
            this.Deactivate += this.MainForm_Deactivate;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.wipsNotifyIcon.ShowBalloonTip(
                1, 
                "Windows Pen-drive Suite", 
                Global.afterLoading, 
                ToolTipIcon.Info);
        }

        private void ricercaTextBox_TextChanged(object sender, EventArgs e)
        {
            // An empty box means the search is being abandoned. Any running worker is told to
            // stop, and the tree view comes back.
            if (this.ricercaTextBox.Text.Equals(string.Empty))
            {
                if (this.fileSearcherBackgroundWorker.IsBusy)
                {
                    this.fileSearcherBackgroundWorker.CancelAsync();
                }

                // A search parked while the worker was busy is dropped with the rest.
                Global.requestPending = null;

                if (this.listViewSearcher != null)
                {
                    this.listViewSearcher.Hide();
                }

                this.menuTreeView.Show();

                this.searcherButton.Image = Properties.Resources.lente;
                this.searcherButton.Enabled = false;
            }
            else
            {
                if (this.fileSearcherBackgroundWorker.IsBusy)
                {
                    this.fileSearcherBackgroundWorker.CancelAsync();
                }

                this.menuTreeView.Hide();

                if (this.listViewSearcher != null)
                {
                    this.listViewSearcher.Items.Clear();
                    this.listViewSearcher.Items.Add(
                        Global.researchPlaceHolder);
                    this.listViewSearcher.Show();
                }

                // This check sees the same IsBusy state as the branch above, so after CancelAsync
                // it is still busy and the request goes to the pending slot.
                if (!this.fileSearcherBackgroundWorker.IsBusy)
                {
                    this.listViewSearcher.Cursor = Cursors.AppStarting;
                    // Surrounding the typed text with wildcards matches it anywhere in the name.
                    // For example, "note" becomes "*note*" and finds "mynotes.txt".
                    this.fileSearcherBackgroundWorker.RunWorkerAsync(
                        new SearchOptions(
                            Path.DirectorySeparatorChar.ToString(), 
                            "*" + this.ricercaTextBox.Text + "*", 
                            SearchOption.AllDirectories, 
                            false));
                }
                else
                {
                    // A search is still running and cancellation is asynchronous, so this one
                    // cannot start yet. The newest text is parked here with its pending flag set,
                    // and RunWorkerCompleted launches it. Each keystroke overwrites it, so only
                    // the last text survives.
                    Global.requestPending = new SearchOptions(
                        Path.DirectorySeparatorChar.ToString(), 
                        "*" + this.ricercaTextBox.Text + "*", 
                        SearchOption.AllDirectories, 
                        true);
                }

                this.searcherButton.Image = Properties.Resources.x_off;
                this.searcherButton.Enabled = true;
            }
        }

        /// <summary>
        /// The fileSearcherBackgroundWorker_DoWork event handler.
        /// 
        /// Performs the search of the files.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void fileSearcherBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation may already have been requested between RunWorkerAsync and the start of
            // this handler. In that case the search does not start.
            if (this.fileSearcherBackgroundWorker.CancellationPending)
            {
                e.Cancel = true;
            }

            if (!e.Cancel)
            {
                if (e.Argument == null)
                {
                    return;
                }

                string folder = ((SearchOptions)e.Argument).folder;
                string filter = ((SearchOptions)e.Argument).filter;
                SearchOption searchOption = ((SearchOptions)e.Argument).searchOption;

                // The search root passed in is the bare separator "\", and Path.GetDirectoryName
                // returns null for a root path. So the walk starts at the root of the drive that
                // holds the executable, e.g. "E:\" when it runs from "E:\WiPS".
                string dir = Path.GetDirectoryName(folder) ?? Path.GetPathRoot(Global.exeDirectory);

                var findFileData = new WIN32_FIND_DATA();
                var dirStack = new Stack<DirectoryInfo>();

                if (dir.Equals(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData))
                    || dir.Equals(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData))
                    || dir.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Cookies))
                    || dir.Equals(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache))
                    || dir.Equals(Environment.GetFolderPath(Environment.SpecialFolder.System))
                    || dir.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Templates)))
                {
                    return;
                }

                // The stack is seeded with the single starting directory. Every later directory
                // comes from GetDirectories below.
                dirStack.Push(new DirectoryInfo(dir));

                int progress = 0;

                // Cancellation is checked once per directory and once per match, so a cancel takes
                // effect after the current entry rather than immediately.
                while (dirStack.Count > 0 && !e.Cancel)
                {
                    if (this.fileSearcherBackgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                    }

                    // Get the next directory to process.
                    dir = dirStack.Pop().FullName.Trim();

                    // An empty name would give FindFirstFile just the filter as a relative
                    // pattern, so blank entries are skipped.
                    if (dir.Length == 0)
                    {
                        // param cannot be null or an empty string
                        continue;
                    }

                    // FindFirstFile needs the pattern glued directly onto a directory that ends in
                    // a separator. For example, "E:\Docs" becomes "E:\Docs\", then
                    // "E:\Docs\*note*".
                    char c = dir[dir.Length - 1];

                    if (c != Path.DirectorySeparatorChar && c != Path.AltDirectorySeparatorChar)
                    {
                        dir = dir + Path.DirectorySeparatorChar;
                    }

                    // First we retrieve all the files in the current directory that matches against the filter.
                    using (SafeFindHandle hFindFile = Global.FindFirstFile(dir + filter, findFileData))
                    {
                        if (hFindFile.IsInvalid)
                        {
                            // An invalid handle is not always fatal. If nothing matches, or the
                            // directory is unreadable, the walk still goes on to the subdirectory
                            // step below. Any other error ends the whole search.
                            switch (Marshal.GetLastWin32Error())
                            {
                                case Global.ERROR_FILE_NOT_FOUND:
                                    break;
                                case Global.ERROR_ACCESS_DENIED:
                                    // probably a system directory, not enough privileges to access it
                                    break;
                                default:
                                    return;
                            }
                        }
                        else
                        {
                            while (true)
                            {
                                if (this.fileSearcherBackgroundWorker.CancellationPending)
                                {
                                    e.Cancel = true;
                                }

                                // Entries are only read when the directory stays under 248
                                // characters and the full name under 260. For example, a
                                // 240-character directory with a 30-character file name is
                                // skipped. Longer entries are passed over, but enumeration still
                                // goes on to the next match.
                                if (dir.Length < 248 && dir.Length + findFileData.cFileName.Length < 260)
                                {
                                    var file = new FileInfo(dir + findFileData.cFileName);

                                    // excluding hidden files and system files
                                    // Hidden files should be very special and don't give much results but must of
                                    // all windows and program files
                                    if ((file.Attributes & FileAttributes.Hidden) == 0 && (file.Attributes & FileAttributes.System) == 0)
                                    {
                                        // The progress number is a running match count, not a
                                        // percentage. The FileInfo rides in UserState so that
                                        // ProgressChanged, which runs on the UI thread, can build
                                        // the list item.
                                        if (this.fileSearcherBackgroundWorker.WorkerReportsProgress && !e.Cancel)
                                        {
                                            // a match has been found, so the progress notification is sent, containing a FileInfo object relative to the current match
                                            this.fileSearcherBackgroundWorker.ReportProgress(progress++, file);

                                            // Thread.Sleep(100) is a little slow and ininterruptible
                                            // Thread.Sleep(25) is much more responsive
                                            Thread.Sleep(25);
                                        }
                                    }
                                }

                                // ERROR_NO_MORE_FILES is the normal end of one directory. Any
                                // other failure here ends the whole search, not just this
                                // directory.
                                if (!Global.FindNextFile(hFindFile, findFileData))
                                {
                                    int iRet = Marshal.GetLastWin32Error();
                                    if (iRet == Global.ERROR_NO_MORE_FILES)
                                    {
                                        break;
                                    }

                                    // break / return / throw onlyif the cause is not  ERROR_NO_MORE_FILES
                                    if (hFindFile != null)
                                    {
                                        hFindFile.Dispose();
                                    }

                                    return;
                                }
                            }
                        }

                        // Subdirectories are listed separately from the filtered file scan, so
                        // that folders whose names don't match the filter are still descended
                        // into.
                        if (searchOption == SearchOption.AllDirectories)
                        {
                            var currentDirectory = new DirectoryInfo(dir);
                            try
                            {
                                // excluding subdirectories that have the hidden attribute set, the reparse point attribute
                                // (folder contains source information like in the junctions of the new vista install)
                                // and also excluding system directories, for this c: must be excluded in the configuration
                                var subDirs = currentDirectory.GetDirectories();
                                foreach (DirectoryInfo subDir in subDirs)
                                {
                                    // Reparse points are left out so that junctions are not
                                    // followed, since following them could revisit the same tree.
                                    // Hidden folders are left out along with them.
                                    if ((subDir.Attributes & FileAttributes.Hidden) == 0 
                                        && (subDir.Attributes & FileAttributes.ReparsePoint) == 0
                                        && !subDir.FullName.Equals(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData))
                                        && !subDir.FullName.Equals(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData))
                                        && !subDir.FullName.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Cookies))
                                        && !subDir.FullName.Equals(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache))
                                        && !subDir.FullName.Equals(Environment.GetFolderPath(Environment.SpecialFolder.System))
                                        && !subDir.FullName.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Templates)))
                                    {
                                        // Using a stack makes the walk depth-first. The most
                                        // recently pushed subdirectory is searched next.
                                        dirStack.Push(subDir);
                                    }
                                }
                            }
                            catch (UnauthorizedAccessException)
                            {
                            }
                        }

                        if (hFindFile != null)
                        {
                            hFindFile.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The fileSearcherBackgroundWorker_ProgressChanged event handler.
        /// 
        /// The 'insert in the Listview task' is performed here.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void fileSearcherBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState != null)
            {
                var foundFile = (FileInfo)e.UserState;
                var nuovoFileTrovato = new ListViewItem();

                nuovoFileTrovato.Text = foundFile.Name;
                nuovoFileTrovato.Tag = foundFile;

                // The placeholder row sits at index 0 until the first real result arrives. It is
                // removed only once, when that first match comes in.
                if (this.listViewSearcher.Items.Count > 0 && this.listViewSearcher.Items[0].Text.Equals(
                    Global.researchPlaceHolder))
                {
                    this.listViewSearcher.Items.RemoveAt(0);
                }

                // Each match lands in exactly one group. The checks run in a fixed priority: a
                // directory first, then a system entry, then a reparse point, then an .exe, and
                // finally the default group. Each group is created the first time something falls
                // into it.
                if ((foundFile.Attributes & FileAttributes.Directory) != 0)
                {
                    if (this.listViewSearcher.Groups["Directory"] == null)
                    {
                        this.listViewSearcher.Groups.Add(
                            new ListViewGroup("Directory", Global.researchDirectoryHeader));
                    }

                    nuovoFileTrovato.ToolTipText = "Path: " + foundFile.FullName;

                    this.listViewSearcher.Groups["Directory"].Items.Add(nuovoFileTrovato);
                }
                else if ((foundFile.Attributes & FileAttributes.System) != 0)
                {
                    if (this.listViewSearcher.Groups["System"] == null)
                    {
                        this.listViewSearcher.Groups.Add(new ListViewGroup("System", Global.researchSystemHeader));
                    }

                    var systemFileVersionInfo = FileVersionInfo.GetVersionInfo(foundFile.FullName);
                    nuovoFileTrovato.ToolTipText = "Path: " + foundFile.FullName
                                                   +
                                                   (systemFileVersionInfo != null
                                                        ? "\n" + systemFileVersionInfo.FileDescription
                                                        : string.Empty);

                    this.listViewSearcher.Groups["System"].Items.Add(nuovoFileTrovato);
                }
                else if ((foundFile.Attributes & FileAttributes.ReparsePoint) != 0)
                {
                    if (this.listViewSearcher.Groups["Link"] == null)
                    {
                        this.listViewSearcher.Groups.Add(new ListViewGroup("Link", Global.researchLinkHeader));
                    }

                    nuovoFileTrovato.ToolTipText = "Path: " + foundFile.FullName;
                    this.listViewSearcher.Groups["Link"].Items.Add(nuovoFileTrovato);
                }
                else if (foundFile.Extension.ToLower().Equals(".exe"))
                {
                    if (this.listViewSearcher.Groups["Programs"] == null)
                    {
                        this.listViewSearcher.Groups.Add(new ListViewGroup("Programs", Global.researchProgramsHeader));
                    }

                    var fileVersionInfo = FileVersionInfo.GetVersionInfo(foundFile.FullName);

                    if (fileVersionInfo != null && !string.IsNullOrEmpty(fileVersionInfo.FileDescription))
                    {
                        nuovoFileTrovato.ToolTipText = fileVersionInfo.FileDescription;
                    }
                    else
                    {
                        nuovoFileTrovato.ToolTipText = "Path: " + foundFile.FullName;
                    }

                    this.listViewSearcher.Groups["Programs"].Items.Add(nuovoFileTrovato);
                }
                else
                {
                    if (this.listViewSearcher.Groups["Default"] == null)
                    {
                        this.listViewSearcher.Groups.Add(new ListViewGroup("Default", Global.researchDefaultHeader));
                    }

                    nuovoFileTrovato.ToolTipText = "Path: " + foundFile.FullName;
                    this.listViewSearcher.Groups["Default"].Items.Add(nuovoFileTrovato);
                }

                // Joining a group does not put the item into the ListView. It must also be added
                // to Items to be shown.
                this.listViewSearcher.Items.Add(nuovoFileTrovato);
            }
        }

        /// <summary>
        /// The fileSearcherBackgroundWorker_RunWorkerCompleted event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void fileSearcherBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.listViewSearcher.Cursor = Cursors.Default;
            // The worker is no longer busy once this handler runs, so a parked request can be
            // started right away. The placeholder is restored first, so results from the new
            // search replace the old ones.
            if (Global.requestPending != null 
                && Global.requestPending.requestPending 
                && !this.fileSearcherBackgroundWorker.IsBusy)
            {
                this.listViewSearcher.Cursor = Cursors.AppStarting;
                this.listViewSearcher.Items.Clear();
                this.listViewSearcher.Items.Add(Global.researchPlaceHolder);
                this.fileSearcherBackgroundWorker.RunWorkerAsync(Global.requestPending);
                // Clearing the flag keeps a finished search from being relaunched the next time a
                // search completes.
                Global.requestPending.requestPending = false;
            }
        }

        /// <summary>
        /// The listViewSearcher_MouseHover event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void listViewSearcher_MouseHover(object sender, EventArgs e)
        {
            // One tooltip serves every hover; the form's components dispose of it.
            var toolTip = this.listViewToolTip ?? (this.listViewToolTip = new ToolTip(this.components));
            toolTip.UseAnimation = true;
            toolTip.SetToolTip(this.listViewSearcher, "Windows Pen-drive Suite");
        }

        /// <summary>
        /// The listViewSearcher_DoubleClick event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void listViewSearcher_DoubleClick(object sender, EventArgs e)
        {
            // The placeholder and "not found" rows carry no Tag, so their cast gives null and they
            // are skipped. Only real search results are launched.
            ListView.SelectedListViewItemCollection selectedItems = ((ListView)sender).SelectedItems;

            if (selectedItems != null)
            {
                foreach (ListViewItem selectedItem in selectedItems)
                {
                    var fileSelected = (FileInfo)selectedItem.Tag;

                    if (fileSelected != null)
                    {
                        Global.execute(fileSelected.FullName);
                    }
                }
            }
        }

        /// <summary>
        /// The searcherButton_Click event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void searcherButton_Click(object sender, EventArgs e)
        {
            if (!this.ricercaTextBox.Text.Equals(string.Empty) && this.fileSearcherBackgroundWorker.IsBusy)
            {
                this.fileSearcherBackgroundWorker.CancelAsync();
                this.searcherButton.Image = Properties.Resources.ret_off;
                this.searcherButton.Enabled = true;

                // When the only row is still the placeholder, it is relabelled in place to report
                // that nothing was found.
                if (this.listViewSearcher.Items.Count == 0
                    ||
                    (this.listViewSearcher.Items.Count == 1 && this.listViewSearcher.Items[0].Text.Equals(
                        Global.researchPlaceHolder)))
                {
                    this.listViewSearcher.Items[0].Text = Global.researchNoFileFound;
                }
            }
            else if (!this.fileSearcherBackgroundWorker.IsBusy)
            {
                this.ricercaTextBox.Text = string.Empty;
                this.searcherButton.Image = Properties.Resources.lente;
                this.searcherButton.Enabled = false;
                this.listViewSearcher.Visible = false;
                this.menuTreeView.Visible = true;
            }
        }

        /// <summary>
        /// The searcherButton_MouseEnter event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void searcherButton_MouseEnter(object sender, EventArgs e)
        {
            // The magnifier image is swapped only while results are shown. The hover image is the
            // cancel image while a search runs, and the return image once it has finished.
            if (this.listViewSearcher.Visible)
            {
                if (this.fileSearcherBackgroundWorker.IsBusy)
                {
                    this.searcherButton.Image = Properties.Resources.x_on;
                }
                else
                {
                    this.searcherButton.Image = Properties.Resources.ret_on;
                }
            }
        }

        /// <summary>
        /// The searcherButton_MouseLeave event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void searcherButton_MouseLeave(object sender, EventArgs e)
        {
            if (this.listViewSearcher.Visible)
            {
                if (this.fileSearcherBackgroundWorker.IsBusy)
                {
                    this.searcherButton.Image = Properties.Resources.x_off;
                }
                else
                {
                    this.searcherButton.Image = Properties.Resources.ret_off;
                }
            }
        }

        #endregion
    }
}
