using Elvotor.Util;

namespace Elvotor.App.WebUpdate
{
    /// <summary>
    /// Files that remote users hold open on this machine's shares; the update closes them first.
    /// </summary>
    public class SharedOpenFiles
    {
        public void DisconnectAllFile()
        {
            PxSharedOpenFiles.DisconnectAllFile();
        }
    }
}
