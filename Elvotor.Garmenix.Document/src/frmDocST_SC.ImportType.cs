/*
 * Declares a private enum nested in the partial frmDocST_SC form that names three import sources,
 * Barcode, SKU and DataCollector.
 */
#region

using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using static Zayko.Finance.CurrencyConverter;

#endregion

namespace Elvotor.Garmenix.Document {
    public partial class frmDocST_SC : XtraForm {
        #region Enums

        /// <summary>
        /// Each member is given an explicit value from 0 to 2, so reordering members leaves their
        /// numbers unchanged.
        /// </summary>
        private enum ImportType {
            Barcode = 0,
            SKU = 1,
            DataCollector = 2
        } ;

        #endregion
    }
}
