/*
 * Provides a DevExpress popup-editor settings item whose drop-down holds a PxSupplierList control.
 * The summary text it shows is built from how many rows that list's data table has. A static
 * constructor registers the editor under a fixed name, and EditorTypeName returns the same name so
 * the two are linked. The constructor builds the popup around the list once, then hooks the value
 * and display-text queries. Both queries read the list's DataSource each time they are called.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Data;
using Elvotor.Resource;

namespace Elvotor.Controls
{
    /// <summary>
    /// The attribute names the static registration method that the designer calls to make this
    /// editor available.
    /// </summary>
    [UserRepositoryItem("RegisterCustomSupplierEdit")]
    public class RepositoryItemPxSupplierListEdit : RepositoryItemPopupContainerEdit
    {
        public const string CustomSupplierListEditName = "PxSupplierListEdit";

        public enum Languages
        {
            Thai,
            English
        }

        /// <summary>
        /// Running the registration in the static constructor means it happens before the first
        /// instance of this item is created.
        /// </summary>
        static RepositoryItemPxSupplierListEdit() { RegisterCustomSupplierEdit(); }

        private bool useDefaultMode;
        /// <summary>
        /// Linked model
        /// </summary>
        private PxSupplierList supplierList = new PxSupplierList();

        /// <summary>
        /// BuildControl must run after the supplierList field initializer, because it docks that
        /// control and places it inside the popup.
        /// </summary>
        public RepositoryItemPxSupplierListEdit()
        {
            this.useDefaultMode = true;
            this.ShowPopupShadow = true;

            this.BuildControl();

            this.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(RepositoryItemPxSupplierListEdit_QueryResultValue);
            this.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(RepositoryItemPxSupplierListEdit_QueryDisplayText);
        }//constructor

        public override string EditorTypeName { get { return RepositoryItemPxSupplierListEdit.CustomSupplierListEditName; } }

        public static void RegisterCustomSupplierEdit()
        {
            Image defaultImage = null;

            // The entry links the editor name to the PxSupplierListEdit editor, this item class,
            // the standard popup view info and a button painter. No image is set.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomSupplierListEditName, typeof(PxSupplierListEdit), typeof(RepositoryItemPxSupplierListEdit), typeof(PopupContainerEditViewInfo),
                new ButtonEditPainter(), true, defaultImage));

        }//RegisterCustomSupplierEdit

        public bool UseDefaultMode
        {
            get { return this.useDefaultMode; }
            set
            {
                if (this.useDefaultMode != value)
                {
                    this.useDefaultMode = value;
                }
            }

        }//UseDefaultMode

        public override void Assign(RepositoryItem item)
        {
            // The BeginUpdate call is paired with the EndUpdate in the finally block, so it is
            // closed even after the early return for a source of a different type. Apart from the
            // base settings, only UseDefaultMode is copied.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPxSupplierListEdit source = item as RepositoryItemPxSupplierListEdit;
                if (source == null) return;
                this.useDefaultMode = source.UseDefaultMode;
            }
            finally
            {
                EndUpdate();
            }
        }//Assign

        /// <summary>
        /// Setting this property only replaces the field and does not call BuildControl. The popup
        /// keeps the control it was built with, while the query handlers read the new one.
        /// </summary>
        public PxSupplierList SupplierList
        {
            get { return this.supplierList; }
            set { this.supplierList = value; }
        }//SupplierList

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }//OnLoaded

        private void BuildControl()
        {
            supplierList.Dock = DockStyle.Fill;
            // The cast assumes PxResource.Language and PxSupplierList.Languages use the same
            // numeric values.
            supplierList.Language = (PxSupplierList.Languages)PxResource.Language;

            PopupContainerControl popupControl = new PopupContainerControl();
            popupControl.Height = supplierList.Height;
            popupControl.Width = supplierList.Width;
            popupControl.Controls.Add(supplierList);
            this.PopupControl = popupControl;
            this.PopupSizeable = false;
            this.ShowPopupCloseButton = false;
            // With these two settings off, neither a focus change nor a click outside closes the
            // popup.
            this.CloseOnLostFocus = false;
            this.CloseOnOuterMouseClick = false;
        }//BuildControl

        //-events for value display on PxSupplierListEdit
        private void RepositoryItemPxSupplierListEdit_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // A null DataSource leaves the value unchanged. A non-null source of any type other
            // than DataTable throws here. Three rows give "3 Items selected", and zero rows give
            // an empty string.
            DataTable dt = (DataTable)supplierList.DataSource;
            if (dt != null)
            {
                int itemCount = dt.Rows.Count;
                if (itemCount > 0)
                    e.Value = itemCount.ToString() + " Items selected";
                else
                    e.Value = string.Empty;
            }
        }//RepositoryItemPxSupplierListEdit_QueryResultValue

        private void RepositoryItemPxSupplierListEdit_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            // Gives the same text as the value handler, so the shown text and the edit value
            // agree.
            DataTable dt = (DataTable)supplierList.DataSource;
            if (dt != null)
            {
                int itemCount = dt.Rows.Count;
                if (itemCount > 0)
                    e.DisplayText = itemCount.ToString() + " Items selected";
                else
                    e.DisplayText = string.Empty;
            }
        }//RepositoryItemPxSupplierListEdit_QueryDisplayText
    }//RepositoryItemPxSupplierListEdit
}//namespace Elvotor.Controls
