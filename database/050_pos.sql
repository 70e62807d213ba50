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
    CT_Company          varchar(200)    NULL,
    CT_Addr_Row1        varchar(200)    NULL,
    CT_Addr_Row2        varchar(200)    NULL,
    CT_Addr_Province    varchar(100)    NULL,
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
    DiscountStr         varchar(50)     NULL,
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
    RefNo               varchar(50)     NULL,
    PassportNo          varchar(50)     NULL,
    Remark              varchar(500)    NULL,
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
    DiscountStr         varchar(50)     NULL,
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
    CreditCard_CR_Hn            varchar(100)    NULL,
    CreditCard_ApprovalText     varchar(100)    NULL,
    CreditCard_ApprovalCode     varchar(20)     NULL,
    CreditCard_InvoiceNumber    varchar(20)     NULL,
    CreditCard_TerminalID       varchar(20)     NULL,
    CreditCard_MerchantNumber   varchar(30)     NULL,
    CreditCard_CardIssuerName   varchar(50)     NULL,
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
    PxTypeAQ_QtyUsed    varchar(max)    NULL,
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
    TMNumber                    varchar(50)     NULL,
    DocNextNo                   varchar(6)      NULL DEFAULT '000001',
    WH_Id                       int             NULL,
    LogStatus                   bit             NULL DEFAULT 0,
    MaxMoney                    decimal(19,6)   NULL DEFAULT 0,
    TouchPanelThemeId           int             NULL,
    LineDisplayLine1            varchar(100)    NULL,
    LineDisplayLine2            varchar(100)    NULL,
    ScreenScrollingText         varchar(1000)   NULL,
    PosPrinterType              int             NULL DEFAULT 0,
    PosPrinterInstalled         bit             NULL DEFAULT 0,
    PosPrinterName              varchar(100)    NULL,
    PosPrinterLanguage          int             NULL DEFAULT 0,
    PosPrinterCharSet           int             NULL DEFAULT 0,
    PosPrinterIsUnicode         bit             NULL DEFAULT 0,
    CashDrawerInstalled         bit             NULL DEFAULT 0,
    CashDrawerName              varchar(100)    NULL,
    CashDrawerSerialPortName    varchar(20)     NULL,
    LineDisplayInstalled        bit             NULL DEFAULT 0,
    LineDisplayName             varchar(100)    NULL,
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
    EDCName             varchar(50)     NOT NULL,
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
    Name                varchar(100)    NULL,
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
    PageIndex           int             NULL,
    Text                varchar(100)    NULL,
    Image               varbinary(max)  NULL,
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
    Text                varchar(100)    NULL,
    Image               varbinary(max)  NULL,
    Color               int             NULL,
    SkinName            varchar(50)     NULL,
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
    PXName              varchar(100)    NULL,
    PXType              varchar(2)      NULL,
    Description         varchar(500)    NULL,
    Active              bit             NULL DEFAULT 1,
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
    ActiveFor           varchar(500)    NULL,                 -- else member card type ids, -1 = normal customer
    RowOrder            int             NULL,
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
    DiscountStr         varchar(50)     NULL,                 -- WX: discount of the item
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
    Flag_S              int             NULL,
    Flag_V              int             NULL,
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
    Text                varchar(500)    NULL,
    Barcode             varchar(100)    NULL,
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
CREATE TABLE REC_LB_CT
(
    ListName            varchar(100)    NOT NULL,
    CT_Id_List          varchar(max)    NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_REC_LB_CT PRIMARY KEY (ListName)
)
GO

CREATE TABLE REC_LB_FX
(
    FormName            varchar(100)    NOT NULL,
    FormType            int             NULL DEFAULT 0,
    FormData            varchar(max)    NULL,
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
    PxTypeAQ_QtyData    varchar(max)    NULL,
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
    SNCode              varchar(50)     NOT NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_SN_POS_I PRIMARY KEY (BH_Id, TMCode, AbbNo, AbbDate, ItemNo, SNCode)
)
GO
