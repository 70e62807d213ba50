// Stand-in for DevExpress editor members used by Elvotor.Garmenix.Document (a stand-in, written from the
// callers): taking another item list, progress step, date popup and mask options kept as set.
namespace DevExpress.XtraEditors.Controls
{
    public partial class ComboBoxItemCollection
    {
        /// <summary>Takes the items of another collection in place of its own.</summary>
        public void Assign(ComboBoxItemCollection items)
        {
            BeginUpdate();
            try
            {
                Clear();
                if (items != null)
                    foreach (object item in items)
                        Add(item);
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView
    {
        Default,
        Classic,
        Vista,
        TouchUI
    }

    public partial class RepositoryItemProgressBar
    {
        public int Step { get; set; } = 10;
    }

    public partial class RepositoryItemDateEdit
    {
        public DevExpress.Utils.DefaultBoolean CalendarTimeEditing { get; set; }
        public CalendarView CalendarView { get; set; }
        public DevExpress.Utils.DefaultBoolean VistaDisplayMode { get; set; }
    }

    public partial class RepositoryItemCheckEdit
    {
        /// <summary>
        /// Raised when the in-place check editor toggles. The grid of the stand-in commits a check
        /// cell as soon as it changes (what the handlers of this event ask the view to do), so the
        /// grid itself does not raise it.
        /// </summary>
        public event System.EventHandler CheckedChanged;
    }

    public partial class RepositoryItemTextEdit
    {
        /// <summary>Whether the editor's mask follows the default settings (kept as set).</summary>
        public bool UseDefaultMode { get; set; }
    }
}
