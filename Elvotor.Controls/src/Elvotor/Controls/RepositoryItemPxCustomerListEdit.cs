/*
 * Defines repository settings for a popup editor whose drop-down hosts a PxCustomerList and whose
 * closed text shows how many rows that list's data table holds. The static constructor registers
 * the editor with the DevExpress registry. The instance constructor builds the popup around the
 * list and hooks two query events. Both handlers read the same list's DataSource and produce the
 * same text.
 */
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace Elvotor.Controls
{
    /// <summary>
    /// The string must match the name of the static registration method below.
    /// </summary>
    [UserRepositoryItem("RegisterCustomCustomerEdit")]
    public class RepositoryItemPxCustomerListEdit : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Registry key. EditorTypeName returns it, so instances resolve to the entry added in
        /// RegisterCustomCustomerEdit.
        /// </summary>
        public const string CustomCustomerListEditName = "PxCustomerListEdit";

        private bool useDefaultMode;

        /// <summary>
        /// Runs once before the type is first used, so the editor is registered before any instance
        /// reports its EditorTypeName.
        /// </summary>
        static RepositoryItemPxCustomerListEdit()
        {
            RegisterCustomCustomerEdit();
        }

        /// <summary>
        /// Each repository item owns its own list control, and BuildControl docks it inside the
        /// popup. If CustomerList is replaced later, the new control takes the place of the
        /// original one in the popup.
        /// </summary>
        private PxCustomerList customerList = new PxCustomerList();

        public RepositoryItemPxCustomerListEdit()
        {

            this.useDefaultMode = true;

            ShowPopupShadow = true;
            // The popup is built before the handlers are attached, because both handlers read
            // customerList.DataSource.
            BuildControl();

            QueryResultValue += new QueryResultValueEventHandler(RepositoryItemPxCustomerListEdit_QueryResultValue);
            QueryDisplayText += new QueryDisplayTextEventHandler(RepositoryItemPxCustomerListEdit_QueryDisplayText);
        }

        public override string EditorTypeName
        {
            get { return CustomCustomerListEditName; }
        }

        public static void RegisterCustomCustomerEdit()
        {
            
            Image img = null;

            // Each call adds one entry linking the name to the editor class, this repository item,
            // the popup view info and a button-edit painter, with a null image.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                CustomCustomerListEditName, 
                typeof(PxCustomerListEdit),
                typeof(RepositoryItemPxCustomerListEdit),
                typeof(DevExpress.XtraEditors.ViewInfo.PopupContainerEditViewInfo),
                new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, img)); 
        }

        public bool UseDefaultMode
        {
            get
            {
                return this.useDefaultMode;
            }
            set
            {
                if (this.useDefaultMode != value)
                {
                    this.useDefaultMode = value;
                }
            }
        }

        /// <summary>
        /// Copies settings inside BeginUpdate/EndUpdate so change notifications are batched. Base
        /// settings are always copied; UseDefaultMode is copied only when the source is of this
        /// type.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();

            try
            {
                base.Assign(item);

                RepositoryItemPxCustomerListEdit source = item as RepositoryItemPxCustomerListEdit;

                if (source == null)
                {
                    return;
                }

                this.useDefaultMode = source.UseDefaultMode;
            }
            finally
            {
                // Sits in finally so the update lock is released even after the early return or an
                // exception from base.Assign.
                this.EndUpdate();
            }
        }

        public PxCustomerList CustomerList
        {
            get { return customerList; }
            set
            {
                // The swap happens only for a new, non-null control while a popup exists, and it
                // gets the same dock and language setup BuildControl gives the first list. A null
                // value still replaces the field but leaves the old control in the popup.
                if (value != null && value != customerList && this.PopupControl != null)
                {
                    this.PopupControl.Controls.Remove(customerList);
                    value.Dock = System.Windows.Forms.DockStyle.Fill;
                    value.Language = (PxCustomerList.Languages)Elvotor.Resource.PxResource.Language;
                    this.PopupControl.Controls.Add(value);
                }
                customerList = value;
            }
        }

        public enum Languages
        {
            Thai,
            English
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        /// <summary>
        /// Sizes the popup to the list's current width and height and fixes that size. It also
        /// keeps the popup open on lost focus and on clicks outside it.
        /// </summary>
        private void BuildControl()
        {
            customerList.Dock = System.Windows.Forms.DockStyle.Fill;
            // The numeric resource language is cast straight to the list's enum, so both must
            // share ordinal values.
            customerList.Language = (PxCustomerList.Languages)Elvotor.Resource.PxResource.Language;

            PopupContainerControl pc = new PopupContainerControl();
            pc.Height = customerList.Height;
            pc.Width = customerList.Width;
            pc.Controls.Add(customerList);
            this.PopupControl = pc;
             
            PopupSizeable = false;
            ShowPopupCloseButton = false;

            CloseOnLostFocus = false;
            CloseOnOuterMouseClick = false;
        }

        private void RepositoryItemPxCustomerListEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // This is a direct cast, so a DataSource that is not a DataTable throws here. A null
            // one leaves e.Value untouched.
            DataTable table = (DataTable)this.customerList.DataSource;

            if (table != null)
            {
                int count = table.Rows.Count;
                
                // Counts every row in the table: 3 rows gives "3 Items selected", and 0 rows gives
                // an empty value.
                if (count > 0)
                {
                    e.Value = count.ToString() + " Items selected";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
        }

        private void RepositoryItemPxCustomerListEdit_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            // Follows the same rule as the result value, so for a given table the shown text
            // equals the edit value.
            DataTable table = (DataTable)this.customerList.DataSource;

            if (table != null)
            {
                int count = table.Rows.Count;

                if (count > 0)
                {
                    e.DisplayText = count.ToString() + " Items selected";
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

    }

}
