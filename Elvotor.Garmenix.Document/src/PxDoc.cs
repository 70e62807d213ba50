/*
 * Defines the stock document classes of this module. Each is a thin subclass whose two
 * constructors hand either a department ID with document parameters (for a new document) or an
 * existing document ID straight to its base class. Every class except PxDocST also has a static
 * CreateListGridColumn that fills a document list grid. It first calls
 * PxBaseDocST.CreateListGridColumn on the same view, then appends its own columns: a narrow status
 * icon column, some location or date columns, and numeric quantity and value columns registered
 * through PxDoc.AddSummaryItem. Columns.Add always creates new columns, so each method should run
 * once per view or its columns appear twice.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Base.Document;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Base.Stock;
using Elvotor.User;

namespace Elvotor.Garmenix.Document
{
    /// <summary>
    /// Declares only constructors. With no CreateListGridColumn of its own, a call to
    /// PxDocST.CreateListGridColumn resolves to the static method inherited from PxBaseDocST, so
    /// this type's list shows only the base columns.
    /// </summary>
    public class PxDocST : PxBaseDocST
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bh_id">部署 ID</param>
        /// <param name="docParam">伝票パラメータ</param>
        public PxDocST(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="docId">作成する伝票の ID</param>
        public PxDocST(long docId)
            : base(docId)
        {
        }

        #endregion 初期化処理
    }

    /// <summary>
    /// 仕入先→倉庫入庫伝票
    /// </summary>
    public class PxDocST_SC : PxBaseDocST_SC
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bh_id">部署 ID</param>
        /// <param name="docParam">伝票パラメータ</param>
        public PxDocST_SC(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="docId">作成する伝票の ID</param>
        public PxDocST_SC(long docId)
            : base(docId)
        {
        }

        #endregion 初期化処理

        /// <summary>
        /// グリッドの列作成
        /// </summary>
        /// <param name="view">伝票表示用グリッドビュー</param>
        public static void CreateListGridColumn(ColumnView view)
        {
            // 基本クラスの処理
            PxBaseDocST.CreateListGridColumn(view);

            // One variable is reused for every column below. Each Columns.Add call creates a fresh
            // column on the view, and the assignments that follow configure only that newest
            // column.
            GridColumn col;

            // The status column hides its caption, fixes its width at 22 and disables resizing, so
            // the cell holds just the icon drawn by the image combo box editor. VisibleIndex 2
            // places it third among the visible columns.
            col = view.Columns.Add();
            col.FieldName = "DocStatus";
            col.Tag = "%DocStatus";
            col.Visible = true;
            col.Width = 22;
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.AllowSize = false;
            col.VisibleIndex = 2;
            col.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            // The completion flag is built the same way as the status column, at position 3 with
            // its own image combo editor. Among the types in this file, only this one adds it.
            col = view.Columns.Add();
            col.FieldName = "Completed";
            col.Tag = "%Completed";
            col.Visible = true;
            col.Width = 22;
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.AllowSize = false;
            col.VisibleIndex = 3;
            col.ColumnEdit = GetRepositoryItemImageComboBox_Completed(false);

            // The warehouse name is 140 wide at position 4. AllowSize is not cleared, so the user
            // can still resize it, unlike the two icon columns.
            col = view.Columns.Add();
            col.FieldName = "WHName";
            col.Tag = "%Warehouse";
            col.Visible = true;
            col.Width = 140;
            col.VisibleIndex = 4;

            // Quantity gets no VisibleIndex here, unlike the columns above. Its place in the grid
            // is set only by turning Visible on after the earlier columns were positioned.
            col = view.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            // Thousands separators, at least one integer digit and up to four optional decimals,
            // with the trailing space kept as a literal. For example, 1234.5 shows as "1,234.5 "
            // and 3 shows as "3 ".
            col.DisplayFormat.FormatString = "#,##0.#### ";
            // Registered for a summary before its visibility is decided. The value column below
            // makes the same call.
            PxDoc.AddSummaryItem(col);
            col.Visible = true;
            col.Width = 100;

            col = view.Columns.Add();
            col.FieldName = "cTotal";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            // Two decimals are always shown and two more only when present. For example, 1234.5
            // shows as "1,234.50 " and 1234.56789 rounds to "1,234.5679 ".
            col.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(col);
            // The product value column is shown only when the current user's CostVisible flag is
            // true. The flag is read when the columns are built, so a later change takes effect
            // only when the columns are created again.
            col.Visible = PxUser.CurrentUser.CostVisible;
            // Tied to the same flag so that a user who may not see costs also cannot bring the
            // column back from the column customization form.
            col.OptionsColumn.ShowInCustomizationForm = PxUser.CurrentUser.CostVisible;
            col.Width = 120;
        }
    }

    /// <summary>
    /// 棚番調整伝票
    /// </summary>
    public class PxDocST_AJ : PxBaseDocST_AJ
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bh_id">部署 ID</param>
        /// <param name="docParam">伝票パラメータ</param>
        public PxDocST_AJ(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="docId">作成する伝票の ID</param>
        public PxDocST_AJ(long docId)
            : base(docId)
        {
        }

        #endregion 初期化処理

        /// <summary>
        /// グリッドの列作成
        /// </summary>
        /// <param name="view">伝票表示用グリッドビュー</param>
        public static void CreateListGridColumn(ColumnView view)
        {
            // 基本クラスの処理
            PxBaseDocST.CreateListGridColumn(view);

            // Same sequence as the supplier receipt list, minus the completion flag and warehouse
            // columns: status icon, then quantity and value.
            GridColumn col;

            // In this copy FixedWidth is set before ShowCaption. The order has no effect, because
            // each setting is independent.
            col = view.Columns.Add();
            col.FieldName = "DocStatus";
            col.Tag = "%DocStatus";
            col.Visible = true;
            col.Width = 22;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.AllowSize = false;
            col.VisibleIndex = 2;
            col.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            // Quantity, formatted and summarized as in the other types, with no explicit position.
            col = view.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(col);
            col.Visible = true;
            col.Width = 100;

            // The value column is again gated by CostVisible for both visibility and the
            // customization form.
            col = view.Columns.Add();
            col.FieldName = "cTotal";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(col);
            col.Visible = PxUser.CurrentUser.CostVisible;
            col.OptionsColumn.ShowInCustomizationForm = PxUser.CurrentUser.CostVisible;
            col.Width = 120;
        }
    }

    /// <summary>
    /// 倉庫→客先出庫伝票
    /// </summary>
    public class PxDocST_CJ : PxBaseDocST_CJ
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bh_id">部署 ID</param>
        /// <param name="docParam">伝票パラメータ</param>
        public PxDocST_CJ(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="docId">作成する伝票の ID</param>
        public PxDocST_CJ(long docId)
            : base(docId)
        {
        }

        #endregion 初期化処理

        /// <summary>
        /// グリッドの列作成
        /// </summary>
        /// <param name="view">伝票表示用グリッドビュー</param>
        public static void CreateListGridColumn(ColumnView view)
        {
            // 基本クラスの処理
            PxBaseDocST.CreateListGridColumn(view);

            // Adds only the status icon and the product value. This shipment type gets no quantity
            // column of its own, so any quantity shown comes from the base call.
            GridColumn col;

            col = view.Columns.Add();
            col.FieldName = "DocStatus";
            col.Tag = "%DocStatus";
            col.Visible = true;
            col.Width = 22;
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.AllowSize = false;
            col.VisibleIndex = 2;
            col.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            // The cost-gated value column is the last column appended for this type.
            col = view.Columns.Add();
            col.FieldName = "cTotal";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(col);
            col.Visible = PxUser.CurrentUser.CostVisible;
            col.OptionsColumn.ShowInCustomizationForm = PxUser.CurrentUser.CostVisible;
            col.Width = 120;
        }
    }

    /// <summary>
    /// 倉庫間振替伝票
    /// </summary>
    public class PxDocST_TO : PxBaseDocST_TO
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bh_id">部署 ID</param>
        /// <param name="docParam">伝票パラメータ</param>
        public PxDocST_TO(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="docId">作成する伝票の ID</param>
        public PxDocST_TO(long docId)
            : base(docId)
        {
        }

        #endregion 初期化処理

        /// <summary>
        /// グリッドの列作成
        /// </summary>
        /// <param name="view">伝票表示用グリッドビュー</param>
        public static void CreateListGridColumn(ColumnView view)
        {
            // 基本クラスの処理
            PxBaseDocST.CreateListGridColumn(view);

            // The transfer list needs extra columns: the from and to departments, the shipping and
            // received dates, and the transit days. The date-related columns are positioned
            // relative to the existing DocDate column instead of at fixed indexes.
            GridColumn col;

            col = view.Columns.Add();
            col.FieldName = "DocStatus";
            col.Tag = "%DocStatus";
            col.Visible = true;
            col.Width = 22;
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.AllowSize = false;
            col.VisibleIndex = 2;
            col.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            // 出庫元
            col = view.Columns.Add();
            // The from side uses the BHName field at position 3 and the to side uses BHName_TR at
            // position 4, each 100 wide. These are department names, whereas the storage transfer
            // below uses warehouse names.
            col.FieldName = "BHName";
            col.Tag = "%Doc_TransferFrom";
            col.Visible = true;
            col.VisibleIndex = 3;
            col.Width = 100;

            // 入庫先
            col = view.Columns.Add();
            col.FieldName = "BHName_TR";
            col.Tag = "%Doc_TransferTo";
            col.Visible = true;
            col.VisibleIndex = 4;
            col.Width = 100;

            // 出庫
            view.Columns["DocDate"].Tag = "%DocDate_Delivery";
            // This relies on the base call having added a column with the field name DocDate. The
            // line above only swaps its Tag for the delivery-date key, and here its width is set
            // to 80 to match the received date column.
            view.Columns["DocDate"].Width = 80;
            // The following columns take consecutive positions starting right after DocDate. For
            // example, if DocDate is at 5, the received date gets 6, transit days 7, quantity 8
            // and value 9. If DocDate is hidden, its VisibleIndex is -1, so i starts at 0 and
            // these columns go to the front.
            int i = view.Columns["DocDate"].VisibleIndex + 1;

            // 入庫
            col = view.Columns.Add();
            // The received date comes from the cDocDate_TR field, placed directly after the
            // shipping date so the two dates sit side by side.
            col.FieldName = "cDocDate_TR";
            col.Tag = "%DocDate_Received";
            // The post-increment assigns the current i and then advances it, so every later column
            // in this method depends on the order of these blocks.
            col.VisibleIndex = i++;
            col.Visible = true;
            col.Width = 80;

            // 輸送日数
            col = view.Columns.Add();
            col.FieldName = "cDaysOfTransit";
            col.Tag = "%DaysOfTransit";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            // "#,###" has no zero placeholder, so a value of 0 shows as just the literal space and
            // the cell looks blank. For example, 1500 shows as "1,500 " and 3 shows as "3 ".
            col.DisplayFormat.FormatString = "#,### ";
            col.VisibleIndex = i++;
            col.Visible = true;
            // Width 34 is enough for a small day count.
            col.Width = 34;

            col = view.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(col);
            // Unlike the other types, quantity here gets an explicit position from the running
            // counter.
            col.VisibleIndex = i++;
            col.Visible = true;
            col.Width = 100;

            col = view.Columns.Add();
            col.FieldName = "cTotal";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(col);
            // The value column takes the next index even when CostVisible then hides it. Nothing
            // else is added after it, so no later column depends on that index.
            col.VisibleIndex = i++;
            col.Visible = PxUser.CurrentUser.CostVisible;
            col.OptionsColumn.ShowInCustomizationForm = PxUser.CurrentUser.CostVisible;
            col.Width = 120;
        }
    }

    /// <summary>
    /// 保管換伝票
    /// </summary>
    public class PxDocST_SW : PxBaseDocST_SW
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bh_id">部署 ID</param>
        /// <param name="docParam">伝票パラメータ</param>
        public PxDocST_SW(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="docId">作成する伝票の ID</param>
        public PxDocST_SW(long docId)
            : base(docId)
        {
        }

        #endregion 初期化処理

        /// <summary>
        /// グリッドの列作成
        /// </summary>
        /// <param name="view">伝票表示用グリッドビュー</param>
        public static void CreateListGridColumn(ColumnView view)
        {
            // 基本クラスの処理
            PxBaseDocST.CreateListGridColumn(view);

            // For storage transfers, the from and to sides are warehouses, and the dates stay as
            // the base call set them.
            GridColumn col;

            col = view.Columns.Add();
            col.FieldName = "DocStatus";
            col.Tag = "%DocStatus";
            col.Visible = true;
            col.Width = 22;
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.AllowSize = false;
            col.VisibleIndex = 2;
            col.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            // The from side is the WHName field and the to side is WHName_TR, at positions 3 and
            // 4. Each is 140 wide, like the single warehouse column in the supplier receipt list.
            col = view.Columns.Add();
            col.FieldName = "WHName";
            col.Tag = "%Doc_TransferFrom";
            col.Visible = true;
            col.VisibleIndex = 3;
            col.Width = 140;

            col = view.Columns.Add();
            col.FieldName = "WHName_TR";
            col.Tag = "%Doc_TransferTo";
            col.Visible = true;
            col.VisibleIndex = 4;
            col.Width = 140;

            // Quantity and value follow the common pattern: no explicit position, summaries added,
            // and the value column gated by CostVisible.
            col = view.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(col);
            col.Visible = true;
            col.Width = 100;

            col = view.Columns.Add();
            col.FieldName = "cTotal";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(col);
            col.Visible = PxUser.CurrentUser.CostVisible;
            col.OptionsColumn.ShowInCustomizationForm = PxUser.CurrentUser.CostVisible;
            col.Width = 120;
        }
    }

    /// <summary>
    /// Builds the same appended columns as the shelf adjustment type: status icon, quantity and
    /// cost-gated value. Only the base class differs.
    /// </summary>
    public class PxDocST_XI : PxBaseDocST_XI
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bh_id">部署 ID</param>
        /// <param name="docParam">伝票パラメータ</param>
        public PxDocST_XI(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="docId">作成する伝票の ID</param>
        public PxDocST_XI(long docId)
            : base(docId)
        {
        }

        #endregion 初期化処理

        /// <summary>
        /// グリッドの列作成
        /// </summary>
        /// <param name="view">伝票表示用グリッドビュー</param>
        public static void CreateListGridColumn(ColumnView view)
        {
            // 基本クラスの処理
            PxBaseDocST.CreateListGridColumn(view);

            // The status editor comes from the inherited GetRepositoryItemImageComboBox_DocStatus,
            // which resolves through PxBaseDocST_XI.
            GridColumn col;

            col = view.Columns.Add();
            col.FieldName = "DocStatus";
            col.Tag = "%DocStatus";
            col.Visible = true;
            col.Width = 22;
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.AllowSize = false;
            col.VisibleIndex = 2;
            col.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            col = view.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(col);
            col.Visible = true;
            col.Width = 100;

            col = view.Columns.Add();
            col.FieldName = "cTotal";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(col);
            col.Visible = PxUser.CurrentUser.CostVisible;
            col.OptionsColumn.ShowInCustomizationForm = PxUser.CurrentUser.CostVisible;
            col.Width = 120;
        }
    }

    /// <summary>
    /// Mirrors the type above on top of PxBaseDocST_XO, with the same three appended columns and
    /// formats.
    /// </summary>
    public class PxDocST_XO : PxBaseDocST_XO
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bh_id">部署 ID</param>
        /// <param name="docParam">伝票パラメータ</param>
        public PxDocST_XO(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="docId">作成する伝票の ID</param>
        public PxDocST_XO(long docId)
            : base(docId)
        {
        }

        #endregion 初期化処理

        /// <summary>
        /// グリッドの列作成
        /// </summary>
        /// <param name="view">伝票表示用グリッドビュー</param>
        public static void CreateListGridColumn(ColumnView view)
        {
            // 基本クラスの処理
            PxBaseDocST.CreateListGridColumn(view);

            // As in each type here, the base columns are created first, so the status column's
            // position 2 is counted among them.
            GridColumn col;

            col = view.Columns.Add();
            col.FieldName = "DocStatus";
            col.Tag = "%DocStatus";
            col.Visible = true;
            col.Width = 22;
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.AllowSize = false;
            col.VisibleIndex = 2;
            col.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            col = view.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(col);
            col.Visible = true;
            col.Width = 100;

            col = view.Columns.Add();
            col.FieldName = "cTotal";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(col);
            col.Visible = PxUser.CurrentUser.CostVisible;
            col.OptionsColumn.ShowInCustomizationForm = PxUser.CurrentUser.CostVisible;
            col.Width = 120;
        }
    }

    /// <summary>
    /// 顧客側の棚卸調整伝票
    /// </summary>
    public class PxDocST_RO : PxBaseDocST_RO
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bh_id">部署 ID</param>
        /// <param name="docParam">伝票パラメータ</param>
        public PxDocST_RO(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="docId">作成する伝票の ID</param>
        public PxDocST_RO(long docId)
            : base(docId)
        {
        }

        #endregion 初期化処理

        /// <summary>
        /// グリッドの列作成
        /// </summary>
        /// <param name="view">伝票表示用グリッドビュー</param>
        public static void CreateListGridColumn(ColumnView view)
        {
            // 基本クラスの処理
            PxBaseDocST.CreateListGridColumn(view);

            // Appends the same three columns as the shelf adjustment type, but takes the status
            // editor from a different class, shown below.
            GridColumn col;

            col = view.Columns.Add();
            col.FieldName = "DocStatus";
            col.Tag = "%DocStatus";
            col.Visible = true;
            col.Width = 22;
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.AllowSize = false;
            col.VisibleIndex = 2;
            // The editor is requested explicitly from PxBaseDocST_AJ instead of through this
            // class's own base. Status icons in this list therefore use the items of the
            // adjustment editor.
            col.ColumnEdit = PxBaseDocST_AJ.GetRepositoryItemImageComboBox_DocStatus(false);

            col = view.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(col);
            col.Visible = true;
            col.Width = 100;

            // The cost-gated product value is the final column for this type, summarized and
            // formatted like the others.
            col = view.Columns.Add();
            col.FieldName = "cTotal";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(col);
            col.Visible = PxUser.CurrentUser.CostVisible;
            col.OptionsColumn.ShowInCustomizationForm = PxUser.CurrentUser.CostVisible;
            col.Width = 120;
        }
    }
}
