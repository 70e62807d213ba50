using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Controls
{
    /// <summary>
    /// Stand-alone editor of RepositoryItemPxProductModelListEdit; its settings, popup and value come from that repository item.
    /// </summary>
    public class PxProductModelListEdit : PopupContainerEdit
    {
        /// <summary>
        /// Runs once, before the first instance is created, so the repository item is registered
        /// before any editor of this type exists.
        /// </summary>
        static PxProductModelListEdit()
        {
            RepositoryItemPxProductModelListEdit.RegisterCustomProductModelEdit();
        }

        public PxProductModelListEdit()
        {
        }

        public override string EditorTypeName { get { return RepositoryItemPxProductModelListEdit.CustomProductModelListEditName; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxProductModelListEdit Properties
        {
            get { return base.Properties as RepositoryItemPxProductModelListEdit; }
        }
    }
}
