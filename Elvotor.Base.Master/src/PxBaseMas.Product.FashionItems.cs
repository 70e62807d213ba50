/*
 * Builds DevExpress lookup editors for three fashion-item master lists: group sizes from
 * MAS_FS_SZ, MD codes from MAS_FS_MD and CL codes from MAS_FS_CL. The group-size method creates
 * and returns a new RepositoryItemLookUpEdit. The MD and CL methods configure a
 * RepositoryItemPxGridLookUpEdit that the caller passes in. Each method loads its rows through
 * PxBaseMas.Data.GetDataTable at setup time. The two grid lookups also subscribe a RefreshClick
 * handler that reruns the same query and rebinds. Nothing is cached between calls, so every setup
 * queries the database.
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
            #region FashionItems

            public partial class FashionItems
            {
                #region FS_SZ

                /// <summary>
                /// Creates a new group-size lookup on each call. Its rows are read once here and
                /// never requeried, because no refresh handler is attached.
                /// </summary>
                public static RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_GroupSize()
                {                                        
                    RepositoryItemLookUpEdit rep = new RepositoryItemLookUpEdit();                    
                    rep.ShowHeader = false;
                    rep.SearchMode = SearchMode.AutoFilter;
                    rep.NullText = "";

                    // The editor stores the row Id but shows the GroupSize text, so the bound
                    // field holds Ids from MAS_FS_SZ.
                    rep.ValueMember = "Id";
                    rep.DisplayMember = "GroupSize";


                    rep.Columns.Clear();
                    // The dropdown shows only the GroupSize column, with its caption taken from
                    // the localized GroupSize control string.
                    rep.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(rep.DisplayMember, -1, PxResource.GetStringControls("GroupSize")) });

                    DataTable _CLTable = PxBaseMas.Data.GetDataTable("SELECT Id,GroupSize FROM MAS_FS_SZ ORDER BY GroupSize");
                    rep.DataSource = _CLTable;

                    return rep;
                }

                #endregion
                
                #region FS_MD
                                

                /// <summary>
                /// Configures a caller-supplied grid lookup for MD codes, where the stored value
                /// and the shown text are the same MDCode field.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit_MDCode(RepositoryItemPxGridLookUpEdit r)
                {
                    r.NullText = "";
                    r.ValueMember = "MDCode";
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    r.PopupFormAutoWidth = true;
                    r.AllowAddNewItem = false;

                    // On refresh the handler reruns the same sorted query and rebinds, so codes
                    // added after setup appear. It acts on the sender rather than on r, so it
                    // works for whichever item raises the event.
                    r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler((sender, e) =>
                    {
                        RepositoryItemPxGridLookUpEdit _Rep = sender as RepositoryItemPxGridLookUpEdit;                                                                        
                        DataTable _MDTable = PxBaseMas.Data.GetDataTable("SELECT MDCode FROM MAS_FS_MD ORDER BY MDCode");
                        _Rep.DataSource = _MDTable;
                    });
                    DataTable _MDTable2 = PxBaseMas.Data.GetDataTable("SELECT MDCode FROM MAS_FS_MD ORDER BY MDCode");
                    r.DataSource = _MDTable2;

                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                    GridColumn _Column = null;

                    //Code
                    _Column = r.View.Columns.Add();
                    _Column.FieldName = "MDCode";
                    _Column.Visible = true;
                    _Column.Width = 100;

                    // DisplayMember is taken from the only visible column, so the closed editor
                    // shows the same MDCode it stores.
                    r.DisplayMember = _Column.FieldName;
                }

                public static void SetRepositoryItemPxGridLookUpEdit_CLCode(RepositoryItemPxGridLookUpEdit r)
                {
                    SetRepositoryItemPxGridLookUpEdit_CLCode(r, false);
                }

                /// <summary>
                /// Configures a caller-supplied grid lookup for CL codes with a Delete button. The
                /// popup shows the code plus a name column chosen by the UI language.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit_CLCode(RepositoryItemPxGridLookUpEdit r, bool withDeleteButton)
                {
                    r.NullText = "";
                    r.ValueMember = "CLCode";
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    r.PopupFormAutoWidth = true;
                    r.AllowAddNewItem = false;                   

                    r.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));
                    // Pressing the Delete button clears the editor's value, which the
                    // AllowNullInput setting permits. Other buttons are ignored.
                    r.ButtonClick += (sender, e) =>
                    {
                        if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                        {
                            (sender as PxGridLookUpEdit).EditValue = null;
                        }
                    };

                    // One query string is shared by the refresh handler, which captures it, and by
                    // the initial load below. Both therefore bind the same columns in CLCode
                    // order.
                    string _SQL = "SELECT * FROM MAS_FS_CL ORDER BY CLCode";
                    r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler((sender, e) =>
                    {
                        RepositoryItemPxGridLookUpEdit _Rep = sender as RepositoryItemPxGridLookUpEdit;                                                
                        DataTable _CLTable = PxBaseMas.Data.GetDataTable(_SQL);
                        _Rep.DataSource = _CLTable;
                    });
                    DataTable _CLTable2 = PxBaseMas.Data.GetDataTable(_SQL);
                    r.DataSource = _CLTable2;

                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                    GridColumn _Column = null;

                    //Code
                    _Column = r.View.Columns.Add();
                    _Column.FieldName = "CLCode";
                    _Column.Visible = true;
                    _Column.Width = 64;
                    // CLCode is the default display text. The language branches below replace it
                    // with a name column, so for any language other than Thai or EnglishUS the
                    // code itself is shown.
                    r.DisplayMember = _Column.FieldName;

                    //T TCLName
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        _Column = r.View.Columns.Add();
                        _Column.FieldName = "TCLName";
                        _Column.Visible = true;
                        _Column.Width = 200;

                        // For Thai, for example, the popup shows CLCode (width 64) beside TCLName
                        // (width 200), and the closed editor shows TCLName while still storing
                        // CLCode.
                        r.DisplayMember = _Column.FieldName;
                    }
                    //E ECLName
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {                        
                        _Column = r.View.Columns.Add();
                        _Column.FieldName = "ECLName";
                        _Column.Visible = true;
                        _Column.Width = 200;

                        r.DisplayMember = _Column.FieldName;
                    }
                }

                #endregion
            }          

            #endregion
        }
    }
}
