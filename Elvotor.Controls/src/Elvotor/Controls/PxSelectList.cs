/*
 * A user control that keeps a list of chosen records, shown as tiles in a ListView under a caption
 * label and a toolbar of four buttons. Chosen entries live in SelectListItemCollection, which
 * mirrors each add and remove into the ListView and links every entry to its ListViewItem through
 * their Tag fields. ListView groups are rebuilt from the Group object's table whenever its "Table"
 * property changes, and each entry is placed in a group by its GroupId. Select All fills the list
 * from the rows of Data's table, while Select only raises an event for the host to fill Items. The
 * button handlers raise ListViewItemCountChanged after they change, or may have changed, the list.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Data;

namespace Elvotor.Controls
{
    public partial class PxSelectList : UserControl
    {
        /// <summary>
        /// Starts as Thai, the enum's zero value.
        /// </summary>
        private Languages language;

        public enum Languages
        {
            Thai,
            English,
            /// <summary>
            /// TH is an alias of Thai, so it takes the Thai case in SetLanguage.
            /// </summary>
            TH = Thai
        }

        public Languages Language
        {
            get { return this.language; }
            set
            {
                // Only the four button captions change; the caption label and column headers keep
                // their text.
                this.SetLanguage(value);
                this.Invalidate();
            }
        }

        private void SetLanguage(Languages value)
        {
            this.language = value;
            switch (this.language)
            {
                case Languages.Thai:
                    {
                        this.b_Select.Text = "เลือก";
                        this.b_SelectAll.Text = "ทั้งหมด";
                        this.b_Remove.Text = "ลบ";
                        this.b_Clear.Text = "ล้าง";
                    }
                    break;
                // Any value other than Thai or TH gets the English captions.
                default:
                    {
                        this.b_Select.Text = "Select";
                        this.b_SelectAll.Text = "All";
                        this.b_Remove.Text = "Remove";
                        this.b_Clear.Text = "Clear";
                    }
                    break;
            }
        }

        private ListData listData = new ListData();

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ListData Data
        {
            get { return this.listData; }
            set
            {
                // A null assignment is ignored, so Data never becomes null.
                if (value != null) this.listData = value;
            }
        }

        private ItemsGroup itemsGroup = new ItemsGroup();

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ItemsGroup Group
        {
            get { return this.itemsGroup; }
            set
            {
                if (value != null)
                {
                    // Moves the PropertyChanged handler from the old group object to the new one,
                    // so only the current one can rebuild the ListView groups; null is ignored.
                    this.itemsGroup.PropertyChanged -= new PropertyChangedEventHandler(itemsGroup_PropertyChanged);
                    this.itemsGroup = value;
                    this.itemsGroup.PropertyChanged += new PropertyChangedEventHandler(itemsGroup_PropertyChanged);
                }
            }
        }

        public event EventHandler SelectButtonClick;
        public event EventHandler SelectAllButtonClick;

        public Color LabelBackColor
        {
            get { return this.l_LabelText.BackColor; }
            set
            {
                this.l_LabelText.BackColor = value;
                this.Invalidate();
            }
        }

        public string LabelText
        {
            get { return this.l_LabelText.Text; }
            set
            {
                this.l_LabelText.Text = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Built in the constructor around listView.
        /// </summary>
        private SelectListItemCollection items;

        [System.ComponentModel.Browsable(false)]
        public SelectListItemCollection Items
        {
            get { return this.items; }
            set { this.items = value; }
        }

        public class SelectListItemCollection : Collection<SelectListItem>
        {
            private ListView listView;

            public SelectListItemCollection(ListView listView)
            {
                this.listView = listView;
            }

            public SelectListItem Add(SelectListItem item)
            {
                // An entry whose Id is already present is skipped, yet the passed item is still
                // returned rather than the stored one.
                if (this.Find(item.Id) == null)
                {
                    base.Add(item);
                    ListViewItem lvi;
                    // The tile text is the code and the name separated by two spaces.
                    lvi = this.listView.Items.Add(new ListViewItem(item.Code + "  " + item.Name));
                    if (this.listView.Groups.Count > 0)
                    {
                        // There is no break, so if several groups carry the same id the last one
                        // wins.
                        foreach (ListViewGroup group in this.listView.Groups)
                        {
                            if ((int)group.Tag == item.GroupId)
                            {
                                lvi.Group = group;
                            }
                        }
                        // When no group id matches, the item goes to the last group, which
                        // itemsGroup_PropertyChanged always makes the "<Ungroup>" group with id
                        // -1.
                        if (lvi.Group == null)
                        {
                            lvi.Group = this.listView.Groups[this.listView.Groups.Count - 1];
                        }

                    }
                    // The two-way link lets Remove find the ListViewItem and lets b_Remove_Click
                    // find the entry from a selected tile.
                    lvi.Tag = item;
                    item.Tag = lvi;
                }
                return item;
            }

            public void Remove(SelectListItem item)
            {
                // IndexOf compares by reference here, because SelectListItem does not override
                // Equals, so only the stored instance is removed.
                if (this.IndexOf(item) != -1)
                {
                    this.listView.Items.Remove((ListViewItem)item.Tag);
                    base.Remove(item);
                }
            }

            public new void Clear()
            {
                // ListView.Clear empties the items and also drops the column headers, before the
                // backing list is emptied.
                this.listView.Clear();
                base.Clear();
            }

            /// <summary>
            /// Linear search that returns the first entry with this Id, or null when none matches.
            /// </summary>
            public SelectListItem Find(int id)
            {
                foreach (SelectListItem item in this.Items)
                {
                    if (item.Id == id) return item;
                }
                return null;
            }

            public SelectListItem Find(string code)
            {
                foreach (SelectListItem item in this.Items)
                {
                    // Ordinal, case-sensitive string comparison; returns the first match or null.
                    if (item.Code == code) return item;
                }
                return null;
            }
        }

        public class SelectListItem
        {
            public int Id = 0;
            public string Code = null;
            public string Name = null;
            public int GroupId = 0;
            public object Tag = null;

            public SelectListItem(int id, string code, string name)
            {
                this.Id = id;
                this.Code = code;
                this.Name = name;
                // -1 matches the tag of the "<Ungroup>" group, so these items land there when
                // groups exist.
                this.GroupId = -1;
            }

            public SelectListItem(int id, string code, string name, int groupid)
            {
                this.Id = id;
                this.Code = code;
                this.Name = name;
                this.GroupId = groupid;
            }
        }

        public event EventHandler ListViewItemCountChanged;

        public PxSelectList()
        {
            // Must run first, since the child controls used below are created there.
            this.InitializeComponent();
            this.Height = 250;
            this.Width = 254;
            // With the width of 254 set above, each tile is 234 pixels wide and keeps its designer
            // height.
            this.listView.TileSize = new Size(this.Width - 20, this.listView.TileSize.Height);
            this.itemsGroup.PropertyChanged += new PropertyChangedEventHandler(itemsGroup_PropertyChanged);
            // Items is built only after InitializeComponent, because it needs the ListView
            // instance.
            this.items = new SelectListItemCollection(this.listView);
            this.b_Select.Click += new EventHandler(b_Select_Click);
            this.b_SelectAll.Click += new EventHandler(b_SelectAll_Click);
            this.b_Remove.Click += new EventHandler(b_Remove_Click);
            this.b_Clear.Click += new EventHandler(b_Clear_Click);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps tiles 20 pixels narrower than the control, e.g. a width of 300 gives 280-wide
            // tiles.
            this.listView.TileSize = new Size(this.Width - 20, this.listView.TileSize.Height);
        }

        private void itemsGroup_PropertyChanged(PropertyChangedEventArgs e)
        {
            // Only a change of the "Table" property rebuilds the groups; other property names are
            // ignored.
            if (e.PropertyName == "Table")
            {
                if (e.Value == null)
                {
                    listView.Groups.Clear();
                }
                else
                {
                    // One group per row: the header comes from the name column and the Tag holds
                    // the id column converted to int, which SelectListItemCollection.Add compares
                    // with GroupId.
                    DataTable table = (DataTable)e.Value;
                    this.listView.Groups.Clear();
                    foreach (DataRow row in table.Rows)
                    {
                        ListViewGroup group = new ListViewGroup(row[this.itemsGroup.FileldName_Name].ToString());
                        group.Tag = Convert.ToInt32(row[this.itemsGroup.FileldName_Id]);
                        this.listView.Groups.Add(group);
                    }
                    // Added after every table group so it is always last, the fallback that Add
                    // uses.
                    ListViewGroup ungroup = new ListViewGroup("<Ungroup>");
                    ungroup.Tag = -1;
                    this.listView.Groups.Add(ungroup);
                }
            }
        }

        public int[] GetIds()
        {
            // Ids are returned in the collection's order; an empty list gives an empty array.
            int[] rev = new int[this.Items.Count];
            for (int i = 0; i < this.items.Count; i++)
            {
                rev[i] = this.items[i].Id;
            }
            return rev;
        }

        protected virtual void OnSelectButtonClick(EventArgs e)
        {
            if (SelectButtonClick != null)
                SelectButtonClick(this, e);
        }

        private void b_Select_Click(object sender, EventArgs e)
        {
            this.OnSelectButtonClick(new EventArgs());
            // Raised after the host's handler has run, whether or not the handler added anything.
            this.OnListViewItemCountChanged(new EventArgs());
        }

        protected virtual void OnSelectAllButtonClick(EventArgs e)
        {
            if (SelectAllButtonClick != null)
                SelectAllButtonClick(this, e);
        }

        private void b_SelectAll_Click(object sender, EventArgs e)
        {
            // The list is emptied first, so the result reflects only the current table rows.
            this.Items.Clear();
            foreach (DataRow row in this.Data.Table.Rows)
            {
                // Every row must supply id, code, name and group-id columns under Data's field
                // names; rows repeating an Id are dropped by Add.
                this.Items.Add(new SelectListItem(Convert.ToInt32(row[this.Data.FileldName_Id]),
                    Convert.ToString(row[this.Data.FileldName_Code]),
                    Convert.ToString(row[this.Data.FileldName_Name]),
                    Convert.ToInt32(row[this.Data.FileldName_GroupId])));
            }
            this.OnSelectAllButtonClick(new EventArgs());
            this.OnListViewItemCountChanged(new EventArgs());
        }

        private void b_Remove_Click(object sender, EventArgs e)
        {
            // Taken before removal, so the count event fires only when something was selected.
            int count = this.listView.SelectedItems.Count;
            foreach (ListViewItem lvi in this.listView.SelectedItems)
            {
                this.items.Remove((SelectListItem)lvi.Tag);
            }
            if (count > 0) this.OnListViewItemCountChanged(new EventArgs());
        }

        private void b_Clear_Click(object sender, EventArgs e)
        {
            int count = this.listView.Items.Count;
            // Nothing is cleared and no event is raised when the list is already empty.
            if (count > 0)
            {
                this.Items.Clear();
                this.OnListViewItemCountChanged(new EventArgs());
            }
        }

        protected virtual void OnListViewItemCountChanged(EventArgs e)
        {
            if (ListViewItemCountChanged != null)
                ListViewItemCountChanged(this, e);
        }
    }
}
