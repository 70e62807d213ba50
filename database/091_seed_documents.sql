-- =====================================================================================
-- 091_seed_documents.sql : the document definitions a new database starts with.
--
-- DOC_DF holds a tree read by the menus (010 CreateDocMenuItems) and the document settings
-- (012 frmSetDOC): DPType 1 = module, 2 = document type (one per DocType, its description is
-- DocTypes.GetDocDesc), 3 = document file (AType 'D') opened from the menu. Codes are six
-- characters; a new file under a type takes the next third character (GetNextDPCode), so the
-- first file of type '140000' is '141000'. The POS codes 911000..941000 are fixed in
-- PxBaseMas.POS_DPCodes. Masks: prefix, two-digit year (yy(e)), month (mm), 4-digit counter.
-- =====================================================================================

INSERT  DOC_DF(DPCode, DPType, DPDCode, DocType, AType, DocDesc, TDocDesc, EDocDesc, DocMask)
VALUES
    (N'100000', 1, NULL, N'AP', 'M', N'ซื้อ', N'ซื้อ', N'Purchases', NULL),
    (N'110000', 2, N'100000', N'AP_AE', 'G', N'ใบจ่ายเงินมัดจำ', N'ใบจ่ายเงินมัดจำ', N'Deposit Payment', NULL),
    (N'111000', 3, N'110000', N'AP_AE', 'D', N'ใบจ่ายเงินมัดจำ', N'ใบจ่ายเงินมัดจำ', N'Deposit Payment', N'AEyy(e)mm9999'),
    (N'120000', 2, N'100000', N'AP_PR', 'G', N'ใบขอซื้อ', N'ใบขอซื้อ', N'Purchase Request', NULL),
    (N'121000', 3, N'120000', N'AP_PR', 'D', N'ใบขอซื้อ', N'ใบขอซื้อ', N'Purchase Request', N'PRyy(e)mm9999'),
    (N'130000', 2, N'100000', N'AP_PO', 'G', N'ใบสั่งซื้อ', N'ใบสั่งซื้อ', N'Purchase Order', NULL),
    (N'131000', 3, N'130000', N'AP_PO', 'D', N'ใบสั่งซื้อ', N'ใบสั่งซื้อ', N'Purchase Order', N'POyy(e)mm9999'),
    (N'140000', 2, N'100000', N'AP_HP', 'G', N'ใบรับสินค้า/ซื้อสินค้า', N'ใบรับสินค้า/ซื้อสินค้า', N'Goods Receipt / Purchase', NULL),
    (N'141000', 3, N'140000', N'AP_HP', 'D', N'ใบรับสินค้า/ซื้อสินค้า', N'ใบรับสินค้า/ซื้อสินค้า', N'Goods Receipt / Purchase', N'HPyy(e)mm9999'),
    (N'150000', 2, N'100000', N'AP_OE', 'G', N'บันทึกค่าใช้จ่าย', N'บันทึกค่าใช้จ่าย', N'Record Expense', NULL),
    (N'151000', 3, N'150000', N'AP_OE', 'D', N'บันทึกค่าใช้จ่าย', N'บันทึกค่าใช้จ่าย', N'Record Expense', N'OEyy(e)mm9999'),
    (N'160000', 2, N'100000', N'AP_BR', 'G', N'ใบรับวางบิล', N'ใบรับวางบิล', N'Bill Received', NULL),
    (N'161000', 3, N'160000', N'AP_BR', 'D', N'ใบรับวางบิล', N'ใบรับวางบิล', N'Bill Received', N'BRyy(e)mm9999'),
    (N'170000', 2, N'100000', N'AP_CP', 'G', N'ใบเพิ่มหนี้ (ผู้จำหน่าย)', N'ใบเพิ่มหนี้ (ผู้จำหน่าย)', N'Supplier Debit Note', NULL),
    (N'171000', 3, N'170000', N'AP_CP', 'D', N'ใบเพิ่มหนี้ (ผู้จำหน่าย)', N'ใบเพิ่มหนี้ (ผู้จำหน่าย)', N'Supplier Debit Note', N'CPyy(e)mm9999'),
    (N'180000', 2, N'100000', N'AP_GR', 'G', N'ใบลดหนี้/ส่งคืนสินค้า', N'ใบลดหนี้/ส่งคืนสินค้า', N'Goods Return / Supplier Credit Note', NULL),
    (N'181000', 3, N'180000', N'AP_GR', 'D', N'ใบลดหนี้/ส่งคืนสินค้า', N'ใบลดหนี้/ส่งคืนสินค้า', N'Goods Return / Supplier Credit Note', N'GRyy(e)mm9999'),
    (N'190000', 2, N'100000', N'AP_PS', 'G', N'ใบจ่ายชำระหนี้', N'ใบจ่ายชำระหนี้', N'Payment Voucher', NULL),
    (N'191000', 3, N'190000', N'AP_PS', 'D', N'ใบจ่ายชำระหนี้', N'ใบจ่ายชำระหนี้', N'Payment Voucher', N'PSyy(e)mm9999'),
    (N'1A0000', 2, N'100000', N'AP_HX', 'G', N'ใบรับสินค้า (X)', N'ใบรับสินค้า (X)', N'Goods Receipt (X)', NULL),
    (N'1A1000', 3, N'1A0000', N'AP_HX', 'D', N'ใบรับสินค้า (X)', N'ใบรับสินค้า (X)', N'Goods Receipt (X)', N'HXyy(e)mm9999'),
    (N'200000', 1, NULL, N'AR', 'M', N'ขาย', N'ขาย', N'Sales', NULL),
    (N'210000', 2, N'200000', N'AR_AI', 'G', N'ใบรับเงินมัดจำ', N'ใบรับเงินมัดจำ', N'Deposit Receipt', NULL),
    (N'211000', 3, N'210000', N'AR_AI', 'D', N'ใบรับเงินมัดจำ', N'ใบรับเงินมัดจำ', N'Deposit Receipt', N'AIyy(e)mm9999'),
    (N'220000', 2, N'200000', N'AR_QT', 'G', N'ใบเสนอราคา', N'ใบเสนอราคา', N'Quotation', NULL),
    (N'221000', 3, N'220000', N'AR_QT', 'D', N'ใบเสนอราคา', N'ใบเสนอราคา', N'Quotation', N'QTyy(e)mm9999'),
    (N'230000', 2, N'200000', N'AR_SO', 'G', N'ใบสั่งขาย', N'ใบสั่งขาย', N'Sales Order', NULL),
    (N'231000', 3, N'230000', N'AR_SO', 'D', N'ใบสั่งขาย', N'ใบสั่งขาย', N'Sales Order', N'SOyy(e)mm9999'),
    (N'240000', 2, N'200000', N'AR_HS', 'G', N'ใบส่งสินค้า/ขายสินค้า', N'ใบส่งสินค้า/ขายสินค้า', N'Delivery / Sales Invoice', NULL),
    (N'241000', 3, N'240000', N'AR_HS', 'D', N'ใบส่งสินค้า/ขายสินค้า', N'ใบส่งสินค้า/ขายสินค้า', N'Delivery / Sales Invoice', N'HSyy(e)mm9999'),
    (N'250000', 2, N'200000', N'AR_OI', 'G', N'บันทึกรายได้อื่น', N'บันทึกรายได้อื่น', N'Other Income', NULL),
    (N'251000', 3, N'250000', N'AR_OI', 'D', N'บันทึกรายได้อื่น', N'บันทึกรายได้อื่น', N'Other Income', N'OIyy(e)mm9999'),
    (N'260000', 2, N'200000', N'AR_BI', 'G', N'ใบวางบิล', N'ใบวางบิล', N'Billing Note', NULL),
    (N'261000', 3, N'260000', N'AR_BI', 'D', N'ใบวางบิล', N'ใบวางบิล', N'Billing Note', N'BIyy(e)mm9999'),
    (N'270000', 2, N'200000', N'AR_DR', 'G', N'ใบเพิ่มหนี้ (ลูกค้า)', N'ใบเพิ่มหนี้ (ลูกค้า)', N'Customer Debit Note', NULL),
    (N'271000', 3, N'270000', N'AR_DR', 'D', N'ใบเพิ่มหนี้ (ลูกค้า)', N'ใบเพิ่มหนี้ (ลูกค้า)', N'Customer Debit Note', N'DRyy(e)mm9999'),
    (N'280000', 2, N'200000', N'AR_SR', 'G', N'ใบลดหนี้/รับคืนสินค้า', N'ใบลดหนี้/รับคืนสินค้า', N'Sales Return / Credit Note', NULL),
    (N'281000', 3, N'280000', N'AR_SR', 'D', N'ใบลดหนี้/รับคืนสินค้า', N'ใบลดหนี้/รับคืนสินค้า', N'Sales Return / Credit Note', N'SRyy(e)mm9999'),
    (N'290000', 2, N'200000', N'AR_RE', 'G', N'ใบเสร็จรับเงิน', N'ใบเสร็จรับเงิน', N'Receipt', NULL),
    (N'291000', 3, N'290000', N'AR_RE', 'D', N'ใบเสร็จรับเงิน', N'ใบเสร็จรับเงิน', N'Receipt', N'REyy(e)mm9999'),
    (N'2A0000', 2, N'200000', N'AR_HX', 'G', N'ใบส่งสินค้า (X)', N'ใบส่งสินค้า (X)', N'Delivery (X)', NULL),
    (N'2A1000', 3, N'2A0000', N'AR_HX', 'D', N'ใบส่งสินค้า (X)', N'ใบส่งสินค้า (X)', N'Delivery (X)', N'HXyy(e)mm9999'),
    (N'300000', 1, NULL, N'ST', 'M', N'สต๊อค', N'สต๊อค', N'Stock', NULL),
    (N'310000', 2, N'300000', N'ST_SC', 'G', N'ใบตรวจนับสินค้า', N'ใบตรวจนับสินค้า', N'Stock Count', NULL),
    (N'311000', 3, N'310000', N'ST_SC', 'D', N'ใบตรวจนับสินค้า', N'ใบตรวจนับสินค้า', N'Stock Count', N'SCyy(e)mm9999'),
    (N'320000', 2, N'300000', N'ST_AJ', 'G', N'ใบปรับยอดสินค้า', N'ใบปรับยอดสินค้า', N'Stock Adjustment', NULL),
    (N'321000', 3, N'320000', N'ST_AJ', 'D', N'ใบปรับยอดสินค้า', N'ใบปรับยอดสินค้า', N'Stock Adjustment', N'AJyy(e)mm9999'),
    (N'330000', 2, N'300000', N'ST_CJ', 'G', N'ใบปรับปรุงต้นทุน', N'ใบปรับปรุงต้นทุน', N'Cost Adjustment', NULL),
    (N'331000', 3, N'330000', N'ST_CJ', 'D', N'ใบปรับปรุงต้นทุน', N'ใบปรับปรุงต้นทุน', N'Cost Adjustment', N'CJyy(e)mm9999'),
    (N'340000', 2, N'300000', N'ST_TI', 'G', N'ใบรับโอนสินค้า', N'ใบรับโอนสินค้า', N'Transfer In', NULL),
    (N'341000', 3, N'340000', N'ST_TI', 'D', N'ใบรับโอนสินค้า', N'ใบรับโอนสินค้า', N'Transfer In', N'TIyy(e)mm9999'),
    (N'350000', 2, N'300000', N'ST_TO', 'G', N'ใบโอนสินค้าออก', N'ใบโอนสินค้าออก', N'Transfer Out', NULL),
    (N'351000', 3, N'350000', N'ST_TO', 'D', N'ใบโอนสินค้าออก', N'ใบโอนสินค้าออก', N'Transfer Out', N'TOyy(e)mm9999'),
    (N'360000', 2, N'300000', N'ST_SW', 'G', N'ใบโอนย้ายระหว่างคลัง', N'ใบโอนย้ายระหว่างคลัง', N'Warehouse Transfer', NULL),
    (N'361000', 3, N'360000', N'ST_SW', 'D', N'ใบโอนย้ายระหว่างคลัง', N'ใบโอนย้ายระหว่างคลัง', N'Warehouse Transfer', N'SWyy(e)mm9999'),
    (N'370000', 2, N'300000', N'ST_XI', 'G', N'ใบรับสินค้าภายใน', N'ใบรับสินค้าภายใน', N'Internal Receipt', NULL),
    (N'371000', 3, N'370000', N'ST_XI', 'D', N'ใบรับสินค้าภายใน', N'ใบรับสินค้าภายใน', N'Internal Receipt', N'XIyy(e)mm9999'),
    (N'380000', 2, N'300000', N'ST_XO', 'G', N'ใบเบิกสินค้าภายใน', N'ใบเบิกสินค้าภายใน', N'Internal Issue', NULL),
    (N'381000', 3, N'380000', N'ST_XO', 'D', N'ใบเบิกสินค้าภายใน', N'ใบเบิกสินค้าภายใน', N'Internal Issue', N'XOyy(e)mm9999'),
    (N'390000', 2, N'300000', N'ST_RO', 'G', N'ใบสั่งซื้อตามจุดสั่งซื้อ', N'ใบสั่งซื้อตามจุดสั่งซื้อ', N'Re-order List', NULL),
    (N'391000', 3, N'390000', N'ST_RO', 'D', N'ใบสั่งซื้อตามจุดสั่งซื้อ', N'ใบสั่งซื้อตามจุดสั่งซื้อ', N'Re-order List', N'ROyy(e)mm9999'),
    (N'900000', 1, NULL, N'POS', 'M', N'ขายหน้าร้าน', N'ขายหน้าร้าน', N'Point of Sale', NULL),
    (N'910000', 2, N'900000', N'POS_TK', 'G', N'ใบกำกับภาษีอย่างย่อ', N'ใบกำกับภาษีอย่างย่อ', N'Ticket', NULL),
    (N'911000', 3, N'910000', N'POS_TK', 'D', N'ใบกำกับภาษีอย่างย่อ', N'ใบกำกับภาษีอย่างย่อ', N'Ticket', N'TKyy(e)mm9999'),
    (N'920000', 2, N'900000', N'POS_RE', 'G', N'ใบเสร็จรับเงิน (หน้าร้าน)', N'ใบเสร็จรับเงิน (หน้าร้าน)', N'POS Receipt', NULL),
    (N'921000', 3, N'920000', N'POS_RE', 'D', N'ใบเสร็จรับเงิน (หน้าร้าน)', N'ใบเสร็จรับเงิน (หน้าร้าน)', N'POS Receipt', N'REyy(e)mm9999'),
    (N'930000', 2, N'900000', N'POS_IV', 'G', N'ใบกำกับภาษีเต็มรูป', N'ใบกำกับภาษีเต็มรูป', N'Full Tax Invoice', NULL),
    (N'931000', 3, N'930000', N'POS_IV', 'D', N'ใบกำกับภาษีเต็มรูป', N'ใบกำกับภาษีเต็มรูป', N'Full Tax Invoice', N'IVyy(e)mm9999'),
    (N'940000', 2, N'900000', N'POS_CN', 'G', N'ใบลดหนี้ (หน้าร้าน)', N'ใบลดหนี้ (หน้าร้าน)', N'POS Credit Note', NULL),
    (N'941000', 3, N'940000', N'POS_CN', 'D', N'ใบลดหนี้ (หน้าร้าน)', N'ใบลดหนี้ (หน้าร้าน)', N'POS Credit Note', N'CNyy(e)mm9999')
GO

-- Numbering of every document file for every branch present (the head office makes its own
-- documents; other branches take theirs from it, as frmSetDOC sets NewDocFromBH).
INSERT  DOC_DR(BH_Id, DPCode, DocMask, DocNextNo, NewDocFromBH)
SELECT  BH.Id, DF.DPCode, DF.DocMask, 1, CASE BH.Id WHEN 100 THEN 0 ELSE 1 END
FROM    MAS_BH BH, DOC_DF DF
WHERE   DF.AType = 'D'
GO

-- One standard print form per document file (ItemId > 0), in FastReport's layout format:
-- a title with the document number and date (data source Doc) and a band over the lines
-- (data source Items) that PxBaseDoc.Printing registers. The POS forms are added by
-- PxBasePOS.Document.PrepareDOC_FX.
INSERT  DOC_FX(DPCode, ItemId, ItemNo, FormName, FormData, Active)
SELECT  DF.DPCode, ROW_NUMBER() OVER(ORDER BY DF.DPCode), 1, DF.EDocDesc,
        N'<?xml version="1.0" encoding="utf-8"?>' +
        N'<Report ScriptLanguage="CSharp" ReportInfo.Name="' + DF.EDocDesc + N'">' +
        N'<Dictionary/>' +
        N'<ReportPage Name="Page1">' +
        N'<ReportTitleBand Name="ReportTitle1" Width="718.2" Height="56.7">' +
        N'<TextObject Name="Title" Width="718.2" Height="28.35" Text="' + DF.EDocDesc + N'" HorzAlign="Center" Font="Tahoma, 14pt, style=Bold"/>' +
        N'<TextObject Name="DocNo" Top="28.35" Width="359.1" Height="28.35" Text="[Doc.DocNo]" Font="Tahoma, 10pt"/>' +
        N'<TextObject Name="DocDate" Left="359.1" Top="28.35" Width="359.1" Height="28.35" Text="[Doc.DocDate]" Format="Date" Format.Format="d" HorzAlign="Right" Font="Tahoma, 10pt"/>' +
        N'</ReportTitleBand>' +
        N'<DataBand Name="Data1" Top="60.7" Width="718.2" Height="18.9" DataSource="Items">' +
        N'<TextObject Name="ItemNo" Width="47.25" Height="18.9" Text="[Items.ItemNo]" Font="Tahoma, 9pt"/>' +
        N'<TextObject Name="Description" Left="47.25" Width="425.25" Height="18.9" Text="[Items.Description]" Font="Tahoma, 9pt"/>' +
        N'<TextObject Name="Qty" Left="472.5" Width="113.4" Height="18.9" Text="[Items.Qty]" HorzAlign="Right" Font="Tahoma, 9pt"/>' +
        N'<TextObject Name="Total" Left="585.9" Width="132.3" Height="18.9" Text="[Items.Total]" HorzAlign="Right" Font="Tahoma, 9pt"/>' +
        N'</DataBand>' +
        N'</ReportPage>' +
        N'</Report>',
        1
FROM    DOC_DF DF
WHERE   DF.AType = 'D' AND LEFT(DF.DocType, 3) <> 'POS'
GO
