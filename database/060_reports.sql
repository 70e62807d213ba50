-- =============================================================================================
-- 060_reports.sql : report procedures (009 Elvotor.Garmenix.Report, 014 frmPrintReport).
-- Each returns, in order, the columns the report's INSERT ... EXEC table declares.
-- Sales come from POS bills (POS_PT/POS_PI, AbbStatus 'N'; refunds AbbType 'R' are stored
-- negative) and applied sales documents (DOC_AR_AR DocStatus 1: AR_HS, AR_HX, AR_DR sales,
-- AR_SR returns, lines in DOC_SX_I). Purchases come from applied DOC_AP_AP (AP_GR, AP_HP,
-- AP_HX purchases, AP_CP returns). Returns are counted negative.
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
--   | Customer_{Customer|Date|Sku}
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
            S.Sign * H.Qty, CASE WHEN H.DocType = 'AR_SR' THEN 0 ELSE H.Qty END,
            S.Sign * H.Subtotal, S.Sign * H.DiscountAmt, S.Sign * H.Total, S.Sign * H.VatAmt,
            S.Sign * H.Net, S.Sign * H.Val
    FROM    DOC_AR_AR H,
            (SELECT CAST(1 AS decimal(19,6)) Sign, 'AR_HS' DocType UNION ALL SELECT 1, 'AR_HX'
             UNION ALL SELECT 1, 'AR_DR' UNION ALL SELECT -1, 'AR_SR') S
    WHERE   H.DocType = S.DocType AND H.DocStatus = 1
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
                S.Sign * I.Qty, S.Sign * I.Qty * I.UnitPrice, S.Sign * I.Total, S.Sign * I.DiscountAmt,
                S.Sign * I.Net, S.Sign * I.Val
        FROM    DOC_AR_AR H,
                (SELECT CAST(1 AS decimal(19,6)) Sign, 'AR_HS' DocType UNION ALL SELECT 1, 'AR_HX'
                 UNION ALL SELECT 1, 'AR_DR' UNION ALL SELECT -1, 'AR_SR') S,
                DOC_SX_I I LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id
        WHERE   H.DocType = S.DocType AND H.DocStatus = 1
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
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtySale),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.WorkDate
        ORDER   BY H.BH_Id, H.WorkDate
    ELSE IF @SummaryBy = 'Doc'
        SELECT  H.BH_Id, H.WorkDate, H.DocOrder, H.DocType,
                ISNULL(DF.TDocDesc, CASE H.DocType WHEN 'POS_RE' THEN N'ขายหน้าร้าน' WHEN 'POS_CN' THEN N'รับคืนหน้าร้าน' ELSE H.DocType END),
                ISNULL(DF.EDocDesc, CASE H.DocType WHEN 'POS_RE' THEN 'POS Sale' WHEN 'POS_CN' THEN 'POS Refund' ELSE H.DocType END),
                H.DocNo, H.CT_Id, H.Qty, H.Subtotal, H.DiscountAmt, H.Total, H.VatAmt, H.Net, H.Val,
                BH.TBHName, BH.EBHName, CT.TCTName, CT.ECTName
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                     LEFT OUTER JOIN (SELECT DocType, MIN(TDocDesc) TDocDesc, MIN(EDocDesc) EDocDesc FROM DOC_DF
                                      WHERE DPType = 2 GROUP BY DocType) DF ON DF.DocType = H.DocType
        ORDER   BY H.BH_Id, H.WorkDate, H.DocOrder, H.DocNo
    ELSE IF @SummaryBy = 'Hour'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.AHour,
                SUM(H.Qty), SUM(H.QtySale), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt),
                SUM(H.Net), SUM(H.Val), SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.AHour
        ORDER   BY H.BH_Id, H.AHour
    ELSE IF @SummaryBy = 'Month'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, YEAR(H.WorkDate), MONTH(H.WorkDate),
                dbo.sv_GetMonthName(MONTH(H.WorkDate), 'T'), dbo.sv_GetMonthName(MONTH(H.WorkDate), 'E'),
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtySale),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, YEAR(H.WorkDate), MONTH(H.WorkDate)
        ORDER   BY H.BH_Id, YEAR(H.WorkDate), MONTH(H.WorkDate)
    ELSE IF @SummaryBy = 'Quarter'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, (MONTH(H.WorkDate) + 2) / 3,
                N'ไตรมาส ' + CAST((MONTH(H.WorkDate) + 2) / 3 AS nvarchar(2)),
                'Quarter ' + CAST((MONTH(H.WorkDate) + 2) / 3 AS varchar(2)),
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtySale),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, (MONTH(H.WorkDate) + 2) / 3
        ORDER   BY H.BH_Id, (MONTH(H.WorkDate) + 2) / 3
    ELSE IF @SummaryBy = 'Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty), SUM(L.Total), SUM(L.Discount), SUM(L.Net), SUM(L.Val)
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, MP.MPCode, L.UMRatio
    ELSE IF @SummaryBy = 'Warehouse_Warehouse'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName,
                SUM(L.Qty), SUM(L.Subtotal), SUM(L.Subtotal - L.Total), SUM(L.Total), SUM(L.Net), SUM(L.Val),
                SUM(CASE WHEN L.IsReturn = 1 THEN L.Val ELSE 0 END), SUM(CASE WHEN L.IsReturn = 1 OR L.Price = 0 THEN 0 ELSE L.Qty END)
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_WH WH ON WH.Id = L.WH_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName
        ORDER   BY L.BH_Id, L.WH_Id
    ELSE IF @SummaryBy = 'Warehouse_Date'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName, L.WorkDate,
                SUM(L.Qty), SUM(L.Subtotal), SUM(L.Subtotal - L.Total), SUM(L.Total), SUM(L.Net), SUM(L.Val),
                SUM(CASE WHEN L.IsReturn = 1 THEN L.Val ELSE 0 END), SUM(CASE WHEN L.IsReturn = 1 OR L.Price = 0 THEN 0 ELSE L.Qty END)
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_WH WH ON WH.Id = L.WH_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName, L.WorkDate
        ORDER   BY L.BH_Id, L.WH_Id, L.WorkDate
    ELSE IF @SummaryBy = 'Warehouse_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.WH_Id, WH.TWHName, WH.EWHName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty), SUM(L.Total), SUM(L.Discount), SUM(L.Net), SUM(L.Val)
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
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtySale),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.ST_Id, ST.TSTName, ST.ESTName
        ORDER   BY H.BH_Id, H.ST_Id
    ELSE IF @SummaryBy = 'Employee_Date'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.ST_Id, ST.TSTName, ST.ESTName, H.WorkDate,
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtySale),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.ST_Id, ST.TSTName, ST.ESTName, H.WorkDate
        ORDER   BY H.BH_Id, H.ST_Id, H.WorkDate
    ELSE IF @SummaryBy = 'Employee_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.ST_Id, ST.TSTName, ST.ESTName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty), SUM(L.Total), SUM(L.Discount), SUM(L.Net), SUM(L.Val)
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
                SUM(L.Qty), SUM(L.Net), SUM(L.Val)
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName
        ORDER   BY L.BH_Id, L.SP_Id
    ELSE IF @SummaryBy = 'Supplier_Date'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName, L.WorkDate,
                SUM(L.Qty), SUM(L.Net), SUM(L.Val)
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName, L.WorkDate
        ORDER   BY L.BH_Id, L.SP_Id, L.WorkDate
    ELSE IF @SummaryBy = 'Supplier_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty), SUM(L.Total), SUM(L.Discount), SUM(L.Net), SUM(L.Val)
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
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtySale),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.CT_Id, CT.TCTName, CT.ECTName
        ORDER   BY H.BH_Id, H.CT_Id
    ELSE IF @SummaryBy = 'Customer_Date'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, H.CT_Id, CT.TCTName, CT.ECTName, H.WorkDate,
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtySale),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.CT_Id, CT.TCTName, CT.ECTName, H.WorkDate
        ORDER   BY H.BH_Id, H.CT_Id, H.WorkDate
    ELSE IF @SummaryBy = 'Customer_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.CT_Id, CT.TCTName, CT.ECTName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty), SUM(L.Total), SUM(L.Discount), SUM(L.Net), SUM(L.Val)
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_CT CT ON CT.Id = L.CT_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.CT_Id, CT.TCTName, CT.ECTName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, L.CT_Id, MP.MPCode, L.UMRatio
    ELSE
        RAISERROR('sp_Rep_Sales: unknown SummaryBy %s', 16, 1, @SummaryBy)
END
GO

-- =============================================================================================
-- Purchases: sp_Rep_Purchase @SDate, @EDate, @TableBH_Id, @TableXX_Id (suppliers), @TableU_MP,
--   'SummaryBy=Date|Doc|Month|Quarter|Sku|Supplier_{Supplier|Date|Sku}'
-- Applied DOC_AP_AP: AP_GR, AP_HP, AP_HX purchases, AP_CP returns (negative); lines in DOC_SX_I
-- (GReturn lines are goods sent back, negative).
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
    INSERT  @Sign VALUES ('AP_GR', 1, 1)
    INSERT  @Sign VALUES ('AP_HP', 1, 2)
    INSERT  @Sign VALUES ('AP_HX', 1, 3)
    INSERT  @Sign VALUES ('AP_CP', -1, 4)

    DECLARE @H TABLE
    (
        BH_Id int, WorkDate date, DocOrder int, DocType varchar(10), DocNo varchar(30), SP_Id int, IsReturn bit,
        Qty decimal(19,6), QtyPurch decimal(19,6), Subtotal decimal(19,6), DiscountAmt decimal(19,6),
        Total decimal(19,6), VatAmt decimal(19,6), Net decimal(19,6), Val decimal(19,6)
    )
    INSERT  @H
    SELECT  H.BH_Id, CAST(H.DocDate AS date), S.DocOrder, H.DocType, H.DocNo, H.SP_Id,
            CASE WHEN S.Sign < 0 THEN 1 ELSE 0 END,
            S.Sign * H.Qty, CASE WHEN S.Sign < 0 THEN 0 ELSE H.Qty END,
            S.Sign * H.Subtotal, S.Sign * H.DiscountAmt, S.Sign * H.Total, S.Sign * H.VatAmt,
            S.Sign * H.Net, S.Sign * H.Val
    FROM    DOC_AP_AP H, @Sign S
    WHERE   H.DocType = S.DocType AND H.DocStatus = 1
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
                S.Sign * (CASE WHEN I.GReturn = 1 THEN -1 ELSE 1 END) * I.Qty,
                S.Sign * (CASE WHEN I.GReturn = 1 THEN -1 ELSE 1 END) * I.Total,
                S.Sign * (CASE WHEN I.GReturn = 1 THEN -1 ELSE 1 END) * I.DiscountAmt,
                S.Sign * (CASE WHEN I.GReturn = 1 THEN -1 ELSE 1 END) * I.Net,
                S.Sign * (CASE WHEN I.GReturn = 1 THEN -1 ELSE 1 END) * I.Val
        FROM    DOC_AP_AP H, @Sign S, DOC_SX_I I
        WHERE   H.DocType = S.DocType AND H.DocStatus = 1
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
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtyPurch),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, H.WorkDate
        ORDER   BY H.BH_Id, H.WorkDate
    ELSE IF @SummaryBy = 'Doc'
        SELECT  H.BH_Id, H.WorkDate, H.DocOrder, H.DocType, ISNULL(DF.TDocDesc, H.DocType), ISNULL(DF.EDocDesc, H.DocType),
                H.DocNo, H.SP_Id, H.Qty, H.Subtotal, H.DiscountAmt, H.Total, H.VatAmt, H.Net, H.Val,
                BH.TBHName, BH.EBHName, SP.TSPName, SP.ESPName
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                     LEFT OUTER JOIN (SELECT DocType, MIN(TDocDesc) TDocDesc, MIN(EDocDesc) EDocDesc FROM DOC_DF
                                      WHERE DPType = 2 GROUP BY DocType) DF ON DF.DocType = H.DocType
        ORDER   BY H.BH_Id, H.WorkDate, H.DocOrder, H.DocNo
    ELSE IF @SummaryBy = 'Month'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, YEAR(H.WorkDate), MONTH(H.WorkDate),
                dbo.sv_GetMonthName(MONTH(H.WorkDate), 'T'), dbo.sv_GetMonthName(MONTH(H.WorkDate), 'E'),
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtyPurch),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, YEAR(H.WorkDate), MONTH(H.WorkDate)
        ORDER   BY H.BH_Id, YEAR(H.WorkDate), MONTH(H.WorkDate)
    ELSE IF @SummaryBy = 'Quarter'
        SELECT  H.BH_Id, BH.TBHName, BH.EBHName, (MONTH(H.WorkDate) + 2) / 3,
                N'ไตรมาส ' + CAST((MONTH(H.WorkDate) + 2) / 3 AS nvarchar(2)),
                'Quarter ' + CAST((MONTH(H.WorkDate) + 2) / 3 AS varchar(2)),
                SUM(H.Qty), SUM(H.Subtotal), SUM(H.DiscountAmt), SUM(H.Total), SUM(H.VatAmt), SUM(H.Net), SUM(H.Val),
                SUM(CASE WHEN H.IsReturn = 1 THEN H.Val ELSE 0 END), SUM(H.QtyPurch),
                SUM(CASE WHEN H.IsReturn = 1 THEN 0 ELSE 1 END), SUM(CASE WHEN H.IsReturn = 1 THEN 1 ELSE 0 END)
        FROM    @H H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
        GROUP   BY H.BH_Id, BH.TBHName, BH.EBHName, (MONTH(H.WorkDate) + 2) / 3
        ORDER   BY H.BH_Id, (MONTH(H.WorkDate) + 2) / 3
    ELSE IF @SummaryBy = 'Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty), SUM(L.Total), SUM(L.Discount), SUM(L.Net), SUM(L.Val)
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_MP MP ON MP.Id = L.MP_Id
                     LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = L.BC_Id
                     LEFT OUTER JOIN MAS_LU UM ON UM.Id = L.UM_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName
        ORDER   BY L.BH_Id, MP.MPCode, L.UMRatio
    ELSE IF @SummaryBy = 'Supplier_Supplier'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName,
                SUM(L.Qty), SUM(L.Net), SUM(L.Val)
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName
        ORDER   BY L.BH_Id, L.SP_Id
    ELSE IF @SummaryBy = 'Supplier_Date'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName, L.WorkDate,
                SUM(L.Qty), SUM(L.Net), SUM(L.Val)
        FROM    @L L LEFT OUTER JOIN MAS_BH BH ON BH.Id = L.BH_Id
                     LEFT OUTER JOIN MAS_SP SP ON SP.Id = L.SP_Id
        GROUP   BY L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName, L.WorkDate
        ORDER   BY L.BH_Id, L.SP_Id, L.WorkDate
    ELSE IF @SummaryBy = 'Supplier_Sku'
        SELECT  L.BH_Id, BH.TBHName, BH.EBHName, L.SP_Id, SP.TSPName, SP.ESPName,
                L.MP_Id, L.BC_Id, L.UM_Id, L.UMRatio, L.Price, L.MPType,
                MP.MPCode, BC.BCCode, MP.TMPName, MP.EMPName, UM.TLUName, UM.ELUName,
                SUM(L.Qty), SUM(L.Total), SUM(L.Discount), SUM(L.Net), SUM(L.Val)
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
