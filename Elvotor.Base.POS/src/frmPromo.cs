/*
 * Edits the promotion records of one module, with two tables held in memory: PX_PROMO, where
 * promotions and offers are rows of one table, and the branch rows in PX_BH. The tree, the setting
 * form and the cached offer editors all work on the same rows. New promotions and offers stay in
 * memory until Save. Save posts the headers first, then the branches, then calls each changed
 * offer editor's own Save, and last accepts all changes. Delete works on its own and writes
 * straight to the database in one transaction. Closing asks to save whenever either table still
 * holds changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// The promotions of one module (POS offers, member points or receipt footers): a tree of
    /// promotions (PX_PROMO rows without ParentId) and their offers (rows with ParentId and a
    /// PXType). The row picked is edited on the right: its header in frmPromoSetting and, for an
    /// offer, its details in the editor of its type (PromoType.GetTypeOfForm). Save writes the
    /// changed headers, branches (PX_BH) and the details of every offer whose editor reports a
    /// change; an editor reports it through SetDataChanged, which marks its offer row modified.
    /// </summary>
    public partial class frmPromo : XtraForm
    {
        /// <summary>
        /// Only an exact POS module shows promotions that have no offers yet; see LoadData.
        /// </summary>
        private readonly ModuleTypes moduleType;
        /// <summary>
        /// The PXType codes this module lists in the tree and offers in the new-offer menu.
        /// </summary>
        private readonly string[] offerTypes;

        /// <summary>
        /// Every PX_PROMO row, whatever its module. Each tree node's Tag is one of these rows.
        /// </summary>
        private DataTable dtPROMO;
        private DataTable dtBH;
        /// <summary>
        /// The editors made so far, keyed by offer Id. LoadData empties it, and that discards any
        /// unsaved editor details.
        /// </summary>
        private readonly Dictionary<int, Form> editors = new Dictionary<int, Form>();
        /// <summary>
        /// The setting form shown last. A new one replaces it on each selection, and Save validates
        /// it so that a pending edit reaches its row.
        /// </summary>
        private frmPromoSetting settingForm;

        private TreeView tvPromo;
        private Panel panelSetting;
        private Panel panelEditor;
        private SimpleButton sbNewPromotion;
        private SimpleButton sbNewOffer;
        private SimpleButton sbDelete;
        private SimpleButton sbSave;
        private ContextMenuStrip menuOfferTypes;

        public frmPromo() : this(ModuleTypes.POS)
        {
        }

        public frmPromo(ModuleTypes moduleType)
        {
            this.moduleType = moduleType;
            // MemberPointEditing gets the same single type as MemberPoint.
            if (moduleType == ModuleTypes.MemberPoint || moduleType == ModuleTypes.MemberPointEditing)
            {
                offerTypes = new string[] { PromoType.MX };
            }
            else if (moduleType == ModuleTypes.FootPrint)
            {
                offerTypes = new string[] { PromoType.FX };
            }
            else
            {
                // Any other module, POS included, gets the POS offer types.
                offerTypes = new string[] { PromoType.WX, PromoType.Q0, PromoType.Q1, PromoType.Q2, PromoType.Q3, PromoType.Q4, PromoType.Q5, PromoType.AQ, PromoType.V1, PromoType.V2, PromoType.MD };
            }

            // This must run before the loop below, because it creates menuOfferTypes, the tree and
            // the panels.
            InitializeComponent();
            foreach (string type in offerTypes)
            {
                // Each delegate needs its own copy; without it, every menu item could share one
                // loop variable and create the same type.
                string pxType = type;
                menuOfferTypes.Items.Add(TypeCaption(pxType), null, delegate { NewOffer(pxType); });
            }
            LoadData();
        }

        #region SetDataChanged

        /// <summary>
        /// Marks the offer row modified as soon as any of the given tables or editors changes, so
        /// that Save knows the offer's editor has details to write.
        /// </summary>
        public static void SetDataChanged(DataRow rowOFFER, params object[] items)
        {
            // SetModified is only applied to an Unchanged row. An Added row already counts as
            // changed for Save, and a Modified row needs nothing more.
            EventHandler changed = delegate
            {
                if (rowOFFER.RowState == DataRowState.Unchanged)
                {
                    rowOFFER.SetModified();
                }
            };

            foreach (object item in items)
            {
                DataTable table = item as DataTable;
                if (table != null)
                {
                    table.ColumnChanged += delegate { changed(null, EventArgs.Empty); };
                    table.RowChanged += delegate(object sender, DataRowChangeEventArgs e)
                    {
                        // Commit is raised when the table accepts its changes. Skipping it keeps
                        // the act of saving from marking the offer modified again.
                        if (e.Action != DataRowAction.Commit)
                        {
                            changed(null, EventArgs.Empty);
                        }
                    };
                    table.RowDeleted += delegate { changed(null, EventArgs.Empty); };
                    continue;
                }

                BaseEdit edit = item as BaseEdit;
                if (edit != null)
                {
                    // EditValueChanged marks the change at once. Validated also catches an edit
                    // that is only flagged by IsModified.
                    edit.EditValueChanged += changed;
                    edit.Validated += delegate
                    {
                        if (edit.IsModified)
                        {
                            changed(null, EventArgs.Empty);
                        }
                    };
                }
            }
        }

        #endregion

        /// <summary>
        /// For example, with a resource caption for "PxType_Q1" the text is "Q1", two spaces, then
        /// the caption. With no caption it is just "Q1".
        /// </summary>
        private static string TypeCaption(string pxType)
        {
            string caption = PxResource.GetStringControls("PxType_" + pxType);
            return string.IsNullOrEmpty(caption) ? pxType : pxType + "  " + caption;
        }

        private bool IsModuleOffer(DataRow row)
        {
            return Array.IndexOf(offerTypes, PxConvert.ToString(row["PXType"])) >= 0;
        }

        /// <summary>
        /// Loads the promotions of this module: those with an offer of the module's types, and
        /// (for POS offers) those with no offer yet.
        /// </summary>
        private void LoadData()
        {
            // The primary key makes adding a row with a duplicate Id throw, which is why NewId
            // checks the unsaved rows too.
            dtPROMO = PxBasePOS.Data.GetDataTable("SELECT * FROM PX_PROMO ORDER BY Id", "PX_PROMO");
            dtPROMO.PrimaryKey = new DataColumn[] { dtPROMO.Columns["Id"] };
            dtBH = PxBasePOS.Data.GetDataTable("SELECT * FROM PX_BH", "PX_BH");
            dtBH.PrimaryKey = new DataColumn[] { dtBH.Columns["PX_Id"], dtBH.Columns["BH_Id"] };
            // Reloading drops every cached editor and both panels, so details not yet saved are
            // lost.
            editors.Clear();
            panelEditor.Controls.Clear();
            panelSetting.Controls.Clear();
            settingForm = null;

            tvPromo.BeginUpdate();
            tvPromo.Nodes.Clear();
            foreach (DataRow promotion in dtPROMO.Select("ParentId IS NULL", "Id"))
            {
                // This holds every offer of the promotion, whatever its module. The filtering
                // comes next.
                DataRow[] offers = dtPROMO.Select("ParentId = " + PxConvert.ToInt32(promotion["Id"]), "Id");
                List<DataRow> moduleOffers = new List<DataRow>();
                foreach (DataRow offer in offers)
                {
                    if (IsModuleOffer(offer))
                    {
                        moduleOffers.Add(offer);
                    }
                }
                // A promotion is skipped when it has offers but none of this module's, or when it
                // has no offers and the module is not POS. For example, in MemberPoint a promotion
                // with only Q1 offers is hidden, and an empty promotion is hidden too.
                if (moduleOffers.Count == 0 && (offers.Length > 0 || moduleType != ModuleTypes.POS))
                {
                    continue;
                }

                TreeNode node = AddNode(tvPromo.Nodes, promotion);
                foreach (DataRow offer in moduleOffers)
                {
                    AddNode(node.Nodes, offer);
                }
            }
            tvPromo.ExpandAll();
            tvPromo.EndUpdate();
        }

        private static TreeNode AddNode(TreeNodeCollection nodes, DataRow row)
        {
            // The Tag carries the row for SelectedRow, NewOffer, Save and the node-text refresh.
            TreeNode node = nodes.Add(NodeText(row));
            node.Tag = row;
            return node;
        }

        private static string NodeText(DataRow row)
        {
            string type = PxConvert.ToString(row["PXType"]);
            // An offer shows as "[Q1] name". A row with an empty PXType shows only its name.
            return (type == string.Empty ? "" : "[" + type + "] ") + PxConvert.ToString(row["PXName"]);
        }

        private DataRow SelectedRow
        {
            get { return tvPromo.SelectedNode == null ? null : tvPromo.SelectedNode.Tag as DataRow; }
        }

        /// <summary>
        /// Shows the header of the row picked and, for an offer, its editor (made once per offer
        /// and kept, so that unsaved details stay while another row is looked at).
        /// </summary>
        private void tvPromo_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Editors are hidden rather than removed, so that each keeps its unsaved state. Only
            // the setting panel is rebuilt.
            DataRow row = SelectedRow;
            panelSetting.Controls.Clear();
            foreach (Control control in panelEditor.Controls)
            {
                control.Visible = false;
            }
            if (row == null)
            {
                return;
            }

            bool isOffer = row["ParentId"] != DBNull.Value;
            // Only a promotion gets the branch table, so branches are edited per promotion and not
            // per offer.
            settingForm = isOffer ? new frmPromoSetting(dtPROMO, moduleType) : new frmPromoSetting(dtPROMO, dtBH, moduleType);
            settingForm.RowPromo = row;
            new PxForm.ShowInPanel().Show(panelSetting, settingForm);
            // Offers can only be added under a promotion, so the button is off while an offer is
            // selected.
            sbNewOffer.Enabled = !isOffer;

            if (isOffer)
            {
                int id = PxConvert.ToInt32(row["Id"]);
                Form editor;
                if (!editors.TryGetValue(id, out editor))
                {
                    // With no editor type, nothing is cached. The offer shows only its header, and
                    // the next selection tries again.
                    Type type = PromoType.GetTypeOfForm(PxConvert.ToString(row["PXType"]));
                    if (type == null)
                    {
                        return;
                    }
                    // The editor type needs a public constructor that takes the offer row.
                    // Otherwise CreateInstance throws.
                    editor = (Form)Activator.CreateInstance(type, row);
                    editors.Add(id, editor);
                    new PxForm.ShowInPanel().Show(panelEditor, editor);
                }
                editor.Visible = true;
                editor.BringToFront();
            }
        }

        /// <summary>
        /// A new id for PX_PROMO: above the stored ones and those made here and not yet saved.
        /// </summary>
        private int NewId()
        {
            // Rows in the Deleted state are skipped because their current values cannot be read.
            // For example, if the store gives 15 and an unsaved row holds 20, the result is 21.
            int id = PxBaseMas.GetNewId("PX_PROMO");
            foreach (DataRow row in dtPROMO.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    id = Math.Max(id, PxConvert.ToInt32(row["Id"]) + 1);
                }
            }
            return id;
        }

        private void sbNewPromotion_Click(object sender, EventArgs e)
        {
            DataRow row = dtPROMO.NewRow();
            row["Id"] = NewId();
            row["PXName"] = PxResource.SetText_TH_EN("โปรโมชั่นใหม่", "New Promotion");
            row["BHLimit"] = false;
            row["DateLimit"] = false;
            row["TimeLimit"] = false;
            row["Forday"] = 127;
            row["UseParentSchedule"] = true;
            row["ActiveAll"] = true;
            // The row stays Added and reaches the database only through Save.
            dtPROMO.Rows.Add(row);
            // Selecting the node raises AfterSelect, which shows the new row's setting form.
            tvPromo.SelectedNode = AddNode(tvPromo.Nodes, row);
        }

        private void NewOffer(string pxType)
        {
            TreeNode parent = tvPromo.SelectedNode;
            // Offers go only under a top-level node. With an offer or nothing selected, the menu
            // choice does nothing.
            if (parent == null || parent.Parent != null)
            {
                return;
            }

            DataRow promotion = (DataRow)parent.Tag;
            DataRow row = dtPROMO.NewRow();
            row["Id"] = NewId();
            row["ParentId"] = promotion["Id"];
            row["PXType"] = pxType;
            row["PXName"] = TypeCaption(pxType);
            row["UseParentSchedule"] = true;
            row["ActiveAll"] = true;
            row["Forday"] = 127;
            dtPROMO.Rows.Add(row);
            TreeNode node = AddNode(parent.Nodes, row);
            parent.Expand();
            tvPromo.SelectedNode = node;
        }

        /// <summary>
        /// Deletes the row picked (a promotion with its offers) and every detail row of them, in
        /// one transaction.
        /// </summary>
        private void sbDelete_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow;
            if (row == null || MessageBox.Show(PxResource.SetText_TH_EN("ต้องการลบรายการนี้หรือไม่?", "Delete this item?"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // A promotion takes all of its child offers with it, including those of other modules'
            // types, which this tree does not show.
            List<DataRow> rows = new List<DataRow>();
            rows.Add(row);
            if (row["ParentId"] == DBNull.Value)
            {
                rows.AddRange(dtPROMO.Select("ParentId = " + PxConvert.ToInt32(row["Id"])));
            }

            string[] detailTables = { "PX_BH", "PX_STD_HD", "PX_STD_MP", "PX_STD_IC", "PX_FPRINT", "PX_CVC", "PX_CVC_NO", "PX_PNT_HD", "PX_PNT_MP", "PX_PNT_MX" };
            PxDb db = PxBasePOS.Db;
            db.BeginTransaction();
            foreach (DataRow deleted in rows)
            {
                int id = PxConvert.ToInt32(deleted["Id"]);
                // Added rows were never stored, so they skip the database and are only removed
                // from memory below.
                if (deleted.RowState != DataRowState.Added)
                {
                    foreach (string table in detailTables)
                    {
                        PxErrorMsg err = db.ExecQuery("DELETE FROM " + table + " WHERE PX_Id = @PX_Id", new SqlParameter[] { new SqlParameter("@PX_Id", id) });
                        // The first failed statement rolls back everything done so far and
                        // returns, leaving the tables and the tree unchanged.
                        if (err != null)
                        {
                            db.RollbackTransaction();
                            err.ShowError();
                            return;
                        }
                    }
                    PxErrorMsg errPromo = db.ExecQuery("DELETE FROM PX_PROMO WHERE Id = @Id", new SqlParameter[] { new SqlParameter("@Id", id) });
                    if (errPromo != null)
                    {
                        db.RollbackTransaction();
                        errPromo.ShowError();
                        return;
                    }
                }
            }
            db.CommitTransaction();

            // Rows are removed rather than deleted, so they leave no pending change for Save or
            // the closing check.
            foreach (DataRow deleted in rows)
            {
                editors.Remove(PxConvert.ToInt32(deleted["Id"]));
                foreach (DataRow bh in dtBH.Select("PX_Id = " + PxConvert.ToInt32(deleted["Id"])))
                {
                    dtBH.Rows.Remove(bh);
                }
                dtPROMO.Rows.Remove(deleted);
            }
            // Removing the node also removes its child offer nodes.
            tvPromo.SelectedNode.Remove();
            panelSetting.Controls.Clear();
        }

        /// <summary>
        /// Writes the changed headers and branches, then lets each changed offer's editor save
        /// its details.
        /// </summary>
        private void Save()
        {
            if (settingForm != null)
            {
                settingForm.Validate();
            }

            // Offers are gathered before posting, because the AcceptChanges call at the end clears
            // the states that mark them.
            List<DataRow> changedOffers = new List<DataRow>();
            foreach (DataRow row in dtPROMO.Rows)
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    if (row["ParentId"] != DBNull.Value)
                    {
                        changedOffers.Add(row);
                    }
                    // Rows are posted one by one. The first error ends Save before the branches,
                    // the editors or AcceptChanges.
                    PxErrorMsg err = PxBasePOS.Data.PostDataRow(row);
                    if (err != null)
                    {
                        err.ShowError();
                        return;
                    }
                }
            }

            // Deleted rows are included so that branch removals are written too.
            PxErrorMsg errBH = PxBasePOS.Data.PostDataRows(new List<DataRow>(dtBH.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted)).ToArray());
            if (errBH != null)
            {
                errBH.ShowError();
                return;
            }
            dtBH.AcceptChanges();

            // Only offers whose editor was opened in this session have details to save. Other
            // changed offers post their header alone.
            foreach (DataRow offer in changedOffers)
            {
                Form editor;
                if (editors.TryGetValue(PxConvert.ToInt32(offer["Id"]), out editor))
                {
                    // This finds a public method named Save. Invoke passes no arguments, so it
                    // must take none, and an editor without one is passed over.
                    MethodInfo save = editor.GetType().GetMethod("Save");
                    if (save != null)
                    {
                        save.Invoke(editor, null);
                    }
                }
            }
            // This comes last, so that a failure above leaves every row pending for the next Save
            // or for the closing prompt.
            dtPROMO.AcceptChanges();

            // Names and types may have been changed in the setting form. Only the two levels the
            // tree holds are refreshed.
            foreach (TreeNode node in tvPromo.Nodes)
            {
                node.Text = NodeText((DataRow)node.Tag);
                foreach (TreeNode child in node.Nodes)
                {
                    child.Text = NodeText((DataRow)child.Tag);
                }
            }
        }

        private void frmPromo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dtPROMO.GetChanges() == null && (dtBH.GetChanges() == null))
            {
                return;
            }

            DialogResult answer = MessageBox.Show(PxResource.SetText_TH_EN("บันทึกการเปลี่ยนแปลงหรือไม่?", "Save the changes?"), PxShare.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel keeps the form open. No closes it and drops the changes.
            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else if (answer == DialogResult.Yes)
            {
                Save();
            }
        }

        #region InitializeComponent

        /// <summary>
        /// Apart from creating the controls, this wires the tree selection, the buttons and the
        /// closing prompt, and the offer button opens the type menu just below itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvPromo = new TreeView();
            this.panelSetting = new Panel();
            this.panelEditor = new Panel();
            this.sbNewPromotion = new SimpleButton();
            this.sbNewOffer = new SimpleButton();
            this.sbDelete = new SimpleButton();
            this.sbSave = new SimpleButton();
            this.menuOfferTypes = new ContextMenuStrip();
            this.SuspendLayout();
            this.tvPromo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.tvPromo.HideSelection = false;
            this.tvPromo.Location = new Point(12, 52);
            this.tvPromo.Name = "tvPromo";
            this.tvPromo.Size = new Size(280, 600);
            this.tvPromo.AfterSelect += new TreeViewEventHandler(this.tvPromo_AfterSelect);
            this.panelSetting.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelSetting.Location = new Point(300, 12);
            this.panelSetting.Name = "panelSetting";
            this.panelSetting.Size = new Size(700, 220);
            this.panelEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelEditor.Location = new Point(300, 240);
            this.panelEditor.Name = "panelEditor";
            this.panelEditor.Size = new Size(700, 412);
            this.sbNewPromotion.Location = new Point(12, 12);
            this.sbNewPromotion.Name = "sbNewPromotion";
            this.sbNewPromotion.Size = new Size(68, 32);
            this.sbNewPromotion.Text = PxResource.SetText_TH_EN("ใหม่", "New");
            this.sbNewPromotion.Click += new EventHandler(this.sbNewPromotion_Click);
            this.sbNewOffer.Location = new Point(82, 12);
            this.sbNewOffer.Name = "sbNewOffer";
            this.sbNewOffer.Size = new Size(68, 32);
            this.sbNewOffer.Text = PxResource.SetText_TH_EN("ข้อเสนอ", "Offer");
            this.sbNewOffer.Click += delegate { this.menuOfferTypes.Show(this.sbNewOffer, new Point(0, this.sbNewOffer.Height)); };
            this.sbDelete.Location = new Point(152, 12);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.Size = new Size(68, 32);
            this.sbDelete.Text = PxResource.SetText_TH_EN("ลบ", "Delete");
            this.sbDelete.Click += new EventHandler(this.sbDelete_Click);
            this.sbSave.Location = new Point(222, 12);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new Size(70, 32);
            this.sbSave.Text = PxResource.SetText_TH_EN("บันทึก", "Save");
            this.sbSave.Click += delegate { this.Save(); };
            this.ClientSize = new Size(1012, 664);
            this.Controls.Add(this.tvPromo);
            this.Controls.Add(this.panelSetting);
            this.Controls.Add(this.panelEditor);
            this.Controls.Add(this.sbNewPromotion);
            this.Controls.Add(this.sbNewOffer);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.sbSave);
            this.Name = "frmPromo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = PxResource.SetText_TH_EN("โปรโมชั่น", "Promotions");
            this.FormClosing += new FormClosingEventHandler(this.frmPromo_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
