using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Controls
{
    /// <summary>
    /// Stand-alone editor of RepositoryItemPxMonthYearRangeEdit; its settings, popup and value come from that repository item.
    /// </summary>
    public class PxMonthYearRangeEdit : PopupContainerEdit
    {
        /// <summary>
        /// Runs once, before the first instance is created, so the repository item is registered
        /// before any editor of this type exists.
        /// </summary>
        static PxMonthYearRangeEdit()
        {
            RepositoryItemPxMonthYearRangeEdit.RegisterCustomMonthYearEdit();
        }

        public PxMonthYearRangeEdit()
        {
        }

        public override string EditorTypeName { get { return RepositoryItemPxMonthYearRangeEdit.CustomMonthYearEditName; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxMonthYearRangeEdit Properties
        {
            get { return base.Properties as RepositoryItemPxMonthYearRangeEdit; }
        }
    }
}
