-- =============================================================================================
-- 060_reports.sql : report procedures (009 Elvotor.Garmenix.Report, 014 frmPrintReport).
-- Each returns, in order, the columns the report's INSERT ... EXEC table declares.
-- Sales come from POS bills (POS_PT/POS_PI, AbbStatus 'N'; refunds AbbType 'R' are stored
-- negative) and applied sales documents (DOC_AR_AR DocStatus not 0/-1: AR_HS, AR_HX sales, AR_DR
-- debit notes, AR_SR returns / credit notes, lines in DOC_SX_I). Purchases come from applied
-- DOC_AP_AP (AP_HP, AP_HX purchases, AP_CP debit notes, AP_GR returns / credit notes).
-- Returns and credit notes count negative; debit and credit notes move quantity only on lines
-- of goods sent back (GReturn), as the stock engine (040) counts them.
-- =============================================================================================

-- Value of 'Name=' in an option text such as 'SummaryBy=Sku,ShowPS_Parent=True'.
CREATE FUNCTION sv_GetOption (@Options varchar(1000), @Name varchar(100))
RETURNS varchar(1000)
AS
BEGIN
    DECLARE @Text varchar(1000) = ',' + REPLACE(ISNULL(@Options, ''), ' ', '') + ','
    DECLARE @Key varchar(102) = ',' + @Name + '='
    DECLARE @p int = CHARINDEX(@Key, @Text)
    IF @p = 0 RETURN NULL
    DECLARE @Rest varchar(1000) = SUBSTRING(@Text, @p + LEN(@Key), 1000)
    RETURN LEFT(@Rest, CHARINDEX(',', @Rest) - 1)
END
GO

-- Thai / English month and quarter names for the monthly and quarterly reports.
CREATE FUNCTION sv_GetMonthName (@Month int, @Lang char(1))
RETURNS nvarchar(30)
AS
BEGIN
    IF @Lang = 'T'
        RETURN CASE @Month
            WHEN 1 THEN N'มกราคม' WHEN 2 THEN N'กุมภาพันธ์' WHEN 3 THEN N'มีนาคม' WHEN 4 THEN N'เมษายน'
            WHEN 5 THEN N'พฤษภาคม' WHEN 6 THEN N'มิถุนายน' WHEN 7 THEN N'กรกฎาคม' WHEN 8 THEN N'สิงหาคม'
            WHEN 9 THEN N'กันยายน' WHEN 10 THEN N'ตุลาคม' WHEN 11 THEN N'พฤศจิกายน' WHEN 12 THEN N'ธันวาคม' END
    RETURN CASE @Month
        WHEN 1 THEN 'January' WHEN 2 THEN 'February' WHEN 3 THEN 'March' WHEN 4 THEN 'April'
        WHEN 5 THEN 'May' WHEN 6 THEN 'June' WHEN 7 THEN 'July' WHEN 8 THEN 'August'
        WHEN 9 THEN 'September' WHEN 10 THEN 'October' WHEN 11 THEN 'November' WHEN 12 THEN 'December' END
END
GO

-- =============================================================================================
-- Sales: sp_Rep_Sales @SDate, @EDate, @TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=...'
--   Date | Doc | Hour | Month | Quarter | Sku[,ShowPS_Parent=True]
--   Warehouse_{Warehouse|Date|Sku} | Employee_{Employee|Date|Sku} | Supplier_{Supplier|Date|Sku}
--   | Customer_{Customer|Date|Sku} | Customer_Date_Sku (a customer's lines per day)
-- @TableXX_Id limits employees, suppliers or customers (by the summary); empty = all.
-- @TableU_MP limits the products of line summaries; empty = all.
-- Product sets: by default a set sold on a bill counts as its parts (POS_PI lines broken up by
-- sp_POS_BreakUpSetItems, DOC_SX_I lines with MP_Id_PS); ShowPS_Parent=True counts the set.
-- =============================================================================================
CREATE PROCEDURE sp_Rep_Sales
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @TableXX_Id     TableTypeXX_Id READONLY,
    @TableU_MP      TableTypeU_MP READONLY,
    @Options        varchar(1000)
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @SummaryBy varchar(100) = ISNULL(dbo.sv_GetOption(@Options, 'SummaryBy'), 'Date')
    DECLARE @ShowPS_Parent bit = CASE WHEN dbo.sv_GetOption(@Options, 'ShowPS_Parent') = 'True' THEN 1 ELSE 0 END
    DECLARE @EDateNext date = DATEADD(day, 1, @EDate)
    DECLARE @AllXX bit = CASE WHEN EXISTS (SELECT 1 FROM @TableXX_Id) THEN 0 ELSE 1 END
    DECLARE @AllMP bit = CASE WHEN EXISTS (SELECT 1 FROM @TableU_MP) THEN 0 ELSE 1 END

    DECLARE @MP TABLE (MP_Id int)
    IF @AllMP = 0
        INSERT @MP SELECT DISTINCT MP_Id FROM dbo.tv_TTU_MP2MP(@TableU_MP)

    -- one row per bill / document
    DECLARE @H TABLE
    (
        BH_Id int, WorkDate date, AHour int, DocOrder int, DocType varchar(10), DocNo varchar(30),
        CT_Id int, ST_Id int, IsReturn bit,
        Qty decimal(19,6), QtySale decimal(19,6), Subtotal decimal(19,6), DiscountAmt decimal(19,6),
        Total decimal(19,6), VatAmt decimal(19,6), Net decimal(19,6), Val decimal(19,6)
    )
    INSERT  @H
    SELECT  PT.BH_Id, PT.AbbDate, DATEPART(hour, PT.TimeStamp),
            CASE WHEN PT.AbbType = 'R' THEN 2 ELSE 1 END,
            CASE WHEN PT.AbbType = 'R' THEN 'POS_CN' ELSE 'POS_RE' END,
            PT.TMCode + PT.AbbNo, PT.CT_Id, PT.ST_Id,
            CASE WHEN PT.AbbType = 'R' THEN 1 ELSE 0 END,
            ISNULL(PT.Qty, 0), CASE WHEN PT.AbbType = 'R' THEN 0 ELSE ISNULL(PT.QtySale, 0) END,
            ISNULL(PT.Subtotal, 0), ISNULL(PT.DiscountAmt, 0), ISNULL(PT.Total, 0), ISNULL(PT.VatAmt, 0),
            ISNULL(PT.Net, 0), ISNULL(PT.Val, 0)
    FROM    POS_PT PT
    WHERE   PT.AbbStatus = 'N' AND PT.AbbDate BETWEEN @SDate AND @EDate
            AND PT.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

    INSERT  @H
    SELECT  H.BH_Id, CAST(H.DocDate AS date), DATEPART(hour, H.DocDate),
            CASE H.DocType WHEN 'AR_HX' THEN 3 WHEN 'AR_HS' THEN 4 WHEN 'AR_DR' THEN 5 ELSE 6 END,
            H.DocType, H.DocNo, H.CT_Id, H.ST_Id,
            CASE WHEN H.DocType = 'AR_SR' THEN 1 ELSE 0 END,
            CASE WHEN H.DocType = 'AR_DR' THEN 0 ELSE S.Sign * H.Qty END,
            CASE WHEN H.DocType IN ('AR_HS', 'AR_HX') THEN H.Qty ELSE CAST(0 AS decimal(19,6)) END,
            S.Sign * H.Subtotal, S.Sign * H.DiscountAmt, S.Sign * H.Total, S.Sign * H.VatAmt,
            S.Sign * H.Net, S.Sign * H.Val
    FROM    DOC_AR_AR H,
            (SELECT CAST(1 AS decimal(19,6)) Sign, 'AR_HS' DocType UNION ALL SELECT 1, 'AR_HX'
             UNION ALL SELECT 1, 'AR_DR' UNION ALL SELECT -1, 'AR_SR') S
    WHERE   H.DocType = S.DocType AND H.DocStatus NOT IN (0, -1)
            AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

    -- one row per sold line
    DECLARE @L TABLE
    (
        BH_Id int, WorkDate date, CT_Id int, ST_Id int, WH_Id int, SP_Id int, IsReturn bit,
        MP_Id int, BC_Id int, UM_Id int, UMRatio decimal(19,6), Price decimal(19,6), MPType int,
        Qty decimal(19,6), Subtotal decimal(19,6), Total decimal(19,6), Discount decimal(19,6),
        Net decimal(19,6), Val decimal(19,6)
    )
    IF @SummaryBy NOT IN ('Date', 'Doc', 'Hour', 'Month', 'Quarter')
    BEGIN
        INSERT  @L
        SELECT  PT.BH_Id, PT.AbbDate, PT.CT_Id, PT.ST_Id, PI.WH_Id, MP.SP_Id,
                CASE WHEN PT.AbbType = 'R' THEN 1 ELSE 0 END,
                PI.MP_Id, PI.BC_Id, PI.UM_Id, ISNULL(PI.UMRatio, 1), ISNULL(PI.Price, 0), PI.MPType,
                ISNULL(PI.Qty, 0), ISNULL(PI.Qty, 0) * ISNULL(PI.Price, 0), ISNULL(PI.Total, 0),
                ISNULL(PI.DiscountAmt, 0), ISNULL(PI.Net, 0), ISNULL(PI.Val, 0)
        FROM    POS_PT PT, POS_PI PI LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id
        WHERE   PT.AbbStatus = 'N' AND PT.AbbDate BETWEEN @SDate AND @EDate
                AND PT.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
                AND PI.BH_Id = PT.BH_Id AND PI.TMCode = PT.TMCode AND PI.AbbNo = PT.AbbNo AND PI.AbbDate = PT.AbbDate
                AND PI.ItemVoided = 0
                AND (   (@ShowPS_Parent = 1 AND PI.ItemNo_PS IS NULL)
                     OR (@ShowPS_Parent = 0 AND PI.ItemNo_PS IS NULL
                         AND NOT (PI.MPType IN (102, 103) AND EXISTS (SELECT 1 FROM POS_PI X
                                  WHERE X.BH_Id = PI.BH_Id AND X.TMCode = PI.TMCode AND X.AbbNo = PI.AbbNo
                                        AND X.AbbDate = PI.AbbDate AND X.ItemNo_PS = PI.ItemNo)))
                     OR (@ShowPS_Parent = 0 AND PI.ItemNo_PS IS NOT NULL AND EXISTS (SELECT 1 FROM POS_PI X
                                  WHERE X.BH_Id = PI.BH_Id AND X.TMCode = PI.TMCode AND X.AbbNo = PI.AbbNo
                                        AND X.AbbDate = PI.AbbDate AND X.ItemNo = PI.ItemNo_PS AND X.MPType IN (102, 103))))

        INSERT  @L
        SELECT  H.BH_Id, CAST(H.DocDate AS date), H.CT_Id, H.ST_Id, I.WH_Id, MP.SP_Id,
                CASE WHEN H.DocType = 'AR_SR' THEN 1 ELSE 0 END,
                I.MP_Id, I.BC_Id, I.UM_Id, ISNULL(I.UMRatio, 1), I.UnitPrice, I.MPType,
                CASE WHEN H.DocType IN ('AR_HS', 'AR_HX') OR I.GReturn = 1 THEN S.Sign * I.Qty ELSE CAST(0 AS decimal(19,6)) END,
                S.Sign * I.Qty * I.UnitPrice, S.Sign * I.Total, S.Sign * I.DiscountAmt,
                S.Sign * I.Net, S.Sign * I.Val
        FROM    DOC_AR_AR H,
                (SELECT CAST(1 AS decimal(19,6)) Sign, 'AR_HS' DocType UNION ALL SELECT 1, 'AR_HX'
                 UNION ALL SELECT 1, 'AR_DR' UNION ALL SELECT -1, 'AR_SR') S,
                DOC_SX_I I LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id
        WHERE   H.DocType = S.DocType AND H.DocStatus NOT IN (0, -1)
                AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
                AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
                AND I.DocId = H.Id AND I.DocType = H.DocType
                AND (   (@ShowPS_Parent = 1 AND I.MP_Id_PS IS NULL)
                     OR (@ShowPS_Parent = 0 AND I.MP_Id_PS IS NOT NULL)
                     OR (@ShowPS_Parent = 0 AND I.MP_Id_PS IS NULL
                         AND NOT (I.MPType IN (102, 103) AND EXISTS (SELECT 1 FROM DOC_SX_I X
                                  WHERE X.DocId = I.DocId AND X.DocType = I.DocType AND X.ItemId_PS = I.ItemId))))

        IF @AllMP = 0
            DELETE @L WHERE MP_Id NOT IN (SELECT MP_Id FROM @MP)
    END

    -- the filter of the summary's subject
    IF @AllXX = 0
    BEGIN
        IF @SummaryBy LIKE 'Employee%'
        BEGIN
            DELETE @H WHERE ISNULL(ST_Id, -1) NOT IN (SELECT XX_Id FROM @TableXX_Id)
            DELETE @L WHERE ISNULL(ST_Id, -1) NOT IN (SELECT XX_Id FROM @TableXX_Id)
        END
        IF @SummaryBy LIKE 'Customer%'
        BEGIN
            DELETE @H WHERE ISNULL(CT_Id, -1) NOT IN (SELECT XX_Id FROM @TableXX_Id)
            DELETE @L WHERE ISNULL(CT_Id, -1) NOT IN (SELECT XX_Id FROM @TableXX_Id)
        END
        IF @SummaryBy LIKE 'Supplier%'
            DELETE @L WHERE ISNULL(SP_Id, -1) NOT IN (SELECT XX_Id FROM @TableXX_Id)
    END

    IF @SummaryBy = 'Date'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.WorkDate,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtySale) QtySale,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.WorkDate
        ORDER   BY H.BH_Id, H.WorkDate
    ELSE IF @SummaryBy = 'Doc'
        SELECT  H.BH_Id, H.WorkDate, H.DocOrder, H.DocType,
                ISNULL(DF.TDocDesc, CASE H.DocType WHEN 'POS_RE' THEN N'ขายหน้าร้าน' WHEN 'POS_CN' THEN N'รับคืนหน้าร้าน' ELSE H.DocType END) TDocDesc,
                ISNULL(DF.EDocDesc, CASE H.DocType WHEN 'POS_RE' THEN 'POS Sale' WHEN 'POS_CN' THEN 'POS Refund' ELSE H.DocType END) EDocDesc,
                H.DocNo, H.CT_Id, H.Qty, H.Subtotal, H.DiscountAmt, H.Total, H.VatAmt, H.Net, H.Val,
                BH.TBHName, BH.EBHName, CT.TCTName, CT.ECTName
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                     LEFT OUTER JOIN (SELECT DocType, MIN(TDocDesc) TDocDesc, MIN(EDocDesc) EDocDesc FROM DOC_DF
                                      WHERE DPType = 2 GROUP BY DocType) DF ON DF.DocType = H.DocType
        ORDER   BY H.BH_Id, H.WorkDate, H.DocOrder, H.DocNo
    ELSE IF @SummaryBy = 'Hour'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.AHour,
                SUM(H.Qty) Qty, SUM(H.QtySale) QtySale, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt,
                SUM(H.Net) Net, SUM(H.Val) Val, SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.AHour
        ORDER   BY H.BH_Id, H.AHour
    ELSE IF @SummaryBy = 'Month'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, DATEPART(year, H.WorkDate) AYear, DATEPART(month, H.WorkDate) AMonth,
                dbo.sv_GetMonthName(DATEPART(month, H.WorkDate), 'T') TMonth, dbo.sv_GetMonthName(DATEPART(month, H.WorkDate), 'E') EMonth,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtySale) QtySale,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, DATEPART(year, H.WorkDate), DATEPART(month, H.WorkDate)
        ORDER   BY H.BH_Id, DATEPART(year, H.WorkDate), DATEPART(month, H.WorkDate)
    ELSE IF @SummaryBy = 'Quarter'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, (DATEPART(month, H.WorkDate) + 2) / 3 AQuarter,
                N'ไตรมาส ' + CAST((DATEPART(month, H.WorkDate) + 2) / 3 AS nvarchar(2)) TQuarter,
                'Quarter ' + CAST((DATEPART(month, H.WorkDate) + 2) / 3 AS varchar(2)) EQuarter,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtySale) QtySale,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, (DATEPART(month, H.WorkDate) + 2) / 3
        ORDER   BY H.BH_Id, (DATEPART(month, H.WorkDate) + 2) / 3
    ELSE IF @SummaryBy = 'Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty) Qty, SUM(L.Total) Total, SUM(L.Discount) Discount, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, MP.MPCode, L.UMRatio
    ELSE IF @SummaryBy = 'Warehouse_Warehouse'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName,
                SUM(L.Qty) Qty, SUM(L.Subtotal) Subtotal, SUM(L.Subtotal - L.Total) DiscountAmt, SUM(L.Total) Total, SUM(L.Net) Net, SUM(L.Val) Val,
                SUM(CASE WHEN L.IsReturn = 1 THEN L.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(CASE WHEN L.IsReturn = 1 OR L.Price = 0 THEN CAST(0 AS decimal(19,6)) ELSE L.Qty END) QtySale
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_WH WH ON WH.Id = L.WH_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName
        ORDER   BY L.BH_Id, L.WH_Id
    ELSE IF @SummaryBy = 'Warehouse_Date'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName, L.WorkDate,
                SUM(L.Qty) Qty, SUM(L.Subtotal) Subtotal, SUM(L.Subtotal - L.Total) DiscountAmt, SUM(L.Total) Total, SUM(L.Net) Net, SUM(L.Val) Val,
                SUM(CASE WHEN L.IsReturn = 1 THEN L.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(CASE WHEN L.IsReturn = 1 OR L.Price = 0 THEN CAST(0 AS decimal(19,6)) ELSE L.Qty END) QtySale
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_WH WH ON WH.Id = L.WH_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName, L.WorkDate
        ORDER   BY L.BH_Id, L.WH_Id, L.WorkDate
    ELSE IF @SummaryBy = 'Warehouse_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty) Qty, SUM(L.Total) Total, SUM(L.Discount) Discount, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_WH WH ON WH.Id = L.WH_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, L.WH_Id, MP.MPCode, L.UMRatio
    ELSE IF @SummaryBy = 'Employee_Employee'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.ST_Id, ST.TSTName, ST.ESTName,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtySale) QtySale,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.ST_Id, ST.TSTName, ST.ESTName
        ORDER   BY H.BH_Id, H.ST_Id
    ELSE IF @SummaryBy = 'Employee_Date'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.ST_Id, ST.TSTName, ST.ESTName, H.WorkDate,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtySale) QtySale,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.ST_Id, ST.TSTName, ST.ESTName, H.WorkDate
        ORDER   BY H.BH_Id, H.ST_Id, H.WorkDate
    ELSE IF @SummaryBy = 'Employee_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.ST_Id, ST.TSTName, ST.ESTName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty) Qty, SUM(L.Total) Total, SUM(L.Discount) Discount, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_ST ST ON ST.Id = L.ST_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.ST_Id, ST.TSTName, ST.ESTName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, L.ST_Id, MP.MPCode, L.UMRatio
    ELSE IF @SummaryBy = 'Supplier_Supplier'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName,
                SUM(L.Qty) Qty, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName
        ORDER   BY L.BH_Id, L.SP_Id
    ELSE IF @SummaryBy = 'Supplier_Date'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName, L.WorkDate,
                SUM(L.Qty) Qty, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName, L.WorkDate
        ORDER   BY L.BH_Id, L.SP_Id, L.WorkDate
    ELSE IF @SummaryBy = 'Supplier_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty) Qty, SUM(L.Total) Total, SUM(L.Discount) Discount, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, L.SP_Id, MP.MPCode, L.UMRatio
    ELSE IF @SummaryBy = 'Customer_Customer'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.CT_Id, CT.TCTName, CT.ECTName,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtySale) QtySale,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.CT_Id, CT.TCTName, CT.ECTName
        ORDER   BY H.BH_Id, H.CT_Id
    ELSE IF @SummaryBy = 'Customer_Date'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.CT_Id, CT.TCTName, CT.ECTName, H.WorkDate,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtySale) QtySale,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.CT_Id, CT.TCTName, CT.ECTName, H.WorkDate
        ORDER   BY H.BH_Id, H.CT_Id, H.WorkDate
    ELSE IF @SummaryBy = 'Customer_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.CT_Id, CT.TCTName, CT.ECTName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty) Qty, SUM(L.Total) Total, SUM(L.Discount) Discount, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_CT CT ON CT.Id = L.CT_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.CT_Id, CT.TCTName, CT.ECTName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, L.CT_Id, MP.MPCode, L.UMRatio
    ELSE IF @SummaryBy = 'Customer_Date_Sku'
        SELECT  L.BH_Id, L.WorkDate, BH.TBHName, BH.EBHName, L.CT_Id, CT.TCTName, CT.ECTName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty) Qty, SUM(L.Total) Total, SUM(L.Discount) Discount, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_CT CT ON CT.Id = L.CT_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, L.WorkDate, BH.TBHName, BH.EBHName, L.CT_Id, CT.TCTName, CT.ECTName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, L.CT_Id, L.WorkDate, MP.MPCode, L.UMRatio
    ELSE
        RAISERROR('sp_Rep_Sales: unknown SummaryBy %s', 16, 1, @SummaryBy)
END
GO

-- =============================================================================================
-- Purchases: sp_Rep_Purchase @SDate, @EDate, @TableBH_Id, @TableXX_Id (suppliers), @TableU_MP,
--   'SummaryBy=Date|Doc|Month|Quarter|Sku|Supplier_{Supplier|Date|Sku}'
-- Applied DOC_AP_AP: AP_HP, AP_HX purchases, AP_CP supplier debit notes, AP_GR goods returns /
-- supplier credit notes (negative); lines in DOC_SX_I. Debit and credit notes change value only:
-- their quantity counts only on lines of goods sent back (GReturn).
-- =============================================================================================
CREATE PROCEDURE sp_Rep_Purchase
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @TableXX_Id     TableTypeXX_Id READONLY,
    @TableU_MP      TableTypeU_MP READONLY,
    @Options        varchar(1000)
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @SummaryBy varchar(100) = ISNULL(dbo.sv_GetOption(@Options, 'SummaryBy'), 'Date')
    DECLARE @EDateNext date = DATEADD(day, 1, @EDate)
    DECLARE @AllXX bit = CASE WHEN EXISTS (SELECT 1 FROM @TableXX_Id) THEN 0 ELSE 1 END
    DECLARE @AllMP bit = CASE WHEN EXISTS (SELECT 1 FROM @TableU_MP) THEN 0 ELSE 1 END

    DECLARE @MP TABLE (MP_Id int)
    IF @AllMP = 0
        INSERT @MP SELECT DISTINCT MP_Id FROM dbo.tv_TTU_MP2MP(@TableU_MP)

    DECLARE @Sign TABLE (DocType varchar(10), Sign decimal(19,6), DocOrder int)
    INSERT  @Sign VALUES ('AP_HP', 1, 1)
    INSERT  @Sign VALUES ('AP_HX', 1, 2)
    INSERT  @Sign VALUES ('AP_CP', 1, 3)
    INSERT  @Sign VALUES ('AP_GR', -1, 4)

    DECLARE @H TABLE
    (
        BH_Id int, WorkDate date, DocOrder int, DocType varchar(10), DocNo varchar(30), SP_Id int, IsReturn bit,
        Qty decimal(19,6), QtyPurch decimal(19,6), Subtotal decimal(19,6), DiscountAmt decimal(19,6),
        Total decimal(19,6), VatAmt decimal(19,6), Net decimal(19,6), Val decimal(19,6)
    )
    INSERT  @H
    SELECT  H.BH_Id, CAST(H.DocDate AS date), S.DocOrder, H.DocType, H.DocNo, H.SP_Id,
            CASE WHEN S.Sign < 0 THEN 1 ELSE 0 END,
            CASE WHEN H.DocType = 'AP_CP' THEN 0 ELSE S.Sign * H.Qty END,
            CASE WHEN H.DocType IN ('AP_HP', 'AP_HX') THEN H.Qty ELSE CAST(0 AS decimal(19,6)) END,
            S.Sign * H.Subtotal, S.Sign * H.DiscountAmt, S.Sign * H.Total, S.Sign * H.VatAmt,
            S.Sign * H.Net, S.Sign * H.Val
    FROM    DOC_AP_AP H, @Sign S
    WHERE   H.DocType = S.DocType AND H.DocStatus NOT IN (0, -1)
            AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

    DECLARE @L TABLE
    (
        BH_Id int, WorkDate date, SP_Id int, MP_Id int, BC_Id int, UM_Id int, UMRatio decimal(19,6),
        Price decimal(19,6), MPType int, Qty decimal(19,6), Total decimal(19,6), Discount decimal(19,6),
        Net decimal(19,6), Val decimal(19,6)
    )
    IF @SummaryBy IN ('Sku', 'Supplier_Supplier', 'Supplier_Date', 'Supplier_Sku')
    BEGIN
        INSERT  @L
        SELECT  H.BH_Id, CAST(H.DocDate AS date), H.SP_Id, I.MP_Id, I.BC_Id, I.UM_Id, ISNULL(I.UMRatio, 1),
                I.UnitPrice, I.MPType,
                CASE WHEN H.DocType IN ('AP_HP', 'AP_HX') OR I.GReturn = 1 THEN S.Sign * I.Qty ELSE CAST(0 AS decimal(19,6)) END,
                S.Sign * I.Total, S.Sign * I.DiscountAmt, S.Sign * I.Net, S.Sign * I.Val
        FROM    DOC_AP_AP H, @Sign S, DOC_SX_I I
        WHERE   H.DocType = S.DocType AND H.DocStatus NOT IN (0, -1)
                AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
                AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
                AND I.DocId = H.Id AND I.DocType = H.DocType

        IF @AllMP = 0
            DELETE @L WHERE MP_Id NOT IN (SELECT MP_Id FROM @MP)
    END

    IF @AllXX = 0
    BEGIN
        DELETE @H WHERE ISNULL(SP_Id, -1) NOT IN (SELECT XX_Id FROM @TableXX_Id)
        DELETE @L WHERE ISNULL(SP_Id, -1) NOT IN (SELECT XX_Id FROM @TableXX_Id)
    END

    IF @SummaryBy = 'Date'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.WorkDate,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtyPurch) QtyPurch,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.WorkDate
        ORDER   BY H.BH_Id, H.WorkDate
    ELSE IF @SummaryBy = 'Doc'
        SELECT  H.BH_Id, H.WorkDate, H.DocOrder, H.DocType, ISNULL(DF.TDocDesc, H.DocType) TDocDesc, ISNULL(DF.EDocDesc, H.DocType) EDocDesc,
                H.DocNo, H.SP_Id, H.Qty, H.Subtotal, H.DiscountAmt, H.Total, H.VatAmt, H.Net, H.Val,
                BH.TBHName, BH.EBHName, SP.TSPName, SP.ESPName
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                     LEFT OUTER JOIN (SELECT DocType, MIN(TDocDesc) TDocDesc, MIN(EDocDesc) EDocDesc FROM DOC_DF
                                      WHERE DPType = 2 GROUP BY DocType) DF ON DF.DocType = H.DocType
        ORDER   BY H.BH_Id, H.WorkDate, H.DocOrder, H.DocNo
    ELSE IF @SummaryBy = 'Month'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, DATEPART(year, H.WorkDate) AYear, DATEPART(month, H.WorkDate) AMonth,
                dbo.sv_GetMonthName(DATEPART(month, H.WorkDate), 'T') TMonth, dbo.sv_GetMonthName(DATEPART(month, H.WorkDate), 'E') EMonth,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtyPurch) QtyPurch,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, DATEPART(year, H.WorkDate), DATEPART(month, H.WorkDate)
        ORDER   BY H.BH_Id, DATEPART(year, H.WorkDate), DATEPART(month, H.WorkDate)
    ELSE IF @SummaryBy = 'Quarter'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, (DATEPART(month, H.WorkDate) + 2) / 3 AQuarter,
                N'ไตรมาส ' + CAST((DATEPART(month, H.WorkDate) + 2) / 3 AS nvarchar(2)) TQuarter,
                'Quarter ' + CAST((DATEPART(month, H.WorkDate) + 2) / 3 AS varchar(2)) EQuarter,
                SUM(H.Qty) Qty, SUM(H.Subtotal) Subtotal, SUM(H.DiscountAmt) DiscountAmt, SUM(H.Total) Total, SUM(H.VatAmt) VatAmt, SUM(H.Net) Net, SUM(H.Val) Val,
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn, SUM(H.QtyPurch) QtyPurch,
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END) TransSales, SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END) TransReturn
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, (DATEPART(month, H.WorkDate) + 2) / 3
        ORDER   BY H.BH_Id, (DATEPART(month, H.WorkDate) + 2) / 3
    ELSE IF @SummaryBy = 'Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty) Qty, SUM(L.Total) Total, SUM(L.Discount) Discount, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, MP.MPCode, L.UMRatio
    ELSE IF @SummaryBy = 'Supplier_Supplier'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName,
                SUM(L.Qty) Qty, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName
        ORDER   BY L.BH_Id, L.SP_Id
    ELSE IF @SummaryBy = 'Supplier_Date'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName, L.WorkDate,
                SUM(L.Qty) Qty, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName, L.WorkDate
        ORDER   BY L.BH_Id, L.SP_Id, L.WorkDate
    ELSE IF @SummaryBy = 'Supplier_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty) Qty, SUM(L.Total) Total, SUM(L.Discount) Discount, SUM(L.Net) Net, SUM(L.Val) Val
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, L.SP_Id, MP.MPCode, L.UMRatio
    ELSE
        RAISERROR('sp_Rep_Purchase: unknown SummaryBy %s', 16, 1, @SummaryBy)
END
GO

-- =============================================================================================
-- Creditors / debtors
-- Movement: per branch and supplier (customer) a brought-forward row (DocOrder 0, balance before
-- @SDate), then the documents of the period in date order with the running balance:
--   credit purchases / sales and debit notes (DocOrder 1) raise it (X_Inc_Amount), cash ones are
--   paid at once, credit notes (AP_GR / AR_SR, DocOrder 2) lower it (X_Dec_Amount), payments (AP_PS / AR_RE,
--   DocOrder 3) lower it (X_Pay_Amount / X_Rev_Amount).
-- Unpaid: applied credit documents not fully paid, with the billing document (AP_BR / AR_BI) and
-- the date payment is due (the billing's due date, else the document's).
-- =============================================================================================
CREATE PROCEDURE sp_Rep_AP_Movement
    @TableBH_Id     TableTypeBH_Id READONLY,
    @TableU_SP      TableTypeU_SP READONLY,
    @SDate          date,
    @EDate          date
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @EDateNext date = DATEADD(day, 1, @EDate)
    DECLARE @BFDate date = DATEADD(day, -1, @SDate)
    DECLARE @AllSP bit = CASE WHEN EXISTS (SELECT 1 FROM @TableU_SP) THEN 0 ELSE 1 END
    DECLARE @SP TABLE (SP_Id int)
    IF @AllSP = 0 INSERT @SP SELECT DISTINCT SP_Id FROM dbo.tv_TTU_SP2SP(@TableU_SP)

    DECLARE @E TABLE
    (
        BH_Id int, SP_Id int, DocOrder int, DocType varchar(10), DocNo varchar(250), DocDate date, IsCredit bit,
        RdebtMethod int, Remark varchar(max), Net decimal(19,6), PaidAmount decimal(19,6), PayStatus varchar(100),
        X_Trn_Amount decimal(19,6), X_Inc_Amount decimal(19,6), X_Dec_Amount decimal(19,6), X_Pay_Amount decimal(19,6)
    )
    INSERT  @E
    SELECT  H.BH_Id, H.SP_Id, 1, H.DocType, H.DocNo, CAST(H.DocDate AS date), H.IsCredit, H.RdebtMethod, H.Remark,
            H.Net, H.PaidAmount,
            CASE WHEN H.IsCredit = 0 THEN 'Cash' WHEN H.PaidAmount >= H.Net THEN 'Paid'
                 WHEN H.PaidAmount > 0 THEN 'Partial' ELSE 'Unpaid' END,
            H.Net, H.Net, 0, CASE WHEN H.IsCredit = 0 THEN H.Net ELSE CAST(0 AS decimal(19,6)) END
    FROM    DOC_AP_AP H
    WHERE   H.DocType IN ('AP_HP', 'AP_HX', 'AP_CP') AND H.DocStatus NOT IN (0, -1) AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
    INSERT  @E
    SELECT  H.BH_Id, H.SP_Id, 2, H.DocType, H.DocNo, CAST(H.DocDate AS date), H.IsCredit, H.RdebtMethod, H.Remark,
            H.Net, H.PaidAmount, NULL, H.Net, 0, H.Net, 0
    FROM    DOC_AP_AP H
    WHERE   H.DocType = 'AP_GR' AND H.DocStatus NOT IN (0, -1) AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
    INSERT  @E
    SELECT  P.BH_Id, P.SP_Id, 3, P.DocType, P.DocNo, CAST(P.DocDate AS date), 1, NULL, P.Remark,
            SUM(I.AmountPaid) AmountPaid, SUM(I.AmountPaid) AmountPaid, NULL, SUM(I.AmountPaid) AmountPaid, 0, 0, SUM(I.AmountPaid) AmountPaid
    FROM    DOC_AP_PS P, DOC_AP_PS_I I
    WHERE   I.DocId = P.Id AND P.DocStatus NOT IN (0, -1) AND P.DocDate < @EDateNext
            AND P.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
    GROUP   BY P.BH_Id, P.SP_Id, P.DocType, P.DocNo, CAST(P.DocDate AS date), P.Remark

    IF @AllSP = 0 DELETE @E WHERE ISNULL(SP_Id, -1) NOT IN (SELECT SP_Id FROM @SP)

    DECLARE @R TABLE
    (
        X_RowNo int, BH_Id int, SP_Id int, DocOrder int, DocType varchar(10), DocNo varchar(250), DocDate date,
        IsCredit bit, RdebtMethod int, Remark varchar(max), Net decimal(19,6), PaidAmount decimal(19,6),
        PayStatus varchar(100), X_Trn_Amount decimal(19,6), X_Inc_Amount decimal(19,6), X_Dec_Amount decimal(19,6),
        X_Pay_Amount decimal(19,6), X_Balance decimal(19,6)
    )
    -- brought forward
    INSERT  @R
    SELECT  0, BH_Id, SP_Id, 0, NULL, 'B/F', @BFDate, NULL, NULL, NULL, NULL, NULL, NULL,
            NULL, NULL, NULL, NULL,
            SUM(CASE WHEN DocDate < @SDate THEN X_Inc_Amount - X_Dec_Amount - X_Pay_Amount ELSE CAST(0 AS decimal(19,6)) END)
    FROM    @E
    GROUP   BY BH_Id, SP_Id
    HAVING  SUM(CASE WHEN DocDate < @SDate THEN X_Inc_Amount - X_Dec_Amount - X_Pay_Amount ELSE CAST(0 AS decimal(19,6)) END) <> 0
            OR SUM(CASE WHEN DocDate >= @SDate THEN 1 ELSE 0 END) > 0

    INSERT  @R
    SELECT  ROW_NUMBER() OVER (PARTITION BY BH_Id, SP_Id ORDER BY DocDate, DocOrder, DocNo),
            BH_Id, SP_Id, DocOrder, DocType, DocNo, DocDate, IsCredit, RdebtMethod, Remark, Net, PaidAmount,
            PayStatus, X_Trn_Amount, X_Inc_Amount, X_Dec_Amount, X_Pay_Amount, 0
    FROM    @E
    WHERE   DocDate >= @SDate

    -- running balance: brought forward plus the period's rows up to this one
    SELECT  R.X_RowNo, R.BH_Id, R.SP_Id, R.DocOrder, R.DocType, R.DocNo, R.DocDate, R.IsCredit, R.RdebtMethod,
            R.Remark, R.Net, R.PaidAmount, R.PayStatus, R.X_Trn_Amount, R.X_Inc_Amount, R.X_Dec_Amount, R.X_Pay_Amount,
            CASE WHEN R.X_RowNo = 0 THEN R.X_Balance
                 ELSE (SELECT B.X_Balance FROM @R B WHERE B.X_RowNo = 0 AND B.BH_Id = R.BH_Id AND B.SP_Id = R.SP_Id)
                      + (SELECT SUM(X.X_Inc_Amount - X.X_Dec_Amount - X.X_Pay_Amount) FROM @R X
                         WHERE X.X_RowNo > 0 AND X.X_RowNo <= R.X_RowNo AND X.BH_Id = R.BH_Id AND X.SP_Id = R.SP_Id)
                 END X_Balance
    FROM    @R R
    ORDER   BY R.BH_Id, R.SP_Id, R.X_RowNo
END
GO

CREATE PROCEDURE sp_Rep_AR_Movement
    @TableBH_Id     TableTypeBH_Id READONLY,
    @TableU_CT      TableTypeU_CT READONLY,
    @SDate          date,
    @EDate          date
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @EDateNext date = DATEADD(day, 1, @EDate)
    DECLARE @BFDate date = DATEADD(day, -1, @SDate)
    DECLARE @AllCT bit = CASE WHEN EXISTS (SELECT 1 FROM @TableU_CT) THEN 0 ELSE 1 END
    DECLARE @CT TABLE (CT_Id int)
    IF @AllCT = 0 INSERT @CT SELECT DISTINCT CT_Id FROM dbo.tv_TTU_CT2CT(@TableU_CT)

    DECLARE @E TABLE
    (
        BH_Id int, CT_Id int, DocOrder int, DocType varchar(10), DocNo varchar(250), DocDate date, IsCredit bit,
        RdebtMethod int, Remark varchar(max), Net decimal(19,6), PaidAmount decimal(19,6), RevStatus varchar(100),
        X_Trn_Amount decimal(19,6), X_Inc_Amount decimal(19,6), X_Dec_Amount decimal(19,6), X_Rev_Amount decimal(19,6)
    )
    INSERT  @E
    SELECT  H.BH_Id, H.CT_Id, 1, H.DocType, H.DocNo, CAST(H.DocDate AS date), H.IsCredit, H.RdebtMethod, H.Remark,
            H.Net, H.PaidAmount,
            CASE WHEN H.IsCredit = 0 THEN 'Cash' WHEN H.PaidAmount >= H.Net THEN 'Received'
                 WHEN H.PaidAmount > 0 THEN 'Partial' ELSE 'Outstanding' END,
            H.Net, H.Net, 0, CASE WHEN H.IsCredit = 0 THEN H.Net ELSE CAST(0 AS decimal(19,6)) END
    FROM    DOC_AR_AR H
    WHERE   H.DocType IN ('AR_HS', 'AR_HX', 'AR_DR') AND H.DocStatus NOT IN (0, -1) AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
    INSERT  @E
    SELECT  H.BH_Id, H.CT_Id, 2, H.DocType, H.DocNo, CAST(H.DocDate AS date), H.IsCredit, H.RdebtMethod, H.Remark,
            H.Net, H.PaidAmount, NULL, H.Net, 0, H.Net, 0
    FROM    DOC_AR_AR H
    WHERE   H.DocType = 'AR_SR' AND H.DocStatus NOT IN (0, -1) AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
    INSERT  @E
    SELECT  P.BH_Id, P.CT_Id, 3, P.DocType, P.DocNo, CAST(P.DocDate AS date), 1, NULL, P.Remark,
            SUM(I.AmountPaid) AmountPaid, SUM(I.AmountPaid) AmountPaid, NULL, SUM(I.AmountPaid) AmountPaid, 0, 0, SUM(I.AmountPaid) AmountPaid
    FROM    DOC_AR_RE P, DOC_AR_RE_I I
    WHERE   I.DocId = P.Id AND P.DocStatus NOT IN (0, -1) AND P.DocDate < @EDateNext
            AND P.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
    GROUP   BY P.BH_Id, P.CT_Id, P.DocType, P.DocNo, CAST(P.DocDate AS date), P.Remark

    IF @AllCT = 0 DELETE @E WHERE ISNULL(CT_Id, -1) NOT IN (SELECT CT_Id FROM @CT)

    DECLARE @R TABLE
    (
        X_RowNo int, BH_Id int, CT_Id int, DocOrder int, DocType varchar(10), DocNo varchar(250), DocDate date,
        IsCredit bit, RdebtMethod int, Remark varchar(max), Net decimal(19,6), PaidAmount decimal(19,6),
        RevStatus varchar(100), X_Trn_Amount decimal(19,6), X_Inc_Amount decimal(19,6), X_Dec_Amount decimal(19,6),
        X_Rev_Amount decimal(19,6), X_Balance decimal(19,6)
    )
    INSERT  @R
    SELECT  0, BH_Id, CT_Id, 0, NULL, 'B/F', @BFDate, NULL, NULL, NULL, NULL, NULL, NULL,
            NULL, NULL, NULL, NULL,
            SUM(CASE WHEN DocDate < @SDate THEN X_Inc_Amount - X_Dec_Amount - X_Rev_Amount ELSE CAST(0 AS decimal(19,6)) END)
    FROM    @E
    GROUP   BY BH_Id, CT_Id
    HAVING  SUM(CASE WHEN DocDate < @SDate THEN X_Inc_Amount - X_Dec_Amount - X_Rev_Amount ELSE CAST(0 AS decimal(19,6)) END) <> 0
            OR SUM(CASE WHEN DocDate >= @SDate THEN 1 ELSE 0 END) > 0

    INSERT  @R
    SELECT  ROW_NUMBER() OVER (PARTITION BY BH_Id, CT_Id ORDER BY DocDate, DocOrder, DocNo),
            BH_Id, CT_Id, DocOrder, DocType, DocNo, DocDate, IsCredit, RdebtMethod, Remark, Net, PaidAmount,
            RevStatus, X_Trn_Amount, X_Inc_Amount, X_Dec_Amount, X_Rev_Amount, 0
    FROM    @E
    WHERE   DocDate >= @SDate

    -- running balance: brought forward plus the period's rows up to this one
    SELECT  R.X_RowNo, R.BH_Id, R.CT_Id, R.DocOrder, R.DocType, R.DocNo, R.DocDate, R.IsCredit, R.RdebtMethod,
            R.Remark, R.Net, R.PaidAmount, R.RevStatus, R.X_Trn_Amount, R.X_Inc_Amount, R.X_Dec_Amount, R.X_Rev_Amount,
            CASE WHEN R.X_RowNo = 0 THEN R.X_Balance
                 ELSE (SELECT B.X_Balance FROM @R B WHERE B.X_RowNo = 0 AND B.BH_Id = R.BH_Id AND B.CT_Id = R.CT_Id)
                      + (SELECT SUM(X.X_Inc_Amount - X.X_Dec_Amount - X.X_Rev_Amount) FROM @R X
                         WHERE X.X_RowNo > 0 AND X.X_RowNo <= R.X_RowNo AND X.BH_Id = R.BH_Id AND X.CT_Id = R.CT_Id)
                 END X_Balance
    FROM    @R R
    ORDER   BY R.BH_Id, R.CT_Id, R.X_RowNo
END
GO

CREATE PROCEDURE sp_Rep_AP_UnpaidDoc
    @TableBH_Id     TableTypeBH_Id READONLY,
    @TableU_SP      TableTypeU_SP READONLY
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @AllSP bit = CASE WHEN EXISTS (SELECT 1 FROM @TableU_SP) THEN 0 ELSE 1 END
    DECLARE @SP TABLE (SP_Id int)
    IF @AllSP = 0 INSERT @SP SELECT DISTINCT SP_Id FROM dbo.tv_TTU_SP2SP(@TableU_SP)

    SELECT  H.Id DocId, H.DocNo, CAST(H.DocDate AS date) DocDate, H.DocType, H.DPCode, H.BH_Id, H.SP_Id, H.ST_Id,
            CAST(H.DueDate AS date) DueDate, H.DocStatus, H.IsCredit, H.Remark, H.VatType, H.VatRate, H.Total,
            H.VatAmt, H.Net, H.PaidAmount, H.Net - H.PaidAmount UnpaidAmount,
            B.DocNo BR_DocNo, CAST(ISNULL(B.DueDate, H.DueDate) AS date) PayDate
    FROM    DOC_AP_AP H
            LEFT OUTER JOIN (SELECT BI.AP_DocId, MAX(BR.Id) BR_Id FROM DOC_AP_BR BR, DOC_AP_BR_I BI
                             WHERE BI.DocId = BR.Id AND BR.DocStatus <> -1 GROUP BY BI.AP_DocId) X ON X.AP_DocId = H.Id
            LEFT OUTER JOIN DOC_AP_BR B ON B.Id = X.BR_Id
    WHERE   H.DocType IN ('AP_HP', 'AP_HX', 'AP_CP') AND H.DocStatus NOT IN (0, -1) AND H.IsCredit = 1
            AND H.Net - H.PaidAmount > 0.005
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
            AND (@AllSP = 1 OR H.SP_Id IN (SELECT SP_Id FROM @SP))
    ORDER   BY H.BH_Id, H.SP_Id, ISNULL(B.DueDate, H.DueDate), H.DocNo
END
GO

CREATE PROCEDURE sp_Rep_AR_UnpaidDoc
    @TableBH_Id     TableTypeBH_Id READONLY,
    @TableU_CT      TableTypeU_CT READONLY
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @AllCT bit = CASE WHEN EXISTS (SELECT 1 FROM @TableU_CT) THEN 0 ELSE 1 END
    DECLARE @CT TABLE (CT_Id int)
    IF @AllCT = 0 INSERT @CT SELECT DISTINCT CT_Id FROM dbo.tv_TTU_CT2CT(@TableU_CT)

    SELECT  H.Id DocId, H.DocNo, CAST(H.DocDate AS date) DocDate, H.DocType, H.DPCode, H.BH_Id, H.CT_Id, H.ST_Id,
            CAST(H.DueDate AS date) DueDate, H.DocStatus, H.IsCredit, H.Remark, H.VatType, H.VatRate, H.Total,
            H.VatAmt, H.Net, H.PaidAmount, H.Net - H.PaidAmount UnpaidAmount,
            B.DocNo BI_DocNo, CAST(ISNULL(B.DueDate, H.DueDate) AS date) RevDate
    FROM    DOC_AR_AR H
            LEFT OUTER JOIN (SELECT BI.AR_DocId, MAX(BL.Id) BI_Id FROM DOC_AR_BI BL, DOC_AR_BI_I BI
                             WHERE BI.DocId = BL.Id AND BL.DocStatus <> -1 GROUP BY BI.AR_DocId) X ON X.AR_DocId = H.Id
            LEFT OUTER JOIN DOC_AR_BI B ON B.Id = X.BI_Id
    WHERE   H.DocType IN ('AR_HS', 'AR_HX', 'AR_DR') AND H.DocStatus NOT IN (0, -1) AND H.IsCredit = 1
            AND H.Net - H.PaidAmount > 0.005
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
            AND (@AllCT = 1 OR H.CT_Id IN (SELECT CT_Id FROM @CT))
    ORDER   BY H.BH_Id, H.CT_Id, ISNULL(B.DueDate, H.DueDate), H.DocNo
END
GO

-- =============================================================================================
-- Point of sale summaries (014 frmPrintReport roll-paper reports, 009 frmRepFin_PointOfSaleReport,
-- frmRepSales_POSTransactionReport). @Type picks the third column: 'TM' TMCode, 'CS' CashierId,
-- 'ST' ST_Id (salesperson), 'SF' ShiftNo. Bills with AbbStatus 'N' only.
-- =============================================================================================

-- Bill totals per branch, day and @Type; ValReturn is the (negative) Val of refund bills.
-- @WithReturn 'False' leaves refund bills out.
CREATE PROCEDURE sp_Rep_POS_Sales
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @Type           varchar(2),
    @WithReturn     bit
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @P TABLE
    (
        BH_Id int, AbbDate date, TMCode varchar(3), CashierId int, ST_Id int, ShiftNo int, AbbType char(1),
        Qty decimal(19,6), QtySale decimal(19,6), Summary decimal(19,6), ItemDiscount decimal(19,6),
        Subtotal decimal(19,6), Subtotal_Norm decimal(19,6), DiscountAmt decimal(19,6), DiscountAmt_Vat decimal(19,6),
        Total decimal(19,6), Total_Vat decimal(19,6), VatAmt decimal(19,6), Net decimal(19,6), Val decimal(19,6),
        RoundAmt decimal(19,6), ChargeAmt decimal(19,6)
    )
    INSERT  @P
    SELECT  BH_Id, AbbDate, TMCode, CashierId, ST_Id, ShiftNo, AbbType,
            ISNULL(Qty, 0), ISNULL(QtySale, 0), ISNULL(Summary, 0), ISNULL(ItemDiscount, 0), ISNULL(Subtotal, 0),
            ISNULL(Subtotal_Norm, 0), ISNULL(DiscountAmt, 0), ISNULL(DiscountAmt_Vat, 0), ISNULL(Total, 0),
            ISNULL(Total_Vat, 0), ISNULL(VatAmt, 0), ISNULL(Net, 0), ISNULL(Val, 0), ISNULL(RoundAmt, 0),
            ISNULL(ChargeAmt, 0)
    FROM    POS_PT
    WHERE   AbbStatus = 'N' AND AbbDate BETWEEN @SDate AND @EDate
            AND BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
            AND (ISNULL(@WithReturn, 1) = 1 OR AbbType <> 'R')

    IF @Type = 'TM'
        SELECT  BH_Id, AbbDate, TMCode, SUM(Qty) Qty, SUM(QtySale) QtySale, SUM(Summary) Summary, SUM(ItemDiscount) ItemDiscount, SUM(Subtotal) Subtotal,
                SUM(Subtotal_Norm) Subtotal_Norm, SUM(DiscountAmt) DiscountAmt, SUM(DiscountAmt_Vat) DiscountAmt_Vat, SUM(Total) Total, SUM(Total_Vat) Total_Vat, SUM(VatAmt) VatAmt,
                SUM(Net) Net, SUM(Val) Val, SUM(RoundAmt) RoundAmt, SUM(ChargeAmt) ChargeAmt, SUM(CASE WHEN AbbType = 'R' THEN Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn
        FROM    @P GROUP BY BH_Id, AbbDate, TMCode ORDER BY BH_Id, AbbDate, TMCode
    ELSE IF @Type = 'CS'
        SELECT  BH_Id, AbbDate, CashierId, SUM(Qty) Qty, SUM(QtySale) QtySale, SUM(Summary) Summary, SUM(ItemDiscount) ItemDiscount, SUM(Subtotal) Subtotal,
                SUM(Subtotal_Norm) Subtotal_Norm, SUM(DiscountAmt) DiscountAmt, SUM(DiscountAmt_Vat) DiscountAmt_Vat, SUM(Total) Total, SUM(Total_Vat) Total_Vat, SUM(VatAmt) VatAmt,
                SUM(Net) Net, SUM(Val) Val, SUM(RoundAmt) RoundAmt, SUM(ChargeAmt) ChargeAmt, SUM(CASE WHEN AbbType = 'R' THEN Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn
        FROM    @P GROUP BY BH_Id, AbbDate, CashierId ORDER BY BH_Id, AbbDate, CashierId
    ELSE IF @Type = 'ST'
        SELECT  BH_Id, AbbDate, ST_Id, SUM(Qty) Qty, SUM(QtySale) QtySale, SUM(Summary) Summary, SUM(ItemDiscount) ItemDiscount, SUM(Subtotal) Subtotal,
                SUM(Subtotal_Norm) Subtotal_Norm, SUM(DiscountAmt) DiscountAmt, SUM(DiscountAmt_Vat) DiscountAmt_Vat, SUM(Total) Total, SUM(Total_Vat) Total_Vat, SUM(VatAmt) VatAmt,
                SUM(Net) Net, SUM(Val) Val, SUM(RoundAmt) RoundAmt, SUM(ChargeAmt) ChargeAmt, SUM(CASE WHEN AbbType = 'R' THEN Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn
        FROM    @P GROUP BY BH_Id, AbbDate, ST_Id ORDER BY BH_Id, AbbDate, ST_Id
    ELSE IF @Type = 'SF'
        SELECT  BH_Id, AbbDate, ShiftNo, SUM(Qty) Qty, SUM(QtySale) QtySale, SUM(Summary) Summary, SUM(ItemDiscount) ItemDiscount, SUM(Subtotal) Subtotal,
                SUM(Subtotal_Norm) Subtotal_Norm, SUM(DiscountAmt) DiscountAmt, SUM(DiscountAmt_Vat) DiscountAmt_Vat, SUM(Total) Total, SUM(Total_Vat) Total_Vat, SUM(VatAmt) VatAmt,
                SUM(Net) Net, SUM(Val) Val, SUM(RoundAmt) RoundAmt, SUM(ChargeAmt) ChargeAmt, SUM(CASE WHEN AbbType = 'R' THEN Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn
        FROM    @P GROUP BY BH_Id, AbbDate, ShiftNo ORDER BY BH_Id, AbbDate, ShiftNo
    ELSE
        SELECT  BH_Id, AbbDate, SUM(Qty) Qty, SUM(QtySale) QtySale, SUM(Summary) Summary, SUM(ItemDiscount) ItemDiscount, SUM(Subtotal) Subtotal,
                SUM(Subtotal_Norm) Subtotal_Norm, SUM(DiscountAmt) DiscountAmt, SUM(DiscountAmt_Vat) DiscountAmt_Vat, SUM(Total) Total, SUM(Total_Vat) Total_Vat, SUM(VatAmt) VatAmt,
                SUM(Net) Net, SUM(Val) Val, SUM(RoundAmt) RoundAmt, SUM(ChargeAmt) ChargeAmt, SUM(CASE WHEN AbbType = 'R' THEN Val ELSE CAST(0 AS decimal(19,6)) END) ValReturn
        FROM    @P GROUP BY BH_Id, AbbDate ORDER BY BH_Id, AbbDate
END
GO

-- Name of a pay type (MAS_PM.PayType / POS_PY.PayType, 013 PaymentType).
CREATE FUNCTION sv_GetPayTypeName (@PayType varchar(1))
RETURNS varchar(40)
AS
BEGIN
    RETURN CASE @PayType
        WHEN 'C' THEN 'Cash' WHEN 'Q' THEN 'Cheque' WHEN 'D' THEN 'Credit Card' WHEN 'V' THEN 'Cash Voucher'
        WHEN 'P' THEN 'Prepaid Card' WHEN 'W' THEN 'Welfare Card' WHEN 'A' THEN 'Account Transfer'
        WHEN 'T' THEN 'Withholding Tax' WHEN 'F' THEN 'Fee' WHEN 'J' THEN 'Adjustment' ELSE @PayType END
END
GO

-- Payments per branch, day, @Type and pay type. @Type 'PY' lists every payment line of the
-- bills instead (key BH_Id, AbbDate, TMCode, AbbNo, ItemNo).
CREATE PROCEDURE sp_Rep_POS_Payment
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @Type           varchar(2)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @P TABLE
    (
        BH_Id int, AbbDate date, TMCode varchar(3), AbbNo varchar(6), ItemNo int, CashierId int, ST_Id int,
        ShiftNo int, PayType varchar(1), Cash_Tender decimal(19,6), PayAmount decimal(19,6),
        CurFrom varchar(3), CurAmount decimal(19,6), CreditCard_CR_Id int, CreditCard_CR_No varchar(30),
        PrepaidCard_CardNo varchar(30)
    )
    INSERT  @P
    SELECT  PY.BH_Id, PY.AbbDate, PY.TMCode, PY.AbbNo, PY.ItemNo, PT.CashierId, PT.ST_Id, PT.ShiftNo, PY.PayType,
            ISNULL(PY.Cash_Tender, 0), ISNULL(PY.PayAmount, 0), PY.CurFrom, PY.CurAmount, PY.CreditCard_CR_Id,
            PY.CreditCard_CR_No, PY.PrepaidCard_CardNo
    FROM    POS_PY PY, POS_PT PT
    WHERE   PT.BH_Id = PY.BH_Id AND PT.TMCode = PY.TMCode AND PT.AbbNo = PY.AbbNo AND PT.AbbDate = PY.AbbDate
            AND PT.AbbStatus = 'N' AND PT.AbbDate BETWEEN @SDate AND @EDate
            AND PT.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

    IF @Type = 'PY'
        SELECT  P.BH_Id, P.AbbDate, P.TMCode, P.AbbNo, P.ItemNo, P.PayType, dbo.sv_GetPayTypeName(P.PayType) TypeDescription,
                P.Cash_Tender, P.PayAmount, P.CurFrom, P.CurAmount, P.CreditCard_CR_Id, LU.TLUName CreditCard_Name,
                P.CreditCard_CR_No, P.PrepaidCard_CardNo
        FROM    @P P LEFT OUTER JOIN MAS_LU LU ON LU.Id = P.CreditCard_CR_Id
        ORDER   BY P.BH_Id, P.AbbDate, P.TMCode, P.AbbNo, P.ItemNo
    ELSE IF @Type = 'TM'
        SELECT  BH_Id, AbbDate, TMCode, PayType, dbo.sv_GetPayTypeName(PayType) TypeDescription, SUM(Cash_Tender) Cash_Tender, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, TMCode, PayType ORDER BY BH_Id, AbbDate, TMCode, PayType
    ELSE IF @Type = 'CS'
        SELECT  BH_Id, AbbDate, CashierId, PayType, dbo.sv_GetPayTypeName(PayType) TypeDescription, SUM(Cash_Tender) Cash_Tender, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, CashierId, PayType ORDER BY BH_Id, AbbDate, CashierId, PayType
    ELSE IF @Type = 'ST'
        SELECT  BH_Id, AbbDate, ST_Id, PayType, dbo.sv_GetPayTypeName(PayType) TypeDescription, SUM(Cash_Tender) Cash_Tender, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, ST_Id, PayType ORDER BY BH_Id, AbbDate, ST_Id, PayType
    ELSE IF @Type = 'SF'
        SELECT  BH_Id, AbbDate, ShiftNo, PayType, dbo.sv_GetPayTypeName(PayType) TypeDescription, SUM(Cash_Tender) Cash_Tender, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, ShiftNo, PayType ORDER BY BH_Id, AbbDate, ShiftNo, PayType
    ELSE
        SELECT  BH_Id, AbbDate, PayType, dbo.sv_GetPayTypeName(PayType) TypeDescription, SUM(Cash_Tender) Cash_Tender, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, PayType ORDER BY BH_Id, AbbDate, PayType
END
GO

-- Card payments (PayType 'D') per branch, day, @Type and card type (MAS_LU).
CREATE PROCEDURE sp_Rep_POS_Payment_CR
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @Type           varchar(2)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @P TABLE
    (
        BH_Id int, AbbDate date, TMCode varchar(3), CashierId int, ST_Id int, ShiftNo int,
        CreditCard_CR_Id int, CreditCard_Name varchar(100), PayAmount decimal(19,6)
    )
    INSERT  @P
    SELECT  PY.BH_Id, PY.AbbDate, PY.TMCode, PT.CashierId, PT.ST_Id, PT.ShiftNo, PY.CreditCard_CR_Id,
            ISNULL(LU.TLUName, LU.ELUName), ISNULL(PY.PayAmount, 0)
    FROM    POS_PY PY LEFT OUTER JOIN MAS_LU LU ON LU.Id = PY.CreditCard_CR_Id, POS_PT PT
    WHERE   PT.BH_Id = PY.BH_Id AND PT.TMCode = PY.TMCode AND PT.AbbNo = PY.AbbNo AND PT.AbbDate = PY.AbbDate
            AND PT.AbbStatus = 'N' AND PT.AbbDate BETWEEN @SDate AND @EDate AND PY.PayType = 'D'
            AND PT.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

    IF @Type = 'TM'
        SELECT  BH_Id, AbbDate, TMCode, CreditCard_CR_Id, CreditCard_Name, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, TMCode, CreditCard_CR_Id, CreditCard_Name
    ELSE IF @Type = 'CS'
        SELECT  BH_Id, AbbDate, CashierId, CreditCard_CR_Id, CreditCard_Name, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, CashierId, CreditCard_CR_Id, CreditCard_Name
    ELSE IF @Type = 'ST'
        SELECT  BH_Id, AbbDate, ST_Id, CreditCard_CR_Id, CreditCard_Name, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, ST_Id, CreditCard_CR_Id, CreditCard_Name
    ELSE IF @Type = 'SF'
        SELECT  BH_Id, AbbDate, ShiftNo, CreditCard_CR_Id, CreditCard_Name, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, ShiftNo, CreditCard_CR_Id, CreditCard_Name
    ELSE
        SELECT  BH_Id, AbbDate, CreditCard_CR_Id, CreditCard_Name, SUM(PayAmount) PayAmount
        FROM    @P GROUP BY BH_Id, AbbDate, CreditCard_CR_Id, CreditCard_Name
END
GO

-- Drawer actions (POS_AC: Nosale, CashIn, CashOut) per branch, day, @Type and action.
CREATE PROCEDURE sp_Rep_POS_Action
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @Type           varchar(2)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @P TABLE
    (
        BH_Id int, WorkDate date, TMCode varchar(3), CashierId int, ST_Id int, ShiftNo int, Action varchar(10),
        Qty decimal(19,6), Val decimal(19,6)
    )
    INSERT  @P
    SELECT  BH_Id, WorkDate, TMCode, CashierId, ST_Id, ShiftNo, Action, ISNULL(Qty, 0), ISNULL(Val, 0)
    FROM    POS_AC
    WHERE   WorkDate BETWEEN @SDate AND @EDate AND BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

    IF @Type = 'TM'
        SELECT BH_Id, WorkDate, TMCode, Action, SUM(Qty) Qty, SUM(Val) Val FROM @P GROUP BY BH_Id, WorkDate, TMCode, Action
    ELSE IF @Type = 'CS'
        SELECT BH_Id, WorkDate, CashierId, Action, SUM(Qty) Qty, SUM(Val) Val FROM @P GROUP BY BH_Id, WorkDate, CashierId, Action
    ELSE IF @Type = 'ST'
        SELECT BH_Id, WorkDate, ST_Id, Action, SUM(Qty) Qty, SUM(Val) Val FROM @P GROUP BY BH_Id, WorkDate, ST_Id, Action
    ELSE IF @Type = 'SF'
        SELECT BH_Id, WorkDate, ShiftNo, Action, SUM(Qty) Qty, SUM(Val) Val FROM @P GROUP BY BH_Id, WorkDate, ShiftNo, Action
    ELSE
        SELECT BH_Id, WorkDate, Action, SUM(Qty) Qty, SUM(Val) Val FROM @P GROUP BY BH_Id, WorkDate, Action
END
GO

-- =============================================================================================
-- VAT: sp_Rep_Vat @SDate, @EDate, @TableBH_Id, 'InputVat' | 'OutputVat'
-- Input: applied and voided purchase documents (AP_HP, AP_HX, AP_CP, AP_GR negative) and
-- expenses (AP_OE), by the supplier's bill number and date when given.
-- Output: POS abbreviated tax invoices per terminal and day ('POS-ABB', bills not turned into a
-- full tax invoice), POS full tax invoices ('POS-IV', IV_DocNo), POS refunds ('POS-CN'), and
-- sales documents (AR_HS, AR_HX, AR_DR, AR_SR negative, AR_AI deposits).
-- NonVat is the value of the lines without VAT (all of Val when there is no VAT), ValVat the rest
-- of Val.
-- =============================================================================================
CREATE PROCEDURE sp_Rep_Vat
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @VatType        varchar(20)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @EDateNext date = DATEADD(day, 1, @EDate)

    IF @VatType = 'InputVat'
    BEGIN
        DECLARE @I TABLE
        (
            BH_Id int, VatRate decimal(19,6), DocDate date, DocNo varchar(40), DocType varchar(5), DocDesc varchar(100),
            SP_TaxId varchar(20), SP_BranchNo varchar(20), SP_Id int, Sign decimal(19,6), Val decimal(19,6),
            NonVat decimal(19,6), VatAmt decimal(19,6), IsVoided bit
        )
        INSERT  @I
        SELECT  H.BH_Id, H.VatRate, CAST(ISNULL(H.BillDate, H.DocDate) AS date), ISNULL(H.BillNo, H.DocNo), H.DocType,
                DF.DocDesc, H.SP_TaxId, H.SP_BranchNo, H.SP_Id,
                CASE WHEN H.DocType = 'AP_GR' THEN -1 ELSE 1 END, H.Val,
                CASE WHEN H.VatAmt = 0 THEN H.Val
                     ELSE ISNULL((SELECT SUM(I.Val) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType AND I.Vatable = 0), 0) END,
                H.VatAmt, CASE WHEN H.DocStatus = -1 THEN 1 ELSE 0 END
        FROM    DOC_AP_AP H
                LEFT OUTER JOIN (SELECT DocType, MIN(DocDesc) DocDesc FROM DOC_DF WHERE DPType = 2 GROUP BY DocType) DF
                    ON DF.DocType = H.DocType
        WHERE   H.DocType IN ('AP_HP', 'AP_HX', 'AP_CP', 'AP_GR') AND H.DocStatus <> 0
                AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
                AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
        INSERT  @I
        SELECT  H.BH_Id, H.VatRate, CAST(ISNULL(H.BillDate, H.DocDate) AS date), ISNULL(H.BillNo, H.DocNo), 'AP_OE',
                DF.DocDesc, H.SP_TaxId, H.SP_BranchNo, H.SP_Id, 1, H.Val,
                ISNULL((SELECT SUM(I.Val) FROM DOC_AP_OE_I I WHERE I.DocId = H.Id AND I.Vatable = 0), 0),
                H.VatAmt, CASE WHEN H.DocStatus = -1 THEN 1 ELSE 0 END
        FROM    DOC_AP_OE H
                LEFT OUTER JOIN (SELECT DocType, MIN(DocDesc) DocDesc FROM DOC_DF WHERE DPType = 2 GROUP BY DocType) DF
                    ON DF.DocType = 'AP_OE'
        WHERE   H.DocStatus <> 0 AND H.VatAmt <> 0
                AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
                AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

        SELECT  BH_Id, VatRate, DocDate, DocNo, DocType, DocDesc, SP_TaxId, SP_BranchNo, SP_Id,
                CAST(Sign * NonVat AS decimal(15,2)) NonVat,
                CAST(Sign * (Val - NonVat) AS decimal(15,2)) ValVat,
                CAST(Sign * VatAmt AS decimal(15,2)) VatAmt,
                IsVoided
        FROM    @I
        ORDER   BY BH_Id, VatRate, DocDate, DocNo
        RETURN
    END

    -- POS bills with the value of their lines without VAT
    DECLARE @B TABLE
    (
        BH_Id int, VatRate decimal(19,6), AbbDate date, TMCode varchar(3), AbbNo varchar(6), AbbType char(1),
        AbbStatus char(1), IV_DocNo varchar(20), CN_DocNo varchar(20), CT_TaxId varchar(20), CT_BranchNo varchar(20),
        Val decimal(19,6), VatAmt decimal(19,6), NonVat decimal(19,6)
    )
    INSERT  @B
    SELECT  PT.BH_Id, PT.VatRate, PT.AbbDate, PT.TMCode, PT.AbbNo, PT.AbbType, PT.AbbStatus, PT.IV_DocNo, PT.CN_DocNo,
            PT.CT_TaxId, PT.CT_BranchNo, ISNULL(PT.Val, 0), ISNULL(PT.VatAmt, 0),
            CASE WHEN ISNULL(PT.VatAmt, 0) = 0 THEN ISNULL(PT.Val, 0)
                 ELSE ISNULL((SELECT SUM(PI.Val) FROM POS_PI PI
                              WHERE PI.BH_Id = PT.BH_Id AND PI.TMCode = PT.TMCode AND PI.AbbNo = PT.AbbNo AND PI.AbbDate = PT.AbbDate
                                    AND PI.ItemVoided = 0 AND PI.ItemNo_PS IS NULL AND PI.Vatable = 0), 0) END
    FROM    POS_PT PT
    WHERE   PT.AbbStatus IN ('N', 'V') AND PT.AbbDate BETWEEN @SDate AND @EDate
            AND PT.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

    DECLARE @O TABLE
    (
        BH_Id int, VatRate decimal(19,6), DocDate date, DocNo varchar(40), DocType varchar(10), DocDesc varchar(100),
        CT_TaxId varchar(20), CT_BranchNo varchar(20), Val decimal(19,6), NonVat decimal(19,6), VatAmt decimal(19,6),
        IsVoided bit
    )
    -- abbreviated tax invoices: one line per terminal and day, first to last bill number
    INSERT  @O
    SELECT  BH_Id, VatRate, AbbDate, TMCode + '-' + MIN(AbbNo) + '-' + MAX(AbbNo), 'POS-ABB',
            N'ใบกำกับภาษีอย่างย่อ (POS)', NULL, NULL, SUM(Val), SUM(NonVat), SUM(VatAmt), 0
    FROM    @B
    WHERE   AbbStatus = 'N' AND AbbType = 'S' AND IV_DocNo IS NULL
    GROUP   BY BH_Id, VatRate, AbbDate, TMCode
    -- full tax invoices made from bills
    INSERT  @O
    SELECT  BH_Id, VatRate, AbbDate, IV_DocNo, 'POS-IV', N'ใบกำกับภาษีเต็มรูป (POS)', CT_TaxId, CT_BranchNo,
            Val, NonVat, VatAmt, CASE WHEN AbbStatus = 'V' THEN 1 ELSE 0 END
    FROM    @B
    WHERE   AbbType = 'S' AND IV_DocNo IS NOT NULL
    -- refunds (stored negative)
    INSERT  @O
    SELECT  BH_Id, VatRate, AbbDate, ISNULL(CN_DocNo, TMCode + AbbNo), 'POS-CN', N'ใบลดหนี้ (POS)', CT_TaxId, CT_BranchNo,
            Val, NonVat, VatAmt, CASE WHEN AbbStatus = 'V' THEN 1 ELSE 0 END
    FROM    @B
    WHERE   AbbType = 'R'
    -- sales documents
    INSERT  @O
    SELECT  H.BH_Id, H.VatRate, CAST(H.DocDate AS date), H.DocNo, H.DocType, DF.DocDesc, H.CT_TaxId, H.CT_BranchNo,
            CASE WHEN H.DocType = 'AR_SR' THEN -1 ELSE 1 END * H.Val,
            CASE WHEN H.DocType = 'AR_SR' THEN -1 ELSE 1 END *
            CASE WHEN H.VatAmt = 0 THEN H.Val
                 ELSE ISNULL((SELECT SUM(I.Val) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType AND I.Vatable = 0), 0) END,
            CASE WHEN H.DocType = 'AR_SR' THEN -1 ELSE 1 END * H.VatAmt,
            CASE WHEN H.DocStatus = -1 THEN 1 ELSE 0 END
    FROM    DOC_AR_AR H
            LEFT OUTER JOIN (SELECT DocType, MIN(DocDesc) DocDesc FROM DOC_DF WHERE DPType = 2 GROUP BY DocType) DF
                ON DF.DocType = H.DocType
    WHERE   H.DocType IN ('AR_HS', 'AR_HX', 'AR_DR', 'AR_SR') AND H.DocStatus <> 0
            AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
    INSERT  @O
    SELECT  H.BH_Id, H.VatRate, CAST(H.DocDate AS date), H.DocNo, 'AR_AI', DF.DocDesc, H.CT_TaxId, H.CT_BranchNo,
            H.Val, CASE WHEN H.VatAmt = 0 THEN H.Val ELSE CAST(0 AS decimal(19,6)) END, H.VatAmt,
            CASE WHEN H.DocStatus = -1 THEN 1 ELSE 0 END
    FROM    DOC_AR_AI H
            LEFT OUTER JOIN (SELECT DocType, MIN(DocDesc) DocDesc FROM DOC_DF WHERE DPType = 2 GROUP BY DocType) DF
                ON DF.DocType = 'AR_AI'
    WHERE   H.DocStatus <> 0
            AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

    SELECT  BH_Id, VatRate, DocDate, DocNo, DocType, DocDesc, CT_TaxId, CT_BranchNo,
            CAST(NonVat AS decimal(15,2)) NonVat,
            CAST(Val - NonVat AS decimal(15,2)) ValVat,
            CAST(VatAmt AS decimal(15,2)) VatAmt,
            IsVoided
    FROM    @O
    ORDER   BY BH_Id, VatRate, DocDate, DocNo
END
GO

-- =============================================================================================
-- Profit and loss: sp_Rep_ProfitNLoss[_BOM] @SDate, @EDate, @TableBH_Id, @TableU_MP,
--   'SummaryBy=Doc' one row per bill / sales document, 'SummaryBy=Sku' one row per sold line.
-- Cost of a line: base quantity * the cost the stock processing gave it (X_Trn_UnitPrice), else
-- the product's StandardCost; goods only (MPType < 100). Sets count through their parts. The
-- _BOM variant costs bill-of-material products (MPType 104) by their raw materials; the plain
-- one by the product's own StandardCost.
-- =============================================================================================
CREATE PROCEDURE sp_Rep_ProfitNLoss_Calc
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @TableU_MP      TableTypeU_MP READONLY,
    @Options        varchar(1000),
    @BOM            bit
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @SummaryBy varchar(100) = ISNULL(dbo.sv_GetOption(@Options, 'SummaryBy'), 'Doc')
    DECLARE @EDateNext date = DATEADD(day, 1, @EDate)
    DECLARE @AllMP bit = CASE WHEN EXISTS (SELECT 1 FROM @TableU_MP) THEN 0 ELSE 1 END
    DECLARE @MP TABLE (MP_Id int)
    IF @AllMP = 0 INSERT @MP SELECT DISTINCT MP_Id FROM dbo.tv_TTU_MP2MP(@TableU_MP)

    -- every line of the period; Show = listed in the Sku summary, Cost = cost it carries
    DECLARE @L TABLE
    (
        BH_Id int, WorkDate date, DocOrder int, DocType varchar(10), DocNo varchar(30), CT_Id int,
        LnNo int, ParentNo int, ParentType int, Show bit,
        MP_Id int, BC_Id int, UM_Id int, UMRatio decimal(19,6), Price decimal(19,6), MPType int,
        Qty decimal(19,6), Total decimal(19,6), Discount decimal(19,6), Net decimal(19,6), Val decimal(19,6),
        UnitCost decimal(19,6), Cost decimal(19,6)
    )
    INSERT  @L
    SELECT  PT.BH_Id, PT.AbbDate, CASE WHEN PT.AbbType = 'R' THEN 2 ELSE 1 END,
            CASE WHEN PT.AbbType = 'R' THEN 'POS_CN' ELSE 'POS_RE' END, PT.TMCode + PT.AbbNo, PT.CT_Id,
            PI.ItemNo, PI.ItemNo_PS, P.MPType, 0,
            PI.MP_Id, PI.BC_Id, PI.UM_Id, ISNULL(PI.UMRatio, 1), ISNULL(PI.Price, 0), PI.MPType,
            ISNULL(PI.Qty, 0), ISNULL(PI.Total, 0), ISNULL(PI.DiscountAmt, 0), ISNULL(PI.Net, 0), ISNULL(PI.Val, 0),
            ISNULL(PI.X_Trn_UnitPrice, ISNULL(MP.StandardCost, 0)), 0
    FROM    POS_PT PT, POS_PI PI
            LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id
            LEFT OUTER JOIN POS_PI P ON P.BH_Id = PI.BH_Id AND P.TMCode = PI.TMCode AND P.AbbNo = PI.AbbNo
                                    AND P.AbbDate = PI.AbbDate AND P.ItemNo = PI.ItemNo_PS
    WHERE   PT.AbbStatus = 'N' AND PT.AbbDate BETWEEN @SDate AND @EDate
            AND PT.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
            AND PI.BH_Id = PT.BH_Id AND PI.TMCode = PT.TMCode AND PI.AbbNo = PT.AbbNo AND PI.AbbDate = PT.AbbDate
            AND PI.ItemVoided = 0

    INSERT  @L
    SELECT  H.BH_Id, CAST(H.DocDate AS date),
            CASE H.DocType WHEN 'AR_HX' THEN 3 WHEN 'AR_HS' THEN 4 WHEN 'AR_DR' THEN 5 ELSE 6 END,
            H.DocType, H.DocNo, H.CT_Id,
            I.ItemId, I.ItemId_PS, P.MPType, 0,
            I.MP_Id, I.BC_Id, I.UM_Id, ISNULL(I.UMRatio, 1), I.UnitPrice, I.MPType,
            CASE WHEN H.DocType IN ('AR_HS', 'AR_HX') OR I.GReturn = 1 THEN S.Sign * I.Qty ELSE CAST(0 AS decimal(19,6)) END,
            S.Sign * I.Total, S.Sign * I.DiscountAmt, S.Sign * I.Net, S.Sign * I.Val,
            ISNULL(I.X_Trn_UnitPrice, ISNULL(MP.StandardCost, 0)), 0
    FROM    DOC_AR_AR H,
            (SELECT CAST(1 AS decimal(19,6)) Sign, 'AR_HS' DocType UNION ALL SELECT 1, 'AR_HX'
             UNION ALL SELECT 1, 'AR_DR' UNION ALL SELECT -1, 'AR_SR') S,
            DOC_SX_I I
            LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id
            LEFT OUTER JOIN DOC_SX_I P ON P.DocId = I.DocId AND P.DocType = I.DocType AND P.ItemId = I.ItemId_PS
    WHERE   H.DocType = S.DocType AND H.DocStatus NOT IN (0, -1)
            AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
            AND I.DocId = H.Id AND I.DocType = H.DocType

    -- cost carried by each line
    UPDATE  @L SET Cost = Qty * UMRatio * UnitCost
    WHERE   MPType < 100 AND (ParentType IS NULL OR ParentType <> 104 OR @BOM = 1)
    IF @BOM = 0
        UPDATE @L SET Cost = Qty * UMRatio * UnitCost WHERE MPType = 104

    -- lines listed per product: what was sold (set parts rather than the set; a BOM product
    -- rather than its materials) with the cost of its materials added to a BOM product
    -- parts per line they came from, with their cost
    DECLARE @Kids TABLE (KDocType varchar(10), KDocNo varchar(30), KBH_Id int, KDate date, KParent int, KCost decimal(19,6))
    INSERT  @Kids
    SELECT  DocType, DocNo, BH_Id, WorkDate, ParentNo, SUM(Cost)
    FROM    @L WHERE ParentNo IS NOT NULL
    GROUP   BY DocType, DocNo, BH_Id, WorkDate, ParentNo

    UPDATE  @L SET Show = 1
    WHERE   (ParentNo IS NULL AND ISNULL(MPType, 0) NOT IN (102, 103))
            OR (ParentNo IS NOT NULL AND ParentType IN (102, 103))
            OR (ParentNo IS NULL AND MPType IN (102, 103)
                AND NOT EXISTS (SELECT 1 FROM @Kids K WHERE K.KDocType = DocType AND K.KDocNo = DocNo
                                AND K.KBH_Id = BH_Id AND K.KDate = WorkDate AND K.KParent = LnNo))
    IF @BOM = 1
        UPDATE  @L
        SET     Cost = ISNULL((SELECT K.KCost FROM @Kids K WHERE K.KDocType = DocType AND K.KDocNo = DocNo
                               AND K.KBH_Id = BH_Id AND K.KDate = WorkDate AND K.KParent = LnNo), 0)
        WHERE   MPType = 104 AND ParentNo IS NULL

    IF @SummaryBy = 'Sku'
    BEGIN
        SELECT  L.BH_Id, L.DocOrder, L.DocType,
                ISNULL(DF.TDocDesc, CASE L.DocType WHEN 'POS_RE' THEN N'ขายหน้าร้าน' WHEN 'POS_CN' THEN N'รับคืนหน้าร้าน' ELSE L.DocType END) TDocDesc,
                ISNULL(DF.EDocDesc, CASE L.DocType WHEN 'POS_RE' THEN 'POS Sale' WHEN 'POS_CN' THEN 'POS Refund' ELSE L.DocType END) EDocDesc,
                L.DocNo, L.CT_Id, L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType, MP.MPCode, BC.BCCode,
                SUM(L.Qty) Qty, SUM(L.Total) Total, SUM(L.Discount) Discount, SUM(L.Net) Net, SUM(L.Val) Val, SUM(L.Cost) Cost, SUM(L.Val - L.Cost) ProfitNLoss
        FROM    @L L LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN (SELECT DocType, MIN(TDocDesc) TDocDesc, MIN(EDocDesc) EDocDesc FROM DOC_DF
                                      WHERE DPType = 2 GROUP BY DocType) DF ON DF.DocType = L.DocType
        WHERE   L.Show = 1 AND (@AllMP = 1 OR L.MP_Id IN (SELECT MP_Id FROM @MP))
        GROUP   BY L.BH_Id, L.DocOrder, L.DocType, DF.TDocDesc, DF.EDocDesc, L.DocNo, L.CT_Id, L.MP_Id, L.BC_Id, L.UM_Id,
                L.UMRatio, L.Price, L.MPType, MP.MPCode, BC.BCCode
        ORDER   BY L.BH_Id, L.DocOrder, L.DocNo, MP.MPCode
        RETURN
    END

    -- per document: header values, cost of its lines
    DECLARE @C TABLE (BH_Id int, WorkDate date, DocType varchar(10), DocNo varchar(30), Cost decimal(19,6))
    INSERT  @C SELECT BH_Id, WorkDate, DocType, DocNo, SUM(Cost) Cost FROM @L GROUP BY BH_Id, WorkDate, DocType, DocNo

    DECLARE @H TABLE
    (
        BH_Id int, WorkDate date, DocOrder int, DocType varchar(10), DocNo varchar(30), CT_Id int,
        Qty decimal(19,6), Subtotal decimal(19,6), DiscountAmt decimal(19,6), Total decimal(19,6),
        VatAmt decimal(19,6), Net decimal(19,6), Val decimal(19,6)
    )
    INSERT  @H
    SELECT  BH_Id, AbbDate, CASE WHEN AbbType = 'R' THEN 2 ELSE 1 END,
            CASE WHEN AbbType = 'R' THEN 'POS_CN' ELSE 'POS_RE' END, TMCode + AbbNo, CT_Id,
            ISNULL(Qty, 0), ISNULL(Subtotal, 0), ISNULL(DiscountAmt, 0), ISNULL(Total, 0), ISNULL(VatAmt, 0),
            ISNULL(Net, 0), ISNULL(Val, 0)
    FROM    POS_PT
    WHERE   AbbStatus = 'N' AND AbbDate BETWEEN @SDate AND @EDate AND BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
    INSERT  @H
    SELECT  H.BH_Id, CAST(H.DocDate AS date),
            CASE H.DocType WHEN 'AR_HX' THEN 3 WHEN 'AR_HS' THEN 4 WHEN 'AR_DR' THEN 5 ELSE 6 END,
            H.DocType, H.DocNo, H.CT_Id,
            S.Sign * H.Qty, S.Sign * H.Subtotal, S.Sign * H.DiscountAmt, S.Sign * H.Total, S.Sign * H.VatAmt,
            S.Sign * H.Net, S.Sign * H.Val
    FROM    DOC_AR_AR H,
            (SELECT CAST(1 AS decimal(19,6)) Sign, 'AR_HS' DocType UNION ALL SELECT 1, 'AR_HX'
             UNION ALL SELECT 1, 'AR_DR' UNION ALL SELECT -1, 'AR_SR') S
    WHERE   H.DocType = S.DocType AND H.DocStatus NOT IN (0, -1)
            AND H.DocDate >= @SDate AND H.DocDate < @EDateNext
            AND H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

    SELECT  H.BH_Id, H.WorkDate, H.DocOrder, H.DocType,
            ISNULL(DF.TDocDesc, CASE H.DocType WHEN 'POS_RE' THEN N'ขายหน้าร้าน' WHEN 'POS_CN' THEN N'รับคืนหน้าร้าน' ELSE H.DocType END) TDocDesc,
            ISNULL(DF.EDocDesc, CASE H.DocType WHEN 'POS_RE' THEN 'POS Sale' WHEN 'POS_CN' THEN 'POS Refund' ELSE H.DocType END) EDocDesc,
            H.DocNo, H.CT_Id, H.Qty, H.Subtotal, H.DiscountAmt, H.Total, H.VatAmt, H.Net, H.Val,
            ISNULL(C.Cost, 0) Cost, H.Val - ISNULL(C.Cost, 0) ProfitNLoss
    FROM    @H H
            LEFT OUTER JOIN @C C ON C.BH_Id = H.BH_Id AND C.WorkDate = H.WorkDate AND C.DocType = H.DocType AND C.DocNo = H.DocNo
            LEFT OUTER JOIN (SELECT DocType, MIN(TDocDesc) TDocDesc, MIN(EDocDesc) EDocDesc FROM DOC_DF
                             WHERE DPType = 2 GROUP BY DocType) DF ON DF.DocType = H.DocType
    ORDER   BY H.BH_Id, H.WorkDate, H.DocOrder, H.DocNo
END
GO

CREATE PROCEDURE sp_Rep_ProfitNLoss
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @TableU_MP      TableTypeU_MP READONLY,
    @Options        varchar(1000)
AS
BEGIN
    SET NOCOUNT ON
    EXEC sp_Rep_ProfitNLoss_Calc @SDate, @EDate, @TableBH_Id, @TableU_MP, @Options, 0
END
GO

CREATE PROCEDURE sp_Rep_ProfitNLoss_BOM
    @SDate          date,
    @EDate          date,
    @TableBH_Id     TableTypeBH_Id READONLY,
    @TableU_MP      TableTypeU_MP READONLY,
    @Options        varchar(1000)
AS
BEGIN
    SET NOCOUNT ON
    EXEC sp_Rep_ProfitNLoss_Calc @SDate, @EDate, @TableBH_Id, @TableU_MP, @Options, 1
END
GO

-- =============================================================================================
-- Stock (read from the stock cards STK_CRD that the stock engine of 040 keeps; pending pairs of
-- the products asked for are processed first)
-- =============================================================================================

-- Stock card: per warehouse and product a brought-forward row (DocType NULL, X_RowNo 0, the
-- balance before @SDate) and the card rows of the period with their documents' lines.
-- @BH_Id given: the branch's warehouses, short form
--   DocId, DocType, ItemId, DocNo, DocDate, DocStatus, ItemNo, MP_Id, UM_Id, UMRatio, WH_Id,
--   UnitPrice, Qty, Val, X_RowNo, X_Trn_Qty, X_Bal_Qty
-- @BH_Id NULL: the warehouses of @TableWH_Id, full form
--   DocId, DocType, ItemId, DocNo, DocDate, DocStatus, ItemNo, MP_Id, Ref_DocId, Ref_DocType,
--   Ref_ItemId, GReturn, UM_Id, UMRatio, WH_Id, UnitPrice, Qty, Val, X_RowNo, X_Trn_Qty,
--   X_Trn_UnitPrice, X_Trn_Val, X_Bal_Qty, X_Bal_UnitPrice, X_Bal_Val
CREATE PROCEDURE sp_Rep_StockCard
    @SDate          date,
    @EDate          date,
    @BH_Id          int,
    @TableWH_Id     TableTypeWH_Id READONLY,
    @TableU_MP      TableTypeU_MP READONLY
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @EDateNext date = DATEADD(day, 1, @EDate)
    DECLARE @BFDate date = DATEADD(day, -1, @SDate)

    DECLARE @WH TABLE (WH_Id int)
    IF @BH_Id IS NOT NULL
        INSERT @WH SELECT Id FROM MAS_WH WHERE BH_Id = @BH_Id
    ELSE
        INSERT @WH SELECT DISTINCT WH_Id FROM @TableWH_Id

    DECLARE @TableMP_Id TableTypeMP_Id
    IF EXISTS (SELECT 1 FROM @TableU_MP)
        INSERT @TableMP_Id SELECT DISTINCT MP_Id FROM dbo.tv_TTU_MP2MP(@TableU_MP)
    ELSE
        INSERT @TableMP_Id SELECT MP_Id FROM STK_CRD WHERE WH_Id IN (SELECT WH_Id FROM @WH)
                           UNION SELECT MP_Id FROM STK_PPC WHERE WH_Id IN (SELECT WH_Id FROM @WH)
    EXEC sp_StockCardProcessPartialPending @TableMP_Id

    DECLARE @R TABLE
    (
        DocId bigint, DocType varchar(10), ItemId int, DocNo varchar(30), DocDate date, DocStatus int, ItemNo int,
        MP_Id int, Ref_DocId bigint, Ref_DocType varchar(20), Ref_ItemId int, GReturn bit, UM_Id int,
        UMRatio decimal(19,6), WH_Id int, UnitPrice decimal(19,6), Qty decimal(19,6), Val decimal(19,6),
        X_RowNo int, X_Trn_Qty decimal(19,6), X_Trn_UnitPrice decimal(19,6), X_Trn_Val decimal(19,6),
        X_Bal_Qty decimal(19,6), X_Bal_UnitPrice decimal(19,6), X_Bal_Val decimal(19,6)
    )
    -- brought forward
    INSERT  @R (DocDate, MP_Id, WH_Id, X_RowNo, X_Trn_Qty, X_Trn_UnitPrice, X_Trn_Val, X_Bal_Qty, X_Bal_UnitPrice, X_Bal_Val)
    SELECT  @BFDate, C.MP_Id, C.WH_Id, 0,
            SUM(C.X_Trn_Qty) X_Trn_Qty,
            CASE WHEN SUM(C.X_Trn_Qty) <> 0 THEN SUM(C.X_Trn_Val) / SUM(C.X_Trn_Qty) ELSE CAST(0 AS decimal(19,6)) END,
            SUM(C.X_Trn_Val) X_Trn_Val, SUM(C.X_Trn_Qty) X_Trn_Qty,
            CASE WHEN SUM(C.X_Trn_Qty) <> 0 THEN SUM(C.X_Trn_Val) / SUM(C.X_Trn_Qty) ELSE CAST(0 AS decimal(19,6)) END,
            SUM(C.X_Trn_Val) X_Trn_Val
    FROM    STK_CRD C
    WHERE   C.WH_Id IN (SELECT WH_Id FROM @WH) AND C.MP_Id IN (SELECT MP_Id FROM @TableMP_Id)
            AND C.DocDate < @SDate
    GROUP   BY C.WH_Id, C.MP_Id

    -- card rows of the period, with their document lines
    INSERT  @R
    SELECT  C.DocId, C.DocType, C.ItemId, C.DocNo, CAST(C.DocDate AS date),
            CASE WHEN C.DocId IS NULL THEN 1 ELSE I.DocStatus END,
            ISNULL(I.ItemNo, P.ItemNo), C.MP_Id, I.Ref_DocId, I.Ref_DocType, I.Ref_ItemId, ISNULL(I.GReturn, 0),
            ISNULL(I.UM_Id, P.UM_Id), ISNULL(I.UMRatio, P.UMRatio), C.WH_Id,
            ISNULL(I.UnitPrice, P.Price), ISNULL(I.Qty, P.Qty), ISNULL(I.Val, P.Val),
            C.X_RowNo, C.X_Trn_Qty, C.X_Trn_UnitPrice, C.X_Trn_Val, C.X_Bal_Qty, C.X_Bal_UnitPrice, C.X_Bal_Val
    FROM    STK_CRD C
            LEFT OUTER JOIN DOC_SX_I I ON I.DocId = C.DocId AND I.DocType = C.SrcDocType AND I.ItemId = C.ItemId
            LEFT OUTER JOIN MAS_WH W ON W.Id = C.WH_Id
            LEFT OUTER JOIN POS_PI P ON C.DocId IS NULL AND P.BH_Id = W.BH_Id AND P.AbbNo = C.DocNo
                                        AND P.AbbDate = CAST(C.DocDate AS date) AND P.ItemNo = C.ItemId
                                        AND P.WH_Id = C.WH_Id AND P.MP_Id = C.MP_Id
    WHERE   C.WH_Id IN (SELECT WH_Id FROM @WH) AND C.MP_Id IN (SELECT MP_Id FROM @TableMP_Id)
            AND C.DocDate >= @SDate AND C.DocDate < @EDateNext

    IF @BH_Id IS NOT NULL
        SELECT  DocId, DocType, ItemId, DocNo, DocDate, DocStatus, ItemNo, MP_Id, UM_Id, UMRatio, WH_Id,
                UnitPrice, Qty, Val, X_RowNo, X_Trn_Qty, X_Bal_Qty
        FROM    @R ORDER BY MP_Id, WH_Id, X_RowNo
    ELSE
        SELECT  DocId, DocType, ItemId, DocNo, DocDate, DocStatus, ItemNo, MP_Id, Ref_DocId, Ref_DocType,
                Ref_ItemId, GReturn, UM_Id, UMRatio, WH_Id, UnitPrice, Qty, Val, X_RowNo, X_Trn_Qty,
                X_Trn_UnitPrice, X_Trn_Val, X_Bal_Qty, X_Bal_UnitPrice, X_Bal_Val
        FROM    @R ORDER BY WH_Id, MP_Id, X_RowNo
END
GO

-- Stock movement per warehouse and product: brought forward, in (receipts, transfers in, ...),
-- out (transfers and issues out), sold (sales, POS, sales returns), adjusted (adjustments,
-- counts, cost adjustments) and balance, quantities in base units and values at cost. Out and
-- sold are negative, so BL = BF + IN + OU + SL + AJ. UnitCost is the balance's average cost.
CREATE PROCEDURE sp_StockMoving
    @SDate          date,
    @EDate          date,
    @TableWH_Id     TableTypeWH_Id READONLY,
    @TableU_MP      TableTypeU_MP READONLY
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @EDateNext date = DATEADD(day, 1, @EDate)

    DECLARE @TableMP_Id TableTypeMP_Id
    IF EXISTS (SELECT 1 FROM @TableU_MP)
        INSERT @TableMP_Id SELECT DISTINCT MP_Id FROM dbo.tv_TTU_MP2MP(@TableU_MP)
    ELSE
        INSERT @TableMP_Id SELECT MP_Id FROM STK_CRD WHERE WH_Id IN (SELECT WH_Id FROM @TableWH_Id)
                           UNION SELECT MP_Id FROM STK_PPC WHERE WH_Id IN (SELECT WH_Id FROM @TableWH_Id)
    EXEC sp_StockCardProcessPartialPending @TableMP_Id

    DECLARE @C TABLE (WH_Id int, MP_Id int, Kind varchar(2), Qty decimal(19,6), Val decimal(19,6))
    INSERT  @C
    SELECT  WH_Id, MP_Id,
            CASE WHEN DocDate < @SDate THEN 'BF'
                 WHEN LEFT(DocType, 3) = 'AR_' THEN 'SL'
                 WHEN DocType IN ('ST_AJ', 'ST_SC', 'ST_CJ', 'AU_CJ') THEN 'AJ'
                 WHEN X_Trn_Qty < 0 OR (X_Trn_Qty = 0 AND X_Trn_Val < 0) THEN 'OU'
                 ELSE 'IN' END,
            X_Trn_Qty, X_Trn_Val
    FROM    STK_CRD
    WHERE   WH_Id IN (SELECT WH_Id FROM @TableWH_Id) AND MP_Id IN (SELECT MP_Id FROM @TableMP_Id)
            AND DocDate < @EDateNext

    SELECT  WH_Id, MP_Id,
            SUM(CASE WHEN Kind = 'BF' THEN Qty ELSE CAST(0 AS decimal(19,6)) END) Qty_BF,
            SUM(CASE WHEN Kind = 'IN' THEN Qty ELSE CAST(0 AS decimal(19,6)) END) Qty_IN,
            SUM(CASE WHEN Kind = 'OU' THEN Qty ELSE CAST(0 AS decimal(19,6)) END) Qty_OU,
            SUM(CASE WHEN Kind = 'SL' THEN Qty ELSE CAST(0 AS decimal(19,6)) END) Qty_SL,
            SUM(CASE WHEN Kind = 'AJ' THEN Qty ELSE CAST(0 AS decimal(19,6)) END) Qty_AJ,
            SUM(CASE WHEN Kind = 'BF' THEN Val ELSE CAST(0 AS decimal(19,6)) END) Val_BF,
            SUM(CASE WHEN Kind = 'IN' THEN Val ELSE CAST(0 AS decimal(19,6)) END) Val_IN,
            SUM(CASE WHEN Kind = 'OU' THEN Val ELSE CAST(0 AS decimal(19,6)) END) Val_OU,
            SUM(CASE WHEN Kind = 'SL' THEN Val ELSE CAST(0 AS decimal(19,6)) END) Val_SL,
            SUM(CASE WHEN Kind = 'AJ' THEN Val ELSE CAST(0 AS decimal(19,6)) END) Val_AJ,
            SUM(Qty) Qty_BL,
            SUM(Val) Val_BL,
            CASE WHEN SUM(Qty) <> 0 THEN SUM(Val) / SUM(Qty) ELSE CAST(0 AS decimal(19,6)) END UnitCost
    FROM    @C
    GROUP   BY WH_Id, MP_Id
    ORDER   BY WH_Id, MP_Id
END
GO

-- Reorder settings per warehouse and product, in base units (ROPQty the reorder point, up to
-- MaxQty, BC_Id the barcode ordered). Nothing writes them: the reorder point screen (015
-- frmReorderPoint) keeps MinQty/MaxQty on MAS_MP, and sp_Rep_ReorderPoint reads those.
IF OBJECT_ID('STK_ROP') IS NULL
CREATE TABLE STK_ROP
(
    WH_Id               int             NOT NULL,
    MP_Id               int             NOT NULL,
    BC_Id               int             NULL,
    MinQty              decimal(19,6)   NULL DEFAULT 0,
    MaxQty              decimal(19,6)   NULL DEFAULT 0,
    ROPQty              decimal(19,6)   NULL DEFAULT 0,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_STK_ROP PRIMARY KEY (WH_Id, MP_Id)
)
GO

-- Products to reorder in the given warehouses: those with a reorder point (MAS_MP.MinQty/MaxQty, set
-- in 015 frmReorderPoint) whose stock plus what is still on order (applied purchase orders,
-- Qty - Qty_Rev) has fallen to MinQty. OrdQty is what fills them up to MaxQty, in the unit of the
-- product's default barcode; BalQty is in that unit too (the callers multiply it by UMRatio).
CREATE PROCEDURE sp_Rep_ReorderPoint
    @TableWH_Id     TableTypeWH_Id READONLY
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @TableMP_Id TableTypeMP_Id
    INSERT  @TableMP_Id SELECT Id FROM MAS_MP WHERE ISNULL(MinQty, 0) > 0 OR ISNULL(MaxQty, 0) > 0
    EXEC sp_StockCardProcessPartialPending @TableMP_Id

    DECLARE @R TABLE
    (
        MP_Id int, WH_Id int, SP_Id int, BC_Id int, UM_Id int, UMRatio decimal(19,6), MinQty decimal(19,6),
        MaxQty decimal(19,6), ROPQty decimal(19,6), In_Stock decimal(19,6), On_Ordered decimal(19,6)
    )
    INSERT  @R
    SELECT  MP.Id, W.WH_Id, MP.SP_Id, MP.BC_Id_DF, BC.UM_Id,
            ISNULL(NULLIF(BC.UMRatio, 0), 1), ISNULL(MP.MinQty, 0), ISNULL(MP.MaxQty, 0), ISNULL(MP.MinQty, 0),
            ISNULL(B.Bal_Qty, 0),
            ISNULL((SELECT SUM((I.Qty - ISNULL(I.Qty_Rev, 0)) * ISNULL(I.UMRatio, 1))
                    FROM DOC_AP_PO_I I, DOC_AP_PO H
                    WHERE H.Id = I.DocId AND H.DocStatus NOT IN (0, -1) AND I.MP_Id = MP.Id AND I.WH_Id = W.WH_Id
                          AND I.Qty > ISNULL(I.Qty_Rev, 0)), 0)
    FROM    MAS_MP MP
            CROSS JOIN @TableWH_Id W
            LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF
            LEFT OUTER JOIN STK_BAL B ON B.WH_Id = W.WH_Id AND B.MP_Id = MP.Id
    WHERE   MP.Id IN (SELECT MP_Id FROM @TableMP_Id)

    DELETE  @R WHERE In_Stock + On_Ordered > ROPQty OR MaxQty - In_Stock - On_Ordered <= 0

    SELECT  R.MP_Id, R.WH_Id, R.UM_Id, R.UMRatio, R.MinQty, R.MaxQty, R.ROPQty, R.UM_Id UM_Id_Ord,
            CEILING((R.MaxQty - R.In_Stock - R.On_Ordered) / R.UMRatio) OrdQty,
            R.In_Stock, R.On_Ordered, (R.In_Stock + R.On_Ordered) / R.UMRatio BalQty,
            MP.MPCode, MP.TMPName, MP.EMPName, MP.MPType, MP.Vatable, R.SP_Id, SP.TSPName, SP.ESPName,
            UM.TLUName, UM.ELUName, R.BC_Id, BC.BCCode, BC.Price1 ListPrice
    FROM    @R R
            LEFT OUTER JOIN MAS_MP MP ON MP.Id = R.MP_Id
            LEFT OUTER JOIN MAS_SP SP ON SP.Id = R.SP_Id
            LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = R.BC_Id
            LEFT OUTER JOIN MAS_LU UM ON UM.Id = R.UM_Id
    ORDER   BY R.WH_Id, MP.MPCode
END
GO
