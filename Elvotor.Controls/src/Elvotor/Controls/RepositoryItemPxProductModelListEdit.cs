/*
 * Builds a DevExpress popup-container repository item whose dropdown hosts a PxProductModelList,
 * and registers it under the "PxProductModelListEdit" name. The static constructor registers the
 * editor once, pairing this item with PxProductModelListEdit, the popup-container view info and a
 * button painter. Each instance builds its popup in the constructor and hooks two query events.
 * Both events derive the editor's value and text from the row count of the hosted list's
 * DataTable.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Forms;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Controls
{
    [UserRepositoryItem("RegisterCustomProductModelEdit")]
    public class RepositoryItemPxProductModelListEdit : RepositoryItemPopupContainerEdit
    {
        public enum Languages
        {
            Thai,
            English
        }
        public const string CustomProductModelListEditName = "PxProductModelListEdit";

        bool useDefaultMode = true;
        /// <summary>
        /// Runs once before the type is first used, so the editor name is in the DevExpress
        /// registry before any editor needs it.
        /// </summary>
        static RepositoryItemPxProductModelListEdit()
        {
            RegisterCustomProductModelEdit();
        }

        PxProductModelList productModelList = new PxProductModelList();

        public RepositoryItemPxProductModelListEdit()
            : base()
        {
            ShowPopupShadow = true;
            BuildControl();
            QueryResultValue += RepositoryItemPxProductModelListEdit_QueryResultValue;
            QueryDisplayText += RepositoryItemPxProductModelListEdit_QueryDisplayText;
        }

        public override string EditorTypeName
        {
            get { return RepositoryItemPxProductModelListEdit.CustomProductModelListEditName; }
        }

        public static void RegisterCustomProductModelEdit()
        {
            Image img = null;

            // Registers the editor with a null image and the name returned by EditorTypeName, so
            // both must stay the same constant.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                RepositoryItemPxProductModelListEdit.CustomProductModelListEditName,
                typeof(PxProductModelListEdit), typeof(RepositoryItemPxProductModelListEdit),
                typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true, img));
        }

        public bool UseDefaultMode
        {
            get { return useDefaultMode; }
            set
            {
                if (useDefaultMode == value)
                    return;
                useDefaultMode = value;
            }
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate wrap the copy so change notifications are batched, and the
            // finally runs EndUpdate even on the early return.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPxProductModelListEdit source = item as RepositoryItemPxProductModelListEdit;
                // A source of another item type copies only base settings and leaves
                // UseDefaultMode unchanged.
                if (source == null)
                    return;
                useDefaultMode = source.UseDefaultMode;
            }
            finally
            {
                EndUpdate();
            }
        }

        public PxProductModelList ProductModelList
        {
            get { return productModelList; }
            set { productModelList = value; }
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        void BuildControl()
        {
            productModelList.Dock = System.Windows.Forms.DockStyle.Fill;
            // The cast maps by numeric value, so the two language enumerations must list their
            // languages in the same order.
            productModelList.Language = (PxProductModelList.Languages)PxResource.Language;

            PopupContainerControl popupControl = new PopupContainerControl();
            // The popup takes the list's size at construction, and PopupSizeable is false, so that
            // size stays fixed.
            popupControl.Height = productModelList.Height;
            popupControl.Width = productModelList.Width;
            popupControl.Controls.Add(productModelList);

            this.PopupControl = popupControl;
            this.PopupSizeable = false;
            this.ShowPopupCloseButton = false;

            // With both flags false, the popup stays open when focus moves away or the user clicks
            // outside it.
            this.CloseOnLostFocus = false;
            this.CloseOnOuterMouseClick = false;
        }

        void RepositoryItemPxProductModelListEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // The cast throws if DataSource is set to anything but a DataTable; when it is null,
            // e.Value is left as the base set it.
            DataTable dtb = (DataTable)this.productModelList.DataSource;
            if (dtb != null)
            {
                int number = dtb.Rows.Count;
                if (number > 0)
                {
                    // For example, a table with 3 rows gives "3 Items selected" as the edit value;
                    // an empty table gives an empty string.
                    e.Value = number.ToString() + " Items selected";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
        }

        void RepositoryItemPxProductModelListEdit_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            DataTable dtb = (DataTable)this.productModelList.DataSource;
            if (dtb != null)
            {
                int number = dtb.Rows.Count;
                if (number > 0)
                {
                    // Shows the same count text as the value handler, so the displayed text
                    // matches the edit value.
                    e.DisplayText = number.ToString() + " Items selected";
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }
        }


    }
}
