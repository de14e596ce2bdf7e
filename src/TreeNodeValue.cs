namespace WiPS {
    /// <summary>
    /// The tag of an entry of the launcher's tree. Paths are relative to the executable folder.
    /// </summary>
    public class TreeNodeValue {

        /// <summary>
        /// The kind of the entry.
        /// </summary>
        public NodeType type;

        /// <summary>
        /// The target of the entry.
        /// </summary>
        public string path = "";

        /// <summary>
        /// The icon file of the entry.
        /// </summary>
        public string icon = "";
    }
}
