using Microsoft.Win32.SafeHandles;

namespace WiPS {
    /// <summary>
    /// The handle of a running FindFirstFile search, closed by FindClose when released.
    /// </summary>
    public sealed class SafeFindHandle : SafeHandleZeroOrMinusOneIsInvalid {

        private SafeFindHandle() : base(true) {
        }

        protected override bool ReleaseHandle() {
            return Global.FindClose(handle);
        }
    }
}
