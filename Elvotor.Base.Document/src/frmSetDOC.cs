/*
 * Edits document definitions. A tree of groups and document files comes from the DOC_DF table, and
 * the detail editors are bound to the same BindingSource, so the tree's focused node is the row
 * every handler reads through GetCurrentDataRow(bs_DF). When a level-2 file is focused, two tabs
 * load for it: its print forms from DOC_FX, shown in a list view where they can be imported,
 * exported, cloned, renamed, reordered, activated or designed, and its branch rows from DOC_DR.
 * Pending edits are posted by SaveChange before focus leaves a node and when the form closes.
 * Adding or deleting a file sets forceTerminate, so closing the form then ends the application.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using AMS.Profile;
using Elvotor.Base.Master;
using FastReport;

namespace Elvotor.Base.Document
{
    public partial class frmSetDOC : XtraForm
    {
        /// <summary>
        /// Helper that builds the File, Edit, View and Action menus on mainMenu and tools; created
        /// in CreateMenuBar.
        /// </summary>
        private Forms.PxForm.MenuBar menu;

        /// <summary>
        /// Replaced in CreateMenuBar by the helper's own buttons; kept as fields so the form-print
        /// popup can enable or disable them before it opens.
        /// </summary>
        private BarButtonItem buttonMakeActive = new BarButtonItem();
        private BarButtonItem buttonMakeInactive = new BarButtonItem();

        /// <summary>
        /// Holds every document group and file row; the tree shows it through bs_DF, using DPCode
        /// as the key and DPDCode as the parent.
        /// </summary>
        private DataTable dtDF = new DataTable();
        /// <summary>
        /// Print forms of the currently focused document file, reloaded by LoadFX each time the
        /// focus changes to another file.
        /// </summary>
        private DataTable dtFX = new DataTable();
        /// <summary>
        /// Branch rows of the focused document file, reloaded by LoadDR and shown in gridDR through
        /// bs_DR.
        /// </summary>
        private DataTable dtDR = new DataTable();

        /// <summary>
        /// Shared by the tree and the detail editors, so its Position always matches the focused
        /// tree node.
        /// </summary>
        private BindingSource bs_DF = new BindingSource();
        private BindingSource bs_DR = new BindingSource();

        /// <summary>
        /// 16-pixel glyphs used by CreateMenuBar; must be set before that method runs.
        /// </summary>
        private DevExpress.Utils.ImageCollection image16;

        /// <summary>
        /// Applies captions for the current language; runs from the Load handler, after the
        /// constructor has bound the data.
        /// </summary>
        public void GetAppearanceLanguage()
        {


            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridDR);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            // Points the tree column at the language-prefixed description column, so the same tree
            // shows Thai or English names.
            treeColumn_DocDesc.FieldName = PxResource.Prefix + "DocDesc";


            be_DocMask.Properties.Buttons[0].Caption = PxResource.GetStringControls("Setting");


            if (PxResource.Language == PxResource.Languages.Thai)
            {
                se_PrintCnt.Properties.DisplayFormat.FormatString = "0 ครั้ง;;ไม่จำกัด";

                dockPanel.Text = "โครงสร้างเอกสาร";
                label_DetailTitle.Text = "คุณสมบัติแฟ้มเอกสาร";
                xtraTabPage1.Text = "ฟอร์มพิมพ์เอกสาร";
                xtraTabPage2.Text = "นำไปใช้กับสาขา";

            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {

                // Sections are positive;negative;zero, so a value of 3 shows as "3 Times" and 0
                // shows as "Unlimited".
                se_PrintCnt.Properties.DisplayFormat.FormatString = "0 Times;;Unlimited";

                dockPanel.Text = "Documents Tree";
                label_DetailTitle.Text = "Document properties";
                xtraTabPage1.Text = "Document Form Print";
                xtraTabPage2.Text = "Apply to Branchs";

            }





            // Cleared first so that calling this method again does not add the two choices twice.
            r_NewDocFromBH.Items.Clear();
            // The item value true means new documents are created at the branch and false means at
            // head office; these values fill the NewDocFromBH column.
            r_NewDocFromBH.Items.Add(new ImageComboBoxItem(PxResource.SetText_TH_EN("สร้างที่สาขา", "New documents from branch"), true));
            r_NewDocFromBH.Items.Add(new ImageComboBoxItem(PxResource.SetText_TH_EN("สร้างที่สำนักงานใหญ่", "New documents from head/office"), false));










        }

        /// <summary>
        /// Builds the menus and hooks up the handlers of the bar items defined in the designer;
        /// uses image16, so the constructor must set that field first.
        /// </summary>
        public void CreateMenuBar()
        {



            menu = new Forms.PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();


            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuEdit);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            bbi_NewDocFile.Tag = "%NewFile";
            bbi_NewDocFile.Glyph = image16.Images["New"];
            bbi_NewDocFile.ItemClick += new ItemClickEventHandler(bbi_NewDocFile_ItemClick);

            bbi_DeleteDocFile.Tag = "%DeleteFile";
            bbi_DeleteDocFile.Glyph = image16.Images["Delete"];
            bbi_DeleteDocFile.ItemClick += new ItemClickEventHandler(bbi_DeleteDocFile_ItemClick);

            bbi_ExportAllDocForm.Tag = "%ExportDocForm";
            bbi_ExportAllDocForm.ItemClick += new ItemClickEventHandler(bbi_ExportAllDocForm_ItemClick);




            //LinkPersistInfo
            BarButtonItem item = (BarButtonItem)menu.CreateButtonMakeActive();
            // The true argument to LinkPersistInfo starts a new group, so a separator sits between
            // the designer's items and the activate/deactivate pair.
            item.ItemClick += new ItemClickEventHandler(MakeActive_ItemClick);
            popupMenu_FormPrint.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            buttonMakeActive = item;

            item = (BarButtonItem)menu.CreateButtonMakeInactive();
            item.ItemClick += new ItemClickEventHandler(MakeInactive_ItemClick);
            popupMenu_FormPrint.LinksPersistInfo.Add(new LinkPersistInfo(item));
            buttonMakeInactive = item;


            bbi_ImportForm.Tag = "%Import";
            bbi_ImportForm.Glyph = image16.Images["ImportFormPrint"];
            bbi_ImportForm.ItemClick += new ItemClickEventHandler(bbi_ImportForm_ItemClick);

            bbi_RenameForm.Tag = "%Rename";
            bbi_RenameForm.ItemClick += new ItemClickEventHandler(bbi_RenameForm_ItemClick);

            bbi_ExportForm.Tag = "%Export";
            bbi_ExportForm.ItemClick += new ItemClickEventHandler(bbi_ExportForm_ItemClick);

            bbi_CloningForm.Tag = "%Clone";
            bbi_CloningForm.ItemClick += new ItemClickEventHandler(bbi_CloningForm_ItemClick);

            bbi_DeleteForm.Tag = "%Delete";
            bbi_DeleteForm.Glyph = image16.Images["Delete"];
            bbi_DeleteForm.ItemClick += new ItemClickEventHandler(bbi_DeleteForm_ItemClick);


            bbi_ApplyToAllBranch.Tag = "%ApplyToAllBranch";
            bbi_ApplyToAllBranch.ItemClick += new ItemClickEventHandler(bbi_ApplyToAllBranch_ItemClick);

            bbi_SelectBranch.Tag = "%SelectBranch";
            bbi_SelectBranch.ItemClick += new ItemClickEventHandler(bbi_SelectBranch_ItemClick);

            bbi_RemoveBranch.Tag = "%Delete";
            bbi_RemoveBranch.Glyph = image16.Images["Delete"];
            bbi_RemoveBranch.ItemClick += new ItemClickEventHandler(bbi_RemoveBranch_ItemClick);

        }



        /// <summary>
        /// Order matters: image16 before CreateMenuBar, LoadDF before nodes can be expanded, and
        /// the bindings only after bs_DF has its data source.
        /// </summary>
        public frmSetDOC()
        {

            InitializeComponent();



            image16 = new PxCollection().ImageCollection16;
            CreateMenuBar();



            int i;
            int row;


            // Copies the first four 48×48 images in the order used by GetFormImageIdex: standard
            // active, standard inactive, user active, user inactive.
            ImageList imageProperties = new ImageList();
            imageProperties.ImageSize = new Size(48, 48);
            for (i = 0; i < 4; i++)
            {
                imageProperties.Images.Add(imageCollection_FormDesign.Images[i]);
            }
            lv_FormPrint.LargeImageList = imageProperties;

            LoadDF();


            // Expanded All
            for (row = 0; row < treeList.Nodes.Count; row++)
            {
                treeList.Nodes[row].Expanded = true;
            }

            // Stays hidden until a level-2 document file is focused; see
            // treeList_FocusedNodeChanged.
            panel_Detail.Visible = false;
            SetControlDataBinding();

            AllowEdit(editMode);

            this.be_DocMask.ButtonClick += new ButtonPressedEventHandler(be_DocMask_ButtonClick);



            // Lets the form see key presses before the focused control does, so Escape reaches
            // frmSetDOC_KeyDown.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmSetDOC_Load);

            this.KeyDown += new KeyEventHandler(frmSetDOC_KeyDown);
            // Posts any pending edit of the current definition, then, if files were added or
            // deleted during this session, tells the user and ends the application.
            this.FormClosing += (sender, e) =>
                {
                    SaveChange();
                    if (forceTerminate)
                    {
                        MessageBox.Show(
                            PxResource.SetText_TH_EN("โปรแกรมจะทำการเริ่มระบบใหม่อีกครั้ง เนื่องจากมีการเปลี่ยนแปลงเกี่ยวกับเล่มเอกสาร", "You need to restart program."),
                            PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        PxShare.TerminateApplication();
                    }
                };



        }

        private void frmSetDOC_Load(object sender, EventArgs e)
        {

            GetAppearanceLanguage();

        }

        /// <summary>
        /// Escape closes the form only when editMode is false; editMode starts as true.
        /// </summary>
        private void frmSetDOC_KeyDown(object sender, KeyEventArgs e)
        {
            if (!editMode)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    Close();
                }
            }
        }

        bool editMode = true;
        bool forceTerminate = false;
        /// <summary>
        /// Toggles read-only on the detail editors; for the mask field only its settings button is
        /// enabled or disabled, because the text box itself is read-only in the designer.
        /// </summary>
        private void AllowEdit(bool allowEdit)
        {

            te_TDocDesc.Properties.ReadOnly = !allowEdit;
            te_EDocDesc.Properties.ReadOnly = !allowEdit;

            be_DocMask.Properties.Buttons[0].Enabled = allowEdit;
            ce_AllowEditDocNo.Properties.ReadOnly = !allowEdit;
            ce_PrintOn_Y.Properties.ReadOnly = !allowEdit;
            se_PrintCnt.Properties.ReadOnly = !allowEdit;

        }

        /// <summary>
        /// Binds each detail editor to a DOC_DF column through bs_DF, so editing a field changes
        /// the focused tree row directly.
        /// </summary>
        private void SetControlDataBinding()
        {
            PxDataBinding.Binding(te_TDocDesc, bs_DF, "TDocDesc");
            PxDataBinding.Binding(te_EDocDesc, bs_DF, "EDocDesc");
            PxDataBinding.Binding(be_DocMask, bs_DF, "DocMask");
            PxDataBinding.Binding(ce_AllowEditDocNo, bs_DF, "AllowEditDocNo");
            PxDataBinding.Binding(ce_PrintOn_Y, bs_DF, "PrintOn_Y");
            PxDataBinding.Binding(se_PrintCnt, bs_DF, "PrintCnt");
        }

        /// <summary>
        /// The defaults apply to rows made with dtDF.NewRow, such as those added by
        /// bbi_NewDocFile_ItemClick, which sets no next number, print count or flags itself.
        /// </summary>
        private void LoadDF()
        {
            dtDF = PxBaseDoc.TableDOC_DF;
            dtDF.Columns["DocNextNo"].DefaultValue = 1;
            dtDF.Columns["AllowEditDocNo"].DefaultValue = false;
            dtDF.Columns["AType"].DefaultValue = "D";
            dtDF.Columns["PrintCnt"].DefaultValue = 0;
            dtDF.Columns["PrintOn_Y"].DefaultValue = false;

            bs_DF.DataSource = dtDF;

            treeList.DataSource = bs_DF;
            // ForceInitialize builds the nodes at once, so the constructor can expand them right
            // after this call.
            treeList.RefreshDataSource();
            treeList.ForceInitialize();
        }

        /// <summary>
        /// Called only for level-2 nodes; fills the header label, then the branch tab and then the
        /// form-print tab for the current bs_DF row.
        /// </summary>
        private void LoadDetail()
        {
            lc_DocDesc.Text = treeList.FocusedNode[PxResource.Prefix + "DocDesc"].ToString();


            LoadDR();
            LoadFX();
        }

        /// <summary>
        /// EndEdit pushes editor values into the row first; only a row in Modified state is
        /// written, and AcceptChanges then marks it clean so the same edit is not posted again.
        /// </summary>
        private void SaveChange()
        {
            bs_DF.EndEdit();

            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            if (row.RowState == DataRowState.Modified)
            {
                PxBaseDoc.Data.PostDataRow(row);
                row.AcceptChanges();
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region Branch Functions

        private void bbi_ExportAllDocForm_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the mask dialog with the current mask and writes the result back only on OK; the
        /// binding then carries it into the DOC_DF row.
        /// </summary>
        private void be_DocMask_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmSetDOC_DocMask frm = new frmSetDOC_DocMask(be_DocMask.EditValue.ToString());
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                be_DocMask.EditValue = frm.DocMask;
            }
        }

        /// <summary>
        /// Runs before focus leaves the node, while bs_DF still points at the row being edited, so
        /// that row's changes are the ones posted.
        /// </summary>
        private void treeList_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            SaveChange();
        }

        #region Tree Events

        /// <summary>
        /// Nodes at level 0 get no menu. At level 1 only "new file" is visible and at level 2 only
        /// "delete file", and the menu opens only on a right-click over a cell.
        /// </summary>
        private void treeList_MouseUp(object sender, MouseEventArgs e)
        {
            if (treeList.FocusedNode == null || treeList.FocusedNode.Level < 1)
            {
                return;
            }

            bbi_NewDocFile.Visibility = treeList.FocusedNode.Level == 1 ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbi_DeleteDocFile.Visibility = treeList.FocusedNode.Level == 2 ? BarItemVisibility.Always : BarItemVisibility.Never;

            TreeListHitInfo hi = treeList.CalcHitInfo(e.Location);

            if (e.Button == MouseButtons.Right && hi.HitInfoType == HitInfoType.Cell)
            {
                popupMenu_DocFile.ShowPopup(Control.MousePosition);
            }
        }

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (treeList.FocusedNode == null)
            {
                return;
            }

            // Only document files (level 2) have details; groups and roots hide the whole
            // right-hand panel.
            panel_Detail.Visible = treeList.FocusedNode.Level == 2;
            if (panel_Detail.Visible)
            {
                LoadDetail();
            }
        }
        #endregion

        #region DOC File

        /// <summary>
        /// Runs with a level-1 group focused. The new file becomes that group's child because its
        /// DPDCode is set to the group's DPCode, and it inherits the group's DocType.
        /// </summary>
        private void bbi_NewDocFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow fgRow = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpdcode = fgRow["DPCode"].ToString();
            string docGroup = fgRow[PxResource.Prefix + "DocDesc"].ToString();
            string docType = fgRow["DocType"].ToString();

            frmSetDOC_NewDoc frm = new frmSetDOC_NewDoc(dpdcode, docGroup);
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {

                treeList.BeginUpdate();

                // New DOC_DF row
                DataRow row = dtDF.NewRow();
                row["DPCode"] = frm.DPCode;
                // DPType is also the tree's image index field, so 3 selects the file icon.
                row["DPType"] = 3;
                row["DPDCode"] = dpdcode;
                row["DocType"] = docType;
                row["TDocDesc"] = frm.TDocDesc;
                row["EDocDesc"] = frm.EDocDesc;
                row["DocMask"] = frm.DocMask;


                dtDF.Rows.Add(row);

                // Posted right away and marked unchanged, so that SaveChange does not post it
                // again.
                PxBaseDoc.Data.PostDataRow(row);
                row.AcceptChanges();


                //Copy Standard Form
                string s = "INSERT  DOC_FX(DPCode,ItemId,ItemNo,FormName,FormData,Active)\r\n                            SELECT  '" + SqlText(frm.DPCode) + "',ItemId,ItemNo,FormName,FormData,Active \r\n                            FROM    DOC_FX WHERE DPCode = (SELECT MIN(DPCODE) FROM DOC_DF WHERE DocType = '" + SqlText(docType) + "' AND DPType = 3) AND ItemId > 0 ";
                // Copies every standard form (ItemId > 0) from the file whose DPCode is smallest
                // among DPType-3 files of the same DocType, giving the new file the same standard
                // print forms.
                PxErrorMsg error_p = PxBaseDoc.Db.ExecQuery(s);
                if (error_p != null)
                    error_p.ShowError();

                treeList.EndUpdate();

                // Moves the tree to the new row, because ApplyToBranch reads the current bs_DF row
                // to build its insert.
                bs_DF.Position = bs_DF.Find("DPCode", row["DPCode"]);
                ApplyToBranch(PxBaseMas.Company.HeadOffice.Id);

                // Adding a file makes the form restart the application when it closes.
                forceTerminate = true;
            }
        }

        private void bbi_DeleteDocFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow fgRow = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpcode = fgRow["DPCode"].ToString();
            string doctype = fgRow["DocType"].ToString();
            string s = fgRow[PxResource.Prefix + "DocDesc"].ToString();
            string tablename = DocParams.GetTableName(doctype);

            if (MessageBox.Show(
                    string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), s),
                    PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // A file that has any document rows in its document table cannot be deleted; the
                // check runs only after the user says Yes.
                int count = (int)PxBaseDoc.Db.GetScalar("SELECT COUNT(*) FROM " + tablename + " WHERE DPCode = '" + SqlText(dpcode) + "'");
                if (count > 0)
                {
                    MessageBox.Show(PxResource.GetStringMessages("CannotDelete"),
                                    PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The parent is kept before the row is removed, so that focus can return to the
                // group instead of being lost with the deleted node.
                TreeListNode node = treeList.FocusedNode.ParentNode;

                PxBaseDoc.Data.DeleteDataRow(fgRow);
                dtDF.Rows.Remove(fgRow);
                treeList.FocusedNode = node;

                forceTerminate = true;
            }
        }
        #endregion

        #region Form Print

        /// <summary>
        /// Standard forms have a positive ItemId and user forms a negative one. The result is 0 or
        /// 1 for an active or inactive standard form and 2 or 3 for an active or inactive user
        /// form, matching the list view images.
        /// </summary>
        private int GetFormImageIdex(System.Data.DataRow row)
        {
            int imageIndex = 0;

            int itemId = PxConvert.ToInt32(row["ItemId"]);
            bool active = PxConvert.ToBoolean(row["Active"]);

            //<<standard form>>
            if (itemId > 0)
            {
                imageIndex = active ? 0 : 1;
            }
            else
            //<<user form>>
            {
                imageIndex = active ? 2 : 3;
            }

            return imageIndex;

        }

        /// <summary>
        /// Reloads the forms of the current file ordered by ItemNo. Each list item's Tag keeps its
        /// ItemId, which the other handlers pair with DPCode to find the row again.
        /// </summary>
        private void LoadFX()
        {
            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();

            string s = " SELECT * FROM DOC_FX WHERE (DPCode = '" + SqlText(dpCode) + "') ORDER BY ItemNo";

            dtFX = PxBaseDoc.Data.GetDataTable(s, "DOC_FX");

            ListView listview = lv_FormPrint;
            listview.Items.Clear();

            ListViewItem item;
            foreach (DataRow drow in dtFX.Rows)
            {
                item = new ListViewItem(drow["FormName"].ToString(), GetFormImageIdex(drow));
                item.Tag = Convert.ToInt32(drow["ItemId"]);
                listview.Items.Add(item);
            }
        }

        /// <summary>
        /// Opens only when exactly one form is selected. Delete and rename are enabled only for
        /// user forms (image index 2 or 3), and activate or deactivate only when the selection has
        /// a form in the opposite state.
        /// </summary>
        private void popupMenu_FormPrint_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = lv_FormPrint.SelectedItems.Count != 1;

            if (!e.Cancel)
            {
                DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
                string dpCode = row["DPCode"].ToString();

                ListView listview = lv_FormPrint;

                int itemId = Convert.ToInt32(listview.FocusedItem.Tag);

                // DataRowCollection.Find with two values needs dtFX to carry a two-column primary
                // key in the order DPCode, ItemId.
                DataRow drow = dtFX.Rows.Find(new object[] { dpCode, itemId });

                if (drow != null)
                {
                    int imageIndex = GetFormImageIdex(drow);

                    bbi_DeleteForm.Enabled = imageIndex > 1;
                    bbi_RenameForm.Enabled = imageIndex > 1;

                }



                bool isActive = false;
                bool isInactive = false;
                for (int i = 0; i < listview.SelectedItems.Count; i++)
                {
                    listview = lv_FormPrint;
                    itemId = PxConvert.ToInt32(listview.SelectedItems[i].Tag);

                    drow = dtFX.Rows.Find(new object[] { dpCode, itemId });

                    if (drow != null)
                    {
                        bool _active = PxConvert.ToBoolean(drow["Active"]);

                        if (_active)
                        {
                            isActive = true;
                        }
                        else
                        {
                            isInactive = true;
                        }
                    }

                }

                buttonMakeActive.Enabled = isInactive;
                buttonMakeInactive.Enabled = isActive;


            }

        }

        /// <summary>
        /// A null label means the edit ended without a change; a blank label is refused. A trimmed
        /// name is posted only when it differs from the stored FormName.
        /// </summary>
        private void lv_FormPrint_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (e.Label == null || e.Label.ToString().Trim().Equals(string.Empty))
            {
                e.CancelEdit = true;
                return;
            }

            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();

            ListView listview = lv_FormPrint;
            int itmid = Convert.ToInt32(listview.Items[e.Item].Tag);

            row = dtFX.Rows.Find(new object[] { dpCode, itmid });

            if (row != null)
            {
                if (!row["FormName"].Equals(e.Label.ToString().Trim()))
                {
                    row["FormName"] = e.Label.ToString().Trim();
                    PxBaseDoc.Data.PostDataRow(row);
                }
            }

        }

        /// <summary>
        /// Takes the largest absolute value in the column and adds 1. For example, ItemIds 3, -1
        /// and -2 give 4, and the new user form gets -4; an empty table gives 1.
        /// </summary>
        private int GetRunning(string fieldName)
        {
            int Max = 0;

            foreach (DataRow row in dtFX.Rows)
            {
                if (Math.Abs(Convert.ToInt32(row[fieldName])) > Max)
                    Max = Math.Abs(Convert.ToInt32(row[fieldName]));
            }

            return Max + 1;
        }

        /// <summary>
        /// Sets Active on each selected form, updates its icon and posts the row at once, then
        /// marks it unchanged.
        /// </summary>
        private void SetActive(bool active)
        {
            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();

            ListView listview = lv_FormPrint;

            for (int i = 0; i < listview.SelectedItems.Count; i++)
            {
                int itemId = PxConvert.ToInt32(listview.SelectedItems[i].Tag);

                DataRow drow = dtFX.Rows.Find(new object[] { dpCode, itemId });

                if (drow != null)
                {
                    drow["Active"] = active;
                    listview.SelectedItems[i].ImageIndex = GetFormImageIdex(drow);
                    PxBaseDoc.Data.PostDataRow(drow);
                    drow.AcceptChanges();
                }
            }
        }

        private void MakeInactive_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetActive(false);
        }


        private void MakeActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetActive(true);
        }


        /// <summary>
        /// A null file name means the dialog was cancelled. The file text becomes a new active user
        /// form (negative ItemId) placed last by ItemNo.
        /// </summary>
        private void bbi_ImportForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            string filename = PxFile.OpenFrxFile("");

            if (filename == null)
            {
                return;
            }

            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();

            string formData = File.ReadAllText(filename);

            DataRow drow = dtFX.NewRow();
            drow["DPCode"] = dpCode;
            drow["ItemId"] = -GetRunning("ItemId");
            drow["ItemNo"] = GetRunning("ItemNo");
            drow["FormName"] = "Undefined";
            drow["FormData"] = formData;
            drow["Active"] = true;

            dtFX.Rows.Add(drow);

            PxBaseDoc.Data.PostDataRow(drow);
            drow.AcceptChanges();

            ListView listview = lv_FormPrint;

            // The list item is put straight into label editing, so the user names the form;
            // AfterLabelEdit then posts that name in place of "Undefined".
            ListViewItem item = new ListViewItem(drow["FormName"].ToString(), 0);
            item.Tag = Convert.ToInt32(drow["ItemId"]);

            item.ImageIndex = GetFormImageIdex(drow);

            listview.Items.Add(item);
            listview.SelectedItems.Clear();
            listview.FocusedItem = item;
            item.BeginEdit();
        }

        /// <summary>
        /// Writes the stored FormData of the focused form to the chosen file, unchanged; a null
        /// file name means the save dialog was cancelled.
        /// </summary>
        private void bbi_ExportForm_ItemClick(object sender, ItemClickEventArgs e)
        {

            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();

            ListView listview = lv_FormPrint;

            ListViewItem lvItem = listview.FocusedItem;
            if (lvItem == null)
            {
                return;
            }

            int itmid = Convert.ToInt32(lvItem.Tag);

            row = dtFX.Rows.Find(new object[] { dpCode, itmid });

            if (row != null)
            {

                string filename = PxFile.SaveFrxFile("");

                if (filename != null)
                {
                    File.WriteAllText(filename, row["FormData"].ToString());
                }

            }
        }

        private void bbi_RenameForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            ListView listview = lv_FormPrint;
            if (listview.FocusedItem != null)
            {
                listview.FocusedItem.BeginEdit();
            }

        }

        /// <summary>
        /// Copies the focused form's FormData into a new active user form. Cloning a standard form
        /// therefore gives an editable user copy with a negative ItemId.
        /// </summary>
        private void bbi_CloningForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();

            ListView listview = lv_FormPrint;

            int itmid = Convert.ToInt32(listview.FocusedItem.Tag);

            row = dtFX.Rows.Find(new object[] { dpCode, itmid });
            if (row == null)
            {
                return;
            }

            string formData = row["FormData"].ToString();

            DataRow drow = dtFX.NewRow();
            drow["DPCode"] = dpCode;
            drow["ItemId"] = -GetRunning("ItemId");
            drow["ItemNo"] = GetRunning("ItemNo");
            drow["FormName"] = "Undefined";
            drow["FormData"] = formData;
            drow["Active"] = true;

            dtFX.Rows.Add(drow);

            PxBaseDoc.Data.PostDataRow(drow);
            drow.AcceptChanges();

            ListViewItem item = new ListViewItem(drow["FormName"].ToString(), 0);
            item.Tag = Convert.ToInt32(drow["ItemId"]);
            item.ImageIndex = GetFormImageIdex(drow);

            listview.Items.Add(item);
            listview.SelectedItems.Clear();
            listview.FocusedItem = item;
            item.BeginEdit();
        }

        /// <summary>
        /// The confirmation defaults to Yes. The popup enables this item only for user forms, and
        /// the row is deleted from the database before it leaves the table and the list.
        /// </summary>
        private void bbi_DeleteForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show(
                    string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), " " + lv_FormPrint.FocusedItem.Text),
                    PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();

            ListView listview = lv_FormPrint;
            ListViewItem item = listview.FocusedItem;
            int itmid = Convert.ToInt32(item.Tag);

            row = dtFX.Rows.Find(new object[] { dpCode, itmid });
            if (row != null)
            {
                PxBaseDoc.Data.DeleteDataRow(row);
                dtFX.Rows.Remove(row);

                listview.Items.Remove(item);
            }

        }

        /// <summary>
        /// Puts every selected item into a drag object under a fixed format name; DragEnter accepts
        /// only that format.
        /// </summary>
        private void lv_FormPrint_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ListView lv_FormPrint = sender as ListView;
            ListViewItem[] _items = new ListViewItem[lv_FormPrint.SelectedItems.Count];
            for (int i = 0; i < lv_FormPrint.SelectedItems.Count; i++)
            {
                _items[i] = lv_FormPrint.SelectedItems[i];
            }
            lv_FormPrint.DoDragDrop(
                new DataObject("System.Windows.Forms.ListViewItem[]", _items),
                DragDropEffects.Move);
        }

        private void lv_FormPrint_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("System.Windows.Forms.ListViewItem[]"))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Reorders the dropped items in front of the target. For example, with A, B, C, D,
        /// dropping D on B gives A, D, B, C; dropping A on C removes A first, so index 2 then falls
        /// after C and the result is B, C, A, D.
        /// </summary>
        private void lv_FormPrint_DragDrop(object sender, DragEventArgs e)
        {

            ListViewItem[] _items = (ListViewItem[])e.Data.GetData("System.Windows.Forms.ListViewItem[]");
            if (_items == null)
            {
                return;
            }

            ListView lv_FormPrint = sender as ListView;

            Point pos = lv_FormPrint.PointToClient(new Point(e.X, e.Y));

            ListViewItem dragToItem = lv_FormPrint.GetItemAt(pos.X, pos.Y);
            if (dragToItem == null)
            {
                return;
            }

            // Dropping onto an item that is itself being dragged does nothing.
            for (int i = 0; i < _items.Length; i++)
            {
                if (_items[i] == dragToItem)
                {
                    return;
                }
            }


            int dropIndex = dragToItem.Index;

            foreach (ListViewItem item in _items)
            {
                lv_FormPrint.Items.Remove(item);
            }
            // Clamped because removing the dragged items can leave the list shorter than the saved
            // target index.
            dropIndex = Math.Min(dropIndex, lv_FormPrint.Items.Count);

            foreach (ListViewItem item in _items)
            {
                lv_FormPrint.Items.Insert(dropIndex, item);
                dropIndex++;
            }
            // fix background proberty color
            ListViewItem[] allitems = new ListViewItem[lv_FormPrint.Items.Count];
            for (int i = 0; i < lv_FormPrint.Items.Count; i++)
            {
                allitems[i] = lv_FormPrint.Items[i];
            }

            lv_FormPrint.Clear();
            lv_FormPrint.Items.AddRange(allitems);

            // Update ItemNo
            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();

            string query = "";

            // Stores each form's new 1-based list position as its ItemNo in one batch of UPDATE
            // statements, so LoadFX shows the same order later.
            for (int i = 0; i < lv_FormPrint.Items.Count; i++)
            {
                int itmid = Convert.ToInt32(lv_FormPrint.Items[i].Tag);
                query += " UPDATE DOC_FX SET ItemNo = " + (i + 1) + " WHERE (DPCode = '" + SqlText(dpCode) + "') AND (ItemId = " + itmid + ");\n ";
            }

            PxErrorMsg error_p = PxBaseDoc.Db.ExecQuery(query);
            if (error_p != null)
                error_p.ShowError();

        }


        /// <summary>
        /// Opens the report designer for the focused form. Standard forms (ItemId &gt; 0) are
        /// refused unless the machine name is one of the two exempt names in the condition.
        /// </summary>
        private void lv_FormPrint_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();

            ListView listview = lv_FormPrint;

            int itmid = Convert.ToInt32(listview.FocusedItem.Tag);

            if (itmid > 0 && Environment.MachineName != "DESIGNER1" && !Environment.MachineName.ToUpper().Equals("DESIGNER2"))
            {
                string msg;
                msg = PxResource.SetText_TH_EN("ไม่อนุญาติให้แก้ไขฟอร์มพิมพ์มาตรฐาน!", "Not allow to modify a standard print form!");
                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DocParams docParams = new DocParams(dpCode);
            string doctype = docParams.DocType;
            string tablename = docParams.TableName;


            if (listview.SelectedItems.Count > 0)
            {
                // Limits the preview data to at most five existing documents of this file, so the
                // designer has real rows to show.
                string condition = "(H.Id IN (SELECT TOP 5 Id FROM " + tablename + " WHERE DPCode = '" + SqlText(dpCode) + "'))";

                Report report = new PxBaseDoc.Printing().PreparePrintDoc(docParams, listview.SelectedItems[0].Text, condition);
                if (report != null)
                {
                    Cursor = Cursors.WaitCursor;
                    // A "Test" watermark is placed on every page while designing, and it is
                    // switched off and cleared again before the form is saved.
                    foreach (ReportPage page in report.Pages)
                    {
                        FastReport.Watermark watermark = ((ReportPage)page.Page).Watermark;
                        watermark.Enabled = true;
                        watermark.Text = "Test";
                        watermark.Font = new Font("Tahoma", 60, FontStyle.Bold);
                    }
                    Cursor = Cursors.Default;

                    report.Design();

                    if (MessageBox.Show(
                        PxResource.GetStringMessages("SaveChanges"),
                        PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {

                        foreach (ReportPage page in report.Pages)
                        {
                            FastReport.Watermark watermark = ((ReportPage)page.Page).Watermark;
                            watermark.Enabled = false;
                            watermark.Text = "";
                        }


                        // The focused item is read again after the designer closes, and the saved
                        // string then replaces FormData and is posted.
                        itmid = Convert.ToInt32(listview.FocusedItem.Tag);

                        row = dtFX.Rows.Find(new object[] { dpCode, itmid });

                        if (row != null)
                        {
                            string formData = report.SaveToString();


                            row["FormData"] = formData;
                            PxBaseDoc.Data.PostDataRow(row);
                        }

                    }
                }
            }


        }

        #endregion

        #region Apply To Branch

        /// <summary>
        /// Only document types whose code starts with AP, AR or ST may be applied to every branch.
        /// </summary>
        private bool AllowApplyToAllBranch(string doctype)
        {

            return doctype.StartsWith("AP") || doctype.StartsWith("AR") || doctype.StartsWith("ST");
        }

        /// <summary>
        /// Loads the branch rows of the current file joined to their branch code and
        /// language-prefixed name. The left join keeps DOC_DR rows even when no MAS_BH row matches.
        /// </summary>
        private void LoadDR()
        {
            //MAS_BH

            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();
            string doctype = row["DocType"].ToString();


            string s = @"
              SELECT    DR.*, BH.BHCode, BH." + PxResource.Prefix + @"BHName BHName
              FROM      DOC_DR DR LEFT OUTER JOIN MAS_BH BH ON BH.Id = DR.BH_Id 
              WHERE     DPCode = '" + SqlText(dpCode) + @"'
              ORDER BY  BH.BHCode ";



            dtDR = PxBaseDoc.Data.GetDataTable(s, "DOC_DR");
            bs_DR.DataSource = dtDR;
            gridDR.DataSource = bs_DR;
            gridDR.RefreshDataSource();


            GridColumn col = viewDR.Columns["NewDocFromBH"];

            // The creation-place column is editable only for types starting with ST, and
            // DocTypes.ST_TI is excluded. For example, AR types and ST_TI stay read-only.
            bool isReadOnly = !doctype.StartsWith("ST") || doctype == DocTypes.ST_TI;



            col.OptionsColumn.ReadOnly = isReadOnly;
            col.OptionsColumn.AllowEdit = !isReadOnly;
            col.OptionsColumn.AllowFocus = !isReadOnly;



            // Grey marks every column that is read-only and not editable, and white marks the
            // rest; this runs after the change above, so the new column setting is shown.
            foreach (GridColumn grdCol in viewDR.Columns)
            {
                if (grdCol.ReadOnly && !grdCol.OptionsColumn.AllowEdit)
                {
                    grdCol.AppearanceCell.BackColor = Color.Silver;
                }
                else
                {
                    grdCol.AppearanceCell.BackColor = Color.White;
                }
            }


            if (AllowApplyToAllBranch(doctype))
            {
                bbi_SelectBranch.Visibility = BarItemVisibility.Always;
            }
            else
            {
                bbi_SelectBranch.Visibility = BarItemVisibility.Never;
            }





        }



        /// <summary>
        /// Opens the mask dialog for the focused branch row and, on OK, puts the new mask into that
        /// row. The RowUpdated handler then saves it.
        /// </summary>
        private void rButtonEdit_DocMask_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView grid = viewDR;
            string docMask = grid.GetRowCellValue(grid.FocusedRowHandle, gridColumn_DR_DocMask).ToString();
            frmSetDOC_DocMask frm = new frmSetDOC_DocMask(docMask);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                grid.SetRowCellValue(grid.FocusedRowHandle, gridColumn_DR_DocMask, frm.DocMask);
            }
        }

        /// <summary>
        /// Each finished row edit in the branch grid is handed to the shared grid helper, which
        /// saves the row through PxBaseDoc.Data.
        /// </summary>
        private void viewDR_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            PxData.Grid grid = new PxData.Grid();
            grid.RowUpdated(PxBaseDoc.Data, sender, e);

        }

        private void viewDR_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the grid from showing its own error box when a row fails validation.
        /// </summary>
        private void viewDR_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// The head-office row's creation-place cell cannot be opened for editing; other branch
        /// rows can be changed.
        /// </summary>
        private void viewDR_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (viewDR.FocusedColumn.FieldName == "NewDocFromBH")
            {
                e.Cancel = PxConvert.ToInt32(viewDR.GetRowCellValue(viewDR.FocusedRowHandle, "BH_Id")) == PxBaseMas.Company.HeadOffice.Id;
            }

        }


        #endregion

        #region Apply Document

        /// <summary>
        /// -1 means no branch filter, so every branch not yet linked gets a row.
        /// </summary>
        private void ApplyToBranch()
        {
            ApplyToBranch(-1);
        }

        /// <summary>
        /// Adds a DOC_DR row with the file's current mask and next number 1 for each branch not yet
        /// linked to this file. NewDocFromBH is 'False' for branch Id 100 and 'True' for every
        /// other branch; a bh_id other than -1 limits the insert to that branch.
        /// </summary>
        private void ApplyToBranch(int bh_id)
        {
            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string dpCode = row["DPCode"].ToString();
            string docMask = row["DocMask"].ToString();

            string query = @"
                INSERT  DOC_DR(BH_Id,DPCode,DocMask,DocNextNo,NewDocFromBH) 
                SELECT  Id, '" + SqlText(dpCode) + "', '" + SqlText(docMask) + @"',1, CASE Id WHEN 100 THEN 'False' ELSE 'True' END
                FROM    MAS_BH BH
                WHERE  Id NOT IN (SELECT BH_Id FROM DOC_DR WHERE DPCode = '" + SqlText(dpCode) + "' ) ";


            if (bh_id != -1)
            {
                query += " AND Id = " + bh_id;
            }

            PxErrorMsg error_p = PxBaseDoc.Db.ExecQuery(query);
            if (error_p != null)
            {
                error_p.ShowError();
                return;
            }


            // Reloaded only when the insert succeeds, so the grid shows the new rows with their
            // branch names.
            LoadDR();
        }


        /// <summary>
        /// Types allowed by AllowApplyToAllBranch go to every branch; any other type is linked to
        /// head office only.
        /// </summary>
        private void bbi_ApplyToAllBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
            string doctype = row["DocType"].ToString();

            if (AllowApplyToAllBranch(doctype))
            {
                ApplyToBranch();
            }
            else
            {
                ApplyToBranch(PxBaseMas.Company.HeadOffice.Id);
            }
        }

        private void bbi_SelectBranch_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Builds a list of the BH_Id values already linked to this file, which is passed to
            // GetBranchs.
            int[] expectedArray = new int[dtDR.Rows.Count];
            int count = 0;
            foreach (DataRow dr in dtDR.Rows)
            {
                expectedArray[count++] = PxConvert.ToInt32(dr["BH_Id"]);
            }

            DataRow[] rows = PxBaseMas.Company.Branch.GetBranchs(true, expectedArray);

            if (rows != null && rows.Length > 0)
            {
                DataRow head_row = PxBaseDoc.Data.GetCurrentDataRow(bs_DF);
                string dpCode = head_row["DPCode"].ToString();
                string docMask = head_row["DocMask"].ToString();


                // Inserts only the returned branches, given as a comma list of Ids. The NOT IN
                // clause still skips any branch that already has a row for this file.
                string insert_query = " INSERT DOC_DR(BH_Id,DPCode,DocMask,DocNextNo,NewDocFromBH)   SELECT Id, '" + SqlText(dpCode) + "', '" + SqlText(docMask) + "',1, CASE Id WHEN 100 THEN 'False' ELSE 'True' END FROM   MAS_BH WHERE Id NOT IN (SELECT BH_Id FROM DOC_DR WHERE DPCode = '" + SqlText(dpCode) + "' ) AND (Id IN ( " + PxConvert.ToStringComma(rows, "Id") + " )) ";

                PxErrorMsg error_p = PxBaseDoc.Db.ExecQuery(insert_query);
                if (error_p != null)
                {
                    error_p.ShowError();
                    return;
                }


                LoadDR();
            }
        }

        /// <summary>
        /// Collects the selected branch rows and hands them, with code and name columns to show, to
        /// the delete dialog together with dtDR.
        /// </summary>
        private void bbi_RemoveBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView grid = viewDR;
            if (grid.SelectedRowsCount == 0)
            {
                return;
            }

            DataRow[] rows = new DataRow[grid.SelectedRowsCount];

            for (int i = 0; i < grid.SelectedRowsCount; i++)
            {
                rows[i] = grid.GetDataRow(grid.GetSelectedRows()[i]);
            }

            frmDeleteItem frm = new frmDeleteItem(PxBaseDoc.Data, dtDR, new string[] { "BHCode", "BHName" }, rows);
            frm.ShowDialog();

        }

        #endregion


        #endregion
    }
}
