using System;
using System.Text;
using System.Windows.Forms;

namespace Elvotor.Data
{
    /// <summary>
    /// What went wrong in a database call: errorText (what the caller was doing, or the server's
    /// messages), sqlError (the statement sent) and exception (the server's error list). The query
    /// methods of PxDb/PxData return one, or show it themselves when no caller takes it.
    /// </summary>
    public class PxErrorMsg
    {
        public string errorText;
        public string sqlError;
        public StringBuilder exception = new StringBuilder();

        /// <summary>
        /// errorText followed by the server's error list, one block under the other.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                if (!string.IsNullOrEmpty(errorText)) sb.Append(errorText.TrimEnd());
                if (exception.Length > 0)
                {
                    if (sb.Length > 0) sb.Append("\n");
                    sb.Append(exception.ToString().TrimEnd());
                }
                return sb.ToString();
            }
        }

        public void ShowError()
        {
            string text = ErrorMessage;
            if (!string.IsNullOrEmpty(sqlError)) text += "\n\nSQL:\n" + sqlError;

            MessageBox.Show(text, "Db Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
