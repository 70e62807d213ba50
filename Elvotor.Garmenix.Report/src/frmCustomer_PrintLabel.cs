/*
 * Keeps a working list of customers in tableCT and prints address labels for it with FastReport
 * layouts kept in tableFX. The list is built by picking customers, removing selected rows, or
 * loading a named id list from REC_LB_CT, and it can be saved back to that table as a comma-joined
 * string of ids. Layouts are REC_LB_FX rows of the type in fxFormType, holding a name and the
 * serialized report. GetReport binds a stored layout to tableCT's DataSet, and Print, New, Clone
 * and Edit all go through that binding. tableCT must have an Id primary key, set by SetPrimaryKey,
 * before customers are added or the grid is bound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report {
    public partial class frmCustomer_PrintLabel : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Customers shown in the left grid. It is always named MAS_CT, so report expressions such
        /// as [MAS_CT.TFullName] and the data source lookups resolve against it.
        /// </summary>
        private DataTable tableCT;
        /// <summary>
        /// Label layouts of type fxFormType. GetFxDataRow looks rows up with Rows.Find, so this
        /// table needs a primary key whose value is the layout name.
        /// </summary>
        private DataTable tableFX;
        /// <summary>
        /// Filters which REC_LB_FX rows are loaded or offered for cloning, and is written into
        /// every new layout row.
        /// </summary>
        private int fxFormType = 1;

        public frmCustomer_PrintLabel() {
            InitializeComponent();

            // The id list "-1" still gives a valid IN clause, so tableCT gets its full column set,
            // including the member card columns. It is loaded before Initialize so the grid is
            // already bound.
            LoadData("-1");
            Initialize();
        }

        /// <summary>
        /// The caller's table is used as it is, not copied, so the rename to MAS_CT and any Id
        /// column rename also change the caller's table.
        /// </summary>
        public frmCustomer_PrintLabel(DataTable tableCT) {
            InitializeComponent();

            this.tableCT = tableCT;
            this.tableCT.TableName = "MAS_CT";
            // The key must exist before binding because sbAddCustomer_Click finds existing
            // customers by Id.
            SetPrimaryKey();
            
            gridControlCT.DataSource = tableCT;
            gridControlCT.ForceInitialize();
            Initialize();
        }

        #region GetAppearanceLanguage
        /// <summary>
        /// Attached in Initialize, so captions are translated only when the form is first shown.
        /// </summary>
        private void frmCustomer_CustomerFilteringReport_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        private void GetAppearanceLanguage() {
            this.Text = PxResource.GetStringReport("Customer_PrintLabel");
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControlCT);
            // Shows the branch column through a lookup editor over all branches, not as the bare
            // stored value.
            gridColumn_CT_BH_Id_BL.ColumnEdit = new PxBaseMas.Company.Branch().GetRepositoryItemLookUpEdit_Branch(Elvotor.Base.Master.PxBaseMas.Company.Branch.ActiveViews.All);
            new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
        }
        #endregion

        /// <summary>
        /// Shared setup for both constructors, and it runs after tableCT is bound. It adds the
        /// member card columns to viewCT and gives the address-problem column an image combo
        /// editor. It then loads the layouts and hooks the grid events.
        /// </summary>
        private void Initialize() {
            PxBaseMas.Customer.CreateMemberCardGridColumn(viewCT, false, 4);
            
            var pxImageCollection16 = new PxCollection().ImageCollection16;
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboBox_WarningFlag = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            PxBaseMas.RepositoryItem rt = new PxBaseMas.RepositoryItem();
            gridColumn_CT_Addr_Trouble.ColumnEdit = rt.GetRepositoryItemImageComboBox_WarningFlag();

            // Only layouts whose FormType equals fxFormType are listed.
            tableFX = PxReport.Data.GetDataTable("SELECT * FROM REC_LB_FX WHERE FormType = " + this.fxFormType, "REC_LB_FX");
            gridControlFX.DataSource = tableFX;
            gridControlFX.ForceInitialize();

            viewCT.KeyDown += new KeyEventHandler(viewCT_KeyDown);
            viewCT.RowCountChanged += new EventHandler(viewCT_RowCountChanged);
            viewFX.RowCountChanged += new EventHandler(viewFX_RowCountChanged);
            this.Load += new EventHandler(frmCustomer_CustomerFilteringReport_Load);

            // RowCountChanged fires only on later changes, so it is called once here to set the
            // initial Save and Print state and the row count label.
            viewCT_RowCountChanged(null, new EventArgs());
        }

        /// <summary>
        /// Replaces tableCT with the given customers plus one card-number column per member card
        /// type. Each type adds a LEFT OUTER JOIN on its active card, so customers without a card
        /// keep their row with a null number. For example, card types with Id 5 and 9 become
        /// aliases MemberCardNo_1 (CD_Id = 5) and MemberCardNo_2 (CD_Id = 9), numbered in table
        /// order.
        /// </summary>
        private void LoadData(string ct_id_list) {
            DataTable memberCardTypes = PxBaseMas.Customer.MemberCardTypes.Table;

            int i = 1;
            string cdSelect = "";
            string cdJoin = "";

            foreach (DataRow cdRow in memberCardTypes.Rows) {
                string cdName = "MemberCardNo_" + i.ToString();
                int cdId = PxConvert.ToInt32(cdRow["Id"]);
                cdSelect += "," + cdName + ".CardNo AS MemberCardNo_" + i.ToString();
                cdJoin += " LEFT OUTER JOIN MAS_CT_CD " + cdName + " ON (" + cdName + ".CD_Id = " + cdId + ") AND (" + cdName + ".CT_Id = CT.Id) AND  (" + cdName + ".Active = 'True')\r\n                       ";
                i++;
            }

            // Each comma piece is trimmed and parsed as a long, and anything else becomes NULL.
            // For example "12, 7,abc" gives IN (12,7,NULL). A null or empty list gives IN (NULL),
            // which matches no row.
            string[] idParts = (ct_id_list ?? "").Split(',');
            for (int k = 0; k < idParts.Length; k++) {
                long id;
                idParts[k] = long.TryParse(idParts[k].Trim(), out id) ? id.ToString() : "NULL";
            }

            string sql = "\r\n                SELECT\tCT.*" + cdSelect + " \r\n" +
                         "                FROM\tMAS_CT CT " + cdJoin + "\r\n" +
                         "                WHERE   CT.Id IN (" + string.Join(",", idParts) + ")";
            // The previous table and any unsaved rows in it are dropped, so the key has to be set
            // again before rebinding.
            tableCT = PxReport.Data.GetDataTable(sql, "MAS_CT");
            SetPrimaryKey();
            gridControlCT.DataSource = tableCT;
            gridControlCT.ForceInitialize();
        }

        /// <summary>
        /// Runs only when no key exists yet. A table with only CT_Id has that column renamed to Id
        /// and keyed. A table with neither column shows a message, hides the grid and returns with
        /// no key.
        /// </summary>
        private void SetPrimaryKey() {
            if (tableCT.PrimaryKey.Length == 0) {
                if (tableCT.Columns.IndexOf("Id") == -1 && tableCT.Columns.IndexOf("CT_Id") != -1) {
                    tableCT.Columns["CT_Id"].ColumnName = "Id";
                } else if (tableCT.Columns.IndexOf("Id") == -1) {
                    MessageBox.Show("Parameter tableCT must provice column Id or CT_Id");
                    gridControlCT.Visible = false;
                    return;
                }
                tableCT.PrimaryKey = new DataColumn[1] { tableCT.Columns["Id"] };
            }
        }

        #region Label/FrontPage
        /// <summary>
        /// Returns null when no loaded layout has this name, including an empty name when nothing
        /// is focused.
        /// </summary>
        private DataRow GetFxDataRow(string formName) {
            DataRow rwFX = tableFX.Rows.Find(formName);
            return rwFX;
        }

        /// <summary>
        /// Loads the stored layout and binds it to the current customers. It returns null for an
        /// unknown name, and every caller then does nothing.
        /// </summary>
        private FastReport.Report GetReport(string formName) {
            DataRow rwFX = GetFxDataRow(formName);
            if (rwFX != null) {
                FastReport.Report report = new FastReport.Report();
                string formData = PxConvert.ToString(rwFX["FormData"]);
                report.LoadFromString(formData);

                // FastReport registers a DataSet, so a standalone table is first wrapped in a new
                // one. Adding it sets tableCT.DataSet, so this happens only once per table.
                if (tableCT.DataSet == null) {
                    DataSet ds = new DataSet();
                    ds.Tables.Add(tableCT);
                }
                report.RegisterData(tableCT.DataSet);               
                // Enables the MAS_CT source by name so the report's bands and expressions can read
                // the rows.
                report.GetDataSource(tableCT.TableName).Enabled = true;

                return report;
            }
            return null;
        }
        #endregion

        #region GridWiew/KeyDown
        /// <summary>
        /// The Delete key goes through the Remove button so both paths delete rows the same way.
        /// </summary>
        private void viewCT_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                sbRemoveCustomer.PerformClick();
            }
        }
        #endregion


        #region RowCountChanged
        /// <summary>
        /// Save and Print need at least one customer. The label uses a thousands separator, so 1234
        /// rows shows "Total 1,234 Row(s)".
        /// </summary>
        private void viewCT_RowCountChanged(object sender, EventArgs e) {
            int i = viewCT.RowCount;
            sbSaveCustomer.Enabled = i > 0;
            sbPrint.Enabled = i > 0;

            labelControl1.Text = String.Format("Total {0:#,##0} Row(s)", viewCT.RowCount);
        }

        /// <summary>
        /// Clone, Edit and Rename need a layout to exist. New and Delete are not toggled here, and
        /// sbDelete_Click checks the focused row itself.
        /// </summary>
        private void viewFX_RowCountChanged(object sender, EventArgs e) {
            int i = viewFX.RowCount;
            sbClone.Enabled = i > 0;
            sbEdit.Enabled = i > 0;
            sbRename.Enabled = i > 0;
        }
        #endregion

        #region Buttons/Event
        /// <summary>
        /// Returns quietly when nothing is picked. Customers already in the list, matched by Id,
        /// are skipped, so adding the same customer twice leaves one row. BeginDataUpdate and
        /// EndDataUpdate batch the grid refresh.
        /// </summary>
        private void sbAddCustomer_Click(object sender, EventArgs e) {
            DataRow[] rwCT = PxBaseMas.Customer.GetItems(true);
            if (rwCT == null || rwCT.Length == 0) {
                return;
            }

            viewCT.BeginDataUpdate();
            foreach (DataRow rw in rwCT) {
                DataRow rwFind = tableCT.Rows.Find(PxConvert.ToInt32(rw["Id"]));
                if (rwFind == null) {
                    DataRow rwNew = tableCT.NewRow();
                    PxReport.Data.CopyRowData(rwNew, rw);
                    tableCT.Rows.Add(rwNew);
                }
            }
            viewCT.EndDataUpdate();
        }

        /// <summary>
        /// Removes every selected row, since the view allows multi-select. Only the in-memory list
        /// changes, and saved lists stay as they are.
        /// </summary>
        private void sbRemoveCustomer_Click(object sender, EventArgs e) {
            viewCT.DeleteSelectedRows();
        }

        /// <summary>
        /// Saved lists are keyed by name, so ROW_NUMBER gives the picker a temporary numeric Id.
        /// The chosen Id is mapped back to its ListName through the tree node.
        /// </summary>
        private void sbOpenCustomer_Click(object sender, EventArgs e) {
            frmItemList frmItemList = new frmItemList("Open Saved Custotmer List");
            string strSQL = "SELECT ROW_NUMBER() OVER(ORDER BY ListName) as Id, ListName FROM REC_LB_CT ORDER BY ListName";
            DataTable tableAdjReasonGroup = PxReport.Data.GetDataTable(strSQL);
            frmItemList.TreeList.DataSource = tableAdjReasonGroup;

            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn = frmItemList.TreeList.Columns.Add();
            treeListColumn.FieldName = "Id";
            treeListColumn.Visible = false;

            treeListColumn = frmItemList.TreeList.Columns.Add();
            treeListColumn.FieldName = "ListName";
            treeListColumn.VisibleIndex = 1;
            frmItemList.TreeList.KeyDown += new KeyEventHandler(CustomerSavedListName_KeyDown);

            frmItemList.ShowDialog();
            if (frmItemList.DialogResult == DialogResult.OK) {
                string customerSavedListName = PxConvert.ToString(frmItemList.TreeList.FindNodeByFieldValue("Id", frmItemList.SelectedValue).GetValue(frmItemList.TreeList.Columns["ListName"]));
                strSQL = "SELECT CT_Id_List FROM REC_LB_CT WHERE ListName = " + PxSQL.ToValues(customerSavedListName);
                DataTable tableCustomerSavedList = PxReport.Data.GetDataTable(strSQL);
                // Reads the first matching row and hands its id string to LoadData, which replaces
                // the current list.
                string ct_id_list = PxConvert.ToString(tableCustomerSavedList.Rows[0]["CT_Id_List"]);
                LoadData(ct_id_list);
            }
        }

        /// <summary>
        /// Deletes the focused saved list by name after confirmation. The node is removed from the
        /// picker even when an error was shown.
        /// </summary>
        private void CustomerSavedListName_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete && PxForm.ConfirmDelete() == DialogResult.Yes) {
                DevExpress.XtraTreeList.Nodes.TreeListNode node = (sender as DevExpress.XtraTreeList.TreeList).FocusedNode;
                if (node != null) {
                    string listname = PxConvert.ToString(node.GetValue(node.TreeList.Columns["ListName"]));
                    string strSQL = "DELETE REC_LB_CT WHERE ListName = " + PxSQL.ToValues(listname);
                    PxErrorMsg errMsg = PxReport.Db.ExecQuery(strSQL);
                    if (errMsg != null) {
                        errMsg.ShowError();
                    }
                    node.TreeList.Nodes.Remove(node);
                }
            }
        }

        /// <summary>
        /// The list name comes from an input box. The ids are joined from tableCT's Id column, and
        /// LoadData later splits this string on commas.
        /// </summary>
        private void sbSaveCustomer_Click(object sender, EventArgs e) {
            string listName = "";
            DialogResult rs = PxForm.InputBox("Save Customer List", "List Name: ", ref listName);
            if (rs == DialogResult.OK) {
                string ct_id_list = PxConvert.ToStringComma(tableCT, "Id");
                // The DELETE and INSERT go in one batch, so saving under an existing name replaces
                // that list instead of adding a second row.
                string strSQL = @"
                    DELETE REC_LB_CT WHERE ListName = " + PxSQL.ToValues(listName) + @"
                    INSERT REC_LB_CT VALUES(" + PxSQL.ToValues(listName) + "," + PxSQL.ToValues(ct_id_list) + ")";
                PxErrorMsg errMsg = PxReport.Db.ExecQuery(strSQL);
                if (errMsg != null) {
                    errMsg.ShowError();
                    return;
                }

                MessageBox.Show("Customer list are saved successfully", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Prints the customers with the focused layout. Show builds and previews the report, and
        /// no row is focused, nothing happens.
        /// </summary>
        private void sbPrint_Click(object sender, EventArgs e) {
            int row = viewFX.FocusedRowHandle;
            string formName = PxConvert.ToString(viewFX.GetRowCellValue(row, "FormName"));
            FastReport.Report report = GetReport(formName);
            if (report != null) {
                report.Show();
            }
        }

        /// <summary>
        /// Creates a default three-across label layout, opens it in the designer and stores it
        /// under a new name. A name already in tableFX is refused before anything is built.
        /// </summary>
        private void sbNew_Click(object sender, EventArgs e) {
            string formName = "";
            DialogResult rs = PxForm.InputBox("New Layout", "Name: ", ref formName);
            if (rs == DialogResult.OK) {
                DataRow rwFind = GetFxDataRow(formName);
                if (rwFind != null) {
                    MessageBox.Show(String.Format(PxResource.GetStringMessages("IsAlreadyExists"), formName), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The report is disposed once the designer closes and the layout has been saved or
                // dropped.
                using (FastReport.Report report = new FastReport.Report()) {
                    string tableName = tableCT.TableName;
                    ReportPage page = new ReportPage();
                    if (tableCT.DataSet == null) {
                        DataSet ds = new DataSet();
                        ds.Tables.Add(tableCT);
                    }
                    report.RegisterData(tableCT.DataSet);               
                    report.GetDataSource(tableCT.TableName).Enabled = true;

                    page.CreateUniqueName();
                    // Margins of 0.1 cm on every side leave nearly the whole page for the label
                    // grid.
                    page.TopMargin = 0.1f * Units.Centimeters;
                    page.LeftMargin = 0.1f * Units.Centimeters;
                    page.RightMargin = 0.1f * Units.Centimeters;
                    page.BottomMargin = 0.1f * Units.Centimeters;
                    report.Pages.Add(page);

                    DataBand dataBand = new DataBand();
                    page.Bands.Add(dataBand);
                    dataBand.CreateUniqueName();
                    // Three columns filled across then down put consecutive customers side by
                    // side, one label per cell.
                    dataBand.Columns.Count = 3;
                    dataBand.Columns.Layout = ColumnLayout.AcrossThenDown;

                    dataBand.DataSource = report.GetDataSource(tableName);
                    // Each label is 3 cm tall. Lines start at 0.25 cm and step 0.5 cm, so the five
                    // lines sit at 0.25, 0.75, 1.25, 1.75 and 2.25 cm and the last ends at 2.75
                    // cm, inside the band.
                    dataBand.Height = 3f * Units.Centimeters;
                    float top = 0.25f * Units.Centimeters;
                    float left = 0.25f * Units.Centimeters;
                    float h = 0.5f * Units.Centimeters;

                    TextObject txtObj = new TextObject();
                    txtObj.Name = "Text1";
                    txtObj.Font = new System.Drawing.Font("Tahoma", 10f);
                    txtObj.Text = "กรุณาส่ง";
                    // Bounds sets only the 5 cm by 0.5 cm size here. The next lines move the line
                    // to the running top and left offset.
                    txtObj.Bounds = new System.Drawing.RectangleF(0 * Units.Centimeters, 0f, 5 * Units.Centimeters, 0.5f * Units.Centimeters);
                    txtObj.Top = top;
                    top = top + h;
                    txtObj.Left = left;
                    dataBand.AddChild(txtObj);

                    txtObj = new TextObject();
                    txtObj.Name = "Text2";
                    txtObj.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
                    txtObj.Text = "[" + tableName + ".TFullName]";
                    txtObj.Bounds = new System.Drawing.RectangleF(0 * Units.Centimeters, 0f, 5 * Units.Centimeters, 0.5f * Units.Centimeters);
                    txtObj.Top = top;
                    top = top + h;
                    txtObj.Left = left;
                    dataBand.AddChild(txtObj);

                    txtObj = new TextObject();
                    txtObj.Name = "Text3";
                    txtObj.Font = new System.Drawing.Font("Tahoma", 10f);
                    txtObj.Text = "[" + tableName + ".Addr_Row1]";
                    txtObj.Bounds = new System.Drawing.RectangleF(0 * Units.Centimeters, 0f, 5 * Units.Centimeters, 0.5f * Units.Centimeters);
                    txtObj.Top = top;
                    top = top + h;
                    txtObj.Left = left;
                    dataBand.AddChild(txtObj);

                    txtObj = new TextObject();
                    txtObj.Name = "Text4";
                    txtObj.Font = new System.Drawing.Font("Tahoma", 10f);
                    txtObj.Text = "[" + tableName + ".Addr_Row2]";
                    txtObj.Bounds = new System.Drawing.RectangleF(0 * Units.Centimeters, 0f, 5 * Units.Centimeters, 0.5f * Units.Centimeters);
                    txtObj.Top = top;
                    top = top + h;
                    txtObj.Left = left;
                    dataBand.AddChild(txtObj);

                    txtObj = new TextObject();
                    txtObj.Name = "Text5";
                    txtObj.Font = new System.Drawing.Font("Tahoma", 10f);
                    // Province and zip code are joined with two spaces and trimmed, so an empty
                    // zip leaves no trailing space.
                    txtObj.Text = "[Trim(Format(\"{0}  {1}\",[" + tableName + ".Addr_Province],[" + tableName + ".Addr_ZipCode]))]";
                    txtObj.Bounds = new System.Drawing.RectangleF(0 * Units.Centimeters, 0f, 5 * Units.Centimeters, 0.5f * Units.Centimeters);
                    txtObj.Top = top;
                    top = top + h;
                    txtObj.Left = left;
                    dataBand.AddChild(txtObj);

                    report.Design();

                    // The layout is kept only on Yes. The row is posted to the database, and
                    // AcceptChanges runs only after a successful post.
                    if (MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                        string formData = report.SaveToString();
                        DataRow rwNew = tableFX.NewRow();
                        rwNew["FormName"] = formName;
                        rwNew["FormData"] = formData;
                        rwNew["FormType"] = fxFormType;
                        tableFX.Rows.Add(rwNew);
                        PxErrorMsg errMsg = PxReport.Data.PostDataRow(rwNew);
                        if (errMsg != null) {
                            errMsg.ShowError();
                            return;
                        } else {
                            tableFX.AcceptChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies an existing layout of the same FormType under a new, unused name. The copy comes
        /// from the in-memory tableFX through GetReport and is opened in the designer. It is then
        /// saved as a new row, and the source layout is left unchanged.
        /// </summary>
        private void sbClone_Click(object sender, EventArgs e) {
            frmItemList frmItemList = new frmItemList("Clone Layout From..");
            string strSQL = "SELECT ROW_NUMBER() OVER(ORDER BY FormName) as Id, FormName FROM REC_LB_FX WHERE FormType = " + fxFormType + " ORDER BY FormName";
            DataTable tableFormName = PxReport.Data.GetDataTable(strSQL);
            frmItemList.TreeList.DataSource = tableFormName;

            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn = frmItemList.TreeList.Columns.Add();
            treeListColumn.FieldName = "Id";
            treeListColumn.Visible = false;

            treeListColumn = frmItemList.TreeList.Columns.Add();
            treeListColumn.FieldName = "FormName";
            treeListColumn.VisibleIndex = 1;

            frmItemList.ShowDialog();
            if (frmItemList.DialogResult == DialogResult.OK) {
                string formName = PxConvert.ToString(frmItemList.TreeList.FindNodeByFieldValue("Id", frmItemList.SelectedValue).GetValue(frmItemList.TreeList.Columns["FormName"]));
                string newFormName = "";
                DialogResult rs = PxForm.InputBox("New Layout", "Name: ", ref newFormName);
                if (rs == DialogResult.OK) {
                    DataRow rwFind = GetFxDataRow(newFormName);
                    if (rwFind != null) {
                        MessageBox.Show(String.Format(PxResource.GetStringMessages("IsAlreadyExists"), newFormName), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    FastReport.Report report = GetReport(formName);
                    if (report != null) {
                        report.Design();
                        if (MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                            string formData = report.SaveToString();
                            DataRow rwNew = tableFX.NewRow();
                            rwNew["FormName"] = newFormName;
                            rwNew["FormData"] = formData;
                            rwNew["FormType"] = fxFormType;
                            tableFX.Rows.Add(rwNew);
                            PxErrorMsg errMsg = PxReport.Data.PostDataRow(rwNew);
                            if (errMsg != null) {
                                errMsg.ShowError();
                                return;
                            } else {
                                tableFX.AcceptChanges();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the focused layout in the designer and, on Yes, writes the edited report back into
        /// the same row before posting it.
        /// </summary>
        private void sbEdit_Click(object sender, EventArgs e) {
            int row = viewFX.FocusedRowHandle;
            string formName = PxConvert.ToString(viewFX.GetRowCellValue(row, "FormName"));
            FastReport.Report report = GetReport(formName);
            if (report != null) {
                report.Design();
                if (MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    string formData = report.SaveToString();
                    DataRow rwFX = viewFX.GetDataRow(row);
                    rwFX["FormData"] = formData;
                    PxErrorMsg errMsg = PxReport.Data.PostDataRow(rwFX);
                    if (errMsg != null) {
                        errMsg.ShowError();
                        return;
                    } else {
                        tableFX.AcceptChanges();
                    }
                }
            }
        }
        /// <summary>
        /// The duplicate check ignores the row being renamed, so confirming the current name
        /// unchanged is allowed. A clash with any other layout is refused.
        /// </summary>
        private void sbRename_Click(object sender, EventArgs e) {
            int row = viewFX.FocusedRowHandle;
            DataRow rwFX = viewFX.GetDataRow(row);
            string formName = PxConvert.ToString(viewFX.GetRowCellValue(row, "FormName"));
            string newFormName = formName;
            DialogResult rs = PxForm.InputBox("Rename", "Name: ", ref newFormName);
            if (rs == DialogResult.OK) {
                DataRow rwFind = GetFxDataRow(newFormName);
                if (rwFind != null && rwFX != rwFind) {
                    MessageBox.Show(String.Format(PxResource.GetStringMessages("IsAlreadyExists"), newFormName), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                rwFX["FormName"] = newFormName;
                PxErrorMsg errMsg = PxReport.Data.PostDataRow(rwFX);
                if (errMsg != null) {
                    errMsg.ShowError();
                    return;
                } else {
                    tableFX.AcceptChanges();
                }
            }
        }
        /// <summary>
        /// IsDataRow stops the delete when no real row is focused. The database delete runs first,
        /// and the row leaves tableFX only if it succeeds.
        /// </summary>
        private void sbDelete_Click(object sender, EventArgs e) {
            int row = viewFX.FocusedRowHandle;
            if (viewFX.IsDataRow(row)) {
                if (PxForm.ConfirmDelete() == DialogResult.Yes) {
                    DataRow rwFX = viewFX.GetDataRow(row);
                    PxErrorMsg errMsg = PxReport.Data.DeleteDataRow(rwFX);
                    if (errMsg != null) {
                        errMsg.ShowError();
                        return;
                    } else {
                        tableFX.Rows.Remove(rwFX);
                        tableFX.AcceptChanges();
                    }
                }
            }
        }
        #endregion
    }
}
