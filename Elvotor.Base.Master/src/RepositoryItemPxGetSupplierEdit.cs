/*
 * Supplies a popup supplier picker to a DevExpress popup-container editor: a two-level tree of
 * supplier groups and suppliers on the left, a list of chosen suppliers on the right, and buttons
 * and a code box between them. The constructor builds the popup, loads the tree through LoadData,
 * switches to single-select layout and hooks the popup events. Checking nodes, typing a code or
 * pressing a button all end in UpdateSelectedList, which rebuilds the right-hand list from the
 * tree's check states. When the popup closes, the ids are taken from that list (multi-select) or
 * from the focused node (single-select) and stored in selectedIds. QueryResultValue returns
 * selectedIds as the edit value, and GetText turns it into the display text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraTreeList;

using Elvotor.Util;

namespace Elvotor.Base.Master
{
    [UserRepositoryItem("RegisterPxGetSupplierEdit")]
    public class RepositoryItemPxGetSupplierEdit : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Both this item's and PxGetSupplierEdit's EditorTypeName return this name, and
        /// RegisterCustomEdit registers it, so the editor and the item resolve to the same
        /// registration entry.
        /// </summary>
        public const string CustomEditName = "PxGetSupplierEdit";

        #region "Declarations"
        /// <summary>
        /// Backs the tree and is replaced on each LoadData; its primary key on Id is what lets
        /// GetSPName use Rows.Find.
        /// </summary>
        DataTable dtSP = new DataTable();
        PanelControl panel = new PanelControl();

        TreeList treeList = new TreeList();
        System.Windows.Forms.ListView listView = new System.Windows.Forms.ListView();
        LabelControl labelControl1 = new LabelControl();
        LabelControl labelControl2 = new LabelControl();
        TextEdit te_SPCode = new TextEdit();
        SimpleButton sbSelectAll = new SimpleButton();
        SimpleButton sbRemoveAll = new SimpleButton();
        SimpleButton sbRemove = new SimpleButton();

        /// <summary>
        /// Reads the rows for selectedIds straight from MAS_SP on every get rather than from dtSP.
        /// It returns null for a null or empty array; the default {-2516} still passes the length
        /// test and is queried.
        /// </summary>
        public DataRow[] Rows
        {
            get
            {
                if (selectedIds != null && selectedIds.Length > 0)
                {
                    string query = "SELECT * FROM MAS_SP WHERE (Id IN (" + PxConvert.ToStringComma(selectedIds) + "))";
                    DataTable dtSP = PxBaseMas.Data.GetDataTable(query, "MAS_SP");
                    return dtSP.Select();
                }
                return null;
            }
        }

        bool multiSelect = false;
        public bool MultiSelect
        {
            get { return multiSelect; }
            set { SetMultiSelect(value); }
        }
        /// <summary>
        /// Does nothing when the value is unchanged, which is why the constructor flips the field
        /// first to force this body to run once.
        /// </summary>
        private void SetMultiSelect(bool value)
        {
            if (multiSelect != value)
            {
                multiSelect = value;
                treeList.SelectImageList = new Elvotor.Resource.PxCollection().ImageCollectionTreeListLevel;
                treeList.OptionsView.ShowCheckBoxes = value;
                sbSelectAll.Visible = value;
                sbRemove.Visible = value;
                sbRemoveAll.Visible = value;

                // In single-select mode the popup is cut down to the tree plus a margin: 15 + 291
                // + 20 = 326 pixels wide, hiding the buttons and list to its right.
                if (value)
                    PopupControl.Size = new Size(717, 517);
                else
                    PopupControl.Size = new Size(treeList.Left + treeList.Width + 20, 517);
            }

        }


        /// <summary>
        /// Starts as a one-element array, not null, so IsEmpty reports true while GetText and Rows
        /// still see one id.
        /// </summary>
        int[] selectedIds = new int[] { -2516 };
        public int[] SelectedIds
        {
            get { return selectedIds; }
            set { SetSelectedIds(value); }
        }
        private void SetSelectedIds(int[] value)
        {
            // Compares array references only, so assigning the same array instance again after
            // changing its contents does not reload the tree.
            if (selectedIds != value)
            {
                selectedIds = value;
                LoadSelected(value);

                // The empty BeginUpdate/EndUpdate pair makes the item announce a change, so
                // editors using it refresh with the new ids.
                this.BeginUpdate();
                this.EndUpdate();
            }
        }
        public bool IsEmpty
        {
            // Empty means null, zero length, or a first element of -2516; an array such as {-2516,
            // 5} also counts as empty because only index 0 is tested.
            get { return (selectedIds == null || selectedIds.Length == 0 || selectedIds[0] == -2516); }
        }

        /// <summary>
        /// Only Thai and EnglishUS change the captions; any other language keeps the English text
        /// set in BuildControl or whatever an earlier call set.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            if (Resource.PxResource.Language == Resource.PxResource.Languages.Thai)
            {
                labelControl1.Text = "รายชื่อผู้จำหน่ายทั้งหมด";
                labelControl2.Text = "รายชื่อผู้จำหน่ายที่เลือก";
            }

            if (Resource.PxResource.Language == Resource.PxResource.Languages.EnglishUS)
            {
                labelControl1.Text = "All Available Suppliers";
                labelControl2.Text = "Selected Suppliers";
            }
        }
        #endregion

        /// <summary>
        /// Registers the item before any instance exists; PxGetSupplierEdit's static constructor
        /// makes the same call.
        /// </summary>
        static RepositoryItemPxGetSupplierEdit()
        {
            RegisterCustomEdit();
        }

        public RepositoryItemPxGetSupplierEdit()
        {
            this.useDefaultMode = true;
            this.ShowPopupShadow = true;
            this.ShowPopupCloseButton = false;

            // Without a data source, no popup is built and no handlers are hooked, so the item has
            // no popup content and its selection stays at the default.
            if (PxBaseMas.Data != null)
            {
                BuildControl();

                // Trace: multiSelect starts false, becomes true here, then SetMultiSelect(false)
                // sees a difference and applies single-select layout, hiding the check boxes that
                // BuildControl turned on.
                multiSelect = !multiSelect;
                this.SetMultiSelect(!multiSelect);

                // Hooked only when BuildControl ran, because these handlers read listView,
                // treeList and dtSP.
                this.QueryResultValue += new QueryResultValueEventHandler(RepositoryItemSPGroupEdit_QueryResultValue);
                this.QueryDisplayText += new QueryDisplayTextEventHandler(RepositoryItemSPGroupEdit_QueryDisplayText);
                this.CloseUp += new CloseUpEventHandler(RepositoryItemSPGroupEdit_CloseUp);
            }
            
        }

        public override string EditorTypeName { get { return CustomEditName; } }
        /// <summary>
        /// Adds the editor name, editor class, item class, view-info class and painter to the
        /// default DevExpress registry.
        /// </summary>
        public static void RegisterCustomEdit()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName,
             typeof(PxGetSupplierEdit),
                typeof(RepositoryItemPxGetSupplierEdit),
                typeof(PopupContainerEditViewInfo),
                new ButtonEditPainter(), true, img));
        }

        bool useDefaultMode;
        public bool UseDefaultMode
        {
            get { return useDefaultMode; }
            set
            {
                if (useDefaultMode != value)
                {
                    this.useDefaultMode = value;
                }
            }
        }

        /// <summary>
        /// Beyond what base.Assign copies, only UseDefaultMode is carried over; MultiSelect and
        /// SelectedIds keep this instance's values.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPxGetSupplierEdit src = item as RepositoryItemPxGetSupplierEdit;
                if (src == null) return;
                this.useDefaultMode = src.UseDefaultMode;
            }
            finally
            {
                this.EndUpdate();
            }

        }


        /*** PROCEDURES ***************************************************************/
        private void BuildControl()
        {
            this.PopupControl = new PopupContainerControl();
            this.PopupControl.Size = new Size(717, 517);
            this.PopupControl.Controls.Add(panel);
            // The popup stays at the size set in code because the controls inside use fixed
            // positions.
            this.PopupSizeable = false;

            /* DECLARE */
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Id;
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Level;
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_SPName;
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_SPCode;

            /*** INITIAL ***/
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(0, 0);

            treeListColumn_Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn_Level = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn_SPName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn_SPCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();

            //labelControl1/2
            labelControl1.Location = new System.Drawing.Point(15, 11);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(98, 13);
            labelControl1.TabIndex = 22;
            labelControl1.Text = "All Available Suppliers";

            labelControl2.Location = new System.Drawing.Point(408, 10);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(82, 13);
            labelControl2.TabIndex = 23;
            labelControl2.Text = "Selected Suppliers";

            //treeList
            treeList.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)| AnchorStyles.Left);
            treeList.Appearance.FocusedCell.BackColor = Color.FromArgb(255, 255, 192);
            treeList.Appearance.FocusedCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            treeList.Appearance.FocusedCell.Options.UseFont = true;
            
            treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { 
              treeListColumn_Id, treeListColumn_Level, treeListColumn_SPName, treeListColumn_SPCode });
            // Level is 0 for groups and 1 for suppliers in LoadData's query, so it picks the node
            // image from SelectImageList.
            treeList.ImageIndexFieldName = "Level";
            // KeyFieldName and ParentFieldName turn the flat Id/ParentId rows into the tree; Id
            // must be unique for this and for FindNodeByFieldValue.
            treeList.KeyFieldName = "Id";
            // Left column of the popup: the tree spans x 15 to 306, the buttons 312 to 402, and
            // the list 408 to 697, inside a 717-pixel-wide popup.
            treeList.Location = new Point(15, 29);
            treeList.Margin = new Padding(3, 2, 3, 2);
            treeList.LookAndFeel.UseDefaultLookAndFeel = false;
            treeList.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            treeList.OptionsBehavior.AutoFocusNewNode = true;
            treeList.OptionsBehavior.Editable = false;
            // Turned on here but switched off again by the constructor's SetMultiSelect(false)
            // call; MultiSelect = true turns it back on.
            treeList.OptionsView.ShowCheckBoxes = true;
            treeList.OptionsView.ShowColumns = false;
            treeList.OptionsView.ShowHorzLines = false;
            treeList.OptionsView.ShowIndicator = false;
            treeList.OptionsView.ShowVertLines = false;
            treeList.ParentFieldName = "ParentId";
            treeList.Size = new Size(291, 434);
            treeList.TabIndex = 17;

            treeListColumn_Id.Caption = "Id";
            treeListColumn_Id.FieldName = "Id";
            treeListColumn_Id.Name = "treeListColumn_Id";

            treeListColumn_Level.Caption = "Level";
            treeListColumn_Level.FieldName = "Level";
            treeListColumn_Level.Name = "treeListColumn_Level";

            treeListColumn_SPName.Caption = "SPName";
            treeListColumn_SPName.FieldName = "SPName";
            treeListColumn_SPName.MinWidth = 35;
            treeListColumn_SPName.Name = "treeListColumn_SPName";
            treeListColumn_SPName.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            treeListColumn_SPName.Visible = true;
            treeListColumn_SPName.VisibleIndex = 0;
            treeListColumn_SPName.Width = 206;

            treeListColumn_SPCode.FieldName = "SPCode";
            treeListColumn_SPCode.Name = "treeListColumn_SPCode";
            treeListColumn_SPCode.Visible = true;
            treeListColumn_SPCode.VisibleIndex = 1;
            treeListColumn_SPCode.Width = 64;

            //listView
            listView.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)| AnchorStyles.Left);
            listView.Location = new System.Drawing.Point(408, 29);
            listView.Name = "listView";
            listView.Size = new System.Drawing.Size(289, 434);
            listView.TabIndex = 20;
            listView.TileSize = new System.Drawing.Size(200, 15);
            listView.UseCompatibleStateImageBehavior = false;
            listView.View = System.Windows.Forms.View.Details;
            listView.FullRowSelect = true;
            // The three columns are a narrow blank column, then code and name, matching the item
            // text and two sub-items that UpdateSelectedList adds.
            listView.Columns.Add("", 10);
            listView.Columns.Add("", 64);
            listView.Columns.Add("", 300);

            //SPCode
            te_SPCode.Location = new System.Drawing.Point(312, 70);
            te_SPCode.Name = "te_SPCode";
            te_SPCode.Size = new System.Drawing.Size(90, 20);
            // Buffered mode raises EditValueChanged after typing pauses rather than on each
            // keystroke, so the lookup runs on a finished code.
            te_SPCode.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            te_SPCode.ToolTip = "Enter Employee code and press enter key";
            te_SPCode.ShowToolTips = true;
            te_SPCode.TabIndex = 1;

            //sbSelectAll
            sbSelectAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            sbSelectAll.Appearance.Options.UseFont = true;
            sbSelectAll.Location = new System.Drawing.Point(312, 98);
            sbSelectAll.Name = "sbSelectAll";
            sbSelectAll.Size = new System.Drawing.Size(90, 23);
            sbSelectAll.TabIndex = 18;
            sbSelectAll.Tag = "%SelectAll";
            sbSelectAll.Text = "เลือกทั้งหมด >>";

            //sbRemoveAll
            sbRemoveAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            sbRemoveAll.Appearance.Options.UseFont = true;
            sbRemoveAll.Location = new System.Drawing.Point(312, 171);
            sbRemoveAll.Name = "sbRemoveAll";
            sbRemoveAll.Size = new System.Drawing.Size(90, 23);
            sbRemoveAll.TabIndex = 21;
            sbRemoveAll.Tag = "%RemoveAll";
            sbRemoveAll.Text = "<< ลบทั้งหมด";

            //sbRemove
            sbRemove.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            sbRemove.Appearance.Options.UseFont = true;
            sbRemove.Location = new System.Drawing.Point(312, 142);
            sbRemove.Name = "sbRemove";
            sbRemove.Size = new System.Drawing.Size(90, 23);
            sbRemove.TabIndex = 19;
            sbRemove.Tag = "%Remove";
            sbRemove.Text = "<   ลบออก     ";

            //Control
            panel.Controls.Add(labelControl1);
            panel.Controls.Add(labelControl2);
            panel.Controls.Add(treeList);
            panel.Controls.Add(listView);
            panel.Controls.Add(te_SPCode);
            panel.Controls.Add(sbRemoveAll);
            panel.Controls.Add(sbRemove);
            panel.Controls.Add(sbSelectAll);

            //Button
            EditorButton button1 = new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
            button1.Caption = "A";
            // Added after any default button the item already holds; ButtonClick reacts only to
            // index 1, which is this button when exactly one default button precedes it.
            this.Buttons.Add(button1);

            /*** EVENT ***/
            this.ButtonClick += new ButtonPressedEventHandler(RepositoryItemSPGroupEdit_ButtonClick);
            
            this.te_SPCode.EditValueChanged += new EventHandler(te_SPCode_EditValueChanged);
            // A double-click removes the selected entries exactly as the Remove button does.
            listView.DoubleClick += delegate(object sender, EventArgs e) { this.sbRemove.PerformClick(); };
            this.sbSelectAll.Click += new EventHandler(sbSelectAll_Click);
            this.sbRemoveAll.Click += new EventHandler(sbRemoveAll_Click);
            this.sbRemove.Click += new EventHandler(sbRemove_Click);

            // Keeps parent and child check states in step and refreshes the list after each check
            // change.
            this.treeList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(treeList_AfterCheckNode);

            // Skips the database query inside the designer; at run time the tree is filled before
            // the constructor sets the layout mode.
            if (!this.IsDesignMode)
                LoadData();
        }

        /*** FUNCTIONS ***************************************************************/
        public void LoadData()
        {
            // The prefix is pasted in front of the SPName and FullName column names, so the column
            // read depends on it; each branch aliases the result as SPName.
            string prefix = Resource.PxResource.Prefix;

            // The query yields a two-level tree: a root with Id -1 for ungrouped suppliers, each
            // group from MAS_LU with its Id negated, and suppliers under -1 or under the negated
            // GX_Id. Example: group Id 7 becomes node -7, and a supplier with GX_Id 7 gets
            // ParentId -7.
            string sql = @"
               --SELECT   0 Id, 'All' SPName, NULL ParentId, 0 Level 
               -- UNION   ALL
             SELECT   -1 Id, NULL SPCode, '<Ungroup>' SPName, NULL ParentId, 0 Level 
                UNION ALL
             SELECT   Id, SPCode, " + prefix + @"SPName, -1, 1 FROM MAS_SP WHERE GX_Id NOT IN (SELECT Id FROM MAS_LU WHERE LUType=3002) OR GX_Id IS NULL
                UNION ALL  

             -- Id ที่ได้จาก MAS_LU จะต้องให้เป็นค่าติดลบ  
             SELECT   -Id, NULL SPCode, " + prefix + @"FullName SPName, NULL ParentId, 0 Level FROM MAS_LU WHERE LUType=3002 
                UNION ALL
             
            -- ParentId (GX_Id) ก็จะต้องเป็นค่าติดลบเช่นกัน ทั้งนี้ เพื่อป้องกันไม่ให้ Id ที่ได้จาก MAS_LU และ MAS_SP มันซ้ำกัน เนื่องจากจะต้องนำไปทำเป็น PrimaryKey
            SELECT   Id, SPCode, " + prefix + @"SPName, -GX_Id, 1 FROM MAS_SP WHERE GX_Id IN (SELECT Id FROM MAS_LU WHERE LUType=3002) ";

            dtSP = PxBaseMas.Data.GetDataTable(sql, "MAS_SP");
            // The key makes Rows.Find possible and needs the negated group ids; a group Id equal
            // to a supplier Id would otherwise break uniqueness.
            dtSP.PrimaryKey = new DataColumn[] { dtSP.Columns["Id"] };
            treeList.DataSource = dtSP;
            treeList.RefreshDataSource();
            // Forces the tree to build its nodes now, so FindNodeByFieldValue works in
            // LoadSelected right after loading.
            treeList.ForceInitialize();
        }
        public void LoadSelected(int[] selectedIds)
        {
            // Clears every earlier check and empties the list before applying the new ids.
            CheckAll(false);

            if (selectedIds == null || selectedIds.Length == 0)
                return;

            // The check-box state, not the multiSelect field, decides the mode here, just as in
            // CloseUp and the code box handler.
            if (treeList.OptionsView.ShowCheckBoxes)
            {
                foreach (int id in selectedIds)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = treeList.FindNodeByFieldValue("Id", id);
                    if (node != null)
                    {
                        node.Checked = true;
                        // The parent is checked as well because UpdateSelectedList lists children
                        // only under checked parents.
                        if (node.ParentNode != null)
                            node.ParentNode.Checked = true;
                    }
                }
                // Ids with no matching node are skipped silently; the list then shows only the ids
                // that were found.
                UpdateSelectedList();
            }
            else
            {
                // In single-select mode only the first id is used, by focusing its node.
                DevExpress.XtraTreeList.Nodes.TreeListNode node = treeList.FindNodeByFieldValue("Id", selectedIds[0]);
                if (node != null)
                    treeList.FocusedNode = node;
            }
        }
        public string GetText()
        {
            // Example: {5} gives that supplier's name, {5, 9} gives "2 Suppliers selected", and
            // null gives "0 Suppliers selected".
            if (selectedIds != null && selectedIds.Length == 1)
                return GetSPName(selectedIds[0]);
            else
                return (selectedIds == null ? 0 : selectedIds.Length).ToString() + " Suppliers selected";
        }
        public string GetSPName(int id)
        {
            // Returns an empty string when the id is not in dtSP, including the default -2516
            // unless a row has that Id.
            DataRow row = dtSP.Rows.Find(id);
            if (row != null)
                return row["SPName"].ToString();
            else
                return string.Empty;
        }
        
        private void UpdateSelectedList()
        {
            System.Windows.Forms.ListView lv = listView;
            lv.BeginUpdate();
            lv.Groups.Clear();
            lv.Items.Clear();

            System.Windows.Forms.ListViewGroup lvGroup;
            System.Windows.Forms.ListViewItem lvItem;

            // Walks only root nodes and their direct children, which matches the two levels
            // LoadData produces.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList.Nodes)
            {
                // A checked supplier under an unchecked parent is not listed, which is why every
                // path that checks a child also checks its parent. Example: a checked group with
                // two of three children checked yields one list group holding two items.
                if (node.Checked == true && node.HasChildren)
                {
                    lvGroup = new System.Windows.Forms.ListViewGroup("Group" + node["Id"].ToString(), node["SPName"].ToString());
                    lv.Groups.Add(lvGroup);

                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node2 in node.Nodes)
                    {
                        if (node2.Checked == true)
                        {
                            lvItem = new System.Windows.Forms.ListViewItem();
                            // The Tag holds the supplier id as an int; sbRemove_Click and CloseUp
                            // read it back from here.
                            lvItem.Tag = Convert.ToInt32(node2["Id"]);
                            lvItem.Text = "";
                            lvItem.SubItems.Add(node2["SPCode"].ToString());
                            lvItem.SubItems.Add(node2["SPName"].ToString());
                            lvItem.Group = lvGroup;
                            lv.Items.Add(lvItem);
                        }
                    }
                }
            }
            lv.EndUpdate();
        }
        /// <summary>
        /// Sets roots and their direct children in one pass, then refreshes the list once.
        /// </summary>
        private void CheckAll(bool checkState)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList.Nodes)
            {
                node.Checked = checkState;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node2 in node.Nodes)
                    node2.Checked = checkState;
            }
            UpdateSelectedList();
        }


        private void te_SPCode_EditValueChanged(object sender, EventArgs e)
        {
            String code = te_SPCode.Text;

            // Single quotes are doubled so a code containing an apostrophe still forms a valid
            // filter expression; the match is on the whole code.
            DataRow[] rows = dtSP.Select("SPCode = '" + code.Replace("'", "''") + "'");
            // With no match, the typed text stays in the box for further editing.
            if (rows.Length == 0)
                return;

            int findId = PxConvert.ToInt32(rows[0]["Id"]);
            DevExpress.XtraTreeList.Nodes.TreeListNode findNode = treeList.FindNodeByFieldValue("Id", findId);
            if (findNode != null)
            {
                if (treeList.OptionsView.ShowCheckBoxes)
                {
                    if (findNode.Checked == false)
                    {
                        findNode.Checked = true;
                        // Every row carrying a code comes from MAS_SP and has ParentId -1 or a
                        // negated group id, so a matched node has a parent to check.
                        findNode.ParentNode.Checked = true;
                        UpdateSelectedList();
                    }
                }
                else
                    treeList.FocusedNode = findNode;
            }

            // Cleared only after a match, ready for the next code.
            te_SPCode.EditValue = null;
        }
        private void sbSelectAll_Click(object sender, EventArgs e)
        {
            CheckAll(true);
        }
        private void sbRemoveAll_Click(object sender, EventArgs e)
        {
            CheckAll(false);
        }
        private void sbRemove_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView lv = listView;
            for (int i = 0; i < lv.SelectedItems.Count; i++)
            {
                // Unchecks only the supplier nodes; their parent groups stay checked.
                DevExpress.XtraTreeList.Nodes.TreeListNode node = treeList.FindNodeByFieldValue("Id", lv.SelectedItems[i].Tag);
                if (node != null)
                    node.Checked = false;
            }
            UpdateSelectedList();
        }

        #region "EVENTS"

        void RepositoryItemSPGroupEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the popup and then checks every node, so this button preselects all suppliers.
            if (e.Button.Index == 1)
            {
                this.BeginUpdate();
                (sender as PopupContainerEdit).ShowPopup();
                CheckAll(true);
                this.EndUpdate();
            }
        }

        void treeList_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Checking or unchecking a group applies the same state to all of its suppliers.
            if (e.Node.HasChildren)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in e.Node.Nodes)
                    node.Checked = e.Node.Checked;
            }

            // Checking a supplier also checks its group so the supplier appears in the list;
            // unchecking does not clear the group.
            if (e.Node.Checked && e.Node.ParentNode != null)
                e.Node.ParentNode.Checked = true;

            UpdateSelectedList();
        }
        
        void RepositoryItemSPGroupEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            System.Windows.Forms.ListView lv = listView;
            // In multi-select mode the result is exactly the listed items in list order; an empty
            // list gives an empty array, which IsEmpty reports as empty.
            int[] ids = new int[lv.Items.Count];
            if (treeList.OptionsView.ShowCheckBoxes)
            {
                for (int i = 0; i < lv.Items.Count; i++)
                {
                    int id = Convert.ToInt32(lv.Items[i].Tag);
                    ids[i] = id;
                }
            }
            else
            {
                // In single-select mode the focused node's Id is the only result, and that can be
                // a negated group id or -1 when a group node is focused.
                ids = new int[1];
                int id = Convert.ToInt32(treeList.FocusedNode["Id"]);
                ids[0] = id;
            }
            selectedIds = ids;

            // Sends Escape and then Tab to the active control after the selection is stored.
            SendKeys.Send("{ESC}{TAB}");
        }

        void RepositoryItemSPGroupEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // Returns the same array instance that CloseUp or SelectedIds stored.
            e.Value = selectedIds;
        }
        void RepositoryItemSPGroupEdit_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            // Display text comes from GetText, so one id shows a name and any other count shows a
            // number.
            e.DisplayText = GetText();
        }
        #endregion

    }
}
