/*
 * Small dialog forms for master data. Most are built on frmLookupItem, which gets a table and a
 * list of column names that GetText, FillEditors and ReadEditors then work with; the rest are
 * built on frmPromptBase, which gets one control through AddFill. The lookup forms copy a row into
 * the editors, then copy it back and save it in Accept. The prompt forms expose a result property
 * that the caller reads after the dialog closes, and some override CanClose to refuse an empty or
 * invalid choice. The branch form also edits a grid of warehouse rows and saves them after the
 * branch, since new warehouses need the branch Id. frmNewItem checks a typed code against the
 * database before accepting it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    /// <summary>The company (head-office branch, MAS_BH Id 100): names, tax id, address and phones.</summary>
    public class frmCompanyInfo : frmLookupItem
    {
        public frmCompanyInfo()
            : base(PxBaseMas.Company.HeadOffice.GetDataTable(), null,
                   "TFullName", "EFullName", "TBHName", "EBHName", "TaxId", "TAddr_Row1", "TAddr_Row2", "TAddr_Province",
                   "EAddr_Row1", "EAddr_Row2", "EAddr_Province", "Addr_ZipCode", "Phone", "Fax")
        {
            this.Text = PxResource.GetStringControls("CompanyInfo");
            // When the head-office table is empty, no row is loaded, and Accept returns at once
            // with true as long as Row is null.
            if (table.Rows.Count > 0)
            {
                this.Row = table.Rows[0];
                FillEditors(this.Row);
            }
        }

        /// <summary>
        /// Copies the editor values back into the loaded row and saves it. HasChanged is set only
        /// after Save succeeds; a failed Save returns false and leaves HasChanged as it was.
        /// </summary>
        protected override bool Accept()
        {
            if (this.Row == null)
                return true;
            ReadEditors(this.Row);
            if (!Save(this.Row))
                return false;
            HasChanged = true;
            return true;
        }
    }

    /// <summary>
    /// A branch (MAS_BH row) opened from the branch list: codes, names, tax id, address and phones, and its
    /// warehouses (MAS_WH lines: a new line is a new warehouse of the branch). Saving a new branch gives it the
    /// next branch Id; the open branch list shows the saved row.
    /// </summary>
    public class frmSetBH_Form : frmLookupItem
    {
        private readonly DataTable warehouses;
        private int newWarehouseId;

        /// <summary>
        /// The form edits the caller's row in place, so whatever ReadEditors writes in Accept lands
        /// in the row the branch list holds.
        /// </summary>
        public frmSetBH_Form(DataRow row)
            : base(row.Table, null, "BHCode", "TBHName", "EBHName", "TFullName", "EFullName", "TaxId", "TAddr_Row1", "TAddr_Row2", "TAddr_Province",
                   "EAddr_Row1", "EAddr_Row2", "EAddr_Province", "Addr_ZipCode", "Phone", "Fax")
        {
            this.Row = row;
            this.Text = PxResource.GetStringControls("Branch") + " " + PxConvert.ToString(row["BHCode"]);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            FillEditors(row);

            // A new warehouse line has a negative Id (as a new branch has -1) until the branch is saved.
            warehouses = PxBaseMas.Company.Warehouse.GetDataTable(this.BranchId);
            // newWarehouseId starts at 0 and is decremented before use, so added lines get -1, -2,
            // -3 and so on. They never share an Id with each other before Accept replaces them.
            warehouses.TableNewRow += delegate(object sender, DataTableNewRowEventArgs e) { e.Row["Id"] = --newWarehouseId; };
            DataGridView grid = new DataGridView();
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "WHCode", HeaderText = PxResource.GetStringControls("Code") });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TWHName", HeaderText = PxResource.GetStringControls("TName") });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "EWHName", HeaderText = PxResource.GetStringControls("EName") });
            grid.DataSource = warehouses;
            // Rows are added only through the Add button and removed only through the Delete key
            // handler below, not through the grid's own new-row line.
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                // Only the grid's current line is passed to Warehouse.Delete; with no current row
                // the key is ignored.
                if (e.KeyCode == Keys.Delete && grid.CurrentRow != null)
                    PxBaseMas.Company.Warehouse.Delete(new DataRow[] { ((DataRowView)grid.CurrentRow.DataBoundItem).Row }, true);
            };
            LabelControl label = new LabelControl();
            label.Text = PxResource.GetStringControls("Warehouse");
            // The label, button and grid are placed below the form's existing client area, using
            // the height as it was before the resize. For example, with a height of 300 the button
            // sits at 300, the label at 304 and the grid from 328 to 468, and the form grows to
            // 480.
            label.Location = new Point(12, this.ClientSize.Height + 4);
            SimpleButton sbAddWarehouse = new SimpleButton();
            sbAddWarehouse.Text = PxResource.GetStringControls("Add");
            sbAddWarehouse.Location = new Point(293, this.ClientSize.Height);
            sbAddWarehouse.Click += delegate { warehouses.Rows.Add(warehouses.NewRow()); };
            grid.Location = new Point(12, this.ClientSize.Height + 28);
            grid.Size = new Size(356, 140);
            // This must come after the Location lines above, because they read the old ClientSize
            // height.
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 180);
            this.Controls.Add(label);
            this.Controls.Add(sbAddWarehouse);
            this.Controls.Add(grid);
        }

        /// <summary>Id of the branch shown (-1 until a new branch is saved).</summary>
        public int BranchId
        {
            get { return PxConvert.ToInt32(this.Row["Id"]); }
        }

        /// <summary>
        /// The branch is saved before any warehouse, so BranchId already holds the real Id when new
        /// warehouse lines take it as BH_Id and ask GetNewId for their own Id.
        /// </summary>
        protected override bool Accept()
        {
            ReadEditors(this.Row);
            // -1 marks a branch that has never been saved; it gets its Id from Branch.GetNewId
            // just before the save.
            if (PxConvert.ToInt32(this.Row["Id"]) == -1)
                this.Row["Id"] = PxBaseMas.Company.Branch.GetNewId();
            // If the branch save fails, no warehouse line is written.
            if (!Save(this.Row))
                return false;
            HasChanged = true;
            // Commits a pending edit on the current warehouse line, so its values and row state
            // are final before the rows are selected below.
            this.BindingContext[warehouses].EndCurrentEdit();
            // Only added and modified lines are saved. Unchanged rows are skipped, and deleted
            // rows are not in this selection.
            foreach (DataRow warehouse in warehouses.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                if (warehouse.RowState == DataRowState.Added)
                {
                    // Replaces the negative placeholder Id of a new line with a real Id for this
                    // branch and sets its owner and Active flag; modified lines keep their Id.
                    warehouse["Id"] = PxBaseMas.Company.Warehouse.GetNewId(this.BranchId);
                    warehouse["BH_Id"] = this.BranchId;
                    warehouse["Active"] = true;
                }
                // A failed save stops the loop, but the branch and any warehouses saved before it
                // stay saved.
                if (!Save(warehouse))
                    return false;
            }
            // FormItems is null when there is no list to update; otherwise its copy of the row is
            // refreshed.
            if (PxBaseMas.Company.Branch.FormItems != null)
                PxBaseMas.Company.Branch.FormItems.UpdateItem(this.Row);
            // The form is closed here only after the branch, every changed warehouse and the list
            // update are done; the value returned is false even on success.
            this.Close();
            return false;
        }
    }

    /// <summary>The address of a customer's or supplier's branch; the caller copies the values into its row.</summary>
    public class frmSetAddress : frmLookupItem
    {
        public frmSetAddress(DataRow row)
            : base(row.Table, null, "TBHName", "BranchNo", "Addr_Row1", "Addr_Row2", "Addr_Province", "Addr_ZipCode", "Phone", "Fax")
        {
            this.Row = row;
            this.Text = PxResource.GetStringControls("Address");
            FillEditors(row);
        }

        /// <summary>
        /// Each property reads the current editor text through GetText, so the caller gets the
        /// user's edits whether or not the row itself was written.
        /// </summary>
        public string TBHName { get { return GetText("TBHName"); } }
        public string BranchNo { get { return GetText("BranchNo"); } }
        public string Addr_Row1 { get { return GetText("Addr_Row1"); } }
        public string Addr_Row2 { get { return GetText("Addr_Row2"); } }
        public string Addr_Province { get { return GetText("Addr_Province"); } }
        public string Addr_ZipCode { get { return GetText("Addr_ZipCode"); } }
        public string Phone { get { return GetText("Phone"); } }
        public string Fax { get { return GetText("Fax"); } }
    }

    /// <summary>A prefix of a member-card type's numbers (MAS_CD_PF): prefix, running digits and start date.</summary>
    public class frmSetLU_MemberCardPrefix : frmLookupItem
    {
        private readonly int cd_id;

        public frmSetLU_MemberCardPrefix(DataTable table, int cd_id)
            : base(table, null, "Prefix", "RunDigit", "S_Date")
        {
            this.cd_id = cd_id;
        }

        /// <summary>
        /// Accept sets these columns only when a row is loaded and the table has the column, and it
        /// always returns true.
        /// </summary>
        protected override bool Accept()
        {
            if (this.Row != null && table.Columns.Contains("CD_Id"))
                this.Row["CD_Id"] = cd_id;
            // The mask is the prefix followed by one '9' for each running digit. For example,
            // Prefix "AB" with RunDigit 4 gives "AB9999"; a negative count is clamped to 0 and
            // gives just "AB".
            if (this.Row != null && table.Columns.Contains("Mask"))
                this.Row["Mask"] = GetText("Prefix") + new string('9', Math.Max(0, PxConvert.ToInt32(GetText("RunDigit"))));
            return true;
        }
    }

    /// <summary>Asks for a reference number (RefNo), e.g. the receipt a member card was paid with.</summary>
    public class frmGetRefNo : frmPromptBase
    {
        private readonly TextEdit te_RefNo = new TextEdit();

        public frmGetRefNo(string refNo, string title)
            : base(PxResource.GetStringControls("RefNo"), title)
        {
            this.ClientSize = new Size(360, 110);
            te_RefNo.EditValue = refNo;
            Panel panel = new Panel();
            panel.Padding = new Padding(8);
            te_RefNo.Dock = DockStyle.Top;
            panel.Controls.Add(te_RefNo);
            AddFill(panel);
        }

        public string RefNo
        {
            // The trimmed text is returned only when the dialog ended with OK; any other result
            // gives an empty string, the same as an empty entry.
            get { return this.DialogResult == DialogResult.OK ? PxConvert.ToString(te_RefNo.EditValue).Trim() : string.Empty; }
        }
    }

    /// <summary>A list (the caller binds TreeList and its columns) to pick one item; SelectedValue is its Id.</summary>
    public class frmItemList : frmPromptBase
    {
        private readonly TreeList treeList = new TreeList();

        /// <summary>
        /// formText is used both as the caption and as the title.
        /// </summary>
        public frmItemList(string formText)
            : base(formText, formText)
        {
            this.ClientSize = new Size(360, 420);
            treeList.KeyFieldName = "Id";
            treeList.ParentFieldName = "ParentId";
            // A double-click accepts only when CanClose allows it, that is, when a node has focus.
            treeList.DoubleClick += delegate { if (CanClose()) this.DialogResult = DialogResult.OK; };
            AddFill(treeList);
        }

        public TreeList TreeList { get { return treeList; } }

        public object SelectedValue
        {
            // Returns the Id field of the focused node, the key field set above, or null when no
            // node has focus.
            get { return treeList.FocusedNode == null ? null : treeList.FocusedNode["Id"]; }
        }

        /// <summary>
        /// OK is refused until a node has focus.
        /// </summary>
        protected override bool CanClose()
        {
            return SelectedValue != null;
        }
    }

    /// <summary>
    /// The product-group tree (MAS_MP_GX): one group, or several with check boxes (cascadeCheck checks a group's
    /// sub-groups with it). Rows are the chosen groups.
    /// </summary>
    public class frmGetDP : frmGroupList
    {
        public frmGetDP(bool multiSelect, bool cascadeCheck)
            : base(multiSelect, TitleCaption.SelectGroups)
        {
            // The New button is hidden because this form only picks existing groups.
            ButtonNew.Visible = false;
            TreeList.KeyFieldName = "Id";
            TreeList.ParentFieldName = "ParentId";
            TreeListColumn column = TreeList.Columns.Add();
            column.FieldName = "GXName";
            column.VisibleIndex = 0;
            TreeList.DataSource = PxBaseMas.Product.Group.GetDataTable();
            TreeList.ExpandAll();
            // Cascading is wired only when check boxes are shown, since in single selection there
            // is nothing to cascade.
            if (multiSelect && cascadeCheck)
            {
                TreeList.AfterCheckNode += delegate(object sender, NodeEventArgs e)
                {
                    CheckChildren(e.Node, e.Node.Checked);
                };
            }
        }

        /// <summary>
        /// Sets every descendant to the parent's checked state, recursing to any depth, so
        /// unchecking a group also clears everything under it.
        /// </summary>
        private static void CheckChildren(TreeListNode node, bool check)
        {
            foreach (TreeListNode child in node.Nodes)
            {
                child.Checked = check;
                CheckChildren(child, check);
            }
        }
    }

    /// <summary>The pool branches (MAS_BH IsPool) other than the given one, to pick one (Row).</summary>
    public class frmGetBH_Pool : frmPromptBase
    {
        private readonly DataGridView grid = new DataGridView();

        public frmGetBH_Pool(int currentBH_Id)
            : base(PxResource.GetStringControls("BranchPool"), PxResource.GetStringControls("SelectBranch"))
        {
            this.ClientSize = new Size(420, 360);
            DataTable table = new DataTable(PxBaseMas.Company.TableName);
            // PxResource.Prefix is placed before BHName to pick the name column, which is aliased
            // to BHName so the grid sees a single name column. ISNULL makes a null IsPool count as
            // not a pool, and the given branch is left out through the @BH_Id parameter.
            string sql = "SELECT Id, BHCode, " + PxResource.Prefix + "BHName BHName FROM MAS_BH WHERE ISNULL(IsPool,'False') = 'True' AND Id <> @BH_Id ORDER BY BHCode";
            using (SqlCommand command = new SqlCommand(sql, PxBaseMas.Db.Connection))
            {
                command.Parameters.AddWithValue("@BH_Id", currentBH_Id);
                // SqlDataAdapter.Fill opens the connection itself when it is closed and restores
                // that state afterwards.
                new SqlDataAdapter(command).Fill(table);
            }
            grid.DataSource = table;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.CellDoubleClick += delegate { if (CanClose()) this.DialogResult = DialogResult.OK; };
            AddFill(grid);
        }

        public DataRow Row
        {
            get
            {
                // Gives null when there is no current row or the row is not bound to a
                // DataRowView, and CanClose then refuses OK.
                DataRowView view = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
                return view == null ? null : view.Row;
            }
        }

        protected override bool CanClose()
        {
            return Row != null;
        }
    }

    /// <summary>
    /// Asks for a new code (columnValue) for tableName.columnName: at most maxLength characters in charCase, not
    /// used by another row (keyName/keyValue is the row being coded, left out of the check).
    /// </summary>
    public class frmNewItem : frmPromptBase
    {
        /// <summary>
        /// These public fields are set by the caller after construction. OnLoad applies them, and
        /// CanClose writes the accepted code back into columnValue.
        /// </summary>
        public string titleText;
        public int maxLength;
        public string tableName;
        public string columnName;
        public string columnValue;
        public string keyName;
        public object keyValue;
        public CharacterCasing charCase;

        private readonly TextEdit te_Code = new TextEdit();
        /// <summary>
        /// When this is true, OnLoad fills the code from the on-screen keyboard instead of leaving
        /// the typed value.
        /// </summary>
        private readonly bool useOnScreenKeyboard;

        public frmNewItem(bool useOnScreenKeyboard)
            : base(PxResource.GetStringControls("NewItem"), string.Empty)
        {
            this.useOnScreenKeyboard = useOnScreenKeyboard;
            this.ClientSize = new Size(360, 110);
            Panel panel = new Panel();
            panel.Padding = new Padding(8);
            te_Code.Dock = DockStyle.Top;
            panel.Controls.Add(te_Code);
            AddFill(panel);
        }

        /// <summary>
        /// The fields are applied in Load rather than in the constructor, because the caller sets
        /// them only after creating the form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            labelTitle.Text = titleText;
            // A maxLength of zero or less leaves the editor without this length limit.
            if (maxLength > 0)
                te_Code.Properties.MaxLength = maxLength;
            te_Code.Properties.CharacterCasing = charCase;
            te_Code.EditValue = columnValue;
            // The value from the keyboard replaces the columnValue set on the line above.
            if (useOnScreenKeyboard)
                te_Code.EditValue = PxForm.Keyboard.GetTextEditValue(titleText, te_Code, true);
        }

        protected override bool CanClose()
        {
            string code = PxConvert.ToString(te_Code.EditValue).Trim();
            // Casing is applied again so that the check and the stored value both use it. For
            // example, " ab1 " under Upper becomes "AB1".
            if (charCase == CharacterCasing.Upper)
                code = code.ToUpper();
            else if (charCase == CharacterCasing.Lower)
                code = code.ToLower();
            // An empty code and a code longer than maxLength both show the same NotEmpty message
            // and keep the dialog open.
            if (code.Length == 0 || (maxLength > 0 && code.Length > maxLength))
            {
                MessageBox.Show(PxResource.GetStringMessages("NotEmpty"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Counts the rows that already use the code. When keyName and keyValue are both given,
            // the row being coded is left out, so it may keep its own code. For example, keyName
            // Id with keyValue 7 adds "AND Id <> @Key".
            string sql = "SELECT COUNT(*) FROM " + tableName + " WHERE " + columnName + " = @Code" +
                (string.IsNullOrEmpty(keyName) || keyValue == null ? "" : " AND " + keyName + " <> @Key");
            using (SqlCommand command = new SqlCommand(sql, PxBaseMas.Db.Connection))
            {
                command.Parameters.AddWithValue("@Code", code);
                if (!string.IsNullOrEmpty(keyName) && keyValue != null)
                    command.Parameters.AddWithValue("@Key", keyValue);
                // The connection is opened only when it is not already open, and it is left open
                // afterwards.
                if (command.Connection.State != ConnectionState.Open)
                    command.Connection.Open();
                if (Convert.ToInt32(command.ExecuteScalar()) > 0)
                {
                    MessageBox.Show(string.Format(PxResource.GetStringMessages("IsAlreadyExists"), code), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // columnValue is replaced only after every check passes, so a refused entry leaves the
            // caller's value as it was.
            columnValue = code;
            return true;
        }
    }
}
