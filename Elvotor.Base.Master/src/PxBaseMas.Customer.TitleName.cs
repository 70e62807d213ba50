/*
 * Supplies title prefixes, stored as MAS_LU rows with LUType 4004 (SubType 0 for personal, 1 for
 * organization), and a popup menu that puts a chosen title at the front of an editor's text. The
 * two static tables load lazily with extra Length_ columns; if a table is empty, default titles
 * are inserted and it is read again. An instance holds the editor, client type and language.
 * GetPopupMenu builds one item per title, and clicking an item strips the longest existing title
 * from the editor text before inserting the new one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            public class TitleName
            {
                private BaseEdit edit;
                private ClientTypes clientType;
                private PxResource.Languages lang;

                /// <summary>
                /// This cache is shared by every instance. Assigning null through the setter forces
                /// the next get to reload.
                /// </summary>
                static DataTable tableOfPersonal;
                public static DataTable TableOfPersonal {
                    get {
                        if (tableOfPersonal == null) {
                            // The LEN columns are used later to sort titles longest first when
                            // stripping an old title.
                            string command = "SELECT *, LEN(TFullName) Length_TFullName, LEN(EFullName) Length_EFullName FROM MAS_LU WHERE LUType=" + 4004 + " AND SubType = " + 0;
                            tableOfPersonal = Data.GetDataTable(command, "MAS_LU").Copy();

                            // Seeding happens only when the first load finds no rows. If the
                            // insert fails, the error is shown and the reloaded table stays empty.
                            if (tableOfPersonal.Rows.Count == 0)
                            {
                                AutoAddPersonalData();
                                tableOfPersonal = Data.GetDataTable(command, "MAS_LU").Copy();
                            }
                        }
                        return tableOfPersonal;
                    }
                    set {
                        tableOfPersonal = value;
                    }
                }
                /// <summary>
                /// Takes one base Id from GetNewId for the current user's BH_Id. It inserts four
                /// personal titles at Id through Id+3 in one statement.
                /// </summary>
                private static void AutoAddPersonalData() {
                    int Id = PxBaseMas.GetNewId("MAS_LU", PxUser.CurrentUser.BH_Id);
                    string command = @"   DECLARE @Id int SET @Id = " + Id + @"
                            INSERT	MAS_LU(Id,TFullName,EFullName,LUType,SubType) 
                            SELECT	@Id+0,'คุณ','Khun ',"+ 4004 +","+ 0 +@" UNION ALL
                            SELECT	@Id+1,'นาย','Mr.',"+ 4004 +","+ 0 +@" UNION ALL
                            SELECT	@Id+2,'นาง','Mrs.',"+ 4004 +","+ 0 +@" UNION ALL
                            SELECT	@Id+3,'นางสาว','Ms.',"+ 4004 +","+ 0;
                    PxErrorMsg msg = Db.ExecQuery(command);
                    if (msg != null)
                        msg.ShowError();
                }

                /// <summary>
                /// Unlike the personal getter, the empty check here runs on every get. As long as
                /// no rows exist, each read seeds and reloads again.
                /// </summary>
                static DataTable tableOfOrganization;
                public static DataTable TableOfOrganization {
                    get {
                        string command = "SELECT *, LEN(TFullName) Length_TFullName, LEN(EFullName) Length_EFullName FROM MAS_LU WHERE LUType=" + 4004 + " AND SubType = " + 1;
                        if (tableOfOrganization == null) {
                            tableOfOrganization = Data.GetDataTable(command, "MAS_LU").Copy();
                        }

                        if (tableOfOrganization.Rows.Count == 0) {
                            AutoAddOrganizationData();
                            tableOfOrganization = Data.GetDataTable(command, "MAS_LU").Copy();
                        }

                        return tableOfOrganization;
                    }
                    set {
                        tableOfOrganization = value;
                    }
                }
                /// <summary>
                /// Inserts three organization titles at Id through Id+2, each with an empty English
                /// name.
                /// </summary>
                private static void AutoAddOrganizationData() {
                    int Id = PxBaseMas.GetNewId("MAS_LU", PxUser.CurrentUser.BH_Id);
                    string command = @"   DECLARE @Id int SET @Id = " + Id + @"
                            INSERT	MAS_LU(Id,TFullName,EFullName,LUType,SubType) 
                            SELECT	@Id+0,'บริษัท','',"+ 4004 +","+ 1 +@" UNION ALL
                            SELECT	@Id+1,'ห้างหุ้นส่วน','',"+ 4004 +","+ 1 +@" UNION ALL
                            SELECT	@Id+2,'คณะบุคคล','',"+ 4004 +","+ 1;
                    PxErrorMsg msg = Db.ExecQuery(command);
                    if (msg != null)
                        msg.ShowError();
                }

                /// <summary>
                /// edit may be null; the menu is then still built, but its items do nothing when
                /// clicked.
                /// </summary>
                public TitleName(BaseEdit edit, ClientTypes clientType, PxResource.Languages lang) {
                    this.edit = edit;
                    this.clientType = clientType;
                    this.lang = lang;
                }

                /// <summary>
                /// The table is chosen by client type and the item captions come from the
                /// language's name field. Each call creates a new menu with new items.
                /// </summary>
                public DevExpress.XtraBars.PopupMenu GetPopupMenu(DevExpress.XtraBars.BarManager manager) {
                    DevExpress.XtraBars.PopupMenu popupMenu = new DevExpress.XtraBars.PopupMenu(manager);

                    popupMenu.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_25pt_Regular;

                    DataTable currentTable = null;
                    if (clientType == ClientTypes.Personal) {
                        currentTable = TableOfPersonal;
                    }
                    else if (clientType == ClientTypes.Organization) {
                        currentTable = TableOfOrganization;
                    }

                    string fieldName = "";
                    if (lang == PxResource.Languages.Thai)
                        fieldName = "TFullName";
                    else if (lang == PxResource.Languages.EnglishUS)
                        fieldName = "EFullName";

                    BarButtonItem item; 
                    foreach (DataRow dr in currentTable.Rows) {
                        item = new BarButtonItem(manager, dr[fieldName].ToString());
                        if (edit != null)
                            item.ItemClick += new ItemClickEventHandler(item_ItemClick);

                        popupMenu.ItemLinks.Add(item);
                    }

                    return popupMenu;
                }
                /// <summary>
                /// The table is copied so that sorting its DefaultView does not reorder the shared
                /// cached table.
                /// </summary>
                void item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
                    string currentText = edit.Text;
                    string title = string.Empty;

                    DataTable currentTable = null;
                    if (clientType == ClientTypes.Personal) {
                        currentTable = TableOfPersonal.Copy();
                    }
                    else if (clientType == ClientTypes.Organization) {
                        currentTable = TableOfOrganization.Copy();
                    }

                    string fieldName = string.Empty;
                    if (lang == PxResource.Languages.Thai)
                        fieldName = "TFullName";
                    else if (lang == PxResource.Languages.EnglishUS)
                        fieldName = "EFullName";

                    // Sorting longest first makes a longer title win over its own prefix. For
                    // example, text starting with นางสาว also starts with นาง, and this order
                    // strips the full นางสาว instead of leaving สาว behind.
                    currentTable.DefaultView.Sort = "Length_" + fieldName + " DESC";
                    foreach (DataRowView drv in currentTable.DefaultView)
                    {
                        title = drv.Row[fieldName].ToString();
                        // Only the first matching title is removed. If none matches, the whole
                        // text is kept.
                        if (currentText.StartsWith(title)) {
                            currentText = currentText.Remove(0, title.Length);
                            break;
                        }
                    }

                    // The clicked caption is inserted with no separator, and focus returns to the
                    // editor.
                    title = e.Item.Caption;
                    edit.Text = currentText.Insert(0, title);
                    edit.Focus();
                }
            }
        }
    }
}
