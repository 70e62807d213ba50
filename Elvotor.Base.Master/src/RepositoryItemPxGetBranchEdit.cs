/*
 * Provides a DevExpress popup-container repository item for picking branches. The popup holds a
 * two-level tree of branch groups and branches loaded from MAS_LU and MAS_BH, a list of chosen
 * branches, a code box and move buttons. In checkbox mode, tree checks, typed codes and the
 * buttons all change node check states and then rebuild the list from the tree; at close-up the
 * list items' tags become selectedIds. In single mode the tree's focused node alone supplies the
 * id. selectedIds is the shared state: QueryResultValue hands it out as the edit value,
 * QueryDisplayText turns it into text, and setting SelectedIds pushes it back into the tree
 * through LoadSelected.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.ViewInfo;
using System.Data;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Controls;
using System.Windows.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.XtraEditors.Layout.Utils.Localization;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraEditors.Controls;
using Elvotor.Data;
using Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6;
using Microsoft.VisualBasic.PowerPacks;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Each instance owns its own popup panel, tree, list, code box and buttons, created by the
    /// field initializers and laid out by BuildControl.
    /// </summary>
    [DevExpress.XtraEditors.Registrator.UserRepositoryItem("RegisterPxGetBranchEdit")]
    public class RepositoryItemPxGetBranchEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
    {
        public const string CustomEditName = "PxGetBranchEdit";  
        /// <summary>
        /// Feeds the tree and is the lookup table for GetBHName and the code box; it stays a fresh
        /// empty table until LoadData replaces it.
        /// </summary>
        private DataTable dtBH = new DataTable();
        DevExpress.XtraEditors.PanelControl panel = new DevExpress.XtraEditors.PanelControl();
        DevExpress.XtraTreeList.TreeList treeList = new DevExpress.XtraTreeList.TreeList();
        System.Windows.Forms.ListView listView = new ListView();
        DevExpress.XtraEditors.LabelControl labelControl1 = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LabelControl labelControl2 = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.TextEdit te_BHCode = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.SimpleButton sbSelectAll = new DevExpress.XtraEditors.SimpleButton();
        DevExpress.XtraEditors.SimpleButton sbRemoveAll = new DevExpress.XtraEditors.SimpleButton();
        DevExpress.XtraEditors.SimpleButton sbRemove = new DevExpress.XtraEditors.SimpleButton();
        /// <summary>
        /// Starts as the one-element marker array that IsEmpty recognises, so a new item counts as
        /// empty.
        /// </summary>
        private int[] selectedIds = new int[] { -2516 };
        private bool multiSelect = false;
        private bool useDefaultMode;
        /// <summary>
        /// Each read runs a fresh MAS_BH query for the current ids, so the rows follow the database
        /// rather than dtBH. Returns null, not an empty array, when there are no ids.
        /// </summary>
        public DataRow[] Rows
        {
            get {
                if (selectedIds != null  && selectedIds.Length > 0) {
                    string query = "SELECT * FROM MAS_BH WHERE (Id IN (" + PxConvert.ToStringComma(selectedIds) + "))";
                    DataTable dt = PxBaseMas.Data.GetDataTable(query, "MAS_BH");
                    return dt.Select();
                } 
                return null;
            }
        }
        /// <summary>
        /// Setting it re-applies the layout only on a real change; it neither reloads the tree nor
        /// clears current checks.
        /// </summary>
        public bool MultiSelect
        {
            get { return multiSelect; }
            set { SetMultiSelect(value); }
        }
        private void SetMultiSelect(bool value)
        {
            // When the value equals the current state nothing changes. The constructor flips the
            // field before its call, so the initial value is applied.
            if (multiSelect != value) {
                multiSelect = value;
                // Reassigns the tree's image list on each mode change; the Level column, used as
                // ImageIndexFieldName, picks the image for each node.
                treeList.SelectImageList = new PxCollection().ImageCollectionTreeListLevel;       
                treeList.OptionsView.ShowCheckBoxes = value;
                sbSelectAll.Visible = value;
                sbRemove.Visible = value;
                sbRemoveAll.Visible = value;
                // Multi mode needs room for the list on the right, which ends at 408 + 289 = 697;
                // single mode crops the popup to the tree alone.
                if (value) {
                    this.PopupControl.Size = new Size(717, 517);
                }
                else {
                    this.PopupControl.Size = new Size(treeList.Left + treeList.Width + 20, 517);
                }
            }
        }
        /// <summary>
        /// Setting it loads the ids into the tree's checks or focus; CloseUp later writes the field
        /// directly, bypassing this setter.
        /// </summary>
        public int[] SelectedIds
        {
            get { return selectedIds; }
            set { 
                SetSelectedIds(value);
            }
        }
        /// <summary>
        /// Compares by reference, so assigning the same array instance after changing its contents
        /// does not reload the tree. LoadSelected runs first, then the empty BeginUpdate/EndUpdate
        /// pair ends an update batch on the item so bound editors refresh.
        /// </summary>
        private void SetSelectedIds(int[] value)
        {
            if (selectedIds != value) {
                selectedIds = value;
                LoadSelected(value);
                BeginUpdate();
                EndUpdate();
            }
        }
        public bool IsEmpty
        {
            get { 
                // A null or empty array, or one starting with the marker, counts as empty.
                return selectedIds == null || selectedIds.Length == 0 || selectedIds[0] == -2516; 
            }
        }
        /// <summary>
        /// Only Thai and EnglishUS change the captions; for any other language the labels keep the
        /// English text set in BuildControl.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            if (PxResource.Language == PxResource.Languages.Thai) {
                labelControl1.Text = "รายชื่อสาขาทั้งหมด";
                labelControl2.Text = "รายชื่อสาขาที่เลือก";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                labelControl1.Text = "All Available Branchs";
                labelControl2.Text = "Selected Branchs";
            }
        }
        /// <summary>
        /// Runs once for the type before first use, so the editor name is registered before any
        /// instance is created.
        /// </summary>
        static RepositoryItemPxGetBranchEdit()
        {
            RegisterCustomEdit();
        }
        public RepositoryItemPxGetBranchEdit()
        {
            useDefaultMode = true;

            this.ShowPopupShadow = true;
            ShowPopupCloseButton = false;
            // Without a data source this constructor builds no popup and attaches no handlers.
            if (PxBaseMas.Data != null) {
                BuildControl();
                // With multiSelect false, this flip makes it true, so the call with !multiSelect
                // passes false and SetMultiSelect applies single mode: checkboxes and the three
                // buttons hidden and a popup width of 15 + 291 + 20 = 326 pixels.
                multiSelect = !multiSelect;
                SetMultiSelect(!multiSelect);
                // These handlers tie selectedIds to the editor: the value comes from the field,
                // the text comes from GetText, and close-up writes the field.
                this.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(RepositoryItemPxGetBranchEdit_QueryResultValue);
                this.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(RepositoryItemPxGetBranchEdit_QueryDisplayText);
                this.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemPxGetBranchEdit_CloseUp);
            }
       }
        /// <summary>
        /// Must match the name given to RegisterCustomEdit so DevExpress pairs this item with its
        /// editor.
        /// </summary>
        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
        /// <summary>
        /// Registers the name with the PxGetBranchEdit control type, this repository type, the
        /// popup-container view info and a button-edit painter, with no toolbox image.
        /// </summary>
        public static void RegisterCustomEdit()
        {
            System.Drawing.Image img = null;
            DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new DevExpress.XtraEditors.Registrator.EditorClassInfo(CustomEditName, typeof(PxGetBranchEdit),
                typeof(RepositoryItemPxGetBranchEdit), typeof(DevExpress.XtraEditors.ViewInfo.PopupContainerEditViewInfo), 
                new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, img));
        }
        public bool UseDefaultMode
        {
            get { return useDefaultMode; }
            set
            {
                if (useDefaultMode != value)
                {
                    useDefaultMode = value;
                }
            }
        }
        /// <summary>
        /// Only useDefaultMode is copied beyond what base.Assign copies; the selection, the mode
        /// and the popup controls stay this instance's own. The finally keeps BeginUpdate and
        /// EndUpdate paired even if base.Assign throws or the source is another type.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPxGetBranchEdit source = item as RepositoryItemPxGetBranchEdit;
                if (source == null) return;
                this.useDefaultMode = source.UseDefaultMode;
            }
            finally
            {
                EndUpdate();
            }
        }
        /// <summary>
        /// Builds the popup: a fixed-size container holding a panel with the tree on the left, the
        /// code box and buttons in a middle column at x 312, and the selection list at x 408. It
        /// then adds a glyph button, wires every handler and, outside design mode, fills the tree
        /// through LoadData.
        /// </summary>
        private void BuildControl() {
            PopupControl = new DevExpress.XtraEditors.PopupContainerControl();
            PopupControl.Size = new Size(717, 517);
            PopupControl.Controls.Add(panel);
            this.PopupSizeable = false;

            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Id;
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Level;
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_BNName;
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_BHCode;

            treeListColumn_Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn_Level = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn_BNName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn_BHCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();

            this.panel.Dock = DockStyle.Fill;    
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Location = new System.Drawing.Point(15, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "All Available Branchs";
            this.labelControl2.Location = new System.Drawing.Point(408, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Selected Branchs";
            this.treeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.treeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeList.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList.Appearance.FocusedCell.Options.UseFont = true;
            // Id and ParentId form the hierarchy through KeyFieldName and ParentFieldName; BHName
            // and BHCode are the only visible columns.
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                treeListColumn_Id,
                treeListColumn_Level, 
                treeListColumn_BNName,
                treeListColumn_BHCode});
            this.treeList.ImageIndexFieldName = "Level";
            this.treeList.KeyFieldName = "Id";
            this.treeList.Location = new System.Drawing.Point(15, 29);
            this.treeList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.treeList.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList.OptionsBehavior.Editable = false;
            // Checkboxes start on here; the constructor's SetMultiSelect call then sets the real
            // mode.
            this.treeList.OptionsView.ShowCheckBoxes = true;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.Size = new System.Drawing.Size(291, 434);
            this.treeList.TabIndex = 17;
            // 
            // treeListColumn_Id
            // 
            treeListColumn_Id.Caption = "Id";
            treeListColumn_Id.FieldName = "Id";
            treeListColumn_Id.Name = "treeListColumn_Id";
            // 
            // treeListColumn_Level
            // 
            treeListColumn_Level.Caption = "Level";
            treeListColumn_Level.FieldName = "Level";
            treeListColumn_Level.Name = "treeListColumn_Level";
            // 
            // treeListColumn_BNName
            // 
            treeListColumn_BNName.Caption = "BHName";
            treeListColumn_BNName.FieldName = "BHName";
            treeListColumn_BNName.MinWidth = 35;
            treeListColumn_BNName.Name = "treeListColumn_BHName";
            treeListColumn_BNName.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            treeListColumn_BNName.Visible = true;
            treeListColumn_BNName.VisibleIndex = 0;
            treeListColumn_BNName.Width = 206;
            // 
            // treeListColumn_BHCode
            // 
            treeListColumn_BHCode.FieldName = "BHCode";
            treeListColumn_BHCode.Name = "treeListColumn_BHCode";
            treeListColumn_BHCode.Visible = true;
            treeListColumn_BHCode.VisibleIndex = 1;
            treeListColumn_BHCode.Width = 64;

            listView.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            listView.Location = new System.Drawing.Point(408, 29);
            listView.Name = "listView";
            listView.Size = new System.Drawing.Size(289, 434);
            listView.TabIndex = 20;
            listView.TileSize = new Size(200, 15); 
            listView.UseCompatibleStateImageBehavior = false;
            listView.View = View.Details;
            listView.FullRowSelect = true;
            // The narrow blank first column only holds the empty item text; code and name go into
            // the two subitems that UpdateSelectedList adds.
            listView.Columns.Add("", 10);
            listView.Columns.Add("", 64);
            listView.Columns.Add("", 300);
            this.te_BHCode.Location = new System.Drawing.Point(312, 70);
            this.te_BHCode.Name = "te_BHCode";
            this.te_BHCode.Size = new System.Drawing.Size(90, 20);
            // Buffered firing raises EditValueChanged only after typing pauses, so the lookup runs
            // on a whole code rather than on each keystroke.
            this.te_BHCode.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.te_BHCode.ToolTip = "Enter Branch code and press enter key";
            this.te_BHCode.ShowToolTips = true;
            this.te_BHCode.TabIndex = 1;
            this.sbSelectAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbSelectAll.Appearance.Options.UseFont = true;
            this.sbSelectAll.Location = new System.Drawing.Point(312, 98);
            this.sbSelectAll.Name = "sbSelectAll";
            this.sbSelectAll.Size = new System.Drawing.Size(90, 23);
            this.sbSelectAll.TabIndex = 18;
            this.sbSelectAll.Tag = "%SelectAll";
            this.sbSelectAll.Text = "เลือกทั้งหมด >>";
            // 
            // sbRemoveAll
            // 
            this.sbRemoveAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbRemoveAll.Appearance.Options.UseFont = true;
            this.sbRemoveAll.Location = new System.Drawing.Point(312, 171);
            this.sbRemoveAll.Name = "sbRemoveAll";
            this.sbRemoveAll.Size = new System.Drawing.Size(90, 23);
            this.sbRemoveAll.TabIndex = 21;
            this.sbRemoveAll.Tag = "%RemoveAll";
            this.sbRemoveAll.Text = "<< ลบทั้งหมด";
            // 
            // sbRemove
            // 
            this.sbRemove.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbRemove.Appearance.Options.UseFont = true;
            this.sbRemove.Location = new System.Drawing.Point(312, 142);
            this.sbRemove.Name = "sbRemove";
            this.sbRemove.Size = new System.Drawing.Size(90, 23);
            this.sbRemove.TabIndex = 19;
            this.sbRemove.Tag = "%Remove";
            this.sbRemove.Text = "<   ลบออก     ";
            // 
            // panel
            // 
            this.panel.Controls.Add(this.labelControl1);
            this.panel.Controls.Add(this.labelControl2);
            this.panel.Controls.Add(this.treeList);
            this.panel.Controls.Add(this.listView);
            this.panel.Controls.Add(this.te_BHCode);
            this.panel.Controls.Add(this.sbRemoveAll);
            this.panel.Controls.Add(this.sbRemove);
            this.panel.Controls.Add(this.sbSelectAll);

            // Added after the button the item already has, which is why the ButtonClick handler
            // checks for index 1.
            DevExpress.XtraEditors.Controls.EditorButton sbAdd = new EditorButton(ButtonPredefines.Glyph);
            sbAdd.Caption = "A";
            Buttons.Add(sbAdd);

            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(RepositoryItemPxGetBranchEdit_ButtonClick);
            te_BHCode.EditValueChanged += new EventHandler(te_BHCode_EditValueChanged);
            // Double-clicking a list row removes the selected branches, just as the remove button
            // does.
            listView.DoubleClick += (object sender, EventArgs e) => { this.sbRemove.PerformClick(); };
            sbSelectAll.Click += new EventHandler(sbSelectAll_Click);
            sbRemoveAll.Click += new EventHandler(sbRemoveAll_Click);
            sbRemove.Click += new EventHandler(sbRemove_Click);
            treeList.AfterCheckNode += new NodeEventHandler(treeList_AfterCheckNode);
            // Design mode skips the database query and leaves the tree unbound.
            if (!this.IsDesignMode) {
                LoadData();
            }
        }
        /// <summary>
        /// Builds one flat result that the tree turns into two levels: a '&lt;Ungroup&gt;' root
        /// with Id -1, one root for each MAS_LU row of LUType 1002 with its Id negated, and every
        /// MAS_BH branch at level 1, whose ParentId is -GX_Id when GX_Id is such a row and -1
        /// otherwise. For example, group 7 becomes node -7, and a branch with GX_Id 7 gets ParentId
        /// -7, so it hangs under that node. PxResource.Prefix goes in front of the name columns.
        /// </summary>
        public void LoadData() {
            string prefix = PxResource.Prefix;
            string query = @"
               --SELECT   0 Id, 'All' BHName, NULL ParentId, 0 Level 
               -- UNION   ALL
             SELECT   -1 Id, NULL BHCode, '<Ungroup>' BHName, NULL ParentId, 0 Level 
                UNION ALL
             SELECT   Id, BHCode, " + prefix + @"BHName, -1, 1 FROM MAS_BH WHERE GX_Id NOT IN (SELECT Id FROM MAS_LU WHERE LUType=" + 1002 + @" ) OR GX_Id IS NULL
                UNION ALL  
             SELECT   -Id, NULL BHCode, " + prefix + "FullName BHName, NULL ParentId, 0 Level FROM MAS_LU WHERE LUType=" + 1002 + @" 
                UNION ALL
             SELECT   Id, BHCode, " + prefix + "BHName, -GX_Id, 1 FROM MAS_BH WHERE GX_Id IN (SELECT Id FROM MAS_LU WHERE LUType=" + 1002 + @" ) ";
             dtBH = PxBaseMas.Data.GetDataTable(query, "MAS_BH");
             // Group ids from MAS_LU (negated, as are the branches' parent ids) and branch ids from
             // MAS_BH share this key column. GetBHName relies on this key for Rows.Find.
             dtBH.PrimaryKey = new DataColumn[] { dtBH.Columns["Id"] };
            // Rebinding followed by ForceInitialize builds the nodes at once, so
            // FindNodeByFieldValue works right after this call, even before the popup is shown.
            treeList.DataSource = dtBH;
            treeList.RefreshDataSource();
            treeList.ForceInitialize();
        }
        /// <summary>
        /// Everything is cleared first, so ids that are not found simply stay unchecked. In
        /// checkbox mode a branch's group is checked too; a group id, having no parent, checks
        /// only itself. In single mode only the first id is used, and it is only
        /// focused.
        /// </summary>
        public void LoadSelected(int[] selectedIds) {
            CheckAll(false);
            if (selectedIds == null || selectedIds.Length == 0) {
                return;
            }
            if (treeList.OptionsView.ShowCheckBoxes) {
                foreach (int id in selectedIds) {
                    TreeListNode row = treeList.FindNodeByFieldValue("Id", id);
                    if (row != null) { row.Checked = true; if (row.ParentNode != null) row.ParentNode.Checked = true; }
                }
                // The list is rebuilt from the tree, so it shows a branch only when its group node
                // is checked too, which the parent check above ensures.
                UpdateSelectedList();
            }
            else {
                TreeListNode row = treeList.FindNodeByFieldValue("Id", selectedIds[0]);
                if (row != null) treeList.FocusedNode = row;
            }
        }

        /// <summary>
        /// Example: { 12 } shows node 12's BHName from dtBH, and { 3, 5, 9 } shows "3 Branchs
        /// selected". A one-element array is always looked up by name, group ids included, and an
        /// id missing from dtBH gives an empty string.
        /// </summary>
        public string GetText()
        {
            if (selectedIds == null || selectedIds.Length == 0) {
                return string.Empty;
            } else if (selectedIds.Length == 1) {
                return GetBHName(selectedIds[0]);
            } 
            return selectedIds.Length.ToString() + " Branchs selected";
        }
        /// <summary>
        /// Looks rows up through the Id primary key set in LoadData, so both branch ids and negated
        /// group ids are found.
        /// </summary>
        public string GetBHName(int bh_id) {
            DataRow dr = dtBH.Rows.Find(bh_id);
            if (dr != null) {
                return dr["BHName"].ToString();
            }
            return string.Empty;
        }
        /// <summary>
        /// Each mention of Rows runs its query again. Joins the field of every row with ", " and
        /// trims the trailing separator, so codes A and B give "A, B".
        /// </summary>
        public string GetCommaTextOfSelected(string fieldName) {
            if (Rows == null || Rows.Length == 0) {
                return string.Empty;
            }              
            string txt = string.Empty;
            foreach (DataRow dr in Rows) {
                txt = txt +  PxConvert.ToString(dr[fieldName])+", ";
            }
            return txt.TrimEnd(' ', ',');
        }
        /// <summary>
        /// Rebuilds the list from the tree's check states, walking only the two levels the data
        /// has. A branch appears only when both it and its top-level node are checked, grouped
        /// under that node's name. Each item's Tag holds the branch id that sbRemove and CloseUp
        /// read back.
        /// </summary>
        private void UpdateSelectedList() {
            ListView list = listView;
            list.BeginUpdate();
            list.Groups.Clear();
            list.Items.Clear();
            foreach (TreeListNode group in treeList.Nodes) {
                if (group.Checked && group.HasChildren) {
                    ListViewGroup nGroup = new ListViewGroup("Group" + group["Id"].ToString(), group["BHName"].ToString());
                    list.Groups.Add(nGroup);
                    foreach (TreeListNode node in group.Nodes) {
                        if (node.Checked) {
                            ListViewItem item = new ListViewItem();
                            item.Tag = Convert.ToInt32(node["Id"]);
                            item.Text = "";
                            item.SubItems.Add(node["BHCode"].ToString());
                            item.SubItems.Add(node["BHName"].ToString());
                            item.Group = nGroup;                            
                            list.Items.Add(item);
                        }
                    }
                }
            }
            list.EndUpdate();
        }
        /// <summary>
        /// Sets every root and every branch to one state, then rebuilds the list; LoadSelected
        /// relies on this to clear old checks.
        /// </summary>
        private void CheckAll(bool checkState) {
            foreach (TreeListNode group in treeList.Nodes) {
                group.Checked = checkState;
                foreach (TreeListNode node in group.Nodes) {
                    node.Checked = checkState;
                }
            }
            UpdateSelectedList();
        }
        // Event Handles
        private void te_BHCode_EditValueChanged(object sender, EventArgs e) {
            string bhCode = te_BHCode.Text;
            // Doubling single quotes keeps a typed quote inside the filter literal. Only the first
            // row with that code is used.
            DataRow[] rows = dtBH.Select("BHCode = '" + bhCode.Replace("'", "''") + "'");
            // An unknown code returns before the box is cleared, so the typed text stays in place.
            if (rows.Length == 0) return;
            int id = PxConvert.ToInt32(rows[0]["Id"]);
            TreeListNode node = treeList.FindNodeByFieldValue("Id", id);
            if (node != null) {
                if (treeList.OptionsView.ShowCheckBoxes) {
                    // An already checked branch is left as it is and the list is not rebuilt;
                    // checking a branch also checks its parent so that UpdateSelectedList will
                    // show it.
                    if (node.Checked == false) {
                        node.Checked = true;
                        node.ParentNode.Checked = true;
                        UpdateSelectedList();
                    }
                }
                else {
                    treeList.FocusedNode = node;
                }
            }
            te_BHCode.EditValue = null;
        }
        private void sbSelectAll_Click(object sender, EventArgs e)
        {
            // Checks every node, including groups that have no branches.
            CheckAll(true);
        }
        private void sbRemoveAll_Click(object sender, EventArgs e)
        {
            CheckAll(false);           
        }
        /// <summary>
        /// Unchecks only the branches; their groups stay checked. Each Tag is the int id stored by
        /// UpdateSelectedList and is matched against the Id field.
        /// </summary>
        private void sbRemove_Click(object sender, EventArgs e)
        {
            ListView list = listView;                       
            for (int i = 0; i < list.SelectedItems.Count; i++) {
                TreeListNode row = treeList.FindNodeByFieldValue("Id", list.SelectedItems[i].Tag);
                if (row != null) row.Checked = false;
            }
            UpdateSelectedList();
        }
        /// <summary>
        /// Index 1 is the glyph button added in BuildControl. It opens the popup and checks every
        /// node; the new ids reach selectedIds only when the popup closes.
        /// </summary>
        private void RepositoryItemPxGetBranchEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (e.Button.Index == 1) {
                BeginUpdate();
                (sender as DevExpress.XtraEditors.PopupContainerEdit).ShowPopup();
                CheckAll(true);
                EndUpdate();
            }
        }
        /// <summary>
        /// A node's state is copied to all its branches. Checking a branch also checks its group,
        /// but unchecking one leaves the group checked. The list is rebuilt after every change.
        /// </summary>
        private void treeList_AfterCheckNode(object sender, NodeEventArgs e) {
            if (e.Node.HasChildren) {
                foreach (TreeListNode node in e.Node.Nodes) {
                    node.Checked = e.Node.Checked;
                }
            }
            if (e.Node.Checked && e.Node.ParentNode != null) {
                e.Node.ParentNode.Checked = true;
            }
            UpdateSelectedList();
        }
        /// <summary>
        /// Writes selectedIds however the popup closed, since e's close mode is not read. In
        /// checkbox mode the ids follow the list's order, and an empty list gives an empty array.
        /// In single mode the focused node's Id is used, which is a negated id or -1 for a group
        /// node. The field is written directly, so LoadSelected does not run again.
        /// </summary>
        private void RepositoryItemPxGetBranchEdit_CloseUp(object sender, CloseUpEventArgs e) {
            ListView list = listView;
            int[] newIds = new int[list.Items.Count];
            if (treeList.OptionsView.ShowCheckBoxes) {
                for (int i = 0; i < list.Items.Count; i++) {
                    int value = System.Convert.ToInt32(list.Items[i].Tag);
                    newIds[i] = value;
                }
            }
            else {
                int value = System.Convert.ToInt32(treeList.FocusedNode["Id"]);
                newIds = new int[] { value };
            }
            selectedIds = newIds;
            SendKeys.Send("{ESC}{TAB}");   // Force this edit to end editing
        }
        private void RepositoryItemPxGetBranchEdit_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e) {
            // The editor's value is the selectedIds array itself.
            e.Value = selectedIds;
        }
        private void RepositoryItemPxGetBranchEdit_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e) {
            // The text always comes from GetText over selectedIds.
            e.DisplayText = GetText();
        }
    }
} 
