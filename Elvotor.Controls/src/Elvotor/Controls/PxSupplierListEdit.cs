/*
 * A DevExpress popup-container editor whose settings object is RepositoryItemPxSupplierListEdit.
 * Its static constructor calls that item's registration method once, before the first instance
 * exists. EditorTypeName reports a fixed type name. The load, validation and dispose overrides
 * only pass through to PopupContainerEdit.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace Elvotor.Controls
{
    public class PxSupplierListEdit : PopupContainerEdit
    {
        static PxSupplierListEdit()
        {
            RepositoryItemPxSupplierListEdit.RegisterCustomSupplierEdit();
        }

        public PxSupplierListEdit()
        {
        }

        public override string EditorTypeName { get { return "PxSupplierListEdit"; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxSupplierListEdit Properties
        {
            // The as-cast gives null when the underlying repository item is of some other type, so
            // code that needs the custom settings should check for null.
            get { return base.Properties as RepositoryItemPxSupplierListEdit; }
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose with the field set; the base
            // cleanup runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
    }
}
