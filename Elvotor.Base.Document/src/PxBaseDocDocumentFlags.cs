/*
 * Attaches flag behaviour to an existing document grid and keeps the per-document quick-click flag
 * in the database. The constructor copies the document parameters, hooks its handlers to the
 * GridView's mouse, style, draw and click events and to the grid's mouse-leave event, and installs
 * a new tooltip controller on the grid. It then sets two rights booleans for the document type,
 * seeds three default DOC_FG rows when running as the back application, and builds the flag popup,
 * in that order. The static helpers read and write DOC_DF.FG_Id for a DPCode, can run without an
 * instance, and report database errors by showing them rather than throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;

namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {


        public partial class DocumentFlags
        {




            /// <summary>
            /// Set once in the constructor from the DocParams passed in; dpcode keys every DOC_FG
            /// and DOC_DF statement, and doctype selects the rights branch.
            /// </summary>
            DocParams docParam;
            string dpcode;
            string doctype;
            /// <summary>
            /// Both rights flags are set only by ReadUserRights; for a document type with no
            /// matching branch they keep the bool default of false.
            /// </summary>
            bool allowPosting;
            bool allowSetting;
            /// <summary>
            /// The grid is always taken from this view, so the view must already be attached to a
            /// GridControl when the constructor runs.
            /// </summary>
            GridView view;
            DevExpress.XtraGrid.GridControl grid;
            BarSubItem menuFlags;
            BarManager barManager;
            /// <summary>
            /// Created at field initialisation, so the instance exists before the constructor body
            /// runs and calls CreatePopupFlag.
            /// </summary>
            PopupMenu popupFlag = new PopupMenu();
            DevExpress.Utils.ToolTipController toolTipController;
            /// <summary>
            /// Starts at Int32.MinValue, the value DevExpress uses for
            /// GridControl.InvalidRowHandle, so no row counts as hot-tracked until the mouse moves
            /// over one.
            /// </summary>
            int hotTrackRow = Int32.MinValue;
            BarButtonItem bItem;
            BarButtonItem buttonFlagSetting;
            BarButtonItem buttonFlagSetQuickClick;
            GridColumn hotTrackColumn;

            private const string fieldName = "FG_Name";


            /// <summary>
            /// Fetches one DOC_FG row by Id, or null when none matches, so callers must check for
            /// null. The id is an int, so concatenating it yields only digits, or a leading minus
            /// sign for negative values.
            /// </summary>
            static System.Data.DataRow GetDataRow(int fg_id)
            {
                string stmt = "SELECT * FROM DOC_FG WHERE Id = " + fg_id;
                DataTable dt = PxBaseDoc.data.GetDataTable(stmt, "DOC_FG");
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0];
                }
                return null;
            }


            /// <summary>
            /// Returns the DOC_DF.FG_Id stored for the DPCode as a boxed int, or null. With
            /// autoSetWhenNull, a null result makes it copy the DOC_FG Id with the lowest RowOrder
            /// into DOC_DF, then read again with autoSetWhenNull false, so the recursion runs at
            /// most once. Example: FG_Id is NULL and DOC_FG holds rows with RowOrder 0, 1 and 2;
            /// the row with RowOrder 0 is stored and its Id returned. If DOC_DF has no row for the
            /// DPCode, or DOC_FG has none, the re-read still gives null.
            /// </summary>
            public static object GetQuickClickFlagId(string dpcode, bool autoSetWhenNull)
            {
                object id = null;

                string cmd = "SELECT FG_Id FROM DOC_DF WHERE DPCode = " + PxSQL.ToValues(dpcode);

                SqlDataReader reader = PxBaseDoc.db.GetSqlDataReader(cmd);
                // Only the first row is read, so if several DOC_DF rows share a DPCode, the first
                // one the reader returns wins.
                if (reader.HasRows)
                {
                    reader.Read();
                    // Checking DBNull first keeps a NULL column as a null result instead of
                    // passing it to the conversion.
                    if (reader["FG_Id"] != DBNull.Value)
                    {
                        id = PxConvert.ToInt32(reader["FG_Id"]);
                    }
                }
                // Closed before any UPDATE is issued, so the reader does not stay open while the
                // next command runs.
                reader.Close();

                if (autoSetWhenNull && id == null)
                {
                    cmd = "UPDATE DOC_DF SET FG_Id = " +
                        "(SELECT TOP 1 Id FROM DOC_FG WHERE DPCode = " + PxSQL.ToValues(dpcode) + " ORDER BY RowOrder)" +
                        " WHERE DPCode = " + PxSQL.ToValues(dpcode);
                    // On failure the error is shown and null is returned without the second read.
                    PxErrorMsg errMsg = PxBaseDoc.db.ExecQuery(cmd);
                    if (errMsg != null)
                    {
                        errMsg.ShowError();
                        return null;
                    }
                    return GetQuickClickFlagId(dpcode, false);
                }

                return id;
            }

            /// <summary>
            /// Stores the given id as the DPCode's quick-click flag without checking that it exists
            /// in DOC_FG. A database error is shown to the user and not thrown, so the caller gets
            /// no signal that the write failed.
            /// </summary>
            public static void SetQuickClickFlagId(string dpcode, int fg_id)
            {
                string cmd = "UPDATE DOC_DF SET FG_Id = " +
                        PxSQL.ToValues(fg_id) +
                        " WHERE DPCode = " + PxSQL.ToValues(dpcode);

                PxErrorMsg errMsg = PxBaseDoc.db.ExecQuery(cmd);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

            }







            /// <summary>
            /// The view must have a GridControl and menuFlag must have a Manager, because both are
            /// read before any handler is attached. Rights are read before CreatePopupFlag is
            /// called, and so is the back-application seeding of DOC_FG rows.
            /// </summary>
            public DocumentFlags(DocParams docParam, GridView view, BarSubItem menuFlag)
            {
                this.docParam = docParam;
                this.dpcode = docParam.DPCode;
                this.doctype = docParam.DocType;
                this.view = view;
                this.grid = view.GridControl;
                this.barManager = menuFlag.Manager;
                this.menuFlags = menuFlag;

                this.view.MouseMove += new MouseEventHandler(view_MouseMove);
                this.view.MouseUp += new MouseEventHandler(view_MouseUp);
                this.view.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle);
                this.view.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(view_CustomDrawCell);
                this.view.RowCellClick += new RowCellClickEventHandler(view_RowCellClick);
                // The mouse-leave handler is attached to the grid control, not the view, because
                // GridView exposes no such event of its own.
                this.grid.MouseLeave += new EventHandler(grid_MouseLeave);

                this.toolTipController = new DevExpress.Utils.ToolTipController();
                // Assigning this controller to the grid replaces any tooltip controller the grid
                // already had, so the hook above answers tooltip requests for the whole grid.
                this.toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController_GetActiveObjectInfo);
                this.grid.ToolTipController = toolTipController;

                ReadUserRights();



                // Sample flags are created only when the application runs as the back application.
                if (PxShare.IsBackApplication)
                {
                    CreateSampleData();
                }

                CreatePopupFlag();


            }



            #region User Rights

            /// <summary>
            /// Picks the UserRights class that matches doctype and asks it for the FlagPosting and
            /// FlagSetting actions. Each branch sets both flags and returns at once, so at most one
            /// class is asked. Example: an AR_SO document asks PxBaseDocAR_SO.UserRights. A type
            /// outside the ST_, AP_ and AR_ lists leaves both flags false.
            /// </summary>
            private void ReadUserRights()
            {
                if (doctype == DocTypes.ST_SC)
                {
                    PxBaseDocST_SC.UserRights urights = new PxBaseDocST_SC.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.FlagSetting);
                    return;
                }
                else if (doctype == DocTypes.ST_AJ)
                {
                    PxBaseDocST_AJ.UserRights urights = new PxBaseDocST_AJ.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.FlagSetting);
                    return;
                }
                else if (doctype == DocTypes.ST_CJ)
                {
                    PxBaseDocST_CJ.UserRights urights = new PxBaseDocST_CJ.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.FlagSetting);
                    return;
                }
                else if (doctype == DocTypes.ST_TO)
                {
                    PxBaseDocST_TO.UserRights urights = new PxBaseDocST_TO.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocST_TO.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocST_TO.UserRights.ActionValue.FlagSetting);
                    return;
                }
                else if (doctype == DocTypes.ST_SW)
                {
                    PxBaseDocST_SW.UserRights urights = new PxBaseDocST_SW.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocST_SW.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocST_SW.UserRights.ActionValue.FlagSetting);
                    return;
                }
                else if (doctype == DocTypes.ST_XI)
                {
                    PxBaseDocST_XI.UserRights urights = new PxBaseDocST_XI.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.FlagSetting);
                    return;
                }
                else if (doctype == DocTypes.ST_XO)
                {
                    PxBaseDocST_XO.UserRights urights = new PxBaseDocST_XO.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocST_XO.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocST_XO.UserRights.ActionValue.FlagSetting);
                    return;
                }
                else if (doctype == DocTypes.ST_RO)
                {
                    PxBaseDocST_RO.UserRights urights = new PxBaseDocST_RO.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.FlagSetting);
                    return;
                }


                // This group uses separate if statements instead of else-if, but every matched
                // branch returns, so the result is the same as a single chain.
                if (doctype == DocTypes.AP_AE)
                {
                    PxBaseDocAP_AE.UserRights urights = new PxBaseDocAP_AE.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AP_OE)
                {
                    PxBaseDocAP_OE.UserRights urights = new PxBaseDocAP_OE.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_OE.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_OE.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AP_PR)
                {
                    PxBaseDocAP_PR.UserRights urights = new PxBaseDocAP_PR.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_PR.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_PR.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AP_PO)
                {
                    PxBaseDocAP_PO.UserRights urights = new PxBaseDocAP_PO.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AP_HP)
                {
                    PxBaseDocAP_HP.UserRights urights = new PxBaseDocAP_HP.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AP_HX)
                {
                    PxBaseDocAP_HX.UserRights urights = new PxBaseDocAP_HX.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AP_CP)
                {
                    PxBaseDocAP_CP.UserRights urights = new PxBaseDocAP_CP.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AP_GR)
                {
                    PxBaseDocAP_GR.UserRights urights = new PxBaseDocAP_GR.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AP_BR)
                {
                    PxBaseDocAP_BR.UserRights urights = new PxBaseDocAP_BR.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_BR.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_BR.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AP_PS)
                {
                    PxBaseDocAP_PS.UserRights urights = new PxBaseDocAP_PS.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAP_PS.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAP_PS.UserRights.ActionValue.FlagSetting);
                    return;
                }


                if (doctype == DocTypes.AR_AI)
                {
                    PxBaseDocAR_AI.UserRights urights = new PxBaseDocAR_AI.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_AI.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_AI.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AR_OI)
                {
                    PxBaseDocAR_OI.UserRights urights = new PxBaseDocAR_OI.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AR_QT)
                {
                    PxBaseDocAR_QT.UserRights urights = new PxBaseDocAR_QT.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AR_SO)
                {
                    PxBaseDocAR_SO.UserRights urights = new PxBaseDocAR_SO.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_SO.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_SO.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AR_HS)
                {
                    PxBaseDocAR_HS.UserRights urights = new PxBaseDocAR_HS.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AR_HX)
                {
                    PxBaseDocAR_HX.UserRights urights = new PxBaseDocAR_HX.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AR_DR)
                {
                    PxBaseDocAR_DR.UserRights urights = new PxBaseDocAR_DR.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AR_SR)
                {
                    PxBaseDocAR_SR.UserRights urights = new PxBaseDocAR_SR.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_SR.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_SR.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AR_BI)
                {
                    PxBaseDocAR_BI.UserRights urights = new PxBaseDocAR_BI.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_BI.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_BI.UserRights.ActionValue.FlagSetting);
                    return;
                }
                if (doctype == DocTypes.AR_RE)
                {
                    PxBaseDocAR_RE.UserRights urights = new PxBaseDocAR_RE.UserRights();
                    allowPosting = urights.CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.FlagPosting);
                    allowSetting = urights.CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.FlagSetting);
                    return;
                }

            }

            #endregion



            private void CreateSampleData()
            {
                string cmd = @"

                    DECLARE @DPCode varchar(10) = " + PxSQL.ToValues(dpcode) + @"
                    IF NOT EXISTS(SELECT 1 FROM DOC_FG WHERE DPCode = @DPCode)
                    BEGIN
                        DECLARE	@Id int
                        DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @"
                        EXEC sp_GetNewId32 'DOC_FG', @BH_Id, @Id OUTPUT

	                    INSERT DOC_FG(Id,DPCode,RowOrder,Color,TName,EName)
	                    SELECT @Id,@DPCode,0,-32640,'ป้ายแดง','Red Flag' UNION 
	                    SELECT @Id+1,@DPCode,1,-256,'ป้ายเหลือง','Yellow Flag' UNION 
	                    SELECT @Id+2,@DPCode,2,-8323200,'ป้ายเขียว','Green Flag' 
                    END ";

                // A failed batch is shown to the user; the constructor then continues and builds
                // the popup anyway.
                PxErrorMsg errMsg = PxBaseDoc.db.ExecQuery(cmd);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }
            }


        }


    }
}
