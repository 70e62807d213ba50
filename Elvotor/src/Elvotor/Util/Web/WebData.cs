using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Elvotor.Util.Web
{
    /// <summary>
    /// Downloads from the web into a local folder.
    /// </summary>
    public static class WebData
    {
        /// <summary>
        /// Saves url + fileName as folder + fileName; false (the reason shown) when it cannot be
        /// fetched.
        /// </summary>
        public static bool DownloadFromWeb(string url, string fileName, string folder)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(url + fileName, Path.Combine(folder, fileName));
                }
                return true;
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
