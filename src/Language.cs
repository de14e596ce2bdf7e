namespace WiPS {
    /// <summary>
    /// A language file of the language folder, as listed in the Lingua menu.
    /// </summary>
    public class Language {

        /// <summary>
        /// The native name of the culture the file is named after.
        /// </summary>
        public string name;

        /// <summary>
        /// The full name of the language file.
        /// </summary>
        public string filename;

        /// <summary>
        /// True for the language of the current culture; the launcher's repaint then marks the
        /// language whose file is loaded.
        /// </summary>
        public bool selected;
    }
}
