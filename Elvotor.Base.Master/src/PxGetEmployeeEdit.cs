using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Stand-alone editor of RepositoryItemPxGetEmployeeEdit; its settings, popup and value come from that repository item.
    /// </summary>
    public class PxGetEmployeeEdit : PopupContainerEdit
    {
        /// <summary>
        /// Runs once, before the first instance is created, so the repository item is registered
        /// before any editor of this type exists.
        /// </summary>
        static PxGetEmployeeEdit()
        {
            RepositoryItemPxGetEmployeeEdit.RegisterCustomEdit();
        }

        public PxGetEmployeeEdit()
        {
        }

        public override string EditorTypeName { get { return RepositoryItemPxGetEmployeeEdit.CustomEditName; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxGetEmployeeEdit Properties
        {
            get { return base.Properties as RepositoryItemPxGetEmployeeEdit; }
        }
    }
}
