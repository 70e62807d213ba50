/*
 * Keeps the header row's due date in step with the duration typed on the form, and frees the
 * designer components when the form is disposed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.Resource;

using Elvotor.Base.Document;
using Elvotor.Garmenix.Document;

namespace Elvotor.Garmenix.Document {
	public partial class frmDocAP_AE : DevExpress.XtraEditors.XtraForm {
		private void te_Duration_Validating(object sender, CancelEventArgs e) {
            if ( Doc.IsEdit && te_Duration.IsModified ) {        
			    // Text that is blank or only whitespace is stored as DBNull, not as an empty
			    // string.
			    if ( te_Duration.Text.Trim() == string.Empty ) {
				    te_Duration.EditValue = DBNull.Value;
			    }
                hRow.BeginEdit();
                // The due date is the document date plus the duration in days, so a duration of 30
                // gives a date 30 days later.
                hRow["DueDate"]  = Doc.DocDate.AddDays(PxConvert.ToInt32(te_Duration.EditValue));
                hRow["Duration"] = te_Duration.EditValue;
                hRow.EndEdit();
            }
		}

		#region Dispose
		protected override void Dispose(bool disposing) { 
			// Components are released only on an explicit dispose; the base form then frees its
			// own resources.
			if (disposing && ( components != null )) { 
				components.Dispose();
			} 
			base.Dispose(disposing); 
		}
		#endregion
	}
}
