/*
 * Sets up the backoffice side of the application and builds its document menus. SetLibrary hands
 * one shared PxData, built over one PxDb, to each library and registers the form types they use.
 * SaveProfile writes back the profiles that SetLibrary read. CreateDocMenuItems turns a table of
 * document rows into bar menu links whose buttons all call Menu_ItemClick, which passes the
 * button's DocParams to ShowDoc to open the matching list. CreateDocMenuIcons flattens such a menu
 * into a ListView of icons, and LogOn fills the current user from the logon dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Data;

using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;

using AMS.Profile;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Base.Stock;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Garmenix.Document;
using Elvotor.Garmenix.Report;
using Elvotor.Garmenix.Master;

namespace Elvotor.Base.Backoffice
{
    public static partial class PxBaseBackoffice
    {
        /// <summary>
        /// One connection object and one data wrapper built over it are created once per process;
        /// every SetData call in SetLibrary receives this same data instance.
        /// </summary>
        private static PxDb db = new PxDb();
        private static PxData data = new PxData(db);
        
        public static PxDb Db
        {
            get
            {
                return db;
            }
        }

        public static PxData Data
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// In each case a library's SetData runs before its own GetProfile or LoadData call, so a
        /// new library should follow the same order. PxFile.CreateDirectories runs after the report
        /// data is loaded and before the POS library is set up.
        /// </summary>
        public static void SetLibrary()
        {
            PxBaseMas.SetData(data);

            PxBaseMas.Customer.GetProfile();
            PxBaseMas.Product.GetProfile();

            // Type objects, not form instances, are stored here for listing, editing and picking
            // each master record type.
            PxBaseMas.Employee.TypeOfFormItems = typeof(frmSetST);
            PxBaseMas.Employee.TypeOfFormItem = typeof(frmSetST_Form);
            PxBaseMas.Employee.TypeOfFormGetEmployees = typeof(frmGetST);

            PxBaseMas.Supplier.TypeOfFormItems = typeof(frmSetSP);
            PxBaseMas.Supplier.TypeOfFormItem = typeof(frmSetSP_Form);
            PxBaseMas.Supplier.TypeOfFormGetItems = typeof(frmGetSP);

            PxBaseMas.Customer.TypeOfFormItems = typeof(frmSetCT);
            PxBaseMas.Customer.TypeOfFormItem = typeof(frmSetCT_Form);
            PxBaseMas.Customer.TypeOfFormGetItems = typeof(frmGetCT);

            PxBaseMas.Product.TypeOfFormItems = typeof(frmSetMP);
            PxBaseMas.Product.TypeOfFormItem = typeof(frmSetMP_Form);
            PxBaseMas.Product.Barcode.TypeOfFormGetItems = typeof(frmGetBC);

            PxShare.BizVersion = PxShare.BizType.Retail;
            PxShare.ApplicationName = "ELVOTOR.net V12";

            PxConfigPolicy.SetData(data);
            PxConfigPolicy.LoadData();

            PxConfigDb.SetData(data);
            PxConfigDb.LoadData();

            PxUser.SetData(data);
            PxUser.LoadData();

            PxBaseStock.SetData(data);

            PxBaseDoc.SetData(data);
            PxBaseDoc.GetProfile();

            // Each document family gets one list form type, and each document code inside it gets
            // its own item form type; the indentation groups the codes under their family.
            PxBaseDocAP.TypeOfFormList = typeof(frmDocPurchase);
                PxBaseDocAP_AE.TypeOfFormItem = typeof(frmDocAP_AE);
                PxBaseDocAP_OE.TypeOfFormItem = typeof(frmDocAP_OE);
                PxBaseDocAP_PR.TypeOfFormItem = typeof(frmDocAP_PR);
                PxBaseDocAP_PO.TypeOfFormItem = typeof(frmDocAP_PO);
                PxBaseDocAP_HP.TypeOfFormItem = typeof(frmDocAP_HP);
                PxBaseDocAP_HX.TypeOfFormItem = typeof(frmDocAP_HX);
                PxBaseDocAP_CP.TypeOfFormItem = typeof(frmDocAP_CP);
                PxBaseDocAP_GR.TypeOfFormItem = typeof(frmDocAP_GR);
                PxBaseDocAP_BR.TypeOfFormItem = typeof(frmDocAP_BR);
                PxBaseDocAP_PS.TypeOfFormItem = typeof(frmDocAP_PS);

            PxBaseDocAR.TypeOfFormList = typeof(frmDocSales);
                PxBaseDocAR_AI.TypeOfFormItem = typeof(frmDocAR_AI);
                PxBaseDocAR_OI.TypeOfFormItem = typeof(frmDocAR_OI);
                PxBaseDocAR_QT.TypeOfFormItem = typeof(frmDocAR_QT);
                PxBaseDocAR_SO.TypeOfFormItem = typeof(frmDocAR_SO);
                PxBaseDocAR_HS.TypeOfFormItem = typeof(frmDocAR_HS);
                PxBaseDocAR_HX.TypeOfFormItem = typeof(frmDocAR_HX);
                PxBaseDocAR_DR.TypeOfFormItem = typeof(frmDocAR_DR);
                PxBaseDocAR_SR.TypeOfFormItem = typeof(frmDocAR_SR);
                PxBaseDocAR_BI.TypeOfFormItem = typeof(frmDocAR_BI);
                PxBaseDocAR_RE.TypeOfFormItem = typeof(frmDocAR_RE);
            
            PxBaseDocST.TypeOfFormList = typeof(frmDocStock);
                PxBaseDocST_SC.TypeOfFormItem = typeof(frmDocST_SC);
                PxBaseDocST_AJ.TypeOfFormItem = typeof(frmDocST_AJ);
                PxBaseDocST_CJ.TypeOfFormItem = typeof(frmDocST_CJ);
                PxBaseDocST_TI.TypeOfFormItem = typeof(frmDocST_TI);
                PxBaseDocST_TO.TypeOfFormItem = typeof(frmDocST_TO);
                PxBaseDocST_SW.TypeOfFormItem = typeof(frmDocST_SW);
                PxBaseDocST_XI.TypeOfFormItem = typeof(frmDocST_XI);
                PxBaseDocST_XO.TypeOfFormItem = typeof(frmDocST_XO);
                PxBaseDocST_RO.TypeOfFormItem = typeof(frmDocST_RO);

            PxReport.SetData(data);
            PxReport.LoadData();
            
            PxFile.CreateDirectories();

            PxBasePOS.SetData(data);
            PxBasePOS.LoadData();
        }

        /// <summary>
        /// Saves the same three profiles that SetLibrary loads through GetProfile: customer,
        /// product and document.
        /// </summary>
        public static void SaveProfile()
        {
            PxBaseMas.Customer.SaveProfile();
            PxBaseMas.Product.SaveProfile();
            PxBaseDoc.SaveProfile();
        }

        /// <summary>
        /// Only a DialogResult of Yes copies the logon values into PxUser.CurrentUser and returns
        /// true. Any other result, such as closing the dialog, returns false and leaves the current
        /// user as it was.
        /// </summary>
        public static bool LogOn()
        {
            frmLogOn form = new frmLogOn();
            form.ShowDialog();

            if (form.DialogResult == DialogResult.Yes)
            {
                PxUser.CurrentUser.US_Id = form.LogOnUS_Id;
                PxUser.CurrentUser.BH_Id = form.LogOnBH_Id;
                PxUser.CurrentUser.WorkDate = form.LogOnWorkDate;
                PxUser.CurrentUser.CostVisible = form.CostVisible;
                PxUser.CurrentUser.UserCanNotChangePassword = form.UserCanNotChangePassword;
                PxUser.CurrentUser.AccountIsDisabled = form.AccountIsDisabled;

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads only one level of nesting: a top-level button is taken directly, and any other
        /// top-level item is cast to BarSubItem and its direct children are taken. Each collected
        /// item becomes one large-icon ListViewItem with the item's caption.
        /// </summary>
        public static ListView CreateDocMenuIcons(BarSubItem bsi_Menu, ImageList imageList)
        {
            ListView lvw = new ListView();
            lvw.LargeImageList = imageList;

            List<BarItem> barItems = new List<BarItem>();

            for (int i = 0; i < bsi_Menu.LinksPersistInfo.Count; i++)
            {
                BarItem item = bsi_Menu.LinksPersistInfo[i].Item;

                // Add Menu that have no sub-menu
                if (item is BarButtonItem)
                {
                    barItems.Add(item);
                }
                // Add Menu in sub-menu
                else
                {
                    // Any top-level item that is not a BarButtonItem is assumed to be a BarSubItem
                    // here.
                    for (int j = 0; j < (item as BarSubItem).ItemLinks.Count; j++)
                    {
                        barItems.Add((item as BarSubItem).ItemLinks[j].Item);
                    }
                }
            }

            for (int i = 0; i < barItems.Count; i++)
            {
                ListViewItem li = new ListViewItem(barItems[i].Caption);
                // The "as" cast stores null in Tag for a collected item that is itself a sub-menu
                // rather than a button.
                li.Tag = (barItems[i] as BarButtonItem);

                // The image key is the text before the first comma of the item's Tag string, for
                // example "AP_PO,x" gives "AP_PO". IndexOfKey returns -1 when no image has that
                // key, which leaves the item without an image.
                string docName = barItems[i].Tag.ToString().Split(',')[0];
                li.ImageIndex = imageList.Images.IndexOfKey(docName);
                lvw.Items.Add(li);
            }

            return lvw;
        }


        /// <summary>
        /// Each docInfo row holds a document type in column 0 and an icon key in column 1. A row
        /// whose type is "-" sets beginGroup, and the skip past the reset keeps it true for every
        /// link made from the next row. For example, rows AP, "-", AR give AP links false and all
        /// AR links true.
        /// </summary>
        public static List<LinkPersistInfo> CreateDocMenuItems(BarManager manager, DataTable dt, string[,] docInfo)
        {
            var items = new List<LinkPersistInfo>();
            DataRow[] drs, dr;
            bool beginGroup = false;

            var widgets = new PxCollection();
            var iconCollection = widgets.ImageCollection16;

            for (int i = 0; i < docInfo.GetLength(0); i++)
            {
                string docType = docInfo[i, 0];
                // The icon index is resolved before the "-" check, so separator rows also look up
                // their icon key.
                int ict = iconCollection.Images.IndexOf(iconCollection.Images[docInfo[i, 1]]);

                if (docType.Equals("-"))
                {
                    beginGroup = true;
                    continue;
                }

                // Parent rows have exactly this DocType with DPType 2, sorted by DPCode. For each
                // parent, child rows have DPType 3, a DocType starting with docType, and a DPDCode
                // equal to the parent's DPCode.
                drs = dt.Select("(DocType = '" + docType + "') AND (DPType = 2)", "DPCode");
                for (int j = 0; j < drs.Length; j++)
                {
                    dr = dt.Select("(DocType Like '" + docType + "%') AND (DPType = 3) AND (DPDCode = '" + drs[j]["DPCode"] + "')", "DPCode");

                    // A parent with no children adds nothing. One child becomes a single button
                    // built from the child's row, not the parent's. Two or more children become a
                    // sub-menu named after the parent, with one button per child.
                    if (dr.Length > 0)
                    {
                        if (dr.Length > 1)
                        {
                            BarSubItem bsi = new BarSubItem(manager, drs[j]["TDocDesc"].ToString());
                            bsi.Tag = new DocParams(drs[j]["DocType"].ToString(), drs[j]["DPCode"].ToString(), drs[j]["TDocDesc"].ToString(), drs[j]["EDocDesc"].ToString());
                            // Enabled comes from the read permission of the docInfo type, not of
                            // each child's DocType, and every child button copies the sub-menu's
                            // value.
                            bsi.Enabled = PxBaseDoc.CanRead(docType);

                            BarButtonItem[] bbi = new BarButtonItem[dr.Length];
                            for (int k = 0; k < dr.Length; k++)
                            {
                                bbi[k] = new BarButtonItem();
                                bbi[k].Manager = manager;
                                bbi[k].Tag = new DocParams(dr[k]["DocType"].ToString(), dr[k]["DPCode"].ToString(), dr[k]["TDocDesc"].ToString(), dr[k]["EDocDesc"].ToString());
                                bbi[k].ImageIndex = ict;
                                // Menu_ItemClick casts Tag to DocParams, so any button wired to it
                                // must carry a DocParams tag.
                                bbi[k].ItemClick += new ItemClickEventHandler(Menu_ItemClick);
                                bbi[k].Enabled = bsi.Enabled;
                            }
                            bsi.AddItems(bbi);

                            bsi.ImageIndex = ict;
                            bsi.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;
                            bsi.ItemAppearance.Normal.Font = PxStyle.FontTahoma9_75pt_Regular;

                            items.Add(new LinkPersistInfo(bsi, beginGroup));
                        }
                        else
                        {
                            BarButtonItem bbi = new BarButtonItem();
                            bbi.Manager = manager;

                            DocParams dp = new DocParams(dr[0]["DocType"].ToString(), dr[0]["DPCode"].ToString(), dr[0]["TDocDesc"].ToString(), dr[0]["EDocDesc"].ToString());
                            bbi.Tag = dp;
                            bbi.ImageIndex = ict;
                            bbi.ItemAppearance.Normal.Font = PxStyle.FontTahoma9_75pt_Regular;
                            bbi.ItemClick += new ItemClickEventHandler(Menu_ItemClick);

                            items.Add(new LinkPersistInfo(bbi, beginGroup));

                            bbi.Enabled = PxBaseDoc.CanRead(docType);

                            // Two-key Alt chords are set only in this single-child branch, keyed
                            // on the child's DocType; buttons inside sub-menus never get a
                            // shortcut, and unlisted types get none.
                            switch (dp.DocType)
                            {
                                #region AP
                                case "AP_PR": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.P, Keys.Alt | Keys.R); break;
                                case "AP_PO": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.P, Keys.Alt | Keys.O); break;
                                case "AP_HP": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.H, Keys.Alt | Keys.P); break;
                                case "AP_GR": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.G, Keys.Alt | Keys.R); break;
                                case "AP_PS": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.P, Keys.Alt | Keys.S); break;
                                #endregion AP

                                #region AR
                                case "AR_QT": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.Q, Keys.Alt | Keys.T); break;
                                case "AR_SO": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.S, Keys.Alt | Keys.O); break;
                                case "AR_HS": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.H, Keys.Alt | Keys.S); break;
                                case "AR_SR": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.S, Keys.Alt | Keys.R); break;
                                case "AR_RE": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.R, Keys.Alt | Keys.E); break;
                                #endregion AR

                                #region ST
                                case "ST_SC": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.S, Keys.Alt | Keys.C); break;
                                case "ST_TI": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.T, Keys.Alt | Keys.I); break;
                                case "ST_TO": bbi.ItemShortcut = new BarShortcut(Keys.Alt | Keys.T, Keys.Alt | Keys.O); break;
                                #endregion ST
                            }
                        }
                    }
                }
                beginGroup = false;
            }

            return items;
        }


        /// <summary>
        /// The bar manager's form is used as the MDI parent; the "as" cast yields null if that form
        /// is not a Windows Forms Form.
        /// </summary>
        static private void Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocParams dp = (DocParams)e.Item.Tag;
            ShowDoc(e.Item.Manager.Form as System.Windows.Forms.Form, dp);
        }

        /// <summary>
        /// Dispatches on the DocType prefix and passes only DPCode on. CQ types open the AP list,
        /// and any other prefix does nothing.
        /// </summary>
        public static void ShowDoc(System.Windows.Forms.Form mdiParent, DocParams param)
        {
            string DocType = param.DocType;
            string DPCode = param.DPCode;

            if (DocType.StartsWith("AP"))
            {
                PxBaseDocAP.ShowList(mdiParent, DPCode);
            }
            else if (DocType.StartsWith("AR"))
            {
                PxBaseDocAR.ShowList(mdiParent, DPCode);
            }
            else if (DocType.StartsWith("ST"))
            {
                PxBaseDocST.ShowList(mdiParent, DPCode);
            }
            else if (DocType.StartsWith("CQ"))
            {
                PxBaseDocAP.ShowList(mdiParent, DPCode);
            }
        }

        /// <summary>
        /// Scans every type in every assembly loaded into the current AppDomain. It shows a message
        /// box with s, not the type name, once for each type whose full name contains s, so several
        /// matches give several boxes.
        /// </summary>
        public static void Test(string s)
        {
            Assembly[] assemblys = AppDomain.CurrentDomain.GetAssemblies();

            foreach (Assembly assemmbly in assemblys)
            {
                foreach (Type type in assemmbly.GetTypes())
                {
                    if (type.ToString().Contains(s))
                    {
                        MessageBox.Show(s);
                    }
                }
            }
        }
    }
}
