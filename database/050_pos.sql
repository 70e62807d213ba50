-- =============================================================================================
-- 050_pos.sql : point of sale (014 Elvotor.Base.POS) tables, table types and procedures.
--   POS_*   bills, lines, payments, promotion lines, terminals, shifts, drawer actions, log,
--           day end, EDC terminals, prepaid card moves, touch panel themes
--   PX_*    promotions (header, branches, schedule, items, tiers, coupons, points, footprints)
--   NCB_*   treatment courses (course, course items, perform sessions, performed items)
--   REC_*   saved customer label lists and label layouts (009 frmCustomer_PrintLabel)
--   U_MP    work table keyed by @@SPID (Q0.cs AQ offer)
-- Tables other parts may also create (ConfigPOS, MAS_PC, MAS_CT_EX, SN_POS_I) are made only
-- when missing.
-- Every table carries CreateDt/UpdateDt: the data layer strips them from what it reads and the
-- synchronizer compares UpdateDT (004 PxDBSynchronize.cs).
-- =============================================================================================

-- ---------------------------------------------------------------------------------------------
-- Bills
-- ---------------------------------------------------------------------------------------------
CREATE TABLE POS_PT
(
    BH_Id               int             NOT NULL,
    TMCode              varchar(3)      NOT NULL,
    AbbNo               varchar(6)      NOT NULL,
    AbbDate             date            NOT NULL,
    AbbType             char(1)         NOT NULL DEFAULT 'S',     -- S sale, R refund
    AbbStatus           char(1)         NOT NULL DEFAULT 'N',     -- N normal, H hold, V void
    AbbYear             int             NULL,
    TimeStamp           datetime        NULL,
    ShiftNo             int             NULL,
    CashierId           int             NULL,
    ST_Id               int             NULL,
    CT_Id               int             NULL,
    CTStatus            int             NULL,
    CT_Company          nvarchar(200)    NULL,
    CT_Addr_Row1        nvarchar(200)    NULL,
    CT_Addr_Row2        nvarchar(200)    NULL,
    CT_Addr_Province    nvarchar(100)    NULL,
    CT_Addr_ZipCode     varchar(10)     NULL,
    CT_TaxId            varchar(20)     NULL,
    CT_BranchNo         varchar(20)     NULL,
    MB_CD_Id            int             NULL,
    MB_CardNo           varchar(30)     NULL,
    VatType             int             NULL,
    VatRate             decimal(19,6)   NULL,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    QtySale             decimal(19,6)   NULL DEFAULT 0,
    Summary             decimal(19,6)   NULL DEFAULT 0,
    ItemDiscount        decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    Subtotal_Norm       decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)     NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    RoundAmt            decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    ChargeRate          decimal(19,6)   NULL DEFAULT 0,
    ChargeAmt           decimal(19,6)   NULL DEFAULT 0,
    Point               decimal(19,6)   NULL DEFAULT 0,
    Point_Multiply      decimal(19,6)   NULL DEFAULT 0,
    Point_Total         decimal(19,6)   NULL DEFAULT 0,
    ActualPoint         decimal(19,6)   NULL DEFAULT 0,
    UsePoint            decimal(19,6)   NULL DEFAULT 0,
    RefNo               nvarchar(50)     NULL,
    PassportNo          nvarchar(50)     NULL,
    Remark              nvarchar(500)    NULL,
    IV_DocNo            varchar(20)     NULL,
    CN_DocNo            varchar(20)     NULL,
    CN_IV_DocNo         varchar(20)     NULL,
    CN_IV_RmValue       decimal(19,6)   NULL,
    CN_RightAmt         decimal(19,6)   NULL,
    CN_DifAmt           decimal(19,6)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_PT PRIMARY KEY (BH_Id, TMCode, AbbNo, AbbDate)
)
GO

CREATE TABLE POS_PI
(
    BH_Id               int             NOT NULL,
    TMCode              varchar(3)      NOT NULL,
    AbbNo               varchar(6)      NOT NULL,
    AbbDate             date            NOT NULL,
    ItemNo              int             NOT NULL,
    AbbType             char(1)         NULL,       -- copied from POS_PT by tr_POS_PT_Status
    AbbStatus           char(1)         NULL,       -- copied from POS_PT by tr_POS_PT_Status
    ItemVoided          bit             NOT NULL DEFAULT 0,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ControlSN           bit             NULL DEFAULT 0,
    WH_Id               int             NULL,
    ListPrice           decimal(19,6)   NULL,
    PriceNo             int             NULL,
    DPrice              bit             NULL DEFAULT 0,
    Price               decimal(19,6)   NULL DEFAULT 0,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)     NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    PX_Id               int             NULL,
    ItemAu              bit             NOT NULL DEFAULT 0,   -- line added automatically (free item, set part)
    ItemRf              int             NULL,                 -- ItemNo of the line this one belongs to
    Qty_Rf              decimal(19,6)   NULL,
    PR_Total            decimal(19,6)   NULL DEFAULT 0,
    PR_Net              decimal(19,6)   NULL DEFAULT 0,
    PR_Val              decimal(19,6)   NULL DEFAULT 0,
    CB_Id               bigint          NULL,                 -- treatment course (NCB_CB) for refunds
    ItemNo_PS           int             NULL,                 -- product set line a broken-up part came from
    X_Trn_UnitPrice     decimal(19,6)   NULL,                 -- cost per base unit, set by stock processing
    X_Lot_Bal_Qty       decimal(19,6)   NULL,
    X_Lot_Bal_Val       decimal(19,6)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_PI PRIMARY KEY (BH_Id, TMCode, AbbNo, AbbDate, ItemNo)
)
GO

CREATE TABLE POS_PY
(
    BH_Id                       int             NOT NULL,
    TMCode                      varchar(3)      NOT NULL,
    AbbNo                       varchar(6)      NOT NULL,
    AbbDate                     date            NOT NULL,
    ItemNo                      int             NOT NULL,
    PayType                     char(1)         NULL,     -- C cash, D card, P prepaid card, ...
    PayAmount                   decimal(19,6)   NULL DEFAULT 0,
    Cash_Tender                 decimal(19,6)   NULL DEFAULT 0,
    CurFrom                     varchar(3)      NULL,
    CurTo                       varchar(3)      NULL,
    ExRate                      decimal(19,6)   NULL,
    CurAmount                   decimal(19,6)   NULL,
    PrepaidCard_CardNo          varchar(30)     NULL,
    CreditCard_CR_Id            int             NULL,     -- MAS_LU card type
    CreditCard_CR_No            varchar(30)     NULL,
    CreditCard_CR_Hn            nvarchar(100)    NULL,
    CreditCard_ApprovalText     nvarchar(100)    NULL,
    CreditCard_ApprovalCode     varchar(20)     NULL,
    CreditCard_InvoiceNumber    varchar(20)     NULL,
    CreditCard_TerminalID       varchar(20)     NULL,
    CreditCard_MerchantNumber   varchar(30)     NULL,
    CreditCard_CardIssuerName   nvarchar(50)     NULL,
    CreditCard_CardNumber       varchar(30)     NULL,
    CreditCard_CardExpiry       varchar(10)     NULL,
    CreditCard_BatchNumber      varchar(20)     NULL,
    CreditCard_TransactionDate  varchar(10)     NULL,
    CreditCard_TransactionTime  varchar(10)     NULL,
    CreditCard_ReferenceNumber  varchar(30)     NULL,
    CreateDt                    datetime        NULL DEFAULT GETDATE(),
    UpdateDt                    datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_PY PRIMARY KEY (BH_Id, TMCode, AbbNo, AbbDate, ItemNo)
)
GO

-- Bill-level discounts and promotions. PX_Id -1 manual, -2 customer, -3 member card, -4 points.
CREATE TABLE POS_PR
(
    BH_Id               int             NOT NULL,
    TMCode              varchar(3)      NOT NULL,
    AbbNo               varchar(6)      NOT NULL,
    AbbDate             date            NOT NULL,
    ItemNo              int             NOT NULL,
    PX_Id               int             NULL,
    DType               char(1)         NULL,     -- B baht, R rate (%), P ...
    DVal                decimal(19,6)   NULL DEFAULT 0,
    CVC_No              varchar(30)     NULL,     -- coupon / voucher number
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_PR PRIMARY KEY (BH_Id, TMCode, AbbNo, AbbDate, ItemNo)
)
GO

-- Accumulated-quantity (AQ) redemption used on a bill (Q0.cs Accumulate).
CREATE TABLE POS_PT_EX
(
    BH_Id               int             NOT NULL,
    TMCode              varchar(3)      NOT NULL,
    AbbNo               varchar(6)      NOT NULL,
    AbbDate             date            NOT NULL,
    CT_Id               int             NULL,
    PxTypeAQ_QtyUsed    nvarchar(max)    NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_PT_EX PRIMARY KEY (BH_Id, TMCode, AbbNo, AbbDate)
)
GO

-- Bill actions (void, hold, recall).
CREATE TABLE POS_LG
(
    Id                  bigint          IDENTITY(1,1) NOT NULL,
    BH_Id               int             NOT NULL,
    TMCode              varchar(3)      NULL,
    AbbNo               varchar(6)      NULL,
    AbbDate             date            NULL,
    Action              char(1)         NULL,
    ActionDatetime      datetime        NULL,
    ST_Id               int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_LG PRIMARY KEY (Id)
)
GO

-- ---------------------------------------------------------------------------------------------
-- Terminals, shifts, drawer, day end, EDC
-- ---------------------------------------------------------------------------------------------
CREATE TABLE POS_TM
(
    BH_Id                       int             NOT NULL,
    TMCode                      varchar(3)      NOT NULL,
    TMNumber                    nvarchar(50)     NULL,
    DocNextNo                   varchar(6)      NULL DEFAULT '000001',
    WH_Id                       int             NULL,
    LogStatus                   bit             NULL DEFAULT 0,
    MaxMoney                    decimal(19,6)   NULL DEFAULT 0,
    TouchPanelThemeId           int             NULL,
    LineDisplayLine1            nvarchar(100)    NULL,
    LineDisplayLine2            nvarchar(100)    NULL,
    ScreenScrollingText         nvarchar(1000)   NULL,
    PosPrinterType              int             NULL DEFAULT 0,
    PosPrinterInstalled         bit             NULL DEFAULT 0,
    PosPrinterName              nvarchar(100)    NULL,
    PosPrinterLanguage          int             NULL DEFAULT 0,
    PosPrinterCharSet           int             NULL DEFAULT 0,
    PosPrinterIsUnicode         bit             NULL DEFAULT 0,
    CashDrawerInstalled         bit             NULL DEFAULT 0,
    CashDrawerName              nvarchar(100)    NULL,
    CashDrawerSerialPortName    varchar(20)     NULL,
    LineDisplayInstalled        bit             NULL DEFAULT 0,
    LineDisplayName             nvarchar(100)    NULL,
    LineDisplaySerialPortName   varchar(20)     NULL,
    CreateDt                    datetime        NULL DEFAULT GETDATE(),
    UpdateDt                    datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_TM PRIMARY KEY (BH_Id, TMCode)
)
GO

CREATE TABLE POS_EDC
(
    BH_Id               int             NOT NULL,
    TMCode              varchar(3)      NOT NULL,
    EDCName             nvarchar(50)     NOT NULL,
    PortName            varchar(20)     NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_EDC PRIMARY KEY (BH_Id, TMCode, EDCName)
)
GO

CREATE TABLE POS_SF
(
    BH_Id               int             NOT NULL,
    TMCode              varchar(3)      NOT NULL,
    WorkDate            date            NOT NULL,
    ShiftNo             int             NOT NULL,
    OpenTime            datetime        NULL,
    CloseTime           datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_SF PRIMARY KEY (BH_Id, TMCode, WorkDate, ShiftNo)
)
GO

-- Drawer actions: 'Nosale', 'CashIn', 'CashOut'.
CREATE TABLE POS_AC
(
    Id                  bigint          IDENTITY(1,1) NOT NULL,
    BH_Id               int             NOT NULL,
    WorkDate            date            NOT NULL,
    ATime               datetime        NULL,
    TMCode              varchar(3)      NULL,
    Action              varchar(10)     NULL,
    ShiftNo             int             NULL,
    CashierId           int             NULL,
    ST_Id               int             NULL,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_AC PRIMARY KEY (Id)
)
GO

CREATE TABLE POS_DE
(
    BH_Id               int             NOT NULL,
    WorkDate            date            NOT NULL,
    Status              int             NULL DEFAULT 0,
    US_Id               int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_DE PRIMARY KEY (BH_Id, WorkDate)
)
GO

-- Prepaid card moves: Status N new, R refill, U used, V voided.
CREATE TABLE POS_PC
(
    BH_Id               int             NOT NULL,
    WorkDate            date            NOT NULL,
    PC_Id               bigint          NOT NULL,
    ItemNo              int             NOT NULL,
    Amount              decimal(19,6)   NULL DEFAULT 0,
    Status              char(1)         NULL,
    ST_Id               int             NULL,
    TMCode              varchar(3)      NULL,
    AbbNo               varchar(6)      NULL,
    AbbDate             date            NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_PC PRIMARY KEY (BH_Id, WorkDate, PC_Id, ItemNo)
)
GO

-- ---------------------------------------------------------------------------------------------
-- Touch panel themes
-- ---------------------------------------------------------------------------------------------
CREATE TABLE POS_TCH_TH
(
    Id                  int             NOT NULL,
    Name                nvarchar(100)    NULL,
    RowCnt              int             NULL DEFAULT 5,
    ColCnt              int             NULL DEFAULT 5,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_TCH_TH PRIMARY KEY (Id)
)
GO

CREATE TABLE POS_TCH_PG
(
    Id                  int             NOT NULL,
    TH_Id               int             NOT NULL,
    Text                nvarchar(100)    NULL,
    Image               varbinary(max)  NULL,
    PageIndex           int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_TCH_PG PRIMARY KEY (Id)
)
GO

CREATE TABLE POS_TCH_BT
(
    PG_Id               int             NOT NULL,
    ARow                int             NOT NULL,
    ACol                int             NOT NULL,
    Text                nvarchar(100)    NULL,
    Image               varbinary(max)  NULL,
    Color               int             NULL,
    SkinName            nvarchar(50)     NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_TCH_BT PRIMARY KEY (PG_Id, ARow, ACol)
)
GO

CREATE TABLE POS_TCH_MP
(
    PG_Id               int             NOT NULL,
    ARow                int             NOT NULL,
    ACol                int             NOT NULL,
    BC_Id               int             NOT NULL,
    Qty                 decimal(19,6)   NULL DEFAULT 1,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_POS_TCH_MP PRIMARY KEY (PG_Id, ARow, ACol, BC_Id)
)
GO

-- ---------------------------------------------------------------------------------------------
-- Promotions
-- A promotion row (ParentId NULL) holds the branches (PX_BH) and the schedule; its offers
-- (ParentId = promotion) hold PXType and either their own schedule or UseParentSchedule.
-- PXType: WX item discount, Q0-Q5 quantity offers, AQ accumulated qty, V1/V2 value offers,
-- MD coupon/voucher, MX member points, FX receipt footprint, PE point editing.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE PX_PROMO
(
    Id                  int             NOT NULL,
    ParentId            int             NULL,
    PXCode              varchar(20)     NULL,
    PXName              nvarchar(100)    NULL,
    PXType              varchar(2)      NULL,
    Description         nvarchar(500)    NULL,
    BHLimit             bit             NULL DEFAULT 0,
    DateLimit           bit             NULL DEFAULT 0,
    S_Date              date            NULL,
    E_Date              date            NULL,
    TimeLimit           bit             NULL DEFAULT 0,
    S_Time              time            NULL,
    E_Time              time            NULL,
    Forday              int             NULL DEFAULT 127,     -- bit per weekday, bit 0 = DATEPART(dw) 1
    UseParentSchedule   bit             NULL DEFAULT 1,
    ActiveAll           bit             NULL DEFAULT 1,       -- for every customer
    ActiveFor           nvarchar(500)    NULL,                 -- else member card type ids, -1 = normal customer
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_PROMO PRIMARY KEY (Id)
)
GO

CREATE TABLE PX_BH
(
    PX_Id               int             NOT NULL,
    BH_Id               int             NOT NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_BH PRIMARY KEY (PX_Id, BH_Id)
)
GO

-- RType 0 condition side, 1 benefit side.
CREATE TABLE PX_STD_HD
(
    PX_Id               int             NOT NULL,
    RType               int             NOT NULL,
    Flag_V              int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_STD_HD PRIMARY KEY (PX_Id, RType)
)
GO

-- Items of an offer: a barcode (UseField 'BC', GX_Id -1) or a product group (UseField 'GX', BC_Id -1).
CREATE TABLE PX_STD_MP
(
    PX_Id               int             NOT NULL,
    RType               int             NOT NULL,
    IType               int             NOT NULL DEFAULT 0,
    SX_Id               int             NOT NULL DEFAULT -1,
    GX_Id               int             NOT NULL DEFAULT -1,
    BC_Id               int             NOT NULL DEFAULT -1,
    UseField            varchar(2)      NULL,
    DiscountStr         nvarchar(50)     NULL,                 -- WX: discount of the item
    Qty                 decimal(19,6)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_STD_MP PRIMARY KEY (PX_Id, RType, IType, SX_Id, GX_Id, BC_Id)
)
GO

-- Tiers / conditions: buy Qty (or amount Amt), get DType/DVal.
CREATE TABLE PX_STD_IC
(
    PX_Id               int             NOT NULL,
    RType               int             NOT NULL,
    ItemId              int             NOT NULL,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Amt                 decimal(19,6)   NULL DEFAULT 0,
    DType               char(1)         NULL,                 -- B baht off, R percent off, P fixed price
    DVal                decimal(19,6)   NULL DEFAULT 0,
    Flag_S              char(1)         NULL,     -- P buy at a discount, F free
    Flag_V              decimal(19,6)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_STD_IC PRIMARY KEY (PX_Id, RType, ItemId)
)
GO

-- Receipt footprints (FX): lines of text, barcode or picture printed under the bill.
CREATE TABLE PX_FPRINT
(
    PX_Id               int             NOT NULL,
    ItemNo              int             NOT NULL,
    ItemType            int             NULL,
    Text                nvarchar(500)    NULL,
    Barcode             nvarchar(100)    NULL,
    Picture             varbinary(max)  NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_FPRINT PRIMARY KEY (PX_Id, ItemNo)
)
GO

-- Coupons / vouchers (MD).
CREATE TABLE PX_CVC
(
    PX_Id               int             NOT NULL,
    DType               char(1)         NULL,
    DVal                decimal(19,6)   NULL DEFAULT 0,
    KeepNumber          bit             NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_CVC PRIMARY KEY (PX_Id)
)
GO

CREATE TABLE PX_CVC_NO
(
    PX_Id               int             NOT NULL,
    S_CVC_No            varchar(30)     NOT NULL,
    E_CVC_No            varchar(30)     NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_CVC_NO PRIMARY KEY (PX_Id, S_CVC_No)
)
GO

-- Member points (MX): Point per Amount (DType B) or percent of the amount (DType R).
CREATE TABLE PX_PNT_HD
(
    PX_Id               int             NOT NULL,
    Amount              decimal(19,6)   NULL DEFAULT 1,
    Point               decimal(19,6)   NULL DEFAULT 1,
    PointLimit          decimal(19,6)   NULL,
    DType               char(1)         NULL DEFAULT 'B',
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_PNT_HD PRIMARY KEY (PX_Id)
)
GO

CREATE TABLE PX_PNT_MP
(
    PX_Id               int             NOT NULL,
    GX_Id               int             NOT NULL DEFAULT -1,
    BC_Id               int             NOT NULL DEFAULT -1,
    UseField            varchar(2)      NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_PNT_MP PRIMARY KEY (PX_Id, GX_Id, BC_Id)
)
GO

-- Extra point multipliers for customers meeting a condition.
CREATE TABLE PX_PNT_MX
(
    PX_Id               int             NOT NULL,
    ItemId              int             NOT NULL,
    ConditionType       int             NULL,
    Decimal1            decimal(19,6)   NULL,
    Multiply            decimal(19,6)   NULL DEFAULT 1,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_PX_PNT_MX PRIMARY KEY (PX_Id, ItemId)
)
GO

-- ---------------------------------------------------------------------------------------------
-- Treatment courses
-- ---------------------------------------------------------------------------------------------
CREATE TABLE NCB_CB
(
    Id                  bigint          IDENTITY(1,1) NOT NULL,
    BH_Id               int             NOT NULL,
    CT_Id               int             NULL,
    MP_Id               int             NULL,
    POS_TMCode          varchar(3)      NULL,
    POS_AbbNo           varchar(6)      NULL,
    POS_AbbDate         date            NULL,
    POS_ItemNo          int             NULL,
    RegisDate           date            NULL,
    ExpireDate          date            NULL,
    NTimes              int             NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Refunded            bit             NULL DEFAULT 0,
    Voided              bit             NULL DEFAULT 0,
    BH_Id_Update        int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_NCB_CB PRIMARY KEY (Id)
)
GO

CREATE TABLE NCB_CI
(
    CB_Id               bigint          NOT NULL,
    MP_Id               int             NOT NULL,
    NTimes              int             NULL DEFAULT 0,
    BH_Id_Update        int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_NCB_CI PRIMARY KEY (CB_Id, MP_Id)
)
GO

CREATE TABLE NCB_PF
(
    Id                  bigint          IDENTITY(1,1) NOT NULL,
    CB_Id               bigint          NOT NULL,
    BH_Id               int             NOT NULL,
    PFDate              date            NULL,
    S_Time              time            NULL,
    E_Time              time            NULL,
    RoomNo              int             NULL,
    ST_Id_TS            int             NULL,
    CancelDt            datetime        NULL,
    BH_Id_Update        int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_NCB_PF PRIMARY KEY (Id)
)
GO

CREATE TABLE NCB_PI
(
    PF_Id               bigint          NOT NULL,
    MP_Id               int             NOT NULL,
    ST_Id               int             NULL,
    BH_Id_Update        int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_NCB_PI PRIMARY KEY (PF_Id, MP_Id)
)
GO

-- ---------------------------------------------------------------------------------------------
-- Customer label printing (009 frmCustomer_PrintLabel)
-- ---------------------------------------------------------------------------------------------
-- Two columns only: the label screen inserts with VALUES(name, list) and no column list.
CREATE TABLE REC_LB_CT
(
    ListName            nvarchar(100)    NOT NULL,
    CT_Id_List          nvarchar(max)    NULL,
    CONSTRAINT PK_REC_LB_CT PRIMARY KEY (ListName)
)
GO

CREATE TABLE REC_LB_FX
(
    FormName            nvarchar(100)    NOT NULL,
    FormType            int             NULL DEFAULT 0,
    FormData            nvarchar(max)    NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_REC_LB_FX PRIMARY KEY (FormName)
)
GO

-- ---------------------------------------------------------------------------------------------
-- Work table of product/group lists per connection (CallId = @@SPID)
-- ---------------------------------------------------------------------------------------------
IF OBJECT_ID('U_MP') IS NULL
CREATE TABLE U_MP
(
    CallId              int             NOT NULL,
    GX_Id               int             NOT NULL,
    MP_Id               int             NOT NULL,
    UseField            varchar(2)      NULL
)
GO

-- ---------------------------------------------------------------------------------------------
-- Tables other parts may create too: made here only when missing
-- ---------------------------------------------------------------------------------------------
IF OBJECT_ID('ConfigPOS') IS NULL
CREATE TABLE ConfigPOS
(
    BH_Id               int             NOT NULL,
    AutoShowGetST       bit             NULL DEFAULT 0,
    AutoShowGetCT       bit             NULL DEFAULT 0,
    AutoShowGetRefNo    bit             NULL DEFAULT 0,
    ShowProductPicture  bit             NULL DEFAULT 0,
    PrintSettleSlip     bit             NULL DEFAULT 0,
    QuerySalesAmount    bit             NULL DEFAULT 1,
    RoundType           int             NULL DEFAULT 0,
    RoundMethod         int             NULL DEFAULT 0,
    MaxQtyValue         decimal(19,6)   NULL DEFAULT 9999,
    RecordRefundReason  bit             NULL DEFAULT 0,
    RecordVoidReason    bit             NULL DEFAULT 0,
    MaxShiftNo          int             NULL DEFAULT 3,
    CreateCN            int             NULL DEFAULT 0,
    CreditCardPayment   bit             NULL DEFAULT 1,
    PrintingOnEndTran   bit             NULL DEFAULT 0,
    Logo                varbinary(max)  NULL,
    CurrencyButtonIndex xml             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_ConfigPOS PRIMARY KEY (BH_Id)
)
GO

IF OBJECT_ID('MAS_PC') IS NULL
CREATE TABLE MAS_PC
(
    Id                  bigint          NOT NULL,
    CardNo              varchar(30)     NULL,
    DateIssue           date            NULL,
    DateExpire          date            NULL,
    BH_Id               int             NULL,
    CT_Id               int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_MAS_PC PRIMARY KEY (Id)
)
GO

IF OBJECT_ID('MAS_CT_EX') IS NULL
CREATE TABLE MAS_CT_EX
(
    CT_Id               int             NOT NULL,
    PxTypeAQ_QtyData    nvarchar(max)    NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_MAS_CT_EX PRIMARY KEY (CT_Id)
)
GO

IF OBJECT_ID('SN_POS_I') IS NULL
CREATE TABLE SN_POS_I
(
    BH_Id               int             NOT NULL,
    TMCode              varchar(3)      NOT NULL,
    AbbNo               varchar(6)      NOT NULL,
    AbbDate             date            NOT NULL,
    ItemNo              int             NOT NULL,
    SNCode              nvarchar(50)     NOT NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_SN_POS_I PRIMARY KEY (BH_Id, TMCode, AbbNo, AbbDate, ItemNo, SNCode)
)
GO

-- =============================================================================================
-- Table types (made only when missing: other parts declare some of them too)
-- =============================================================================================
IF TYPE_ID('TableTypeBH_Id') IS NULL
    CREATE TYPE TableTypeBH_Id AS TABLE (BH_Id int)
GO
IF TYPE_ID('TableTypeWH_Id') IS NULL
    CREATE TYPE TableTypeWH_Id AS TABLE (WH_Id int)
GO
IF TYPE_ID('TableTypeMP_Id') IS NULL
    CREATE TYPE TableTypeMP_Id AS TABLE (MP_Id int)
GO
IF TYPE_ID('TableTypeCT_Id') IS NULL
    CREATE TYPE TableTypeCT_Id AS TABLE (CT_Id int)
GO
IF TYPE_ID('TableTypeSP_Id') IS NULL
    CREATE TYPE TableTypeSP_Id AS TABLE (SP_Id int)
GO
-- Ids of whatever the report filters on (employees, suppliers, customers).
IF TYPE_ID('TableTypeXX_Id') IS NULL
    CREATE TYPE TableTypeXX_Id AS TABLE (XX_Id int)
GO
-- Picked lists: a group (UseField 'GX', other id -1) or one item (GX_Id -1).
IF TYPE_ID('TableTypeU_MP') IS NULL
    CREATE TYPE TableTypeU_MP AS TABLE (GX_Id int, MP_Id int, UseField varchar(2))
GO
IF TYPE_ID('TableTypeU_MD') IS NULL
    CREATE TYPE TableTypeU_MD AS TABLE (GX_Id int, MD_Id int, UseField varchar(2))
GO
IF TYPE_ID('TableTypeU_SP') IS NULL
    CREATE TYPE TableTypeU_SP AS TABLE (GX_Id int, SP_Id int, UseField varchar(2))
GO
IF TYPE_ID('TableTypeU_CT') IS NULL
    CREATE TYPE TableTypeU_CT AS TABLE (GX_Id int, CT_Id int, UseField varchar(2))
GO
-- The open bill's header and lines as the POS hands them to the promotion procedures
-- (BasePOS.Tran.cs TakePromotion / GetSQLStringTableTypePOS_PI).
IF TYPE_ID('TableTypePOS_PT') IS NULL
    CREATE TYPE TableTypePOS_PT AS TABLE
    (
        BH_Id       int,
        TMCode      varchar(3),
        AbbNo       varchar(6),
        AbbDate     date,
        AbbType     char(1),
        AbbStatus   char(1),
        TimeStamp   datetime,
        CT_Id       int,
        MB_CD_Id    int,
        MB_CardNo   varchar(30)
    )
GO
IF TYPE_ID('TableTypePOS_PI') IS NULL
    CREATE TYPE TableTypePOS_PI AS TABLE
    (
        BH_Id       int,
        TMCode      varchar(3),
        AbbNo       varchar(6),
        AbbDate     date,
        ItemNo      int,
        ItemVoided  bit,
        MP_Id       int,
        BC_Id       int,
        MPType      int,
        Vatable     bit,
        WH_Id       int,
        ListPrice   decimal(19,6),
        PriceNo     int,
        DPrice      bit,
        Price       decimal(19,6),
        UM_Id       int,
        UMRatio     decimal(19,6),
        Qty         decimal(19,6),
        DiscountStr varchar(50),
        DiscountAmt decimal(19,6),
        Total       decimal(19,6),
        Net         decimal(19,6),
        Val         decimal(19,6),
        PX_Id       int,
        ItemAu      bit,
        ItemRf      int,
        Qty_Rf      decimal(19,6),
        PR_Total    decimal(19,6),
        PR_Net      decimal(19,6),
        PR_Val      decimal(19,6)
    )
GO

-- =============================================================================================
-- Bill status on the lines: reports and the stock side read POS_PI.AbbType/AbbStatus, while the
-- POS writes them on POS_PT only (PostTran ends with "UPDATE POS_PT SET TimeStamp = TimeStamp"
-- so that this runs once the lines are in; VoidTran/CancelTran change POS_PT only).
-- The days to close: the back office's day end (frmDayEnd) lists the POS_DE rows of Status 0,
-- one per branch and day that has bills; nothing in the program makes them.
-- =============================================================================================
CREATE TRIGGER tr_POS_PT_Status ON POS_PT AFTER INSERT, UPDATE
AS
BEGIN
    SET NOCOUNT ON
    UPDATE  PI
    SET     AbbType = I.AbbType, AbbStatus = I.AbbStatus
    FROM    POS_PI PI, inserted I
    WHERE   PI.BH_Id = I.BH_Id AND PI.TMCode = I.TMCode AND PI.AbbNo = I.AbbNo AND PI.AbbDate = I.AbbDate

    INSERT  POS_DE (BH_Id, WorkDate, Status)
    SELECT  DISTINCT I.BH_Id, I.AbbDate, 0
    FROM    inserted I
    WHERE   NOT EXISTS (SELECT 1 FROM POS_DE D WHERE D.BH_Id = I.BH_Id AND D.WorkDate = I.AbbDate)
END
GO

-- =============================================================================================
-- Functions
-- =============================================================================================

-- A number as text with the given decimals and thousands separators; @KeepZero = 0 drops
-- trailing zeros of the decimals (10.50 -> "10.5", 10.00 -> "10").
CREATE FUNCTION FormatCurrency (@Value decimal(19,6), @Decimals int, @KeepZero bit)
RETURNS varchar(50)
AS
BEGIN
    IF @Value IS NULL RETURN NULL
    DECLARE @Neg bit = CASE WHEN @Value < 0 THEN 1 ELSE 0 END
    DECLARE @Abs decimal(19,6) = ROUND(ABS(@Value), @Decimals)
    DECLARE @Int decimal(19,0) = FLOOR(@Abs)
    DECLARE @IntText varchar(30) = CAST(@Int AS varchar(30))
    DECLARE @Result varchar(50) = ''
    WHILE LEN(@IntText) > 3
    BEGIN
        SET @Result = ',' + RIGHT(@IntText, 3) + @Result
        SET @IntText = LEFT(@IntText, LEN(@IntText) - 3)
    END
    SET @Result = @IntText + @Result
    IF @Decimals > 0
    BEGIN
        DECLARE @Frac varchar(30) = CAST(CAST((@Abs - @Int) * POWER(CAST(10 AS decimal(19,0)), @Decimals) AS decimal(19,0)) AS varchar(30))
        SET @Frac = REPLICATE('0', @Decimals - LEN(@Frac)) + @Frac
        IF @KeepZero = 0
        BEGIN
            WHILE LEN(@Frac) > 0 AND RIGHT(@Frac, 1) = '0'
                SET @Frac = LEFT(@Frac, LEN(@Frac) - 1)
        END
        IF LEN(@Frac) > 0
            SET @Result = @Result + '.' + @Frac
    END
    IF @Neg = 1 SET @Result = '-' + @Result
    RETURN @Result
END
GO

-- Offers (PX_PROMO rows) in force for a branch, date, time and member card. An offer takes its
-- branches from its promotion (ParentId) and its schedule from the promotion when
-- UseParentSchedule is set. @PXType NULL means every type; @MB_CD_Id NULL/0 is a normal customer.
CREATE FUNCTION tv_PX_Active (@PXType varchar(2), @BH_Id int, @ADate date, @ATime time, @MB_CD_Id int)
RETURNS @Result TABLE (PX_Id int)
AS
BEGIN
    INSERT  @Result
    SELECT  O.Id
    FROM    PX_PROMO O LEFT OUTER JOIN PX_PROMO P ON P.Id = O.ParentId
    WHERE   O.PXType IS NOT NULL
            AND (@PXType IS NULL OR O.PXType = @PXType)
            AND (   ISNULL(P.BHLimit, O.BHLimit) = 0
                    OR EXISTS (SELECT 1 FROM PX_BH B WHERE B.PX_Id = ISNULL(P.Id, O.Id) AND B.BH_Id = @BH_Id))
            AND (   (CASE WHEN O.UseParentSchedule = 1 AND P.Id IS NOT NULL THEN P.DateLimit ELSE O.DateLimit END) = 0
                    OR @ADate BETWEEN (CASE WHEN O.UseParentSchedule = 1 AND P.Id IS NOT NULL THEN P.S_Date ELSE O.S_Date END)
                                  AND (CASE WHEN O.UseParentSchedule = 1 AND P.Id IS NOT NULL THEN P.E_Date ELSE O.E_Date END))
            AND (   (CASE WHEN O.UseParentSchedule = 1 AND P.Id IS NOT NULL THEN P.TimeLimit ELSE O.TimeLimit END) = 0
                    OR @ATime BETWEEN (CASE WHEN O.UseParentSchedule = 1 AND P.Id IS NOT NULL THEN P.S_Time ELSE O.S_Time END)
                                  AND (CASE WHEN O.UseParentSchedule = 1 AND P.Id IS NOT NULL THEN P.E_Time ELSE O.E_Time END))
            AND (   ISNULL(CASE WHEN O.UseParentSchedule = 1 AND P.Id IS NOT NULL THEN P.Forday ELSE O.Forday END, 127)
                    & POWER(2, DATEPART(dw, @ADate) - 1)) > 0
            AND (   ISNULL(O.ActiveAll, 1) = 1
                    OR ',' + REPLACE(ISNULL(O.ActiveFor, ''), ' ', '') + ',' LIKE '%,' + CAST(CASE WHEN ISNULL(@MB_CD_Id, 0) = 0 THEN -1 ELSE @MB_CD_Id END AS varchar(20)) + ',%')
    RETURN
END
GO

-- Groups of a product tree in tree order. @rootId is the tree's root (MAS_MP_GX.RootId of its
-- groups); @WithRoot 'T' also lists the root itself. RowNo follows the tree (parents before
-- children, siblings by name); nPath is the names from the root down, e.g. '/Default/Drinks/Cola/'
-- (014 frmPrintReport shows it without the root's part).
CREATE FUNCTION tv_GetDP (@rootId int, @WithRoot varchar(5))
RETURNS @Result TABLE (RowNo int, GX_Id int, ParentId int, GXName varchar(100), GXLevel int, nPath varchar(4000))
AS
BEGIN
    DECLARE @Tree TABLE (GX_Id int, ParentId int, GXName varchar(100), GXLevel int, SortPath varchar(4000), nPath varchar(4000))
    INSERT  @Tree
    SELECT  Id, ParentId, GXName, ISNULL(GXLevel, 0), '', '/' + ISNULL(GXName, '') + '/'
    FROM    MAS_MP_GX WHERE Id = @rootId

    DECLARE @Level int = 0
    DECLARE @Added int = 1
    WHILE @Added > 0 AND @Level < 50
    BEGIN
        INSERT  @Tree
        SELECT  GX.Id, GX.ParentId, GX.GXName, ISNULL(GX.GXLevel, T.GXLevel + 1),
                T.SortPath + '/' + LEFT(ISNULL(GX.GXName, '') + REPLICATE(' ', 40), 40) + RIGHT('0000000000' + CAST(GX.Id AS varchar(10)), 10),
                T.nPath + ISNULL(GX.GXName, '') + '/'
        FROM    MAS_MP_GX GX, @Tree T
        WHERE   GX.ParentId = T.GX_Id AND GX.Id <> T.GX_Id
                AND NOT EXISTS (SELECT 1 FROM @Tree X WHERE X.GX_Id = GX.Id)
        SET @Added = @@ROWCOUNT
        SET @Level = @Level + 1
    END

    INSERT  @Result
    SELECT  ROW_NUMBER() OVER (ORDER BY SortPath), GX_Id, ParentId, GXName, GXLevel, nPath
    FROM    @Tree
    WHERE   @WithRoot IN ('T', 'True') OR GX_Id <> @rootId
    RETURN
END
GO

-- Groups of one tree touched by a picked product/group list: the picked groups with their
-- sub-groups, the groups of picked products and, with @WithParent 'True', every group above them.
CREATE FUNCTION tv_TTU_MP2DP (@TableU_MP TableTypeU_MP READONLY, @rootId int, @WithParent varchar(5))
RETURNS @Result TABLE (GX_Id int)
AS
BEGIN
    DECLARE @G TABLE (GX_Id int)
    INSERT  @G
    SELECT  DISTINCT U.GX_Id FROM @TableU_MP U, MAS_MP_GX GX
    WHERE   U.UseField = 'GX' AND GX.Id = U.GX_Id AND (GX.RootId = @rootId OR GX.Id = @rootId)
    INSERT  @G
    SELECT  DISTINCT GM.GX_Id FROM @TableU_MP U, MAS_MP_GM GM, MAS_MP_GX GX
    WHERE   U.UseField IN ('MP', 'BC') AND GM.MP_Id = U.MP_Id AND GX.Id = GM.GX_Id AND GX.RootId = @rootId
            AND NOT EXISTS (SELECT 1 FROM @G X WHERE X.GX_Id = GM.GX_Id)

    -- down: sub-groups of picked groups
    DECLARE @Added int = 1
    DECLARE @Level int = 0
    WHILE @Added > 0 AND @Level < 50
    BEGIN
        INSERT  @G
        SELECT  DISTINCT GX.Id FROM MAS_MP_GX GX, @G G
        WHERE   GX.ParentId = G.GX_Id AND NOT EXISTS (SELECT 1 FROM @G X WHERE X.GX_Id = GX.Id)
        SET @Added = @@ROWCOUNT
        SET @Level = @Level + 1
    END

    -- up: the path to the root
    IF @WithParent IN ('T', 'True')
    BEGIN
        SET @Added = 1
        SET @Level = 0
        WHILE @Added > 0 AND @Level < 50
        BEGIN
            INSERT  @G
            SELECT  DISTINCT GX.ParentId FROM MAS_MP_GX GX, @G G
            WHERE   GX.Id = G.GX_Id AND GX.ParentId IS NOT NULL
                    AND NOT EXISTS (SELECT 1 FROM @G X WHERE X.GX_Id = GX.ParentId)
            SET @Added = @@ROWCOUNT
            SET @Level = @Level + 1
        END
    END

    INSERT @Result SELECT DISTINCT GX_Id FROM @G
    RETURN
END
GO

-- Products of a picked product/group list: picked products and every product of a picked group
-- or one of its sub-groups.
CREATE FUNCTION tv_TTU_MP2MP (@TableU_MP TableTypeU_MP READONLY)
RETURNS @Result TABLE (MP_Id int)
AS
BEGIN
    DECLARE @G TABLE (GX_Id int)
    INSERT  @G SELECT DISTINCT GX_Id FROM @TableU_MP WHERE UseField = 'GX'
    DECLARE @Added int = 1
    DECLARE @Level int = 0
    WHILE @Added > 0 AND @Level < 50
    BEGIN
        INSERT  @G
        SELECT  DISTINCT GX.Id FROM MAS_MP_GX GX, @G G
        WHERE   GX.ParentId = G.GX_Id AND NOT EXISTS (SELECT 1 FROM @G X WHERE X.GX_Id = GX.Id)
        SET @Added = @@ROWCOUNT
        SET @Level = @Level + 1
    END

    INSERT  @Result
    SELECT  MP_Id FROM @TableU_MP WHERE UseField IN ('MP', 'BC') AND MP_Id IS NOT NULL
    UNION
    SELECT  GM.MP_Id FROM MAS_MP_GM GM, @G G WHERE GM.GX_Id = G.GX_Id
    RETURN
END
GO

-- The same for the per-connection work table U_MP (rows of CallId = @CallId).
CREATE FUNCTION tv_U_MP2DP (@CallId int, @WithParent varchar(5))
RETURNS @Result TABLE (GX_Id int)
AS
BEGIN
    DECLARE @G TABLE (GX_Id int)
    INSERT  @G SELECT DISTINCT GX_Id FROM U_MP WHERE CallId = @CallId AND UseField = 'GX'
    INSERT  @G
    SELECT  DISTINCT GM.GX_Id FROM U_MP U, MAS_MP_GM GM
    WHERE   U.CallId = @CallId AND U.UseField IN ('MP', 'BC') AND GM.MP_Id = U.MP_Id
            AND NOT EXISTS (SELECT 1 FROM @G X WHERE X.GX_Id = GM.GX_Id)

    DECLARE @Added int = 1
    DECLARE @Level int = 0
    WHILE @Added > 0 AND @Level < 50
    BEGIN
        INSERT  @G
        SELECT  DISTINCT GX.Id FROM MAS_MP_GX GX, @G G
        WHERE   GX.ParentId = G.GX_Id AND NOT EXISTS (SELECT 1 FROM @G X WHERE X.GX_Id = GX.Id)
        SET @Added = @@ROWCOUNT
        SET @Level = @Level + 1
    END

    IF @WithParent IN ('T', 'True')
    BEGIN
        SET @Added = 1
        SET @Level = 0
        WHILE @Added > 0 AND @Level < 50
        BEGIN
            INSERT  @G
            SELECT  DISTINCT GX.ParentId FROM MAS_MP_GX GX, @G G
            WHERE   GX.Id = G.GX_Id AND GX.ParentId IS NOT NULL
                    AND NOT EXISTS (SELECT 1 FROM @G X WHERE X.GX_Id = GX.ParentId)
            SET @Added = @@ROWCOUNT
            SET @Level = @Level + 1
        END
    END

    INSERT @Result SELECT DISTINCT GX_Id FROM @G
    RETURN
END
GO

-- Payment lines of the given bills with the names of pay type and card type (012 receipt
-- printing, data source Payments).
CREATE FUNCTION udf_POS_PY (@TablePOS_PT TableTypePOS_PT READONLY)
RETURNS @Result TABLE
(
    BH_Id int, TMCode varchar(3), AbbNo varchar(6), AbbDate date, ItemNo int, PayType char(1),
    PayAmount decimal(19,6), Cash_Tender decimal(19,6), CurFrom varchar(3), CurTo varchar(3), ExRate decimal(19,6),
    CurAmount decimal(19,6), PrepaidCard_CardNo varchar(30), CreditCard_CR_Id int, CreditCard_CR_No varchar(30),
    CreditCard_CR_Hn varchar(100), CreditCard_ApprovalText varchar(100), CreditCard_ApprovalCode varchar(20),
    CreditCard_InvoiceNumber varchar(20), CreditCard_TerminalID varchar(20), CreditCard_MerchantNumber varchar(30),
    CreditCard_CardIssuerName varchar(50), CreditCard_CardNumber varchar(30), CreditCard_CardExpiry varchar(10),
    CreditCard_BatchNumber varchar(20), CreditCard_TransactionDate varchar(10), CreditCard_TransactionTime varchar(10),
    CreditCard_ReferenceNumber varchar(30), TypeDescription varchar(40), CreditCard_Name varchar(100)
)
AS
BEGIN
    INSERT  @Result
    SELECT  PY.BH_Id, PY.TMCode, PY.AbbNo, PY.AbbDate, PY.ItemNo, PY.PayType, PY.PayAmount, PY.Cash_Tender, PY.CurFrom,
            PY.CurTo, PY.ExRate, PY.CurAmount, PY.PrepaidCard_CardNo, PY.CreditCard_CR_Id, PY.CreditCard_CR_No,
            PY.CreditCard_CR_Hn, PY.CreditCard_ApprovalText, PY.CreditCard_ApprovalCode, PY.CreditCard_InvoiceNumber,
            PY.CreditCard_TerminalID, PY.CreditCard_MerchantNumber, PY.CreditCard_CardIssuerName, PY.CreditCard_CardNumber,
            PY.CreditCard_CardExpiry, PY.CreditCard_BatchNumber, PY.CreditCard_TransactionDate, PY.CreditCard_TransactionTime,
            PY.CreditCard_ReferenceNumber,
            CASE PY.PayType
                WHEN 'C' THEN 'Cash' WHEN 'Q' THEN 'Cheque' WHEN 'D' THEN 'Credit Card' WHEN 'V' THEN 'Cash Voucher'
                WHEN 'P' THEN 'Prepaid Card' WHEN 'W' THEN 'Welfare Card' WHEN 'A' THEN 'Account Transfer'
                WHEN 'T' THEN 'Withholding Tax' WHEN 'F' THEN 'Fee' WHEN 'J' THEN 'Adjustment' ELSE PY.PayType END TypeDescription,
            LU.TLUName CreditCard_Name
    FROM    POS_PY PY
            LEFT OUTER JOIN MAS_LU LU ON LU.Id = PY.CreditCard_CR_Id
    WHERE   EXISTS (SELECT 1 FROM @TablePOS_PT T
                    WHERE T.BH_Id = PY.BH_Id AND T.TMCode = PY.TMCode AND T.AbbNo = PY.AbbNo AND T.AbbDate = PY.AbbDate)
            AND ISNULL(PY.PayAmount, 0) <> 0
    RETURN
END
GO

-- Customers of a picked customer list: picked customers and customers of picked groups.
CREATE FUNCTION tv_TTU_CT2CT (@TableU_CT TableTypeU_CT READONLY)
RETURNS @Result TABLE (CT_Id int)
AS
BEGIN
    INSERT  @Result
    SELECT  CT_Id FROM @TableU_CT WHERE UseField = 'CT'
    UNION
    SELECT  CT.Id FROM MAS_CT CT, @TableU_CT U WHERE U.UseField = 'GX' AND CT.GX_Id = U.GX_Id
    RETURN
END
GO

-- Suppliers of a picked supplier list.
CREATE FUNCTION tv_TTU_SP2SP (@TableU_SP TableTypeU_SP READONLY)
RETURNS @Result TABLE (SP_Id int)
AS
BEGIN
    INSERT  @Result
    SELECT  SP_Id FROM @TableU_SP WHERE UseField = 'SP'
    UNION
    SELECT  SP.Id FROM MAS_SP SP, @TableU_SP U WHERE U.UseField = 'GX' AND SP.GX_Id = U.GX_Id
    RETURN
END
GO

-- =============================================================================================
-- Posting a bill (BasePOS.Tran.cs PostTran, frmTranView/frmTranReprint recalculation)
-- =============================================================================================

-- Breaks product-set lines (MPType 102 fixed set, 103 non-fixed set) into their parts
-- (MAS_MP_PS) as extra POS_PI lines: ItemAu = 1, ItemNo_PS = ItemRf = the set line. The set
-- line's Total/Net/Val are shared out over the parts by their value in the set (as 013's
-- ProductSet values them: a fixed set at the parts' prices, a non-fixed set at PS.DiscountPrice),
-- so stock and sales by product see the parts. Parts made earlier for the
-- bill are replaced, so a recalculated bill can run it again. Also copies the bill's
-- AbbType/AbbStatus onto its lines.
CREATE PROCEDURE sp_POS_BreakUpSetItems
    @BH_Id      int,
    @TMCode     varchar(3),
    @AbbNo      varchar(6),
    @AbbDate    date
AS
BEGIN
    SET NOCOUNT ON

    UPDATE  PI
    SET     AbbType = PT.AbbType, AbbStatus = PT.AbbStatus
    FROM    POS_PI PI, POS_PT PT
    WHERE   PT.BH_Id = @BH_Id AND PT.TMCode = @TMCode AND PT.AbbNo = @AbbNo AND PT.AbbDate = @AbbDate
            AND PI.BH_Id = PT.BH_Id AND PI.TMCode = PT.TMCode AND PI.AbbNo = PT.AbbNo AND PI.AbbDate = PT.AbbDate

    DELETE  POS_PI
    WHERE   BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate
            AND ItemNo_PS IN (SELECT ItemNo FROM POS_PI
                              WHERE BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate
                                    AND ItemNo_PS IS NULL AND MPType IN (102, 103))

    DECLARE @Parts TABLE
    (
        ItemNo_PS   int,
        BC_Id       int,
        MP_Id       int,
        MPType      int,
        Vatable     bit,
        ControlSN   bit,
        WH_Id       int,
        UM_Id       int,
        UMRatio     decimal(19,6),
        Qty         decimal(19,6),
        ListPrice   decimal(19,6),
        Weight      decimal(19,6)
    )
    INSERT  @Parts
    SELECT  PI.ItemNo, BC.Id, BC.MP_Id, MP.MPType, ISNULL(MP.Vatable, PI.Vatable), ISNULL(MP.ControlSN, 0), PI.WH_Id,
            BC.UM_Id, ISNULL(BC.UMRatio, 1),
            PI.Qty * ISNULL(PI.UMRatio, 1) * ISNULL(PS.Qty, 1),
            ISNULL(BC.Price1, 0),
            ISNULL(PS.Qty, 1) * CASE WHEN PI.MPType = 102 THEN ISNULL(BC.Price1, 0) ELSE ISNULL(PS.DiscountPrice, 0) END
    FROM    POS_PI PI, MAS_MP_PS PS, MAS_MP_BC BC, MAS_MP MP
    WHERE   PI.BH_Id = @BH_Id AND PI.TMCode = @TMCode AND PI.AbbNo = @AbbNo AND PI.AbbDate = @AbbDate
            AND PI.ItemNo_PS IS NULL AND PI.MPType IN (102, 103) AND PI.ItemVoided = 0
            AND PS.MP_Id = PI.MP_Id AND BC.Id = PS.BC_Id AND MP.Id = BC.MP_Id

    IF NOT EXISTS (SELECT 1 FROM @Parts)
        RETURN

    -- a set whose parts carry no value shares out evenly
    UPDATE  @Parts SET Weight = 1
    WHERE   ItemNo_PS IN (SELECT ItemNo_PS FROM @Parts GROUP BY ItemNo_PS HAVING SUM(Weight) = 0)

    DECLARE @Sum TABLE (ItemNo_PS int, Weight decimal(19,6))
    INSERT  @Sum SELECT ItemNo_PS, SUM(Weight) Weight FROM @Parts GROUP BY ItemNo_PS

    DECLARE @LastNo int
    SELECT  @LastNo = ISNULL(MAX(ItemNo), 0) FROM POS_PI
    WHERE   BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate

    INSERT  POS_PI (BH_Id, TMCode, AbbNo, AbbDate, ItemNo, AbbType, AbbStatus, ItemVoided, MP_Id, BC_Id, MPType,
                    Vatable, ControlSN, WH_Id, ListPrice, PriceNo, DPrice, Price, UM_Id, UMRatio, Qty, DiscountStr,
                    DiscountAmt, Total, Net, Val, PX_Id, ItemAu, ItemRf, Qty_Rf, PR_Total, PR_Net, PR_Val, ItemNo_PS)
    SELECT  PI.BH_Id, PI.TMCode, PI.AbbNo, PI.AbbDate,
            @LastNo + ROW_NUMBER() OVER (ORDER BY P.ItemNo_PS, P.BC_Id),
            PI.AbbType, PI.AbbStatus, 0, P.MP_Id, P.BC_Id, P.MPType,
            P.Vatable, P.ControlSN, P.WH_Id, P.ListPrice, PI.PriceNo, PI.DPrice,
            CASE WHEN P.Qty = 0 THEN 0 ELSE PI.Total * P.Weight / S.Weight / P.Qty END,
            P.UM_Id, P.UMRatio, P.Qty, NULL,
            PI.DiscountAmt * P.Weight / S.Weight,
            PI.Total * P.Weight / S.Weight,
            PI.Net * P.Weight / S.Weight,
            PI.Val * P.Weight / S.Weight,
            PI.PX_Id, 1, PI.ItemNo, P.Qty, 0, 0, 0, P.ItemNo_PS
    FROM    @Parts P, @Sum S, POS_PI PI
    WHERE   S.ItemNo_PS = P.ItemNo_PS
            AND PI.BH_Id = @BH_Id AND PI.TMCode = @TMCode AND PI.AbbNo = @AbbNo AND PI.AbbDate = @AbbDate
            AND PI.ItemNo = P.ItemNo_PS
END
GO

-- Breaks bill-of-material lines (MPType 104) into their raw materials (MAS_MP_RW, Qty per base
-- unit) as extra POS_PI lines with no value: ItemAu = 1, ItemNo_PS = ItemRf = the BOM line, so
-- the stock side issues the materials. Earlier parts are replaced.
CREATE PROCEDURE sp_POS_BreakUpBOMItems
    @BH_Id      int,
    @TMCode     varchar(3),
    @AbbNo      varchar(6),
    @AbbDate    date
AS
BEGIN
    SET NOCOUNT ON

    DELETE  POS_PI
    WHERE   BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate
            AND ItemNo_PS IN (SELECT ItemNo FROM POS_PI
                              WHERE BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate
                                    AND ItemNo_PS IS NULL AND MPType = 104)

    DECLARE @LastNo int
    SELECT  @LastNo = ISNULL(MAX(ItemNo), 0) FROM POS_PI
    WHERE   BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate

    INSERT  POS_PI (BH_Id, TMCode, AbbNo, AbbDate, ItemNo, AbbType, AbbStatus, ItemVoided, MP_Id, BC_Id, MPType,
                    Vatable, ControlSN, WH_Id, ListPrice, PriceNo, DPrice, Price, UM_Id, UMRatio, Qty, DiscountStr,
                    DiscountAmt, Total, Net, Val, PX_Id, ItemAu, ItemRf, Qty_Rf, PR_Total, PR_Net, PR_Val, ItemNo_PS)
    SELECT  PI.BH_Id, PI.TMCode, PI.AbbNo, PI.AbbDate,
            @LastNo + ROW_NUMBER() OVER (ORDER BY PI.ItemNo, RW.MP_Id_RW),
            PI.AbbType, PI.AbbStatus, 0, RW.MP_Id_RW, MP.BC_Id_DF, MP.MPType,
            ISNULL(MP.Vatable, PI.Vatable), 0, PI.WH_Id, 0, PI.PriceNo, 0, 0, MP.UM_Id_BU, 1,
            PI.Qty * ISNULL(PI.UMRatio, 1) * ISNULL(RW.Qty, 0), NULL,
            0, 0, 0, 0, NULL, 1, PI.ItemNo, PI.Qty * ISNULL(PI.UMRatio, 1) * ISNULL(RW.Qty, 0), 0, 0, 0, PI.ItemNo
    FROM    POS_PI PI, MAS_MP_RW RW, MAS_MP MP
    WHERE   PI.BH_Id = @BH_Id AND PI.TMCode = @TMCode AND PI.AbbNo = @AbbNo AND PI.AbbDate = @AbbDate
            AND PI.ItemNo_PS IS NULL AND PI.MPType = 104 AND PI.ItemVoided = 0
            AND RW.MP_Id = PI.MP_Id AND MP.Id = RW.MP_Id_RW
END
GO

-- =============================================================================================
-- Promotions
-- =============================================================================================

-- Offers in force (PxPromo.GetActiveOffer, OfferAccumQty.GetActiveOffer): the PX_PROMO rows.
CREATE PROCEDURE sp_PX_ACTIVE
    @PXType     varchar(2),
    @BH_Id      int,
    @ADate      date,
    @ATime      time,
    @MB_CD_Id   int,
    @PX_Id      int
AS
BEGIN
    SET NOCOUNT ON
    SELECT  O.*
    FROM    PX_PROMO O, dbo.tv_PX_Active(@PXType, @BH_Id, @ADate, @ATime, @MB_CD_Id) A
    WHERE   O.Id = A.PX_Id AND (@PX_Id IS NULL OR O.Id = @PX_Id)
    ORDER   BY O.Id
END
GO

-- Item discount (WX) of one barcode when it is scanned (BasePosItems.AutoDiscountWX): one row
-- PX_Id, DiscountStr, or none. A barcode listed itself wins over one of its product's groups.
CREATE PROCEDURE sp_PX_STD_IWX
    @BH_Id      int,
    @AbbDate    date,
    @ATime      time,
    @BC_Id      int,
    @MB_CD_Id   int
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @MP_Id int
    SELECT  @MP_Id = MP_Id FROM MAS_MP_BC WHERE Id = @BC_Id

    -- the product's groups and every group above them
    DECLARE @G TABLE (GX_Id int)
    INSERT  @G SELECT DISTINCT GX_Id FROM MAS_MP_GM WHERE MP_Id = @MP_Id
    DECLARE @Added int = 1
    DECLARE @Level int = 0
    WHILE @Added > 0 AND @Level < 50
    BEGIN
        INSERT  @G
        SELECT  DISTINCT GX.ParentId FROM MAS_MP_GX GX, @G G
        WHERE   GX.Id = G.GX_Id AND GX.ParentId IS NOT NULL
                AND NOT EXISTS (SELECT 1 FROM @G X WHERE X.GX_Id = GX.ParentId)
        SET @Added = @@ROWCOUNT
        SET @Level = @Level + 1
    END

    SELECT  TOP 1 M.PX_Id, M.DiscountStr
    FROM    PX_STD_MP M, dbo.tv_PX_Active('WX', @BH_Id, @AbbDate, @ATime, @MB_CD_Id) A
    WHERE   M.PX_Id = A.PX_Id AND M.RType = 0
            AND ISNULL(M.DiscountStr, '') <> ''
            AND (   (M.UseField = 'BC' AND M.BC_Id = @BC_Id)
                 OR (M.UseField = 'GX' AND M.GX_Id IN (SELECT GX_Id FROM @G)))
    ORDER   BY CASE WHEN M.UseField = 'BC' THEN 0 ELSE 1 END, M.PX_Id
END
GO

-- Item offers of the open bill (BasePosTran.TakePromotion).
--   Q0, Q1, Q2  quantity tiers: when the offer's items (PX_STD_MP RType 0) add up to a tier's Qty
--               (PX_STD_IC RType 0), every such line gets the best tier: DType R percent off,
--               B baht off each piece, P price of each piece.
--   Q3, Q4, Q5  buy Qty (PX_STD_IC RType 1) of the condition items (RType 0), get Flag_V pieces
--               of the benefit items (PX_STD_MP RType 1) free (Flag_S F) or at DType/DVal (P);
--   V1          the same with a condition amount (Amt) instead of a quantity.
-- Each line takes part in one offer, offers taken in Id order. @FirstPass = 1 returns the lines
-- of every offer that applies (the cashier then picks offers); otherwise only the offers in
-- @PX_Id_List (comma separated) are applied. Returns the touched lines, in TableTypePOS_PI's
-- columns, with PX_Id, DiscountStr, DiscountAmt, Total (Qty * Price - DiscountAmt) and DPrice set.
CREATE PROCEDURE sp_PX_STD_IDC
    @TablePOS_PI    TableTypePOS_PI READONLY,
    @TimeStamp      datetime,
    @MB_CD_Id       int,
    @PX_Id_List     varchar(max),
    @FirstPass      bit
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @PI TABLE
    (
        BH_Id int, TMCode varchar(3), AbbNo varchar(6), AbbDate date, ItemNo int, ItemVoided bit, MP_Id int,
        BC_Id int, MPType int, Vatable bit, WH_Id int, ListPrice decimal(19,6), PriceNo int, DPrice bit,
        Price decimal(19,6), UM_Id int, UMRatio decimal(19,6), Qty decimal(19,6), DiscountStr varchar(50),
        DiscountAmt decimal(19,6), Total decimal(19,6), Net decimal(19,6), Val decimal(19,6), PX_Id int,
        ItemAu bit, ItemRf int, Qty_Rf decimal(19,6), PR_Total decimal(19,6), PR_Net decimal(19,6),
        PR_Val decimal(19,6),
        NewPX int, NewDisc decimal(19,6), NewDiscStr varchar(50)
    )
    INSERT  @PI (BH_Id, TMCode, AbbNo, AbbDate, ItemNo, ItemVoided, MP_Id, BC_Id, MPType, Vatable, WH_Id,
                 ListPrice, PriceNo, DPrice, Price, UM_Id, UMRatio, Qty, DiscountStr, DiscountAmt, Total, Net,
                 Val, PX_Id, ItemAu, ItemRf, Qty_Rf, PR_Total, PR_Net, PR_Val)
    SELECT  BH_Id, TMCode, AbbNo, AbbDate, ItemNo, ItemVoided, MP_Id, BC_Id, MPType, Vatable, WH_Id,
            ListPrice, PriceNo, DPrice, Price, UM_Id, UMRatio, Qty, DiscountStr, DiscountAmt, Total, Net,
            Val, PX_Id, ItemAu, ItemRf, Qty_Rf, PR_Total, PR_Net, PR_Val
    FROM    @TablePOS_PI
    WHERE   ISNULL(ItemVoided, 0) = 0 AND ISNULL(ItemAu, 0) = 0 AND ISNULL(Qty, 0) > 0 AND ISNULL(Price, 0) > 0

    DECLARE @BH_Id int
    DECLARE @ADate date
    SELECT  TOP 1 @BH_Id = BH_Id, @ADate = AbbDate FROM @PI
    DECLARE @ATime time = CAST(@TimeStamp AS time)

    DECLARE @Offer TABLE (RowNo int, PX_Id int, PXType varchar(2))
    INSERT  @Offer
    SELECT  ROW_NUMBER() OVER (ORDER BY O.Id), O.Id, O.PXType
    FROM    PX_PROMO O, dbo.tv_PX_Active(NULL, @BH_Id, @ADate, @ATime, @MB_CD_Id) A
    WHERE   O.Id = A.PX_Id AND O.PXType IN ('Q0', 'Q1', 'Q2', 'Q3', 'Q4', 'Q5', 'V1')
            AND (   @FirstPass = 1 OR @PX_Id_List IS NULL
                 OR ',' + REPLACE(@PX_Id_List, ' ', '') + ',' LIKE '%,' + CAST(O.Id AS varchar(20)) + ',%')

    -- barcodes of the bill that belong to each side of each offer (listed, or in a listed group
    -- or one of its sub-groups)
    DECLARE @OfferBC TABLE (PX_Id int, RType int, BC_Id int)
    INSERT  @OfferBC
    SELECT  DISTINCT M.PX_Id, M.RType, M.BC_Id
    FROM    PX_STD_MP M, @Offer O
    WHERE   M.PX_Id = O.PX_Id AND M.UseField = 'BC' AND M.BC_Id IN (SELECT BC_Id FROM @PI)

    DECLARE @OfferGX TABLE (PX_Id int, RType int, GX_Id int)
    INSERT  @OfferGX
    SELECT  DISTINCT M.PX_Id, M.RType, M.GX_Id
    FROM    PX_STD_MP M, @Offer O
    WHERE   M.PX_Id = O.PX_Id AND M.UseField = 'GX'
    DECLARE @Added int = 1
    DECLARE @Level int = 0
    WHILE @Added > 0 AND @Level < 50
    BEGIN
        INSERT  @OfferGX
        SELECT  DISTINCT G.PX_Id, G.RType, GX.Id
        FROM    @OfferGX G, MAS_MP_GX GX
        WHERE   GX.ParentId = G.GX_Id
                AND NOT EXISTS (SELECT 1 FROM @OfferGX X WHERE X.PX_Id = G.PX_Id AND X.RType = G.RType AND X.GX_Id = GX.Id)
        SET @Added = @@ROWCOUNT
        SET @Level = @Level + 1
    END
    INSERT  @OfferBC
    SELECT  DISTINCT G.PX_Id, G.RType, P.BC_Id
    FROM    @OfferGX G, MAS_MP_GM GM, @PI P
    WHERE   GM.GX_Id = G.GX_Id AND GM.MP_Id = P.MP_Id
            AND NOT EXISTS (SELECT 1 FROM @OfferBC X WHERE X.PX_Id = G.PX_Id AND X.RType = G.RType AND X.BC_Id = P.BC_Id)

    DECLARE @i int = 1
    DECLARE @n int
    SELECT  @n = COUNT(*) FROM @Offer
    DECLARE @PX_Id int
    DECLARE @PXType varchar(2)
    DECLARE @SumQty decimal(19,6)
    DECLARE @SumAmt decimal(19,6)
    DECLARE @TierQty decimal(19,6)
    DECLARE @CondAmt decimal(19,6)
    DECLARE @BenQty decimal(19,6)
    DECLARE @FlagS char(1)
    DECLARE @DType char(1)
    DECLARE @DVal decimal(19,6)
    DECLARE @Times decimal(19,6)
    DECLARE @Units decimal(19,6)
    DECLARE @j int
    DECLARE @m int
    DECLARE @ItemNo int
    DECLARE @LineQty decimal(19,6)
    DECLARE @LinePrice decimal(19,6)
    DECLARE @Take decimal(19,6)
    DECLARE @Ben TABLE (RowNo int, ItemNo int, Qty decimal(19,6), Price decimal(19,6))

    WHILE @i <= @n
    BEGIN
        SELECT  @PX_Id = PX_Id, @PXType = PXType FROM @Offer WHERE RowNo = @i

        SELECT  @SumQty = ISNULL(SUM(Qty), 0), @SumAmt = ISNULL(SUM(Qty * Price - ISNULL(DiscountAmt, 0)), 0)
        FROM    @PI
        WHERE   NewPX IS NULL AND BC_Id IN (SELECT BC_Id FROM @OfferBC WHERE PX_Id = @PX_Id AND RType = 0)

        IF @PXType IN ('Q0', 'Q1', 'Q2')
        BEGIN
            SET @TierQty = NULL
            SELECT  TOP 1 @TierQty = Qty, @DType = DType, @DVal = ISNULL(DVal, 0)
            FROM    PX_STD_IC
            WHERE   PX_Id = @PX_Id AND RType = 0 AND Qty > 0 AND Qty <= @SumQty
            ORDER   BY Qty DESC

            IF @TierQty IS NOT NULL
            BEGIN
                UPDATE  @PI
                SET     NewPX = @PX_Id,
                        NewDisc = CASE @DType
                                    WHEN 'R' THEN Qty * Price * @DVal / 100
                                    WHEN 'B' THEN Qty * @DVal
                                    WHEN 'P' THEN CASE WHEN Price > @DVal THEN Qty * (Price - @DVal) ELSE CAST(0 AS decimal(19,6)) END
                                    ELSE 0 END,
                        NewDiscStr = CASE @DType WHEN 'R' THEN dbo.FormatCurrency(@DVal, 2, 0) + '%' ELSE NULL END
                WHERE   NewPX IS NULL AND BC_Id IN (SELECT BC_Id FROM @OfferBC WHERE PX_Id = @PX_Id AND RType = 0)
            END
        END
        ELSE
        BEGIN
            SET @TierQty = NULL
            SET @CondAmt = NULL
            SELECT  TOP 1 @TierQty = Qty, @CondAmt = Amt, @BenQty = ISNULL(Flag_V, 1), @FlagS = ISNULL(Flag_S, 'F'),
                    @DType = DType, @DVal = ISNULL(DVal, 0)
            FROM    PX_STD_IC
            WHERE   PX_Id = @PX_Id AND RType = 1
            ORDER   BY ItemId

            SET @Times = 0
            IF @PXType = 'V1' AND ISNULL(@CondAmt, 0) > 0
                SET @Times = FLOOR(@SumAmt / @CondAmt)
            IF @PXType <> 'V1' AND ISNULL(@TierQty, 0) > 0
                SET @Times = FLOOR(@SumQty / @TierQty)
            SET @Units = @Times * ISNULL(@BenQty, 1)

            IF @Units > 0
            BEGIN
                -- the condition lines take part in the offer with their own discount
                UPDATE  @PI
                SET     NewPX = @PX_Id, NewDisc = ISNULL(DiscountAmt, 0), NewDiscStr = DiscountStr
                WHERE   NewPX IS NULL AND BC_Id IN (SELECT BC_Id FROM @OfferBC WHERE PX_Id = @PX_Id AND RType = 0)

                -- the benefit goes to the cheapest benefit pieces first
                DELETE  @Ben
                INSERT  @Ben
                SELECT  ROW_NUMBER() OVER (ORDER BY Price, ItemNo), ItemNo, Qty, Price
                FROM    @PI
                WHERE   (NewPX IS NULL OR NewPX = @PX_Id)
                        AND BC_Id IN (SELECT BC_Id FROM @OfferBC WHERE PX_Id = @PX_Id AND RType = 1)

                SET @j = 1
                SELECT  @m = COUNT(*) FROM @Ben
                WHILE @j <= @m AND @Units > 0
                BEGIN
                    SELECT  @ItemNo = ItemNo, @LineQty = Qty, @LinePrice = Price FROM @Ben WHERE RowNo = @j
                    SET @Take = CASE WHEN @LineQty < @Units THEN @LineQty ELSE @Units END
                    UPDATE  @PI
                    SET     NewPX = @PX_Id,
                            NewDisc = CASE
                                        WHEN @FlagS = 'F' THEN @Take * @LinePrice
                                        WHEN @DType = 'R' THEN @Take * @LinePrice * @DVal / 100
                                        WHEN @DType = 'B' THEN @Take * @DVal
                                        WHEN @DType = 'P' THEN CASE WHEN @LinePrice > @DVal THEN @Take * (@LinePrice - @DVal) ELSE CAST(0 AS decimal(19,6)) END
                                        ELSE 0 END,
                            NewDiscStr = NULL
                    WHERE   ItemNo = @ItemNo
                    SET @Units = @Units - @Take
                    SET @j = @j + 1
                END
            END
        END

        SET @i = @i + 1
    END

    SELECT  BH_Id, TMCode, AbbNo, AbbDate, ItemNo, ItemVoided, MP_Id, BC_Id, MPType, Vatable, WH_Id,
            ListPrice, PriceNo,
            CAST(CASE WHEN ISNULL(NewDisc, 0) <> 0 THEN 1 ELSE ISNULL(DPrice, 0) END AS bit) DPrice,
            Price, UM_Id, UMRatio, Qty,
            CASE WHEN ISNULL(NewDisc, 0) = 0 THEN NULL
                 WHEN NewDiscStr IS NOT NULL THEN NewDiscStr
                 ELSE CAST(CAST(NewDisc AS decimal(19,2)) AS varchar(50)) END DiscountStr,
            CAST(ROUND(ISNULL(NewDisc, 0), 2) AS decimal(19,6)) DiscountAmt,
            Qty * Price - CAST(ROUND(ISNULL(NewDisc, 0), 2) AS decimal(19,6)) Total,
            Net, Val, NewPX PX_Id, ItemAu, ItemRf, Qty_Rf, PR_Total, PR_Net, PR_Val
    FROM    @PI
    WHERE   NewPX IS NOT NULL
    ORDER   BY ItemNo
END
GO

-- Bill offers (V2) of the open bill (BasePosTran.TakePromotion): when the bill's lines (or the
-- offer's items, if it lists any) reach a tier amount (PX_STD_IC RType 0, Amt), the best tier's
-- DType/DVal becomes a POS_PR line.
CREATE PROCEDURE sp_PX_STD_SDC
    @TablePOS_PT    TableTypePOS_PT READONLY,
    @TablePOS_PI    TableTypePOS_PI READONLY
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @BH_Id int
    DECLARE @TMCode varchar(3)
    DECLARE @AbbNo varchar(6)
    DECLARE @AbbDate date
    DECLARE @TimeStamp datetime
    DECLARE @MB_CD_Id int
    SELECT  TOP 1 @BH_Id = BH_Id, @TMCode = TMCode, @AbbNo = AbbNo, @AbbDate = AbbDate,
            @TimeStamp = TimeStamp, @MB_CD_Id = MB_CD_Id
    FROM    @TablePOS_PT
    DECLARE @ATime time = CAST(ISNULL(@TimeStamp, GETDATE()) AS time)

    DECLARE @PR TABLE (ItemNo int, PX_Id int, DType char(1), DVal decimal(19,6))

    DECLARE @Offer TABLE (RowNo int, PX_Id int)
    INSERT  @Offer
    SELECT  ROW_NUMBER() OVER (ORDER BY A.PX_Id), A.PX_Id
    FROM    dbo.tv_PX_Active('V2', @BH_Id, @AbbDate, @ATime, @MB_CD_Id) A

    DECLARE @i int = 1
    DECLARE @n int
    SELECT  @n = COUNT(*) FROM @Offer
    DECLARE @PX_Id int
    DECLARE @Amount decimal(19,6)
    DECLARE @TierAmt decimal(19,6)
    DECLARE @DType char(1)
    DECLARE @DVal decimal(19,6)

    WHILE @i <= @n
    BEGIN
        SELECT  @PX_Id = PX_Id FROM @Offer WHERE RowNo = @i

        IF EXISTS (SELECT 1 FROM PX_STD_MP WHERE PX_Id = @PX_Id AND RType = 0)
            SELECT  @Amount = ISNULL(SUM(P.Total), 0)
            FROM    @TablePOS_PI P
            WHERE   ISNULL(P.ItemVoided, 0) = 0
                    AND (   EXISTS (SELECT 1 FROM PX_STD_MP M WHERE M.PX_Id = @PX_Id AND M.RType = 0 AND M.UseField = 'BC' AND M.BC_Id = P.BC_Id)
                         OR EXISTS (SELECT 1 FROM PX_STD_MP M, MAS_MP_GM GM
                                    WHERE M.PX_Id = @PX_Id AND M.RType = 0 AND M.UseField = 'GX' AND GM.GX_Id = M.GX_Id AND GM.MP_Id = P.MP_Id))
        ELSE
            SELECT  @Amount = ISNULL(SUM(Total), 0) FROM @TablePOS_PI WHERE ISNULL(ItemVoided, 0) = 0

        SET @TierAmt = NULL
        SELECT  TOP 1 @TierAmt = Amt, @DType = DType, @DVal = DVal
        FROM    PX_STD_IC
        WHERE   PX_Id = @PX_Id AND RType = 0 AND Amt > 0 AND Amt <= @Amount
        ORDER   BY Amt DESC

        IF @TierAmt IS NOT NULL
            INSERT @PR VALUES ((SELECT COUNT(*) FROM @PR) + 1, @PX_Id, ISNULL(@DType, 'B'), ISNULL(@DVal, 0))

        SET @i = @i + 1
    END

    SELECT  @BH_Id BH_Id, @TMCode TMCode, @AbbNo AbbNo, @AbbDate AbbDate, ItemNo, PX_Id, DType, DVal,
            CAST(NULL AS varchar(30)) CVC_No
    FROM    @PR
    ORDER   BY ItemNo
END
GO

-- Member points of the open bill (BasePosTran.KeepPoints): one row Point, Multiply, PointLimit.
-- The member-point offer (MX) in force counts the Net of its items (PX_PNT_MP, every line when
-- none is listed): DType B gives Point for each full Amount, R gives Point percent of it. The
-- highest multiplier among its conditions the customer meets (PX_PNT_MX: 1 birthday month,
-- 2 bill of at least Decimal1) multiplies the points. No offer: zeros.
CREATE PROCEDURE sp_PX_STD_PNT
    @CT_Id          int,
    @MB_CD_Id       int,
    @TablePOS_PI    TableTypePOS_PI READONLY,
    @TimeStamp      datetime
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @BH_Id int
    DECLARE @ADate date
    SELECT  TOP 1 @BH_Id = BH_Id, @ADate = AbbDate FROM @TablePOS_PI
    IF @ADate IS NULL SET @ADate = CAST(@TimeStamp AS date)
    DECLARE @ATime time = CAST(@TimeStamp AS time)

    DECLARE @PX_Id int
    SELECT  TOP 1 @PX_Id = A.PX_Id
    FROM    dbo.tv_PX_Active('MX', @BH_Id, @ADate, @ATime, @MB_CD_Id) A, PX_PNT_HD H
    WHERE   H.PX_Id = A.PX_Id
    ORDER   BY A.PX_Id

    IF @PX_Id IS NULL
    BEGIN
        SELECT  CAST(0 AS decimal(19,6)) Point, CAST(0 AS decimal(19,6)) Multiply, CAST(0 AS decimal(19,6)) PointLimit
        RETURN
    END

    DECLARE @Amount decimal(19,6)
    DECLARE @BillNet decimal(19,6)
    SELECT  @BillNet = ISNULL(SUM(Net), 0) FROM @TablePOS_PI WHERE ISNULL(ItemVoided, 0) = 0

    IF EXISTS (SELECT 1 FROM PX_PNT_MP WHERE PX_Id = @PX_Id)
        SELECT  @Amount = ISNULL(SUM(P.Net), 0)
        FROM    @TablePOS_PI P
        WHERE   ISNULL(P.ItemVoided, 0) = 0
                AND (   EXISTS (SELECT 1 FROM PX_PNT_MP M WHERE M.PX_Id = @PX_Id AND M.UseField = 'BC' AND M.BC_Id = P.BC_Id)
                     OR EXISTS (SELECT 1 FROM PX_PNT_MP M, MAS_MP_GM GM
                                WHERE M.PX_Id = @PX_Id AND M.UseField = 'GX' AND GM.GX_Id = M.GX_Id AND GM.MP_Id = P.MP_Id))
    ELSE
        SET @Amount = @BillNet

    DECLARE @DType char(1)
    DECLARE @PerAmount decimal(19,6)
    DECLARE @Point decimal(19,6)
    DECLARE @PointLimit decimal(19,6)
    SELECT  @DType = ISNULL(DType, 'B'), @PerAmount = ISNULL(Amount, 0), @Point = ISNULL(Point, 0),
            @PointLimit = ISNULL(PointLimit, 0)
    FROM    PX_PNT_HD WHERE PX_Id = @PX_Id

    DECLARE @Earned decimal(19,6) = 0
    IF @DType = 'R'
        SET @Earned = @Amount * @Point / 100
    ELSE IF @PerAmount > 0 AND @Amount > 0
        SET @Earned = FLOOR(@Amount / @PerAmount) * @Point

    DECLARE @BirthMonth int
    SELECT  @BirthMonth = DATEPART(month, BirthDate) FROM MAS_CT WHERE Id = @CT_Id

    DECLARE @Multiply decimal(19,6)
    SELECT  @Multiply = MAX(Multiply)
    FROM    PX_PNT_MX
    WHERE   PX_Id = @PX_Id
            AND (   (ConditionType = 1 AND @BirthMonth = DATEPART(month, @ADate))
                 OR (ConditionType = 2 AND @BillNet >= ISNULL(Decimal1, 0)))
    IF @Multiply IS NULL OR @Multiply <= 0 SET @Multiply = 1

    SELECT  CAST(@Earned * @Multiply AS decimal(19,6)) Point, @Multiply Multiply, @PointLimit PointLimit
END
GO

-- =============================================================================================
-- Day-end checks (frmTranChecking): 3 result sets since @SDate for one branch
--   0 bills whose Net differs from their lines' Net: BHCode, TMCode, AbbNo, AbbDate, PTNet, PINet
--     (the POS's bill Net is its lines' Net with VatAmt added on top unless VatType is 0, inclusive)
--   1 bills whose payments differ from Net + charge + rounding: ..., NetNCharge, PayAmount
--   2 bill numbers missing between a terminal's first and last bill of a year: BHCode, TMCode, Lost_AbbNo
-- =============================================================================================
CREATE PROCEDURE sp_CheckPOSTran
    @BH_Id  int,
    @SDate  date
AS
BEGIN
    SET NOCOUNT ON

    SELECT  BH.BHCode, PT.TMCode, PT.AbbNo, PT.AbbDate, PT.Net PTNet, ISNULL(I.Net, 0) PINet
    FROM    POS_PT PT
            LEFT OUTER JOIN (SELECT BH_Id, TMCode, AbbNo, AbbDate, SUM(Net) Net FROM POS_PI
                             WHERE BH_Id = @BH_Id AND AbbDate >= @SDate AND ItemVoided = 0 AND ItemNo_PS IS NULL
                             GROUP BY BH_Id, TMCode, AbbNo, AbbDate) I
                ON I.BH_Id = PT.BH_Id AND I.TMCode = PT.TMCode AND I.AbbNo = PT.AbbNo AND I.AbbDate = PT.AbbDate
            LEFT OUTER JOIN MAS_BH BH ON BH.Id = PT.BH_Id
    WHERE   PT.BH_Id = @BH_Id AND PT.AbbDate >= @SDate AND PT.AbbStatus = 'N'
            AND ABS(ISNULL(PT.Net, 0) - CASE WHEN ISNULL(PT.VatType, 0) = 0 THEN 0 ELSE ISNULL(PT.VatAmt, 0) END - ISNULL(I.Net, 0)) >= 0.01
    ORDER   BY PT.TMCode, PT.AbbDate, PT.AbbNo

    SELECT  BH.BHCode, PT.TMCode, PT.AbbNo, PT.AbbDate,
            ISNULL(PT.Net, 0) + ISNULL(PT.ChargeAmt, 0) + ISNULL(PT.RoundAmt, 0) NetNCharge,
            ISNULL(Y.PayAmount, 0) PayAmount
    FROM    POS_PT PT
            LEFT OUTER JOIN (SELECT BH_Id, TMCode, AbbNo, AbbDate, SUM(PayAmount) PayAmount FROM POS_PY
                             WHERE BH_Id = @BH_Id AND AbbDate >= @SDate
                             GROUP BY BH_Id, TMCode, AbbNo, AbbDate) Y
                ON Y.BH_Id = PT.BH_Id AND Y.TMCode = PT.TMCode AND Y.AbbNo = PT.AbbNo AND Y.AbbDate = PT.AbbDate
            LEFT OUTER JOIN MAS_BH BH ON BH.Id = PT.BH_Id
    WHERE   PT.BH_Id = @BH_Id AND PT.AbbDate >= @SDate AND PT.AbbStatus = 'N'
            AND ABS(ISNULL(PT.Net, 0) + ISNULL(PT.ChargeAmt, 0) + ISNULL(PT.RoundAmt, 0) - ISNULL(Y.PayAmount, 0)) >= 0.01
    ORDER   BY PT.TMCode, PT.AbbDate, PT.AbbNo

    DECLARE @Range TABLE (RowNo int, TMCode varchar(3), AbbYear int, FirstNo int, LastNo int)
    INSERT  @Range
    SELECT  ROW_NUMBER() OVER (ORDER BY TMCode, AbbYear), TMCode, AbbYear, MIN(CAST(AbbNo AS int)), MAX(CAST(AbbNo AS int))
    FROM    POS_PT
    WHERE   BH_Id = @BH_Id AND AbbDate >= @SDate
    GROUP   BY TMCode, AbbYear

    DECLARE @Lost TABLE (TMCode varchar(3), Lost_AbbNo varchar(6))
    DECLARE @i int = 1
    DECLARE @n int
    SELECT  @n = COUNT(*) FROM @Range
    DECLARE @TMCode varchar(3)
    DECLARE @AbbYear int
    DECLARE @No int
    DECLARE @LastNo int
    DECLARE @Used TABLE (No int)
    WHILE @i <= @n
    BEGIN
        SELECT  @TMCode = TMCode, @AbbYear = AbbYear, @No = FirstNo, @LastNo = LastNo FROM @Range WHERE RowNo = @i
        DELETE  @Used
        INSERT  @Used
        SELECT  CAST(AbbNo AS int) FROM POS_PT
        WHERE   BH_Id = @BH_Id AND TMCode = @TMCode AND ((AbbYear IS NULL AND @AbbYear IS NULL) OR AbbYear = @AbbYear)
        WHILE @No < @LastNo
        BEGIN
            IF NOT EXISTS (SELECT 1 FROM @Used WHERE No = @No)
                INSERT @Lost VALUES (@TMCode, RIGHT('000000' + CAST(@No AS varchar(6)), 6))
            SET @No = @No + 1
        END
        SET @i = @i + 1
    END

    SELECT  BH.BHCode, L.TMCode, L.Lost_AbbNo
    FROM    @Lost L LEFT OUTER JOIN MAS_BH BH ON BH.Id = @BH_Id
    ORDER   BY L.TMCode, L.Lost_AbbNo
END
GO

-- =============================================================================================
-- Treatments
-- =============================================================================================

-- Registers the courses sold on a bill (Treatment.Register): one NCB_CB per treatment line
-- (MPType 105 single treatment: NTimes = pieces sold; 106 course: one course per piece, its
-- items from MAS_MP_CB), NCB_CI rows for the times of each treatment item, and the course id on
-- the bill line (POS_PI.CB_Id, used by refunds). Expiry: MAS_MP.CB_ExpNMonth months after the
-- sale when set.
CREATE PROCEDURE sp_POS_TreatmentRegister
    @BH_Id      int,
    @TMCode     varchar(3),
    @AbbNo      varchar(6),
    @AbbDate    date
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @CT_Id int
    SELECT  @CT_Id = CT_Id FROM POS_PT
    WHERE   BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate

    DECLARE @Lines TABLE (RowNo int, ItemNo int, MP_Id int, MPType int, Qty decimal(19,6), Net decimal(19,6), ExpNMonth int)
    INSERT  @Lines
    SELECT  ROW_NUMBER() OVER (ORDER BY PI.ItemNo), PI.ItemNo, PI.MP_Id, PI.MPType,
            PI.Qty * ISNULL(PI.UMRatio, 1), PI.Net, MP.CB_ExpNMonth
    FROM    POS_PI PI LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id
    WHERE   PI.BH_Id = @BH_Id AND PI.TMCode = @TMCode AND PI.AbbNo = @AbbNo AND PI.AbbDate = @AbbDate
            AND PI.ItemVoided = 0 AND PI.ItemNo_PS IS NULL AND PI.MPType IN (105, 106) AND PI.Qty > 0

    DECLARE @i int = 1
    DECLARE @n int
    SELECT  @n = COUNT(*) FROM @Lines
    DECLARE @ItemNo int
    DECLARE @MP_Id int
    DECLARE @MPType int
    DECLARE @Qty decimal(19,6)
    DECLARE @Net decimal(19,6)
    DECLARE @ExpNMonth int
    DECLARE @CB_Id bigint

    WHILE @i <= @n
    BEGIN
        SELECT  @ItemNo = ItemNo, @MP_Id = MP_Id, @MPType = MPType, @Qty = Qty, @Net = Net, @ExpNMonth = ExpNMonth
        FROM    @Lines WHERE RowNo = @i

        INSERT  NCB_CB (BH_Id, CT_Id, MP_Id, POS_TMCode, POS_AbbNo, POS_AbbDate, POS_ItemNo, RegisDate, ExpireDate,
                        NTimes, Net, Refunded, Voided, BH_Id_Update)
        VALUES  (@BH_Id, @CT_Id, @MP_Id, @TMCode, @AbbNo, @AbbDate, @ItemNo, @AbbDate,
                 CASE WHEN ISNULL(@ExpNMonth, 0) > 0 THEN DATEADD(month, @ExpNMonth, @AbbDate) ELSE NULL END,
                 CASE WHEN @MPType = 105 THEN CAST(@Qty AS int) ELSE 1 END, @Net, 0, 0, @BH_Id)
        SET @CB_Id = SCOPE_IDENTITY()

        IF @MPType = 105
            INSERT  NCB_CI (CB_Id, MP_Id, NTimes, BH_Id_Update)
            VALUES  (@CB_Id, @MP_Id, CAST(@Qty AS int), @BH_Id)
        ELSE
            INSERT  NCB_CI (CB_Id, MP_Id, NTimes, BH_Id_Update)
            SELECT  @CB_Id, BC.MP_Id, CAST(SUM(ISNULL(CB.Qty, 1) * ISNULL(BC.UMRatio, 1)) * @Qty AS int), @BH_Id
            FROM    MAS_MP_CB CB, MAS_MP_BC BC
            WHERE   CB.MP_Id = @MP_Id AND BC.Id = CB.BC_Id
            GROUP   BY BC.MP_Id

        UPDATE  POS_PI SET CB_Id = @CB_Id
        WHERE   BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate AND ItemNo = @ItemNo

        SET @i = @i + 1
    END
END
GO

-- Records one treatment session of a course (Treatment.AddUseRecord): an NCB_PF row and one
-- NCB_PI row per treatment item done.
CREATE PROCEDURE sp_POS_TreatmentPerform
    @CB_Id      bigint,
    @BH_Id      int,
    @PFDate     date,
    @StartTime  time,
    @EndTime    time,
    @RoomNo     int,
    @TableMP_Id TableTypeMP_Id READONLY,
    @ST_Id_TS   int,
    @ST_Id      int
AS
BEGIN
    SET NOCOUNT ON

    IF NOT EXISTS (SELECT 1 FROM NCB_CB WHERE Id = @CB_Id)
    BEGIN
        RAISERROR('Treatment course not found.', 16, 1)
        RETURN
    END

    INSERT  NCB_PF (CB_Id, BH_Id, PFDate, S_Time, E_Time, RoomNo, ST_Id_TS, BH_Id_Update)
    VALUES  (@CB_Id, @BH_Id, @PFDate, @StartTime, @EndTime, @RoomNo, @ST_Id_TS, @BH_Id)

    DECLARE @PF_Id bigint = SCOPE_IDENTITY()

    INSERT  NCB_PI (PF_Id, MP_Id, ST_Id, BH_Id_Update)
    SELECT  DISTINCT @PF_Id, MP_Id, @ST_Id, @BH_Id FROM @TableMP_Id
END
GO
