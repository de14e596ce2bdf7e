using System.IO;

namespace WiPS {
    /// <summary>
    /// A request for the drive search: where it starts, the file pattern and its depth.
    /// </summary>
    public class SearchOptions {

        /// <summary>
        /// The folder the search starts from.
        /// </summary>
        public string folder;

        /// <summary>
        /// The pattern the file names must match, e.g. "*note*".
        /// </summary>
        public string filter;

        /// <summary>
        /// Only the folder itself or all its subfolders.
        /// </summary>
        public SearchOption searchOption;

        /// <summary>
        /// True while the request waits for the running search to end.
        /// </summary>
        public bool requestPending;

        public SearchOptions(string folder, string filter, SearchOption searchOption, bool requestPending) {
            this.folder = folder;
            this.filter = filter;
            this.searchOption = searchOption;
            this.requestPending = requestPending;
        }
    }
}
