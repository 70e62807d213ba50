/*
 * Lets the user choose one customer row as the record to keep, then merges the other listed rows
 * into it through the stored procedure sp_MergeRecord. The constructor records the merge kind, and
 * the table, grid and view properties resolve to the customer controls from it. InitCustomer loads
 * the rows and adds a bool Selected column plus one MemberCardNoSelected flag column for each
 * member-card column. Cell clicks set these flags, and CheckEnableButton re-checks after each
 * change whether OK may be pressed. sbOK_Click turns the flags into a parameter string, runs the
 * merge in a transaction, and on success passes every listed Id to TerminateCustomers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CustomGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class frmMergeRecord : XtraForm
    {
        /// <summary>
        /// Kind of record to merge; the table, grid and view properties resolve to controls only
        /// for Customer.
        /// </summary>
        public enum MergeRecords { Customer, Product };

        MergeRecords mergeRecord;
        /// <summary>
        /// Source of the prebuilt image combo editors used for the warning flag, sex and active
        /// columns in InitCustomer.
        /// </summary>
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();

        /// <summary>
        /// Rows taking part in the merge, one per record. The Selected and MemberCardNoSelected
        /// flag columns are added to it after loading.
        /// </summary>
        DataTable tableCT;

        /// <summary>
        /// Runs from Load, after InitCustomer has added the member-card columns, so their captions
        /// are also translated.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.grid);
        }

        // กำหนด PxProperty และคุม Table, Grid, View ให้เป็นไปแบบ auto
        DataTable table { get { return (mergeRecord == MergeRecords.Customer ? tableCT : null); } }
        /// <summary>
        /// Like table, these return null for any kind other than Customer, so every handler relies
        /// on mergeRecord having been set first.
        /// </summary>
        GridControl grid { get { return (mergeRecord == MergeRecords.Customer ? gridCT : null); } }
        GridView view { get { return (mergeRecord == MergeRecords.Customer ? viewCT : null); } }

        /// <summary>
        /// Returns the first row whose Selected is boolean true, or null. A DBNull flag does not
        /// equal true, so a row never clicked counts as unselected.
        /// </summary>
        DataRow GetSelectedRow()
        {
            foreach (DataRow row in table.Rows)
                if (row["Selected"].Equals(true)) return row;
            return null;
        }

        void CheckEnableButton()
        {
            // OK needs at least two rows in the view and one target row; for example, three rows
            // with none selected leave it disabled.
            sbOK.Enabled = (view.RowCount >= 2 && GetSelectedRow() != null);

            if (sbOK.Enabled && mergeRecord == MergeRecords.Customer)
            {
                // For each member-card column, if any row holds a number then some row must be
                // flagged as its source. Two rows with numbers and no flag disable OK.
                foreach (DataColumn column in table.Columns)
                    if (column.ColumnName.StartsWith("MemberCardNo_"))
                    {
                        bool isValue = false;
                        bool isSelected = false;
                        foreach (DataRow row in table.Rows)
                        {
                            if (row[column.ColumnName] != DBNull.Value) isValue = true;
                            // The flag column name comes from swapping MemberCardNo for
                            // MemberCardNoSelected, the same rule InitCustomer uses to create it.
                            if (row[column.ColumnName.Replace("MemberCardNo", "MemberCardNoSelected")].Equals(true)) isSelected = true;
                        }

                        if (isValue && !isSelected)
                        {
                            sbOK.Enabled = false;
                        }
                    }
            }
        }

        /// <summary>
        /// int.MinValue means no cell is hot. Changing the row repaints the old and the new cell,
        /// so view_RowCellStyle can move the highlight.
        /// </summary>
        private int hotTrackRow = int.MinValue;
        private int HotTrackRow
        {
            get { return hotTrackRow; }
            set
            {
                if (hotTrackRow != value)
                {
                    int rowOld = hotTrackRow;
                    hotTrackRow = value;

                    // Posts any open editor's value before the cells are refreshed.
                    if (view.ActiveEditor != null)
                        view.PostEditor();

                    view.RefreshRowCell(rowOld, this.HotTrackColumn);
                    view.RefreshRowCell(hotTrackRow, this.HotTrackColumn);

                    // Non-negative handles are data rows and get the hand cursor; int.MinValue
                    // restores the default cursor.
                    if (hotTrackRow >= 0)
                        grid.Cursor = Cursors.Hand;
                    else
                        grid.Cursor = Cursors.Default;
                }
            }
        }

        private GridColumn hotTrackColumn;
        /// <summary>
        /// Column half of the hot cell. It follows the same repaint pattern as HotTrackRow, and the
        /// cursor depends on whether the column is visible.
        /// </summary>
        private GridColumn HotTrackColumn
        {
            get { return hotTrackColumn; }
            set
            {
                if (hotTrackColumn != value)
                {
                    GridColumn colOld = hotTrackColumn;
                    hotTrackColumn = value;

                    if (view.ActiveEditor != null)
                        view.PostEditor();

                    view.RefreshRowCell(this.HotTrackRow, colOld);
                    view.RefreshRowCell(this.HotTrackRow, this.HotTrackColumn);

                    if (hotTrackColumn.VisibleIndex >= 0)
                        grid.Cursor = Cursors.Hand;
                    else
                        grid.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// mergeRecord is assigned before the handlers below subscribe, because grid and view are
        /// resolved from it.
        /// </summary>
        public frmMergeRecord(MergeRecords mergeRecord, int[] mergeIds)
        {
            InitializeComponent();

            this.mergeRecord = mergeRecord;
            if (mergeRecord == MergeRecords.Customer)
            {
                InitCustomer(mergeIds);
            }
            else if (mergeRecord == MergeRecords.Product)
            {
                InitProduct(mergeIds);
            }

            grid.MouseLeave += new EventHandler(grid_MouseLeave);
            view.MouseMove += new MouseEventHandler(view_MouseMove);
            view.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle);

            sbAddItems.Click += new EventHandler(sbAddItems_Click);
            // Second style handler: bolds every cell of the target row except the member-card
            // cells, which are drawn by hand.
            view.RowCellStyle += delegate(object sender, RowCellStyleEventArgs e)
            {
                if (!e.Column.FieldName.StartsWith("MemberCardNo"))
                if (PxConvert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Selected")))
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            };
            // A click on Selected makes that row the only target, because every row's flag is
            // rewritten. Open shows the record and Remove drops the row. AcceptChanges then marks
            // all rows Unchanged, and OK is re-checked.
            view.RowCellClick += delegate(object sender, RowCellClickEventArgs e)
            {
                DataRow row = view.GetDataRow(e.RowHandle);
                if (e.Column.FieldName == "Selected")
                {
                    foreach (DataRow itemRow in table.Rows)
                        itemRow["Selected"] = (itemRow == row);
                }
                else if (e.Column.FieldName == "Open")
                {
                    PxBaseMas.Customer.OpenItem(row);
                }
                else if (e.Column.FieldName == "Remove")
                {
                    table.Rows.Remove(row);
                }

                table.AcceptChanges();

                CheckEnableButton();
            };

            // A double-click on any data cell opens that record, just as the Open button does.
            view.DoubleClick += delegate(object sender, EventArgs e)
            {
                GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(Control.MousePosition));
                if (hitInfo.InRowCell)
                {
                    PxBaseMas.Customer.OpenItem(view.GetDataRow(hitInfo.RowHandle));
                }
            };

            this.Load += new EventHandler(frmMergeRecord_Load);
        }

        void frmMergeRecord_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }


        #region - InitCustomer -

        /// <summary>
        /// Prepares the customer grid: adds the member-card columns, assigns image editors, hooks
        /// card clicks and custom drawing, then loads the rows and adds the flag columns.
        /// </summary>
        void InitCustomer(int[] mergeIds)
        {
            PxBaseMas.Customer.CreateMemberCardGridColumn(viewCT, false, 7, 120);

            // จัดแต่ง GridColumn
            RepositoryItemImageComboBox rxSelected = new RepositoryItemImageComboBox();
            rxSelected.SmallImages = imageCollection;
            rxSelected.GlyphAlignment = HorzAlignment.Center;
            // Selected false shows image 0 of imageCollection and true shows image 1, whose keys
            // are set in the designer.
            rxSelected.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]{ 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(false, 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(true, 1) });
            this.gridColumn_CT_Selected.ColumnEdit = rxSelected;

            ImageCollection img = new PxCollection().ImageCollection16;
            RepositoryItemImageComboBox rxClientType = new RepositoryItemImageComboBox();
            // ClientType 0 shows the Person1 image and 1 shows the Customer image from the
            // 16-pixel collection.
            rxClientType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]{ 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(0, img.Images.IndexOf(img.Images["Person1"])), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(1, img.Images.IndexOf(img.Images["Customer"])) });
            rxClientType.SmallImages = img;
            rxClientType.GlyphAlignment = HorzAlignment.Center;
            this.gridColumn_CT_ClientType.ColumnEdit = rxClientType;

            this.gridColumn_CT_Addr_Trouble.ColumnEdit = rxItem.GetRepositoryItemImageComboBox_WarningFlag();
            this.gridColumn_CT_Sex.ColumnEdit = rxItem.GetRepositoryItemImageComboBox_Sex(false);
            this.gridColumn_CT_Active.ColumnEdit = rxItem.GetRepositoryItemImageComboBox_Active();

            // วาดปุ่ม
            view.RowCellClick += new RowCellClickEventHandler(delegate(object sender, RowCellClickEventArgs e)
            {
                DataRow row = view.GetDataRow(e.RowHandle);

                if (e.Column.FieldName.StartsWith("MemberCardNo"))
                {
                    foreach (DataRow itemRow in table.Rows)
                        itemRow[e.Column.FieldName.Replace("MemberCardNo", "MemberCardNoSelected")] = (itemRow == row && itemRow[e.Column.FieldName] != DBNull.Value);
                }

                table.AcceptChanges();

                CheckEnableButton();
            });
            // Draws card cells as gray boxes. The box is shifted by 2 pixels and 2 narrower, so a
            // 120x32 cell at (x,y) yields a 118x30 box at (x+2,y+2). The text is inset 20 by 3,
            // and a check image marks the chosen source.
            view.CustomDrawCell += new RowCellCustomDrawEventHandler(delegate(object sender, RowCellCustomDrawEventArgs e)
            {
                if (e.Column.FieldName.StartsWith("MemberCardNo"))
                {
                    Rectangle bounds = e.Bounds;
                    bounds.Width -= 2;
                    bounds.Height -= 2;
                    bounds.X += 2;
                    bounds.Y += 2;

                    Color color = Color.DarkGray;
                    Color colorDark = ControlPaint.Dark(color);
                    SolidBrush brush = new SolidBrush(color);
                    e.Graphics.FillRectangle(brush, bounds);
                    ControlPaint.DrawBorder(e.Graphics, bounds, colorDark, ButtonBorderStyle.Solid);

                    Rectangle textBounds = Rectangle.Inflate(e.Bounds, -20, -3);
                    e.Graphics.DrawString(e.DisplayText, e.Appearance.Font, new SolidBrush(Color.White), textBounds, e.Appearance.GetStringFormat());
                    // Handled suppresses the grid's default drawing of this cell.
                    e.Handled = true;

                    bool b = PxConvert.ToBoolean(view.GetRowCellValue(e.RowHandle, e.Column.FieldName.Replace("MemberCardNo", "MemberCardNoSelected")));
                    if (b)
                    {
                       e.Graphics.DrawImageUnscaled(imageCollection.Images[1], e.Bounds);
                    }
                }
            });

            // " 1=0 " matches no row, so a null or empty Id list loads an empty table; otherwise
            // the Ids go into an IN list.
            string query = " 1=0 ";
            if (mergeIds != null && mergeIds.Length > 0)
            {
                query = "CT.Id IN (" + PxConvert.ToStringComma(mergeIds) + ")";
            }
            tableCT = PxBaseMas.Customer.GetDataTable(query, 1000, PxBaseMas.Customer.MemberCardAppearances.Columns);
            // Added after loading, so every loaded row starts with DBNull, which is treated as
            // unselected.
            tableCT.Columns.Add("Selected", typeof(bool));
            // New flag columns are collected first, because adding to Columns while enumerating it
            // would throw.
            List<DataColumn> ncs = new List<DataColumn>();
            foreach (DataColumn column in tableCT.Columns)
            {
                if (column.ColumnName.StartsWith("MemberCardNo"))
                {
                    ncs.Add(new DataColumn(column.ColumnName.Replace("MemberCardNo", "MemberCardNoSelected"), typeof(bool))); 
                }
            }
            tableCT.Columns.AddRange(ncs.ToArray());

            // ForceInitialize builds the view so that CheckEnableButton sees the correct RowCount.
            grid.DataSource = tableCT;
            grid.ForceInitialize();
            CheckEnableButton();
        }

        #endregion


        #region - InitProduct -

        void InitProduct(int[] mergeIds)
        {
        }

        #endregion


        /// <summary>
        /// Only the Selected, Open, Remove and member-card columns are hot-tracked; anywhere else
        /// the hot row resets to int.MinValue.
        /// </summary>
        void view_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InRowCell && (
                hitInfo.Column.FieldName == "Selected" || hitInfo.Column.FieldName == "Open" || hitInfo.Column.FieldName == "Remove" || hitInfo.Column.FieldName.StartsWith("MemberCardNo")))
            {
                this.HotTrackRow = hitInfo.RowHandle;
                this.HotTrackColumn = hitInfo.Column;
            }
            else
                this.HotTrackRow = int.MinValue;
        }

        void view_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == HotTrackRow && e.Column == hotTrackColumn)
            {
                e.Appearance.BackColor = Color.PaleGoldenrod;
            }
        }

        void grid_MouseLeave(object sender, EventArgs e)
        {
            HotTrackRow = int.MinValue;
        }

        /// <summary>
        /// Appends the customers picked in GetItems. An Id already in the table is found by
        /// Rows.Find and skipped, and new rows get an explicit false flag.
        /// </summary>
        void sbAddItems_Click(object sender, EventArgs e)
        {
            DataRow[] rows = null;

            if (mergeRecord == MergeRecords.Customer)
            {
                rows = PxBaseMas.Customer.GetItems(true);
            }

            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                    if (table.Rows.Find(PxConvert.ToInt32(row["Id"])) == null)
                    {
                        DataRow dr = table.NewRow();
                        PxBaseMas.Data.CopyRowData(dr, row);
                        dr["Selected"] = false;
                        table.Rows.Add(dr);
                    }
                table.AcceptChanges();
                CheckEnableButton();
            }
        }

        /// <summary>
        /// Because a Selected click rewrites every row and added rows start at false, the two
        /// Selects split the table. With Ids 3 (target), 7 and 8, the parameter is Table=MAS_CT;
        /// LinkColumnName=CT_Id;Id_From=7,8;Id_To=3.
        /// </summary>
        private void sbOK_Click(object sender, EventArgs e)
        {
            string displayMessage = PxResource.SetText_TH_EN("คุณแน่ใจหรือไม่ว่าต้องการผสานข้อมูลที่เลือกนี้อย่างถาวร?", "Are you sure that you want to permanently merge this selected data?.");
            if (MessageBox.Show(displayMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            string parameter = string.Empty;

            if (this.mergeRecord == MergeRecords.Customer)
            {
                parameter = "Table=MAS_CT; LinkColumnName=CT_Id;";
                parameter += "Id_From=" + PxConvert.ToStringComma(table.Select("Selected = 'False'"), "Id") + ";";
                parameter += "Id_To=" + PxConvert.ToStringComma(table.Select("Selected = 'True'"), "Id");

                // สร้างสตริงหมายเลขบัตรสมาชิก (บัตรสมาชิก = หมายเลขบัตร)
                string str = string.Empty;
                // For each card column, the last flagged row supplies the number, and the column's
                // Tag row supplies the CD_Id, giving pieces like CD_Id:2=number joined by commas.
                foreach (DataColumn column in table.Columns)
                    if (column.ColumnName.StartsWith("MemberCardNo_"))
                    {
                        string mcNo = string.Empty;
                        foreach (DataRow row in table.Rows)
                        {
                            if (row[column.ColumnName.Replace("MemberCardNo", "MemberCardNoSelected")].Equals(true))
                            {
                                mcNo = PxConvert.ToString(row[column.ColumnName]);
                            }
                        }

                        if (mcNo != string.Empty)
                        {
                            str += (str == string.Empty ? "" : ",") + "CD_Id:" + PxConvert.ToString((view.Columns[column.ColumnName].Tag as DataRow)["Id"]) + "=" + mcNo;
                        }
                    }

                if (str != string.Empty)
                {
                    parameter += "; MemberCardNo=" + str;
                }
            }

            // ผสานข้อมูล
            string query = "EXEC sp_MergeRecord " + PxSQL.ToValues(new object[] { parameter, true });

            // The merge runs in one transaction; an error rolls back and is shown, and the form
            // stays open.
            PxDb db = new PxDb();
            db.BeginTransaction();

            PxErrorMsg err = db.ExecQuery(query);
            if (err != null)
            {
                db.RollbackTransaction();

                err.ShowError();
            }
            else
            {
                db.CommitTransaction();

                displayMessage = PxResource.SetText_TH_EN("การผสานข้อมูลเสร็จสมบูรณ์", "Data are merged successful.");
                MessageBox.Show(displayMessage, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Every listed Id, the target included, is handed to TerminateCustomers after a
                // successful merge.
                int[] ids = new int[table.Rows.Count];
                int i = 0;
                foreach (DataRow row in table.Rows)
                {
                    ids[i++] = PxConvert.ToInt32(row["Id"]);
                }

                PxBaseMas.Customer.TerminateCustomers(ids);

                base.Close();
            }
            // Reached on both paths, so the connection is closed after either a commit or a
            // rollback.
            db.Connection.Close();
        }

        /// <summary>
        /// Sets Cancel as the result before closing.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            base.Close();
        }
    }
}
