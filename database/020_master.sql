-- =====================================================================================
-- 020_master.sql : master data (company, branches, warehouses, lookups, products,
-- barcodes, customers, suppliers, employees, member cards, banks, sticker settings)
-- and the functions and procedures 013 / 008 call on them.
-- Ids of a branch are <BH_Id><6-digit serial> (PxBaseMas.GetNewId / sp_GetNewId32).
-- CreateDt / UpdateDt are compared by the synchronisation (004) on every synced table.
-- =====================================================================================

-- ---------------------------------------------------------------- company / branches
-- Id 100 is the head office; its names are the company names.
CREATE TABLE MAS_BH (
    Id                  int             NOT NULL PRIMARY KEY,
    BHCode              varchar(10)     NULL,
    TBHName             nvarchar(100)   NULL,
    EBHName             nvarchar(100)   NULL,
    TFullName           nvarchar(200)   NULL,
    EFullName           nvarchar(200)   NULL,
    AbbName             nvarchar(50)    NULL,
    BranchNo            varchar(10)     NULL,
    TaxId               varchar(20)     NULL,
    TAddr_Row1          nvarchar(200)   NULL,
    TAddr_Row2          nvarchar(200)   NULL,
    TAddr_Province      nvarchar(100)   NULL,
    EAddr_Row1          nvarchar(200)   NULL,
    EAddr_Row2          nvarchar(200)   NULL,
    EAddr_Province      nvarchar(100)   NULL,
    Addr_ZipCode        varchar(10)     NULL,
    Phone               varchar(80)     NULL,
    Fax                 varchar(80)     NULL,
    Email               varchar(100)    NULL,
    Logo                varbinary(max)  NULL,
    GX_Id               int             NULL,
    PriceNo             int             NULL DEFAULT 1,
    WH_Id_DF            int             NULL,
    IsPool              bit             NULL DEFAULT 0,
    Active              bit             NULL DEFAULT 1,
    UseHOAddrOnInvoice  bit             NULL DEFAULT 0,
    OpeningDate         datetime        NULL,
    Remark              nvarchar(500)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE MAS_BH_DM (
    BH_Id       int             NULL,
    DPNode      int             NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE MAS_BH_PX (
    BH_Id       int             NOT NULL,
    PxNo        int             NOT NULL DEFAULT 1,
    Picture     varbinary(max)  NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (BH_Id, PxNo)
)
GO

CREATE TABLE MAS_WH (
    Id          int             NOT NULL PRIMARY KEY,
    BH_Id       int             NULL,
    WHCode      varchar(20)     NULL,
    TWHName     nvarchar(100)   NULL,
    EWHName     nvarchar(100)   NULL,
    AbbName     nvarchar(50)    NULL,
    FullName    nvarchar(200)   NULL,
    WHSelling   bit             NULL DEFAULT 1,     -- offered on the sales documents' lines
    WHBuying    bit             NULL DEFAULT 1,     -- offered on the purchase documents' lines
    Active      bit             NULL DEFAULT 1,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- ---------------------------------------------------------------- lookups
-- LUType: 1002 branch groups, 2002 employee groups, 3002 supplier groups, 4002 customer
-- groups, 5003 units of measure, 8001 credit-card types, 8002 money types, 8101/8102 POS
-- refund/void reasons, and the other PxBaseMas.LookupTypes.
CREATE TABLE MAS_LU (
    Id          int             NOT NULL PRIMARY KEY,
    LUType      int             NULL,
    LUCode      varchar(20)     NULL,
    SubType     int             NULL,
    SystemId    int             NULL,
    TLUName     nvarchar(100)   NULL,
    ELUName     nvarchar(100)   NULL,
    TFullName   nvarchar(200)   NULL,
    EFullName   nvarchar(200)   NULL,
    ADecimal1   decimal(18,4)   NULL,
    AVarchar1   nvarchar(100)   NULL,
    RowOrder    int             NULL,
    Active      bit             NULL DEFAULT 1,
    Remark      nvarchar(500)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Flags (coloured labels) per table.
CREATE TABLE MAS_FG (
    Id          int             NOT NULL PRIMARY KEY,
    TableName   varchar(10)     NULL,
    RowOrder    int             NULL,
    Color       int             NULL,
    TName       nvarchar(100)   NULL,
    EName       nvarchar(100)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Income / expense codes.
CREATE TABLE MAS_IE (
    Id          int             NOT NULL PRIMARY KEY,
    IECode      varchar(20)     NULL,
    IEType      int             NULL,
    TIEName     nvarchar(200)   NULL,
    EIEName     nvarchar(200)   NULL,
    BCCode      varchar(50)     NULL,
    GX_Id       int             NULL,
    Vatable     bit             NULL DEFAULT 1,
    Amount      money           NULL DEFAULT 0,
    Active      bit             NULL DEFAULT 1,
    Remark      nvarchar(500)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Payment types shown in payment screens (W/P/D/C).
CREATE TABLE MAS_PM (
    Id          int             NOT NULL PRIMARY KEY,
    PayType     char(1)         NULL,
    RowOrder    int             NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Sales targets per branch / per employee and day.
CREATE TABLE MAS_TG_BH (
    BH_Id       int             NOT NULL,
    ADate       datetime        NOT NULL,
    TGValue     decimal(18,2)   NULL,
    IsAdjust    bit             NULL DEFAULT 0,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (BH_Id, ADate)
)
GO

CREATE TABLE MAS_TG_ST (
    ST_Id       int             NOT NULL,
    ADate       datetime        NOT NULL,
    TGValue     decimal(18,2)   NULL,
    IsAdjust    bit             NULL DEFAULT 0,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (ST_Id, ADate)
)
GO

-- ---------------------------------------------------------------- products
CREATE TABLE MAS_MP (
    Id                  int             NOT NULL PRIMARY KEY,
    MPCode              varchar(50)     NULL,
    AbbName             nvarchar(100)   NULL,
    TMPName             nvarchar(200)   NULL,
    EMPName             nvarchar(200)   NULL,
    FullName            nvarchar(300)   NULL,
    MPType              int             NULL DEFAULT 0,
    FXCode              varchar(50)     NULL,
    AG_Id               int             NULL DEFAULT 0,
    SP_Id               int             NULL,
    BD_Id               int             NULL,
    UM_Id_SU            int             NULL,
    UM_Id_BU            int             NULL,
    UM_Id_BU_UMRatio    decimal(18,4)   NULL,
    UM_Id_RW            int             NULL,
    UM_Id_RW_UMRatio    decimal(18,4)   NULL,
    Vatable             bit             NULL DEFAULT 1,
    ControlSN           bit             NULL DEFAULT 0,
    AllowMinus          bit             NULL DEFAULT 1,
    Discontinue         bit             NULL DEFAULT 0,
    Active              bit             NULL DEFAULT 1,
    StandardCost        decimal(18,4)   NULL DEFAULT 0,
    LaunchDate          datetime        NULL,
    BC_Id_DF            int             NULL,
    Description         nvarchar(max)   NULL,
    Memo                nvarchar(max)   NULL,
    AlertMsg            nvarchar(500)   NULL,
    DrugLabel           nvarchar(max)   NULL,
    CB_ExpType          int             NULL,
    CB_ExpNMonth        int             NULL,
    CB_ExpDate          datetime        NULL,
    MinQty              decimal(18,4)   NULL,
    MaxQty              decimal(18,4)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

-- Barcodes: one product has one or more barcodes, each with its unit and prices 1..10.
CREATE TABLE MAS_MP_BC (
    Id          int             NOT NULL PRIMARY KEY,
    BCCode      varchar(50)     NULL,
    MP_Id       int             NULL,
    UM_Id       int             NULL,
    UMRatio     decimal(18,4)   NULL DEFAULT 1,
    Price1      decimal(18,4)   NULL DEFAULT 0,
    Price2      decimal(18,4)   NULL DEFAULT 0,
    Price3      decimal(18,4)   NULL DEFAULT 0,
    Price4      decimal(18,4)   NULL DEFAULT 0,
    Price5      decimal(18,4)   NULL DEFAULT 0,
    Price6      decimal(18,4)   NULL DEFAULT 0,
    Price7      decimal(18,4)   NULL DEFAULT 0,
    Price8      decimal(18,4)   NULL DEFAULT 0,
    Price9      decimal(18,4)   NULL DEFAULT 0,
    Price10     decimal(18,4)   NULL DEFAULT 0,
    DPrice      bit             NULL DEFAULT 0,
    PriceOnSale bit             NULL DEFAULT 0,
    Buying      bit             NULL DEFAULT 1,
    Selling     bit             NULL DEFAULT 1,
    Text1       nvarchar(200)   NULL,
    Text2       nvarchar(200)   NULL,
    Text3       nvarchar(200)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Product groups (tree): roots are n*10000, <All> = root+1, <Ungroup> = root+2.
CREATE TABLE MAS_MP_GX (
    Id          int             NOT NULL PRIMARY KEY,
    ParentId    int             NULL,
    RootId      int             NULL,
    GXName      nvarchar(200)   NULL,
    GXLevel     int             NULL,
    MPType      int             NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Product in group.
CREATE TABLE MAS_MP_GM (
    MP_Id       int             NOT NULL,
    GX_Id       int             NOT NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (MP_Id, GX_Id)
)
GO

-- Product pictures (004 inserts VALUES(MP_Id, PxNo, Picture, CreateDt, UpdateDt) in this order).
CREATE TABLE MAS_MP_PX (
    MP_Id       int             NOT NULL,
    PxNo        int             NOT NULL DEFAULT 1,
    Picture     varbinary(max)  NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (MP_Id, PxNo)
)
GO

-- Products watched on the reminder screen (010 frmActiveContent).
CREATE TABLE MAS_MP_AT (
    MP_Id       int             NOT NULL PRIMARY KEY,
    RowOrder    int             NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE MAS_MP_DM (
    MP_Id       int             NULL,
    DPNode      int             NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Set items (fixed / non-fixed sets): MP_Id is the set, BC_Id the item.
CREATE TABLE MAS_MP_PS (
    MP_Id           int             NOT NULL,
    BC_Id           int             NOT NULL,
    Qty             decimal(18,4)   NULL DEFAULT 1,
    DiscountPrice   decimal(18,4)   NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (MP_Id, BC_Id)
)
GO

-- Treatment course items.
CREATE TABLE MAS_MP_CB (
    MP_Id       int             NOT NULL,
    BC_Id       int             NOT NULL,
    Qty         decimal(18,4)   NULL DEFAULT 1,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (MP_Id, BC_Id)
)
GO

-- Raw-material formula (BOM): MP_Id made of MP_Id_RW.
CREATE TABLE MAS_MP_RW (
    MP_Id       int             NOT NULL,
    MP_Id_RW    int             NOT NULL,
    Qty         decimal(18,4)   NULL DEFAULT 1,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (MP_Id, MP_Id_RW)
)
GO

-- Supplier order codes of a barcode (product form, "order code" grid).
CREATE TABLE MAS_MP_OD (
    Id          int             NOT NULL PRIMARY KEY,
    BC_Id       int             NULL,
    SP_Id       int             NULL,
    ODCode      varchar(50)     NULL,
    Active      bit             NULL DEFAULT 1,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Suppliers of a barcode (PxBaseMas.Product...Supplier reads them by BC_Id).
CREATE TABLE MAS_MP_AP (
    BC_Id       int             NOT NULL,
    SP_Id       int             NOT NULL,
    Price       decimal(18,4)   NULL,
    Remark      nvarchar(200)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (BC_Id, SP_Id)
)
GO

-- Last sale price of a barcode to a customer.
CREATE TABLE MAS_MP_AR (
    BC_Id           int             NOT NULL,
    CT_Id           int             NOT NULL,
    LastDPCode      varchar(10)     NULL,
    LastDocId       bigint          NULL,
    LastDocNo       varchar(30)     NULL,
    LastDocDate     datetime        NULL,
    LastPrice       decimal(18,4)   NULL,
    LastQty         decimal(18,4)   NULL,
    LastDiscountStr varchar(50)     NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (BC_Id, CT_Id)
)
GO

-- Last purchase of a barcode from a supplier.
CREATE TABLE MAS_MP_HP (
    BC_Id           int             NOT NULL,
    SP_Id           int             NOT NULL,
    LastDPCode      varchar(10)     NULL,
    LastDocId       bigint          NULL,
    LastDocNo       varchar(30)     NULL,
    LastDocDate     datetime        NULL,
    LastPrice       decimal(18,4)   NULL,
    LastQty         decimal(18,4)   NULL,
    LastDiscountStr varchar(50)     NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (BC_Id, SP_Id)
)
GO

-- Last sale of a barcode to a customer (documents).
CREATE TABLE MAS_MP_HS (
    BC_Id           int             NOT NULL,
    CT_Id           int             NOT NULL,
    LastDPCode      varchar(10)     NULL,
    LastDocId       bigint          NULL,
    LastDocNo       varchar(30)     NULL,
    LastDocDate     datetime        NULL,
    LastPrice       decimal(18,4)   NULL,
    LastQty         decimal(18,4)   NULL,
    LastDiscountStr varchar(50)     NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (BC_Id, CT_Id)
)
GO

-- Product moving averages per warehouse (synchronised, 004).
CREATE TABLE MAS_MP_MM (
    WH_Id       int             NOT NULL,
    MP_Id       int             NOT NULL,
    Qty         decimal(18,4)   NULL,
    Val         decimal(18,4)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (WH_Id, MP_Id)
)
GO

-- Fashion: models, colours, size groups.
CREATE TABLE MAS_FS_MD (
    Id                  int             NOT NULL PRIMARY KEY,
    MDCode              varchar(20)     NULL,
    TMDName             nvarchar(200)   NULL,
    EMDName             nvarchar(200)   NULL,
    AbbName             nvarchar(100)   NULL,
    BD_Id               int             NULL,
    AG_Id               int             NULL,
    SP_Id               int             NULL,
    GroupSizeId         int             NULL,
    UM_Id_SU            int             NULL,
    UM_Id_BU            int             NULL,
    UM_Id_BU_UMRatio    decimal(18,4)   NULL,
    Vatable             bit             NULL DEFAULT 1,
    AllowMinus          bit             NULL DEFAULT 1,
    StandardCost        decimal(18,4)   NULL DEFAULT 0,
    LaunchDate          datetime        NULL,
    Price1              decimal(18,4)   NULL DEFAULT 0,
    Price2              decimal(18,4)   NULL DEFAULT 0,
    Price3              decimal(18,4)   NULL DEFAULT 0,
    Price4              decimal(18,4)   NULL DEFAULT 0,
    Price5              decimal(18,4)   NULL DEFAULT 0,
    Price6              decimal(18,4)   NULL DEFAULT 0,
    Price7              decimal(18,4)   NULL DEFAULT 0,
    Price8              decimal(18,4)   NULL DEFAULT 0,
    Price9              decimal(18,4)   NULL DEFAULT 0,
    Price10             decimal(18,4)   NULL DEFAULT 0,
    Discontinue         bit             NULL DEFAULT 0,
    Active              bit             NULL DEFAULT 1,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE MAS_FS_CL (
    Id          int             NOT NULL PRIMARY KEY,
    CLCode      varchar(20)     NULL,
    TCLName     nvarchar(100)   NULL,
    ECLName     nvarchar(100)   NULL,
    Active      bit             NULL DEFAULT 1,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE MAS_FS_SZ (
    Id          int             NOT NULL PRIMARY KEY,
    GroupSize   nvarchar(100)   NULL,
    SizeList    nvarchar(500)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- ---------------------------------------------------------------- customers
-- Id 1 is the general cash customer. ClientType 0 person, 1 organisation.
CREATE TABLE MAS_CT (
    Id                  int             NOT NULL PRIMARY KEY,
    CTCode              varchar(20)     NULL,
    TCTName             nvarchar(200)   NULL,
    ECTName             nvarchar(200)   NULL,
    TFullName           nvarchar(300)   NULL,
    EFullName           nvarchar(300)   NULL,
    FullName            nvarchar(300)   NULL,
    ClientType          int             NULL DEFAULT 0,
    Class_Id            int             NULL,
    Foreigner           bit             NULL DEFAULT 0,
    PeopleId            varchar(20)     NULL,
    TaxId               varchar(20)     NULL,
    BranchNo            varchar(10)     NULL,
    Sex                 char(1)         NULL,
    BirthDate           datetime        NULL,
    Age                 int             NULL,
    BirthMonth          int             NULL,       -- month of BirthDate (tg_MAS_CT_BirthMonth)
    RegisDate           datetime        NULL,
    Phone               varchar(80)     NULL,
    Mobile              varchar(80)     NULL,
    Fax                 varchar(80)     NULL,
    Email               varchar(100)    NULL,
    Keyword             nvarchar(200)   NULL,
    Addr_Row1           nvarchar(200)   NULL,
    Addr_Row2           nvarchar(200)   NULL,
    Addr_Province       nvarchar(100)   NULL,
    Addr_ZipCode        varchar(10)     NULL,
    Addr_Tel            varchar(80)     NULL,
    Addr_Fax            varchar(80)     NULL,
    Addr_Mobile         varchar(80)     NULL,
    Addr_Trouble        bit             NULL DEFAULT 0,
    Bill_To             nvarchar(300)   NULL,
    Bill_TaxId          varchar(20)     NULL,
    Bill_BranchNo       varchar(10)     NULL,
    Bill_Row1           nvarchar(200)   NULL,
    Bill_Row2           nvarchar(200)   NULL,
    Bill_Province       nvarchar(100)   NULL,
    Bill_ZipCode        varchar(10)     NULL,
    GX_Id               int             NULL,
    FG_Id               int             NULL,
    ST_Id               int             NULL,
    CP_Id               int             NULL,
    BH_Id_ET            int             NULL,
    BH_Id_BL            int             NULL,
    CTStatus            int             NULL DEFAULT 0,
    PriceNo             int             NULL,
    PaymentTerm         int             NULL,
    CreditTerm          int             NULL,
    Discount            decimal(9,2)    NULL,
    FinancialAmt        decimal(18,2)   NULL,
    AlertMsg            nvarchar(500)   NULL,
    Memo                nvarchar(max)   NULL,
    IsImport            bit             NULL DEFAULT 0,
    Active              bit             NULL DEFAULT 1,
    MemberFirstAbbData  nvarchar(200)   NULL,
    Web_UserName        varchar(100)    NULL,
    Web_Password        varchar(100)    NULL,
    UpdateBy            int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

-- Customer contact persons.
CREATE TABLE MAS_CT_CP (
    Id          int             NOT NULL PRIMARY KEY,
    CT_Id       int             NULL,
    FullName    nvarchar(200)   NULL,
    Position    nvarchar(100)   NULL,
    Phone       varchar(80)     NULL,
    Mobile      varchar(80)     NULL,
    Email       varchar(100)    NULL,
    Remark      nvarchar(500)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Customer branches (organisations).
CREATE TABLE MAS_CT_BH (
    Id              int             NOT NULL PRIMARY KEY,
    CT_Id           int             NULL,
    BranchNo        varchar(10)     NULL,
    TBHName         nvarchar(200)   NULL,
    EBHName         nvarchar(200)   NULL,
    Addr_Row1       nvarchar(200)   NULL,
    Addr_Row2       nvarchar(200)   NULL,
    Addr_Province   nvarchar(100)   NULL,
    Addr_ZipCode    varchar(10)     NULL,
    Phone           varchar(80)     NULL,
    Fax             varchar(80)     NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE()
)
GO

-- Personal data of a person customer.
CREATE TABLE MAS_CT_AF (
    CT_Id       int             NOT NULL PRIMARY KEY,
    Career      int             NULL,
    Education   int             NULL,
    Revenue     int             NULL,
    Activities  varchar(200)    NULL,
    AdsMedia    varchar(200)    NULL,
    ReasonToBuy varchar(200)    NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Billing / payment-collection schedule of a customer.
CREATE TABLE MAS_CT_BI (
    CT_Id               int             NOT NULL PRIMARY KEY,
    BillingDay          varchar(100)    NULL,
    BillingDate         varchar(100)    NULL,
    BillingWeek         varchar(100)    NULL,
    BillingTime         varchar(100)    NULL,
    ReceivePaymentDay   varchar(100)    NULL,
    ReceivePaymentDate  varchar(100)    NULL,
    ReceivePaymentWeek  varchar(100)    NULL,
    ReceivePaymentTime  varchar(100)    NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

-- Customer fingerprints (008 inserts VALUES in this column order).
CREATE TABLE MAS_CT_FP (
    CT_Id       int             NOT NULL PRIMARY KEY,
    FingersMask int             NULL,
    Template0   varbinary(max)  NULL,
    Template1   varbinary(max)  NULL,
    Template2   varbinary(max)  NULL,
    Template3   varbinary(max)  NULL,
    Template4   varbinary(max)  NULL,
    Template5   varbinary(max)  NULL,
    Template6   varbinary(max)  NULL,
    Template7   varbinary(max)  NULL,
    Template8   varbinary(max)  NULL,
    Template9   varbinary(max)  NULL
)
GO

-- Purchase-and-point accumulation periods.
CREATE TABLE MAS_CT_DT (
    Id          int             NOT NULL PRIMARY KEY,
    S_Date      datetime        NULL,
    E_Date      datetime        NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Purchases and points of a customer per branch, day and document type. DocType values
-- starting with '*' are entries made by hand (e.g. '*ADD'); the others are rebuilt by
-- sp_UpdatePurchaseNPoint.
CREATE TABLE MAS_CT_PN (
    CT_Id       int             NOT NULL,
    BH_Id       int             NOT NULL,
    ADate       datetime        NOT NULL,
    DocType     varchar(10)     NOT NULL,
    Purchase    decimal(18,2)   NULL DEFAULT 0,
    Point       decimal(18,2)   NULL DEFAULT 0,
    Remark      nvarchar(200)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (CT_Id, BH_Id, ADate, DocType)
)
GO

-- Points for gifts / discounts: PRType, barcode and points needed.
CREATE TABLE MAS_CT_PR (
    Id          int             NOT NULL PRIMARY KEY,
    PRType      int             NULL,
    BC_Id       int             NULL,
    Qty         decimal(18,4)   NULL DEFAULT 1,
    Point       decimal(18,2)   NULL,
    Discount    decimal(18,2)   NULL,
    Remark      nvarchar(200)   NULL,
    Active      bit             NULL DEFAULT 1,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- ---------------------------------------------------------------- member cards
-- Card types. CDType 0 member card.
CREATE TABLE MAS_CD (
    Id              int             NOT NULL PRIMARY KEY,
    CDName          nvarchar(100)   NULL,
    CDType          int             NULL DEFAULT 0,
    CardNoPrefix    varchar(20)     NULL,
    Duration        int             NULL DEFAULT 12,
    ExpiredMethod   int             NULL DEFAULT 0,
    Applicant_SDate datetime        NULL,
    Applicant_EDate datetime        NULL,
    DiscountValue   decimal(9,2)    NULL,
    EarnPoint       bit             NULL DEFAULT 1,
    Description     nvarchar(500)   NULL,
    Active          bit             NULL DEFAULT 1,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE()
)
GO

-- Card number prefixes of a card type (with their period) and the card-number ranges
-- handed to each branch.
CREATE TABLE MAS_CD_PF (
    Id          int             NOT NULL PRIMARY KEY,
    CD_Id       int             NULL,
    Prefix      varchar(20)     NULL,
    RunDigit    int             NULL,
    S_Date      datetime        NULL,
    E_Date      datetime        NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE MAS_CD_NO (
    Id          int             NOT NULL PRIMARY KEY,
    PF_Id       int             NULL,
    BH_Id       int             NULL,
    S_CardNo    varchar(20)     NULL,
    E_CardNo    varchar(20)     NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Cards issued to customers.
CREATE TABLE MAS_CT_CD (
    Id              int             NOT NULL PRIMARY KEY,
    CT_Id           int             NULL,
    CD_Id           int             NULL,
    CardNo          varchar(50)     NULL,
    DateIssue       datetime        NULL,
    DateExpire      datetime        NULL,
    DateFirst       datetime        NULL,
    BH_Id_Issue     int             NULL,
    ST_Id_Issue     int             NULL,
    US_Id_Issue     int             NULL,
    BH_Id_Update    int             NULL,
    ST_Id_Update    int             NULL,
    US_Id_Update    int             NULL,
    Active          bit             NULL DEFAULT 1,
    RefNo           varchar(50)     NULL,
    Remark          nvarchar(500)   NULL,
    UpdateBy        int             NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE()
)
GO

-- ---------------------------------------------------------------- suppliers
-- Id 1 is the general cash supplier. A supplier chosen on a document gives it its VAT type, rate and discount.
CREATE TABLE MAS_SP (
    Id              int             NOT NULL PRIMARY KEY,
    SPCode          varchar(20)     NULL,
    TSPName         nvarchar(200)   NULL,
    ESPName         nvarchar(200)   NULL,
    TFullName       nvarchar(300)   NULL,
    EFullName       nvarchar(300)   NULL,
    FullName        nvarchar(300)   NULL,
    ClientType      int             NULL DEFAULT 1,
    TaxId           varchar(20)     NULL,
    BranchNo        varchar(10)     NULL,
    ContactName     nvarchar(200)   NULL,
    Addr_Row1       nvarchar(200)   NULL,
    Addr_Row2       nvarchar(200)   NULL,
    Addr_Province   nvarchar(100)   NULL,
    Addr_ZipCode    varchar(10)     NULL,
    Addr_Tel        varchar(80)     NULL,
    Addr_Fax        varchar(80)     NULL,
    Addr_Mobile     varchar(80)     NULL,
    Addr_Email      varchar(100)    NULL,
    Phone           varchar(80)     NULL,
    Fax             varchar(80)     NULL,
    Mobile          varchar(80)     NULL,
    Email           varchar(100)    NULL,
    GX_Id           int             NULL,
    FG_Id           int             NULL,
    CreditTerm      int             NULL,
    PaymentTerm     int             NULL,
    Discount        decimal(9,2)    NULL,
    DiscountStr     nvarchar(50)    NULL,
    VatType         int             NULL DEFAULT 1,
    VatRate         decimal(9,2)    NULL DEFAULT 7,
    FinancialAmt    decimal(18,2)   NULL,
    Active          bit             NULL DEFAULT 1,
    Remark          nvarchar(500)   NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE()
)
GO

-- Supplier branches.
CREATE TABLE MAS_SP_BH (
    Id              int             NOT NULL PRIMARY KEY,
    SP_Id           int             NULL,
    BranchNo        varchar(10)     NULL,
    TBHName         nvarchar(200)   NULL,
    EBHName         nvarchar(200)   NULL,
    Addr_Row1       nvarchar(200)   NULL,
    Addr_Row2       nvarchar(200)   NULL,
    Addr_Province   nvarchar(100)   NULL,
    Addr_ZipCode    varchar(10)     NULL,
    Phone           varchar(80)     NULL,
    Fax             varchar(80)     NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE()
)
GO

-- Departments (tree nodes) and the suppliers / employees in them.
CREATE TABLE MAS_SP_DP (
    DPNode      int             NOT NULL PRIMARY KEY,
    DPRoot      int             NULL,
    DPParent    int             NULL,
    DPLevel     int             NULL,
    DPName      nvarchar(200)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE MAS_SP_DM (
    SP_Id       int             NULL,
    DPNode      int             NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- ---------------------------------------------------------------- employees
CREATE TABLE MAS_ST (
    Id              int             NOT NULL PRIMARY KEY,
    STCode          varchar(20)     NULL,
    TSTName         nvarchar(200)   NULL,
    ESTName         nvarchar(200)   NULL,
    TFullName       nvarchar(300)   NULL,
    EFullName       nvarchar(300)   NULL,
    BH_Id           int             NULL,
    GX_Id           int             NULL,
    SG_Id           int             NULL,
    Job_Id          int             NULL,
    Password        nvarchar(50)    NULL,
    Phone           varchar(80)     NULL,
    Mobile          varchar(80)     NULL,
    Email           varchar(100)    NULL,
    Sex             char(1)         NULL,
    BirthDate       datetime        NULL,
    HireDate        datetime        NULL,
    ReleaseDate     datetime        NULL,
    Addr_Row1       nvarchar(200)   NULL,
    Addr_Row2       nvarchar(200)   NULL,
    Addr_Province   nvarchar(100)   NULL,
    Addr_ZipCode    varchar(10)     NULL,
    FunctionMask    bigint          NULL DEFAULT 0,
    Active          bit             NULL DEFAULT 1,
    Remark          nvarchar(500)   NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE MAS_ST_DM (
    ST_Id       int             NULL,
    DPNode      int             NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Employee fingerprints (same layout as MAS_CT_FP).
CREATE TABLE MAS_ST_FP (
    ST_Id       int             NOT NULL PRIMARY KEY,
    FingersMask int             NULL,
    Template0   varbinary(max)  NULL,
    Template1   varbinary(max)  NULL,
    Template2   varbinary(max)  NULL,
    Template3   varbinary(max)  NULL,
    Template4   varbinary(max)  NULL,
    Template5   varbinary(max)  NULL,
    Template6   varbinary(max)  NULL,
    Template7   varbinary(max)  NULL,
    Template8   varbinary(max)  NULL,
    Template9   varbinary(max)  NULL
)
GO

CREATE TABLE MAS_ST_PX (
    ST_Id       int             NOT NULL,
    PxNo        int             NOT NULL DEFAULT 1,
    Picture     varbinary(max)  NULL,
    Signature   varbinary(max)  NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (ST_Id, PxNo)
)
GO

-- POS function groups of employees and their permission masks.
CREATE TABLE MAS_ST_FG (
    Id              int             NOT NULL PRIMARY KEY,
    TName           nvarchar(100)   NULL,
    EName           nvarchar(100)   NULL,
    PermissionMask  bigint          NULL DEFAULT 0,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE MAS_ST_FS (
    ST_Id       int             NOT NULL,
    FG_Id       int             NOT NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (ST_Id, FG_Id)
)
GO

-- ---------------------------------------------------------------- banks and currencies
CREATE TABLE EAX_MAS_BK (
    Id          int             NOT NULL PRIMARY KEY,
    BKCode      varchar(20)     NULL,
    TAbbName    nvarchar(50)    NULL,
    EAbbName    nvarchar(50)    NULL,
    TFullName   nvarchar(200)   NULL,
    EFullName   nvarchar(200)   NULL,
    Image       varbinary(max)  NULL,
    Active      bit             NULL DEFAULT 1,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Bank accounts.
CREATE TABLE EAX_MAS_AC (
    Id          int             NOT NULL PRIMARY KEY,
    BK_Id       int             NULL,
    AC_No       varchar(50)     NULL,
    ACType      int             NULL,
    AbbName     nvarchar(100)   NULL,
    FullName    nvarchar(200)   NULL,
    Branch      nvarchar(100)   NULL,
    Active      bit             NULL DEFAULT 1,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Currencies (PxBaseMas.Currency): code, names, symbol, flag image, exchange rate.
CREATE TABLE EAX_MAS_CU (
    Code        varchar(10)     NOT NULL PRIMARY KEY,
    TCurName    nvarchar(100)   NULL,
    ECurName    nvarchar(100)   NULL,
    TContinent  nvarchar(100)   NULL,
    EContinent  nvarchar(100)   NULL,
    Symbol      nvarchar(10)    NULL,
    ExRate      decimal(18,6)   NULL,
    Image       varbinary(max)  NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- ---------------------------------------------------------------- stickers and shelf labels (013)
-- Barcode sticker list: one row per barcode (the form finds rows by BCCode), with the code,
-- name and price printed and the number of stickers.
CREATE TABLE REC_BP_BC (
    BCCode      varchar(50)     NOT NULL PRIMARY KEY,
    MPCode      varchar(50)     NULL,
    MPName      nvarchar(200)   NULL,
    Price       decimal(18,4)   NULL,
    Qty         int             NULL DEFAULT 1,
    Text1       nvarchar(200)   NULL,
    Text2       nvarchar(200)   NULL
)
GO

-- Product names kept for sticker printing.
CREATE TABLE REC_BP_BK (
    BCCode      varchar(50)     NOT NULL PRIMARY KEY,
    MPName      nvarchar(200)   NULL
)
GO

-- Sticker layouts.
CREATE TABLE REC_BP_CF (
    StickerName         nvarchar(100)   NOT NULL PRIMARY KEY,
    StickerWidth        decimal(9,2)    NULL,
    StickerHeight       decimal(9,2)    NULL,
    ColumnPerRow        int             NULL,
    ColumnGap           decimal(9,2)    NULL,
    VerticalGap         decimal(9,2)    NULL,
    MPCode_X            decimal(9,2)    NULL,
    MPCode_Y            decimal(9,2)    NULL,
    MPCode_FontName     nvarchar(100)   NULL,
    MPCode_FontHeight   decimal(9,2)    NULL,
    MPCode_Visible      bit             NULL,
    MPName_X            decimal(9,2)    NULL,
    MPName_Y            decimal(9,2)    NULL,
    MPName_FontName     nvarchar(100)   NULL,
    MPName_FontHeight   decimal(9,2)    NULL,
    MPName_Visible      bit             NULL,
    Price_X             decimal(9,2)    NULL,
    Price_Y             decimal(9,2)    NULL,
    Price_FontName      nvarchar(100)   NULL,
    Price_FontHeight    decimal(9,2)    NULL,
    Price_Visible       bit             NULL,
    Price_NumFormat     varchar(50)     NULL,
    Text1_X             decimal(9,2)    NULL,
    Text1_Y             decimal(9,2)    NULL,
    Text1_FontName      nvarchar(100)   NULL,
    Text1_FontHeight    decimal(9,2)    NULL,
    Text1_Visible       bit             NULL,
    Text2_X             decimal(9,2)    NULL,
    Text2_Y             decimal(9,2)    NULL,
    Text2_FontName      nvarchar(100)   NULL,
    Text2_FontHeight    decimal(9,2)    NULL,
    Text2_Visible       bit             NULL,
    Barcode_X           decimal(9,2)    NULL,
    Barcode_Y           decimal(9,2)    NULL,
    Barcode_Height      decimal(9,2)    NULL,
    Barcode_Narrow      decimal(9,2)    NULL,
    Barcode_Wide        decimal(9,2)    NULL,
    Barcode_Format      varchar(50)     NULL,
    Barcode_Visible     bit             NULL
)
GO

-- Shelf-label list (one row per barcode) and the label texts kept per barcode.
CREATE TABLE REC_SF_BC (
    BCCode      varchar(50)     NOT NULL PRIMARY KEY,
    MPCode      varchar(50)     NULL,
    MPName      nvarchar(200)   NULL,
    Price       decimal(18,4)   NULL,
    Text1       nvarchar(200)   NULL,
    Text2       nvarchar(200)   NULL,
    Text3       nvarchar(200)   NULL
)
GO

CREATE TABLE REC_SF_DX (
    BCCode      varchar(50)     NOT NULL PRIMARY KEY,
    Text1       nvarchar(200)   NULL,
    Text2       nvarchar(200)   NULL,
    Text3       nvarchar(200)   NULL
)
GO

-- ---------------------------------------------------------------- functions
-- Path of a product group from its root's child down, e.g. 'Drinks\Soft drinks'.
CREATE FUNCTION sv_GetGXPath (@GX_Id int)
RETURNS nvarchar(1000)
AS
BEGIN
    DECLARE @Path nvarchar(1000) = NULL
    DECLARE @Id int = @GX_Id
    DECLARE @Name nvarchar(200)
    DECLARE @Parent int
    DECLARE @Level int
    DECLARE @Guard int = 0

    WHILE @Id IS NOT NULL AND @Guard < 50
    BEGIN
        SET @Name = NULL
        SET @Parent = NULL
        SET @Level = NULL
        SELECT @Name = GXName, @Parent = ParentId, @Level = GXLevel FROM MAS_MP_GX WHERE Id = @Id
        IF @Name IS NULL OR ISNULL(@Level, 0) = 0
            SET @Id = NULL
        ELSE
        BEGIN
            SET @Path = CASE WHEN @Path IS NULL THEN @Name ELSE @Name + '\' + @Path END
            SET @Id = @Parent
        END
        SET @Guard = @Guard + 1
    END
    RETURN @Path
END
GO

-- Full path of a product group including its root, e.g. 'Default\Drinks\Soft drinks'.
CREATE FUNCTION sv_GetFullGXPath (@GX_Id int)
RETURNS nvarchar(1000)
AS
BEGIN
    DECLARE @Path nvarchar(1000) = NULL
    DECLARE @Id int = @GX_Id
    DECLARE @Name nvarchar(200)
    DECLARE @Parent int
    DECLARE @Guard int = 0

    WHILE @Id IS NOT NULL AND @Guard < 50
    BEGIN
        SET @Name = NULL
        SET @Parent = NULL
        SELECT @Name = GXName, @Parent = ParentId FROM MAS_MP_GX WHERE Id = @Id
        IF @Name IS NULL
            SET @Id = NULL
        ELSE
        BEGIN
            SET @Path = CASE WHEN @Path IS NULL THEN @Name ELSE @Name + '\' + @Path END
            SET @Id = @Parent
        END
        SET @Guard = @Guard + 1
    END
    RETURN @Path
END
GO

-- Every date from @SDate to @EDate (013 frmSaleTarget spreads targets over days).
CREATE FUNCTION tv_GetDate (@SDate datetime, @EDate datetime)
RETURNS @Result TABLE (ADate datetime)
AS
BEGIN
    DECLARE @D datetime = CAST(CONVERT(varchar(10), @SDate, 112) AS datetime)
    DECLARE @E datetime = CAST(CONVERT(varchar(10), @EDate, 112) AS datetime)
    WHILE @D <= @E
    BEGIN
        INSERT @Result (ADate) VALUES (@D)
        SET @D = DATEADD(day, 1, @D)
    END
    RETURN
END
GO

-- Every month from @SDate to @EDate with Thai and English month names; @CalendarType 1
-- (Thai Buddhist) shows the year as B.E. (013 frmSaleTarget).
CREATE FUNCTION tv_GetMonth (@SDate datetime, @EDate datetime, @CalendarType int)
RETURNS @Result TABLE (AMonthNo int, AYear int, ADate datetime, TMonthName nvarchar(50), EMonthName nvarchar(50))
AS
BEGIN
    DECLARE @D datetime = DATEADD(day, 1 - DATEPART(day, @SDate), CAST(CONVERT(varchar(10), @SDate, 112) AS datetime))
    DECLARE @M int
    DECLARE @Y int
    DECLARE @T nvarchar(50)
    DECLARE @E nvarchar(50)

    WHILE @D <= @EDate
    BEGIN
        SET @M = DATEPART(month, @D)
        SET @Y = DATEPART(year, @D)
        SET @T = CASE @M WHEN 1 THEN N'มกราคม' WHEN 2 THEN N'กุมภาพันธ์' WHEN 3 THEN N'มีนาคม' WHEN 4 THEN N'เมษายน'
                         WHEN 5 THEN N'พฤษภาคม' WHEN 6 THEN N'มิถุนายน' WHEN 7 THEN N'กรกฎาคม' WHEN 8 THEN N'สิงหาคม'
                         WHEN 9 THEN N'กันยายน' WHEN 10 THEN N'ตุลาคม' WHEN 11 THEN N'พฤศจิกายน' ELSE N'ธันวาคม' END
        SET @E = CASE @M WHEN 1 THEN 'January' WHEN 2 THEN 'February' WHEN 3 THEN 'March' WHEN 4 THEN 'April'
                         WHEN 5 THEN 'May' WHEN 6 THEN 'June' WHEN 7 THEN 'July' WHEN 8 THEN 'August'
                         WHEN 9 THEN 'September' WHEN 10 THEN 'October' WHEN 11 THEN 'November' ELSE 'December' END
        IF @CalendarType = 1
            SET @T = @T + N' ' + CAST(@Y + 543 AS nvarchar(4))
        ELSE
            SET @T = @T + N' ' + CAST(@Y AS nvarchar(4))
        SET @E = @E + ' ' + CAST(@Y AS varchar(4))

        INSERT @Result (AMonthNo, AYear, ADate, TMonthName, EMonthName) VALUES (@M, @Y, @D, @T, @E)
        SET @D = DATEADD(month, 1, @D)
    END
    RETURN
END
GO

-- The POS functions that can be locked, one row per PxBaseMas.POSFunctionLock.Functions
-- value: FunctionMask is its bit in ConfigPolicy.POS_FunctionLockedMask and
-- MAS_ST_FG.PermissionMask; T/EDescription its caption (SELECT * FROM dt_POS_FuntionLock()).
CREATE FUNCTION dt_POS_FuntionLock ()
RETURNS @Result TABLE (FunctionMask bigint, Name varchar(50), TDescription nvarchar(100), EDescription nvarchar(100))
AS
BEGIN
    INSERT @Result VALUES (1, 'LogOnPOS', N'เข้าใช้งาน POS', 'Log on POS')
    INSERT @Result VALUES (2, 'LogOnBackDate', N'เข้าใช้งานย้อนหลัง', 'Log on with a past date')
    INSERT @Result VALUES (4, 'ItemShowList', N'แสดงรายการสินค้า', 'Show item list')
    INSERT @Result VALUES (8, 'ItemChangeQty', N'แก้ไขจำนวน', 'Change item quantity')
    INSERT @Result VALUES (16, 'ItemChangePrice', N'แก้ไขราคา', 'Change item price')
    INSERT @Result VALUES (32, 'ItemDiscount', N'ส่วนลดรายการ', 'Item discount')
    INSERT @Result VALUES (64, 'ItemChangeWarehouse', N'เปลี่ยนคลังสินค้า', 'Change item warehouse')
    INSERT @Result VALUES (128, 'ItemChangePriceNo', N'เปลี่ยนระดับราคา', 'Change item price level')
    INSERT @Result VALUES (256, 'ItemChangeVatable', N'เปลี่ยนการคิดภาษี', 'Change item vatable')
    INSERT @Result VALUES (512, 'ItemVoid', N'ยกเลิกรายการ', 'Void item')
    INSERT @Result VALUES (1024, 'TranDiscount', N'ส่วนลดท้ายบิล', 'Transaction discount')
    INSERT @Result VALUES (2048, 'TranCharge', N'ค่าบริการ', 'Transaction charge')
    INSERT @Result VALUES (4096, 'TranHold', N'พักบิล', 'Hold transaction')
    INSERT @Result VALUES (8192, 'TranVoid', N'ยกเลิกบิล', 'Void transaction')
    INSERT @Result VALUES (16384, 'TranCopy', N'พิมพ์สำเนาบิล', 'Copy transaction')
    INSERT @Result VALUES (32768, 'TranRefund', N'คืนสินค้า', 'Refund')
    INSERT @Result VALUES (65536, 'DrawerOpenNoSales', N'เปิดลิ้นชัก', 'Open drawer without sale')
    INSERT @Result VALUES (131072, 'DrawerCashIn', N'นำเงินเข้าลิ้นชัก', 'Cash in')
    INSERT @Result VALUES (262144, 'DrawerCashOut', N'นำเงินออกจากลิ้นชัก', 'Cash out')
    INSERT @Result VALUES (524288, 'DrawerQueryMoney', N'ดูยอดเงินในลิ้นชัก', 'Query money in drawer')
    INSERT @Result VALUES (1048576, 'GeneralQueryDailyAmountSold', N'ดูยอดขายประจำวัน', 'Query daily amount sold')
    INSERT @Result VALUES (2097152, 'GeneralQueryStockBalance', N'ดูสินค้าคงเหลือ', 'Query stock balance')
    INSERT @Result VALUES (4194304, 'GeneralEditPublicRelationText', N'แก้ไขข้อความประชาสัมพันธ์', 'Edit public relation text')
    INSERT @Result VALUES (8388608, 'GeneralFullTaxInvoice', N'ใบกำกับภาษีเต็มรูป', 'Full tax invoice')
    INSERT @Result VALUES (16777216, 'GeneralCreditNotes', N'ใบลดหนี้', 'Credit notes')
    INSERT @Result VALUES (536870912, 'CustomerAddNew', N'เพิ่มลูกค้าใหม่', 'Add new customer')
    INSERT @Result VALUES (1073741824, 'CustomerEditing', N'แก้ไขข้อมูลลูกค้า', 'Edit customer')
    INSERT @Result VALUES (2147483648, 'CustomerDelete', N'ลบข้อมูลลูกค้า', 'Delete customer')
    INSERT @Result VALUES (4294967296, 'CustomerMemberCardRenewal', N'ต่ออายุบัตรสมาชิก', 'Renew member card')
    INSERT @Result VALUES (8589934592, 'TreatmentPF_Add', N'เพิ่มการใช้บริการ', 'Add treatment perform')
    INSERT @Result VALUES (17179869184, 'TreatmentPF_Edit', N'แก้ไขการใช้บริการ', 'Edit treatment perform')
    INSERT @Result VALUES (34359738368, 'TreatmentPF_Cancel', N'ยกเลิกการใช้บริการ', 'Cancel treatment perform')
    INSERT @Result VALUES (68719476736, 'TreatmentPF_EditExpireDate', N'แก้ไขวันหมดอายุ', 'Edit treatment expiry date')
    RETURN
END
GO

-- ---------------------------------------------------------------- procedures
-- Rebuilds the purchases and points of one customer at one branch in MAS_CT_PN from the
-- POS receipts (POS_PT) and the sales documents (DOC_AR_AR), one row per day and document
-- type. Entries made by hand (DocType starting with '*') are kept.
CREATE PROCEDURE sp_UpdatePurchaseNPoint
    @CT_Id  int,
    @BH_Id  int
AS
BEGIN
    DELETE MAS_CT_PN WHERE CT_Id = @CT_Id AND BH_Id = @BH_Id AND DocType NOT LIKE '*%'

    -- POS receipts ('N' normal status): sales add, refunds (AbbType 'R') subtract; voided
    -- and held receipts do not count.
    INSERT  MAS_CT_PN (CT_Id, BH_Id, ADate, DocType, Purchase, Point, Remark)
    SELECT  @CT_Id, @BH_Id, CAST(CONVERT(varchar(10), AbbDate, 112) AS datetime), 'POS',
            SUM(CASE WHEN AbbType = 'R' THEN -ABS(ISNULL(Net, 0)) ELSE ISNULL(Net, 0) END),
            SUM(CASE WHEN AbbType = 'R' THEN -ABS(ISNULL(Point, 0)) ELSE ISNULL(Point, 0) END), NULL
    FROM    POS_PT
    WHERE   CT_Id = @CT_Id AND BH_Id = @BH_Id AND AbbStatus = 'N'
    GROUP   BY CAST(CONVERT(varchar(10), AbbDate, 112) AS datetime)

    -- Applied (DocStatus 1) sales documents: cash and credit sales add, sales returns subtract.
    INSERT  MAS_CT_PN (CT_Id, BH_Id, ADate, DocType, Purchase, Point, Remark)
    SELECT  @CT_Id, @BH_Id, CAST(CONVERT(varchar(10), DocDate, 112) AS datetime), DocType,
            SUM(CASE WHEN DocType = 'AR_SR' THEN -ABS(ISNULL(Net, 0)) ELSE ISNULL(Net, 0) END), 0, NULL
    FROM    DOC_AR_AR
    WHERE   CT_Id = @CT_Id AND BH_Id = @BH_Id AND DocStatus = 1 AND DocType IN ('AR_HS', 'AR_DR', 'AR_SR')
    GROUP   BY CAST(CONVERT(varchar(10), DocDate, 112) AS datetime), DocType

    UPDATE  MAS_CT SET UpdateDt = GETDATE() WHERE Id = @CT_Id
END
GO

-- Periodic upkeep run by the licence service and the back office (EXEC sp_UpdateData):
-- member cards past their expiry date stop being active (renewing a card makes it active
-- again, frmSetCT_CD_MemberCard_Info.Renew), and the product default barcode is repaired
-- where it points to no barcode of the product (as PxBaseMas.Product.UpdateDefaultBarcode).
CREATE PROCEDURE sp_UpdateData
AS
BEGIN
    DECLARE @Today datetime = CAST(CONVERT(varchar(10), GETDATE(), 112) AS datetime)

    UPDATE  MAS_CT_CD SET Active = 0, UpdateDt = GETDATE()
    WHERE   Active = 1 AND DateExpire IS NOT NULL AND DateExpire < @Today

    -- Only rows that change, so that their UpdateDt (and the synchronisation) moves only then.
    UPDATE  MAS_MP SET BC_Id_DF = (SELECT MIN(Id) FROM MAS_MP_BC WHERE MP_Id = MAS_MP.Id)
    WHERE   (BC_Id_DF IS NULL AND EXISTS (SELECT 1 FROM MAS_MP_BC WHERE MP_Id = MAS_MP.Id))
            OR (BC_Id_DF IS NOT NULL AND BC_Id_DF NOT IN (SELECT Id FROM MAS_MP_BC WHERE MP_Id = MAS_MP.Id))
END
GO

-- Merges records of a master table into one (013 frmMergeRecord, replayed by 004):
-- @SQLParams = 'Table=MAS_CT; LinkColumnName=CT_Id;Id_From=12,15;Id_To=9[; MemberCardNo=CD_Id:3=A100,...]'.
-- Every row that points to an Id_From record is moved to Id_To, the Id_From records are
-- deleted, and for each MemberCardNo entry the chosen card number stays the active card of
-- that type. With @SaveHistory = 1 the merge is recorded in REC_MRG for the branches.
CREATE PROCEDURE sp_MergeRecord
    @SQLParams      nvarchar(max),
    @SaveHistory    bit = 0
AS
BEGIN
    DECLARE @Params TABLE (Name varchar(50), Value nvarchar(max))
    DECLARE @Table varchar(50)
    DECLARE @IdFrom nvarchar(max)
    DECLARE @IdTo int
    DECLARE @Cards nvarchar(max)
    DECLARE @Pos int

    INSERT  @Params (Name, Value)
    SELECT  LTRIM(RTRIM(SUBSTRING(Value, 1, CHARINDEX('=', Value) - 1))),
            LTRIM(RTRIM(SUBSTRING(Value, CHARINDEX('=', Value) + 1, LEN(Value))))
    FROM    tv_SplitValue(@SQLParams, ';')
    WHERE   CHARINDEX('=', Value) > 0

    SELECT @Table  = Value FROM @Params WHERE Name = 'Table'
    SELECT @IdFrom = Value FROM @Params WHERE Name = 'Id_From'
    SELECT @IdTo   = CAST(Value AS int) FROM @Params WHERE Name = 'Id_To'
    SELECT @Cards  = Value FROM @Params WHERE Name = 'MemberCardNo'

    IF @Table IS NULL OR @IdTo IS NULL
    BEGIN
        RAISERROR('sp_MergeRecord: Table and Id_To are required.', 16, 1)
        RETURN -1
    END

    DECLARE @From TABLE (Id int)
    INSERT  @From SELECT CAST(Value AS int) FROM tv_SplitValue(@IdFrom, ',') WHERE CAST(Value AS int) <> @IdTo

    IF NOT EXISTS (SELECT 1 FROM @From) RETURN 0

    IF @Table = 'MAS_CT'
    BEGIN
        -- Member cards: the card chosen for each type stays active, the others of that type go.
        DECLARE @CardList TABLE (CD_Id int, CardNo varchar(50))
        IF @Cards IS NOT NULL
        BEGIN
            INSERT  @CardList (CD_Id, CardNo)
            SELECT  CAST(SUBSTRING(Value, 7, CHARINDEX('=', Value) - 7) AS int),
                    SUBSTRING(Value, CHARINDEX('=', Value) + 1, LEN(Value))
            FROM    tv_SplitValue(@Cards, ',')
            WHERE   Value LIKE 'CD_Id:%' AND CHARINDEX('=', Value) > 7
        END

        UPDATE  MAS_CT_CD SET CT_Id = @IdTo, UpdateDt = GETDATE() WHERE CT_Id IN (SELECT Id FROM @From)

        UPDATE  MAS_CT_CD SET Active = 0, UpdateDt = GETDATE()
        FROM    MAS_CT_CD, @CardList L
        WHERE   MAS_CT_CD.CT_Id = @IdTo AND MAS_CT_CD.CD_Id = L.CD_Id AND MAS_CT_CD.CardNo <> L.CardNo

        UPDATE  MAS_CT_CD SET Active = 1, UpdateDt = GETDATE()
        FROM    MAS_CT_CD, @CardList L
        WHERE   MAS_CT_CD.CT_Id = @IdTo AND MAS_CT_CD.CD_Id = L.CD_Id AND MAS_CT_CD.CardNo = L.CardNo

        -- Rows keyed by customer: keep the target's row where both have one.
        DELETE  MAS_CT_PN WHERE CT_Id IN (SELECT Id FROM @From)
                AND EXISTS (SELECT 1 FROM MAS_CT_PN T WHERE T.CT_Id = @IdTo AND T.BH_Id = MAS_CT_PN.BH_Id AND T.ADate = MAS_CT_PN.ADate AND T.DocType = MAS_CT_PN.DocType)
        UPDATE  MAS_CT_PN SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)

        DELETE  MAS_CT_AF WHERE CT_Id IN (SELECT Id FROM @From)
        DELETE  MAS_CT_BI WHERE CT_Id IN (SELECT Id FROM @From)
        DELETE  MAS_CT_FP WHERE CT_Id IN (SELECT Id FROM @From)

        DELETE  MAS_MP_HS WHERE CT_Id IN (SELECT Id FROM @From) AND EXISTS (SELECT 1 FROM MAS_MP_HS T WHERE T.CT_Id = @IdTo AND T.BC_Id = MAS_MP_HS.BC_Id)
        UPDATE  MAS_MP_HS SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        DELETE  MAS_MP_AR WHERE CT_Id IN (SELECT Id FROM @From) AND EXISTS (SELECT 1 FROM MAS_MP_AR T WHERE T.CT_Id = @IdTo AND T.BC_Id = MAS_MP_AR.BC_Id)
        UPDATE  MAS_MP_AR SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)

        -- Contact persons and branches (ids are unique over all customers).
        UPDATE  MAS_CT_CP SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  MAS_CT_BH SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)

        -- Documents and receipts of the merged customers.
        UPDATE  DOC_AR_AR SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  DOC_AR_AI SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  DOC_AR_OI SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  DOC_AR_QT SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  DOC_AR_SO SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  DOC_AR_BI SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  DOC_AR_RE SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  EAX_MAS_CQR SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  SN_ACC SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)
        UPDATE  POS_PT SET CT_Id = @IdTo WHERE CT_Id IN (SELECT Id FROM @From)

        DELETE  MAS_CT WHERE Id IN (SELECT Id FROM @From)
        UPDATE  MAS_CT SET UpdateDt = GETDATE() WHERE Id = @IdTo
    END
    ELSE
    BEGIN
        RAISERROR('sp_MergeRecord: table %s is not handled.', 16, 1, @Table)
        RETURN -1
    END

    IF @SaveHistory = 1
        INSERT REC_MRG (ATable, Id_From, Id_To, SQLParams, CreateDt)
        VALUES (@Table, @IdFrom, CAST(@IdTo AS varchar(50)), @SQLParams, GETDATE())

    RETURN 0
END
GO

-- ---------------------------------------------------------------- UpdateDt triggers
-- The data layer leaves CreateDt/UpdateDt out of the rows it posts, and the synchronisation (004)
-- finds changed rows by their UpdateDt; so an update that does not set UpdateDt itself stamps it
-- here (tg_<table>_UpdateDt, the names 004 disables/enables). Updates that copy UpdateDt from the
-- central database (004) keep the copied value.

CREATE TRIGGER tg_ConfigPolicy_UpdateDt ON ConfigPolicy AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    ConfigPolicy T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_LU_UpdateDt ON MAS_LU AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_LU T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_FG_UpdateDt ON MAS_FG AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_FG T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_IE_UpdateDt ON MAS_IE AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_IE T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_PM_UpdateDt ON MAS_PM AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_PM T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_CD_UpdateDt ON MAS_CD AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CD T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_REC_UID_UpdateDt ON REC_UID AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    REC_UID T, inserted I, deleted D
    WHERE   T.Unused_Id = I.Unused_Id AND D.Unused_Id = I.Unused_Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_CD_PF_UpdateDt ON MAS_CD_PF AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CD_PF T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_CD_NO_UpdateDt ON MAS_CD_NO AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CD_NO T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_BH_UpdateDt ON MAS_BH AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_BH T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_WH_UpdateDt ON MAS_WH AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_WH T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_US_UpdateDt ON MAS_US AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_US T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_UG_UpdateDt ON MAS_UG AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_UG T, inserted I, deleted D
    WHERE   T.Group_Id = I.Group_Id AND T.US_Id = I.US_Id AND D.Group_Id = I.Group_Id AND D.US_Id = I.US_Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_UR_UpdateDt ON MAS_UR AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_UR T, inserted I, deleted D
    WHERE   T.Id = I.Id AND T.US_Id = I.US_Id AND D.Id = I.Id AND D.US_Id = I.US_Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_SP_UpdateDt ON MAS_SP AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_SP T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_ST_UpdateDt ON MAS_ST AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_ST T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_ST_PX_UpdateDt ON MAS_ST_PX AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_ST_PX T, inserted I, deleted D
    WHERE   T.ST_Id = I.ST_Id AND T.PxNo = I.PxNo AND D.ST_Id = I.ST_Id AND D.PxNo = I.PxNo AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_ST_FG_UpdateDt ON MAS_ST_FG AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_ST_FG T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_ST_FS_UpdateDt ON MAS_ST_FS AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_ST_FS T, inserted I, deleted D
    WHERE   T.ST_Id = I.ST_Id AND T.FG_Id = I.FG_Id AND D.ST_Id = I.ST_Id AND D.FG_Id = I.FG_Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_MP_GX_UpdateDt ON MAS_MP_GX AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_MP_GX T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_MP_UpdateDt ON MAS_MP AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_MP T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_MP_BC_UpdateDt ON MAS_MP_BC AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_MP_BC T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_MP_GM_UpdateDt ON MAS_MP_GM AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_MP_GM T, inserted I, deleted D
    WHERE   T.MP_Id = I.MP_Id AND T.GX_Id = I.GX_Id AND D.MP_Id = I.MP_Id AND D.GX_Id = I.GX_Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_MP_PS_UpdateDt ON MAS_MP_PS AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_MP_PS T, inserted I, deleted D
    WHERE   T.MP_Id = I.MP_Id AND T.BC_Id = I.BC_Id AND D.MP_Id = I.MP_Id AND D.BC_Id = I.BC_Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_MP_RW_UpdateDt ON MAS_MP_RW AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_MP_RW T, inserted I, deleted D
    WHERE   T.MP_Id = I.MP_Id AND T.MP_Id_RW = I.MP_Id_RW AND D.MP_Id = I.MP_Id AND D.MP_Id_RW = I.MP_Id_RW AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_MP_CB_UpdateDt ON MAS_MP_CB AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_MP_CB T, inserted I, deleted D
    WHERE   T.MP_Id = I.MP_Id AND T.BC_Id = I.BC_Id AND D.MP_Id = I.MP_Id AND D.BC_Id = I.BC_Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_CT_DT_UpdateDt ON MAS_CT_DT AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CT_DT T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_CT_PR_UpdateDt ON MAS_CT_PR AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CT_PR T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

-- The customer filtering screen filters on the birth month: kept from BirthDate.
CREATE TRIGGER tg_MAS_CT_BirthMonth ON MAS_CT AFTER INSERT, UPDATE
AS
BEGIN
    UPDATE  T SET BirthMonth = DATEPART(month, I.BirthDate)
    FROM    MAS_CT T, inserted I
    WHERE   T.Id = I.Id AND ISNULL(T.BirthMonth, 0) <> ISNULL(DATEPART(month, I.BirthDate), 0)
END
GO

CREATE TRIGGER tg_MAS_CT_UpdateDt ON MAS_CT AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CT T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_CT_CD_UpdateDt ON MAS_CT_CD AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CT_CD T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_CT_AF_UpdateDt ON MAS_CT_AF AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CT_AF T, inserted I, deleted D
    WHERE   T.CT_Id = I.CT_Id AND D.CT_Id = I.CT_Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_CT_CP_UpdateDt ON MAS_CT_CP AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CT_CP T, inserted I, deleted D
    WHERE   T.Id = I.Id AND D.Id = I.Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_CT_PN_UpdateDt ON MAS_CT_PN AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_CT_PN T, inserted I, deleted D
    WHERE   T.CT_Id = I.CT_Id AND T.BH_Id = I.BH_Id AND T.ADate = I.ADate AND T.DocType = I.DocType AND D.CT_Id = I.CT_Id AND D.BH_Id = I.BH_Id AND D.ADate = I.ADate AND D.DocType = I.DocType AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_MP_PX_UpdateDt ON MAS_MP_PX AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_MP_PX T, inserted I, deleted D
    WHERE   T.MP_Id = I.MP_Id AND T.PxNo = I.PxNo AND D.MP_Id = I.MP_Id AND D.PxNo = I.PxNo AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO

CREATE TRIGGER tg_MAS_MP_MM_UpdateDt ON MAS_MP_MM AFTER UPDATE
AS
BEGIN
    UPDATE  T SET UpdateDt = GETDATE()
    FROM    MAS_MP_MM T, inserted I, deleted D
    WHERE   T.WH_Id = I.WH_Id AND T.MP_Id = I.MP_Id AND D.WH_Id = I.WH_Id AND D.MP_Id = I.MP_Id AND ISNULL(I.UpdateDt, 0) = ISNULL(D.UpdateDt, 0)
END
GO
