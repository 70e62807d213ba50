/*
 * Provides product-master helpers: a repair query for each product's default barcode, an image
 * combo box of product types filtered by policy and license features, bit-flag user rights for the
 * product module, and barcode lookup, selection, import and deletion. The nested UserRights class
 * is built wherever a permission is checked, so Barcode.Import and PrintBarcodeSticker pass
 * through it first. Barcode.Import reads rows from Excel and upserts them inside one transaction,
 * then calls UpdateDefaultBarcode so every product again points at one of its own barcodes.
 * Barcode.GetItems shares a single cached picker form across calls, created through reflection
 * from TypeOfFormGetItems.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace Elvotor.Base.Master 
{
    public partial class PxBaseMas
    {
        public partial class Product
        {
            /// <summary>
            /// Per-instance image source; both combo box builders read its 16-pixel collection, so
            /// item image indexes refer to that collection.
            /// </summary>
            private Elvotor.Resource.PxCollection collection = new Elvotor.Resource.PxCollection();
            /// <summary>
            /// Repairs each product's default barcode pointer in one set-based update. Products
            /// whose BC_Id_DF is null or points at a barcode owned by another product get the
            /// lowest barcode Id they own. A product with no barcodes gets NULL, because MIN over
            /// no rows is NULL. Errors are shown to the user, not thrown.
            /// </summary>
            public static void UpdateDefaultBarcode(Elvotor.Data.PxDb db)
            {
                string sql = @"   
                    UPDATE  MAS_MP SET BC_Id_DF = (SELECT MIN(Id) FROM MAS_MP_BC WHERE MP_Id = MP.Id)
                    FROM    MAS_MP MP
                    WHERE   BC_Id_DF IS NULL OR BC_Id_DF NOT IN (SELECT Id FROM MAS_MP_BC WHERE MP_Id = MP.Id)
                ";
                // ExecQuery reports failure by returning an error object rather than throwing, so
                // a non-null result is the only failure signal here.
                Elvotor.Data.PxErrorMsg errMsg = db.ExecQuery(sql);
                if (errMsg != null)
                    errMsg.ShowError();
            }

            /// <summary>
            /// Builds a grid or editor repository item for choosing a product type. When
            /// showDescription is false only the icon is centred; the text descriptions still come
            /// with the items.
            /// </summary>
            public DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox GetRepositoryItemImageComboBox_MPType(bool showDescription)
            {
                DevExpress.Utils.ImageCollection imageCollection = collection.ImageCollection16;
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                repositoryImageComboBox.SmallImages = imageCollection;
                if (!showDescription)
                    repositoryImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Assign copies the items from the collection built by
                // GetImageComboBoxItemCollection_MPType, so the list follows the same policy and
                // license filtering.
                repositoryImageComboBox.Items.Assign(GetImageComboBoxItemCollection_MPType());
                return repositoryImageComboBox;
            }
            /// <summary>
            /// Returns the product-type items the current configuration allows. The base types 0,
            /// 100, 101, 102 and 103 are gated by the ActiveMPType policy string. Values 1, 4, 104,
            /// 105 and 106 are gated by license features. Items are added in that order, which is
            /// the order they appear in the list.
            /// </summary>
            public DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection GetImageComboBoxItemCollection_MPType()
            {                
                DevExpress.Utils.ImageCollection imageCollection = collection.ImageCollection16;
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item0 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item1 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                // item3 and item2 are declared out of order, but item2 carries 101 and item3
                // carries 102, so the displayed order still follows the values.
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item3 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item2 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item4 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                
                item0.Value = 0;
                // Each image index is found by image name in the shared collection, so renaming an
                // image there changes which icon an item shows.
                item0.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["GeneralItem"]);
                item1.Value = 100;
                item1.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["ServiceItem"]);
                item2.Value = 101;
                item2.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["NonInventoryItem"]);
                item3.Value = 102;
                item3.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["FixedSetItem"]);
                item4.Value = 103;
                item4.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["NonFixedSetItem"]);

                item1.Description = Elvotor.Resource.PxResource.GetStringControls("ServiceItem");
                item0.Description = Elvotor.Resource.PxResource.GetStringControls("GeneralItem");
                item2.Description = Elvotor.Resource.PxResource.GetStringControls("NonInventoryItem");
                item3.Description = Elvotor.Resource.PxResource.GetStringControls("FixedSetItem");
                item4.Description = Elvotor.Resource.PxResource.GetStringControls("NonFixedSetItem");

                // This repository item only serves as an owner for the item collection that is
                // returned; the item itself is not returned.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                // Wrapping the comma-separated policy in commas lets a value match as a whole
                // entry. For example, "0,100,102" becomes ",0,100,102,", which matches ",0,",
                // "100," and "102,", so items 0, 100 and 102 are added.
                string activeMPType = "," + Elvotor.Data.PxConfigPolicy.ActiveMPType + ",";
                // Only value 0 is matched with a comma on both sides; the later checks look only
                // for the value followed by a comma.
                if (activeMPType.Contains("," + 0.ToString() + ","))
                    repositoryImageComboBox.Items.Add(item0);
                if (activeMPType.Contains(100.ToString() + ","))
                    repositoryImageComboBox.Items.Add(item1);
                if (activeMPType.Contains(101.ToString() + ","))
                    repositoryImageComboBox.Items.Add(item2);
                if (activeMPType.Contains(102.ToString() + ","))
                    repositoryImageComboBox.Items.Add(item3);
                if (activeMPType.Contains(103.ToString() + ","))
                    repositoryImageComboBox.Items.Add(item4);

                // Feature-gated types are appended after the policy-gated ones, independent of
                // ActiveMPType.
                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasFashionShop)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item5 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item5.Value = 1;
                    item5.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["FashionItem"]);
                    item5.Description = Elvotor.Resource.PxResource.GetStringControls("FashionItem");
                    repositoryImageComboBox.Items.Add(item5);
                }
                // Raw material (4) is offered when either the BOM or the treatment feature is
                // licensed.
                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasBOM || Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasTreatment)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item6 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item6.Value = 4;
                    item6.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["RawMaterialItem"]);
                    item6.Description = Elvotor.Resource.PxResource.GetStringControls("RawMaterialItem");
                    repositoryImageComboBox.Items.Add(item6);
                }
                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasBOM)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item7 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item7.Value = 104;
                    item7.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["BOMItem"]);
                    item7.Description = Elvotor.Resource.PxResource.GetStringControls("BOMItem");
                    repositoryImageComboBox.Items.Add(item7);
                }
                // The treatment feature adds two types: single (105) and course (106).
                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasTreatment)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item8 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item8.Value = 105;
                    item8.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["TreatmentSingleItem"]);
                    item8.Description = Elvotor.Resource.PxResource.GetStringControls("TreatmentSingleItem");
                    repositoryImageComboBox.Items.Add(item8);

                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item9 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item9.Value = 106;
                    item9.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["TreatmentCourseItem"]);
                    item9.Description = Elvotor.Resource.PxResource.GetStringControls("TreatmentCourseItem");
                    repositoryImageComboBox.Items.Add(item9);
                }
                // The caller receives the collection still owned by the temporary repository item;
                // GetRepositoryItemImageComboBox_MPType copies it with Assign.
                return repositoryImageComboBox.Items;
            }

            public Product()
            {
            }
            static MPTypes defaultMPType = MPTypes.General;
            static string profileSection = "PxBaseMas.Product";

            /// <summary>
            /// Product table name; Barcode.GetNewId and Barcode.Table also read the name TableName
            /// from inside the nested class.
            /// </summary>
            public static string TableName = "MAS_MP";
            static System.Windows.Forms.Form formItems = null;
            /// <summary>
            /// Starts as DBNull.Value so that "no group" can be written straight to a database
            /// parameter or row.
            /// </summary>
            public static object LastSelectedGroupId = DBNull.Value;

            #region UserRight
            /// <summary>
            /// Product-module permissions stored as an integer bit mask per user or group. Building
            /// an instance registers the actions and seeds or repairs default group rights.
            /// </summary>
            public class UserRights : Elvotor.User.PxUser.BaseUserRight
            {
                /// <summary>
                /// Each action is a separate bit, so a right value is the OR of its granted
                /// actions; for example, Add|Edit|Read = 0x000001|0x000002|0x002000 = 0x002003.
                /// </summary>
                public enum ActionValue
                {
                    Add =  0x000001,
                    Edit = 0x000002, 
                    Delete = 0x000004, 
                    GroupSetting = 0x000008, 
                    UnitMeasureSetting = 0x000010,
                    ChangePrice = 0x000020, 
                    Import = 0x000040,
                    PrintBarcodeSticker = 0x000080,
                    ProductModel = 0x000100,
                    ColorNSize = 0x000200,
                    Export = 0x000400,                    
                    Read = 0x002000                                         
                }

                public UserRights()
                {
                    // The module id identifies this module's rows in the shared rights storage;
                    // changing it would detach existing saved rights.
                    base.ModuleId = 965192;
                    base.ModuleName = Elvotor.Resource.PxResource.GetStringControls("Product");
                    // The rows added here are the actions shown in the rights editor. The model
                    // and colour/size actions are listed only when the fashion feature is
                    // licensed.
                    ActionTable.Rows.Add("Add", PxBaseMas.Product.UserRights.ActionValue.Add);
                    ActionTable.Rows.Add("Edit", PxBaseMas.Product.UserRights.ActionValue.Edit);
                    ActionTable.Rows.Add("Delete", PxBaseMas.Product.UserRights.ActionValue.Delete);
                    ActionTable.Rows.Add("ManageGroups", PxBaseMas.Product.UserRights.ActionValue.GroupSetting);
                    ActionTable.Rows.Add("ManageUnitMeasure", PxBaseMas.Product.UserRights.ActionValue.UnitMeasureSetting);
                    ActionTable.Rows.Add("PrintBarcodeSticker", PxBaseMas.Product.UserRights.ActionValue.PrintBarcodeSticker);
                    if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasFashionShop)
                    {
                        ActionTable.Rows.Add("ManageProductModel", PxBaseMas.Product.UserRights.ActionValue.ProductModel);
                        ActionTable.Rows.Add("ManageColorNSize", PxBaseMas.Product.UserRights.ActionValue.ColorNSize);
                    }
                    ActionTable.Rows.Add("ChangePrice", PxBaseMas.Product.UserRights.ActionValue.ChangePrice);
                    ActionTable.Rows.Add("Import", PxBaseMas.Product.UserRights.ActionValue.Import);
                    ActionTable.Rows.Add("Export", PxBaseMas.Product.UserRights.ActionValue.Export);
                    ActionTable.Rows.Add("Read", PxBaseMas.Product.UserRights.ActionValue.Read);

                    // On the first setting, administrators and users get every bit of ActionValue
                    // and everyone gets Read only. Later, only the administrators group is checked
                    // and reset to full control if it differs, so administrator rights cannot stay
                    // reduced.
                    if (IsFirstSetting())
                    {
                        base.CreateDefaultUserRight(Elvotor.User.PxUser.Administrators.Id, GetFullControlRightValue(typeof(PxBaseMas.Product.UserRights.ActionValue)));
                        base.CreateDefaultUserRight(Elvotor.User.PxUser.Users.Id, GetFullControlRightValue(typeof(PxBaseMas.Product.UserRights.ActionValue)));
                        base.CreateDefaultUserRight(Elvotor.User.PxUser.Everyone.Id, (int)PxBaseMas.Product.UserRights.ActionValue.Read);                        
                    }
                    else
                    {
                        if (GetGroupRightValue(Elvotor.User.PxUser.Administrators.Id) != GetFullControlRightValue(typeof(PxBaseMas.Product.UserRights.ActionValue)))
                        {
                            base.CreateDefaultUserRight(Elvotor.User.PxUser.Administrators.Id, GetFullControlRightValue(typeof(PxBaseMas.Product.UserRights.ActionValue)));
                        }
                    }
                }

                /// <summary>
                /// True when the current user's combined right value has the action's bit set.
                /// </summary>
                public bool CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue actionValue)
                {
                    return (GetUserRightValue(Elvotor.User.PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
                }

                bool HasRight(int value, PxBaseMas.Product.UserRights.ActionValue actionValue)
                {
                    return (value & (int)actionValue) > 0;
                }

                /// <summary>
                /// Keeps a right value consistent after one action bit was toggled in the editor.
                /// Clearing Read clears every right, since the value becomes 0. Granting Add also
                /// grants Edit. Any of Add, Edit, Delete or GroupSetting forces Read on. Example:
                /// value 0x000001 after turning on Add becomes 0x000003 and then 0x002003. Toggles
                /// of other actions return the value unchanged.
                /// </summary>
                public int AdaptRightValue(int value, int actionValueOfChanged)
                {
                    if (actionValueOfChanged == (int)PxBaseMas.Product.UserRights.ActionValue.Read)
                    {
                        if (!HasRight(value, PxBaseMas.Product.UserRights.ActionValue.Read))                        
                            value = 0;
                    }
                    else if (actionValueOfChanged == (int)PxBaseMas.Product.UserRights.ActionValue.Add || 
                             actionValueOfChanged == (int)PxBaseMas.Product.UserRights.ActionValue.Edit || 
                             actionValueOfChanged == (int)PxBaseMas.Product.UserRights.ActionValue.Delete ||
                             actionValueOfChanged == (int)PxBaseMas.Product.UserRights.ActionValue.GroupSetting)                   
                    {
                        if (actionValueOfChanged == (int)PxBaseMas.Product.UserRights.ActionValue.Add && HasRight(value, PxBaseMas.Product.UserRights.ActionValue.Add))                        
                            value |= (int)PxBaseMas.Product.UserRights.ActionValue.Edit;
                        
                        if (HasRight(value, PxBaseMas.Product.UserRights.ActionValue.Add) ||
                            HasRight(value, PxBaseMas.Product.UserRights.ActionValue.Edit) ||
                            HasRight(value, PxBaseMas.Product.UserRights.ActionValue.Delete) ||
                            HasRight(value, PxBaseMas.Product.UserRights.ActionValue.GroupSetting))
                            value |= (int)PxBaseMas.Product.UserRights.ActionValue.Read;
                    }
                    return value;
                }

                /// <summary>
                /// Opens the rights editor modally for this module and reloads the cached right
                /// values only when the dialog ends with OK.
                /// </summary>
                public void OpenUserRightSettingForm()
                {
                    Elvotor.User.frmSetUR frm = new Elvotor.User.frmSetUR(this);
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        RefreshUserRightValue();
                    }
                }
            }
            #endregion

            public partial class Barcode
            {
                /// <summary>
                /// Product id whose barcodes Table loads.
                /// </summary>
                private int mp_id;
                /// <summary>
                /// Lazily loaded cache behind Table; null until first read or after being set to
                /// null.
                /// </summary>
                private System.Data.DataTable table;
                /// <summary>
                /// Form type used to create the picker in GetItems. It must be set before the first
                /// GetItems call, and it must have a constructor taking one bool, methods Execute
                /// and ImmediateRead, and a Rows property.
                /// </summary>
                public static Type TypeOfFormGetItems { get; set; }
                /// <summary>
                /// Returns null for a disposed form as well as for none, so GetItems builds a new
                /// picker after the user closes the old one.
                /// </summary>
                public static System.Windows.Forms.Form FormGetItems
                {
                    get
                    {
                        if (formGetItems == null || formGetItems.IsDisposed)
                            return null;
                        else
                            return formGetItems;
                    }
                    set { formGetItems = value; }
                }
                /// <summary>
                /// The shorter GetItems overloads fill in empty filters and no on-screen keyboard,
                /// then call the full overload.
                /// </summary>
                public static DataRow[] GetItems(bool multiSelect)
                {

                    return GetItems(multiSelect, string.Empty, string.Empty, string.Empty, false);
                }

                public static DataRow[] GetItems(bool multiSelect, string filter)
                {
                    return GetItems(multiSelect, filter, string.Empty, string.Empty, false);
                }

                public static DataRow[] GetItems(bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp)
                {
                    return GetItems(multiSelect, filter, immediateReadFilter_EqualOp, immediateReadFilter_LikeOp, false);
                }

                public static DataRow[] GetItems(bool multiSelect, bool useOnScreenKeyboard)
                {
                    return GetItems(multiSelect, string.Empty, string.Empty, string.Empty, useOnScreenKeyboard);
                }

                public static DataRow[] GetItems(bool multiSelect, string filter, bool useOnScreenKeyboard)
                {
                    return GetItems(multiSelect, filter, string.Empty, string.Empty, useOnScreenKeyboard);
                }
                /// <summary>
                /// Shows the shared picker and returns the chosen rows, or null when the dialog did
                /// not end with OK. useOnScreenKeyboard is only passed when the form is created; a
                /// cached form keeps the setting it was built with.
                /// </summary>
                public static DataRow[] GetItems(bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp, bool useOnScreenKeyboard)
                {
                    if (FormGetItems == null)
                        FormGetItems = (System.Windows.Forms.Form)Activator.CreateInstance(TypeOfFormGetItems, new object[] { useOnScreenKeyboard });
                    // A non-empty equal-operator filter selects ImmediateRead, which also receives
                    // the like-operator filter; otherwise Execute runs with only the selection
                    // mode and base filter.
                    if (immediateReadFilter_EqualOp != string.Empty)
                    {
                        System.Reflection.MethodInfo method = FormGetItems.GetType().GetMethod("ImmediateRead");
                        method.Invoke(FormGetItems, new object[] { multiSelect, filter, immediateReadFilter_EqualOp, immediateReadFilter_LikeOp });
                    }
                    else
                    {
                        System.Reflection.MethodInfo method = FormGetItems.GetType().GetMethod("Execute");
                        method.Invoke(FormGetItems, new object[] { multiSelect, filter });
                    }
                    // Execute and ImmediateRead are invoked synchronously, so DialogResult already
                    // holds the user's choice when they return.
                    if (FormGetItems.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Rows is looked up on TypeOfFormGetItems, not on the instance's runtime
                        // type, so the configured type itself must declare it.
                        System.Reflection.PropertyInfo prop = TypeOfFormGetItems.GetProperty("Rows");
                        System.Data.DataRow[] selectedRows = (System.Data.DataRow[])(prop.GetValue(FormGetItems, null));
                        return selectedRows;
                    }
                    else
                        return null;
                }

                #region Import
                /// <summary>
                /// Builds the table used both as the Excel import template and as the target the
                /// Excel file is read into. Without Ctrl held, it takes TOP 50 rows for a sample or
                /// TOP 0 for an empty schema-only table. With Ctrl held, no TOP is applied and
                /// every product barcode is returned.
                /// </summary>
                static DataTable GetImportDataTable(bool createSampleData)
                {
                    string topRec = PxBaseMas.Product.controlPressed ? "" : "TOP " + (createSampleData ? " 50 " : " 0 ");
                    string sql = @"                        
                        SELECT	" + topRec + @"
                                MP.MPCode	    	ProductCode, 
                                BC.BCCode	    	Barcode,
                                UM.TLUName          UnitName, 
                                BC.UMRatio          UnitPackQty, 
		                        BC.Price1,BC.Price2,BC.Price3,BC.Price4,BC.Price5,BC.Price6,BC.Price7,BC.Price8,BC.Price9,BC.Price10

                        FROM	MAS_MP MP, MAS_MP_BC BC LEFT OUTER JOIN MAS_LU UM ON UM.Id = BC.UM_Id
                        WHERE	MP.Id = BC.MP_Id  
                        ";
                    
                    // Column names are the aliases from the query, and the import code below reads
                    // them by those names, so an alias change must be mirrored there.
                    DataTable dt = PxBaseMas.Data.GetDataTable(sql, "MAS_MP_BC", true, false);
                    // These multi-line captions become the header text of the exported sample
                    // sheet.
                    dt.Columns["ProductCode"].Caption = "รหัสสินค้า\nไม่เกิน 20 ตัวอักษร\nA..Z 0..9 เท่านั้น\nห้ามมีช่องว่าง";                    
                    dt.Columns["Barcode"].Caption = "บาร์โค้ด\nไม่เกิน 20 ตัวอักษร";
                    dt.Columns["UnitName"].Caption = "หน่วยนับ\nไม่เกิน 20 ตัวอักษร\nภาษาไทย";
                    dt.Columns["UnitPackQty"].Caption = "อัตราต่อหน่วยย่อย\nตัวเลขบอกปริมาณ";

                    // Price columns Price1 through Price10 get numbered captions; the loop bound
                    // must match the ten price columns in the query.
                    for (int i = 1; i <= 10; i++)
                        dt.Columns["Price" + i.ToString()].Caption = "ราคาขายที่" + i.ToString();
                    
                    return dt;
                }

                /// <summary>
                /// Imports barcodes from an Excel sheet after checking the Import right. It shows a
                /// source dialog with a sample button, reads the chosen file into the template
                /// table, and hands the rows to a preview form. The database work runs only when
                /// the preview's Import button is clicked.
                /// </summary>
                public static void Import()
                {                                                           
                    if (new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.Import) == false)
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return;
                    }
                    DevExpress.XtraEditors.Controls.RadioGroupItem[] items = Elvotor.Util.PxImport.CreateRadioGroupItemImportFroms(new Elvotor.Util.PxFile.FileTypes[] { Elvotor.Util.PxFile.FileTypes.Excel });
                    string cpation = Elvotor.Resource.PxResource.GetStringControls("ImportBarcode");
                    Elvotor.Util.frmImportFrom frm = new Elvotor.Util.frmImportFrom(cpation, items, 0);
                    frm.KeyPreview = true;
                    // Tracks whether Ctrl is held while the dialog has focus; GetImportDataTable
                    // reads this flag to decide whether the sample contains all rows.
                    frm.KeyDown += (delegate(object sender, System.Windows.Forms.KeyEventArgs e)
                    {
                        PxBaseMas.Product.controlPressed = e.Control;
                    });
                    frm.KeyUp += (delegate(object sender, System.Windows.Forms.KeyEventArgs e)
                    {
                        PxBaseMas.Product.controlPressed = false;
                    });
                    // The sample button writes an Excel file to the personal folder from existing
                    // data so users can see the expected layout.
                    frm.sbSample.Click += (delegate(object sender, EventArgs e)
                    {
                        DataTable dt = GetImportDataTable(true);
                        Elvotor.Util.PxFile.FileTypes fileType = (Elvotor.Util.PxFile.FileTypes)frm.SelectedValue;
                        if (fileType == Elvotor.Util.PxFile.FileTypes.Excel)
                        {                            
                            string file = Elvotor.Util.PxFile.Directories.PersonalFolder + @"\Master Barcode.xls";
                            Elvotor.Util.PxExcel excel = Elvotor.Util.PxExport.CreateExcelFile(dt, file);
                            excel.Show();
                        }
                    });
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        DataTable dt = null;
                        Elvotor.Util.PxFile.FileTypes fileType = (Elvotor.Util.PxFile.FileTypes)frm.SelectedValue;
                        if (fileType == Elvotor.Util.PxFile.FileTypes.Excel)
                        {
                            // A null path means the user cancelled the file dialog, so the import
                            // stops quietly.
                            string file = Elvotor.Util.PxFile.OpenExcelFile(Elvotor.Util.PxFile.Directories.Desktop);
                            if (file == null)
                                return;
                            dt = GetImportDataTable(false);
                            if (Elvotor.Util.PxImport.ImportExcel.FillDataTable(dt, file) == false)
                                return; //not import if error found                            
                        }
                        // The preview form is shown modeless, so the import handler below runs
                        // later, when the user clicks Import there.
                        Elvotor.Forms.frmImportData frmImport = new Elvotor.Forms.frmImportData(cpation, dt);
                        frmImport.Show();
                        frmImport.Import.Click += (delegate(object sender, EventArgs e)
                        {
                            Elvotor.Data.PxDb db = new Elvotor.Data.PxDb();
                            Elvotor.Data.PxData data = new Elvotor.Data.PxData(db);
                            // All rows are written in one transaction, so a single row error
                            // undoes the whole import.
                            db.BeginTransaction();
                            // Unit lookup rows are cached once and reloaded only after a new unit
                            // has been added.
                            System.Data.DataTable dt_lu = data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + ((int)PxBaseMas.LookupTypes.UnitMeasure).ToString());

                            // Starting id for inserted barcodes; it is advanced as each statement
                            // below is built.
                            int id = PxBaseMas.Product.Barcode.GetNewId(Elvotor.User.PxUser.CurrentUser.BH_Id);
                            int count = 1;
                            int total = dt.Rows.Count;
                            frmImport.Progress.Visible = true;
                            frmImport.Progress.Enabled = true;
                            frmImport.Update();
                            foreach (System.Data.DataRow row in dt.Rows)
                            {
                                frmImport.Progress.Text = (++count).ToString() + "/" + total.ToString();
                                frmImport.Progress.Update();
                                // Letting the message loop run every 300 rows keeps the window
                                // repainting during long imports without paying that cost on every
                                // row.
                                if (count % 300 == 0)
                                    Application.DoEvents();
                                // These hold SQL text; "null" is written as-is into the statement
                                // when the sheet leaves product or unit empty.
                                string mp_id = "null";
                                string um_id = "null";
                                string errHeader = Elvotor.Resource.PxResource.GetStringMessages("ImportErrorFound") + "\n" + Elvotor.Resource.PxResource.GetStringControls("Barcode") + " " + row["Barcode"].ToString();
                                if (row["ProductCode"] != DBNull.Value)
                                {
                                    // GetId returns -1 for an unknown product code, which marks
                                    // the row with an error and skips it.
                                    int product_id = PxBaseMas.Product.GetId(row["ProductCode"].ToString());
                                    if (product_id != -1)
                                    {
                                        mp_id = product_id.ToString(); 
                                    }
                                    else
                                    {
                                        row.RowError = errHeader + "\n" + string.Format(Elvotor.Resource.PxResource.GetStringMessages("NotExistsInDatabase"), Elvotor.Resource.PxResource.GetStringControls("Barcode") + " '" + row["Barcode"].ToString() + "'");
                                        continue;
                                    }
                                }
                                if (row["UnitName"] != DBNull.Value)
                                {
                                    // The unit name is turned into a quoted SQL literal, and the
                                    // same literal is used in the DataTable.Select filter across
                                    // the Thai, English, short and full name columns.
                                    string utmeasurename = Elvotor.Data.PxSQL.ToValues(Elvotor.Util.PxConvert.ToString(row["UnitName"]));
                                    System.Data.DataRow[] rows = dt_lu.Select("TLUName = " + utmeasurename + " OR ELUName = " + utmeasurename + " OR TFullName = " + utmeasurename + " OR EFullName = " + utmeasurename);
                                    if (rows.Length > 0)
                                        um_id = rows[0]["Id"].ToString();
                                    else
                                    {
                                        // A missing unit is created through the import's own
                                        // connection and transaction, then the unit list is
                                        // reloaded and searched again. The row fails only if it is
                                        // still not found.
                                        PxBaseMas.Product.UnitMeasure.AddWhenNotExists(db, row["UnitName"].ToString());
                                        dt_lu = data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + ((int)PxBaseMas.LookupTypes.UnitMeasure).ToString());
                                        utmeasurename = Elvotor.Data.PxSQL.ToValues(Elvotor.Util.PxConvert.ToString(row["UnitName"]));
                                        rows = dt_lu.Select("TLUName = " + utmeasurename + " OR ELUName = " + utmeasurename + " OR TFullName = " + utmeasurename + " OR EFullName = " + utmeasurename);
                                        if (rows.Length > 0)
                                            um_id = rows[0]["Id"].ToString();
                                        else
                                        {
                                            row.RowError = errHeader + "\n" + string.Format(Elvotor.Resource.PxResource.GetStringMessages("NotExistsInDatabase"), Elvotor.Resource.PxResource.GetStringControls("Unit") + " '" + row["UnitName"].ToString() + "'");
                                            continue;
                                        }
                                    }
                                }
                                // An empty or zero pack quantity is stored as 1.
                                if (Elvotor.Util.PxConvert.ToDecimal(row["UnitPackQty"]) == 0)
                                    row["UnitPackQty"] = 1;
                                // Reports the first column that is empty but must not be, using
                                // its caption as the message header.
                                System.Data.DataColumn notAllowDBNull = PxBaseMas.GetInvalidNotAllowDBNull(row);
                                if (notAllowDBNull != null)
                                    row.RowError = notAllowDBNull.Caption + "\n" + Elvotor.Resource.PxResource.GetStringMessages("NotEmpty");
                                else
                                {
                                    // Upserts by barcode text: an existing BCCode is updated in
                                    // place, otherwise a new row is inserted with the next id.
                                    string sqlStatement = @"
                                IF  EXISTS(SELECT 1 FROM MAS_MP_BC WHERE BCCode = " + Elvotor.Data.PxSQL.ToValues(row["Barcode"]) + @")
                                BEGIN
                                    UPDATE  MAS_MP_BC  SET         
                                            MP_Id           =   " + mp_id + @",
                                            UM_Id           =   " + um_id + @",                                                        
		                                    UMRatio         =	" + Elvotor.Data.PxSQL.ToValues(row["UnitPackQty"]) + ",";
                                    // Appends "PriceN = value" for all ten prices, with a comma
                                    // after each except the last, to complete the SET list.
                                    for (int i = 1; i <= 10; i++)
                                        sqlStatement += " Price" + i.ToString() + " = " + Elvotor.Data.PxSQL.ToValues(row["Price" + i.ToString()]) + (i < 10 ? "," : "");

                                    sqlStatement += @"
                                    WHERE   BCCode = " + Elvotor.Data.PxSQL.ToValues(row["Barcode"]) + @"

                                END ELSE    BEGIN

                                    INSERT  MAS_MP_BC(Id,BCCode,MP_Id,UM_Id,UMRatio,Price1,Price2,Price3,Price4,Price5,Price6,Price7,Price8,Price9,Price10)
                                    VALUES  (" + Elvotor.Data.PxSQL.ToValues(id++, row["Barcode"], mp_id, um_id, row["UnitPackQty"], row["Price1"], row["Price2"], row["Price3"], row["Price4"], row["Price5"], row["Price6"], row["Price7"], row["Price8"], row["Price9"], row["Price10"]) + @")
                                END ";
                                    Elvotor.Data.PxErrorMsg errMsg = db.ExecQuery(sqlStatement);
                                    if (errMsg != null)
                                        row.RowError = errMsg.ErrorMessage;
                                }
                            }
                            frmImport.Progress.Visible = false;
                            frmImport.Progress.Enabled = false;
                            // Rows keep their RowError text, and HasError tells the preview form
                            // to show them; nothing is committed.
                            if (dt.HasErrors)
                            {
                                db.RollbackTransaction();
                                frmImport.HasError = true;
                                return;
                            }
                            db.CommitTransaction();
                            db.Connection.Close();
                            // The default-barcode repair runs after commit, so newly inserted
                            // barcodes can become defaults.
                            PxBaseMas.Product.UpdateDefaultBarcode(db);
                            // The count shown is every row in the table, taken after the error
                            // check, when no row has an error.
                            string txt = string.Format(Elvotor.Resource.PxResource.GetStringMessages("TotalImport"), dt.Rows.Count);
                            System.Windows.Forms.MessageBox.Show(txt, "Complete", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            frmImport.Close();
                            // An open product list is refreshed through reflection by calling its
                            // RefreshData method.
                            if (PxBaseMas.Product.FormItems != null && PxBaseMas.Product.FormItems.Visible)
                            {
                                System.Reflection.MethodInfo method = PxBaseMas.Product.FormItems.GetType().GetMethod("RefreshData");
                                method.Invoke(PxBaseMas.Product.FormItems, null);
                            }
                        });
                    }
                }
                #endregion Import

                /// <summary>
                /// Ids are issued per branch, using the current user's branch id.
                /// </summary>
                public static int GetNewId(int currentBH_Id)
                {
                    return PxBaseMas.GetNewId(TableName, currentBH_Id);
                }

                /// <summary>
                /// Deletes the given barcode rows and returns false if any database delete failed.
                /// Rows never saved (Added) are only removed from their table. Saved rows are
                /// deleted in the database, where a null result means success, and then removed
                /// locally. Failures do not stop the loop, and one message covers them all.
                /// </summary>
                public static bool Delete(DataRow[] rows, bool showDialog)
                {
                    if (showDialog && Elvotor.Forms.PxForm.ConfirmDelete() != System.Windows.Forms.DialogResult.Yes)
                        return false;
                    bool ok = true;
                    foreach (DataRow row in rows)
                    {
                        if (row.RowState == DataRowState.Added)
                            row.Table.Rows.Remove(row);
                        else
                            if (PxBaseMas.Data.DeleteDataRow(row) == null)
                                row.Table.Rows.Remove(row);
                            else
                                ok = false;
                    }
                    if (ok == false)
                        System.Windows.Forms.MessageBox.Show(Elvotor.Resource.PxResource.GetStringMessages("CannotDelete"), Elvotor.Util.PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return ok;
                }
                /// <summary> mp_id
                /// </summary>
                public Barcode(int productId)
                {
                    mp_id = productId;
                }
                /// <summary>
                /// Loads this product's rows on first read, sorted by pack ratio and then code;
                /// setting it replaces the cache, and setting null forces a reload.
                /// </summary>
                public System.Data.DataTable Table
                {
                    get
                    {
                        if (table == null)
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName + " WHERE MP_Id=" + mp_id + " ORDER BY UMRatio, BCCode", TableName);
                        return table;
                    }
                    set
                    {
                        table = value;
                    }
                }
                /// <summary>
                /// Same as the three-argument overload with topRows -1, which means no row limit.
                /// </summary>
                public static System.Data.DataTable GetDataTable(PxBaseMas.Product.ActiveViews view, string criteria)
                {
                    return GetDataTable(view, criteria, -1);
                }
                /// <summary>
                /// Returns barcodes joined to their product and unit names. The view chooses the
                /// Active filter ("1=1" for All). A non-empty criteria string is ANDed on in
                /// parentheses, and a topRows other than -1 adds a TOP clause.
                /// </summary>
                public static System.Data.DataTable GetDataTable(PxBaseMas.Product.ActiveViews view, string criteria, int topRows)
                {
                    string activePolicy = "";
                    if (view == PxBaseMas.Product.ActiveViews.Active)
                        activePolicy = "Active = 'True'";
                    else if (view == PxBaseMas.Product.ActiveViews.Inactive)
                        activePolicy = "Active = 'False'";
                    else if (view == PxBaseMas.Product.ActiveViews.All)
                        activePolicy = "1=1";
                    if (criteria != null && criteria != string.Empty)
                        activePolicy += " AND (" + criteria + ")";
                    string sql = @"
                   SELECT   " + (topRows != -1 ? "TOP " + topRows : "") + @"
                            MP.Id MP_Id, MP.MPCode, MP.AbbName, MP.TMPName, MP.EMPName, MP.MPType, MP.Vatable, MP.AllowMinus, MP.AlertMsg,
                            MP.ControlSN, MP.UM_Id_SU, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio,
                            BC.Id BC_Id, BC.*, BC.DPrice BC_DPrice, -- BC_DPrice use for POS -- 
                            LU.TLUName TUMName, LU.ELUName EUMName 
                   FROM     " + TableName + @" BC 
                            LEFT OUTER JOIN MAS_LU LU ON LU.Id = BC.UM_Id, 
                            MAS_MP MP 
                   WHERE    BC.MP_Id = MP.Id AND " + activePolicy;
                    // The wait cursor is set only around the query and reset afterwards.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    System.Data.DataTable dataTable = PxBaseMas.Data.GetDataTable(sql, PxBaseMas.Product.Barcode.TableName);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    return dataTable;
                }

                /// <summary>
                /// Looks up a barcode by exact code; a null code is searched as an empty string. It
                /// returns the first match, or null when none exists.
                /// </summary>
                public static System.Data.DataRow GetDataRow(string bccode)
                {
                    System.Data.DataTable dataTable = PxBaseMas.data.GetDataTable("SELECT * FROM " + PxBaseMas.Product.Barcode.TableName + " WHERE BCCode = " + Elvotor.Data.PxSQL.ToValues(bccode ?? string.Empty), PxBaseMas.Product.Barcode.TableName);
                    if (dataTable.Rows.Count == 0)
                        return null;
                    return dataTable.Rows[0];
                }

                /// <summary>
                /// Each read builds a new UserRights, which runs its constructor setup before the
                /// bit test.
                /// </summary>
                public static bool CanPrintBarcodeSticker
                {
                    get { return new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.PrintBarcodeSticker); }
                }

                /// <summary>
                /// Opens the sticker printing form under the given MDI parent, or alerts the user
                /// and returns when the right is missing.
                /// </summary>
                public static void PrintBarcodeSticker(System.Windows.Forms.Form mdiParent)
                {
                    if (CanPrintBarcodeSticker == false)
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return;
                    }
                    Elvotor.Forms.PxForm.ShowForm(typeof(frmPrintBarcodeSticker), mdiParent);                    
                }
            }
        }
    }
}
