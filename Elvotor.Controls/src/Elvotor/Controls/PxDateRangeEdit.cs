using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Controls
{
    /// <summary>
    /// Stand-alone editor of RepositoryItemPxDateRangeEdit; its settings, popup and value come from that repository item.
    /// </summary>
    public class PxDateRangeEdit : PopupContainerEdit
    {
        /// <summary>
        /// Runs once, before the first instance is created, so the repository item is registered
        /// before any editor of this type exists.
        /// </summary>
        static PxDateRangeEdit()
        {
            RepositoryItemPxDateRangeEdit.RegisterCustomDateEdit();
        }

        public PxDateRangeEdit()
        {
        }

        public override string EditorTypeName { get { return RepositoryItemPxDateRangeEdit.CustomDateEditName; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxDateRangeEdit Properties
        {
            get { return base.Properties as RepositoryItemPxDateRangeEdit; }
        }
    }
}
