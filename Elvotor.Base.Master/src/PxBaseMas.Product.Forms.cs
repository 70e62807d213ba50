/*
 * Form-level helpers for the product master: which form types open products, which product type a
 * new item gets, and which fields each type shows. TypeOfFormItem and TypeOfFormItems must be set
 * before the open, new and list methods run, because their forms are created through
 * Activator.CreateInstance from these types. NewItem asks for a type through GetNewItemType and
 * remembers it as defaultMPType, which GetProfile and SaveProfile read from and write to the
 * client XML profile. It then fills a fresh row with SetDefaultRowColumnValue and opens the item
 * form either modal or non-modal. OpenItem reuses an open form for the same product id through
 * FindForm before creating a new one, and each entry point checks a UserRights action first and
 * alerts on refusal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using AMS.Profile;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;

using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.User;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Product
        {
            static KeyEventHandler m_cM_KeyDown = null;
            static KeyEventHandler m_cA_KeyDown = null;
            static KeyEventHandler m_cE_KeyDown = null;
            static KeyEventHandler m_cP_KeyDown = null;
            static KeyEventHandler m_cR_KeyDown = null;
            static KeyEventHandler m_aA_KeyDown = null;
            static KeyEventHandler m_aE_KeyDown = null;
            static KeyEventHandler m_aP_KeyDown = null;
            static KeyEventHandler m_aR_KeyDown = null;
            static KeyEventHandler m_eA_KeyDown = null;
            static KeyEventHandler m_eM_KeyDown = null;
            static KeyEventHandler m_eP_KeyDown = null;


            /// <summary>
            /// Preselected choice in the type picker; NewItem overwrites it with every accepted
            /// choice.
            /// </summary>
            public static MPTypes DefaultMPType
            {
                get { return Product.defaultMPType; }
                set { Product.defaultMPType = value; }
            }

            /// <summary>
            /// Uses the current value as the fallback when the profile has no entry. The stored int
            /// is cast straight to MPTypes without a range check.
            /// </summary>
            public static void GetProfile()
            {
                Xml xml = new Xml(Elvotor.Util.PxFile.File.ClientProfile);
                defaultMPType = (Product.MPTypes)xml.GetValue(profileSection, "DefaultMPType", (int)defaultMPType);
            }

            /// <summary>
            /// A choice made in NewItem lives only in memory until this writes it back to the
            /// client profile.
            /// </summary>
            public static void SaveProfile()
            {
                Xml xml = new Xml(Elvotor.Util.PxFile.File.ClientProfile);
                xml.SetValue(profileSection, "DefaultMPType", (int)defaultMPType);
            }

            /// <summary>
            /// Single-product form type. It needs constructors taking (DataRow) for OpenItem and
            /// (DataRow, Boolean) for NewItem, and public ProductId (int) and CurrentDataRow
            /// properties that are read by reflection.
            /// </summary>
            private static Type typeOfFormItem;
            public static Type TypeOfFormItem 
            {
                get { return typeOfFormItem; }
                set { typeOfFormItem = value; }
            }

            /// <summary>
            /// Product list form type; ShowProducts creates it through its parameterless
            /// constructor.
            /// </summary>
            private static Type typeOfFormItems;
            public static Type TypeOfFormItems 
            {
                get { return typeOfFormItems;  }
                set { typeOfFormItems = value; }
            }

            public static Form FormItems 
            {
                get 
                { 
                    // A form that was closed and disposed reads as null, so ShowProducts builds a
                    // fresh one instead of showing a dead instance.
                    return (formItems == null || formItems.IsDisposed) ? null : formItems; 
                }
                set { formItems = value; }
            }

           
            public static Boolean CanReadProducts
            {
                get { return (new UserRights().CurrentUserHasRight(UserRights.ActionValue.Read)); }
            }

            /// <summary>
            /// Keeps a single list form: it reuses the cached one or creates it. MdiParent is
            /// assigned only when one is given, so passing null leaves any existing parent in
            /// place.
            /// </summary>
            public static void ShowProducts(Form mdiParent)
            {
                if (CanReadProducts == false)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                if (FormItems == null)
                    FormItems = (Form)Activator.CreateInstance(typeOfFormItems);
                if (mdiParent != null)
                    FormItems.MdiParent = mdiParent;
                FormItems.Show();
                FormItems.BringToFront();
            }
                        
            /// <summary>
            /// Scans open forms of TypeOfFormItem and returns the first whose ProductId equals
            /// productId, or null. ProductId must exist and return an int, because its value is
            /// unboxed directly.
            /// </summary>
            public static Form FindForm(int productId)
            {
                Type frmItemType = TypeOfFormItem;
                Form[] forms = PxForm.GetExistFormInstance(frmItemType);
                for (int i = 0; i < forms.Length; i++)
                {
                    PropertyInfo mi_ProductId = frmItemType.GetProperty("ProductId");
                    int obj_ProductId = (int)(mi_ProductId.GetValue(forms[i], null));
                    if (productId == obj_ProductId)
                        return forms[i];
                }
                return null;
            }

            public static string PriceX
            {
                get { return Company.Branch.PriceX; }
            }

            /// <summary>
            /// Fills a new row with defaults. MPType must already be set, because the stock unit
            /// chosen below depends on it. Id gets -1 and MPCode gets the next code from
            /// GetNewCode.
            /// </summary>
            public static void SetDefaultRowColumnValue(DataRow row)
            {
                row["Id"] = -1;
                row["MPCode"] = GetNewCode(TableName, "MPCode");
                row["TMPName"] = String.Empty;
                row["EMPName"] = String.Empty;
                row["Vatable"] = true;
                row["AllowMinus"] = true;
                row["ControlSN"] = false;
                row["Discontinue"] = false;
                row["AG_Id"] = Elvotor.Data.PxConfigPolicy.Default_AG_Id;
                row["StandardCost"] = 0;
                row["Active"] = true;

                // The type picks the stock unit. Service and TreatmentSingle get the time unit,
                // FixedSet and NonFixedSet the set unit, and TreatmentCourse the course unit,
                // which also sets CB_ExpType 0 and CB_ExpNMonth 12. Every other type gets pieces.
                Product.MPTypes mpType = (Product.MPTypes)PxConvert.ToInt32(row["MPType"]);
                if (mpType == MPTypes.Service)
                {
                    row["UM_Id_SU"] = PxBaseMas.Product.UnitMeasure.GetIdFromSystemId(PxBaseMas.SytemId.UnitMeasure_Time);
                }
                else if (mpType == MPTypes.FixedSet || mpType == MPTypes.NonFixedSet)
                {
                    row["UM_Id_SU"] = PxBaseMas.Product.UnitMeasure.GetIdFromSystemId(PxBaseMas.SytemId.UnitMeasure_Set);
                }
                else if (mpType == MPTypes.TreatmentSingle)
                {
                    row["UM_Id_SU"] = PxBaseMas.Product.UnitMeasure.GetIdFromSystemId(PxBaseMas.SytemId.UnitMeasure_Time);
                }
                else if (mpType == MPTypes.TreatmentCourse)
                {
                    row["UM_Id_SU"] = PxBaseMas.Product.UnitMeasure.GetIdFromSystemId(PxBaseMas.SytemId.UnitMeasure_Course);
                    row["CB_ExpType"] = 0;
                    row["CB_ExpNMonth"] = 12; // 1 year
                }
                else
                {
                    row["UM_Id_SU"] = PxBaseMas.Product.UnitMeasure.GetIdFromSystemId(PxBaseMas.SytemId.UnitMeasure_Pcs);
                }

                // Ends the row's pending edit so the assigned defaults are committed to its
                // current version.
                row.EndEdit();
            }

            /// <summary>
            /// Shows the type picker and returns the chosen MPTypes, or Unknown when the dialog
            /// closes with anything but OK. General, Service, NonInventory, FixedSet and
            /// NonFixedSet are offered when their code appears in PxConfigPolicy.ActiveMPType; the
            /// other types are offered when the license has the matching feature.
            /// </summary>
            public static MPTypes GetNewItemType()
            {
                // Stock-held types go into the first group and the rest into the second. Each item
                // is also added to listView.Items, because a ListView group only arranges items
                // the list itself holds.
                ListViewGroup InventoryGroup = new ListViewGroup("Inventory Item");
                ListViewGroup NonInventoryGroup = new ListViewGroup("Non-Inventory Item");

                ListView listView = new ListView();
                Elvotor.Resource.PxCollection collection = new Elvotor.Resource.PxCollection();
                DevExpress.Utils.ImageCollection ims32 = collection.ImageCollection32;
                DevExpress.Utils.Images images = ims32.Images;
                // Copies the 32-pixel DevExpress image collection into a WinForms ImageList so the
                // ListView can use it; each item finds its icon by the index of a named image.
                System.Windows.Forms.ImageList imageList = new System.Windows.Forms.ImageList();
                imageList.ImageSize = ims32.ImageSize;
                imageList.ColorDepth = ColorDepth.Depth32Bit;
                imageList.Images.AddRange(ims32.Images.ToArray());
                listView.LargeImageList = imageList;
                listView.ShowItemToolTips = true;
                listView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] { InventoryGroup, NonInventoryGroup });


                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riic = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                ListViewItem item;

                // Commas are added on both sides so each test can match ",n," and a code is not
                // matched inside a longer one ("0," is the end of "100,").
                String activeMPType = "," + Elvotor.Data.PxConfigPolicy.ActiveMPType + ",";

                if (activeMPType.Contains("," + ((int)MPTypes.General).ToString() + ","))
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("GeneralItem"), images.IndexOf(images["GeneralItem"]));
                    item.Tag = (int)MPTypes.General;
                    listView.Items.Add(item);
                    InventoryGroup.Items.Add(item);
                }

                if(Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasFashionShop)
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("FashionItem"), images.IndexOf(images["FashionItem"]));
                    item.Tag = (int)MPTypes.Fashion;
                    item.ToolTipText = Elvotor.Resource.PxResource.SetText_TH_EN("เสื้อผ้า, รองเท้า, กระเป๋า", "Clothing, shoes, bags.");
                    listView.Items.Add(item);
                    InventoryGroup.Items.Add(item);
                }

                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasDrugStore)
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("DrugItem"), images.IndexOf(images["DrugItem"]));
                    item.Tag = (int)MPTypes.Drug;
                    listView.Items.Add(item);
                    InventoryGroup.Items.Add(item);
                }

                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasWeightScale)
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("WeightScaleItem"), images.IndexOf(images["WeightScaleItem"]));
                    item.Tag = (int)MPTypes.WeighScale;
                    listView.Items.Add(item);
                    InventoryGroup.Items.Add(item);
                }


                // Raw material is offered when either BOM or Treatment is licensed, and it sits in
                // the inventory group.
                if ((Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasBOM)
                    || (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasTreatment)
                    )
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("RawMaterialItem"), images.IndexOf(images["RawMaterialItem"]));
                    item.Tag = (int)MPTypes.RawMaterial;
                    listView.Items.Add(item);
                    InventoryGroup.Items.Add(item);
                }


                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasBOM)
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("BOMItem"), images.IndexOf(images["BOMItem"]));
                    item.Tag = (int)MPTypes.BOM;
                    listView.Items.Add(item);
                    NonInventoryGroup.Items.Add(item);
                }

                // A Treatment license adds two choices, single and course, both in the
                // non-inventory group.
                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasTreatment)
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("TreatmentSingleItem"), images.IndexOf(images["TreatmentSingleItem"]));
                    item.Tag = (int)MPTypes.TreatmentSingle;
                    listView.Items.Add(item);
                    NonInventoryGroup.Items.Add(item);

                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("TreatmentCourseItem"), images.IndexOf(images["TreatmentCourseItem"]));
                    item.Tag = (int)MPTypes.TreatmentCourse;
                    listView.Items.Add(item);
                    NonInventoryGroup.Items.Add(item);
                }


                if (activeMPType.Contains(((int)MPTypes.Service).ToString() + ","))
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("ServiceItem"), images.IndexOf(images["ServiceItem"]));
                    item.Tag = (int)MPTypes.Service;
                    listView.Items.Add(item);
                    NonInventoryGroup.Items.Add(item);
                }

                if (activeMPType.Contains(((int)MPTypes.NonInventory).ToString() + ","))
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("NonInventoryItem"), images.IndexOf(images["NonInventoryItem"]));
                    item.Tag = (int)MPTypes.NonInventory;
                    listView.Items.Add(item);
                    NonInventoryGroup.Items.Add(item);
                }
                if (activeMPType.Contains(((int)MPTypes.FixedSet).ToString() + ","))
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("FixedSetItem"), images.IndexOf(images["FixedSetItem"]));
                    item.Tag = (int)MPTypes.FixedSet;
                    listView.Items.Add(item);
                    NonInventoryGroup.Items.Add(item);
                }

                if (activeMPType.Contains(((int)MPTypes.NonFixedSet).ToString() + ","))
                {
                    item = new ListViewItem(Elvotor.Resource.PxResource.GetStringControls("NonFixedSetItem"), images.IndexOf(images["NonFixedSetItem"]));
                    item.Tag = (int)MPTypes.NonFixedSet;
                    listView.Items.Add(item);
                    NonInventoryGroup.Items.Add(item);
                }

                // The picker opens with defaultMPType preselected, and its size is fixed before it
                // is shown modally.
                frmItemType frm = new frmItemType(Elvotor.Resource.PxResource.GetStringControls("SelectProductType"), Elvotor.Resource.PxResource.GetStringControls("ProductType"), listView, (int)defaultMPType);
                frm.Size = new Size(450, 380);
                frm.ShowDialog();
                if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
                    return MPTypes.Unknown;

                return (MPTypes)((int)frm.SelectedValue);
            }


            /// <summary>
            /// Turns the yes/no answer of FieldCanVisibleByMPType into a layout visibility, Always
            /// or Never.
            /// </summary>
            public static LayoutVisibility FieldCanVisibilityByMPType(String fieldName, PxBaseMas.Product.MPTypes mptype)
            {
               Boolean result = FieldCanVisibleByMPType(fieldName, mptype);
               if (result == true)
                   return LayoutVisibility.Always;
               else
                   return LayoutVisibility.Never;
            }

            /// <summary>
            /// Decides by field name whether an editor applies to a product type, and any field not
            /// named below returns true for every type. For example, AllowMinus returns false for
            /// Service, while Description returns true for Service and false for RawMaterial.
            /// </summary>
            public static Boolean FieldCanVisibleByMPType(String fieldName, PxBaseMas.Product.MPTypes mptype)
            {
                if (fieldName == "MDCode")
                   return (mptype == PxBaseMas.Product.MPTypes.Fashion);
                else if (fieldName == "CLCode")
                    return (mptype == PxBaseMas.Product.MPTypes.Fashion);
                else if (fieldName == "SZCode")
                    return (mptype == PxBaseMas.Product.MPTypes.Fashion);
                else if (fieldName == "AllowMinus")
                    return (mptype == PxBaseMas.Product.MPTypes.General
                        || mptype == PxBaseMas.Product.MPTypes.Drug
                        || mptype == PxBaseMas.Product.MPTypes.Fashion
                        || mptype == PxBaseMas.Product.MPTypes.RawMaterial);
                else if (fieldName == "Description")
                    return (mptype != PxBaseMas.Product.MPTypes.RawMaterial); 
                else if (fieldName == "ControlSN")
                    return (mptype == PxBaseMas.Product.MPTypes.General);
                else if (fieldName == "UM_Id_SU")
                    return true;
                else if (fieldName == "UM_Id_BU")
                    return (mptype == PxBaseMas.Product.MPTypes.General
                        || mptype == PxBaseMas.Product.MPTypes.Drug
                        || mptype == PxBaseMas.Product.MPTypes.Fashion
                        || mptype == PxBaseMas.Product.MPTypes.RawMaterial); 
                else if (fieldName == "UM_Id_RW")
                    return (mptype == PxBaseMas.Product.MPTypes.RawMaterial); 

                // Set-like types (fixed and non-fixed sets, BOM and both treatment kinds) hide
                // StandardCost and AG_Id; this flag is shared by those two fields.
                Boolean canVisibleSetMPType = (mptype != PxBaseMas.Product.MPTypes.FixedSet 
                                            && mptype != PxBaseMas.Product.MPTypes.NonFixedSet 
                                            && mptype != PxBaseMas.Product.MPTypes.BOM
                                            && mptype != PxBaseMas.Product.MPTypes.TreatmentSingle
                                            && mptype != PxBaseMas.Product.MPTypes.TreatmentCourse
                                            ); 
                // DrugLabel needs both the drug-store license and the Drug type. For example, a
                // Drug item without that license hides the field.
                if (fieldName == "StandardCost")
                    return canVisibleSetMPType;
                else if (fieldName == "AG_Id")
                    return canVisibleSetMPType;
                else if (fieldName == "SP_Id")
                    return (mptype != PxBaseMas.Product.MPTypes.NonFixedSet
                        && mptype != PxBaseMas.Product.MPTypes.NonFixedSet
                        && mptype != PxBaseMas.Product.MPTypes.BOM
                        && mptype != PxBaseMas.Product.MPTypes.TreatmentSingle
                        && mptype != PxBaseMas.Product.MPTypes.TreatmentCourse
                        && mptype != PxBaseMas.Product.MPTypes.Service
                        );
                else if (fieldName == "DrugLabel")
                    return (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasDrugStore
                            && mptype == PxBaseMas.Product.MPTypes.Drug
                        );

                return true;
            }

            public static Boolean CanNewProduct
            {
                get { return (new UserRights().CurrentUserHasRight(UserRights.ActionValue.Add)); }
            }

            /// <summary>
            /// Starts a new item in non-modal mode with a fresh row, and discards the null result.
            /// </summary>
            public static void NewItem()
            {
                NewItem(null, false);
            }

            /// <summary>
            /// With adhoc true, the item form is modal and its CurrentDataRow is returned, so the
            /// caller gets the row just entered; otherwise the form stays open on its own and null
            /// is returned. A caller-supplied row is used as given and skips the default fill.
            /// </summary>
            public static DataRow NewItem(DataRow row, Boolean adhoc)
            {
                if (CanNewProduct == false)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return null;
                }

                MPTypes mpType = GetNewItemType();
                if (mpType == MPTypes.Unknown)
                    return null;
                // Remembered as the next preselection as soon as it is chosen, whatever happens in
                // the form afterwards.
                defaultMPType = mpType;

                // Fashion items go through their own dialog and return null, even in adhoc mode.
                if (mpType == Product.MPTypes.Fashion)
                {
                    frmSetFS_NewItem frm = new frmSetFS_NewItem();
                    frm.ShowDialog();
                    return null;
                }

                Cursor.Current = Cursors.WaitCursor;
                if (row == null)
                {
                    // Copy gives the new row its own table with the meta table's schema, so adding
                    // the row leaves the shared meta table unchanged.
                    DataTable table = PxBaseMas.Data.GetMetaTable(TableName).Copy();
                    row = table.NewRow();
                    // MPType is set before the defaults because SetDefaultRowColumnValue reads it
                    // to choose the stock unit.
                    row["MPType"] = PxConvert.ToInt32(mpType);
                    SetDefaultRowColumnValue(row);
                    table.Rows.Add(row);
                }

                Form frm1 = (Form)Activator.CreateInstance(typeOfFormItem, new object[] { row, adhoc });
                Cursor.Current = Cursors.Default;
                if (adhoc)
                {
                    frm1.ShowDialog();
                    // CurrentDataRow is read by reflection after the dialog closes, because the
                    // form type is only known at run time.
                    PropertyInfo pi_pr = typeOfFormItem.GetProperty("CurrentDataRow");
                    DataRow r = (DataRow)pi_pr.GetValue(frm1, null);
                    return r;
                }
                else
                {
                    frm1.Show();
                    return null;
                }
            }

            /// <summary>
            /// Shows the form already open for this row's Id when FindForm finds one, so a product
            /// is not opened twice; otherwise it builds a form from the row.
            /// </summary>
            public static void OpenItem(DataRow row)
            {
                if (new UserRights().CurrentUserHasRight(UserRights.ActionValue.Read) == false)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                Form frm = FindForm(PxConvert.ToInt32(row["Id"]));
                if (frm != null)
                {
                    frm.Show();
                    frm.BringToFront();
                }
                else
                {
                    frm = (Form)Activator.CreateInstance(typeOfFormItem, new object[] { row });
                    frm.Show();
                }
                Cursor.Current = Cursors.Default;
            }

            /// <summary>
            /// Works like the row overload, but loads the row through GetDataRow only when no form
            /// is open for this id.
            /// </summary>
            public static void OpenItem(int mp_id)
            {
                if (new UserRights().CurrentUserHasRight(UserRights.ActionValue.Read) == false)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                Form frm = FindForm(mp_id);
                if (frm != null)
                {
                    frm.Show();
                    frm.BringToFront();
                }
                else
                {
                    DataRow row = GetDataRow(mp_id);
                    frm = (Form)Activator.CreateInstance(typeOfFormItem, new object[] { row });
                    frm.Show();
                }
                Cursor.Current = Cursors.Default;
            }

            public static Boolean CanChangePrice 
            {
                get { return (new UserRights().CurrentUserHasRight(UserRights.ActionValue.ChangePrice)); }
            }
            /// <summary>
            /// Opens frmChangePrice under mdiParent with the NotInit show style, after the
            /// ChangePrice rights check.
            /// </summary>
            public static void ShowChangePrice(Form mdiParent)
            {
                if (CanChangePrice == false)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                PxForm.ShowForm(typeof(frmChangePrice), mdiParent, PxForm.ShowStyle.NotInit);
            }

            public static void ShowAccountSN(Form mdiParent)
            {
            } 
        }
    }
}
