using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Controls
{
    /// <summary>
    /// Stand-alone editor of RepositoryItemPxCustomerListEdit; its settings, popup and value come from that repository item.
    /// </summary>
    public class PxCustomerListEdit : PopupContainerEdit
    {
        /// <summary>
        /// Runs once, before the first instance is created, so the repository item is registered
        /// before any editor of this type exists.
        /// </summary>
        static PxCustomerListEdit()
        {
            RepositoryItemPxCustomerListEdit.RegisterCustomCustomerEdit();
        }

        public PxCustomerListEdit()
        {
        }

        public override string EditorTypeName { get { return RepositoryItemPxCustomerListEdit.CustomCustomerListEditName; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxCustomerListEdit Properties
        {
            get { return base.Properties as RepositoryItemPxCustomerListEdit; }
        }
    }
}
