/*
 * Provides a DevExpress popup-container repository item for picking employees from a two-level
 * tree of groups and their members. Construction builds the popup, with the tree on the left, the
 * selected list on the right, and a code box and buttons between them, and loads the tree through
 * PxBaseMas.Data. Checking nodes rebuilds the right-hand list. Closing the popup copies the listed
 * ids, or the focused node's id in single-select mode, into selectedIds, which the
 * QueryResultValue and QueryDisplayText handlers report as the edit value and its text. Setting
 * SelectedIds pushes ids back into the tree's check state.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Base.Master
{
    [UserRepositoryItem("RegisterPxGetEmployeeEdit")]
    public class RepositoryItemPxGetEmployeeEdit : RepositoryItemPopupContainerEdit
    {
        public static void RegisterCustomEdit()
        {
            Image img = null;
            // Registers the editor name with its edit, repository item, view-info and painter
            // types, so the editor can be created by name; a null image means no toolbox glyph is
            // supplied.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo
            (CustomEditName, typeof(Elvotor.Base.Master.PxGetEmployeeEdit), typeof(RepositoryItemPxGetEmployeeEdit), typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true, img));
        }

        public const string CustomEditName = "PxGetEmployeeEdit";
        private bool multiSelect = false;
        /// <summary>
        /// The static constructor runs once per application domain, so registration happens before
        /// the first instance is used.
        /// </summary>
        static RepositoryItemPxGetEmployeeEdit()
        {
            RegisterCustomEdit();
        }

        bool useDefaultMode;
        public bool UseDefaultMode
        {
            get { return useDefaultMode; }
            set
            {
                if (useDefaultMode == value)
                    return;
                useDefaultMode = value;
            }
        }
        /// <summary>
        /// Copies base properties plus UseDefaultMode inside a BeginUpdate/EndUpdate pair, so
        /// change notifications are batched. MultiSelect and SelectedIds are not copied and keep
        /// the target's own values; a source of another type copies only base properties.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                var source = item as RepositoryItemPxGetEmployeeEdit;
                if (source == null) return;
                UseDefaultMode = source.UseDefaultMode;
            }
            finally
            {
                EndUpdate();
            }
        }

        public RepositoryItemPxGetEmployeeEdit()
        {
            useDefaultMode = true;
            ShowPopupShadow = true;
            ShowPopupCloseButton = false;
            // Without a data source the item keeps no popup and no event handlers, because
            // LoadData and the Rows property both query through PxBaseMas.Data.
            if (PxBaseMas.Data == null) return;
            BuildControl();
            // multiSelect starts false and is flipped to true here, so SetMultiSelect(false) sees
            // a change and runs. The item therefore starts in single-select mode, with checkboxes
            // and the three buttons hidden and the popup narrowed.
            multiSelect = !multiSelect;
            SetMultiSelect(!multiSelect);
            QueryResultValue += new QueryResultValueEventHandler(RepositoryItemPxGetEmployeeEdit_QueryResultValue);
            QueryDisplayText += new QueryDisplayTextEventHandler(RepositoryItemPxGetEmployeeEdit_QueryDisplayText);
            CloseUp += new CloseUpEventHandler(RepositoryItemPxGetEmployeeEdit_CloseUp);
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }

        // ** PRIVATE ZONE ** //

        private DataTable dtST = new DataTable();

        private PanelControl panel = new PanelControl();
        private TreeList treeList = new TreeList();
        private System.Windows.Forms.ListView listView = new System.Windows.Forms.ListView();
        private LabelControl labelControl1 = new LabelControl();
        private LabelControl labelControl2 = new LabelControl();
        private TextEdit te_STCode = new TextEdit();
        private SimpleButton sbSelectAll = new SimpleButton();
        private SimpleButton sbRemoveAll = new SimpleButton();
        private SimpleButton sbRemove = new SimpleButton();

        // PROPERTIES
        public DataRow[] Rows
        {
            get
            {
                // Re-reads full MAS_ST rows for the current ids, joined into an IN list by
                // PxConvert.ToStringComma. Null or empty ids return null rather than an empty
                // array. The default sentinel array is not empty, so it is queried too.
                if (selectedIds != null && selectedIds.Length > 0)
                {
                    string strSelectAll = "SELECT * FROM MAS_ST WHERE (Id IN ("
                        + PxConvert.ToStringComma(selectedIds) + "))";
                    DataTable dtSelect = PxBaseMas.Data.GetDataTable(strSelectAll, "MAS_ST");
                    return dtSelect.Select();
                }
                return null;
            }
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { SetMultiSelect(value); }
        }
        /// <summary>
        /// Does nothing when the mode is unchanged. Otherwise it toggles tree checkboxes and the
        /// select/remove buttons together and resizes the popup.
        /// </summary>
        private void SetMultiSelect(bool value)
        {
            if (multiSelect != value)
            {
                multiSelect = value;
                treeList.SelectImageList = new PxCollection().ImageCollectionTreeListLevel;
                treeList.OptionsView.ShowCheckBoxes = value;

                sbSelectAll.Visible = value;
                sbRemove.Visible = value;
                sbRemoveAll.Visible = value;

                if (value)
                {
                    // 717 wide holds both the tree and the selected list.
                    PopupControl.Size = new Size(717, 517);
                }
                else
                {
                    // Only the tree is shown: 15 (tree left) + 291 (tree width) + 20 = 326 wide,
                    // which cuts off the list and buttons.
                    PopupControl.Size = new Size(treeList.Left + treeList.Width + 20, 517);
                }
            }
        }

        /// <summary>
        /// Holds a sentinel value that IsEmpty recognises; GetText and Rows treat it as an ordinary
        /// one-element array.
        /// </summary>
        private int[] selectedIds = new int[] { -2516 };
        public int[] SelectedIds
        {
            get { return selectedIds; }
            set { SetSelectedIds(value); }
        }
        private void SetSelectedIds(int[] value)
        {
            // This is a reference comparison, so assigning the same array instance again does
            // nothing even if its contents changed.
            if (selectedIds != value)
            {
                selectedIds = value;
                // Syncs tree check state or focus to the new ids before the empty update cycle,
                // which lets editors bound to this item refresh their text.
                LoadSelected(value);
                BeginUpdate();
                EndUpdate();
            }
        }

        public bool IsEmpty
        {
            // Empty means null, zero length, or a first element equal to the sentinel; later
            // elements are not inspected.
            get { return (selectedIds == null) || (selectedIds.Length == 0) || (selectedIds[0] == -2516); }
        }

        public void GetAppearanceLanguage()
        {
            // Languages other than Thai and US English leave the labels as they are, which is the
            // English text set in BuildControl.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                labelControl1.Text = "รายชื่อพนักงานทั้งหมด";
                labelControl2.Text = "รายชื่อพนักงานที่เลือก";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                labelControl1.Text = "All Available Employees";
                labelControl2.Text = "Selected Employees";
            }
        }

        // METHODS
        private void BuildControl()
        {
            // The popup is built in code. Its controls sit on one panel that fills the container,
            // laid out with fixed coordinates.
            PopupControl = new PopupContainerControl();
            PopupControl.Size = new Size(717, 517);
            PopupControl.Controls.Add(panel);
            this.PopupSizeable = false;
            TreeListColumn treeListColumn_Id = new TreeListColumn();
            TreeListColumn treeListColumn_Level = new TreeListColumn();
            TreeListColumn treeListColumn_STName = new TreeListColumn();
            TreeListColumn treeListColumn_STCode = new TreeListColumn();

            // 
            // panel
            // 
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(0, 0);

            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(15, 11);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(98, 13);
            labelControl1.TabIndex = 22;
            labelControl1.Text = "All Available Employees";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(408, 10);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(82, 13);
            labelControl2.TabIndex = 23;
            labelControl2.Text = "Selected Employees";
            // 
            // treeList
            // 
            treeList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.treeList.Appearance.FocusedCell.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeList.Appearance.FocusedCell.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList.Columns.AddRange(new TreeListColumn[] { treeListColumn_Id, treeListColumn_Level, treeListColumn_STName, treeListColumn_STCode });
            // The Level column (0 for group roots, 1 for employees) selects each node's image from
            // the image list assigned in SetMultiSelect.
            treeList.ImageIndexFieldName = "Level";
            // Id and ParentId build the hierarchy from the flat table that LoadData returns.
            treeList.KeyFieldName = "Id";
            treeList.Location = new Point(15, 29);
            treeList.Margin = new Padding(3, 2, 3, 2);
            treeList.LookAndFeel.UseDefaultLookAndFeel = false;
            treeList.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            treeList.OptionsBehavior.AutoFocusNewNode = true;
            treeList.OptionsBehavior.Editable = false;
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
            treeListColumn_STName.Caption = "STName";
            treeListColumn_STName.FieldName = "STName";
            treeListColumn_STName.MinWidth = 35;
            treeListColumn_STName.Name = "treeListColumn_STName";
            treeListColumn_STName.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            treeListColumn_STName.Visible = true;
            treeListColumn_STName.VisibleIndex = 0;
            treeListColumn_STName.Width = 206;
            treeListColumn_STCode.FieldName = "STCode";
            treeListColumn_STCode.Name = "treeListColumn_STCode";
            treeListColumn_STCode.Visible = true;
            treeListColumn_STCode.VisibleIndex = 1;
            treeListColumn_STCode.Width = 64;

            this.listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listView.Location = new System.Drawing.Point(408, 29);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(289, 434);
            this.listView.TabIndex = 20;
            this.listView.TileSize = new System.Drawing.Size(200, 15);
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = View.Details;
            this.listView.FullRowSelect = true;
            // The first narrow column holds each item's empty Text. Code and name go in the
            // sub-items added by UpdateSelectedList.
            this.listView.Columns.Add("", 10);
            this.listView.Columns.Add("", 64);
            this.listView.Columns.Add("", 300);

            // 
            // te_STCode
            // 
            te_STCode.Location = new Point(312, 70);
            te_STCode.Name = "te_STCode";
            te_STCode.Size = new Size(90, 20);
            // Buffered mode raises EditValueChanged after typing pauses rather than on every
            // keystroke, so a partial code is not looked up.
            te_STCode.Properties.EditValueChangedFiringMode =
                EditValueChangedFiringMode.Buffered;
            te_STCode.ToolTip = "Enter Employee code and press enter key";
            te_STCode.ShowToolTips = true;
            te_STCode.TabIndex = 1;
            te_STCode.EditValueChanged += new System.EventHandler(te_STCode_EditValueChanged);
            // 
            // sbSelectAll
            // 
            sbSelectAll.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            sbSelectAll.Appearance.Options.UseFont = true;
            sbSelectAll.Location = new Point(312, 98);
            sbSelectAll.Name = "sbSelectAll";
            sbSelectAll.Size = new Size(90, 23);
            sbSelectAll.TabIndex = 18;
            sbSelectAll.Tag = "%SelectAll";
            sbSelectAll.Text = "เลือกทั้งหมด >>";
            sbSelectAll.Click += new EventHandler(sbSelectAll_Click);
            // 
            // sbRemoveAll
            // 
            sbRemoveAll.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            sbRemoveAll.Appearance.Options.UseFont = true;
            sbRemoveAll.Location = new Point(312, 171);
            sbRemoveAll.Name = "sbRemoveAll";
            sbRemoveAll.Size = new Size(90, 23);
            sbRemoveAll.TabIndex = 21;
            sbRemoveAll.Tag = "%RemoveAll";
            sbRemoveAll.Text = "<< ลบทั้งหมด";
            sbRemoveAll.Click += new EventHandler(sbRemoveAll_Click);
            // 
            // sbRemove
            // 
            sbRemove.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            sbRemove.Appearance.Options.UseFont = true;
            sbRemove.Location = new Point(312, 142);
            sbRemove.Name = "sbRemove";
            sbRemove.Size = new Size(90, 23);
            sbRemove.TabIndex = 19;
            sbRemove.Tag = "%Remove";
            sbRemove.Text = "<   ลบออก     ";
            sbRemove.Click += new EventHandler(sbRemove_Click);
            // 
            // popupContainer
            // 
            panel.Controls.Add(labelControl1);
            panel.Controls.Add(labelControl2);
            panel.Controls.Add(treeList);
            panel.Controls.Add(listView);
            panel.Controls.Add(this.te_STCode);
            panel.Controls.Add(this.sbRemoveAll);
            panel.Controls.Add(this.sbRemove);
            panel.Controls.Add(this.sbSelectAll);

            // An extra glyph button is appended to the edit's buttons; ButtonClick reacts to it by
            // index.
            EditorButton desktopBtn = new EditorButton(ButtonPredefines.Glyph);
            desktopBtn.Caption = "A";
            Buttons.Add(desktopBtn);
            ButtonClick += new ButtonPressedEventHandler(RepositoryItemPxGetEmployeeEdit_ButtonClick);
            // Double-clicking the selected list removes the highlighted employees, just as the
            // remove button does.
            listView.DoubleClick += delegate { sbRemove.PerformClick(); };
            treeList.AfterCheckNode += new NodeEventHandler(treeList_AfterCheckNode);

            // Data is not queried in design mode, so the popup stays empty in the designer.
            if (!IsDesignMode)
            {
                LoadData();
            }
        }

        public void LoadData()
        {
            string PREFIX = PxResource.Prefix;

            // Builds one flat tree table. A '<Ungroup>' root with Id -1 holds employees whose
            // GX_Id is null or not a lookup of type 2002. Each such lookup becomes a root whose Id
            // is its MAS_LU Id negated, and its employees get ParentId -GX_Id so they hang under
            // it. For example, lookup 4 becomes root -4 and its members get ParentId -4. PREFIX
            // picks the name column variant.
            string SELECT = @"
               --SELECT   0 Id, 'All' STName, NULL ParentId, 0 Level 
               -- UNION   ALL
             SELECT   -1 Id, NULL STCode, '<Ungroup>' STName, NULL ParentId, 0 Level 
                UNION ALL
             SELECT   Id, STCode, " + PREFIX + "STName, -1, 1 FROM MAS_ST WHERE GX_Id NOT IN (SELECT Id FROM MAS_LU WHERE LUType=" + 2002 + " ) OR GX_Id IS NULL\r\n " +
               @" UNION ALL  
             SELECT   -Id, NULL STCode, " + PREFIX + "FullName STName, NULL ParentId, 0 Level " +
               "FROM MAS_LU WHERE LUType=" + 2002 + " \r\n " +
               @" UNION ALL
             SELECT   Id, STCode, " + PREFIX + "STName, -GX_Id, 1 FROM MAS_ST WHERE GX_Id IN " +
               "(SELECT Id FROM MAS_LU WHERE LUType=" + 2002 + " ) ";

            dtST = PxBaseMas.Data.GetDataTable(SELECT, "MAS_ST");
            // The primary key on Id is what lets GetSTName use Rows.Find.
            dtST.PrimaryKey = new DataColumn[] { dtST.Columns["Id"] };
            treeList.DataSource = dtST;
            treeList.RefreshDataSource();
            // ForceInitialize builds the nodes now, so FindNodeByFieldValue works before the tree
            // is first shown.
            treeList.ForceInitialize();
        }

        public void LoadSelected(int[] selectedIds)
        {
            // Clears every check and the selected list first, so ids that are null or empty leave
            // nothing selected.
            CheckAll(false);
            if (selectedIds == null || selectedIds.Length == 0) { return; }
            if (treeList.OptionsView.ShowCheckBoxes)
            {
                // Ids not present in the tree are skipped. Each found node's parent is checked
                // too, because UpdateSelectedList lists only children of checked roots.
                foreach (int id in selectedIds)
                {
                    var node = treeList.FindNodeByFieldValue("Id", id);
                    if (node != null)
                    {
                        node.Checked = true;
                        if (node.ParentNode != null)
                            node.ParentNode.Checked = true;
                    }
                }
                UpdateSelectedList();
            }
            else
            {
                // In single-select mode only the first id is used and it is focused, not checked.
                var node = treeList.FindNodeByFieldValue("Id", selectedIds[0]);
                if (node != null) { treeList.FocusedNode = node; }
            }
        }

        public string GetText()
        {
            // For example, {5} shows that employee's name, {5, 9, 12} gives "3 Employees selected"
            // and null gives "0 Employees selected".
            if (selectedIds != null && selectedIds.Length == 1)
            {
                return GetSTName(selectedIds[0]);
            }
            return (selectedIds == null ? 0 : selectedIds.Length) + " Employees selected";
        }

        public string GetSTName(int id)
        {
            // Returns an empty string for an id not in the loaded table, including a single
            // sentinel id unless such a row exists.
            DataRow row = dtST.Rows.Find(id);
            if (row != null)
            {
                return row["STName"].ToString();
            }
            return string.Empty;
        }

        // ** PRIVATE ZONE ** //
        private void UpdateSelectedList()
        {
            System.Windows.Forms.ListView list = this.listView;
            list.BeginUpdate();
            list.Groups.Clear();
            list.Items.Clear();
            // Walks exactly two levels, matching LoadData's root/employee tree. A checked employee
            // under an unchecked root is left out, and each checked root with children becomes a
            // list group.
            foreach (TreeListNode nodeRoot in treeList.Nodes)
            {
                if (nodeRoot.Checked && nodeRoot.HasChildren)
                {
                    ListViewGroup groupRoot = new ListViewGroup("Group" + nodeRoot["Id"].ToString(), nodeRoot["STName"].ToString());
                    list.Groups.Add(groupRoot);
                    foreach (TreeListNode node in nodeRoot.Nodes)
                    {
                        if (node.Checked)
                        {
                            ListViewItem item = new ListViewItem();
                            // The Tag carries the employee Id, which sbRemove_Click and the
                            // CloseUp handler read back.
                            item.Tag = Convert.ToInt32(node["Id"]);
                            item.Text = "";
                            item.SubItems.Add(node["STCode"].ToString());
                            item.SubItems.Add(node["STName"].ToString());
                            item.Group = groupRoot;
                            list.Items.Add(item);
                        }
                    }
                }
            }
            list.EndUpdate();
        }

        /// <summary>
        /// Sets every root and its direct children to the given state, then rebuilds the list so it
        /// always matches the tree.
        /// </summary>
        private void CheckAll(bool checkState)
        {
            foreach (TreeListNode nodeRoot in treeList.Nodes)
            {
                nodeRoot.Checked = checkState;
                foreach (TreeListNode node in nodeRoot.Nodes)
                {
                    node.Checked = checkState;
                }
            }
            UpdateSelectedList();
        }

        private void te_STCode_EditValueChanged(object sender, EventArgs e)
        {
            string STCode = te_STCode.Text;
            // Doubling single quotes keeps the typed code a valid DataTable filter literal. Only
            // the first matching row is used.
            DataRow[] rows = dtST.Select("STCode = '" + STCode.Replace("'", "''") + "'");
            // With no match the typed text is kept in the box; it is only cleared after a match.
            if (rows.Length == 0) { return; }
            int id = Elvotor.Util.PxConvert.ToInt32(rows[0]["Id"]);
            var node = treeList.FindNodeByFieldValue("Id", id);
            if (node != null)
            {
                if (treeList.OptionsView.ShowCheckBoxes)
                {
                    if (!node.Checked)
                    {
                        // Checks the employee and its group root so UpdateSelectedList will show
                        // it. An employee already checked causes no rebuild.
                        node.Checked = true;
                        node.ParentNode.Checked = true;
                        UpdateSelectedList();
                    }
                }
                else
                {
                    treeList.FocusedNode = node;
                }
            }
            // Clearing the box readies it for the next code. The empty text that results finds no
            // row and returns early.
            te_STCode.EditValue = null;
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
            System.Windows.Forms.ListView list = this.listView;
            // Unchecks the tree nodes behind each highlighted item; the list is rebuilt once
            // afterwards.
            for (int k = 0; k < list.SelectedItems.Count; k++)
            {
                var node = treeList.FindNodeByFieldValue("Id", list.SelectedItems[k].Tag);
                if (node != null)
                {
                    node.Checked = false;
                }
            }
            UpdateSelectedList();
        }

        private void RepositoryItemPxGetEmployeeEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button at index 1 opens the popup and checks everything, a shortcut for
            // selecting all employees; other buttons are ignored here.
            if (e.Button.Index == 1)
            {
                BeginUpdate();
                (sender as PopupContainerEdit).ShowPopup();
                CheckAll(true);
                EndUpdate();
            }
        }

        private void treeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // A node's state is copied to all its children, so checking or unchecking a group root
            // selects or clears the whole group.
            if (e.Node.HasChildren)
            {
                foreach (TreeListNode node in e.Node.Nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }

            // Checking an employee also checks its root. Unchecking the last employee leaves the
            // root checked, but an empty group still shows nothing, since only checked children
            // are listed.
            if (e.Node.Checked && e.Node.ParentNode != null)
            {
                e.Node.ParentNode.Checked = true;
            }
            UpdateSelectedList();
        }

        private void RepositoryItemPxGetEmployeeEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            System.Windows.Forms.ListView list = this.listView;
            // In checkbox mode the result is the listed ids in list order, which can be an empty
            // array; otherwise it is the focused node's id alone.
            int[] values = new int[list.Items.Count];
            if (treeList.OptionsView.ShowCheckBoxes)
            {
                for (int k = 0; k < list.Items.Count; k++)
                {
                    int Id = Convert.ToInt32(list.Items[k].Tag);
                    values[k] = Id;
                }
            }
            else
            {
                int Id = Convert.ToInt32(treeList.FocusedNode["Id"]);
                values = new int[] { Id };
            }
            // The field is written directly, bypassing SetSelectedIds, so the tree is not reloaded
            // and the reference check is skipped.
            selectedIds = values;
            // Sends Escape then Tab to the active window through the Windows Forms SendKeys queue
            // after the popup closes.
            SendKeys.Send("{ESC}{TAB}");
        }

        private void RepositoryItemPxGetEmployeeEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // The edit value becomes the int array itself rather than a single id.
            e.Value = selectedIds;
        }

        private void RepositoryItemPxGetEmployeeEdit_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            e.DisplayText = GetText();
        }


    }
}
