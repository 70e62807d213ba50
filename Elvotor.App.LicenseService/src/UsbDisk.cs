namespace Elvotor.App.LicenseService
{
    /// <summary>
    /// A USB disk known to the service, identified by its drive name (e.g. "E:").
    /// </summary>
    public class UsbDisk
    {
        public UsbDisk(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
