using System.Xml;

namespace WiPS {
    /// <summary>
    /// The tag of a node of the builder's tree: its key and the XML element it shows.
    /// </summary>
    public class BuilderTreeNodeValue {

        /// <summary>
        /// The key of the tree node.
        /// </summary>
        public string key;

        /// <summary>
        /// The XML element of the node.
        /// </summary>
        public XmlNode xmlElement;
    }
}
