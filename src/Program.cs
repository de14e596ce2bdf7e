/*
 * Starts the application as a single instance. A named mutex blocks any second copy, and a help
 * argument prints text to the console. Otherwise the language files are listed, one XML document
 * is loaded into shared Global state with an en-US fallback, the culture is set from the loaded
 * file's name, and the splash and main window run in turn. Global.exeDirectory, Global.lang and
 * Global.langPath are set before the paths built from them, and Global.xmldoc is loaded or given
 * an empty skeleton before any window starts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Xml;
using System.Threading;

namespace WiPS
{
    static class Program
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        [STAThread]
        static void Main(string[] args)
        {
            bool isNew;

            // Named after the product, so every copy of the program asks for the same mutex; isNew
            // is false when another running copy already owns it.
            mutex = new System.Threading.Mutex(true, Application.ProductName, out isNew);
            if (isNew)
            {
                // The check ignores case, so "HELP" or "Help" also prints the help and no window
                // is opened.
                if ((args.Length > 0) && (args[0].ToLower().Equals("help")))
                {
                    logger.Info("Showing the help");
                    // Console.Clear throws IOException when output is redirected or no console is
                    // attached; this is only logged so the help text is still written.
                    try { Console.Clear(); }
                    catch(IOException iox)
                    {
                        logger.WarnException("Error in console clearing", iox);
                    }
                    try
                    {
                        Console.WriteLine(Global.help);
                    }
                    catch (IOException iox)
                    {
                        logger.ErrorException("Error in painting console help", iox);
                    }
                }
                else
                {
                    logger.Info("Executing application");
                    Global.exeDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                    Global.exeName = "wips.exe";
                    Global.lang = CultureInfo.CurrentCulture.IetfLanguageTag;
                    // Default document path, e.g. <exe folder>/<langPath>/it-IT.xml on an Italian
                    // system; a file argument below may replace it.
                    string file = Global.exeDirectory + Path.DirectorySeparatorChar + Global.langPath + Path.DirectorySeparatorChar + Global.lang + ".xml";
                    logger.Trace("exeDirectory: " + Global.exeDirectory);
                    logger.Trace("exeName: " + Global.exeName);
                    logger.Trace("lang: " + Global.lang);
                    if (Directory.Exists(Global.exeDirectory + Path.DirectorySeparatorChar + Global.langPath))
                    {
                        string[] files = Directory.GetFiles(Global.exeDirectory + Path.DirectorySeparatorChar + Global.langPath);
                        Global.languages = new List<Language>();
                        // Each file name without extension must be an IETF tag: "de-DE.xml" gives
                        // that culture's native name, while a name that is no known tag throws
                        // ArgumentException and that file is left out of the list.
                        for (int i = 0; i < files.Length; i++)
                        {
                            string f = files[i];
                            Language language = new Language();
                            try
                            {
                                language.name = CultureInfo.GetCultureInfoByIetfLanguageTag(Path.GetFileNameWithoutExtension(f)).NativeName;
                                language.filename = f;
                                language.selected = Path.GetFileNameWithoutExtension(f).Equals(Global.lang);
                                Global.languages.Add(language);
                            }
                            catch (ArgumentException ex)
                            {
                                logger.ErrorException("Language not supported", ex);
                            }
                        }
                        logger.Info("The application language is \"" + Global.lang + "\"");
                    }
                    // An existing file given as first argument replaces the default document, and
                    // its folder becomes the language path used by the en-US fallback.
                    if ((args.Length > 0) && File.Exists(args[0]))
                    {
                        file = args[0];
                        Global.langPath = Path.GetDirectoryName(file);
                        logger.Info("The language Path is \"" + Global.langPath + "\"");
                    }
                    // True when the file is missing or Global.loading reports failure.
                    Global.hasEmptyDoc = !File.Exists(file) || !Global.loading(file);
                    // No fallback is tried on an it-IT system, so a missing or unloadable
                    // it-IT.xml leaves the document empty.
                    if (Global.hasEmptyDoc && !Global.lang.Equals("it-IT"))
                    {
                        // Built from the language path, which may have been replaced by the
                        // argument's folder above; an absolute folder is taken as it stands.
                        file = Path.Combine(Global.exeDirectory, Global.langPath, "en-US.xml");
                        Global.hasEmptyDoc = !File.Exists(file) || !Global.loading(file);
                    }
                    // The loaded file's name decides the culture, so after an en-US fallback the
                    // application culture becomes en-US. A name that is no culture keeps the
                    // system's.
                    if (!Global.lang.Equals(Path.GetFileNameWithoutExtension(file)))
                    {
                        try
                        {
                            CultureInfo currentCulture = new CultureInfo(Path.GetFileNameWithoutExtension(file));
                            Application.CurrentCulture = currentCulture;
                            Global.cultureInfo = currentCulture;
                        }
                        catch (ArgumentException ex)
                        {
                            logger.ErrorException("Language not supported", ex);
                        }
                    }
                    // Global.lang becomes the loaded file's name even when that name is no valid
                    // culture.
                    if (!Global.lang.Equals(Path.GetFileNameWithoutExtension(file)))
                    {
                        Global.lang = Path.GetFileNameWithoutExtension(file);
                    }
                    // With nothing loaded, Global.xmldoc gets a declaration and a start root
                    // holding empty files and configuration elements instead of no content.
                    if (Global.hasEmptyDoc)
                    {
                        XmlNode declaration = Global.xmldoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                        Global.xmldoc.AppendChild(declaration);
                        XmlElement root = Global.xmldoc.CreateElement("", "start", "");
                        XmlElement node = Global.xmldoc.CreateElement("", "files", "");
                        root.AppendChild(node);
                        node = Global.xmldoc.CreateElement("", "configuration", "");
                        root.AppendChild(node);
                        Global.xmldoc.AppendChild(root);
                    }
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // The splash runs its own message loop first and creates the main window;
                    // the main window starts only after it closes.
                    Application.Run(new Splash());
                    Application.Run(Global.mf);
                }
            }
            else
            {
                logger.Warn("Attempting to execute multi-instances of WiPS");
                // A second copy only shows Global.singleton in a message box and exits without
                // touching the shared state above.
                MessageBox.Show(Global.singleton, "Windows Pen-drive Suite", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Kept in a static field so the owned mutex stays referenced, and the single-instance lock
        /// held, while the program runs.
        /// </summary>
        static Mutex mutex;
    }
}
