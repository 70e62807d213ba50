/*
 * Supplies unit-of-measure and product-brand lookups over the shared MAS_LU table. UnitMeasure
 * deletes rows and removes records by Id, and builds a unit-type combo, a simple lookup and a grid
 * lookup bound to its Table property; the grid lookup can add a unit and select it. Brand keeps a
 * static cached DataTable of the MAS_LU rows whose LUType is 6001. It reloads that table whenever
 * the modified stamp from PxBaseMas.Data changes and feeds it to grid lookups and refresh
 * handlers. Brand rows are added and edited through frmSetLU_ProductBrand, or inserted directly by
 * name when absent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Elvotor.Controls;
using DevExpress.XtraGrid.Columns;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Product
        {
            #region Unit Measure

            public partial class UnitMeasure
            {
                private static string profileSection = "PxBaseMas.Product";
                private static DateTime mDateTime = DateTime.MinValue;
                private static DataTable table = null;

                /// <summary>
                /// Kinds of unit of measure. The values 0 to 5 match the item values of the type
                /// combo boxes below, so a stored SubType maps directly onto these members.
                /// </summary>
                public enum UMTypes
                {
                    UnitCounts = 0, Lengths = 1, VolumnWeights = 2, Areas = 3, Times = 4, Others = 5,
                    // Other names callers use for the same types.
                    CountableUnit = UnitCounts, LengthMeasurement = Lengths, VolumnWeightMeasurement = VolumnWeights,
                    AreaMeasurement = Areas, TimeMeasurement = Times, Other = Others
                }

                private static UMTypes defaultUMType = UMTypes.UnitCounts;

                #region Static

                /// <summary>
                /// Deletes each row from the database and, on success, from its DataTable. A null
                /// result from DeleteDataRow counts as success. Rows whose SystemId is not DBNull
                /// are skipped and are not failures. A failed row does not stop the loop, and one
                /// warning is shown at the end. For example, with three rows where one is a system
                /// row and one delete fails: one row is removed, one is skipped, and the call warns
                /// and returns false.
                /// </summary>
                public static bool Delete(DataRow[] rows)
                {
                    bool _Success = true;
                    foreach (DataRow row in rows)
                    {
                        if (row["SystemId"] == DBNull.Value)
                        {
                            if (PxBaseMas.Data.DeleteDataRow(row) == null)
                            {
                                // Removing the row keeps the in-memory table in step with the
                                // deleted record.
                                row.Table.Rows.Remove(row);
                            }
                            else
                            {
                                _Success = false;
                            }
                        }
                    }
                    if (_Success == false)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return _Success;
                }

                /// <summary>
                /// Deletes MAS_LU rows by Id in one statement, with the list built by
                /// PxConvert.ToStringComma. It acts on the database only, so a bound DataTable
                /// keeps those rows until it is reloaded. An error is shown to the user and returns
                /// false.
                /// </summary>
                public static bool Remove(int[] groupIds)
                {
                    string _SQL = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(groupIds) + ")";
                    PxErrorMsg _ErrorMsg = PxBaseMas.Db.ExecQuery(_SQL);
                    if (_ErrorMsg != null)
                    {
                        _ErrorMsg.ShowError();
                        return false;
                    }
                    return true;
                }

                #endregion

                /// <summary>
                /// Instance method whose item values 0 to 5 line up with UMTypes; the captions come
                /// from localized control strings.
                /// </summary>
                public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_UMType()
                {
                    RepositoryItemImageComboBox _Rep = new RepositoryItemImageComboBox();
                    _Rep.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("UM_UnitCount"), 0, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("UM_Length"), 1, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("UM_VolumnWeight"), 2, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("UM_Area"), 3, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("UM_Time"), 4, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("UM_Other"), 5, -1)});
                    return _Rep;
                }

                /// <summary>
                /// Builds a simple lookup over Table that stores Id and shows one localized name
                /// column.
                /// </summary>
                public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_UnitMeasure(NameTypes displayNameType)
                {
                    RepositoryItemLookUpEdit rep = new RepositoryItemLookUpEdit();
                    rep.ShowHeader = false;
                    rep.SearchMode = SearchMode.AutoFilter;
                    rep.NullText = "";

                    rep.ValueMember = "Id";
                    string _Prefix = string.Empty;
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        _Prefix = "T";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        _Prefix = "E";
                    }
                    string _MemberName = string.Empty;
                    if (displayNameType == NameTypes.MiddleName)
                    {
                        _MemberName = "LUName";
                    }
                    else if (displayNameType == NameTypes.FullName)
                    {
                        _MemberName = "FullName";
                    }
                    rep.DisplayMember = "E" + _MemberName;
                    // The column name is the language prefix plus the name kind: Thai with
                    // MiddleName gives TLUName, and EnglishUS with FullName gives EFullName.
                    // Another language leaves the prefix empty (plain LUName or FullName). Any
                    // other NameTypes value leaves only the prefix.
                    rep.DisplayMember = _Prefix + _MemberName;

                    rep.Columns.Clear();
                    rep.Columns.AddRange(new LookUpColumnInfo[] {new LookUpColumnInfo(rep.DisplayMember, -1, PxResource.GetStringControls("AbbName"))});

                    rep.DataSource = Table;

                    return rep;
                }

                /// <summary>
                /// Configures a caller-supplied unit grid lookup that stores Id. Its columns are a
                /// hidden Id, the SubType, and short and full names in the UI language.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, NameTypes displayNameType)
                {
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.NewItemText = PxResource.GetStringControls("AddNewUnitMeasure");
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    r.PopupFormAutoWidth = false;
                    // The add-new entry appears only when PxShare.IsBackApplication is true;
                    // clicking it runs the handler below.
                    r.AllowAddNewItem = PxShare.IsBackApplication;
                    // Auto width is off, so this fixed popup size of 350 by 220 applies.
                    r.PopupFormSize = new System.Drawing.Size(350, 220);
                    r.AddNewItemClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_AddNewItemClick);
                    r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);

                    r.DataSource = Table;

                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
                    r.View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
                    GridColumn _Column = null;
                    _Column = r.View.Columns.Add();
                    _Column.FieldName = "Id";
                    _Column.Visible = false;

                    //SubType
                    _Column = r.View.Columns.Add();
                    _Column.FieldName = "SubType";
                    _Column.Visible = true;
                    _Column.Width = 100;
                    // SubType allows merging while both name columns turn it off, so adjacent
                    // units of the same type can share one bold, dark gray type cell when the view
                    // merges cells.
                    _Column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                    RepositoryItemImageComboBox _RepImageCB = new RepositoryItemImageComboBox();
                    // SubType values 0 to 5 get Thai or English captions in UMTypes order. For any
                    // other language the combo has no items.
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        _RepImageCB.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("หน่วยนับ", 0, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ความยาว", 1, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ปริมาตร/น้ำหนัก", 2, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("พื้นที่", 3, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("เวลา", 4, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("อื่น ๆ", 5, -1)});
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        _RepImageCB.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Unit Count", 0, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Length", 1, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Volumn/Weight", 2, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Area", 3, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Time", 4, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Other", 5, -1)});
                    }
                    _Column.ColumnEdit = _RepImageCB;
                    _Column.AppearanceCell.BackColor = System.Drawing.Color.DarkGray;
                    _Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    _Column.AppearanceCell.Font = new System.Drawing.Font(_Column.AppearanceCell.Font, System.Drawing.FontStyle.Bold); 
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        //Name
                        _Column = r.View.Columns.Add();
                        _Column.FieldName = "TLUName";
                        _Column.Visible = true;
                        _Column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                        _Column.Width = 64;

                        //FullName
                        _Column = r.View.Columns.Add();
                        _Column.FieldName = "TFullName";
                        _Column.Visible = true;
                        _Column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                        _Column.Width = 100;

                        // The closed editor shows the full name in the UI language. For other
                        // languages no name column is added and DisplayMember is not set here.
                        r.DisplayMember = "TFullName";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        //Name
                        _Column = r.View.Columns.Add();
                        _Column.FieldName = "ELUName";
                        _Column.Visible = true;
                        _Column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                        _Column.Width = 64;

                        //FullName
                        _Column = r.View.Columns.Add();
                        _Column.FieldName = "EFullName";
                        _Column.Visible = true;
                        _Column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                        _Column.Width = 100;

                        r.DisplayMember = "EFullName";
                    }
                }

                /// <summary>
                /// Closes the popup, then calls Add. When a row comes back, it rebinds to Table so
                /// the row is listed and selects it by Id. OwnerEdit is checked because the item
                /// may not be attached to an editor.
                /// </summary>
                private static void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e)
                {
                    RepositoryItemPxGridLookUpEdit r = sender as RepositoryItemPxGridLookUpEdit;
                    if (r.OwnerEdit != null) r.OwnerEdit.ClosePopup();
                    DataRow newRow = Add();
                    if (newRow != null)
                    {
                        r.DataSource = Table;
                        if (r.OwnerEdit != null) r.OwnerEdit.EditValue = newRow["Id"];
                    }
                }

                /// <summary>
                /// Rebinds the sender to the current Table value.
                /// </summary>
                private static void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e)
                {
                    RepositoryItemPxGridLookUpEdit r = sender as RepositoryItemPxGridLookUpEdit;
                    r.DataSource = Table;
                }
            }

            #endregion

            #region Brand

            /// <summary>
            /// Brand keeps its own stamp and cache, separate from UnitMeasure's fields of the same
            /// names.
            /// </summary>
            public class Brand
            {
                private static DateTime mDateTime = DateTime.MinValue;
                private static DataTable table = null;

                #region Static

                public static void ManageBrand()
                {
                    frmSetLU frm = new frmSetLU(LookupTypes.ProductBrand);
                    frm.ShowDialog();
                }

                /// <summary>
                /// The stamp seen on the last Table read; it stays DateTime.MinValue until Table is
                /// first read.
                /// </summary>
                public static DateTime ModifiedDateTime
                {
                    get { return mDateTime; }
                }

                public static DataTable Table
                {
                    get
                    {
                        // Each read fetches the current MAS_LU stamp for type 6001, and a
                        // different stamp drops the cache. On the first read the cached stamp is
                        // MinValue, so any other stamp forces a load.
                        DateTime _MDT = PxBaseMas.Data.GetModifedDateTime("MAS_LU", 6001);
                        if (_MDT != mDateTime)
                        {
                            mDateTime = _MDT;
                            table = null;
                        }
                        if (table == null)
                        {                            
                            // The query result is copied, so the cache is a separate DataTable
                            // from the one GetDataTable returned.
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + 6001, "MAS_LU").Copy();
                        }
                        return table;
                    }
                    // Setting replaces the cache but keeps mDateTime, so the assigned table is
                    // returned until the stamp next changes.
                    set { table = value; }
                }

                public static DataRow Add()
                {
                    // POS and front applications are refused with a no-permission alert and get
                    // null. Otherwise the form's Add result is returned.
                    if (PxShare.IsPOSApplication || PxShare.IsFrontApplication)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return null;
                    }
                    frmSetLU_ProductBrand frm = new frmSetLU_ProductBrand(table);
                    return frm.Add();
                }

                /// <summary>
                /// Edits through the brand form bound to the row's own table and returns the form's
                /// result.
                /// </summary>
                public static bool Edit(DataRow row)
                {
                    frmSetLU_ProductBrand frm = new frmSetLU_ProductBrand(row.Table);
                    return frm.Edit(row);
                }

                /// <summary>
                /// Unlike UnitMeasure.Delete, there is no SystemId check, so every row is
                /// attempted. Failures set the result to false and raise one warning after the
                /// loop.
                /// </summary>
                public static bool Delete(DataRow[] rows)
                {
                    bool _Success = true;
                    foreach (DataRow row in rows)
                    {
                        if (PxBaseMas.Data.DeleteDataRow(row) == null)
                        {
                            row.Table.Rows.Remove(row);
                        }
                        else
                        {
                            _Success = false;
                        }
                    }
                    if (_Success == false)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return _Success;
                }

                /// <summary>
                /// The same delete by Id as UnitMeasure.Remove. It does not clear the cached table.
                /// </summary>
                public static bool Remove(int[] ids)
                {
                    string _SQL = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(ids) + ")";
                    PxErrorMsg _ErrorMsg = PxBaseMas.Db.ExecQuery(_SQL);
                    if (_ErrorMsg != null)
                    {
                        _ErrorMsg.ShowError();
                        return false;
                    }
                    return true;
                }

                /// <summary>
                /// In one batch on the caller's db, inserts a brand only when no type-6001 row has
                /// that TFullName. The new Id comes from sp_GetNewId32 for MAS_LU with the current
                /// user's BH_Id. Returns true both when a row was inserted and when the name
                /// already existed; a database error is shown and returns false.
                /// </summary>
                public static bool AddWhenNotExists(PxDb db, string brandName)
                {
                    int _BranchId = PxUser.CurrentUser.BH_Id;
                    // ToValues(6001, brandName) yields the LUType and TFullName values in the
                    // INSERT's column order.
                    string _SQL =
                        "\r\n                        IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE (TFullName = " + PxSQL.ToValues(brandName) + " AND LUType=" + 6001 + "))\r\n" +
                        "                        BEGIN\r\n" +
                        "                            DECLARE\t@id int\r\n" +
                        "                            EXEC sp_GetNewId32 'MAS_LU', " + _BranchId + ", @id OUTPUT\r\n" +
                        "\r\n" +
                        "                            INSERT  MAS_LU(Id,LUType,TFullName)\r\n" +
                        "                            VALUES  (@id," + PxSQL.ToValues(6001, brandName) + ")\r\n" +
                        "                        END ";
                    PxErrorMsg _ErrorMsg = db.ExecQuery(_SQL);
                    if (_ErrorMsg != null)
                    {
                        _ErrorMsg.ShowError();
                        return false;
                    }
                    return true;
                }

                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r)
                {
                    SetRepositoryItemPxGridLookUpEdit(r, false);
                }

                /// <summary>
                /// Stores Id and shows LUCode, TFullName and EFullName whatever the language, with
                /// a Delete button that clears the value.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, bool withDeleteButton)
                {                    
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.AllowAddNewItem = false;
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    r.PopupFormAutoWidth = true;

                    r.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));
                    // The cast expects the owning editor to be a PxGridLookUpEdit; only the Delete
                    // button is handled.
                    r.ButtonClick += (sender, e) =>
                        {
                            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                            {
                                (sender as PxGridLookUpEdit).EditValue = null;
                            }
                        };
                    // Refresh reads Table, which reloads from the database only when the MAS_LU
                    // stamp has changed.
                    r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);

                    r.DataSource = Table;

                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                    GridColumn _Column = null;
                    _Column = r.View.Columns.Add();
                    _Column.FieldName = "Id";
                    _Column.Visible = false;

                    //Code
                    _Column = r.View.Columns.Add();
                    _Column.FieldName = "LUCode";
                    _Column.Visible = true;
                    _Column.Width = 64;

                    //TFullName
                    _Column = r.View.Columns.Add();
                    _Column.FieldName = "TFullName";
                    _Column.Visible = true;
                    _Column.Width = 150;

                    //EFullName
                    _Column = r.View.Columns.Add();
                    _Column.FieldName = "EFullName";
                    _Column.Visible = true;
                    _Column.Width = 150;

                    // The display text follows the resource prefix; for example, a prefix of T
                    // gives TFullName.
                    r.DisplayMember = PxResource.Prefix + "FullName";
                }

                /// <summary>
                /// Closes the popup and runs Add. When a row comes back, rebinds to Table and
                /// selects the new Id.
                /// </summary>
                private static void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e)
                {
                    RepositoryItemPxGridLookUpEdit r = sender as RepositoryItemPxGridLookUpEdit;
                    r.OwnerEdit.ClosePopup();
                    DataRow newRow = Add();
                    if (newRow != null)
                    {
                        r.DataSource = Table;
                        r.OwnerEdit.EditValue = newRow["Id"];
                    }
                }

                /// <summary>
                /// Rebinds to Table, which picks up a reload when the stamp has changed.
                /// </summary>
                private static void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e)
                {
                    RepositoryItemPxGridLookUpEdit r = sender as RepositoryItemPxGridLookUpEdit;
                    r.DataSource = Table;
                }

                #endregion
            }

            #endregion
        }
    }
}
