/*
 * Observable list of UsbDisk items with lookup and removal by Name; Remove(string) removes only
 * the first match and returns false when none matches.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace Elvotor.App.LicenseService
{
    public class UsbDiskCollection : System.Collections.ObjectModel.ObservableCollection<UsbDisk>
    {
        public bool Contains(string name)
        {
            return this.AsQueryable().Any(d => d.Name == name);
        }

        public bool Remove(string name)
        {
            UsbDisk usb = this.AsQueryable().Where(d => d.Name == name).Select(d => d).FirstOrDefault();
            return usb != null && this.Remove(usb);
        }
    }

}
