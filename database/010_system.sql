-- =====================================================================================
-- 010_system.sql : system, configuration, users and licence tables, the shared id/code
-- procedures, and the table types and functions used across the program.
-- Runs first (files run in name order, batches split on lines holding only GO).
-- =====================================================================================

-- ---------------------------------------------------------------- configuration
-- One row. BH_Id 100 marks the central (head office) database; any other value is a branch
-- database (003 frmDbConnection, 005 licence service, 004 synchronize).
CREATE TABLE ConfigDb (
    Id                  int             NOT NULL DEFAULT 1 PRIMARY KEY,
    BH_Id               int             NULL DEFAULT 100,
    DBVersion           decimal(9,2)    NULL,
    DBSignature         varchar(50)     NULL,
    CustomizeVersion    varchar(50)     NULL,
    StopAllTriggers     bit             NULL DEFAULT 0,
    HQ_DnsName          varchar(100)    NULL,
    HQ_DnsIP            varchar(100)    NULL,
    AllowIgnoreShareDoc bit             NULL DEFAULT 0,
    EJHostConfig        nvarchar(max)   NULL,
    HasPromotionAccumQty bit            NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE()
)
GO

-- One row: company-wide policy (013 frmConfigPolicy binds every column by name).
CREATE TABLE ConfigPolicy (
    Id                      int             NOT NULL DEFAULT 1 PRIMARY KEY,
    Work_SDate              datetime        NULL,
    Work_EDate              datetime        NULL,
    CalendarType            int             NULL DEFAULT 1,     -- 1 Thai Buddhist, 2 Gregorian
    ActiveMPType            varchar(100)    NULL,                   -- "0,100,101,..." product types offered
    Default_AG_Id           int             NULL DEFAULT 0,     -- 0 weighted average, 1 FIFO
    Option_TRConfirm        int             NULL DEFAULT 0,     -- 0 keep, 1 today, 2 ask
    Option_TRAllowBH2BH     bit             NULL DEFAULT 0,
    VatType                 int             NULL DEFAULT 1,
    VatRate                 decimal(9,2)    NULL DEFAULT 7,
    NumSalePrice            int             NULL DEFAULT 10,
    ContinueOnInvalidSN     bit             NULL DEFAULT 0,
    POS_FunctionLockedMask  bigint          NULL DEFAULT 0,
    CurrencyButtonIndex     xml             NULL,                   -- the document currency buttons
    CreateDt                datetime        NULL DEFAULT GETDATE(),
    UpdateDt                datetime        NULL DEFAULT GETDATE()
)
GO

-- ---------------------------------------------------------------- system
-- Licence broadcast rows, written only by the licence service (005) for a valid keylock.
CREATE TABLE SYS_LCC (
    BH_Id       int             NOT NULL PRIMARY KEY,
    Broadcast   datetime        NULL,
    Vericode    nvarchar(500)   NULL,
    KeylockID   varchar(100)    NULL,
    EditionID   int             NULL,
    License     nvarchar(max)   NULL,
    Message     nvarchar(500)   NULL,
    Connected   bit             NULL
)
GO

-- Remote "disable use" flag (006 writes it with INSERT SYS_ALT VALUES(NULL), 017 reads Flag1).
CREATE TABLE SYS_ALT (
    Flag1       bit             NULL
)
GO

-- Synchronisation status of each branch, kept on the central database (004, 010 frmSiteConsole).
CREATE TABLE SYS_SITE (
    BH_Id       int             NOT NULL PRIMARY KEY,
    Process     nvarchar(200)   NULL,
    Progress    int             NULL DEFAULT 0,
    [Start]     datetime        NULL,
    [Stop]      datetime        NULL,
    Blocked     bit             NULL DEFAULT 0
)
GO

-- Last modification time of a table (005 PxData.GetModifedDateTime).
CREATE TABLE SYS_MOD (
    TableName        varchar(50)     NOT NULL,
    TableFlag        int             NOT NULL DEFAULT 0,
    ModifiedDateTime datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (TableName, TableFlag)
)
GO

-- One row of shared data: DocCancelledImage is the mark the document prints show on a voided
-- document (012 PxBaseDoc.Printing reads it with SELECT DocCancelledImage FROM SYS_DATA).
CREATE TABLE SYS_DATA (
    Id                  int             NOT NULL PRIMARY KEY,
    DocCancelledImage   varbinary(max)  NULL
)
GO

-- Commands queued on the central database for one branch, run by 004 in RunIndex order.
CREATE TABLE SQL_RUN (
    BH_Id       int             NOT NULL,
    RunIndex    int             NOT NULL,
    SQLCommand  nvarchar(max)   NULL,
    PRIMARY KEY (BH_Id, RunIndex)
)
GO

-- Stock rows to re-process after a synchronisation (004 INSERT SYC_RPC VALUES(bh, wh, mp)).
CREATE TABLE SYC_RPC (
    BH_Id       int             NULL,
    WH_Id       int             NULL,
    MP_Id       int             NULL
)
GO

-- Ids given back (deleted records) that GetNewId must not hand out again.
CREATE TABLE REC_UID (
    Unused_Id   int             NOT NULL PRIMARY KEY,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- Record merges done on the central database, replayed by the branches (004 MergeCustomerRecord).
CREATE TABLE REC_MRG (
    Id          int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ATable      varchar(50)     NULL,
    Id_From     varchar(800)    NULL,
    Id_To       varchar(50)     NULL,
    SQLParams   nvarchar(max)   NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE()
)
GO

-- ---------------------------------------------------------------- users (020)
-- USType 0 = group, 1 = user. Passwords are compared as plain text by the code.
CREATE TABLE MAS_US (
    Id                          int             NOT NULL PRIMARY KEY,
    Name                        nvarchar(50)    NOT NULL,
    Password                    nvarchar(50)    NULL,
    FullName                    nvarchar(100)   NULL,
    Description                 nvarchar(255)   NULL,
    BuildIn                     bit             NOT NULL DEFAULT 0,
    USType                      int             NOT NULL DEFAULT 1,
    CostVisible                 bit             NOT NULL DEFAULT 0,
    UserCanNotChangePassword    bit             NOT NULL DEFAULT 0,
    AccountIsDisabled           bit             NOT NULL DEFAULT 0,
    CreateDt                    datetime        NULL DEFAULT GETDATE(),
    UpdateDt                    datetime        NULL DEFAULT GETDATE()
)
GO

-- Group membership: Group_Id is a MAS_US row of USType 0.
CREATE TABLE MAS_UG (
    Group_Id    int             NOT NULL,
    US_Id       int             NOT NULL,
    CreateDt    datetime        NULL DEFAULT GETDATE(),
    UpdateDt    datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (Group_Id, US_Id)
)
GO

-- Module rights: Id is the module id, US_Id a user or a group; RightValue a bit mask.
CREATE TABLE MAS_UR (
    Id              int             NOT NULL,
    US_Id           int             NOT NULL,
    RightValue      int             NULL,
    RightValueText  nvarchar(max)   NULL,
    CreateDt        datetime        NULL DEFAULT GETDATE(),
    UpdateDt        datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (Id, US_Id)
)
GO

-- ---------------------------------------------------------------- table types
CREATE TYPE TableTypeWH_Id AS TABLE (WH_Id int)
GO
CREATE TYPE TableTypeMP_Id AS TABLE (MP_Id int)
GO
CREATE TYPE TableTypeBH_Id AS TABLE (BH_Id int)
GO

-- ---------------------------------------------------------------- functions
-- Splits a delimited list: SELECT Value FROM tv_SplitValue('1,2,3', ',')
-- (004 merge replay, 013 fashion size lists). Items are trimmed; empty items are skipped.
CREATE FUNCTION tv_SplitValue (@List nvarchar(max), @Delimiter nvarchar(10))
RETURNS @Result TABLE (Id int, Value nvarchar(4000))
AS
BEGIN
    DECLARE @Pos int
    DECLARE @Item nvarchar(4000)
    DECLARE @N int = 0
    DECLARE @DLen int = LEN(@Delimiter)

    IF @List IS NULL RETURN
    IF @DLen = 0 SET @DLen = 1

    WHILE LEN(@List) > 0
    BEGIN
        SET @Pos = CHARINDEX(@Delimiter, @List)
        IF @Pos = 0
        BEGIN
            SET @Item = @List
            SET @List = ''
        END
        ELSE
        BEGIN
            SET @Item = SUBSTRING(@List, 1, @Pos - 1)
            SET @List = SUBSTRING(@List, @Pos + @DLen, LEN(@List))
        END

        SET @Item = LTRIM(RTRIM(@Item))
        IF LEN(@Item) > 0
        BEGIN
            SET @N = @N + 1
            INSERT @Result (Id, Value) VALUES (@N, @Item)
        END
    END
    RETURN
END
GO

-- ---------------------------------------------------------------- id and code generators
-- Next 32-bit id of a table for a branch, as PxBaseMas.GetNewId does it in the client:
-- ids of a branch are <BH_Id (3 digits)><6-digit serial>, e.g. 100000001; ids listed in
-- REC_UID are skipped. Called as EXEC sp_GetNewId32 'MAS_LU', @BH_Id, @Id OUTPUT.
CREATE PROCEDURE sp_GetNewId32
    @TableName  varchar(50),
    @BH_Id      int,
    @Id         int OUTPUT
AS
BEGIN
    DECLARE @Prefix varchar(3) = CAST(@BH_Id AS varchar(3))
    DECLARE @Max int = NULL
    DECLARE @Ids TABLE (Id int)

    IF @TableName = 'MAS_LU'
        INSERT @Ids SELECT Id FROM MAS_LU WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE IF @TableName = 'MAS_CT_CD'
        INSERT @Ids SELECT Id FROM MAS_CT_CD WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE IF @TableName = 'MAS_FG'
        INSERT @Ids SELECT Id FROM MAS_FG WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE IF @TableName = 'DOC_FG'
        INSERT @Ids SELECT Id FROM DOC_FG WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE IF @TableName = 'MAS_CT'
        INSERT @Ids SELECT Id FROM MAS_CT WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE IF @TableName = 'MAS_MP'
        INSERT @Ids SELECT Id FROM MAS_MP WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE IF @TableName = 'MAS_MP_BC'
        INSERT @Ids SELECT Id FROM MAS_MP_BC WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE IF @TableName = 'MAS_SP'
        INSERT @Ids SELECT Id FROM MAS_SP WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE IF @TableName = 'MAS_ST'
        INSERT @Ids SELECT Id FROM MAS_ST WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE IF @TableName = 'MAS_WH'
        INSERT @Ids SELECT Id FROM MAS_WH WHERE LEFT(CAST(Id AS varchar(9)), 3) = @Prefix AND Id > 100000000
    ELSE
    BEGIN
        RAISERROR('sp_GetNewId32: table %s is not handled.', 16, 1, @TableName)
        RETURN -1
    END

    SELECT @Max = MAX(Id) FROM @Ids

    IF @Max IS NULL
        SET @Id = @BH_Id * 1000000 + 1
    ELSE
        SET @Id = @Max + 1

    WHILE EXISTS (SELECT 1 FROM REC_UID WHERE Unused_Id = @Id) OR EXISTS (SELECT 1 FROM @Ids WHERE Id = @Id)
        SET @Id = @Id + 1

    RETURN 0
END
GO

-- Next 64-bit id for a branch: <BH_Id (3 digits)><10-digit serial>, e.g. 1000000000001,
-- as PxBaseMas.GetNewId64 builds it for document and prepaid-card ids.
CREATE PROCEDURE sp_GetNewId64
    @TableName  varchar(50),
    @BH_Id      int,
    @Id         bigint OUTPUT
AS
BEGIN
    DECLARE @Prefix varchar(3) = CAST(@BH_Id AS varchar(3))
    DECLARE @Max bigint = NULL
    DECLARE @Ids TABLE (Id bigint)

    IF @TableName = 'DOC_AP_AP'
        INSERT @Ids SELECT Id FROM DOC_AP_AP WHERE LEFT(CAST(Id AS varchar(13)), 3) = @Prefix AND Id > 1000000000000
    ELSE IF @TableName = 'DOC_AR_AR'
        INSERT @Ids SELECT Id FROM DOC_AR_AR WHERE LEFT(CAST(Id AS varchar(13)), 3) = @Prefix AND Id > 1000000000000
    ELSE IF @TableName = 'DOC_ST_ST'
        INSERT @Ids SELECT Id FROM DOC_ST_ST WHERE LEFT(CAST(Id AS varchar(13)), 3) = @Prefix AND Id > 1000000000000
    ELSE IF @TableName = 'MAS_PC'
        INSERT @Ids SELECT Id FROM MAS_PC WHERE LEFT(CAST(Id AS varchar(13)), 3) = @Prefix AND Id > 1000000000000
    ELSE
    BEGIN
        RAISERROR('sp_GetNewId64: table %s is not handled.', 16, 1, @TableName)
        RETURN -1
    END

    SELECT @Max = MAX(Id) FROM @Ids

    IF @Max IS NULL
        SET @Id = CAST(@BH_Id AS bigint) * 10000000000 + 1
    ELSE
        SET @Id = @Max + 1

    RETURN 0
END
GO

-- Next numeric code of a master table: the highest all-digit code (up to 9 digits) plus one,
-- keeping its width, e.g. 00041 -> 00042, 001 -> 002; 00001 when there is none.
-- Called as EXEC sp_GetNewCode 'MAS_MP','MPCode', @code OUTPUT.
CREATE PROCEDURE sp_GetNewCode
    @TableName  varchar(50),
    @FieldName  varchar(50),
    @Code       varchar(100) OUTPUT
AS
BEGIN
    DECLARE @Codes TABLE (Code varchar(100))
    DECLARE @Max int = NULL
    DECLARE @Width int = NULL

    IF @TableName = 'MAS_MP' AND @FieldName = 'MPCode'
        INSERT @Codes SELECT MPCode FROM MAS_MP
    ELSE IF @TableName = 'MAS_CT' AND @FieldName = 'CTCode'
        INSERT @Codes SELECT CTCode FROM MAS_CT
    ELSE IF @TableName = 'MAS_SP' AND @FieldName = 'SPCode'
        INSERT @Codes SELECT SPCode FROM MAS_SP
    ELSE IF @TableName = 'MAS_ST' AND @FieldName = 'STCode'
        INSERT @Codes SELECT STCode FROM MAS_ST
    ELSE IF @TableName = 'MAS_IE' AND @FieldName = 'IECode'
        INSERT @Codes SELECT IECode FROM MAS_IE
    ELSE IF @TableName = 'MAS_BH' AND @FieldName = 'BHCode'
        INSERT @Codes SELECT BHCode FROM MAS_BH
    ELSE IF @TableName = 'MAS_WH' AND @FieldName = 'WHCode'
        INSERT @Codes SELECT WHCode FROM MAS_WH
    ELSE
    BEGIN
        RAISERROR('sp_GetNewCode: %s.%s is not handled.', 16, 1, @TableName, @FieldName)
        RETURN -1
    END

    DELETE @Codes WHERE Code IS NULL OR LEN(Code) = 0 OR LEN(Code) > 9 OR PATINDEX('%[^0-9]%', Code) > 0

    SELECT @Max = MAX(CAST(Code AS int)) FROM @Codes
    SELECT @Width = MAX(LEN(Code)) FROM @Codes

    IF @Max IS NULL SET @Max = 0
    IF @Width IS NULL SET @Width = 5

    SET @Code = CAST(@Max + 1 AS varchar(20))
    IF LEN(@Code) < @Width
        SET @Code = REPLICATE('0', @Width - LEN(@Code)) + @Code

    RETURN 0
END
GO
