using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Stand-alone editor of RepositoryItemPxGetBranchEdit; its settings, popup and value come from that repository item.
    /// </summary>
    public class PxGetBranchEdit : PopupContainerEdit
    {
        /// <summary>
        /// Runs once, before the first instance is created, so the repository item is registered
        /// before any editor of this type exists.
        /// </summary>
        static PxGetBranchEdit()
        {
            RepositoryItemPxGetBranchEdit.RegisterCustomEdit();
        }

        public PxGetBranchEdit()
        {
        }

        public override string EditorTypeName { get { return RepositoryItemPxGetBranchEdit.CustomEditName; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxGetBranchEdit Properties
        {
            get { return base.Properties as RepositoryItemPxGetBranchEdit; }
        }
    }
}
