/*
 * Adds three document features. A flag column is drawn as colour swatches, toggled by left-click
 * and chosen from a right-click menu built from the DOC_FG rows for the current DPCode. A
 * per-document alert note pops up when the form is first shown and can be edited from a bar
 * button. SYS_SHARE rows mark a document as held by a machine and user. The flag handlers share
 * the hotTrackRow and hotTrackColumn state: mouse moves set it and cell styling reads it.
 * PxBaseDocBK adds static helpers that find or open list and document forms through their DocParam
 * and DocId properties, lay out the standard list columns and post a row through a copy of its
 * table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.Utils;

using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {
        public partial class DocumentFlags
        {
            #region DocumentFlags

            /// <summary>
            /// Rebuilds both the grid popup and the menuFlags menu from DOC_FG. Both link lists are
            /// cleared first, so calling it again after the settings dialog replaces the flag items
            /// instead of appending duplicates.
            /// </summary>
            public void CreatePopupFlag()
            {
                ImageCollection _imageCollec16 = new PxCollection().ImageCollection16;

                popupFlag.Manager = barManager;
                barManager.ForceLinkCreate();
                popupFlag.ItemLinks.Clear();

                menuFlags.ItemLinks.Clear();

                string sql;
                // Rows are read in RowOrder, which sets the order of the menu entries; the first
                // row starts a new link group in both menus.
                sql = "SELECT * FROM DOC_FG WHERE DPCode=" + PxSQL.ToValues(dpcode) + " ORDER BY RowOrder";
                DataTable dtbl = Data.GetDataTable(sql);
                foreach (DataRow drFlag in dtbl.Rows)
                {
                    // The caption comes from the column named PxResource.Prefix + "Name", so a
                    // different prefix selects a different name column of DOC_FG.
                    bItem = new BarButtonItem(barManager, PxConvert.ToString(drFlag[PxResource.Prefix + "Name"]));
                    bItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                    Bitmap bmap = new Bitmap(16, 16);
                    Graphics g = Graphics.FromImage(bmap);
                    // Color.FromArgb(int) reads the stored integer as packed ARGB; for example,
                    // -65536 is 0xFFFF0000, an opaque red swatch. The same value is later copied
                    // into FG_Color and used to paint the cell.
                    Color lightColor = Color.FromArgb(PxConvert.ToInt32(drFlag["Color"]));
                    Color borderLightColor = ControlPaint.Dark(lightColor);
                    SolidBrush brush = new SolidBrush(lightColor);
                    g.FillRectangle(brush, 0, 0, 16, 16);
                    ControlPaint.DrawBorder(g, new Rectangle(0, 0, 16, 16), borderLightColor, ButtonBorderStyle.Solid);

                    bItem.Glyph = bmap;
                    // The whole DOC_FG row is kept in Tag so the click handler can read Id, Color
                    // and the name from the clicked item itself.
                    bItem.Tag = drFlag;
                    bItem.ItemClick += (sender, e) =>
                    {
                        // Without posting permission the user only gets an alert and the row is
                        // left untouched.
                        if (!allowPosting)
                        {
                            PxUser.Alert(PxUser.AlertMessage.NoPermission);
                            return;
                        }
                        int _handle = view.FocusedRowHandle;
                        DataRow _dr = view.GetDataRow(_handle);
                        // A null row (no focused data row) ends the handler before anything is
                        // written.
                        if (_dr == null) return;
                        _dr["FG_Id"] = (e.Item.Tag as DataRow)["Id"];
                        _dr["FG_Color"] = (e.Item.Tag as DataRow)["Color"];
                        _dr[fieldName] = (e.Item.Tag as DataRow)[PxResource.Prefix + "Name"];
                        // The three flag fields are written together, posted at once, and then
                        // AcceptChanges marks the row unmodified so later saves do not treat it as
                        // pending.
                        Data.PostDataRow(_dr);
                        _dr.AcceptChanges();
                    };
                    popupFlag.ItemLinks.Add(bItem, drFlag == dtbl.Rows[0]);
                    menuFlags.ItemLinks.Add(bItem, drFlag == dtbl.Rows[0]);
                }
                // The settings and quick-click entries are only added when the license edition is
                // not IsFront.
                if (!PxLicenseInfo.ProductEdition.IsFront)
                {
                    bItem = new BarButtonItem(barManager, "Flags Setting..");
                    bItem.Glyph = _imageCollec16.Images["DocumentFlags"];
                    bItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                    // The "%" prefix marks a resource key: it is stripped and the rest is passed
                    // to PxResource.GetStringControls to get the caption, replacing the English
                    // text given to the constructor.
                    bItem.Tag = "%DocumentFlagSetting";
                    bItem.Caption = PxResource.GetStringControls(bItem.Tag.ToString().Replace("%", ""));
                    bItem.ItemClick += (sender, e) =>
                    {
                        if (!allowSetting)
                        {
                            PxUser.Alert(PxUser.AlertMessage.NoPermission);
                            return;
                        }
                        frmDocSetFlag frm = new frmDocSetFlag(dpcode);
                        frm.ShowDialog();
                        // The menus are rebuilt only when the dialog reports a change, which picks
                        // up added, removed or recoloured flags.
                        if (frm.HasChanged)
                        {
                            CreatePopupFlag();
                        }

                    };
                    buttonFlagSetting = bItem;
                    // Passing true starts a new group, separating the settings entries from the
                    // flag list above them.
                    popupFlag.ItemLinks.Add(bItem, true);
                    menuFlags.ItemLinks.Add(bItem, true);

                    bItem = new BarButtonItem(barManager, "Set Quick Click..");
                    bItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                    bItem.Tag = "%DocumentFlagSetQuickClick";
                    bItem.Caption = PxResource.GetStringControls(bItem.Tag.ToString().Replace("%", ""));
                    bItem.ItemClick += (sender, e) =>
                    {
                        if (!allowSetting)
                        {
                            PxUser.Alert(PxUser.AlertMessage.NoPermission);
                            return;
                        }
                        frmDocSetFlagQuickClick frm = new frmDocSetFlagQuickClick(dpcode);
                        frm.ShowDialog();
                    };
                    buttonFlagSetQuickClick = bItem;
                    popupFlag.ItemLinks.Add(bItem);
                    menuFlags.ItemLinks.Add(bItem);
                }

            }

            /// <summary>
            /// The row handle of the flag cell under the mouse, with int.MinValue meaning none.
            /// Changing it redraws both the old and the new cell so the highlight from
            /// view_RowCellStyle moves with the mouse.
            /// </summary>
            private int HotTrackRow
            {
                get { return hotTrackRow; }
                set
                {
                    if (hotTrackRow != value)
                    {
                        int prevHotTrackRow = hotTrackRow;
                        hotTrackRow = value;
                        // Any open editor is posted before the cells are refreshed.
                        if (view.ActiveEditor != null) view.PostEditor();
                        view.RefreshRowCell(prevHotTrackRow, HotTrackColumn);
                        view.RefreshRowCell(hotTrackRow, HotTrackColumn);
                        // Only non-negative handles get the hand cursor, so int.MinValue restores
                        // the default cursor.
                        if (hotTrackRow >= 0)
                            this.grid.Cursor = Cursors.Hand;
                        else
                            this.grid.Cursor = Cursors.Default;
                    }
                }
            }

            /// <summary>
            /// The setter mirrors HotTrackRow. Only the hand cursor depends on the column's
            /// VisibleIndex, so a column not shown in the view gives the default cursor.
            /// </summary>
            private GridColumn HotTrackColumn
            {
                get { return hotTrackColumn; }
                set
                {
                    if (hotTrackColumn != value)
                    {
                        GridColumn prevHotTrackColumn = hotTrackColumn;
                        hotTrackColumn = value;
                        if (view.ActiveEditor != null) view.PostEditor();
                        view.RefreshRowCell(HotTrackRow, prevHotTrackColumn);
                        view.RefreshRowCell(HotTrackRow, HotTrackColumn);
                        if (hotTrackColumn.VisibleIndex >= 0)
                            this.grid.Cursor = Cursors.Hand;
                        else
                            this.grid.Cursor = Cursors.Default;
                    }
                }
            }

            private void view_MouseMove(object sender, MouseEventArgs e)
            {
                GridView view = sender as GridView;
                GridHitInfo hi = view.CalcHitInfo(new Point(e.X, e.Y));
                // Hot tracking applies only to cells of the flag column; anywhere else the row is
                // reset, which clears the highlight.
                if (hi.InRowCell && hi.Column.FieldName == fieldName)
                {
                    HotTrackRow = hi.RowHandle;
                    HotTrackColumn = hi.Column;
                }
                else
                {
                    HotTrackRow = int.MinValue;
                }
            }

            private void view_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
            {
                GridHitInfo hInfo = view.CalcHitInfo(e.Location);
                // The new-item row is ignored so no flag menu opens on a row that has no data yet.
                if (view.IsNewItemRow(hInfo.RowHandle)) return;
                if (hInfo.InRow || hInfo.InRowCell)
                {
                    // The popup opens only on a right-click over the flag column, at the screen
                    // position of the mouse.
                    if (e.Button == System.Windows.Forms.MouseButtons.Right && hInfo.Column != null && hInfo.Column.FieldName == fieldName)
                    {
                        popupFlag.ShowPopup(Control.MousePosition);
                    }
                }
            }

            private void view_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
            {
                // Empty flag cells fall through to default drawing; only cells holding a flag name
                // get a swatch.
                if (e.Column.FieldName == fieldName && e.CellValue != null && e.CellValue != DBNull.Value)
                {
                    Rectangle r = e.Bounds;
                    // The rectangle is inset 3 px on each side and 2 px top and bottom; for
                    // example, bounds of 25x20 at (0,0) become a 19x16 swatch at (3,2).
                    r.Width -= 6;
                    r.Height -= 4;
                    r.X += 3;
                    r.Y += 2;

                    // The colour comes from the row's FG_Color field, not from the cell's own text
                    // value.
                    Color lightColor = Color.FromArgb(PxConvert.ToInt32(view.GetRowCellValue(e.RowHandle, "FG_Color")));
                    Color borderLightColor = ControlPaint.Dark(lightColor);
                    SolidBrush brush = new SolidBrush(lightColor);
                    e.Graphics.FillRectangle(brush, r);
                    ControlPaint.DrawBorder(e.Graphics, r, borderLightColor, ButtonBorderStyle.Solid);

                    // Clearing the text and setting Handled stops the grid from drawing the flag
                    // name over the swatch.
                    e.DisplayText = "";
                    e.Handled = true;
                }
            }

            private void view_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
            {
                // The row handle is compared with the HotTrackRow property while the column is
                // compared with the backing field; both refer to the same state.
                if (e.RowHandle == HotTrackRow && e.Column == hotTrackColumn)
                {
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }

            private void view_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
            {
                // Without posting permission, left-clicks on the flag column do nothing and show
                // no message.
                if (!allowPosting) return;
                if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Column.FieldName == fieldName)
                {
                    int _handle = e.RowHandle;
                    DataRow _dr = view.GetDataRow(_handle);
                    if (_dr == null) return;

                    // This is a toggle: a row with no flag gets the quick-click flag for this
                    // DPCode, and a row that has one gets all three flag fields cleared to DBNull.
                    if (_dr["FG_Id"] == DBNull.Value)
                    {
                        object _flagId = GetQuickClickFlagId(dpcode, true);
                        if (_flagId != null)  // เช็คกรณี กำลัง Post Doc มีผลทำให้ Quick Click Flag ถูกลบไปก่อน
                        {
                            DataRow drFlag = GetDataRow(PxConvert.ToInt32(_flagId));
                            _dr["FG_Id"] = (object)_flagId;
                            // The colour and the name are taken from the DOC_FG row returned by
                            // GetDataRow, so the cell drawing and text match the flag menu.
                            _dr["FG_Color"] = drFlag["Color"]; ;
                            _dr[fieldName] = drFlag[PxResource.Prefix + "Name"];
                        }
                    }
                    else
                    {
                        _dr["FG_Id"] = DBNull.Value;
                        _dr["FG_Color"] = DBNull.Value;
                        _dr[fieldName] = DBNull.Value;
                    }
                    // The row is posted in both branches and then accepted, the same way as a menu
                    // click.
                    Data.PostDataRow(_dr);
                    _dr.AcceptChanges();
                }
            }

            void grid_MouseLeave(object sender, EventArgs e)
            {
                // Leaving the grid resets the hot row so no cell stays highlighted.
                HotTrackRow = int.MinValue;
            }

            private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
            {
                // Tooltips are only built for the flag column of a GridView under the mouse in
                // this grid; every other position leaves e.Info unchanged.
                if (e.SelectedControl != grid) return;
                ToolTipControlInfo info = null;
                GridView view = grid.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null) return;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == GridHitTest.RowCell)
                {
                    if(hitInfo.Column.FieldName == fieldName)
                    {
                        // The tooltip object is keyed by hit type and row handle, for example
                        // "RowCell5". Moving to another row gives a new key, so the tooltip is
                        // treated as new per row.
                        object o = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                        info = new ToolTipControlInfo(o, "Click to toggle Quick Click flags\nRight-click for all options");
                        // Missing permissions are appended as extra lines, so a user lacking both
                        // sees both notes.
                        if (!allowPosting) info.Text += "\n*** You does not have a permission for Posting a Flag!";
                        if (!allowSetting) info.Text += "\n*** You does not have a permission for Setting a Flag!";
                    }
                }
                if (info != null) e.Info = info;
            }

            #endregion DocumentFlags
        }
        /// <summary>
        /// Attaches a per-document alert note to the form that owns the given bar button. The note
        /// is read from the DOC_ table for the document's type, shown once when the form is shown,
        /// and edited through the button.
        /// </summary>
        public class AlertText
        {
            #region AlertText
            private Form form;
            private string DocNo;
            private string DocType;

            public AlertText(BarButtonItem bbi)
            {
                // The form is reached through the bar manager's form, and both handlers are wired
                // here, so creating one instance is enough to enable the feature.
                form = bbi.Manager.Form.FindForm();
                form.Shown += new EventHandler(form_Shown);
                bbi.ItemClick += new ItemClickEventHandler(bbi_ItemClick);

                // Type.GetField with only a name finds public fields, so the form's type must
                // declare a public field called drDOC holding the document row.
                FieldInfo fieldInfo = form.GetType().GetField("drDOC");
                DataRow drDoc = fieldInfo.GetValue(form) as DataRow;
                // The AlertText column is dropped from the in-memory document table; the text is
                // always read and written with its own queries below.
                if (drDoc.Table.Columns.Contains("AlertText")) drDoc.Table.Columns.Remove("AlertText");
                DocNo = drDoc["DocNo"].ToString();
                // DocType picks the table name; if Helpers.GetDocType returns "X", the queries go
                // to DOC_X.
                DocType = Helpers.GetDocType(drDoc["DPCode"].ToString());
            }

            private void form_Shown(object sender, EventArgs e)
            {
                SqlDataReader sdr = Db.GetSqlDataReader("SELECT AlertText FROM DOC_" + DocType + " WHERE DocNo = " + Cv.Value(DocNo));
                // When no row matches DocNo the method returns and no alert is shown.
                if (!sdr.HasRows) return;
                sdr.Read();
                string alertText = sdr["AlertText"].ToString();
                sdr.Close();
                // An empty note shows nothing; otherwise the note opens as an alert window over
                // the document form.
                if (alertText != string.Empty)
                {
                    AlertControl ac = new AlertControl();
                    ac.FormLocation = AlertFormLocation.TopLeft;
                    ac.BeforeFormShow += new AlertFormEventHandler(ac_BeforeFormShow);
                    ac.Show(form, "ข้อความเตือน", "\n" + alertText, "");
                }
            }

            void ac_BeforeFormShow(object sender, AlertFormEventArgs e)
            {
                // The alert is placed 10 px right of and 30 px below the form's top-left corner,
                // at a fixed 300x180 size.
                e.Location = new Point(form.Location.X + 10, form.Location.Y + 30);
                e.AlertForm.Size = new Size(300, 180);
            }

            /// <summary>
            /// Loads the current note, lets the user edit it in frmDocAlertText, and writes it back
            /// only when the dialog closes with OK.
            /// </summary>
            private void bbi_ItemClick(object sender, ItemClickEventArgs e)
            {
                SqlDataReader sdr = Db.GetSqlDataReader("SELECT AlertText FROM DOC_" + DocType + " WHERE DocNo = " + Cv.Value(DocNo));

                if (!sdr.HasRows) return;
                sdr.Read();
                string alertText = sdr["AlertText"].ToString();
                sdr.Close();

                frmDocAlertText frm = new frmDocAlertText(alertText);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    PxErrorMsg result = Db.ExecQuery("UPDATE DOC_" + DocType + " SET AlertText = " + Cv.Value(frm.AlertText) + " WHERE DocNo = " + Cv.Value(DocNo));
                    // A non-null PxErrorMsg means the update failed; the error is shown and not
                    // thrown.
                    if (result != null) result.ShowError();
                }
            }
            #endregion AlertText
        }
        
        /// <summary>
        /// Static helpers for SYS_SHARE, where each row marks one document (BH_Id, DPCode, DocId)
        /// as held by a computer, process and user.
        /// </summary>
        public class ShareObject
        {
            #region ShareObject

            /// <summary>
            /// Counts rows for this branch, DPCode and document, including ones held by this same
            /// machine, and returns true when there is at least one.
            /// </summary>
            public static bool IsReserv(int bh_id, DocParams docParam, long docId)
            {
                string sql = "SELECT COUNT(*) " +
                   "FROM SYS_SHARE " +
                   "WHERE BH_Id = " + bh_id + " AND " +
                   "DPCode = " + Cv.Value(docParam.DPCode) + " AND " +
                   "DocId = " + docId + "";

                int result = (int)Db.GetScalar(sql);
                return result > 0;
            }

            /// <summary>
            /// Same check for several documents at once: the ids go into an IN list built by
            /// PxConvert.ToStringComma, and any single held id makes the result true.
            /// </summary>
            public static bool IsReserv(int bh_id, DocParams docParam, long[] docIds)
            {
                string strDocIds = PxConvert.ToStringComma(docIds);
                string sql = "SELECT COUNT(*) " +
                   "FROM SYS_SHARE " +
                   "WHERE BH_Id = " + bh_id + " AND " +
                   "DPCode = " + Cv.Value(docParam.DPCode) + " AND " +
                   "DocId IN (" + strDocIds + ")";
                int result = (int)Db.GetScalar(sql);
                return result > 0;
            }

            /// <summary>
            /// Returns the first SYS_SHARE row for the document, or null when none exists, so
            /// callers can see who holds it.
            /// </summary>
            public static DataRow GetDataRow(int bh_id, DocParams docParam, long docId)
            {
                string sql = "SELECT * " +
                    "FROM SYS_SHARE " +
                    "WHERE BH_Id = " + bh_id + " AND " +
                    "DPCode = " + Cv.Value(docParam.DPCode) + " AND " +
                    "DocId = " + docId + "";
                DataTable dtbl = Data.GetDataTable(sql, "SYS_SHARE");
                if (dtbl.Rows.Count > 0)
                    return dtbl.Rows[0];
                else
                    return null;
            }

            public static void Reserv(int bh_id, DocParams docParam, long docId)
            {
                // IF NOT EXISTS makes the insert happen only when no holder exists yet, so a
                // second Reserv by anyone keeps the first holder's row.
                string sql = @"
                IF NOT EXISTS(SELECT TOP 1 * FROM SYS_SHARE WHERE BH_Id = " + bh_id + " AND DPCode = " + Cv.Value(docParam.DPCode) + " AND DocId = " + docId + @")
                BEGIN   
                    INSERT  SYS_SHARE(ComputerName,ProcessId,UserName,BH_Id,DPCode,DocId,UsesTime)
                    VALUES  (" + PxSQL.ToValues(Environment.MachineName, PxShare.ProcessId, PxUser.CurrentUser.UserName, bh_id, docParam.DPCode, docId, DateTime.Now) + @")
                END ";
                PxErrorMsg result = Db.ExecQuery(sql);
                if (result != null) result.ShowError();
            }

            /// <summary>
            /// Release deletes only rows whose ComputerName is this machine, so another machine's
            /// hold on the document stays.
            /// </summary>
            public static void Release(int bh_id, DocParams docParam, long docId)
            {
                string sql = @"
                DELETE  SYS_SHARE
                WHERE   ComputerName = " + Cv.Value(Environment.MachineName) + " AND BH_Id = " + bh_id + " AND DPCode = " + Cv.Value(docParam.DPCode) + " AND DocId = " + docId;
                PxErrorMsg result = Db.ExecQuery(sql);
                if (result != null) result.ShowError();
            }

            /// <summary>
            /// Unlike Release, Kill has no ComputerName condition and removes every hold on the
            /// document, whichever machine made it.
            /// </summary>
            public static void Kill(int bh_id, DocParams docParam, long docId)
            {
                string sql = @"
                DELETE  SYS_SHARE
                WHERE   BH_Id = " + bh_id + " AND DPCode = " + Cv.Value(docParam.DPCode) + " AND DocId = " + docId;
                PxErrorMsg result = Db.ExecQuery(sql);
                if (result != null) result.ShowError();
            }

            #endregion ShareObject
        }
    }

    public class PxBaseDocBK : PxBaseDoc
    {
        /// <summary>
        /// Must be set before ShowList or FindListForm are called. The type needs a public DocParam
        /// property of type DocParams and a constructor that accepts a DocParams.
        /// </summary>
        public static Type TypeOfFormList { get; set; }

        /// <summary>
        /// Reuses an open list form whose DocParam.DPCode equals dpcode, else creates one. Either
        /// way it is put under mdiParent when one is given, then shown and brought to the front.
        /// </summary>
        public static void ShowList(Form mdiParent, string dpcode)
        {
            Type type = TypeOfFormList;
            Form[] forms = PxForm.GetExistFormInstance(type);
            Form form = null;
            for (int i = 0; i < forms.Length; i++)
            {
                PropertyInfo propInfo = type.GetProperty("DocParam");
                DocParams docParams = (DocParams)propInfo.GetValue(forms[i], null);
                if (docParams.DPCode == dpcode)
                {
                    form = forms[i];
                    break;
                }
            }
            if (form == null) 
                form = (Form)Activator.CreateInstance(TypeOfFormList, new DocParams(dpcode));
            if (mdiParent != null)
                form.MdiParent = mdiParent;
            form.Show();
            form.BringToFront();
        }

        /// <summary>
        /// Replaces all columns of the list view with a fixed layout: a hidden Id, DocNo and
        /// DocDate both sorted descending, a fixed 25 px flag column, supplier columns, and Remark.
        /// The Tags use the same "%" key form as the flag menu items.
        /// </summary>
        protected static void CreateListGridColumn(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            view.Columns.Clear();
            DevExpress.XtraGrid.Columns.GridColumn column;

            column = view.Columns.Add();
            column.FieldName = "Id";
            column.Visible = false;

            column = view.Columns.Add();
            column.FieldName = "DocNo";
            column.Tag = "%DocNo";
            column.Visible = true;
            column.Width = 120;
            column.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

            column = view.Columns.Add();
            // FG_Name is the flag text column; its cells can be drawn as swatches by DocumentFlags
            // when it is the flag field, which is why it shows only an image header and cannot be
            // resized.
            column.FieldName = "FG_Name";
            column.Caption = "Flags";
            column.Visible = true;
            column.Width = 25;
            column.Image = new PxCollection().ImageCollection12.Images["DocumentFlags"];
            column.OptionsColumn.ShowCaption = false;
            column.OptionsColumn.AllowSize = false;
            column.OptionsColumn.FixedWidth = true;
            column.SortOrder = DevExpress.Data.ColumnSortOrder.None;

            column = view.Columns.Add();
            column.FieldName = "DocDate";
            column.Tag = "%DocDate";
            column.Visible = true;
            column.Width = 100;
            column.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

            column = view.Columns.Add();
            column.FieldName = "SP_Company";
            column.Tag = "%Supplier";
            column.Visible = true;
            column.Width = 180;

            column = view.Columns.Add();
            column.FieldName = "SP_ContactName";
            column.Tag = "%ContactName";
            column.Visible = false;
            column.Width = 140;

            column = view.Columns.Add();
            column.FieldName = "Remark";
            column.Tag = "%Remark";
            // VisibleIndex 99 places Remark after the other visible columns.
            column.VisibleIndex = 99;
            column.Visible = true;
            column.Width = 160;
        }

        /// <summary>
        /// Same search as in ShowList, but it only returns the matching open list form, or null,
        /// without creating one.
        /// </summary>
        protected static Form FindListForm(string dpcode)
        {
            Type type = TypeOfFormList;
            Form[] forms = PxForm.GetExistFormInstance(type);
            for (int i = 0; i < forms.Length; i++)
            {
                PropertyInfo propInfo = type.GetProperty("DocParam");
                DocParams docParams = (DocParams)propInfo.GetValue(forms[i], null);
                if (docParams.DPCode == dpcode)
                {
                    return forms[i];
                }
            }
            return null;
        }


        public bool Created { get; set; }
        protected Type typeOfFormItem { get; set; }

        /// <summary>
        /// Finds an open form of the given type whose DocId property equals docId. The property
        /// must be a long, because the boxed value is unboxed with a (long) cast.
        /// </summary>
        protected static Form FindDocForm(long docId, System.Type typeOfFormItem)
        {
            Type type = typeOfFormItem;
            Form[] forms = PxForm.GetExistFormInstance(type);
            for (int i = 0; i < forms.Length; i++)
            {
                PropertyInfo propInfo = type.GetProperty("DocId");
                long _docId = (long)propInfo.GetValue(forms[i], null);
                if (_docId == docId)
                {
                    return forms[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Posts a copy of the row instead of the row itself. DataTable.Copy copies data and row
        /// states, and the row at the same index is used; for example, row 3 of the source is row 3
        /// of the copy. The caller's row and table are left as they were.
        /// </summary>
        protected static bool SilentSave(DataRow row)
        {
            DataTable dt = row.Table.Copy();
            DataRow _row = dt.Rows[row.Table.Rows.IndexOf(row)];
            PxErrorMsg result = Data.PostDataRow(_row);
            // Errors are shown to the user and reported as false; true means PostDataRow returned
            // no error.
            if (result != null)
            {
                result.ShowError();
                return false;
            }
            return true;
        }
    }
}
