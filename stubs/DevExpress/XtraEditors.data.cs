// Stand-in for DevExpress.XtraEditors: the types that Elvotor.Data and Elvotor.User call in addition to XtraEditors.cs.
// CheckedListBoxControl is a WinForms CheckedListBox over a list of CheckedListBoxItem (value, description, check
// state); changing an item's state, by click or by code, raises ItemCheck with the new state. The image combo box
// repository item keeps its items and image list; DXErrorProvider is a WinForms ErrorProvider.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
            this.ImageIndex = -1;
        }

        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value) : this(description, value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            this.Description = description;
            this.Value = value;
            this.ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public partial class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        /// <summary>
        /// The item holding value (Equals), or null.
        /// </summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (object o in this)
            {
                ImageComboBoxItem item = o as ImageComboBoxItem;
                if (item != null && Equals(item.Value, value))
                    return item;
            }
            return null;
        }
    }

    public partial class CheckedListBoxItem
    {
        private CheckState checkState;

        public CheckedListBoxItem() : this(null, null, CheckState.Unchecked, true)
        {
        }

        public CheckedListBoxItem(object value) : this(value, null, CheckState.Unchecked, true)
        {
        }

        public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked, true)
        {
        }

        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked, true)
        {
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled)
        {
            this.Value = value;
            this.Description = description;
            this.checkState = checkState;
            this.Enabled = enabled;
        }

        internal CheckedListBoxControl Owner { get; set; }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value)
                    return;
                checkState = value;
                if (Owner != null)
                    Owner.OnItemStateChanged(this);
            }
        }

        internal void SetCheckState(CheckState value)
        {
            checkState = value;
        }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public partial class CheckedListBoxItemCollection : IEnumerable
    {
        private readonly List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();
        private readonly CheckedListBoxControl owner;

        internal CheckedListBoxItemCollection(CheckedListBoxControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }

        public CheckedListBoxItem this[int index]
        {
            get { return items[index]; }
        }

        public int Add(CheckedListBoxItem item)
        {
            item.Owner = owner;
            items.Add(item);
            owner.RefreshItems();
            return items.Count - 1;
        }

        public int Add(object value)
        {
            return Add(new CheckedListBoxItem(value));
        }

        public int Add(object value, string description)
        {
            return Add(new CheckedListBoxItem(value, description));
        }

        public int Add(object value, string description, CheckState checkState, bool enabled)
        {
            return Add(new CheckedListBoxItem(value, description, checkState, enabled));
        }

        public void AddRange(CheckedListBoxItem[] range)
        {
            foreach (CheckedListBoxItem item in range)
            {
                item.Owner = owner;
                items.Add(item);
            }
            owner.RefreshItems();
        }

        public int IndexOf(CheckedListBoxItem item)
        {
            return items.IndexOf(item);
        }

        public void Clear()
        {
            items.Clear();
            owner.RefreshItems();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public partial class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            this.Index = index;
            this.State = state;
        }

        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }

    public delegate void ItemCheckEventHandler(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public partial class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private readonly CheckedListBoxItemCollection items;
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private bool syncing;

        public CheckedListBoxControl()
        {
            items = new CheckedListBoxItemCollection(this);
        }

        /// <summary>
        /// Raised after an item's check state changed, with its index and new state.
        /// </summary>
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public new CheckedListBoxItemCollection Items { get { return items; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        /// <summary>
        /// Kept as set only: nothing in this stub passes it to the base list box, so the drawn
        /// border stays as it is, whereas in DevExpress this property changes the control's border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Empty in this stub, as is EndInit below: items and properties set between the two calls
        /// take effect at once, whereas in DevExpress this pair holds back the control's updates
        /// until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void CheckAll()
        {
            foreach (CheckedListBoxItem item in items)
                item.CheckState = CheckState.Checked;
        }

        public void UnCheckAll()
        {
            foreach (CheckedListBoxItem item in items)
                item.CheckState = CheckState.Unchecked;
        }

        internal new void RefreshItems()
        {
            syncing = true;
            base.Items.Clear();
            foreach (CheckedListBoxItem item in items)
                base.Items.Add(item, item.CheckState);
            syncing = false;
        }

        internal void OnItemStateChanged(CheckedListBoxItem item)
        {
            int index = items.IndexOf(item);
            if (index < 0)
                return;
            if (index < base.Items.Count)
            {
                bool wasSyncing = syncing;
                syncing = true;
                SetItemCheckState(index, item.CheckState);
                syncing = wasSyncing;
            }
            RaiseItemCheck(index, item.CheckState);
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (syncing || ice.Index < 0 || ice.Index >= items.Count)
                return;
            CheckedListBoxItem item = items[ice.Index];
            if (!item.Enabled)
            {
                ice.NewValue = ice.CurrentValue;
                return;
            }
            item.SetCheckState(ice.NewValue);
            RaiseItemCheck(ice.Index, ice.NewValue);
            // The handler may have set this item again; what it set is what stays.
            ice.NewValue = item.CheckState;
        }

        private void RaiseItemCheck(int index, CheckState state)
        {
            if (ItemCheck != null)
                ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, state));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        private readonly ImageComboBoxItemCollection items = new ImageComboBoxItemCollection();

        public RepositoryItemImageComboBox()
        {
            // The editor picks one of the items; no text is typed into it.
            this.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            items.CollectionChanged += delegate
            {
                DevExpress.XtraEditors.ComboBoxEdit edit = OwnerEdit as DevExpress.XtraEditors.ComboBoxEdit;
                if (edit != null)
                    edit.RefreshItems();
            };
        }

        public new ImageComboBoxItemCollection Items { get { return items; } }

        /// <summary>An ImageCollection or ImageList with the items' images (ImageIndex).</summary>
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public partial class DXErrorProvider : ErrorProvider, ISupportInitialize
    {
        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container) : base(container)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The repository items a grid holds for its columns' editors.
    /// </summary>
    public partial class RepositoryItemCollection : IEnumerable
    {
        private readonly List<RepositoryItem> items = new List<RepositoryItem>();

        public int Count { get { return items.Count; } }

        public RepositoryItem this[int index]
        {
            get { return items[index]; }
        }

        public int Add(RepositoryItem item)
        {
            items.Add(item);
            return items.Count - 1;
        }

        public void AddRange(RepositoryItem[] range)
        {
            items.AddRange(range);
        }

        public bool Contains(RepositoryItem item)
        {
            return items.Contains(item);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
