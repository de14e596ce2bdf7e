namespace WiPS {
    /// <summary>
    /// The XML element that a new node of the builder's tree creates when its label edit ends.
    /// </summary>
    public enum EditType {
        none,
        files,
        file
    }
}
