using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Stand-alone editor of RepositoryItemPxGetSupplierEdit; its settings, popup and value come from that repository item.
    /// </summary>
    public class PxGetSupplierEdit : PopupContainerEdit
    {
        /// <summary>
        /// Runs once, before the first instance is created, so the repository item is registered
        /// before any editor of this type exists.
        /// </summary>
        static PxGetSupplierEdit()
        {
            RepositoryItemPxGetSupplierEdit.RegisterCustomEdit();
        }

        public PxGetSupplierEdit()
        {
        }

        public override string EditorTypeName { get { return RepositoryItemPxGetSupplierEdit.CustomEditName; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxGetSupplierEdit Properties
        {
            get { return base.Properties as RepositoryItemPxGetSupplierEdit; }
        }
    }
}
