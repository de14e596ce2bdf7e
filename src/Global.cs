/*
 * Holds the program's shared state as static fields: the menu XmlDocument and its file name, the
 * tree and XML nodes currently selected or held in memory, and a large set of display strings,
 * each paired with an ide caption, that start with Italian defaults. loading fills xmldoc from a
 * file and, when the root element is start, overwrites any of those strings for which the
 * configuration subtree supplies a value, leaving every other string as it was. relativeToAbsolute
 * and absoluteToRelative convert paths against exeDirectory, so that field has to be set before
 * either is called. The Win32 imports back icon extraction and file enumeration, and execute
 * launches files through the shell. No member takes a lock, so callers read and write these fields
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WiPS {
    /// <summary>
    /// Global class
    /// </summary>
    static class Global {

        /*
         * GLOBAL CONSTANTS
         */
        public static List<Language> languages;

        /*
         * END GLOBAL CONSTANTS
         */

        /*
         * GLOBAL VARIABLES
         */


        #region Generic

        /// <summary>
        /// The logger.
        /// </summary>
        public static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        #endregion Generic

        #region Search Option

        /// <summary>
        /// The search request.
        /// </summary>
        public static SearchOptions requestPending = null;

        #endregion Search Option

        #region Menu

        /// <summary>
        /// The selected XML node.
        /// </summary>
        public static System.Xml.XmlNode selectedXmlNode = null;

        /// <summary>
        /// The flag that indicate if the node is in memory.
        /// </summary>
        public static bool inMemory = false;

        /// <summary>
        /// The selected node in memory.
        /// </summary>
        public static TreeNode inMemoryNode = null;

        /// <summary>
        /// The selected XML node in memory.
        /// </summary>
        public static System.Xml.XmlNode inMemoryXmlNode = null;

        /// <summary>
        /// The selected path.
        /// </summary>
        public static string selectedPath = "";

        /// <summary>
        /// Starts as null, unlike selectedPath, which starts as an empty string, so code that reads
        /// it has to test for null rather than for an empty string.
        /// </summary>
        public static string selectedIcon = null;

        /// <summary>
        /// the edit type.
        /// </summary>
        public static EditType editType = EditType.none;

        #endregion Menu

        #region Builder

        /// <summary>
        /// The flag that indicate if the document is changed.
        /// </summary>
        public static bool isChanged = false;

        #region Configuration

        /// <summary>
        /// Each ide string is a caption naming one configurable text. loading replaces a caption
        /// only when the matching XML element has an ide attribute. An attribute that is present
        /// but empty still replaces it here, so a caption can become an empty string. Captions
        /// whose element or attribute is missing keep these initial values, or the value left by an
        /// earlier load.
        /// </summary>
        public static string ideConfiguration = "Configurazione";
        public static string ideName = "Nome";
        public static string ideVersion = "Versione";
        public static string ideBuild = "Build";
        public static string ideCopyright = "Copyright";
        public static string ideHelp = "Help";
        public static string ideRightMenu = "Menu di destra";
        public static string ideRMDocuments = "Cartella documenti";
        public static string ideRMFavourites = "Cartella preferiti";
        public static string ideRMPrograms = "Cartella programmi";
        public static string ideRMSoftware = "Cartella software utili";
        public static string ideRMInfo = "Cartella informazioni";
        /// <summary>
        /// The bottom menu captions below it change only when the matching child element has
        /// non-empty inner text, because loading reads the ide attribute inside that same check. A
        /// child with an ide attribute but no text leaves its caption untouched.
        /// </summary>
        public static string ideBottomMenu = "Pulsantiera";
        public static string ideBMExit = "Pulsante esci";
        public static string ideBMHelp = "Pulsante ?";
        public static string ideBMArrow = "Pulsante menu";
        /// <summary>
        /// Filled from the optionsMenu element. Its children configurations and languages feed
        /// ideOMConfigurations and ideOMLanguages, under the same rule as the right menu: the
        /// caption changes only together with a non-empty text.
        /// </summary>
        public static string ideOptionsMenu = "Opzioni";
        public static string ideOMConfigurations = "Opzione personalizza";
        public static string ideOMLanguages = "Opzione lingua";
        /// <summary>
        /// Filled from the trayBallon element, whose children beforeLoading and afterLoading feed
        /// the two captions that follow.
        /// </summary>
        public static string ideTrayBallon = "Fumetto in tray-bar";
        public static string ideTBBeforeLoading = "Caricamento";
        public static string ideTBAfterLoading = "Fine caricamento";
        /// <summary>
        /// The research captions come from the research element. Its child element names match the
        /// text fields exactly, for example researchNoFileFound, which makes the mapping easy to
        /// follow when a new entry is added.
        /// </summary>
        public static string ideResearch = "Lista di ricerca";
        public static string ideResearchPlaceHolder = "Hint ricerca in corso";
        public static string ideResearchNoFileFound = "Hint nessun elemento trovato";
        public static string ideResearchDirectoryHeader = "Titolo gruppo cartelle";
        public static string ideResearchSystemHeader = "Titolo gruppo sistema";
        public static string ideResearchLinkHeader = "Titolo gruppo collegamenti";
        public static string ideResearchProgramsHeader = "Titolo gruppo programmi";
        public static string ideResearchDefaultHeader = "Titolo gruppo file";
        #endregion Configuration

        #region Builder

        /// <summary>
        /// Builder captions are read from configuration/builder. For the menu entries a caption
        /// changes only when the same element also has a non-empty name attribute, and for the
        /// toolbar entries only when it has a non-empty tip attribute. The property panel, the
        /// language panel labels and the path and icon entries read their ide attribute on its own,
        /// without that check.
        /// </summary>
        public static string ideBuilder = "Builder";
        public static string ideBMainMenu = "Menu principale";
        public static string ideBMMFile = "Menu file";
        public static string ideBMMFNew = "Menu nuovo";
        public static string ideBMMFOpen = "Menu apri";
        public static string ideBMMFSave = "Menu salva";
        public static string ideBMMFSaveAs = "Menu salca con nome";
        public static string ideBMMFExit = "Menu esci";
        public static string ideBMMEdit = "Menu modifica";
        public static string ideBMMECut = "Menu taglia";
        public static string ideBMMECopy = "Menu copia";
        public static string ideBMMEPaste = "Menu incolla";
        public static string ideBMMEDelete = "Menu elimina";
        /// <summary>
        /// Has the same initial text as ideBMMFNew, but loading fills it from the new element under
        /// edit, not the one under file, so the two can diverge after a load.
        /// </summary>
        public static string ideBMMENew = "Menu nuovo";
        public static string ideBMMENSubCategory = "Menu sottocategoria";
        public static string ideBMMENElement = "Menu elemento";
        public static string ideBMMENLink = "Menu collegamento a cartella";
        public static string ideBMMEUp = "Menu sposta su";
        public static string ideBMMEDown = "Menu sposta giù";
        public static string ideBMMHelp = "Menu ?";
        public static string ideBMMHAbout = "Menu informazioni su";
        public static string ideBGeneralTool = "Tool generale";
        public static string ideBGTNew = "Tool nuovo";
        public static string ideBGTOpen = "Tool apri";
        public static string ideBGTSave = "Tool salva";
        public static string ideBGTSaveAs = "Tool salva con nome";
        public static string ideBEditTool = "Tool modifica";
        public static string ideBETCut = "Tool taglia";
        public static string ideBETCopy = "Tool copia";
        public static string ideBETPaste = "Tool incolla";
        public static string ideBETDelete = "Tool elimina";
        public static string ideBETNewSubCategory = "Tool nuova sottocategoria";
        public static string ideBETNewElement = "Tool nuovo elemento";
        public static string ideBETNewLink = "Tool nuovo collegamento a cartella";
        public static string ideBMoveTool = "Tool sposta";
        public static string ideBMTUp = "Pulsante sposta su";
        public static string ideBMTDown = "Pulsante sposta giù";
        public static string ideBTabControl = "Pannelli";
        public static string ideBTCGeneralTab = "Pannello generale";
        public static string ideBTCGTPropertyPanel = "Pannello proprietà";
        public static string ideBTCGTPPName = "Nome proprietà";
        public static string ideBTCGTPPPath = "Percorso proprietà";
        public static string ideBTCGTPPIcon = "Icona proprietà";
        public static string ideBTCLanguageTab = "Pannello lingua";
        public static string ideBTCLTElementsPanel = "Pannello elementi";
        public static string ideBTCLTEPIde = "Etichetta ide";
        public static string ideBTCLTEPName = "Etichetta nome";
        public static string ideBTCLTEPTip = "Etichetta tip";
        public static string ideBTCLTEPTitle = "Etichetta titolo";
        public static string ideBTCLTEPButton = "Etichetta pulsante";
        public static string ideBTCLTEPValue = "Etichetta valore";
        public static string ideBTCLTEPIndex = "Etichetta index";
        public static string ideBTCXMLPreviewTab = "Pannello anteprima XML";
        public static string ideBFileChooserDialog = "Finestra selezione eseguibile";
        /// <summary>
        /// Shares its initial text with ideBICDFilter. Unlike most captions, loading replaces both
        /// only when the filter element's ide attribute is non-empty.
        /// </summary>
        public static string ideBFCDFilter = "Filtro";
        public static string ideBIconChooserDialog = "Finestra selezione icona";
        public static string ideBICDFilter = "Filtro";
        #endregion Builder

        #region AboutForm

        /// <summary>
        /// Set from the aboutForm element's own ide attribute. ideAFDescription and ideAFLicense
        /// below it change only when their description or license element carries the name or
        /// button attribute that loading also reads.
        /// </summary>
        public static string ideAboutForm = "About";
        public static string ideAFDescription = "Titolo descrizione";
        public static string ideAFLicense = "Pulsante licenza";

        #endregion AboutForm

        #region Errors

        /// <summary>
        /// Set from the errors element. The three error captions below it follow the inner-text
        /// rule: each changes only when its element's text is non-empty.
        /// </summary>
        public static string ideErrors = "Errori";
        public static string ideENoMenu = "Manca il menu";
        public static string ideESingleton = "Esecuzione singola";
        public static string ideEMenuChanged = "Menu modificato";

        #endregion Errors

        #endregion Builder

        #region Language

        /// <summary>
        /// The language.
        /// </summary>
        public static System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;

        #endregion Language

        /*
         * END GLOBAL VARIABLES
         */


        /*
         * STATIC VARIABLES
         */

        /// <summary>
        /// The main form.
        /// </summary>
        public static MainForm mf = null;

        /// <summary>
        /// The root key.
        /// </summary>
        public static readonly string rootKey = "root";

        /// <summary>
        /// The root value.
        /// </summary>
        public static readonly string rootValue = "Windows Pen-drive Suite";

        /// <summary>
        /// The flag that say if the document is empty.
        /// </summary>
        public static bool hasEmptyDoc = true;

        /// <summary>
        /// The XML filename of the current menu.
        /// </summary>
        public static string xmlFileName = "";

        /// <summary>
        /// Starts empty. loading records the loaded path in xmlFileName and does not change this
        /// field.
        /// </summary>
        public static string xmlConfigFileName = "";

        /// <summary>
        /// The directory of the executable extarcted at every execution.
        /// </summary>
        public static string exeDirectory = "";

        /// <summary>
        /// The executable name.
        /// </summary>
        public static string exeName = "";

        /// <summary>
        /// The language id.
        /// </summary>
        public static string lang = "it-IT";

        /// <summary>
        /// The path of the language document.
        /// </summary>
        public static string langPath = "local";

        /// <summary>
        /// The selected node.
        /// </summary>
        public static TreeNode selectedNode = null;

        /// <summary>
        /// The XML document.
        /// </summary>
        public static System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();

        #region Sistema

        /// <summary>
        /// Win32 error codes read after a failed FindFirstFile or FindNextFile.
        /// </summary>
        public const int ERROR_FILE_NOT_FOUND = 2;
        public const int ERROR_ACCESS_DENIED = 5;
        /// <summary>
        /// These codes can be read through Marshal.GetLastWin32Error because the two find imports
        /// below declare SetLastError = true. ERROR_NO_MORE_FILES is what FindNextFile reports when
        /// a listing simply runs out, as opposed to the two failure codes above it.
        /// </summary>
        public const int ERROR_NO_MORE_FILES = 18;

        /// <summary>
        /// Private import, reached only through the public ExtractIcon(string, int) overload
        /// further down. CharSet.Auto with LPTStr passes the file name as a wide string on current
        /// Windows. The function returns an icon handle, or zero when there is no icon at that
        /// index.
        /// </summary>
        [DllImport("shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern IntPtr ExtractIcon(IntPtr hInstance, [In()][MarshalAs(UnmanagedType.LPTStr)]String strFileName, uint uiIconIndex);

        /// <summary>
        /// Releases a handle returned by the native ExtractIcon. The wrapper calls it once it has
        /// cloned the icon, so the native handle never outlives the call.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Opens a search for the pattern in lpFileName and fills lpFindFileData with the first
        /// match. The structure is passed as a class with In and Out, so the same object comes back
        /// with its fields written. SetLastError lets a caller tell a missing file apart from
        /// denied access when the returned handle is invalid.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern SafeFindHandle FindFirstFile(
            string lpFileName,
            [In, Out, MarshalAs(UnmanagedType.LPStruct)]
            WIN32_FIND_DATA lpFindFileData);

        /// <summary>
        /// Advances the search opened by FindFirstFile and rewrites the same find-data object with
        /// the next entry. It returns false at the end or on failure, and the last Win32 error
        /// tells which of these happened.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool FindNextFile(SafeFindHandle hndFindFile,
            [In, Out, MarshalAs(UnmanagedType.LPStruct)]
            WIN32_FIND_DATA lpFindFileData);

        /// <summary>
        /// Takes a raw IntPtr rather than SafeFindHandle. The ReliabilityContract declares that it
        /// does not corrupt state and succeeds, which is what lets it be called from a constrained
        /// execution region such as a safe handle's release code.
        /// </summary>
        [DllImport("kernel32.dll")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        public static extern bool FindClose(IntPtr handle);

        /// <summary>
        /// Converts a relative path to an absolute path.
        /// </summary>
        /// <param name="path">The relative path.</param>
        /// <returns>The absolute path.</returns>
        public static string relativeToAbsolute(string path) {
            // Resolves path by walking its segments from exeDirectory. For example, exeDirectory
            // E:\apps\wips with path ..\tools\run.exe: ".." drops wips to give E:\apps, then tools
            // and run.exe are appended, giving E:\apps\tools\run.exe. The input is always treated
            // as relative: every segment except "." and ".." is appended to the base. The result
            // never ends with a separator unless the last segment is empty.
            string rootString = exeDirectory;
            // The guard only skips the trimming. An empty exeDirectory leaves rootString empty, so
            // path a\b comes back as \a\b, starting with a separator.
            if (rootString != null && rootString.Length > 0) {
                // Removes one trailing separator so that appending a separator plus a segment
                // cannot double it. E:\apps\wips\ becomes E:\apps\wips before the walk begins.
                if (rootString[rootString.Length - 1].Equals(System.IO.Path.DirectorySeparatorChar)) {
                    rootString = rootString.Substring(0, rootString.Length - 1);
                }
            }
            // Splits only on DirectorySeparatorChar, which is a backslash on Windows, so a forward
            // slash stays inside a segment. An empty segment, as produced by a doubled separator,
            // is appended as an empty name and leaves a doubled separator in the result.
            string[] folders = path.Split(new Char[] { System.IO.Path.DirectorySeparatorChar  });
            foreach (string s in folders) {
                // Each ".." cuts the base back to its last separator. Once no separator is left,
                // as with E: after climbing from E:\apps twice, further ".." segments change
                // nothing, so climbing stops at the first segment.
                if (s.Equals("..")) {
                    if (rootString.LastIndexOf(System.IO.Path.DirectorySeparatorChar)>=0){
                        rootString = rootString.Substring(0,rootString.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    }
                } else if (!s.Equals(".")) {
                    rootString += System.IO.Path.DirectorySeparatorChar + s;
                }
            }
            // The result is built by string concatenation, so it is neither checked against the
            // file system nor passed through Path.GetFullPath.
            return rootString;
        }

        /// <summary>
        /// Convert an absolute path into a relative path.
        /// </summary>
        /// <param name="path">The aboslute path.</param>
        /// <returns>The relative path.</returns>
        public static string absoluteToRelative(string path) {
            // Null and empty input are returned unchanged, so a field with no path stays empty
            // instead of becoming ".\".
            if (path == null || path.Length == 0) {
                return path;
            }

            // The segments of the executable's directory are one side of the comparison. The
            // entry's directory segments below are the other side, and the file name is kept
            // separately and added back at the end.
            string[] directoryOfExe = exeDirectory.Split(new Char[] { System.IO.Path.DirectorySeparatorChar });
            // GetDirectoryName yields everything before the last separator. For a file at a drive
            // root, such as E:\a.exe, it returns E:\ with a trailing separator, which the next
            // line removes.
            string directoryOfEntry = System.IO.Path.GetDirectoryName(path);
            // Removing the trailing separator keeps the split below from producing an empty last
            // segment. E:\ becomes E:, which splits to the single segment E:.
            directoryOfEntry = directoryOfEntry.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? directoryOfEntry.Substring(0, directoryOfEntry.Length - 1) : directoryOfEntry;
            string[] directoryOfEntryTemp = directoryOfEntry.Split(new Char[] { System.IO.Path.DirectorySeparatorChar });
            // The variable is reused to hold only the file name, the part after the last
            // separator: for E:\apps\tools\run.exe that is run.exe.
            directoryOfEntry = System.IO.Path.GetFileName(path);
            // find first different point
            int i = 0;
            int j = 0;
            // i and j advance together while the segments are equal, and the walk stops where the
            // two paths diverge, so j counts the common prefix. The comparison uses ==, so it
            // is ordinal and case-sensitive: "e:" and "E:" do not match.
            while (i < directoryOfExe.Length && j < directoryOfEntryTemp.Length) {
                if (directoryOfExe[i] == directoryOfEntryTemp[j]) {
                    j++;
                } else {
                    break;
                }
                i++;
            }
            string parentChar = "";
            // When the common prefix is shorter than the executable's directory, one ".." is
            // emitted for each remaining segment of it. With exeDirectory E:\apps\wips and an
            // entry under E:\apps\tools, j is 2 of 3 segments, so one ".." is produced. With j at
            // 1, the loop produces ..\.. instead.
            if (j < directoryOfExe.Length) {
                for (int k = 0; k < directoryOfExe.Length - j; k++) {
                    // The separator is left off after the last "..", because the entry segments
                    // appended below, and the file name, each bring their own leading separator.
                    parentChar += ".." + (k == directoryOfExe.Length - j - 1 ? "" : System.IO.Path.DirectorySeparatorChar.ToString());
                }
            } else if (j >= directoryOfExe.Length) {
                // Reached when every segment of the executable's directory matched, meaning the
                // entry lies in that directory or below it. The result is anchored with "." so it
                // starts with .\ instead of a bare separator.
                parentChar = ".";
            }

            // path is reused to collect the entry's segments beyond the common prefix, each
            // preceded by a separator. For E:\apps\wips\bin\a.exe with exeDirectory E:\apps\wips
            // this gives \bin.
            path = "";
            for (int k = j; k < directoryOfEntryTemp.Length; k++) {
                path += System.IO.Path.DirectorySeparatorChar + directoryOfEntryTemp[k];
            }
            // Joins the three parts. The two examples give ..\tools\run.exe and .\bin\a.exe. An
            // entry directly in the executable's directory becomes .\a.exe, because the middle
            // part is empty. Passed back through relativeToAbsolute with the same exeDirectory,
            // those two examples return the original absolute paths.
            return parentChar + path + System.IO.Path.DirectorySeparatorChar + directoryOfEntry;
        }

        /// <summary>
        /// Returns a managed icon for the icon at index inside fileName, or null when the native
        /// call yields no handle. The int index is cast to uint before the call, so a negative
        /// index reaches the native function as a large unsigned value.
        /// </summary>
        public static Icon ExtractIcon(string fileName, int index) {
            // Stays null unless a handle comes back, so callers must be ready for null whenever
            // the file has no icon at that index or cannot be read.
            Icon vRetVal = null;
            IntPtr hIcon = ExtractIcon(IntPtr.Zero, fileName, (uint)index);
            // A zero handle means the native call produced no icon. In that case nothing is
            // created or destroyed.
            if (IntPtr.Zero != hIcon) {
                // Icon.FromHandle wraps the native handle without taking ownership of it, so the
                // returned Icon is a clone that owns its own copy, and the handle is destroyed.
                vRetVal = (Icon)Icon.FromHandle(hIcon).Clone();
                DestroyIcon(hIcon);
            }
            return vRetVal;
        }

        /// <summary>
        /// Execute a file.
        /// </summary>
        /// <param name="command">The file to execute.</param>
        /// <returns>Result of the operation.</returns>
        public static bool execute(string command) {
            // Launches command with no arguments and without waiting, by delegating to the
            // three-argument overload.
            return execute(command, "");
        }

        /// <summary>
        /// Execute a filesystem command.
        /// </summary>
        /// <param name="command">The file to execute.</param>
        /// <param name="arguments">The arguments.</param>
        /// <returns>Result of the operation.</returns>
        public static bool execute(string command, string arguments) {
            // Passes waitForExit as false, so the call returns as soon as the shell has started
            // the file.
            return execute(command, arguments, false);
        }

        /// <summary>
        /// Execute a filesystem command.
        /// </summary>
        /// <param name="command">The file to execute.</param>
        /// <param name="arguments">The arguments.</param>
        /// <param name="waitForExit">Flag for waiting the process end.</param>
        /// <returns>Result of the operation.</returns>
        public static bool execute(string command, string arguments, bool waitForExit) {
            // The result is true whenever Start did not throw. The bool that Start returns is not
            // inspected, so a launch that the shell handed to a program already running still
            // counts as success when not waiting.
            bool vRetVal;
            // The log line shows the command followed by its arguments in parentheses, for example
            // notepad.exe(a.txt).
            logger.Debug("Executing command: " + command + "(" + arguments + ");");
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            // Output redirection has to stay off here, because .NET allows redirection only when
            // UseShellExecute is false.
            process.StartInfo.RedirectStandardOutput = false;
            // Shell execution lets command be a document, a folder or a URL, which opens in its
            // associated program, not only an executable.
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = command;
            process.StartInfo.Arguments = arguments;
            try {
                // Start throws Win32Exception when the file cannot be found or the launch is
                // refused, and InvalidOperationException when no file name is set, such as an
                // empty command. Both are logged and turned into false below. Exception types that
                // are not listed are not caught and reach the caller.
                process.Start();
                if (waitForExit) {
                    // Blocks the calling thread until the process ends. If the shell reused an
                    // existing process, no process is attached, WaitForExit throws
                    // InvalidOperationException, and the second catch returns false.
                    process.WaitForExit();
                }
                vRetVal = true;
            } catch (System.ComponentModel.Win32Exception e) {
                logger.Error("Error in command execution: " + e.Message);
                vRetVal = false;
            } catch (System.InvalidOperationException e) {
                logger.Error("Invalid command: " + e.Message);
                vRetVal = false;
            }
            // The started process runs on; only this object and its handle are released.
            process.Dispose();
            // Reports only whether the launch succeeded. When waitForExit is true, the process's
            // exit code is not read.
            return vRetVal;
        }

        #endregion Sistema


        /// <summary>
        /// Loads an XmlDocument from a file.
        /// </summary>
        /// <param name="fileName">The document file.</param>
        /// <returns>Operation result.</returns>
        public static bool loading(string fileName) {
            // Loads fileName into the shared xmldoc. If the root element is start, it then copies
            // every value the configuration subtree supplies into the static text and caption
            // fields. Any value that is absent keeps what the field already held, so loading two
            // files in turn can leave values from the first in place. The method returns true
            // after any successful parse, even when the root is not start; in that case no field,
            // hasEmptyDoc or xmlFileName, changes. XML, I/O and access errors set hasEmptyDoc and
            // return false.
            bool vRetVal;
            logger.Info("Loading \"" + fileName + "\"...");
            try {
                // With no resolver, the load fetches no DTD or external entity referenced by the
                // file, so only the file itself is read.
                xmldoc.XmlResolver = null;
                xmldoc.Load(fileName);
                // LocalName ignores any namespace prefix. The comparison is ordinal and
                // case-sensitive, so a root named Start is not accepted.
                if (xmldoc.DocumentElement.LocalName.Equals("start")) {
                    // Both flags are set only after the root has been accepted, so a document with
                    // another root leaves the previous file name and empty flag in place.
                    Global.hasEmptyDoc = false;
                    Global.xmlFileName = fileName;
                    System.Xml.XmlNode temp;
                    // Configuration
                    System.Xml.XmlNode configuration = xmldoc.DocumentElement.SelectSingleNode("configuration");
                    #region Configurazione
                    // Without a configuration element every section below is skipped, and the
                    // later sections check configuration for null again on their own.
                    if (configuration != null) {
                        // An ide attribute that is present but empty still replaces the caption.
                        // Only its absence keeps the old value.
                        if (configuration.Attributes["ide"] != null) {
                            ideConfiguration = configuration.Attributes["ide"].Value;
                        }
                        #region Name
                        // Only the first name child counts. Its text becomes the document name,
                        // which starts empty.
                        temp = configuration.SelectSingleNode("name");
                        if (temp != null) {
                            if (temp.Attributes["ide"] != null) {
                                ideName = temp.Attributes["ide"].Value;
                            }
                            // InnerText joins the text of all descendants, so only an element with
                            // no text at all keeps the previous name. Whitespace-only content is
                            // normally not kept by XmlDocument, so such an element also counts as
                            // empty.
                            if (!temp.InnerText.Equals("")) {
                                name = temp.InnerText;
                            }
                        }
                        #endregion Name
                        #region Versione
                        // The version is built from the element's first direct text node plus an
                        // optional build child. For example, version text 2.1 with build 45 gives
                        // 2.1.45.
                        temp = configuration.SelectSingleNode("version");
                        if (temp != null) {
                            if (temp.Attributes["ide"] != null) {
                                ideVersion = temp.Attributes["ide"].Value;
                            }
                            // text() picks only the version element's own first text node, never
                            // the build child's text. If there is none, versione keeps its earlier
                            // value, so a lone build 45 turns the initial value into Versione
                            // 1.0.45.
                            if (temp.SelectSingleNode("text()") != null) {
                                versione = temp.SelectSingleNode("text()").Value;
                            }
                            System.Xml.XmlNode build = temp.SelectSingleNode("build");
                            if (build != null && build.Attributes["ide"] != null) {
                                ideBuild = build.Attributes["ide"].Value;
                            }
                            if (build != null && !build.InnerText.Equals("")) {
                                // The dot is inserted only when versione is not empty, so an empty
                                // version with build 45 gives 45 and not .45.
                                versione += (versione.Equals("") ? "" : ".") + build.InnerText;
                            }
                        }
                        #endregion Versione
                        #region Copyright
                        temp = configuration.SelectSingleNode("copyright");
                        if (temp != null) {
                            if (temp.Attributes["ide"] != null) {
                                ideCopyright = temp.Attributes["ide"].Value;
                            }
                            if (!temp.InnerText.Equals("")) {
                                copyright = "Copyright (C) " + temp.InnerText + " - Giorgio Mantesi";
                            }
                        }
                        #endregion Copyright
                        #region Aiuto
                        // The help text replaces the multi-line usage banner in full, so a
                        // configured help text has to carry its own layout if the same framed look
                        // is wanted.
                        temp = configuration.SelectSingleNode("help");
                        if (temp != null) {
                            if (temp.Attributes["ide"] != null) {
                                ideHelp = temp.Attributes["ide"].Value;
                            }
                            if (!temp.InnerText.Equals("")) {
                                help = temp.InnerText;
                            }
                        }
                        #endregion Aiuto
                        #region Menu di destra
                        // The rightMenu element groups five children. Their names map to fields as
                        // follows: documents, favourites and programs match their fields, software
                        // feeds softwares and info feeds infos.
                        temp = configuration.SelectSingleNode("rightMenu");
                        if (temp != null) {
                            if (temp.Attributes["ide"] != null) {
                                ideRightMenu = temp.Attributes["ide"].Value;
                            }
                            // rightMenu is reused for each child in turn. For each child, both the
                            // text and the caption change only when the child's inner text is
                            // non-empty.
                            System.Xml.XmlNode rightMenu = temp.SelectSingleNode("documents");
                            if (rightMenu != null && !rightMenu.InnerText.Equals("")) {
                                documents = rightMenu.InnerText;
                                if (rightMenu.Attributes["ide"] != null) {
                                    ideRMDocuments = rightMenu.Attributes["ide"].Value;
                                }
                            }
                            rightMenu = temp.SelectSingleNode("favourites");
                            if (rightMenu != null && !rightMenu.InnerText.Equals("")) {
                                favourites = rightMenu.InnerText;
                                if (rightMenu.Attributes["ide"] != null) {
                                    ideRMFavourites = rightMenu.Attributes["ide"].Value;
                                }
                            }
                            rightMenu = temp.SelectSingleNode("programs");
                            if (rightMenu != null && !rightMenu.InnerText.Equals("")) {
                                programs = rightMenu.InnerText;
                                if (rightMenu.Attributes["ide"] != null) {
                                    ideRMPrograms = rightMenu.Attributes["ide"].Value;
                                }
                            }
                            // The element is named software, singular, while the field it fills is
                            // softwares.
                            rightMenu = temp.SelectSingleNode("software");
                            if (rightMenu != null && !rightMenu.InnerText.Equals("")) {
                                softwares = rightMenu.InnerText;
                                if (rightMenu.Attributes["ide"] != null) {
                                    ideRMSoftware = rightMenu.Attributes["ide"].Value;
                                }
                            }
                            // The element is named info, while the field it fills is infos.
                            rightMenu = temp.SelectSingleNode("info");
                            if (rightMenu != null && !rightMenu.InnerText.Equals("")) {
                                infos = rightMenu.InnerText;
                                if (rightMenu.Attributes["ide"] != null) {
                                    ideRMInfo = rightMenu.Attributes["ide"].Value;
                                }
                            }
                        }
                        #endregion Menu di destra
                        #region Pulsantiera
                        // The bottomMenu children exitButton, helpButton and arrowButton fill the
                        // fields of the same names, each only from non-empty inner text.
                        temp = configuration.SelectSingleNode("bottomMenu");
                        if (temp != null) {
                            if (temp.Attributes["ide"] != null) {
                                ideBottomMenu = temp.Attributes["ide"].Value;
                            }
                            System.Xml.XmlNode bottomMenu = temp.SelectSingleNode("exitButton");
                            if (bottomMenu != null && !bottomMenu.InnerText.Equals("")) {
                                exitButton = bottomMenu.InnerText;
                                if (bottomMenu.Attributes["ide"] != null) {
                                    ideBMExit = bottomMenu.Attributes["ide"].Value;
                                }
                            }
                            bottomMenu = temp.SelectSingleNode("helpButton");
                            if (bottomMenu != null && !bottomMenu.InnerText.Equals("")) {
                                helpButton = bottomMenu.InnerText;
                                if (bottomMenu.Attributes["ide"] != null) {
                                    ideBMHelp = bottomMenu.Attributes["ide"].Value;
                                }
                            }
                            bottomMenu = temp.SelectSingleNode("arrowButton");
                            if (bottomMenu != null && !bottomMenu.InnerText.Equals("")) {
                                arrowButton = bottomMenu.InnerText;
                                if (bottomMenu.Attributes["ide"] != null) {
                                    ideBMArrow = bottomMenu.Attributes["ide"].Value;
                                }
                            }
                        }
                        #endregion Pulsantiera
                        #region Menu Opzioni
                        // configurations fills popupConfigurations and languages fills
                        // popupLanguages, so the element names lack the popup prefix that the
                        // fields carry.
                        temp = configuration.SelectSingleNode("optionsMenu");
                        if (temp != null) {
                            if (temp.Attributes["ide"] != null) {
                                ideOptionsMenu = temp.Attributes["ide"].Value;
                            }
                            System.Xml.XmlNode popup = temp.SelectSingleNode("configurations");
                            if (popup != null && !popup.InnerText.Equals("")) {
                                popupConfigurations = popup.InnerText;
                                if (popup.Attributes["ide"] != null) {
                                    ideOMConfigurations = popup.Attributes["ide"].Value;
                                }
                            }
                            popup = temp.SelectSingleNode("languages");
                            if (popup != null && !popup.InnerText.Equals("")) {
                                popupLanguages = popup.InnerText;
                                if (popup.Attributes["ide"] != null) {
                                    ideOMLanguages = popup.Attributes["ide"].Value;
                                }
                            }
                        }
                        #endregion Menu Opzioni
                        #region Ricerca
                        // Each of the seven research children is looked up by its exact field name
                        // under research. A missing child leaves both its text and its caption
                        // unchanged.
                        temp = configuration.SelectSingleNode("research");
                        if (temp != null) {
                            if (temp.Attributes["ide"] != null) {
                                ideResearch = temp.Attributes["ide"].Value;
                            }
                            System.Xml.XmlNode research = temp.SelectSingleNode("researchPlaceHolder");
                            if (research != null && !research.InnerText.Equals("")) {
                                researchPlaceHolder = research.InnerText;
                                if (research.Attributes["ide"] != null) {
                                    ideResearchPlaceHolder = research.Attributes["ide"].Value;
                                }
                            }
                            research = temp.SelectSingleNode("researchNoFileFound");
                            if (research != null && !research.InnerText.Equals("")) {
                                researchNoFileFound = research.InnerText;
                                if (research.Attributes["ide"] != null) {
                                    ideResearchNoFileFound = research.Attributes["ide"].Value;
                                }
                            }
                            research = temp.SelectSingleNode("researchDirectoryHeader");
                            if (research != null && !research.InnerText.Equals("")) {
                                researchDirectoryHeader = research.InnerText;
                                if (research.Attributes["ide"] != null) {
                                    ideResearchDirectoryHeader = research.Attributes["ide"].Value;
                                }
                            }
                            research = temp.SelectSingleNode("researchSystemHeader");
                            if (research != null && !research.InnerText.Equals("")) {
                                researchSystemHeader = research.InnerText;
                                if (research.Attributes["ide"] != null) {
                                    ideResearchSystemHeader = research.Attributes["ide"].Value;
                                }
                            }
                            research = temp.SelectSingleNode("researchLinkHeader");
                            if (research != null && !research.InnerText.Equals("")) {
                                researchLinkHeader = research.InnerText;
                                if (research.Attributes["ide"] != null) {
                                    ideResearchLinkHeader = research.Attributes["ide"].Value;
                                }
                            }
                            research = temp.SelectSingleNode("researchProgramsHeader");
                            if (research != null && !research.InnerText.Equals("")) {
                                researchProgramsHeader = research.InnerText;
                                if (research.Attributes["ide"] != null) {
                                    ideResearchProgramsHeader = research.Attributes["ide"].Value;
                                }
                            }
                            research = temp.SelectSingleNode("researchDefaultHeader");
                            if (research != null && !research.InnerText.Equals("")) {
                                researchDefaultHeader = research.InnerText;
                                if (research.Attributes["ide"] != null) {
                                    ideResearchDefaultHeader = research.Attributes["ide"].Value;
                                }
                            }
                        }
                        #endregion Ricerca
                        #region Tray Ballon
                        // beforeLoading and afterLoading fill the fields of the same names. An
                        // empty element keeps the previous text.
                        temp = configuration.SelectSingleNode("trayBallon");
                        if (temp != null) {
                            if (temp.Attributes["ide"] != null) {
                                ideTrayBallon = temp.Attributes["ide"].Value;
                            }
                            System.Xml.XmlNode trayBallon = temp.SelectSingleNode("beforeLoading");
                            if (trayBallon != null && !trayBallon.InnerText.Equals("")) {
                                beforeLoading = trayBallon.InnerText;
                                if (trayBallon.Attributes["ide"] != null) {
                                    ideTBBeforeLoading = trayBallon.Attributes["ide"].Value;
                                }
                            }
                            trayBallon = temp.SelectSingleNode("afterLoading");
                            if (trayBallon != null && !trayBallon.InnerText.Equals("")) {
                                afterLoading = trayBallon.InnerText;
                                if (trayBallon.Attributes["ide"] != null) {
                                    ideTBAfterLoading = trayBallon.Attributes["ide"].Value;
                                }
                            }
                        }
                        #endregion Tray Ballon
                    }
                    #endregion Configurazione
                    #region Builder
                    // Everything in the builder block reads attributes rather than inner text:
                    // name for menu entries and tabs, tip for toolbar buttons, and button and
                    // title where noted.
                    if (configuration != null && configuration.SelectSingleNode("builder") != null) {
                        System.Xml.XmlNode builder = configuration.SelectSingleNode("builder");
                        if (builder.Attributes["ide"] != null) {
                            ideBuilder = builder.Attributes["ide"].Value;
                        }
                        System.Xml.XmlNode builderElement = builder.SelectSingleNode("mainMenu");
                        // HasChildNodes is true for any child, including a text node. An empty
                        // mainMenu element skips the File, Edit and Help entries, but the toolbar,
                        // tab and dialog sections below still run.
                        if (builderElement != null && builderElement.HasChildNodes) {
                            if (builderElement.Attributes["ide"] != null) {
                                ideBMainMenu = builderElement.Attributes["ide"].Value;
                            }
                            #region Menu File
                            System.Xml.XmlNode mainMenu = builderElement.SelectSingleNode("file");
                            // A menu label changes only when the name attribute exists and is
                            // non-empty. Its ide caption is read only inside that check.
                            if (mainMenu != null && mainMenu.Attributes["name"] != null && !mainMenu.Attributes["name"].Value.Equals("")) {
                                bldMMFile = mainMenu.Attributes["name"].Value;
                                if (mainMenu.Attributes["ide"] != null) {
                                    ideBMMFile = mainMenu.Attributes["ide"].Value;
                                }
                            }
                            // The child entries are read even when the file element's own name
                            // attribute was missing or empty, because this check tests only that
                            // the element has children.
                            if (mainMenu != null && mainMenu.HasChildNodes) {
                                // This new is the one under file, and it fills bldMMFileNew. The
                                // new under edit, further down, fills bldMMEditNew.
                                System.Xml.XmlNode fileMenu = mainMenu.SelectSingleNode("new");
                                if (fileMenu != null && fileMenu.Attributes["name"] != null && !fileMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMFileNew = fileMenu.Attributes["name"].Value;
                                    if (fileMenu.Attributes["ide"] != null) {
                                        ideBMMFNew = fileMenu.Attributes["ide"].Value;
                                    }
                                }
                                fileMenu = mainMenu.SelectSingleNode("open");
                                if (fileMenu != null && fileMenu.Attributes["name"] != null && !fileMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMFileOpen = fileMenu.Attributes["name"].Value;
                                    if (fileMenu.Attributes["ide"] != null) {
                                        ideBMMFOpen = fileMenu.Attributes["ide"].Value;
                                    }
                                }
                                fileMenu = mainMenu.SelectSingleNode("save");
                                if (fileMenu != null && fileMenu.Attributes["name"] != null && !fileMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMFileSave = fileMenu.Attributes["name"].Value;
                                    if (fileMenu.Attributes["ide"] != null) {
                                        ideBMMFSave = fileMenu.Attributes["ide"].Value;
                                    }
                                }
                                fileMenu = mainMenu.SelectSingleNode("saveAs");
                                if (fileMenu != null && fileMenu.Attributes["name"] != null && !fileMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMFileSaveAs = fileMenu.Attributes["name"].Value;
                                    if (fileMenu.Attributes["ide"] != null) {
                                        ideBMMFSaveAs = fileMenu.Attributes["ide"].Value;
                                    }
                                }
                                fileMenu = mainMenu.SelectSingleNode("exit");
                                if (fileMenu != null && fileMenu.Attributes["name"] != null && !fileMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMFileExit = fileMenu.Attributes["name"].Value;
                                    if (fileMenu.Attributes["ide"] != null) {
                                        ideBMMFExit = fileMenu.Attributes["ide"].Value;
                                    }
                                }
                            }
                            #endregion Menu File
                            #region Menu Modifica
                            mainMenu = builderElement.SelectSingleNode("edit");
                            if (mainMenu != null && mainMenu.Attributes["name"] != null && !mainMenu.Attributes["name"].Value.Equals("")) {
                                bldMMEdit = mainMenu.Attributes["name"].Value;
                                if (mainMenu.Attributes["ide"] != null) {
                                    ideBMMEdit = mainMenu.Attributes["ide"].Value;
                                }
                            }
                            if (mainMenu != null && mainMenu.HasChildNodes) {
                                System.Xml.XmlNode editMenu = mainMenu.SelectSingleNode("cut");
                                if (editMenu != null && editMenu.Attributes["name"] != null && !editMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMEditCut = editMenu.Attributes["name"].Value;
                                    if (editMenu.Attributes["ide"] != null) {
                                        ideBMMECut = editMenu.Attributes["ide"].Value;
                                    }
                                }
                                editMenu = mainMenu.SelectSingleNode("copy");
                                if (editMenu != null && editMenu.Attributes["name"] != null && !editMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMEditCopy = editMenu.Attributes["name"].Value;
                                    if (editMenu.Attributes["ide"] != null) {
                                        ideBMMECopy = editMenu.Attributes["ide"].Value;
                                    }
                                }
                                editMenu = mainMenu.SelectSingleNode("paste");
                                if (editMenu != null && editMenu.Attributes["name"] != null && !editMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMEditPaste = editMenu.Attributes["name"].Value;
                                    if (editMenu.Attributes["ide"] != null) {
                                        ideBMMEPaste = editMenu.Attributes["ide"].Value;
                                    }
                                }
                                editMenu = mainMenu.SelectSingleNode("delete");
                                if (editMenu != null && editMenu.Attributes["name"] != null && !editMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMEditDelete = editMenu.Attributes["name"].Value;
                                    if (editMenu.Attributes["ide"] != null) {
                                        ideBMMEDelete = editMenu.Attributes["ide"].Value;
                                    }
                                }
                                // This new, under edit, carries its own name and can also hold the
                                // subCategory, element and link entries read just below.
                                editMenu = mainMenu.SelectSingleNode("new");
                                if (editMenu != null && editMenu.Attributes["name"] != null && !editMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMEditNew = editMenu.Attributes["name"].Value;
                                    if (editMenu.Attributes["ide"] != null) {
                                        ideBMMENew = editMenu.Attributes["ide"].Value;
                                    }
                                }
                                // editMenu still refers to the new node at this point. Its
                                // children are read only when it has some, and the variable is
                                // reassigned to up afterwards.
                                if (editMenu != null && editMenu.HasChildNodes) {
                                    System.Xml.XmlNode newMenu = editMenu.SelectSingleNode("subCategory");
                                    if (newMenu != null && newMenu.Attributes["name"] != null && !newMenu.Attributes["name"].Value.Equals("")) {
                                        bldMMEditNewSubCategory = newMenu.Attributes["name"].Value;
                                        if (newMenu.Attributes["ide"] != null) {
                                            ideBMMENSubCategory = newMenu.Attributes["ide"].Value;
                                        }
                                    }
                                    newMenu = editMenu.SelectSingleNode("element");
                                    if (newMenu != null && newMenu.Attributes["name"] != null && !newMenu.Attributes["name"].Value.Equals("")) {
                                        bldMMEditNewElement = newMenu.Attributes["name"].Value;
                                        if (newMenu.Attributes["ide"] != null) {
                                            ideBMMENElement = newMenu.Attributes["ide"].Value;
                                        }
                                    }
                                    newMenu = editMenu.SelectSingleNode("link");
                                    if (newMenu != null && newMenu.Attributes["name"] != null && !newMenu.Attributes["name"].Value.Equals("")) {
                                        bldMMEditNewLink = newMenu.Attributes["name"].Value;
                                        if (newMenu.Attributes["ide"] != null) {
                                            ideBMMENLink = newMenu.Attributes["ide"].Value;
                                        }
                                    }
                                }
                                // editMenu is reused for up and down, which sit directly under
                                // edit, next to new rather than inside it.
                                editMenu = mainMenu.SelectSingleNode("up");
                                if (editMenu != null && editMenu.Attributes["name"] != null && !editMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMEditUp = editMenu.Attributes["name"].Value;
                                    if (editMenu.Attributes["ide"] != null) {
                                        ideBMMEUp = editMenu.Attributes["ide"].Value;
                                    }
                                }
                                editMenu = mainMenu.SelectSingleNode("down");
                                if (editMenu != null && editMenu.Attributes["name"] != null && !editMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMEditDown = editMenu.Attributes["name"].Value;
                                    if (editMenu.Attributes["ide"] != null) {
                                        ideBMMEDown = editMenu.Attributes["ide"].Value;
                                    }
                                }
                            }
                            #endregion Menu Modifica
                            #region Menu Aiuto
                            // help holds a single child, about, whose name attribute fills
                            // bldMMHelpAbout.
                            mainMenu = builderElement.SelectSingleNode("help");
                            if (mainMenu != null && mainMenu.Attributes["name"] != null && !mainMenu.Attributes["name"].Value.Equals("")) {
                                bldMMHelp = mainMenu.Attributes["name"].Value;
                                if (mainMenu.Attributes["ide"] != null) {
                                    ideBMMHelp = mainMenu.Attributes["ide"].Value;
                                }
                            }
                            if (mainMenu != null && mainMenu.HasChildNodes) {
                                System.Xml.XmlNode helpMenu = mainMenu.SelectSingleNode("about");
                                if (helpMenu != null && helpMenu.Attributes["name"] != null && !helpMenu.Attributes["name"].Value.Equals("")) {
                                    bldMMHelpAbout = helpMenu.Attributes["name"].Value;
                                    if (helpMenu.Attributes["ide"] != null) {
                                        ideBMMHAbout = helpMenu.Attributes["ide"].Value;
                                    }
                                }
                            }
                            #endregion Menu Aiuto
                        }
                        #region Tool Generale
                        // The generalTool buttons take their text from the tip attribute, so a
                        // name attribute on these elements is ignored.
                        builderElement = builder.SelectSingleNode("generalTool");
                        if (builderElement != null && builderElement.HasChildNodes) {
                            if (builderElement.Attributes["ide"] != null) {
                                ideBGeneralTool = builderElement.Attributes["ide"].Value;
                            }
                            System.Xml.XmlNode builderControl = builderElement.SelectSingleNode("new");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldGTNew = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBGTNew = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("open");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldGTOpen = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBGTOpen = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("save");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldGTSave = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBGTSave = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("saveAs");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldGTSaveAs = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBGTSaveAs = builderControl.Attributes["ide"].Value;
                                }
                            }
                        }
                        #endregion Tool Generale
                        #region Tool Modifica
                        // The seven editTool buttons follow the same rule as the general toolbar:
                        // a non-empty tip sets the text, and only then is ide read.
                        builderElement = builder.SelectSingleNode("editTool");
                        if (builderElement != null && builderElement.HasChildNodes) {
                            if (builderElement.Attributes["ide"] != null) {
                                ideBEditTool = builderElement.Attributes["ide"].Value;
                            }
                            System.Xml.XmlNode builderControl = builderElement.SelectSingleNode("cut");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldETCut = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBETCut = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("copy");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldETCopy = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBETCopy = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("paste");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldETPaste = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBETPaste = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("delete");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldETDelete = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBETDelete = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("newSubCategory");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldETNewSubCategory = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBETNewSubCategory = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("newElement");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldETNewElement = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBETNewElement = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("newLink");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldETNewLink = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBETNewLink = builderControl.Attributes["ide"].Value;
                                }
                            }
                        }
                        #endregion Tool Modifica
                        #region Tool Sposta
                        // moveTool holds up and down, which fill bldMTUp and bldMTDown under the
                        // same tip rule.
                        builderElement = builder.SelectSingleNode("moveTool");
                        if (builderElement != null && builderElement.HasChildNodes) {
                            if (builderElement.Attributes["ide"] != null) {
                                ideBMoveTool = builderElement.Attributes["ide"].Value;
                            }
                            System.Xml.XmlNode builderControl = builderElement.SelectSingleNode("up");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldMTUp = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBMTUp = builderControl.Attributes["ide"].Value;
                                }
                            }
                            builderControl = builderElement.SelectSingleNode("down");
                            if (builderControl != null && builderControl.Attributes["tip"] != null && !builderControl.Attributes["tip"].Value.Equals("")) {
                                bldMTDown = builderControl.Attributes["tip"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBMTDown = builderControl.Attributes["ide"].Value;
                                }
                            }
                        }
                        #endregion Tool Sposta
                        #region Tab Control
                        // tabControl holds three tabs. generalTab and languageTab have nested
                        // panels, while xmlPreviewTab provides only a name.
                        builderElement = builder.SelectSingleNode("tabControl");
                        if (builderElement != null && builderElement.HasChildNodes) {
                            if (builderElement.Attributes["ide"] != null) {
                                ideBTabControl = builderElement.Attributes["ide"].Value;
                            }
                            System.Xml.XmlNode builderControl = builderElement.SelectSingleNode("generalTab");
                            if (builderControl != null && builderControl.Attributes["name"] != null && !builderControl.Attributes["name"].Value.Equals("")) {
                                bldTCGTName = builderControl.Attributes["name"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBTCGeneralTab = builderControl.Attributes["ide"].Value;
                                }
                            }
                            if (builderControl != null && builderControl.HasChildNodes) {
                                System.Xml.XmlNode generalTab = builderControl.SelectSingleNode("propertyPanel");
                                // Here the ide caption is read even when the name attribute is
                                // missing. Elsewhere in the builder block ide depends on a
                                // non-empty name or tip.
                                if (generalTab != null && generalTab.Attributes["ide"] != null) {
                                    ideBTCGTPropertyPanel = generalTab.Attributes["ide"].Value;
                                }
                                if (generalTab != null && generalTab.Attributes["name"] != null && !generalTab.Attributes["name"].Value.Equals("")) {
                                    bldTCGTPPName = generalTab.Attributes["name"].Value;
                                }
                                if (generalTab != null && generalTab.HasChildNodes) {
                                    System.Xml.XmlNode generalPanel = generalTab.SelectSingleNode("name");
                                    if (generalPanel != null && generalPanel.Attributes["name"] != null && !generalPanel.Attributes["name"].Value.Equals("")) {
                                        bldTCGTPPNameName = generalPanel.Attributes["name"].Value;
                                        if (generalPanel.Attributes["ide"] != null) {
                                            ideBTCGTPPName = generalPanel.Attributes["ide"].Value;
                                        }
                                    }
                                    generalPanel = generalTab.SelectSingleNode("path");
                                    if (generalPanel != null && generalPanel.Attributes["ide"] != null) {
                                        ideBTCGTPPPath = generalPanel.Attributes["ide"].Value;
                                    }
                                    if (generalPanel != null && generalPanel.Attributes["name"] != null && !generalPanel.Attributes["name"].Value.Equals("")) {
                                        bldTCGTPPNamePathName = generalPanel.Attributes["name"].Value;
                                    }
                                    // The path and icon entries each take a label from name and a
                                    // button text from button. The two attributes are read
                                    // independently, so either one can be configured alone.
                                    if (generalPanel != null && generalPanel.Attributes["button"] != null && !generalPanel.Attributes["button"].Value.Equals("")) {
                                        bldTCGTPPNamePathButton = generalPanel.Attributes["button"].Value;
                                    }
                                    generalPanel = generalTab.SelectSingleNode("icon");
                                    if (generalPanel != null && generalPanel.Attributes["ide"] != null) {
                                        ideBTCGTPPIcon = generalPanel.Attributes["ide"].Value;
                                    }
                                    if (generalPanel != null && generalPanel.Attributes["name"] != null && !generalPanel.Attributes["name"].Value.Equals("")) {
                                        bldTCGTPPNameIconName = generalPanel.Attributes["name"].Value;
                                    }
                                    if (generalPanel != null && generalPanel.Attributes["button"] != null && !generalPanel.Attributes["button"].Value.Equals("")) {
                                        bldTCGTPPNameIconButton = generalPanel.Attributes["button"].Value;
                                    }
                                }
                            }
                            // languageTab follows the same shape as generalTab. Its elementsPanel
                            // holds seven label elements, from ideLabel to indexLabel, each with
                            // an ide caption and a name.
                            builderControl = builderElement.SelectSingleNode("languageTab");
                            if (builderControl != null && builderControl.Attributes["name"] != null && !builderControl.Attributes["name"].Value.Equals("")) {
                                bldTCLTName = builderControl.Attributes["name"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBTCLanguageTab = builderControl.Attributes["ide"].Value;
                                }
                            }
                            if (builderControl != null && builderControl.HasChildNodes) {
                                System.Xml.XmlNode languageTab = builderControl.SelectSingleNode("elementsPanel");
                                if (languageTab != null && languageTab.Attributes["ide"] != null) {
                                    ideBTCLTElementsPanel = languageTab.Attributes["ide"].Value;
                                }
                                if (languageTab != null && languageTab.Attributes["name"] != null && !languageTab.Attributes["name"].Value.Equals("")) {
                                    bldTCLTEPName = languageTab.Attributes["name"].Value;
                                }
                                if (languageTab != null && languageTab.HasChildNodes) {
                                    System.Xml.XmlNode languagePanel = languageTab.SelectSingleNode("ideLabel");
                                    if (languagePanel != null && languagePanel.Attributes["ide"] != null) {
                                        ideBTCLTEPIde = languagePanel.Attributes["ide"].Value;
                                    }
                                    if (languagePanel != null && languagePanel.Attributes["name"] != null && !languagePanel.Attributes["name"].Value.Equals("")) {
                                        bldTCLTEPIdeName = languagePanel.Attributes["name"].Value;
                                    }
                                    languagePanel = languageTab.SelectSingleNode("nameLabel");
                                    if (languagePanel != null && languagePanel.Attributes["ide"] != null) {
                                        ideBTCLTEPName = languagePanel.Attributes["ide"].Value;
                                    }
                                    if (languagePanel != null && languagePanel.Attributes["name"] != null && !languagePanel.Attributes["name"].Value.Equals("")) {
                                        bldTCLTEPNameName = languagePanel.Attributes["name"].Value;
                                    }
                                    languagePanel = languageTab.SelectSingleNode("tipLabel");
                                    if (languagePanel != null && languagePanel.Attributes["ide"] != null) {
                                        ideBTCLTEPTip = languagePanel.Attributes["ide"].Value;
                                    }
                                    if (languagePanel != null && languagePanel.Attributes["name"] != null && !languagePanel.Attributes["name"].Value.Equals("")) {
                                        bldTCLTEPTipName = languagePanel.Attributes["name"].Value;
                                    }
                                    languagePanel = languageTab.SelectSingleNode("titleLabel");
                                    if (languagePanel != null && languagePanel.Attributes["ide"] != null) {
                                        ideBTCLTEPTitle = languagePanel.Attributes["ide"].Value;
                                    }
                                    if (languagePanel != null && languagePanel.Attributes["name"] != null && !languagePanel.Attributes["name"].Value.Equals("")) {
                                        bldTCLTEPTitleName = languagePanel.Attributes["name"].Value;
                                    }
                                    languagePanel = languageTab.SelectSingleNode("buttonLabel");
                                    if (languagePanel != null && languagePanel.Attributes["ide"] != null) {
                                        ideBTCLTEPButton = languagePanel.Attributes["ide"].Value;
                                    }
                                    if (languagePanel != null && languagePanel.Attributes["name"] != null && !languagePanel.Attributes["name"].Value.Equals("")) {
                                        bldTCLTEPButtonName = languagePanel.Attributes["name"].Value;
                                    }
                                    languagePanel = languageTab.SelectSingleNode("valueLabel");
                                    if (languagePanel != null && languagePanel.Attributes["ide"] != null) {
                                        ideBTCLTEPValue = languagePanel.Attributes["ide"].Value;
                                    }
                                    if (languagePanel != null && languagePanel.Attributes["name"] != null && !languagePanel.Attributes["name"].Value.Equals("")) {
                                        bldTCLTEPValueName = languagePanel.Attributes["name"].Value;
                                    }
                                    languagePanel = languageTab.SelectSingleNode("indexLabel");
                                    if (languagePanel != null && languagePanel.Attributes["ide"] != null) {
                                        ideBTCLTEPIndex = languagePanel.Attributes["ide"].Value;
                                    }
                                    if (languagePanel != null && languagePanel.Attributes["name"] != null && !languagePanel.Attributes["name"].Value.Equals("")) {
                                        bldTCLTEPIndexName = languagePanel.Attributes["name"].Value;
                                    }
                                }
                            }
                            // Only the name and ide of xmlPreviewTab are read. Any children it has
                            // are ignored.
                            builderControl = builderElement.SelectSingleNode("xmlPreviewTab");
                            if (builderControl != null && builderControl.Attributes["name"] != null && !builderControl.Attributes["name"].Value.Equals("")) {
                                bldTCXTName = builderControl.Attributes["name"].Value;
                                if (builderControl.Attributes["ide"] != null) {
                                    ideBTCXMLPreviewTab = builderControl.Attributes["ide"].Value;
                                }
                            }

                        }
                        #endregion Tab Control
                        #region Finestre di scelta file
                        // The dialog element must have a child node, such as filter, before even
                        // its title attribute is read. A title that is present but empty still
                        // replaces the default.
                        builderElement = builder.SelectSingleNode("fileChooserDialog");
                        if (builderElement != null && builderElement.HasChildNodes) {
                            if (builderElement.Attributes["ide"] != null) {
                                ideBFileChooserDialog = builderElement.Attributes["ide"].Value;
                            }
                            if (builderElement.Attributes["title"] != null) {
                                bldFCDTitle = builderElement.Attributes["title"].Value;
                            }
                            // The filter text is a file-dialog filter string of description and
                            // pattern pairs. An empty filter element keeps the earlier text.
                            System.Xml.XmlNode filter = builderElement.SelectSingleNode("filter");
                            if (filter != null) {
                                if (!filter.InnerText.Equals("")) {
                                    bldFCDFilter = filter.InnerText;
                                }
                                if (filter.Attributes["ide"] != null && !filter.Attributes["ide"].Value.Equals("")) {
                                    ideBFCDFilter = filter.Attributes["ide"].Value;
                                }
                                // The index is parsed with int.Parse under the current culture.
                                // Text such as abc throws FormatException and an out-of-range
                                // number throws OverflowException. Both are logged as warnings and
                                // keep the earlier index. A value that does parse is stored
                                // without a range check, so 0, or a negative number such as -3, is
                                // kept as given.
                                if (filter.Attributes["index"] != null && !filter.Attributes["index"].Value.Equals("")) {
                                    int filterIndex;
                                    try {
                                        filterIndex = int.Parse(filter.Attributes["index"].Value);
                                        bldFCDFilterIndex = filterIndex;
                                    } catch (Exception e1) {
                                        logger.WarnException("Impossible to convert the index value", e1);
                                    }
                                }
                            }
                        }
                        // Mirrors the file chooser block, but fills the icon dialog's title,
                        // filter and index fields.
                        builderElement = builder.SelectSingleNode("iconChooserDialog");
                        if (builderElement != null && builderElement.HasChildNodes) {
                            if (builderElement.Attributes["ide"] != null) {
                                ideBIconChooserDialog = builderElement.Attributes["ide"].Value;
                            }
                            if (builderElement.Attributes["title"] != null) {
                                bldICDTitle = builderElement.Attributes["title"].Value;
                            }
                            System.Xml.XmlNode filter = builderElement.SelectSingleNode("filter");
                            if (filter != null) {
                                if (!filter.InnerText.Equals("")) {
                                    bldICDFilter = filter.InnerText;
                                }
                                if (filter.Attributes["ide"] != null && !filter.Attributes["ide"].Value.Equals("")) {
                                    ideBICDFilter = filter.Attributes["ide"].Value;
                                }
                                if (filter.Attributes["index"] != null && !filter.Attributes["index"].Value.Equals("")) {
                                    int filterIndex;
                                    try {
                                        filterIndex = int.Parse(filter.Attributes["index"].Value);
                                        bldICDFilterIndex = filterIndex;
                                    } catch (Exception e1) {
                                        logger.WarnException("Impossible to convert the index value", e1);
                                    }
                                }
                            }
                        }
                        #endregion Finestre di scelta file
                    }
                    #endregion Builder
                    #region About Form
                    // The about title and description accept empty attribute values. The license
                    // text is read from a button attribute rather than from name.
                    if (configuration != null && configuration.SelectSingleNode("aboutForm") != null) {
                        System.Xml.XmlNode aboutForm = configuration.SelectSingleNode("aboutForm");
                        if (aboutForm.Attributes["ide"] != null) {
                            ideAboutForm = aboutForm.Attributes["ide"].Value;
                        }
                        if (aboutForm.Attributes["title"] != null) {
                            Global.abtTitle = aboutForm.Attributes["title"].Value;
                        }
                        System.Xml.XmlNode af = aboutForm.SelectSingleNode("description");
                        if (af != null && af.Attributes["name"] != null) {
                            Global.abtDescription = af.Attributes["name"].Value;
                            if (af.Attributes["ide"] != null) {
                                ideAFDescription = af.Attributes["ide"].Value;
                            }
                        }
                        af = aboutForm.SelectSingleNode("license");
                        // The license element's button attribute fills abtLicense, and its ide
                        // attribute is read only when button is present.
                        if (af != null && af.Attributes["button"] != null) {
                            Global.abtLicense = af.Attributes["button"].Value;
                            if (af.Attributes["ide"] != null) {
                                ideAFLicense = af.Attributes["ide"].Value;
                            }
                        }
                    }
                    #endregion About Form
                    #region Errori
                    // Only noMenu, singleton and menuChanged are read here, each from non-empty
                    // inner text. errorMenu has no matching element and keeps its initial text.
                    if (configuration != null && configuration.SelectSingleNode("errors") != null) {
                        System.Xml.XmlNode errors = configuration.SelectSingleNode("errors");
                        if (errors.Attributes["ide"] != null) {
                            ideErrors = errors.Attributes["ide"].Value;
                        }
                        System.Xml.XmlNode error = errors.SelectSingleNode("noMenu");
                        if (error != null && !error.InnerText.Equals("")) {
                            noMenu = error.InnerText;
                            if (error.Attributes["ide"] != null) {
                                ideENoMenu = error.Attributes["ide"].Value;
                            }
                        }
                        error = errors.SelectSingleNode("singleton");
                        if (error != null && !error.InnerText.Equals("")) {
                            singleton = error.InnerText;
                            if (error.Attributes["ide"] != null) {
                                ideESingleton = error.Attributes["ide"].Value;
                            }
                        }
                        error = errors.SelectSingleNode("menuChanged");
                        if (error != null && !error.InnerText.Equals("")) {
                            menuChanged = error.InnerText;
                            if (error.Attributes["ide"] != null) {
                                ideEMenuChanged = error.Attributes["ide"].Value;
                            }
                        }
                    }
                    #endregion Errori
                }
                // Logged for every successful parse, including a document whose root is not start
                // and whose fields were therefore left as they were.
                logger.Info("\"" + fileName + "\" loaded!");
                vRetVal = true;

            } catch (Exception e) when (e is System.Xml.XmlException || e is System.IO.IOException || e is UnauthorizedAccessException) {
                logger.Error("Error in XML reading: " + e.Message);
                logger.Warn("Error in \"" + fileName + "\" loading");
                logger.Info("The document is empty");
                // hasEmptyDoc becomes true, but the text fields and xmlFileName keep whatever an
                // earlier successful load set.
                Global.hasEmptyDoc = true;
                vRetVal = false;
            }
            // true means the file parsed as XML. It does not mean that its root was start.
            return vRetVal;
        }

        #region Configuration

        /// <summary>
        /// The program version.
        /// </summary>
        public static string versione = "Versione 1.0";

        /// <summary>
        /// The document name.
        /// </summary>
        public static string name = "";

        /// <summary>
        /// Text of the copyright.
        /// </summary>
        public static string copyright = "Copyright (C) 2005-2007 - Giorgio Mantesi";

        /// <summary>
        /// Testo dell'aiuto.
        /// </summary>
        public static string help = "|==========================================================|\n" +
                                    "|                       [Wi]PenSuite                       |\n" +
                                    "|----------------------------------------------------------|\n" +
                                    "|                                                          |\n" +
                                    "| Utilizzo del programma:                                  |\n" +
                                    "|                                                          |\n" +
                                    "| wips.exe [xml menu]                                      |\n" +
                                    "|                                                          |\n" +
                                    "| xml menu: file (con  percorso  facoltativo) da cui       |\n" +
                                    "|           caricare i valori del menu della PenSuite.     |\n" +
                                    "|                                                          |\n" +
                                    "| Se eseguito senza  parametri, utilizza  un documento XML |\n" +
                                    "| vuoto  mentre per la cartella dell'eseguibile le viene   |\n" +
                                    "| considerata quella di lavoro corrente.                   |\n" +
                                    "|                                                          |\n" +
                                    "|----------------------------------------------------------|\n" +
                                    "|           Copyright (C) 2007 - Giorgio Mantesi           |\n" +
                                    "|==========================================================|";

        #region Main menu elements

        /// <summary>
        /// The research list elements.
        /// </summary>
        public static string researchPlaceHolder = "Ricerca in corso...";

        /// <summary>
        /// The research list elements.
        /// </summary>
        public static string researchNoFileFound = "Nessun elemento trovato!";

        /// <summary>
        /// The research list elements.
        /// </summary>
        public static string researchDirectoryHeader = "Cartelle";

        /// <summary>
        /// The research list elements.
        /// </summary>
        public static string researchSystemHeader = "Componenti di sistema";

        /// <summary>
        /// The research list elements.
        /// </summary>
        public static string researchLinkHeader = "Collegamenti";

        /// <summary>
        /// The research list elements.
        /// </summary>
        public static string researchProgramsHeader = "Programmi";

        /// <summary>
        /// The research list elements.
        /// </summary>
        public static string researchDefaultHeader = "File";

        /// <summary>
        /// The right menu elements.
        /// </summary>
        public static string documents = "Documenti";

        /// <summary>
        /// The right menu elements.
        /// </summary>
        public static string favourites = "Preferiti";

        /// <summary>
        /// The right menu elements.
        /// </summary>
        public static string programs = "Programmi";

        /// <summary>
        /// The right menu elements.
        /// </summary>
        public static string softwares = "Software utili";

        /// <summary>
        /// The right menu elements.
        /// </summary>
        public static string infos = "Info - Versioni PenSuite";

        /// <summary>
        /// Inizio caricamento.
        /// </summary>
        public static string beforeLoading = "Loading in corso...";

        /// <summary>
        /// Fine caricamento.
        /// </summary>
        public static string afterLoading = "Pronto!";

        /// <summary>
        /// The bottom menu elements.
        /// </summary>
        public static string exitButton = "Esci";

        /// <summary>
        /// The bottom menu elements.
        /// </summary>
        public static string helpButton = "Informazioni su...";

        /// <summary>
        /// The bottom menu elements.
        /// </summary>
        public static string arrowButton = "Configurazione";

        /// <summary>
        /// The popup menu elements.
        /// </summary>
        public static string popupConfigurations = "Personalizza";

        /// <summary>
        /// The popup menu elements.
        /// </summary>
        public static string popupLanguages = "Lingua";

        #endregion Main menu elements

        #region Errors

        /// <summary>
        /// Manca la scheda menu.
        /// </summary>
        public static string noMenu = "Manca un componente necessario (il menu!!!)";

        /// <summary>
        /// La scheda menu contiene errori.
        /// </summary>
        public static string errorMenu = "Errore nel caricamento di un componente necessario (il menu!!!)";

        /// <summary>
        /// Singleton.
        /// </summary>
        public static string singleton = "Windows Pen-drive Suite è già in esecuzione...";

        /// <summary>
        /// Contains an embedded newline, so it shows as two lines in a message box. A non-empty
        /// menuChanged element under errors replaces it.
        /// </summary>
        public static string menuChanged = "Il menu è stato modificato da un'applicazione esterna.\n Vuoi ricaricare il menu?";

        #endregion Errors

        #endregion Configuration

        #region Builder

        #region Main menu elements

        /// <summary>
        /// Voce del menu file.
        /// </summary>
        public static string bldMMFile = "File";

        /// <summary>
        /// Voce del menu file.
        /// </summary>
        public static string bldMMFileNew = "Nuovo";

        /// <summary>
        /// Voce del menu file.
        /// </summary>
        public static string bldMMFileOpen = "Apri...";

        /// <summary>
        /// Voce del menu file.
        /// </summary>
        public static string bldMMFileSave = "Salva";

        /// <summary>
        /// Voce del menu file.
        /// </summary>
        public static string bldMMFileSaveAs = "Salva con nome...";

        /// <summary>
        /// Voce del menu file.
        /// </summary>
        public static string bldMMFileExit = "Esci";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEdit = "Modifica";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditCut = "Taglia";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditCopy = "Copia";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditPaste = "Incolla";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditDelete = "Elimina";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditNew = "Nuovo";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditNewSubCategory = "Sottocategoria";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditNewElement = "Elemento";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditNewLink = "Collegamento a cartella";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditUp = "Sposta su";

        /// <summary>
        /// Voce del menu modifica.
        /// </summary>
        public static string bldMMEditDown = "Sposta giù";

        /// <summary>
        /// Voce del menu aiuto.
        /// </summary>
        public static string bldMMHelp = "?";

        /// <summary>
        /// Voce del menu aiuto.
        /// </summary>
        public static string bldMMHelpAbout = "Informazioni su [Wi]PS Builder";

        #endregion Main menu elements

        #region Tools

        #region Tool Generale

        /// <summary>
        /// Suggerimento toolbar generale.
        /// </summary>
        public static string bldGTNew = "Nuovo";

        /// <summary>
        /// Suggerimento toolbar generale.
        /// </summary>
        public static string bldGTOpen = "Apri...";

        /// <summary>
        /// Suggerimento toolbar generale.
        /// </summary>
        public static string bldGTSave = "Salva";

        /// <summary>
        /// Suggerimento toolbar generale.
        /// </summary>
        public static string bldGTSaveAs = "Salva con nome...";

        #endregion Tool Generale

        #region Tool Modifica

        /// <summary>
        /// Suggerimento toolbar modifica.
        /// </summary>
        public static string bldETCut = "Taglia";

        /// <summary>
        /// Suggerimento toolbar modifica.
        /// </summary>
        public static string bldETCopy = "Copia";

        /// <summary>
        /// Suggerimento toolbar modifica.
        /// </summary>
        public static string bldETPaste = "Incolla";

        /// <summary>
        /// Suggerimento toolbar modifica.
        /// </summary>
        public static string bldETDelete = "Elimina";

        /// <summary>
        /// Suggerimento toolbar modifica.
        /// </summary>
        public static string bldETNewSubCategory = "Nuova sottocategoria";

        /// <summary>
        /// Suggerimento toolbar modifica.
        /// </summary>
        public static string bldETNewElement = "Nuovo elemento";

        /// <summary>
        /// Suggerimento toolbar modifica.
        /// </summary>
        public static string bldETNewLink = "Nuovo collegamento a cartella";

        #endregion Tool Modifica

        #region Tool Sposta

        /// <summary>
        /// Suggerimento toolbar sposta.
        /// </summary>
        public static string bldMTUp = "Sposta su";

        /// <summary>
        /// Suggerimento toolbar sposta.
        /// </summary>
        public static string bldMTDown = "Sposta giù";

        #endregion Tool Sposta

        #endregion Tools

        #region Tab Control

        /// <summary>
        /// Tab Generale.
        /// </summary>
        public static string bldTCGTName = "Generale";

        /// <summary>
        /// Pannello Generale.
        /// </summary>
        public static string bldTCGTPPName = "Proprietà";

        /// <summary>
        /// Pannello Generale.
        /// </summary>
        public static string bldTCGTPPNameName = "Nome";

        /// <summary>
        /// Pannello Generale.
        /// </summary>
        public static string bldTCGTPPNamePathName = "Percorso";

        /// <summary>
        /// Pannello Generale.
        /// </summary>
        public static string bldTCGTPPNamePathButton = "Sfoglia...";

        /// <summary>
        /// Pannello Generale.
        /// </summary>
        public static string bldTCGTPPNameIconName = "Icona (facoltativo)";

        /// <summary>
        /// Pannello Generale.
        /// </summary>
        public static string bldTCGTPPNameIconButton = "Sfoglia...";

        /// <summary>
        /// Tab Lingua.
        /// </summary>
        public static string bldTCLTName = "Lingua";

        /// <summary>
        /// Pannello Lingua.
        /// </summary>
        public static string bldTCLTEPName = "Elementi";

        /// <summary>
        /// Pannello Lingua.
        /// </summary>
        public static string bldTCLTEPIdeName = "Ide";

        /// <summary>
        /// Pannello Lingua.
        /// </summary>
        public static string bldTCLTEPNameName = "Nome";

        /// <summary>
        /// Pannello Lingua.
        /// </summary>
        public static string bldTCLTEPTipName = "Tip";

        /// <summary>
        /// Pannello Lingua.
        /// </summary>
        public static string bldTCLTEPTitleName = "Titolo";

        /// <summary>
        /// Pannello Lingua.
        /// </summary>
        public static string bldTCLTEPButtonName = "Pulsante";

        /// <summary>
        /// Pannello Lingua.
        /// </summary>
        public static string bldTCLTEPValueName = "Valore";

        /// <summary>
        /// Pannello Lingua.
        /// </summary>
        public static string bldTCLTEPIndexName = "Indice";

        /// <summary>
        /// Tab XML Preview.
        /// </summary>
        public static string bldTCXTName = "Anteprima XML";

        #endregion Tab Control

        #region Finestre di scelta file

        /// <summary>
        /// Titolo della finestra di selezione del file.
        /// </summary>
        public static string bldFCDTitle = "Scegli il file da eseguire";

        /// <summary>
        /// Filtro della finestra di selezione del file.
        /// </summary>
        public static string bldFCDFilter = "Applicazione (*.exe;*.com;*.bat;*.vbs)|*.exe;*.com;*.bat;*.vbs|Eseguibili (*.exe, *.com)|*.exe;*.com|Script di Shell (*.bat, *.vbs)|*.bat;*.vbs|Tutti i file (*.*)|*.*";

        /// <summary>
        /// Indice del filtro predefinito.
        /// </summary>
        public static int bldFCDFilterIndex = 0;

        /// <summary>
        /// Titolo della finestra di selezione dell'icona.
        /// </summary>
        public static string bldICDTitle = "Scegli il file da utilizzare come icona";

        /// <summary>
        /// Filtro della finestra di selezione dell'icona.
        /// </summary>
        public static string bldICDFilter = "Immagini (*.jpg;*.gif;*.bmp;*.png;*.ico)|*.jpg;*.gif;*.bmp;*.png;*.ico|Icone (*.ico)|*.ico;|Tutti i file (*.*)|*.*";

        /// <summary>
        /// Indice del filtro predefinito.
        /// </summary>
        public static int bldICDFilterIndex = 1;

        #endregion Finestre di scelta file

        #endregion Builder

        #region About form

        /// <summary>
        /// Titolo del programma.
        /// </summary>
        public static string abtTitle = "Informazioni su Windows Pen-drive Suite 2007";

        /// <summary>
        /// Descrizione.
        /// </summary>
        public static string abtDescription = "Utilizzo: ";

        /// <summary>
        /// Replaced by the button attribute of aboutForm/license when that attribute is present,
        /// even if its value is empty.
        /// </summary>
        public static string abtLicense = "Licenza";

        #endregion About form
    }
}
