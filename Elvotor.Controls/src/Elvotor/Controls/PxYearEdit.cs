using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Elvotor.Controls
{
    /// <summary>
    /// Stand-alone editor of RepositoryItemPxYearEdit; its settings, popup and value come from that repository item.
    /// </summary>
    public class PxYearEdit : ImageComboBoxEdit
    {
        /// <summary>
        /// Runs once, before the first instance is created, so the repository item is registered
        /// before any editor of this type exists.
        /// </summary>
        static PxYearEdit()
        {
            RepositoryItemPxYearEdit.RegisterCustomYearEdit();
        }

        public PxYearEdit()
        {
        }

        public override string EditorTypeName { get { return RepositoryItemPxYearEdit.CustomYearEditName; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxYearEdit Properties
        {
            get { return base.Properties as RepositoryItemPxYearEdit; }
        }
    }
}
