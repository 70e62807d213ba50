/*
 * Declares two nested members of the point-of-sale form: a helper that opens and closes the
 * navigation-pane popup of a DevExpress NavBarControl, and a private enum of transaction message
 * kinds. Showing builds a temporary view-info object for the given bar, lays it out against the
 * bar's bounds, runs the content-button action, then disposes the helper.
 */
namespace Elvotor.Base.POS {
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Data.SqlServerCe;
    using Microsoft.PointOfService;
    using Elvotor.Controls;
    using Elvotor.Util;
    using Elvotor.Data;
    using Elvotor.Garmenix.LicenseServer;
    using Elvotor.Forms;
    using Elvotor.User;
    using Elvotor.Base.Master;
    using Elvotor.Base.Stock;
    using Elvotor.Base.Document;
    using AMS.Profile;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Popup;
    using NAudio.Wave;

    public partial class frmPOS : System.Windows.Forms.Form {

        /// <summary>
        /// Derives from the skin navigation-pane view info so its layout and button logic can be
        /// driven for any bar passed in.
        /// </summary>
        public class MyNavBarNavPaneFormHelper : DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfo {
            public MyNavBarNavPaneFormHelper(DevExpress.XtraNavBar.NavBarControl navBar) : base(navBar) { }
            public static void ShowNavPaneForm(DevExpress.XtraNavBar.NavBarControl navBar) {
                using(MyNavBarNavPaneFormHelper h = new MyNavBarNavPaneFormHelper(navBar)) {
                    // Layout is calculated first so the button press acts on positions taken from
                    // the bar's current bounds.
                    h.Calc(navBar.Bounds);
                    h.DoContentButtonPress();
                }
            }
            public static void HideNavPaneForm(DevExpress.XtraNavBar.NavBarControl navBar) {
                // Does nothing when no pane form exists; otherwise the form is hidden and then
                // disposed.
                if(navBar.NavPaneForm != null) {
                    navBar.NavPaneForm.Hide();
                    navBar.NavPaneForm.Dispose();
                }
            }
        }

        /// <summary>
        /// Hide is the first member, so it is also the default value of this enum.
        /// </summary>
        private enum TranMessage {
            Hide,
            CashTender,
            Refund,
        }
    }
}
