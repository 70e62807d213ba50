namespace Elvotor.App.LicenseServer
{
    /// <summary>
    /// The licence service's log (its UpdateLog writes c:\Elvotor.License.Log.txt). The programs
    /// only name it (alias XLog); no member is called.
    /// </summary>
    public static class Log
    {
    }

    /// <summary>
    /// The licence service's registry profile. The programs only name it (alias XReg); no member
    /// is called.
    /// </summary>
    public static class RegProfile
    {
    }
}
