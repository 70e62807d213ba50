using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Controls
{
    /// <summary>
    /// Stand-alone editor of RepositoryItemPxProductListEdit; its settings, popup and value come from that repository item.
    /// </summary>
    public class PxProductListEdit : PopupContainerEdit
    {
        /// <summary>
        /// Runs once, before the first instance is created, so the repository item is registered
        /// before any editor of this type exists.
        /// </summary>
        static PxProductListEdit()
        {
            RepositoryItemPxProductListEdit.RegisterCustomProductEdit();
        }

        public PxProductListEdit()
        {
        }

        public override string EditorTypeName { get { return RepositoryItemPxProductListEdit.CustomProductListEditName; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxProductListEdit Properties
        {
            get { return base.Properties as RepositoryItemPxProductListEdit; }
        }
    }
}
