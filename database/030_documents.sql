-- =====================================================================================
-- 030_documents.sql : document definitions, document headers and lines, logs, locks,
-- payments and serial numbers used by the document engine (012), the Garmenix document
-- screens (007), the data collector (011) and the document side of the synchroniser (004).
-- Ids of documents are made by the program (PxBaseMas.GetNewId64), so no IDENTITY here.
-- CreateDt/UpdateDt are kept on every table the synchroniser compares.
-- =====================================================================================

-- Document definitions: DPType 1 = module root, 2 = document type (menu entry),
-- 3 = document file (AType 'D', numbered per branch through DOC_DR).
CREATE TABLE DOC_DF
(
    DPCode              varchar(10)     NOT NULL PRIMARY KEY,
    DPType              int             NULL DEFAULT 3,
    DPDCode             varchar(10)     NULL,
    DocType             varchar(10)     NULL,
    AType               char(1)         NULL DEFAULT 'D',
    DocDesc             nvarchar(100)   NULL,
    TDocDesc            nvarchar(100)   NULL,
    EDocDesc            nvarchar(100)   NULL,
    DocMask             nvarchar(30)    NULL,
    DocYear             int             NULL,
    DocMonth            int             NULL,
    DocNextNo           int             NULL DEFAULT 1,
    AllowEditDocNo      bit             NULL DEFAULT 0,
    PrintForm           nvarchar(100)   NULL,
    [Using]             bit             NULL DEFAULT 1,
    PrintOn_Y           bit             NULL DEFAULT 0,
    PrintCnt            int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    TableName           varchar(10)     NULL,           -- master table whose quick-click flag the row keeps (PxBaseMas.ItemFlags)
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

-- Numbering of each document file per branch (PxBaseDoc.Helpers.GetDocNextNo).
CREATE TABLE DOC_DR
(
    BH_Id               int             NOT NULL,
    DPCode              varchar(10)     NOT NULL,
    DocMask             nvarchar(30)    NULL,
    DocYear             int             NULL,
    DocMonth            int             NULL,
    DocNextNo           int             NULL DEFAULT 1,
    AllowEditDocNo      bit             NULL DEFAULT 0,
    PrintForm           nvarchar(100)   NULL,
    [Using]             bit             NULL DEFAULT 1,
    PrintOn_Y           bit             NULL DEFAULT 0,
    NewDocFromBH        bit             NULL DEFAULT 0,
    FormData            nvarchar(max)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (BH_Id, DPCode)
)
GO

-- Print forms (FastReport layouts) of each document file; ItemId > 0 = standard form.
CREATE TABLE DOC_FX
(
    DPCode              varchar(10)     NOT NULL,
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    FormName            nvarchar(100)   NULL,
    FormData            nvarchar(max)   NULL,
    Active              bit             NULL DEFAULT 1,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DPCode, ItemId)
)
GO

-- Document flags (PxBaseDoc.DocumentFlags); Id from sp_GetNewId32 'DOC_FG'.
CREATE TABLE DOC_FG
(
    Id                  int             NOT NULL PRIMARY KEY,
    DPCode              varchar(10)     NULL,
    RowOrder            int             NULL,
    Color               int             NULL,
    TName               nvarchar(100)   NULL,
    EName               nvarchar(100)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

-- Action log of documents (PxBaseDoc.UpdateLog).
CREATE TABLE DOC_LG
(
    BH_Id               int             NOT NULL,
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NOT NULL,
    DPCode              varchar(10)     NULL,
    Action              int             NOT NULL,
    ActionDatetime      datetime        NOT NULL,
    BH_Id_Action        int             NULL,
    US_Id               int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (BH_Id, DocId, DocType, Action, ActionDatetime)
)
GO

-- Memos attached to a document (PxBaseDoc.HasMemo counts them).
CREATE TABLE DOC_MM
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NOT NULL,
    ItemId              int             NOT NULL,
    Remark              nvarchar(1000)  NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, DocType, ItemId)
)
GO

-- Payments received on a document (frmDocReceivePayment); PayType C/D/Q/J/T/F.
CREATE TABLE DOC_XRV
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL,
    PayType             char(1)         NULL,
    CurFrom             varchar(10)     NULL,
    CurTo               varchar(10)     NULL,
    CurAmount           decimal(19,6)   NULL DEFAULT 0,
    ExRate              decimal(19,6)   NULL DEFAULT 1,
    PayAmount           decimal(19,6)   NULL DEFAULT 0,
    CR_Id               int             NULL,
    CR_No               nvarchar(30)    NULL,
    CR_Hn               nvarchar(100)   NULL,
    CQ_Id               bigint          NULL,
    Remark              nvarchar(500)   NULL,
    RevDate             datetime        NULL,
    ST_Id_Rev           int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

-- Edit locks of open documents (PxBaseDoc.ShareObject).
CREATE TABLE SYS_SHARE
(
    ComputerName        nvarchar(100)   NOT NULL,
    ProcessId           int             NULL,
    UserName            nvarchar(100)   NULL,
    BH_Id               int             NOT NULL,
    DPCode              varchar(10)     NOT NULL,
    DocId               bigint          NOT NULL,
    UsesTime            datetime        NULL
)
GO

-- ------------------------------------------------------------------------------------
-- Document headers: each type with its own table, and the shared DOC_AP_AP (AP_HP/HX/CP/GR),
-- DOC_AR_AR (AR_HS/HX/DR/SR) and DOC_ST_ST (ST_SC/AJ/CJ/TI/TO/SW/XI/XO) tables
-- (DocParams.GetTableName). Line tables follow (DocParams.GetDetailTableName).
-- ------------------------------------------------------------------------------------

CREATE TABLE DOC_AP_AE
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AP_AE',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    SP_Id               int             NULL,
    SP_TaxId            nvarchar(20)    NULL,
    SP_BranchId         int             NULL,
    SP_BranchNo         nvarchar(10)    NULL,
    SP_Company          nvarchar(200)   NULL,
    SP_ContactName      nvarchar(100)   NULL,
    SP_Addr_Row1        nvarchar(200)   NULL,
    SP_Addr_Row2        nvarchar(200)   NULL,
    SP_Addr_Province    nvarchar(100)   NULL,
    SP_Addr_ZipCode     nvarchar(10)    NULL,
    SP_Phone            nvarchar(50)    NULL,
    SP_Fax              nvarchar(50)    NULL,
    SP_Mobile           nvarchar(50)    NULL,
    SP_Email            nvarchar(100)   NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    Duration            int             NULL,
    DueDate             datetime        NULL,
    Val_Cut             decimal(19,6)   NULL DEFAULT 0,
    GR_Amount           decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AP_OE
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AP_OE',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    SP_Id               int             NULL,
    SP_TaxId            nvarchar(20)    NULL,
    SP_BranchId         int             NULL,
    SP_BranchNo         nvarchar(10)    NULL,
    SP_Company          nvarchar(200)   NULL,
    SP_ContactName      nvarchar(100)   NULL,
    SP_Addr_Row1        nvarchar(200)   NULL,
    SP_Addr_Row2        nvarchar(200)   NULL,
    SP_Addr_Province    nvarchar(100)   NULL,
    SP_Addr_ZipCode     nvarchar(10)    NULL,
    SP_Phone            nvarchar(50)    NULL,
    SP_Fax              nvarchar(50)    NULL,
    SP_Mobile           nvarchar(50)    NULL,
    SP_Email            nvarchar(100)   NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    PaymentTerm         int             NULL,
    CreditTerm          int             NULL,
    Duration            int             NULL,
    DueDate             datetime        NULL,
    IsCredit            bit             NULL DEFAULT 0,
    PaidAmount          decimal(19,6)   NULL DEFAULT 0,
    BillNo              nvarchar(30)    NULL,
    BillDate            datetime        NULL,
    AE_DocId            bigint          NULL,
    AE_DocNo            nvarchar(30)    NULL,
    AE_Amount           decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AP_PR
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AP_PR',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    SP_Id               int             NULL,
    SP_TaxId            nvarchar(20)    NULL,
    SP_BranchId         int             NULL,
    SP_BranchNo         nvarchar(10)    NULL,
    SP_Company          nvarchar(200)   NULL,
    SP_ContactName      nvarchar(100)   NULL,
    SP_Addr_Row1        nvarchar(200)   NULL,
    SP_Addr_Row2        nvarchar(200)   NULL,
    SP_Addr_Province    nvarchar(100)   NULL,
    SP_Addr_ZipCode     nvarchar(10)    NULL,
    SP_Phone            nvarchar(50)    NULL,
    SP_Fax              nvarchar(50)    NULL,
    SP_Mobile           nvarchar(50)    NULL,
    SP_Email            nvarchar(100)   NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    DueDate             datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AP_PO
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AP_PO',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    SP_Id               int             NULL,
    SP_TaxId            nvarchar(20)    NULL,
    SP_BranchId         int             NULL,
    SP_BranchNo         nvarchar(10)    NULL,
    SP_Company          nvarchar(200)   NULL,
    SP_ContactName      nvarchar(100)   NULL,
    SP_Addr_Row1        nvarchar(200)   NULL,
    SP_Addr_Row2        nvarchar(200)   NULL,
    SP_Addr_Province    nvarchar(100)   NULL,
    SP_Addr_ZipCode     nvarchar(10)    NULL,
    SP_Phone            nvarchar(50)    NULL,
    SP_Fax              nvarchar(50)    NULL,
    SP_Mobile           nvarchar(50)    NULL,
    SP_Email            nvarchar(100)   NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    PaymentTerm         int             NULL,
    CreditTerm          int             NULL,
    DueDate             datetime        NULL,
    ShipTo              nvarchar(500)   NULL,
    ShipDate            datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AP_BR
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AP_BR',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    SP_Id               int             NULL,
    SP_TaxId            nvarchar(20)    NULL,
    SP_BranchId         int             NULL,
    SP_BranchNo         nvarchar(10)    NULL,
    SP_Company          nvarchar(200)   NULL,
    SP_ContactName      nvarchar(100)   NULL,
    SP_Addr_Row1        nvarchar(200)   NULL,
    SP_Addr_Row2        nvarchar(200)   NULL,
    SP_Addr_Province    nvarchar(100)   NULL,
    SP_Addr_ZipCode     nvarchar(10)    NULL,
    SP_Phone            nvarchar(50)    NULL,
    SP_Fax              nvarchar(50)    NULL,
    SP_Mobile           nvarchar(50)    NULL,
    SP_Email            nvarchar(100)   NULL,
    PaymentTerm         int             NULL,
    DueDate             datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AP_PS
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AP_PS',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    SP_Id               int             NULL,
    SP_TaxId            nvarchar(20)    NULL,
    SP_BranchId         int             NULL,
    SP_BranchNo         nvarchar(10)    NULL,
    SP_Company          nvarchar(200)   NULL,
    SP_ContactName      nvarchar(100)   NULL,
    SP_Addr_Row1        nvarchar(200)   NULL,
    SP_Addr_Row2        nvarchar(200)   NULL,
    SP_Addr_Province    nvarchar(100)   NULL,
    SP_Addr_ZipCode     nvarchar(10)    NULL,
    SP_Phone            nvarchar(50)    NULL,
    SP_Fax              nvarchar(50)    NULL,
    SP_Mobile           nvarchar(50)    NULL,
    SP_Email            nvarchar(100)   NULL,
    PayDate             datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AP_AP
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL,
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    SP_Id               int             NULL,
    SP_TaxId            nvarchar(20)    NULL,
    SP_BranchId         int             NULL,
    SP_BranchNo         nvarchar(10)    NULL,
    SP_Company          nvarchar(200)   NULL,
    SP_ContactName      nvarchar(100)   NULL,
    SP_Addr_Row1        nvarchar(200)   NULL,
    SP_Addr_Row2        nvarchar(200)   NULL,
    SP_Addr_Province    nvarchar(100)   NULL,
    SP_Addr_ZipCode     nvarchar(10)    NULL,
    SP_Phone            nvarchar(50)    NULL,
    SP_Fax              nvarchar(50)    NULL,
    SP_Mobile           nvarchar(50)    NULL,
    SP_Email            nvarchar(100)   NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    PaymentTerm         int             NULL,
    CreditTerm          int             NULL,
    Duration            int             NULL,
    DueDate             datetime        NULL,
    IsCredit            bit             NULL DEFAULT 0,
    PaidAmount          decimal(19,6)   NULL DEFAULT 0,
    BillNo              nvarchar(30)    NULL,
    BillDate            datetime        NULL,
    AE_DocId            bigint          NULL,
    AE_DocNo            nvarchar(30)    NULL,
    AE_Amount           decimal(19,6)   NULL DEFAULT 0,
    GR_Amount           decimal(19,6)   NULL DEFAULT 0,
    AP_DocId            bigint          NULL,
    AP_DocNo            nvarchar(30)    NULL,
    AP_RmValue          decimal(19,6)   NULL DEFAULT 0,
    RdebtMethod         int             NULL,
    RightAmt            decimal(19,6)   NULL DEFAULT 0,
    DifAmt              decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AR_AI
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AR_AI',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    CT_Id               int             NULL,
    CT_TaxId            nvarchar(20)    NULL,
    CT_BranchId         int             NULL,
    CT_BranchNo         nvarchar(10)    NULL,
    CT_Company          nvarchar(200)   NULL,
    CT_ContactName      nvarchar(100)   NULL,
    CT_Addr_Row1        nvarchar(200)   NULL,
    CT_Addr_Row2        nvarchar(200)   NULL,
    CT_Addr_Province    nvarchar(100)   NULL,
    CT_Addr_ZipCode     nvarchar(10)    NULL,
    CT_Phone            nvarchar(50)    NULL,
    CT_Fax              nvarchar(50)    NULL,
    CT_Mobile           nvarchar(50)    NULL,
    CT_Email            nvarchar(100)   NULL,
    PriceNo             int             NULL,
    RevDate             datetime        NULL,
    ST_Id_Rev           int             NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    Duration            int             NULL,
    DueDate             datetime        NULL,
    Val_Cut             decimal(19,6)   NULL DEFAULT 0,
    SR_Amount           decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AR_OI
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AR_OI',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    CT_Id               int             NULL,
    CT_TaxId            nvarchar(20)    NULL,
    CT_BranchId         int             NULL,
    CT_BranchNo         nvarchar(10)    NULL,
    CT_Company          nvarchar(200)   NULL,
    CT_ContactName      nvarchar(100)   NULL,
    CT_Addr_Row1        nvarchar(200)   NULL,
    CT_Addr_Row2        nvarchar(200)   NULL,
    CT_Addr_Province    nvarchar(100)   NULL,
    CT_Addr_ZipCode     nvarchar(10)    NULL,
    CT_Phone            nvarchar(50)    NULL,
    CT_Fax              nvarchar(50)    NULL,
    CT_Mobile           nvarchar(50)    NULL,
    CT_Email            nvarchar(100)   NULL,
    PriceNo             int             NULL,
    RevDate             datetime        NULL,
    ST_Id_Rev           int             NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    PaymentTerm         int             NULL,
    CreditTerm          int             NULL,
    Duration            int             NULL,
    DueDate             datetime        NULL,
    IsCredit            bit             NULL DEFAULT 0,
    PaidAmount          decimal(19,6)   NULL DEFAULT 0,
    BillNo              nvarchar(30)    NULL,
    BillDate            datetime        NULL,
    AI_DocId            bigint          NULL,
    AI_DocNo            nvarchar(30)    NULL,
    AI_Amount           decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AR_QT
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AR_QT',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    CT_Id               int             NULL,
    CT_TaxId            nvarchar(20)    NULL,
    CT_BranchId         int             NULL,
    CT_BranchNo         nvarchar(10)    NULL,
    CT_Company          nvarchar(200)   NULL,
    CT_ContactName      nvarchar(100)   NULL,
    CT_Addr_Row1        nvarchar(200)   NULL,
    CT_Addr_Row2        nvarchar(200)   NULL,
    CT_Addr_Province    nvarchar(100)   NULL,
    CT_Addr_ZipCode     nvarchar(10)    NULL,
    CT_Phone            nvarchar(50)    NULL,
    CT_Fax              nvarchar(50)    NULL,
    CT_Mobile           nvarchar(50)    NULL,
    CT_Email            nvarchar(100)   NULL,
    PriceNo             int             NULL,
    RevDate             datetime        NULL,
    ST_Id_Rev           int             NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    QTStatus            int             NULL DEFAULT 0,
    PaymentTerm         int             NULL,
    CreditTerm          int             NULL,
    DueDate             datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AR_SO
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AR_SO',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    CT_Id               int             NULL,
    CT_TaxId            nvarchar(20)    NULL,
    CT_BranchId         int             NULL,
    CT_BranchNo         nvarchar(10)    NULL,
    CT_Company          nvarchar(200)   NULL,
    CT_ContactName      nvarchar(100)   NULL,
    CT_Addr_Row1        nvarchar(200)   NULL,
    CT_Addr_Row2        nvarchar(200)   NULL,
    CT_Addr_Province    nvarchar(100)   NULL,
    CT_Addr_ZipCode     nvarchar(10)    NULL,
    CT_Phone            nvarchar(50)    NULL,
    CT_Fax              nvarchar(50)    NULL,
    CT_Mobile           nvarchar(50)    NULL,
    CT_Email            nvarchar(100)   NULL,
    PriceNo             int             NULL,
    RevDate             datetime        NULL,
    ST_Id_Rev           int             NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    QT_DocId            bigint          NULL,
    QT_DocNo            nvarchar(30)    NULL,
    PaymentTerm         int             NULL,
    CreditTerm          int             NULL,
    DueDate             datetime        NULL,
    ShipDate            datetime        NULL,
    ShipTo              nvarchar(500)   NULL,
    BillNo              nvarchar(30)    NULL,
    BillDate            datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AR_BI
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AR_BI',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    CT_Id               int             NULL,
    CT_TaxId            nvarchar(20)    NULL,
    CT_BranchId         int             NULL,
    CT_BranchNo         nvarchar(10)    NULL,
    CT_Company          nvarchar(200)   NULL,
    CT_ContactName      nvarchar(100)   NULL,
    CT_Addr_Row1        nvarchar(200)   NULL,
    CT_Addr_Row2        nvarchar(200)   NULL,
    CT_Addr_Province    nvarchar(100)   NULL,
    CT_Addr_ZipCode     nvarchar(10)    NULL,
    CT_Phone            nvarchar(50)    NULL,
    CT_Fax              nvarchar(50)    NULL,
    CT_Mobile           nvarchar(50)    NULL,
    CT_Email            nvarchar(100)   NULL,
    PriceNo             int             NULL,
    RevDate             datetime        NULL,
    ST_Id_Rev           int             NULL,
    PaymentTerm         int             NULL,
    DueDate             datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AR_RE
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'AR_RE',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    CT_Id               int             NULL,
    CT_TaxId            nvarchar(20)    NULL,
    CT_BranchId         int             NULL,
    CT_BranchNo         nvarchar(10)    NULL,
    CT_Company          nvarchar(200)   NULL,
    CT_ContactName      nvarchar(100)   NULL,
    CT_Addr_Row1        nvarchar(200)   NULL,
    CT_Addr_Row2        nvarchar(200)   NULL,
    CT_Addr_Province    nvarchar(100)   NULL,
    CT_Addr_ZipCode     nvarchar(10)    NULL,
    CT_Phone            nvarchar(50)    NULL,
    CT_Fax              nvarchar(50)    NULL,
    CT_Mobile           nvarchar(50)    NULL,
    CT_Email            nvarchar(100)   NULL,
    PriceNo             int             NULL,
    RevDate             datetime        NULL,
    ST_Id_Rev           int             NULL,
    PayDate             datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AR_AR
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL,
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    CT_Id               int             NULL,
    CT_TaxId            nvarchar(20)    NULL,
    CT_BranchId         int             NULL,
    CT_BranchNo         nvarchar(10)    NULL,
    CT_Company          nvarchar(200)   NULL,
    CT_ContactName      nvarchar(100)   NULL,
    CT_Addr_Row1        nvarchar(200)   NULL,
    CT_Addr_Row2        nvarchar(200)   NULL,
    CT_Addr_Province    nvarchar(100)   NULL,
    CT_Addr_ZipCode     nvarchar(10)    NULL,
    CT_Phone            nvarchar(50)    NULL,
    CT_Fax              nvarchar(50)    NULL,
    CT_Mobile           nvarchar(50)    NULL,
    CT_Email            nvarchar(100)   NULL,
    PriceNo             int             NULL,
    RevDate             datetime        NULL,
    ST_Id_Rev           int             NULL,
    DiscountStr         nvarchar(50)    NULL,
    VatType             int             NULL DEFAULT 0,
    VatRate             decimal(19,6)   NULL DEFAULT 7,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Subtotal            decimal(19,6)   NULL DEFAULT 0,
    SubTotal_Vat        decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    DiscountAmt_Vat     decimal(19,6)   NULL DEFAULT 0,
    AfterDisc           decimal(19,6)   NULL DEFAULT 0,
    Val_AfterDisc       decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Total_Vat           decimal(19,6)   NULL DEFAULT 0,
    VatAmt              decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    PaymentTerm         int             NULL,
    CreditTerm          int             NULL,
    Duration            int             NULL,
    DueDate             datetime        NULL,
    IsCredit            bit             NULL DEFAULT 0,
    PaidAmount          decimal(19,6)   NULL DEFAULT 0,
    BillNo              nvarchar(30)    NULL,
    BillDate            datetime        NULL,
    AI_DocId            bigint          NULL,
    AI_DocNo            nvarchar(30)    NULL,
    AI_Amount           decimal(19,6)   NULL DEFAULT 0,
    SR_Amount           decimal(19,6)   NULL DEFAULT 0,
    AR_DocId            bigint          NULL,
    AR_DocNo            nvarchar(30)    NULL,
    AR_RmValue          decimal(19,6)   NULL DEFAULT 0,
    RdebtMethod         int             NULL,
    RightAmt            decimal(19,6)   NULL DEFAULT 0,
    DifAmt              decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_ST_ST
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL,
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    WH_Id               int             NULL,
    WH_Id_TR            int             NULL,
    BH_Id_TR            int             NULL,
    Completed           bit             NULL DEFAULT 0,
    DocType_TR          varchar(10)     NULL,
    DPCode_TR           varchar(10)     NULL,
    DocDate_TR          datetime        NULL,
    DocStatus_TR        int             NULL,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_ST_RO
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    DocType             varchar(10)     NULL DEFAULT 'ST_RO',
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DPCode              varchar(10)     NULL,
    BH_Id               int             NULL,
    DocStatus           int             NULL DEFAULT 0,
    FG_Id               int             NULL,
    PrintCnt            int             NULL DEFAULT 0,
    AlertText           nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    Reference           nvarchar(100)   NULL,
    ST_Id               int             NULL,
    WH_Id               int             NULL,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

CREATE TABLE DOC_AP_AE_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL DEFAULT 'AP_AE',
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_AP_OE_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL DEFAULT 'AP_OE',
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    IE_Id               int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_AP_PR_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL DEFAULT 'AP_PR',
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    Qty_Ord             decimal(19,6)   NULL DEFAULT 0,
    Qty_Rev             decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_AP_PO_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL DEFAULT 'AP_PO',
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    PR_DocId            bigint          NULL,
    PR_ItemId           int             NULL,
    Qty_Rev             decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_AR_AI_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL DEFAULT 'AR_AI',
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_AR_OI_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL DEFAULT 'AR_OI',
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    IE_Id               int             NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_AR_QT_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL DEFAULT 'AR_QT',
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    MP_Id_PS            int             NULL,
    ItemId_PS           int             NULL,
    Qty_Ord             decimal(19,6)   NULL DEFAULT 0,
    Qty_Inv             decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_AR_SO_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL DEFAULT 'AR_SO',
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    QT_DocId            bigint          NULL,
    QT_ItemId           int             NULL,
    MP_Id_PS            int             NULL,
    ItemId_PS           int             NULL,
    Qty_Inv             decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_ST_RO_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NULL DEFAULT 'ST_RO',
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_AP_BR_I
(
    DocId               bigint          NOT NULL,
    AP_DocId            bigint          NOT NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, AP_DocId)
)
GO

CREATE TABLE DOC_AP_PS_I
(
    DocId               bigint          NOT NULL,
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    AP_DocId            bigint          NULL,
    AmountPaid          decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

CREATE TABLE DOC_AR_BI_I
(
    DocId               bigint          NOT NULL,
    AR_DocId            bigint          NOT NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, AR_DocId)
)
GO

CREATE TABLE DOC_AR_RE_I
(
    DocId               bigint          NOT NULL,
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    AR_DocId            bigint          NULL,
    AmountPaid          decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, ItemId)
)
GO

-- Lines of every stock-moving document (AP_HP/HX/CP/GR, AR_HS/HX/DR/SR, ST_*).
CREATE TABLE DOC_SX_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NOT NULL,
    ItemId              int             NOT NULL,
    ItemNo              int             NULL,
    MP_Id               int             NULL,
    BC_Id               int             NULL,
    Description         nvarchar(500)   NULL,
    Remark              nvarchar(1000)  NULL,
    MPType              int             NULL,
    Vatable             bit             NULL DEFAULT 1,
    ListPrice           decimal(19,6)   NULL DEFAULT 0,
    UnitPrice           decimal(19,6)   NULL DEFAULT 0,
    WH_Id               int             NULL,
    UM_Id               int             NULL,
    UMRatio             decimal(19,6)   NULL DEFAULT 1,
    Qty                 decimal(19,6)   NULL DEFAULT 0,
    DiscountStr         nvarchar(50)    NULL,
    DiscountAmt         decimal(19,6)   NULL DEFAULT 0,
    Total               decimal(19,6)   NULL DEFAULT 0,
    Net                 decimal(19,6)   NULL DEFAULT 0,
    Val                 decimal(19,6)   NULL DEFAULT 0,
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    DocStatus           int             NULL,
    Ref_DocId           bigint          NULL,
    Ref_DocType         varchar(10)     NULL,
    Ref_ItemId          int             NULL,
    MP_Id_PS            int             NULL,
    ItemId_PS           int             NULL,
    ControlSN           bit             NULL DEFAULT 0,
    GReturn             bit             NULL DEFAULT 0,
    UM_Id_BU            int             NULL,
    UM_Id_BU_UMRatio    decimal(19,6)   NULL,
    Qty_Big             decimal(19,6)   NULL,
    Qty_Sml             decimal(19,6)   NULL,
    Qty_Ret             decimal(19,6)   NULL DEFAULT 0,
    WH_Id_TR            int             NULL,
    DocType_TR          varchar(10)     NULL,
    X_Trn_Qty           decimal(19,6)   NULL,
    X_Trn_UnitPrice     decimal(19,6)   NULL,
    X_Trn_Val           decimal(19,6)   NULL,
    X_Bal_Qty           decimal(19,6)   NULL,
    X_Bal_UnitPrice     decimal(19,6)   NULL,
    X_Bal_Val           decimal(19,6)   NULL,
    X_Lot_Bal_Qty       decimal(19,6)   NULL,
    X_Lot_Bal_Val       decimal(19,6)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, DocType, ItemId)
)
GO

-- ------------------------------------------------------------------------------------
-- Serial numbers
-- ------------------------------------------------------------------------------------

-- Serial numbers entered on document lines.
CREATE TABLE SN_DOC_I
(
    DocId               bigint          NOT NULL,
    DocType             varchar(10)     NOT NULL,
    ItemId              int             NOT NULL,
    SNCode              nvarchar(50)    NOT NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (DocId, DocType, ItemId, SNCode)
)
GO

-- Serial numbers sold at the point of sale.
CREATE TABLE SN_POS_I
(
    BH_Id               int             NOT NULL,
    TMCode              varchar(10)     NOT NULL,
    AbbNo               varchar(20)     NOT NULL,
    AbbDate             datetime        NOT NULL,
    ItemNo              int             NOT NULL,
    SNCode              nvarchar(50)    NOT NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (BH_Id, TMCode, AbbNo, AbbDate, ItemNo, SNCode)
)
GO

-- One row per product serial: where it was bought (AP_*/SP_*) and sold (AR_*/CT_*/US_*).
CREATE TABLE SN_ACC
(
    MP_Id               int             NOT NULL,
    SNCode              nvarchar(50)    NOT NULL,
    AP_BH_Id            int             NULL,
    AP_DocId            bigint          NULL,
    SP_Id               int             NULL,
    SP_S_Date           datetime        NULL,
    SP_E_Date           datetime        NULL,
    SP_WarId            int             NULL,
    AR_BH_Id            int             NULL,
    AR_DocId            bigint          NULL,
    CT_Id               int             NULL,
    US_S_Date           datetime        NULL,
    US_E_Date           datetime        NULL,
    US_WarId            int             NULL,
    Onhand              bit             NULL DEFAULT 0,     -- in stock: bought (AP_DocId) and not sold (AR_DocId); kept by tg_SN_ACC_Onhand
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (MP_Id, SNCode)
)
GO

-- The posting (PxBaseDoc.DocItemsSerialNumber.PostAccountSN) sets and clears the purchase and sale
-- sides; the serials on hand (PxBaseDoc.DocItemsSerialNumber.ReadStockSN) follow from them.
CREATE TRIGGER tg_SN_ACC_Onhand ON SN_ACC AFTER INSERT, UPDATE
AS
BEGIN
    UPDATE  A SET Onhand = CASE WHEN A.AP_DocId IS NOT NULL AND A.AR_DocId IS NULL THEN 1 ELSE 0 END
    FROM    SN_ACC A, inserted I
    WHERE   A.MP_Id = I.MP_Id AND A.SNCode = I.SNCode
END
GO

-- Warranty terms (months) of a product from a date; Provider 0 = supplier, 1 = customer.
CREATE TABLE SN_WAR
(
    Id                  int             NOT NULL PRIMARY KEY,
    MP_Id               int             NULL,
    Provider            int             NULL DEFAULT 0,
    StartDate           datetime        NULL,
    WarrantyTerm        int             NULL DEFAULT 0,
    Description         nvarchar(100)   NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

-- ------------------------------------------------------------------------------------
-- Cheques received (frmCheque, frmDocReceivePayment_Cheque); made here when the master
-- schema has not made it.
-- ------------------------------------------------------------------------------------
IF OBJECT_ID('EAX_MAS_CQR') IS NULL
CREATE TABLE EAX_MAS_CQR
(
    Id                  bigint          NOT NULL PRIMARY KEY,
    BH_Id               int             NULL,
    CT_Id               int             NULL,
    CQ_No               nvarchar(20)    NULL,
    CQDate              datetime        NULL,
    BK_Id               int             NULL,
    Branch              nvarchar(100)   NULL,
    AC_Id               int             NULL,
    Amount              decimal(19,6)   NULL DEFAULT 0,
    CQStatus            int             NULL DEFAULT 0,
    RevDate             datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

-- ------------------------------------------------------------------------------------
-- Paid amounts. No client code writes DOC_AP_AP.PaidAmount / DOC_AR_AR.PaidAmount after a
-- payment voucher (AP_PS) or receipt (AR_RE) is marked paid (DocStatus 1), yet the bills,
-- payment pickers and outstanding checks read Net - PaidAmount. These procedures recompute
-- them from the paid vouchers, and move an applied credit document between NotPaid (1),
-- PartiallyPaid (2) and Paid (3); the triggers below call them.
-- ------------------------------------------------------------------------------------
CREATE PROCEDURE sp_UpdatePaidAmount_AP
    @PS_Id      bigint
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @Docs TABLE(Id bigint)
    INSERT  @Docs SELECT DISTINCT AP_DocId FROM DOC_AP_PS_I WHERE DocId = @PS_Id AND AP_DocId IS NOT NULL

    UPDATE  DOC_AP_AP
    SET     PaidAmount = ISNULL((SELECT SUM(I.AmountPaid) FROM DOC_AP_PS_I I, DOC_AP_PS P
                                 WHERE  P.Id = I.DocId AND P.DocStatus = 1 AND I.AP_DocId = DOC_AP_AP.Id), 0),
            UpdateDt   = GETDATE()
    WHERE   Id IN (SELECT Id FROM @Docs)

    UPDATE  DOC_AP_AP
    SET     DocStatus = CASE WHEN PaidAmount = 0 THEN 1
                             WHEN ABS(PaidAmount) < ABS(ISNULL(Net, 0)) THEN 2
                             ELSE 3 END
    WHERE   Id IN (SELECT Id FROM @Docs) AND DocStatus IN (1, 2, 3, 5)
END
GO

CREATE PROCEDURE sp_UpdatePaidAmount_AR
    @RE_Id      bigint
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @Docs TABLE(Id bigint)
    INSERT  @Docs SELECT DISTINCT AR_DocId FROM DOC_AR_RE_I WHERE DocId = @RE_Id AND AR_DocId IS NOT NULL

    UPDATE  DOC_AR_AR
    SET     PaidAmount = ISNULL((SELECT SUM(I.AmountPaid) FROM DOC_AR_RE_I I, DOC_AR_RE R
                                 WHERE  R.Id = I.DocId AND R.DocStatus = 1 AND I.AR_DocId = DOC_AR_AR.Id), 0),
            UpdateDt   = GETDATE()
    WHERE   Id IN (SELECT Id FROM @Docs)

    UPDATE  DOC_AR_AR
    SET     DocStatus = CASE WHEN PaidAmount = 0 THEN 1
                             WHEN ABS(PaidAmount) < ABS(ISNULL(Net, 0)) THEN 2
                             ELSE 3 END
    WHERE   Id IN (SELECT Id FROM @Docs) AND DocStatus IN (1, 2, 3, 5)
END
GO

-- The voucher's status is written on its own (PxBaseDoc SetDocStatus) and again on save.
CREATE TRIGGER tr_DOC_AP_PS_PaidAmount ON DOC_AP_PS AFTER UPDATE
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Id bigint
    SELECT  @Id = MIN(Id) FROM inserted
    WHILE   @Id IS NOT NULL
    BEGIN
        EXEC    sp_UpdatePaidAmount_AP @Id
        SELECT  @Id = MIN(Id) FROM inserted WHERE Id > @Id
    END
END
GO

CREATE TRIGGER tr_DOC_AR_RE_PaidAmount ON DOC_AR_RE AFTER UPDATE
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Id bigint
    SELECT  @Id = MIN(Id) FROM inserted
    WHILE   @Id IS NOT NULL
    BEGIN
        EXEC    sp_UpdatePaidAmount_AR @Id
        SELECT  @Id = MIN(Id) FROM inserted WHERE Id > @Id
    END
END
GO

-- ------------------------------------------------------------------------------------
-- Used amounts of deposits and invoices. The deposit pickers and credit-note pickers list
-- documents while Val - Val_Cut - GR_Amount (AP) or Val - Val_Cut - SR_Amount (AR) is above
-- zero, but no client code writes these columns: a deposit's Val_Cut is the AE_Amount/AI_Amount
-- deducted by the applied documents that name it (AE_DocId/AI_DocId), and GR_Amount/SR_Amount
-- of a deposit or invoice is the value of the applied credit notes made against it
-- (AP_GR.AP_DocId, AR_SR.AR_DocId). These triggers keep them in step whenever such a
-- document is saved.
-- ------------------------------------------------------------------------------------
CREATE TRIGGER tr_DOC_AP_AP_UsedAmounts ON DOC_AP_AP AFTER INSERT, UPDATE
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @AE TABLE(Id bigint)
    INSERT  @AE SELECT AE_DocId FROM inserted WHERE AE_DocId IS NOT NULL
    INSERT  @AE SELECT AE_DocId FROM deleted WHERE AE_DocId IS NOT NULL
    INSERT  @AE SELECT AP_DocId FROM inserted WHERE DocType = 'AP_GR' AND AP_DocId IS NOT NULL
    INSERT  @AE SELECT AP_DocId FROM deleted WHERE DocType = 'AP_GR' AND AP_DocId IS NOT NULL

    UPDATE  DOC_AP_AE
    SET     Val_Cut   = ISNULL((SELECT SUM(ISNULL(H.AE_Amount, 0)) FROM DOC_AP_AP H
                                WHERE H.AE_DocId = DOC_AP_AE.Id AND ISNULL(H.DocStatus, 0) NOT IN (0, -1)), 0) +
                        ISNULL((SELECT SUM(ISNULL(O.AE_Amount, 0)) FROM DOC_AP_OE O
                                WHERE O.AE_DocId = DOC_AP_AE.Id AND ISNULL(O.DocStatus, 0) NOT IN (0, -1)), 0),
            GR_Amount = ISNULL((SELECT SUM(ISNULL(G.Val, 0)) FROM DOC_AP_AP G
                                WHERE G.DocType = 'AP_GR' AND G.AP_DocId = DOC_AP_AE.Id AND ISNULL(G.DocStatus, 0) NOT IN (0, -1)), 0)
    WHERE   Id IN (SELECT Id FROM @AE)

    DECLARE @HP TABLE(Id bigint)
    INSERT  @HP SELECT AP_DocId FROM inserted WHERE DocType = 'AP_GR' AND AP_DocId IS NOT NULL
    INSERT  @HP SELECT AP_DocId FROM deleted WHERE DocType = 'AP_GR' AND AP_DocId IS NOT NULL

    IF  EXISTS(SELECT 1 FROM @HP)
    BEGIN
        UPDATE  DOC_AP_AP
        SET     GR_Amount = ISNULL((SELECT SUM(ISNULL(G.Val, 0)) FROM DOC_AP_AP G
                                    WHERE G.DocType = 'AP_GR' AND G.AP_DocId = DOC_AP_AP.Id AND ISNULL(G.DocStatus, 0) NOT IN (0, -1)), 0)
        WHERE   Id IN (SELECT Id FROM @HP) AND DocType <> 'AP_GR'
    END
END
GO

CREATE TRIGGER tr_DOC_AP_OE_UsedAmounts ON DOC_AP_OE AFTER INSERT, UPDATE
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @AE TABLE(Id bigint)
    INSERT  @AE SELECT AE_DocId FROM inserted WHERE AE_DocId IS NOT NULL
    INSERT  @AE SELECT AE_DocId FROM deleted WHERE AE_DocId IS NOT NULL

    UPDATE  DOC_AP_AE
    SET     Val_Cut   = ISNULL((SELECT SUM(ISNULL(H.AE_Amount, 0)) FROM DOC_AP_AP H
                                WHERE H.AE_DocId = DOC_AP_AE.Id AND ISNULL(H.DocStatus, 0) NOT IN (0, -1)), 0) +
                        ISNULL((SELECT SUM(ISNULL(O.AE_Amount, 0)) FROM DOC_AP_OE O
                                WHERE O.AE_DocId = DOC_AP_AE.Id AND ISNULL(O.DocStatus, 0) NOT IN (0, -1)), 0)
    WHERE   Id IN (SELECT Id FROM @AE)
END
GO

CREATE TRIGGER tr_DOC_AR_AR_UsedAmounts ON DOC_AR_AR AFTER INSERT, UPDATE
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @AI TABLE(Id bigint)
    INSERT  @AI SELECT AI_DocId FROM inserted WHERE AI_DocId IS NOT NULL
    INSERT  @AI SELECT AI_DocId FROM deleted WHERE AI_DocId IS NOT NULL
    INSERT  @AI SELECT AR_DocId FROM inserted WHERE DocType = 'AR_SR' AND AR_DocId IS NOT NULL
    INSERT  @AI SELECT AR_DocId FROM deleted WHERE DocType = 'AR_SR' AND AR_DocId IS NOT NULL

    UPDATE  DOC_AR_AI
    SET     Val_Cut   = ISNULL((SELECT SUM(ISNULL(H.AI_Amount, 0)) FROM DOC_AR_AR H
                                WHERE H.AI_DocId = DOC_AR_AI.Id AND ISNULL(H.DocStatus, 0) NOT IN (0, -1)), 0) +
                        ISNULL((SELECT SUM(ISNULL(O.AI_Amount, 0)) FROM DOC_AR_OI O
                                WHERE O.AI_DocId = DOC_AR_AI.Id AND ISNULL(O.DocStatus, 0) NOT IN (0, -1)), 0),
            SR_Amount = ISNULL((SELECT SUM(ISNULL(S.Val, 0)) FROM DOC_AR_AR S
                                WHERE S.DocType = 'AR_SR' AND S.AR_DocId = DOC_AR_AI.Id AND ISNULL(S.DocStatus, 0) NOT IN (0, -1)), 0)
    WHERE   Id IN (SELECT Id FROM @AI)

    DECLARE @HS TABLE(Id bigint)
    INSERT  @HS SELECT AR_DocId FROM inserted WHERE DocType = 'AR_SR' AND AR_DocId IS NOT NULL
    INSERT  @HS SELECT AR_DocId FROM deleted WHERE DocType = 'AR_SR' AND AR_DocId IS NOT NULL

    IF  EXISTS(SELECT 1 FROM @HS)
    BEGIN
        UPDATE  DOC_AR_AR
        SET     SR_Amount = ISNULL((SELECT SUM(ISNULL(S.Val, 0)) FROM DOC_AR_AR S
                                    WHERE S.DocType = 'AR_SR' AND S.AR_DocId = DOC_AR_AR.Id AND ISNULL(S.DocStatus, 0) NOT IN (0, -1)), 0)
        WHERE   Id IN (SELECT Id FROM @HS) AND DocType <> 'AR_SR'
    END
END
GO

CREATE TRIGGER tr_DOC_AR_OI_UsedAmounts ON DOC_AR_OI AFTER INSERT, UPDATE
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @AI TABLE(Id bigint)
    INSERT  @AI SELECT AI_DocId FROM inserted WHERE AI_DocId IS NOT NULL
    INSERT  @AI SELECT AI_DocId FROM deleted WHERE AI_DocId IS NOT NULL

    UPDATE  DOC_AR_AI
    SET     Val_Cut   = ISNULL((SELECT SUM(ISNULL(H.AI_Amount, 0)) FROM DOC_AR_AR H
                                WHERE H.AI_DocId = DOC_AR_AI.Id AND ISNULL(H.DocStatus, 0) NOT IN (0, -1)), 0) +
                        ISNULL((SELECT SUM(ISNULL(O.AI_Amount, 0)) FROM DOC_AR_OI O
                                WHERE O.AI_DocId = DOC_AR_AI.Id AND ISNULL(O.DocStatus, 0) NOT IN (0, -1)), 0)
    WHERE   Id IN (SELECT Id FROM @AI)
END
GO

-- ------------------------------------------------------------------------------------
-- Lines of a deleted document. A document window's Delete deletes the header row only
-- (DeleteDoc); its lines go with it here, so that the next document given the same Id
-- takes none of them: DOC_SX_I and SN_DOC_I by the header's Id and DocType, each other
-- header's own line table by its DocId.
-- ------------------------------------------------------------------------------------
CREATE TRIGGER tr_DOC_AP_AP_DeleteLines ON DOC_AP_AP AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_SX_I I, deleted D WHERE I.DocId = D.Id AND I.DocType = D.DocType
    DELETE  S FROM SN_DOC_I S, deleted D WHERE S.DocId = D.Id AND S.DocType = D.DocType
END
GO

CREATE TRIGGER tr_DOC_AR_AR_DeleteLines ON DOC_AR_AR AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_SX_I I, deleted D WHERE I.DocId = D.Id AND I.DocType = D.DocType
    DELETE  S FROM SN_DOC_I S, deleted D WHERE S.DocId = D.Id AND S.DocType = D.DocType
END
GO

CREATE TRIGGER tr_DOC_ST_ST_DeleteLines ON DOC_ST_ST AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_SX_I I, deleted D WHERE I.DocId = D.Id AND I.DocType = D.DocType
    DELETE  S FROM SN_DOC_I S, deleted D WHERE S.DocId = D.Id AND S.DocType = D.DocType
END
GO

CREATE TRIGGER tr_DOC_AP_AE_DeleteLines ON DOC_AP_AE AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AP_AE_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AP_OE_DeleteLines ON DOC_AP_OE AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AP_OE_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AP_PR_DeleteLines ON DOC_AP_PR AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AP_PR_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AP_PO_DeleteLines ON DOC_AP_PO AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AP_PO_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AP_BR_DeleteLines ON DOC_AP_BR AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AP_BR_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AP_PS_DeleteLines ON DOC_AP_PS AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AP_PS_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AR_AI_DeleteLines ON DOC_AR_AI AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AR_AI_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AR_OI_DeleteLines ON DOC_AR_OI AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AR_OI_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AR_QT_DeleteLines ON DOC_AR_QT AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AR_QT_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AR_SO_DeleteLines ON DOC_AR_SO AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AR_SO_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AR_BI_DeleteLines ON DOC_AR_BI AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AR_BI_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_AR_RE_DeleteLines ON DOC_AR_RE AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_AR_RE_I I, deleted D WHERE I.DocId = D.Id
END
GO

CREATE TRIGGER tr_DOC_ST_RO_DeleteLines ON DOC_ST_RO AFTER DELETE
AS
BEGIN
    SET NOCOUNT ON
    DELETE  I FROM DOC_ST_RO_I I, deleted D WHERE I.DocId = D.Id
END
GO

-- ------------------------------------------------------------------------------------
-- Functions used in document printing and lists
-- ------------------------------------------------------------------------------------

-- Serial numbers of one document line, comma separated.
CREATE FUNCTION sv_GetSN(@DocId bigint, @DocType varchar(10), @ItemId int)
RETURNS nvarchar(4000)
AS
BEGIN
    DECLARE @Result nvarchar(4000)
    DECLARE @SN nvarchar(50)
    SELECT  @SN = MIN(SNCode) FROM SN_DOC_I WHERE DocId = @DocId AND DocType = @DocType AND ItemId = @ItemId
    WHILE   @SN IS NOT NULL
    BEGIN
        SET     @Result = CASE WHEN @Result IS NULL THEN @SN ELSE @Result + ', ' + @SN END
        SELECT  @SN = MIN(SNCode) FROM SN_DOC_I WHERE DocId = @DocId AND DocType = @DocType AND ItemId = @ItemId AND SNCode > @SN
    END
    RETURN  @Result
END
GO

-- Serial numbers of one POS bill line, comma separated.
CREATE FUNCTION sv_GetSN_POS(@BH_Id int, @TMCode varchar(10), @AbbNo varchar(20), @AbbDate datetime, @ItemNo int)
RETURNS nvarchar(4000)
AS
BEGIN
    DECLARE @Result nvarchar(4000)
    DECLARE @SN nvarchar(50)
    SELECT  @SN = MIN(SNCode) FROM SN_POS_I WHERE BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate AND ItemNo = @ItemNo
    WHILE   @SN IS NOT NULL
    BEGIN
        SET     @Result = CASE WHEN @Result IS NULL THEN @SN ELSE @Result + ', ' + @SN END
        SELECT  @SN = MIN(SNCode) FROM SN_POS_I WHERE BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate AND ItemNo = @ItemNo AND SNCode > @SN
    END
    RETURN  @Result
END
GO

-- Discount amount of a discount text on an amount: steps joined by '+', each a percentage of
-- what is left ('10%') or an amount ('50'); '10%+5' on 100 gives 15.
CREATE FUNCTION sv_GetDisc(@Amount decimal(19,6), @DiscountStr nvarchar(50))
RETURNS decimal(19,6)
AS
BEGIN
    DECLARE @Left decimal(19,6) = ISNULL(@Amount, 0)
    DECLARE @Text nvarchar(60) = REPLACE(ISNULL(@DiscountStr, ''), ' ', '')
    DECLARE @Part nvarchar(60)
    DECLARE @p int
    DECLARE @Step decimal(19,6)

    WHILE   LEN(@Text) > 0
    BEGIN
        SET @p = CHARINDEX('+', @Text)
        IF  @p = 0
        BEGIN
            SET @Part = @Text
            SET @Text = ''
        END
        ELSE
        BEGIN
            SET @Part = SUBSTRING(@Text, 1, @p - 1)
            SET @Text = SUBSTRING(@Text, @p + 1, 60)
        END

        SET @Step = 0
        IF  RIGHT(@Part, 1) = '%'
        BEGIN
            SET @Part = SUBSTRING(@Part, 1, LEN(@Part) - 1)
            IF ISNUMERIC(@Part) = 1 SET @Step = @Left * CAST(@Part AS decimal(19,6)) / 100
        END
        ELSE IF ISNUMERIC(@Part) = 1
        BEGIN
            SET @Step = CAST(@Part AS decimal(19,6))
        END
        SET @Left = @Left - @Step
    END

    RETURN  ISNULL(@Amount, 0) - @Left
END
GO

-- Amount in Thai words for printed documents: baht, then satang or ถ้วน when none;
-- 121.50 gives หนึ่งร้อยยี่สิบเอ็ดบาทห้าสิบสตางค์.
CREATE FUNCTION sv_GetTextMoneyThai(@Amount decimal(19,2))
RETURNS nvarchar(400)
AS
BEGIN
    DECLARE @Result nvarchar(400) = N''
    DECLARE @Neg bit = CASE WHEN @Amount < 0 THEN 1 ELSE 0 END
    DECLARE @Abs decimal(19,2) = ABS(ISNULL(@Amount, 0))
    DECLARE @Baht bigint = FLOOR(@Abs)
    DECLARE @Satang int = CAST((@Abs - FLOOR(@Abs)) * 100 AS int)
    DECLARE @Part int = 0
    DECLARE @Text nvarchar(200)
    DECLARE @s varchar(20)
    DECLARE @L int
    DECLARE @i int
    DECLARE @d int
    DECLARE @p int
    DECLARE @g int
    DECLARE @GroupHasDigit bit

    WHILE   @Part < 2
    BEGIN
        SET @s = CAST(CASE @Part WHEN 0 THEN @Baht ELSE @Satang END AS varchar(20))
        SET @L = LEN(@s)
        SET @Text = N''
        SET @GroupHasDigit = 0
        SET @i = 1
        WHILE @i <= @L
        BEGIN
            SET @d = CAST(SUBSTRING(@s, @i, 1) AS int)
            SET @p = @L - @i
            SET @g = @p % 6
            IF  @g = 5 SET @GroupHasDigit = 0
            IF  @d <> 0
            BEGIN
                SET @Text = @Text +
                    CASE WHEN @g = 1 AND @d = 1 THEN N''
                         WHEN @g = 1 AND @d = 2 THEN N'ยี่'
                         WHEN @g = 0 AND @d = 1 AND @GroupHasDigit = 1 THEN N'เอ็ด'
                         ELSE CASE @d WHEN 1 THEN N'หนึ่ง' WHEN 2 THEN N'สอง' WHEN 3 THEN N'สาม' WHEN 4 THEN N'สี่'
                                      WHEN 5 THEN N'ห้า' WHEN 6 THEN N'หก' WHEN 7 THEN N'เจ็ด' WHEN 8 THEN N'แปด'
                                      ELSE N'เก้า' END
                    END +
                    CASE @g WHEN 1 THEN N'สิบ' WHEN 2 THEN N'ร้อย' WHEN 3 THEN N'พัน' WHEN 4 THEN N'หมื่น' WHEN 5 THEN N'แสน' ELSE N'' END
                SET @GroupHasDigit = 1
            END
            IF  @g = 0 AND @p > 0
                SET @Text = @Text + N'ล้าน'
            SET @i = @i + 1
        END

        IF  @Part = 0
            SET @Result = CASE WHEN @Baht = 0 THEN CASE WHEN @Satang = 0 THEN N'ศูนย์บาท' ELSE N'' END ELSE @Text + N'บาท' END
        ELSE
            SET @Result = @Result + CASE WHEN @Satang = 0 THEN N'ถ้วน' ELSE @Text + N'สตางค์' END
        SET @Part = @Part + 1
    END

    RETURN CASE WHEN @Neg = 1 THEN N'ลบ' ELSE N'' END + @Result
END
GO

-- Whole number in English words (the caller adds 'baht and' / 'stang'); 1250 gives
-- one thousand two hundred fifty.
CREATE FUNCTION sv_GetTextMoneyEng(@Amount decimal(19,2))
RETURNS varchar(400)
AS
BEGIN
    DECLARE @N bigint = FLOOR(ABS(ISNULL(@Amount, 0)))
    IF  @N = 0 RETURN 'zero'

    DECLARE @Result varchar(400) = ''
    DECLARE @Scale int = 0
    DECLARE @Group int
    DECLARE @h int
    DECLARE @t int
    DECLARE @Words varchar(100)

    WHILE   @N > 0
    BEGIN
        SET @Group = @N % 1000
        SET @N = @N / 1000
        IF  @Group > 0
        BEGIN
            SET @h = @Group / 100
            SET @t = @Group % 100
            SET @Words = ''
            IF  @h > 0
                SET @Words = CASE @h WHEN 1 THEN 'one' WHEN 2 THEN 'two' WHEN 3 THEN 'three' WHEN 4 THEN 'four' WHEN 5 THEN 'five'
                                     WHEN 6 THEN 'six' WHEN 7 THEN 'seven' WHEN 8 THEN 'eight' ELSE 'nine' END + ' hundred'
            IF  @t > 0
            BEGIN
                IF  @Words <> '' SET @Words = @Words + ' '
                IF  @t < 20
                    SET @Words = @Words + CASE @t WHEN 1 THEN 'one' WHEN 2 THEN 'two' WHEN 3 THEN 'three' WHEN 4 THEN 'four'
                        WHEN 5 THEN 'five' WHEN 6 THEN 'six' WHEN 7 THEN 'seven' WHEN 8 THEN 'eight' WHEN 9 THEN 'nine'
                        WHEN 10 THEN 'ten' WHEN 11 THEN 'eleven' WHEN 12 THEN 'twelve' WHEN 13 THEN 'thirteen'
                        WHEN 14 THEN 'fourteen' WHEN 15 THEN 'fifteen' WHEN 16 THEN 'sixteen' WHEN 17 THEN 'seventeen'
                        WHEN 18 THEN 'eighteen' ELSE 'nineteen' END
                ELSE
                    SET @Words = @Words + CASE @t / 10 WHEN 2 THEN 'twenty' WHEN 3 THEN 'thirty' WHEN 4 THEN 'forty'
                        WHEN 5 THEN 'fifty' WHEN 6 THEN 'sixty' WHEN 7 THEN 'seventy' WHEN 8 THEN 'eighty' ELSE 'ninety' END +
                        CASE @t % 10 WHEN 0 THEN '' WHEN 1 THEN '-one' WHEN 2 THEN '-two' WHEN 3 THEN '-three'
                        WHEN 4 THEN '-four' WHEN 5 THEN '-five' WHEN 6 THEN '-six' WHEN 7 THEN '-seven'
                        WHEN 8 THEN '-eight' ELSE '-nine' END
            END
            SET @Words = @Words + CASE @Scale WHEN 1 THEN ' thousand' WHEN 2 THEN ' million' WHEN 3 THEN ' billion'
                                              WHEN 4 THEN ' trillion' ELSE '' END
            SET @Result = CASE WHEN @Result = '' THEN @Words ELSE @Words + ' ' + @Result END
        END
        SET @Scale = @Scale + 1
    END

    RETURN @Result
END
GO
