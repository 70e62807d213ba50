/*
 * Shows a dialog that lets the user pick branches from a two-level tree of units and their
 * branches, in single-select or multi-select mode. The constructor sets the mode, then the Load
 * handler applies the language, fills the tree through LoadData and ticks or focuses the ids given
 * by the caller through LoadSelected. In multi-select mode each check change rebuilds the
 * right-hand list, which is where sbOK_Click reads the chosen ids. sbOK_Click then stores the ids
 * in SelectedIds and SelectedIdsCommaText and loads the matching MAS_BH rows into Rows before
 * closing with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Base.Master
{
    public partial class frmGetBH : DevExpress.XtraEditors.XtraForm
    {
        public DataRow[] Rows { get; set; }
        /// <summary>
        /// Gives the first row of Rows, or null when the query in sbOK_Click matched nothing.
        /// </summary>
        public DataRow Row { get { return Rows.Length > 0 ? Rows[0] : null; } }
        public bool MultiSelect { get; set; }


        /// <summary>
        /// Rebuilt by UpdateSelectedList, e.g. "North ---\n\tBranch A\n\tBranch B\n" for one ticked
        /// unit with two ticked branches.
        /// </summary>
        public string Contents;
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText((Control)this);
            // Labels are set here after ChangeControlText, so for Thai and US English these texts
            // win; other languages keep what ChangeControlText set.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                labelControl1.Text = "รายชื่อสาขาทั้งหมด";
                labelControl2.Text = "รายชื่อสาขาที่เลือก";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                labelControl1.Text = "All Available Branchs";
                labelControl2.Text = "Selected Branchs";
            }
        }

        /**Define Id for Set Property*/
        public int[] SelectedIds { get { return selectdIds; } set { selectdIds = value; } 
        }
        public string SelectedIdsCommaText { get{ return selectedIdsCommaText; } set{ selectedIdsCommaText = value; } 
        }
        /**End of Define Id*/

        DataTable dtBH = new DataTable();
        private int[] selectdIds;
        public string selectedIdsCommaText;
        
        public frmGetBH(bool multiSelect, int[] selectdIds)
        {
            InitializeComponent();

            this.MultiSelect = multiSelect; 
            this.selectdIds = selectdIds;
            treeList.SelectImageList = new PxCollection().ImageCollectionTreeListLevel;
            // Checkboxes and the right-hand list with its buttons exist only in multi-select mode,
            // and later code tests ShowCheckBoxes to tell the modes apart.
            treeList.OptionsView.ShowCheckBoxes = multiSelect;
            sbSelectAll.Visible = multiSelect;
            sbRemove.Visible = multiSelect;
            sbRemoveAll.Visible = multiSelect;
            labelControl2.Visible = multiSelect;
            lv_SelectedBH.Visible = multiSelect;

            if (multiSelect == false)
            {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                // Narrows the form to cut off the hidden list: 15 + 291 + 100 = 406, just short of
                // the list at x 408.
                this.Width = treeList.Left + treeList.Width + 100;
                treeList.DoubleClick += new EventHandler(treeList_DoubleClick);
            }

            sbSelectAll.Click += new EventHandler(sbSelectAll_Click);
            sbRemoveAll.Click += new EventHandler(sbRemoveAll_Click);
            sbRemove.Click += new EventHandler(sbRemove_Click);
            treeList.AfterCheckNode += new NodeEventHandler(treeList_AfterCheckNode);
            treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList_FocusedNodeChanged);

            this.Load += new EventHandler(frmGetWH_Load);
        }

        #region Method
        // *** Appearance Language
        private void frmGetWH_Load(object sender, EventArgs e)
        {
            // LoadSelected must follow LoadData because it searches the tree nodes that LoadData
            // creates.
            GetAppearanceLanguage();

            LoadData();
            LoadSelected(selectdIds);
        }
        // *** Appearance Language


        public void LoadData()
        {
            string prefix = PxResource.Prefix;
            string cmd = @"
               --SELECT   0 Id, 'All' BHName, NULL ParentId, 0 Level 
               -- UNION   ALL
               SELECT   Id, " + prefix + "FullName BHName, NULL ParentId, 0 Level FROM MAS_LU WHERE LUType=" + 1002 + " " +
                @" UNION   ALL
               SELECT   Id, " + prefix + @"BHName, GX_Id, 1 FROM MAS_BH WHERE GX_Id IN (SELECT Id FROM MAS_LU) ";

            // Units from MAS_LU form level 0 with no parent; branches form level 1, tied to their
            // unit by GX_Id through the tree's ParentId field.
            dtBH = PxBaseMas.Data.GetDataTable(cmd, "MAS_BH");
            // Unit ids and branch ids share the Id column, so the key also takes Level to keep a
            // unit and a branch with the same Id apart.
            dtBH.PrimaryKey = new DataColumn[] { dtBH.Columns["Id"], dtBH.Columns["Level"] };
            treeList.DataSource = dtBH;
            treeList.RefreshDataSource();
            treeList.ForceInitialize();

            // Expands everything for small trees, fewer than 3 top nodes or at most 30 rows, and
            // leaves larger ones collapsed.
            if (treeList.Nodes.Count < 3 || dtBH.Rows.Count <= 30)
                treeList.ExpandAll();
        }

        public void LoadSelected(int[] selectedIds)
        {
            // Clears all ticks first, so a call with null or an empty array leaves nothing
            // selected.
            CheckAll(false);

            if (selectedIds == null || selectedIds.Length == 0)
                return;

            if (treeList.OptionsView.ShowCheckBoxes)
            {
                foreach (int id in selectedIds)
                {
                    // FindNodeByFieldValue returns the first node whose Id matches, searching by
                    // Id alone, without Level.
                    TreeListNode tln = treeList.FindNodeByFieldValue("Id", id);
                    if (tln != null) {
                      tln.Checked = true;
                      // The unit is ticked as well because UpdateSelectedList skips branches under
                      // an unticked unit.
                      tln.ParentNode.Checked = true;
                    }
                }
                UpdateSelectedList();
            }
            else
            {
                // Single-select mode uses only the first id and shows it by focusing the node.
                TreeListNode tln = treeList.FindNodeByFieldValue("Id", selectedIds[0]);
                if (tln != null)
                    treeList.FocusedNode = tln;
            }
        }
        public string GetBHName(int bh_id)
        {
            TreeListNode FindNode = treeList.FindNodeByFieldValue("Id", bh_id);
            // Returns an empty string when no node has that Id.
            if (FindNode != null)
                return FindNode["BHName"].ToString();
            else
                return string.Empty;
        }


        private void UpdateSelectedList()
        {
            ListView lv = lv_SelectedBH;

            lv.BeginUpdate();
            lv.Groups.Clear();
            lv.Items.Clear();

            Contents = "";

            // Walks only two levels: units at the top and their direct branch nodes.
            foreach (TreeListNode tln_Unit in treeList.Nodes) // Units
            {
                // Units without branches get no group, even when ticked.
                if (tln_Unit.Checked && tln_Unit.HasChildren)
                {
                    ListViewGroup lvg = new ListViewGroup("Group" + tln_Unit["Id"], tln_Unit["BHName"].ToString());
                    lv.Groups.Add(lvg);

                    Contents += lvg.Header + " ---\n";

                    foreach (TreeListNode tln_bh in tln_Unit.Nodes)
                    {
                        if (tln_bh.Checked)
                        {
                            ListViewItem lvi = new ListViewItem();
                            lvi.Text = tln_bh["BHName"].ToString();
                            // The branch Id goes in Tag; sbRemove_Click and sbOK_Click read the
                            // selection back from it.
                            lvi.Tag = Convert.ToInt32(tln_bh["Id"]);
                            lvi.Group = lvg;
                            lv.Items.Add(lvi);

                            Contents += "\t" + lvi.Text + "\n";

                        }
                    }
                }
            }
            lv.EndUpdate();
        }


        /// <summary>
        /// Sets every unit and branch directly, then rebuilds the list once at the end.
        /// </summary>
        private void CheckAll(bool checkState)
        {
            foreach (TreeListNode tln in treeList.Nodes)
            {
                tln.Checked = checkState;
                foreach (TreeListNode tln1 in tln.Nodes)
                    tln1.Checked = checkState;
            }
        
            UpdateSelectedList();
        }
        #endregion

        #region Events
        private void sbSelectAll_Click(object sender, EventArgs e)
        {
           // Reloads the tree from the database before ticking, so branches added since the form
           // opened are included too.
           this.LoadData();
          CheckAll(true);
        }
        private void sbRemoveAll_Click(object sender, EventArgs e)
        {
            CheckAll(false);
        }
        private void sbRemove_Click(object sender, EventArgs e)
        {
            ListView lv = lv_SelectedBH;
            for (int i = 0; i < lv.SelectedItems.Count; i++)
            {
                // Unticks only the branch; its unit stays ticked, and the list rebuilt after the
                // loop shows just the ticked branches that remain.
                TreeListNode tlnFind = treeList.FindNodeByFieldValue("Id", lv.SelectedItems[i].Tag);
                if (tlnFind != null)
                    tlnFind.Checked = false;
            }

            UpdateSelectedList();
        }
        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            TreeList tl = sender as TreeList;

            // Clicks OK only when the double click hits a node, not empty space or a scroll bar.
            TreeListHitInfo info = tl.CalcHitInfo(tl.PointToClient(Control.MousePosition));
            if (info.Node != null)
                sbOK.PerformClick();
        }
        private void treeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Ticking or unticking a unit passes the same state to all its branches.
            if (e.Node.HasChildren)
                foreach (TreeListNode tln in e.Node.Nodes)
                    tln.Checked = e.Node.Checked;

            // Ticking a branch ticks its unit, but unticking a branch leaves the unit as it is.
            if (e.Node.Checked)
                if (e.Node.ParentNode != null)
                    e.Node.ParentNode.Checked = true;

            UpdateSelectedList();
        }
        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (MultiSelect == false)
            {
                // In single-select mode OK is enabled only when a branch (level 1) has focus, not
                // a unit.
                sbOK.Enabled = e.Node.Level > 0;
            }
        }
        public void sbOK_Click(object sender, EventArgs e)
        {
            ListView lv = lv_SelectedBH;

            // Starting with "-1" keeps the IN list from being empty when nothing is selected;
            // ticked branches 5 and 7 give "-1,5,7" and SelectedIds {5, 7}.
            string ids = "-1";
            int[] intIds;
            if (treeList.OptionsView.ShowCheckBoxes)
            {
                intIds = new int[lv.Items.Count];
                for (int i = 0; i < lv.Items.Count; i++)
                {
                    int tag = Convert.ToInt32(lv.Items[i].Tag);

                    ids += "," + tag;
                    intIds[i] = tag;
                }
            }
            else
            {
                // Single-select mode reads the Id of the focused node, which the
                // FocusedNodeChanged handler limits to a branch by keeping OK enabled only then.
                int tag = Convert.ToInt32(treeList.FocusedNode["Id"]);
                ids += "," + tag;
                intIds = new int[] { tag };
            }

            this.SelectedIds = intIds;
            this.SelectedIdsCommaText = ids;

            string cmd = @"SELECT * FROM MAS_BH WHERE (Id IN (" + ids + "))";
            DataTable dt = PxBaseMas.Data.GetDataTable(cmd, "MAS_BH");
            // Rows holds the full MAS_BH rows for the chosen ids, which Row and callers read after
            // the dialog closes.
            this.Rows = dt.Select();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
 
        #endregion
    }
}
