/*
 * Declares two nested types for the main form: a private class that pairs a bar item with an
 * arbitrary tag object, and a public enum with Show and ShowDialog values.
 */
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

using Elvotor.App.LicenseServer;
using Elvotor.KinNumChar;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.App.Backoffice
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        #region Classes
        private class TreeListNodeData
        {
            private BarItem BarItem;
            private object Tag;

            /// <summary>
            /// Stores both arguments as given, and neither is checked for null.
            /// </summary>
            public TreeListNodeData(BarItem barItem, object tag)
            {
                BarItem = barItem; Tag = tag;
            }
        }
        #endregion

        #region Enums
        public enum ShowStyle { Show, ShowDialog };
        #endregion
    }
}
