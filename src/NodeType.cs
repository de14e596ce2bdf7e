namespace WiPS {
    /// <summary>
    /// The kind of an entry of the launcher's tree.
    /// </summary>
    public enum NodeType {
        files,
        file,
        link
    }
}
