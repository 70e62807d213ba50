/*
 * A text editor that normalises discount input when it is validated. The trimmed text goes through
 * PxDiscount.GetDiscountString, and the result becomes EditValue. The static constructor registers
 * the editor's repository type before the first instance is created.
 */
using System;
using DevExpress.XtraEditors;
using Elvotor.Util;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace Elvotor.Controls
{
    public class PxDiscountEdit : TextEdit
    {   
        static PxDiscountEdit()
        {
            RepositoryItemPxDiscountEdit.RegisterCustomDiscountEdit();
              
        }

        public PxDiscountEdit()
        {
        }

        public override string EditorTypeName
        {
            get { return "CustomDiscountEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxDiscountEdit Properties
        {
            get { return base.Properties as RepositoryItemPxDiscountEdit; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            string strText = this.Text.Trim();
            // Empty or whitespace-only text is left as it is and is not passed to the discount
            // parser.
            if (strText != string.Empty)
            {
               this.EditValue = PxDiscount.GetDiscountString(strText, false);
            }
            // Validation is never cancelled here, so focus can always leave the editor whatever
            // the text was.
            e.Cancel = false;            
            base.OnValidating(e);
        }
    }
}
