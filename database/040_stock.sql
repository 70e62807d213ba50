-- =====================================================================================
-- 040_stock.sql : the stock engine.
--
-- The programs never write balances themselves. Applying or voiding a document queues its
-- (warehouse, product) pairs in STK_PPC (015 PxBaseStock.StockCardPendingProcess) or asks for
-- the document to be processed at once (sp_ServiceBroker_RequestMsg_SX); balances are read
-- through tv_StockBalance after sp_StockCardProcessPartialPending has drained the queue for
-- the products asked for. sp_StockCard rebuilds the card of one (warehouse, product):
-- every applied stock line in date order with a moving weighted average cost, written to
-- STK_CRD (card rows), to the X_* columns of DOC_SX_I and to STK_BAL (final balance).
--
-- Movements of a card (base quantity = Qty * UMRatio):
--   in at the line value    AP_HP, AP_HX, ST_XI, ST_AJ (Qty > 0), the receiving side of
--                           ST_TO (shown as ST_TI, once DocStatus_TR = 1) and of ST_SW
--   out at average cost     AR_HS, AR_HX, ST_XO, ST_TO, ST_SW (sending side),
--                           ST_AJ (Qty <= 0), POS sales (AR_PX), treatment materials (CB)
--   in at average cost      AR_SR lines marked GReturn, POS refunds (AR_PG)
--   out at the line value   AP_GR lines marked GReturn
--   value only              AP_CP (+Val), AP_GR without GReturn (-Val), ST_CJ (Val = signed Total)
--   count                   ST_SC: the balance becomes the counted quantity
-- A document counts when its DocStatus is neither 0 (unapplied) nor -1 (void); voiding a
-- document and processing its pairs again therefore reverses its effect.
-- =====================================================================================

-- Table types of the warehouse and product lists handed to the stock functions. The reports
-- declare the same types, so they are made only when missing.
IF TYPE_ID('TableTypeWH_Id') IS NULL
    CREATE TYPE TableTypeWH_Id AS TABLE(WH_Id int)
GO
IF TYPE_ID('TableTypeMP_Id') IS NULL
    CREATE TYPE TableTypeMP_Id AS TABLE(MP_Id int)
GO

-- Quantities to split into big and small units (imports of document items).
CREATE TYPE TableTypeBC_Qty AS TABLE(BC_Id int, Qty decimal(19,6))
GO
CREATE TYPE TableTypeBC_Qty_Raw AS TABLE(RowNo int, BC_Id int, Qty decimal(19,6))
GO
CREATE TYPE TableTypeMP_Qty AS TABLE(MP_Id int, Qty decimal(19,6))
GO
CREATE TYPE TableTypeMP_Qty_Raw AS TABLE(RowNo int, MP_Id int, Qty decimal(19,6))
GO

-- Balance of each (warehouse, product) after its last stock-card run.
CREATE TABLE STK_BAL
(
    WH_Id               int             NOT NULL,
    MP_Id               int             NOT NULL,
    Bal_Qty             decimal(19,6)   NULL DEFAULT 0,
    Bal_UnitPrice       decimal(19,6)   NULL DEFAULT 0,
    Bal_Val             decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    PRIMARY KEY (WH_Id, MP_Id)
)
GO

-- Pending queue: pairs whose card must be run again (filled by INSERT STK_PPC SELECT WH_Id, MP_Id);
-- lines without a warehouse or product are dropped when the queue is worked.
CREATE TABLE STK_PPC
(
    WH_Id               int             NULL,
    MP_Id               int             NULL
)
GO

-- Stock card rows of each (warehouse, product), rebuilt by sp_StockCard; tv_StockBalance reads
-- dated balances from it. DocType is the movement as shown on the card (ST_TI for the
-- receiving side of a transfer), SrcDocType the type of the line in DOC_SX_I.
CREATE TABLE STK_CRD
(
    WH_Id               int             NOT NULL,
    MP_Id               int             NOT NULL,
    X_RowNo             int             NOT NULL,
    DocId               bigint          NULL,
    DocType             varchar(10)     NULL,
    SrcDocType          varchar(10)     NULL,
    ItemId              int             NULL,
    DocNo               nvarchar(30)    NULL,
    DocDate             datetime        NULL,
    Qty                 decimal(19,6)   NULL,
    X_Trn_Qty           decimal(19,6)   NULL DEFAULT 0,
    X_Trn_UnitPrice     decimal(19,6)   NULL DEFAULT 0,
    X_Trn_Val           decimal(19,6)   NULL DEFAULT 0,
    X_Bal_Qty           decimal(19,6)   NULL DEFAULT 0,
    X_Bal_UnitPrice     decimal(19,6)   NULL DEFAULT 0,
    X_Bal_Val           decimal(19,6)   NULL DEFAULT 0,
    PRIMARY KEY (WH_Id, MP_Id, X_RowNo)
)
GO

-- ------------------------------------------------------------------------------------
-- Balances
-- ------------------------------------------------------------------------------------

-- Balance of the given warehouses and products (an empty product list: every product, as the
-- stock balance reports send it): the current balance (STK_BAL) when @Date is NULL, else the
-- balance at the end of @Date from the stock cards. Pairs with no stock movement give no row.
CREATE FUNCTION tv_StockBalance(@Date date, @TableWH_Id TableTypeWH_Id READONLY, @TableMP_Id TableTypeMP_Id READONLY)
RETURNS TABLE
AS
RETURN
    SELECT  B.WH_Id, B.MP_Id, B.Bal_Qty, B.Bal_UnitPrice, B.Bal_Val
    FROM    STK_BAL B
    WHERE   @Date IS NULL AND
            B.WH_Id IN (SELECT WH_Id FROM @TableWH_Id) AND
            (B.MP_Id IN (SELECT MP_Id FROM @TableMP_Id) OR NOT EXISTS (SELECT 1 FROM @TableMP_Id))

    UNION ALL

    SELECT  C.WH_Id, C.MP_Id,
            SUM(C.X_Trn_Qty) Bal_Qty,
            CASE WHEN SUM(C.X_Trn_Qty) <> 0 THEN SUM(C.X_Trn_Val) / SUM(C.X_Trn_Qty) ELSE 0 END Bal_UnitPrice,
            SUM(C.X_Trn_Val) Bal_Val
    FROM    STK_CRD C
    WHERE   @Date IS NOT NULL AND
            CAST(C.DocDate AS date) <= @Date AND
            C.WH_Id IN (SELECT WH_Id FROM @TableWH_Id) AND
            (C.MP_Id IN (SELECT MP_Id FROM @TableMP_Id) OR NOT EXISTS (SELECT 1 FROM @TableMP_Id))
    GROUP   BY C.WH_Id, C.MP_Id
GO

-- Balance at the end of @Date (all dates when NULL) leaving out the movements of one document,
-- e.g. the quantity the system held before a stock count.
CREATE FUNCTION tv_StockBalanceEx(@Date date, @TableWH_Id TableTypeWH_Id READONLY, @TableMP_Id TableTypeMP_Id READONLY, @DocId bigint, @DocType varchar(10))
RETURNS TABLE
AS
RETURN
    SELECT  C.WH_Id, C.MP_Id,
            SUM(C.X_Trn_Qty) Bal_Qty,
            CASE WHEN SUM(C.X_Trn_Qty) <> 0 THEN SUM(C.X_Trn_Val) / SUM(C.X_Trn_Qty) ELSE 0 END Bal_UnitPrice,
            SUM(C.X_Trn_Val) Bal_Val
    FROM    STK_CRD C
    WHERE   (@Date IS NULL OR CAST(C.DocDate AS date) <= @Date) AND
            NOT (ISNULL(C.DocId, 0) = ISNULL(@DocId, -1) AND C.SrcDocType = @DocType) AND
            C.WH_Id IN (SELECT WH_Id FROM @TableWH_Id) AND
            C.MP_Id IN (SELECT MP_Id FROM @TableMP_Id)
    GROUP   BY C.WH_Id, C.MP_Id
GO

-- ------------------------------------------------------------------------------------
-- Stock card of one warehouse and product
--   @UpdateBalance 'True' : store the card (STK_CRD, DOC_SX_I.X_*, STK_BAL) and unqueue the pair
--   @ReturnResult  'True' : return the card rows (DocId, DocType, ItemId, DocNo, DocDate, Qty,
--                           X_RowNo, X_Trn_*, X_Bal_*)
--   @DocId/@DocType       : this document counts even when not applied yet (costing a draft)
-- ------------------------------------------------------------------------------------
CREATE PROCEDURE sp_StockCard
    @WH_Id          int,
    @MP_Id          int,
    @UpdateBalance  bit,
    @ReturnResult   bit,
    @DocId          bigint = NULL,
    @DocType        varchar(10) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Kind: 1 in at value, 2 out at average, 3 value only, 4 in at average, 5 count,
    -- 6 out at value. Side 0 = the line's own warehouse, 1 = receiving side of a transfer.
    DECLARE @Raw TABLE(
        DocId bigint, DocType varchar(10), SrcDocType varchar(10), ItemId int, DocNo nvarchar(30),
        DocDate datetime, Qty decimal(19,6), BaseQty decimal(19,6), LineVal decimal(19,6),
        Kind int, Side int, PosBH_Id int, PosTMCode varchar(10))

    -- Supplier documents
    INSERT  @Raw
    SELECT  I.DocId, I.DocType, I.DocType, I.ItemId, H.DocNo,
            CASE WHEN I.DocId = @DocId AND I.DocType = @DocType THEN ISNULL(I.DocDate, H.DocDate) ELSE H.DocDate END,
            I.Qty, ISNULL(I.Qty, 0) * ISNULL(I.UMRatio, 1),
            CASE WHEN I.DocType = 'AP_GR' AND ISNULL(I.GReturn, 0) = 0 THEN -1 ELSE 1 END *
            CASE WHEN ISNULL(I.Val, 0) <> 0 THEN I.Val ELSE ISNULL(I.Total, 0) END,
            CASE WHEN I.DocType IN ('AP_HP','AP_HX') THEN 1
                 WHEN I.DocType = 'AP_CP' THEN 3
                 WHEN I.GReturn = 1 THEN 6
                 ELSE 3 END,
            0, NULL, NULL
    FROM    DOC_SX_I I, DOC_AP_AP H
    WHERE   I.WH_Id = @WH_Id AND I.MP_Id = @MP_Id AND ISNULL(I.MPType, 0) < 100 AND
            I.DocType IN ('AP_HP','AP_HX','AP_CP','AP_GR') AND
            H.Id = I.DocId AND H.DocType = I.DocType AND ISNULL(H.DocStatus, 0) <> -1 AND
            (ISNULL(H.DocStatus, 0) <> 0 OR (I.DocId = @DocId AND I.DocType = @DocType))

    -- Customer documents (debit notes AR_DR change no stock)
    INSERT  @Raw
    SELECT  I.DocId, I.DocType, I.DocType, I.ItemId, H.DocNo,
            CASE WHEN I.DocId = @DocId AND I.DocType = @DocType THEN ISNULL(I.DocDate, H.DocDate) ELSE H.DocDate END,
            I.Qty, ISNULL(I.Qty, 0) * ISNULL(I.UMRatio, 1), I.Val,
            CASE WHEN I.DocType = 'AR_SR' THEN 4 ELSE 2 END,
            0, NULL, NULL
    FROM    DOC_SX_I I, DOC_AR_AR H
    WHERE   I.WH_Id = @WH_Id AND I.MP_Id = @MP_Id AND ISNULL(I.MPType, 0) < 100 AND
            (I.DocType IN ('AR_HS','AR_HX') OR (I.DocType = 'AR_SR' AND I.GReturn = 1)) AND
            H.Id = I.DocId AND H.DocType = I.DocType AND ISNULL(H.DocStatus, 0) <> -1 AND
            (ISNULL(H.DocStatus, 0) <> 0 OR (I.DocId = @DocId AND I.DocType = @DocType))

    -- Stock documents, own warehouse
    INSERT  @Raw
    SELECT  I.DocId, I.DocType, I.DocType, I.ItemId, H.DocNo,
            CASE WHEN I.DocId = @DocId AND I.DocType = @DocType THEN ISNULL(I.DocDate, H.DocDate) ELSE H.DocDate END,
            I.Qty,
            CASE WHEN I.DocType = 'ST_AJ' AND ISNULL(I.Qty, 0) <= 0 THEN -ISNULL(I.Qty, 0) * ISNULL(I.UMRatio, 1) ELSE ISNULL(I.Qty, 0) * ISNULL(I.UMRatio, 1) END,
            CASE WHEN ISNULL(I.Val, 0) <> 0 THEN I.Val ELSE ISNULL(I.Total, 0) END,
            CASE WHEN I.DocType = 'ST_XI' THEN 1
                 WHEN I.DocType = 'ST_AJ' AND ISNULL(I.Qty, 0) > 0 THEN 1
                 WHEN I.DocType = 'ST_CJ' THEN 3
                 WHEN I.DocType = 'ST_SC' THEN 5
                 ELSE 2 END,
            0, NULL, NULL
    FROM    DOC_SX_I I, DOC_ST_ST H
    WHERE   I.WH_Id = @WH_Id AND I.MP_Id = @MP_Id AND ISNULL(I.MPType, 0) < 100 AND
            I.DocType IN ('ST_SC','ST_AJ','ST_CJ','ST_TO','ST_SW','ST_XI','ST_XO') AND
            H.Id = I.DocId AND H.DocType = I.DocType AND ISNULL(H.DocStatus, 0) <> -1 AND
            (ISNULL(H.DocStatus, 0) <> 0 OR (I.DocId = @DocId AND I.DocType = @DocType))

    -- Receiving side of transfers: ST_TO once received (DocStatus_TR = 1, on DocDate_TR),
    -- ST_SW when applied. The value is what the sending side issued.
    INSERT  @Raw
    SELECT  I.DocId, CASE I.DocType WHEN 'ST_TO' THEN 'ST_TI' ELSE I.DocType END, I.DocType, I.ItemId, H.DocNo,
            CASE I.DocType WHEN 'ST_TO' THEN ISNULL(H.DocDate_TR, H.DocDate) ELSE H.DocDate END,
            I.Qty, ISNULL(I.Qty, 0) * ISNULL(I.UMRatio, 1),
            CASE WHEN I.X_Trn_Val IS NOT NULL THEN -I.X_Trn_Val ELSE ISNULL(I.Qty, 0) * ISNULL(I.UnitPrice, 0) END,
            1, 1, NULL, NULL
    FROM    DOC_SX_I I, DOC_ST_ST H
    WHERE   ISNULL(I.WH_Id_TR, H.WH_Id_TR) = @WH_Id AND I.MP_Id = @MP_Id AND ISNULL(I.MPType, 0) < 100 AND
            I.DocType IN ('ST_TO','ST_SW') AND
            H.Id = I.DocId AND H.DocType = I.DocType AND ISNULL(H.DocStatus, 0) NOT IN (0, -1) AND
            (I.DocType = 'ST_SW' OR H.DocStatus_TR = 1)

    -- Raw materials used by treatments: lines of DocType 'CB' with their own date and status
    INSERT  @Raw
    SELECT  I.DocId, I.DocType, I.DocType, I.ItemId, I.DocNo, I.DocDate,
            I.Qty, ISNULL(I.Qty, 0) * ISNULL(I.UMRatio, 1), I.Val,
            2, 0, NULL, NULL
    FROM    DOC_SX_I I
    WHERE   I.WH_Id = @WH_Id AND I.MP_Id = @MP_Id AND I.DocType = 'CB' AND ISNULL(I.DocStatus, 1) <> -1

    -- Point of sale: sales lower the stock, refunds raise it
    INSERT  @Raw
    SELECT  NULL, CASE WHEN P.AbbType = 'R' THEN 'AR_PG' ELSE 'AR_PX' END, NULL, I.ItemNo, I.AbbNo,
            I.AbbDate, I.Qty, ABS(ISNULL(I.Qty, 0)) * ISNULL(I.UMRatio, 1), I.Val,
            CASE WHEN P.AbbType = 'R' THEN 4 ELSE 2 END,
            0, I.BH_Id, I.TMCode
    FROM    POS_PI I, POS_PT P
    WHERE   I.WH_Id = @WH_Id AND I.MP_Id = @MP_Id AND ISNULL(I.MPType, 0) < 100 AND
            ISNULL(I.ItemVoided, 0) = 0 AND
            P.BH_Id = I.BH_Id AND P.TMCode = I.TMCode AND P.AbbNo = I.AbbNo AND P.AbbDate = I.AbbDate AND
            P.AbbStatus = 'N'

    DECLARE @Mv TABLE(
        RowNo int, DocId bigint, DocType varchar(10), SrcDocType varchar(10), ItemId int, DocNo nvarchar(30),
        DocDate datetime, Qty decimal(19,6), BaseQty decimal(19,6), LineVal decimal(19,6), Kind int, Side int,
        PosBH_Id int, PosTMCode varchar(10),
        X_Trn_Qty decimal(19,6), X_Trn_UnitPrice decimal(19,6), X_Trn_Val decimal(19,6),
        X_Bal_Qty decimal(19,6), X_Bal_UnitPrice decimal(19,6), X_Bal_Val decimal(19,6))

    -- Date order; within a day receipts first, then value-only lines (notes on them), then issues,
    -- then counts.
    INSERT  @Mv(RowNo, DocId, DocType, SrcDocType, ItemId, DocNo, DocDate, Qty, BaseQty, LineVal, Kind, Side, PosBH_Id, PosTMCode)
    SELECT  ROW_NUMBER() OVER(ORDER BY CAST(DocDate AS date),
                                       CASE Kind WHEN 5 THEN 4 WHEN 2 THEN 3 WHEN 6 THEN 3 WHEN 3 THEN 2 ELSE 1 END,
                                       DocDate, DocType, DocId, ItemId),
            DocId, DocType, SrcDocType, ItemId, DocNo, DocDate, Qty, BaseQty, LineVal, Kind, Side, PosBH_Id, PosTMCode
    FROM    @Raw

    DECLARE @i int = 1
    DECLARE @n int
    SELECT  @n = COUNT(*) FROM @Mv

    DECLARE @BalQty decimal(19,6) = 0
    DECLARE @BalVal decimal(19,6) = 0
    DECLARE @Avg decimal(19,6) = 0
    DECLARE @Kind int
    DECLARE @Q decimal(19,6)
    DECLARE @V decimal(19,6)
    DECLARE @TrnQty decimal(19,6)
    DECLARE @TrnVal decimal(19,6)
    DECLARE @TrnUnit decimal(19,6)

    WHILE   @i <= @n
    BEGIN
        SELECT  @Kind = Kind, @Q = ISNULL(BaseQty, 0), @V = ISNULL(LineVal, 0) FROM @Mv WHERE RowNo = @i

        IF  @BalQty > 0
            SET @Avg = @BalVal / @BalQty

        IF  @Kind = 1
        BEGIN
            SET @TrnQty = @Q
            SET @TrnVal = @V
            SET @TrnUnit = CASE WHEN @Q <> 0 THEN @V / @Q ELSE 0 END
        END
        ELSE IF @Kind = 2
        BEGIN
            SET @TrnQty = -@Q
            SET @TrnVal = -@Q * @Avg
            SET @TrnUnit = @Avg
        END
        ELSE IF @Kind = 3
        BEGIN
            SET @TrnQty = 0
            SET @TrnVal = @V
            SET @TrnUnit = 0
        END
        ELSE IF @Kind = 4
        BEGIN
            SET @TrnQty = @Q
            SET @TrnVal = @Q * @Avg
            SET @TrnUnit = @Avg
        END
        ELSE IF @Kind = 5
        BEGIN
            SET @TrnQty = @Q - @BalQty
            SET @TrnVal = CASE WHEN @Q = 0 THEN -@BalVal ELSE @TrnQty * @Avg END
            SET @TrnUnit = @Avg
        END
        ELSE
        BEGIN
            SET @TrnQty = -@Q
            SET @TrnVal = -@V
            SET @TrnUnit = CASE WHEN @Q <> 0 THEN @V / @Q ELSE 0 END
        END

        SET @BalQty = @BalQty + @TrnQty
        SET @BalVal = @BalVal + @TrnVal
        IF  @BalQty = 0
            SET @BalVal = 0
        IF  @BalQty > 0
            SET @Avg = @BalVal / @BalQty

        UPDATE  @Mv
        SET     X_Trn_Qty = @TrnQty, X_Trn_UnitPrice = @TrnUnit, X_Trn_Val = @TrnVal,
                X_Bal_Qty = @BalQty, X_Bal_UnitPrice = @Avg, X_Bal_Val = @BalVal
        WHERE   RowNo = @i

        SET @i = @i + 1
    END

    IF  @UpdateBalance = 1
    BEGIN
        DELETE  STK_CRD WHERE WH_Id = @WH_Id AND MP_Id = @MP_Id

        INSERT  STK_CRD(WH_Id, MP_Id, X_RowNo, DocId, DocType, SrcDocType, ItemId, DocNo, DocDate, Qty,
                        X_Trn_Qty, X_Trn_UnitPrice, X_Trn_Val, X_Bal_Qty, X_Bal_UnitPrice, X_Bal_Val)
        SELECT  @WH_Id, @MP_Id, RowNo, DocId, DocType, SrcDocType, ItemId, DocNo, DocDate, Qty,
                X_Trn_Qty, X_Trn_UnitPrice, X_Trn_Val, X_Bal_Qty, X_Bal_UnitPrice, X_Bal_Val
        FROM    @Mv

        -- Lines of this warehouse that no longer count (unapplied, voided) lose their costing.
        UPDATE  DOC_SX_I
        SET     X_Trn_Qty = NULL, X_Trn_UnitPrice = NULL, X_Trn_Val = NULL,
                X_Bal_Qty = NULL, X_Bal_UnitPrice = NULL, X_Bal_Val = NULL
        WHERE   WH_Id = @WH_Id AND MP_Id = @MP_Id AND X_Trn_Qty IS NOT NULL AND
                NOT EXISTS(SELECT 1 FROM @Mv M WHERE M.Side = 0 AND M.DocId = DOC_SX_I.DocId AND
                                                     M.SrcDocType = DOC_SX_I.DocType AND M.ItemId = DOC_SX_I.ItemId)

        UPDATE  I
        SET     X_Trn_Qty = M.X_Trn_Qty, X_Trn_UnitPrice = M.X_Trn_UnitPrice, X_Trn_Val = M.X_Trn_Val,
                X_Bal_Qty = M.X_Bal_Qty, X_Bal_UnitPrice = M.X_Bal_UnitPrice, X_Bal_Val = M.X_Bal_Val
        FROM    DOC_SX_I I, @Mv M
        WHERE   M.Side = 0 AND M.DocId = I.DocId AND M.SrcDocType = I.DocType AND M.ItemId = I.ItemId

        -- Cost of each POS line per base unit (profit reports read it).
        UPDATE  I
        SET     X_Trn_UnitPrice = M.X_Trn_UnitPrice
        FROM    POS_PI I, @Mv M
        WHERE   M.PosBH_Id IS NOT NULL AND I.BH_Id = M.PosBH_Id AND I.TMCode = M.PosTMCode AND
                I.AbbNo = M.DocNo AND I.AbbDate = CAST(M.DocDate AS date) AND I.ItemNo = M.ItemId

        IF  EXISTS(SELECT 1 FROM STK_BAL WHERE WH_Id = @WH_Id AND MP_Id = @MP_Id)
        BEGIN
            UPDATE  STK_BAL
            SET     Bal_Qty = @BalQty, Bal_UnitPrice = @Avg, Bal_Val = @BalVal, UpdateDt = GETDATE()
            WHERE   WH_Id = @WH_Id AND MP_Id = @MP_Id
        END
        ELSE IF @n > 0
        BEGIN
            INSERT  STK_BAL(WH_Id, MP_Id, Bal_Qty, Bal_UnitPrice, Bal_Val)
            VALUES  (@WH_Id, @MP_Id, @BalQty, @Avg, @BalVal)
        END

        DELETE  STK_PPC WHERE WH_Id = @WH_Id AND MP_Id = @MP_Id
    END

    IF  @ReturnResult = 1
    BEGIN
        SELECT  DocId, DocType, ItemId, DocNo, DocDate, Qty,
                RowNo X_RowNo, X_Trn_Qty, X_Trn_UnitPrice, X_Trn_Val, X_Bal_Qty, X_Bal_UnitPrice, X_Bal_Val
        FROM    @Mv
        ORDER   BY RowNo
    END
END
GO

-- ------------------------------------------------------------------------------------
-- Pending queue
-- ------------------------------------------------------------------------------------

-- Runs the cards of up to @Top queued pairs (the licence service calls it with 100).
CREATE PROCEDURE sp_StockCardProcessPending
    @Top    int = 100
AS
BEGIN
    SET NOCOUNT ON
    DELETE  STK_PPC WHERE WH_Id IS NULL OR MP_Id IS NULL

    DECLARE @WH_Id int
    DECLARE @MP_Id int
    DECLARE @Done int = 0

    WHILE   @Done < @Top AND EXISTS(SELECT 1 FROM STK_PPC)
    BEGIN
        SELECT  TOP 1 @WH_Id = WH_Id, @MP_Id = MP_Id FROM STK_PPC ORDER BY WH_Id, MP_Id
        DELETE  STK_PPC WHERE WH_Id = @WH_Id AND MP_Id = @MP_Id
        EXEC    sp_StockCard @WH_Id, @MP_Id, 1, 0, NULL, NULL
        SET     @Done = @Done + 1
    END
END
GO

-- Runs the cards of every queued pair.
CREATE PROCEDURE sp_StockCardProcessAllPending
AS
BEGIN
    SET NOCOUNT ON
    DELETE  STK_PPC WHERE WH_Id IS NULL OR MP_Id IS NULL

    DECLARE @WH_Id int
    DECLARE @MP_Id int

    WHILE   EXISTS(SELECT 1 FROM STK_PPC)
    BEGIN
        SELECT  TOP 1 @WH_Id = WH_Id, @MP_Id = MP_Id FROM STK_PPC ORDER BY WH_Id, MP_Id
        DELETE  STK_PPC WHERE WH_Id = @WH_Id AND MP_Id = @MP_Id
        EXEC    sp_StockCard @WH_Id, @MP_Id, 1, 0, NULL, NULL
    END
END
GO

-- Runs the cards of the queued pairs of the given products (an empty list: of every product),
-- before their balances are read.
CREATE PROCEDURE sp_StockCardProcessPartialPending
    @TableMP_Id TableTypeMP_Id READONLY
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM @TableMP_Id)
    BEGIN
        EXEC sp_StockCardProcessAllPending
        RETURN
    END
    DELETE  STK_PPC WHERE WH_Id IS NULL OR MP_Id IS NULL

    DECLARE @WH_Id int
    DECLARE @MP_Id int

    WHILE   EXISTS(SELECT 1 FROM STK_PPC WHERE MP_Id IN (SELECT MP_Id FROM @TableMP_Id))
    BEGIN
        SELECT  TOP 1 @WH_Id = WH_Id, @MP_Id = MP_Id FROM STK_PPC
        WHERE   MP_Id IN (SELECT MP_Id FROM @TableMP_Id)
        ORDER   BY WH_Id, MP_Id
        DELETE  STK_PPC WHERE WH_Id = @WH_Id AND MP_Id = @MP_Id
        EXEC    sp_StockCard @WH_Id, @MP_Id, 1, 0, NULL, NULL
    END
END
GO

-- Unit cost at which one line of a (possibly unapplied) document issues its product: the
-- average cost of the warehouse at the line's place in the card (DOC_SX_I.DocDate is set by
-- the caller just before). One row, one column X_Trn_UnitPrice.
CREATE PROCEDURE sp_StockIssuedUnitPrice
    @DocId      bigint,
    @DocType    varchar(10),
    @ItemId     int,
    @WH_Id      int,
    @MP_Id      int
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @tb TABLE(
        DocId bigint, DocType varchar(10), ItemId int, DocNo nvarchar(30), DocDate datetime, Qty decimal(19,6),
        X_RowNo int, X_Trn_Qty decimal(19,6), X_Trn_UnitPrice decimal(19,6), X_Trn_Val decimal(19,6),
        X_Bal_Qty decimal(19,6), X_Bal_UnitPrice decimal(19,6), X_Bal_Val decimal(19,6))

    INSERT  @tb
    EXEC    sp_StockCard @WH_Id, @MP_Id, 0, 1, @DocId, @DocType

    SELECT  ISNULL((SELECT TOP 1 X_Trn_UnitPrice FROM @tb WHERE DocId = @DocId AND DocType = @DocType AND ItemId = @ItemId),
                   ISNULL((SELECT Bal_UnitPrice FROM STK_BAL WHERE WH_Id = @WH_Id AND MP_Id = @MP_Id), 0)) X_Trn_UnitPrice
END
GO

-- ------------------------------------------------------------------------------------
-- Processing requests (run at once here: there is no message queue)
-- ------------------------------------------------------------------------------------

-- Process one document now (Apply of ST_AJ/ST_TO/ST_SW). The lines first take the header's
-- number, date, status and transfer type, so that the receiving branch finds an applied
-- transfer-out under DocType_TR = 'ST_TI'; then the cards of the sending side and then of
-- the receiving side are run.
CREATE PROCEDURE sp_ServiceBroker_RequestMsg_SX
    @DocId      bigint,
    @DocType    varchar(10)
AS
BEGIN
    SET NOCOUNT ON

    IF  LEFT(@DocType, 3) = 'ST_'
    BEGIN
        UPDATE  I
        SET     DocNo = H.DocNo, DocDate = H.DocDate, DocStatus = H.DocStatus,
                DocType_TR = H.DocType_TR, WH_Id_TR = ISNULL(H.WH_Id_TR, I.WH_Id_TR)
        FROM    DOC_SX_I I, DOC_ST_ST H
        WHERE   I.DocId = @DocId AND I.DocType = @DocType AND H.Id = I.DocId AND H.DocType = I.DocType
    END
    ELSE IF LEFT(@DocType, 3) = 'AP_'
    BEGIN
        UPDATE  I
        SET     DocNo = H.DocNo, DocDate = H.DocDate, DocStatus = H.DocStatus
        FROM    DOC_SX_I I, DOC_AP_AP H
        WHERE   I.DocId = @DocId AND I.DocType = @DocType AND H.Id = I.DocId AND H.DocType = I.DocType
    END
    ELSE IF LEFT(@DocType, 3) = 'AR_'
    BEGIN
        UPDATE  I
        SET     DocNo = H.DocNo, DocDate = H.DocDate, DocStatus = H.DocStatus
        FROM    DOC_SX_I I, DOC_AR_AR H
        WHERE   I.DocId = @DocId AND I.DocType = @DocType AND H.Id = I.DocId AND H.DocType = I.DocType
    END

    DECLARE @Pairs TABLE(RowNo int, WH_Id int, MP_Id int)

    INSERT  @Pairs
    SELECT  ROW_NUMBER() OVER(ORDER BY Side, WH_Id, MP_Id), WH_Id, MP_Id
    FROM    (
            SELECT  DISTINCT 0 Side, WH_Id, MP_Id FROM DOC_SX_I
            WHERE   DocId = @DocId AND DocType = @DocType AND WH_Id IS NOT NULL AND MP_Id IS NOT NULL
            UNION
            SELECT  DISTINCT 1 Side, WH_Id_TR, MP_Id FROM DOC_SX_I
            WHERE   DocId = @DocId AND DocType = @DocType AND DocType IN ('ST_TO','ST_SW') AND
                    WH_Id_TR IS NOT NULL AND MP_Id IS NOT NULL
            ) P

    DECLARE @i int = 1
    DECLARE @n int
    DECLARE @WH_Id int
    DECLARE @MP_Id int
    SELECT  @n = COUNT(*) FROM @Pairs

    WHILE   @i <= @n
    BEGIN
        SELECT  @WH_Id = WH_Id, @MP_Id = MP_Id FROM @Pairs WHERE RowNo = @i
        EXEC    sp_StockCard @WH_Id, @MP_Id, 1, 0, NULL, NULL
        SET     @i = @i + 1
    END
END
GO

-- Process the stock of one POS bill now.
CREATE PROCEDURE sp_ServiceBroker_RequestMsg_PX
    @BH_Id      int,
    @TMCode     varchar(10),
    @AbbNo      varchar(20),
    @AbbDate    datetime
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @Pairs TABLE(RowNo int, WH_Id int, MP_Id int)

    INSERT  @Pairs
    SELECT  ROW_NUMBER() OVER(ORDER BY WH_Id, MP_Id), WH_Id, MP_Id
    FROM    (
            SELECT  DISTINCT WH_Id, MP_Id FROM POS_PI
            WHERE   BH_Id = @BH_Id AND TMCode = @TMCode AND AbbNo = @AbbNo AND AbbDate = @AbbDate AND
                    WH_Id IS NOT NULL AND MP_Id IS NOT NULL
            ) P

    DECLARE @i int = 1
    DECLARE @n int
    DECLARE @WH_Id int
    DECLARE @MP_Id int
    SELECT  @n = COUNT(*) FROM @Pairs

    WHILE   @i <= @n
    BEGIN
        SELECT  @WH_Id = WH_Id, @MP_Id = MP_Id FROM @Pairs WHERE RowNo = @i
        EXEC    sp_StockCard @WH_Id, @MP_Id, 1, 0, NULL, NULL
        SET     @i = @i + 1
    END
END
GO

-- ------------------------------------------------------------------------------------
-- Big and small units. A product counts in its small unit (MAS_MP.UM_Id_SU); its big unit
-- (UM_Id_BU) holds UM_Id_BU_UMRatio small units. A barcode's quantity is in the barcode's unit
-- (MAS_MP_BC.UMRatio small units). Qty is the quantity in small units, Qty_Big the whole big
-- units in it and Qty_Sml the rest (all of Qty when the product has no big unit).
-- ------------------------------------------------------------------------------------
CREATE PROCEDURE sp_ConvertToBigNSmallUnitFromBC_Raw
    @TableBC_Qty TableTypeBC_Qty_Raw READONLY
AS
BEGIN
    SET NOCOUNT ON
    SELECT  T.RowNo, T.BC_Id, BC.MP_Id, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio, MP.UM_Id_SU,
            CASE WHEN MP.UM_Id_BU IS NOT NULL AND ISNULL(MP.UM_Id_BU_UMRatio, 0) > 0
                 THEN CAST(T.Qty * ISNULL(BC.UMRatio, 1) / MP.UM_Id_BU_UMRatio AS int) ELSE 0 END Qty_Big,
            CASE WHEN MP.UM_Id_BU IS NOT NULL AND ISNULL(MP.UM_Id_BU_UMRatio, 0) > 0
                 THEN T.Qty * ISNULL(BC.UMRatio, 1) - CAST(T.Qty * ISNULL(BC.UMRatio, 1) / MP.UM_Id_BU_UMRatio AS int) * MP.UM_Id_BU_UMRatio
                 ELSE T.Qty * ISNULL(BC.UMRatio, 1) END Qty_Sml,
            T.Qty * ISNULL(BC.UMRatio, 1) Qty
    FROM    @TableBC_Qty T, MAS_MP_BC BC, MAS_MP MP
    WHERE   BC.Id = T.BC_Id AND MP.Id = BC.MP_Id
END
GO

-- Same, one row per product with the barcodes' quantities summed.
CREATE PROCEDURE sp_ConvertToBigNSmallUnitFromBC
    @TableBC_Qty TableTypeBC_Qty READONLY
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @T TABLE(MP_Id int, Qty decimal(19,6))
    INSERT  @T
    SELECT  BC.MP_Id, SUM(T.Qty * ISNULL(BC.UMRatio, 1))
    FROM    @TableBC_Qty T, MAS_MP_BC BC
    WHERE   BC.Id = T.BC_Id
    GROUP   BY BC.MP_Id

    SELECT  T.MP_Id, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio, MP.UM_Id_SU,
            CASE WHEN MP.UM_Id_BU IS NOT NULL AND ISNULL(MP.UM_Id_BU_UMRatio, 0) > 0
                 THEN CAST(T.Qty / MP.UM_Id_BU_UMRatio AS int) ELSE 0 END Qty_Big,
            CASE WHEN MP.UM_Id_BU IS NOT NULL AND ISNULL(MP.UM_Id_BU_UMRatio, 0) > 0
                 THEN T.Qty - CAST(T.Qty / MP.UM_Id_BU_UMRatio AS int) * MP.UM_Id_BU_UMRatio ELSE T.Qty END Qty_Sml,
            T.Qty
    FROM    @T T, MAS_MP MP
    WHERE   MP.Id = T.MP_Id
END
GO

-- Quantities already in small units, one row per product.
CREATE PROCEDURE sp_ConvertToBigNSmallUnitFromMP
    @TableMP_Qty TableTypeMP_Qty READONLY
AS
BEGIN
    SET NOCOUNT ON
    SELECT  T.MP_Id, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio, MP.UM_Id_SU,
            CASE WHEN MP.UM_Id_BU IS NOT NULL AND ISNULL(MP.UM_Id_BU_UMRatio, 0) > 0
                 THEN CAST(T.Qty / MP.UM_Id_BU_UMRatio AS int) ELSE 0 END Qty_Big,
            CASE WHEN MP.UM_Id_BU IS NOT NULL AND ISNULL(MP.UM_Id_BU_UMRatio, 0) > 0
                 THEN T.Qty - CAST(T.Qty / MP.UM_Id_BU_UMRatio AS int) * MP.UM_Id_BU_UMRatio ELSE T.Qty END Qty_Sml,
            T.Qty
    FROM    @TableMP_Qty T, MAS_MP MP
    WHERE   MP.Id = T.MP_Id
END
GO

-- Quantities already in small units, one row per input row.
CREATE PROCEDURE sp_ConvertToBigNSmallUnitFromMP_Raw
    @TableMP_Qty TableTypeMP_Qty_Raw READONLY
AS
BEGIN
    SET NOCOUNT ON
    SELECT  T.RowNo, T.MP_Id, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio, MP.UM_Id_SU,
            CASE WHEN MP.UM_Id_BU IS NOT NULL AND ISNULL(MP.UM_Id_BU_UMRatio, 0) > 0
                 THEN CAST(T.Qty / MP.UM_Id_BU_UMRatio AS int) ELSE 0 END Qty_Big,
            CASE WHEN MP.UM_Id_BU IS NOT NULL AND ISNULL(MP.UM_Id_BU_UMRatio, 0) > 0
                 THEN T.Qty - CAST(T.Qty / MP.UM_Id_BU_UMRatio AS int) * MP.UM_Id_BU_UMRatio ELSE T.Qty END Qty_Sml,
            T.Qty
    FROM    @TableMP_Qty T, MAS_MP MP
    WHERE   MP.Id = T.MP_Id
END
GO
