using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;

namespace Elvotor.Forms
{
    public partial class frmKeyboard: XtraForm
    {
        /// <summary>
        /// The first member, On, is this enum's default value.
        /// </summary>
        private enum Locked { On, Off }
        /// <summary>
        /// EN is first, so English is the default.
        /// </summary>
        private enum SelectLanguage { EN, TH }
    }
}
