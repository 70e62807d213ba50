-- =====================================================================================
-- 090_seed.sql : rows a new database needs for the back office to start and log on.
-- The rows follow what PxBaseMas.VerifyPrimaryData (013) would insert into an empty
-- database: head office 100 and its warehouse, the general cash supplier and customer,
-- a temporary employee, product-group roots, payment types, the member card type and the
-- lookup rows (branch / supplier / employee / customer groups, POS reasons, money types,
-- credit-card types, units of measure). Lookup ids follow the per-branch id scheme
-- (<BH_Id><6-digit serial>) that PxBaseMas.GetNewId and sp_GetNewId32 continue from.
-- Users and groups are seeded by PxUser.LoadData (020) itself; no licence row (SYS_LCC)
-- is made here.
-- =====================================================================================

-- ---------------------------------------------------------------- configuration
INSERT ConfigDb (Id, BH_Id, DBVersion, CustomizeVersion, StopAllTriggers, AllowIgnoreShareDoc)
VALUES (1, 100, 1.5, '', 0, 0)
GO

-- The working period covers every date the program may be started with. The calendar is the Gregorian one
-- (CalendarType 2) the programs' culture here (C locale) takes: Config Policy's OK sets it on the thread.
INSERT ConfigPolicy (Id, Work_SDate, Work_EDate, CalendarType, ActiveMPType, Default_AG_Id, Option_TRConfirm,
                     Option_TRAllowBH2BH, VatType, VatRate, NumSalePrice, ContinueOnInvalidSN, POS_FunctionLockedMask)
VALUES (1, '2000-01-01', '2099-12-31', 2, '0,100,101,102,103', 0, 0, 0, 1, 7, 10, 0, 0)
GO

-- The voided-document mark of the prints: a blank placeholder image (a 1x1 transparent PNG).
INSERT SYS_DATA (Id, DocCancelledImage)
VALUES (1, 0x89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000B49444154789C6360000200000500017A5EAB3F0000000049454E44AE426082)
GO

-- ---------------------------------------------------------------- lookups
-- Branch group of the head office (SystemId PxBaseMas.SytemId.BranchGroups_HeadOffice).
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, SystemId, LUType)
VALUES (100000001, N'.สำนักงานใหญ่', N'.สำนักงานใหญ่', '.Head Office', '.Head Office', 187922, 1002)

-- Supplier, employee and customer groups.
INSERT MAS_LU (Id, TFullName, EFullName, LUType) VALUES (100000002, N'ทั่วไป', 'General', 3002)
INSERT MAS_LU (Id, TFullName, EFullName, LUType) VALUES (100000003, N'ทั่วไป', 'General', 2002)
INSERT MAS_LU (Id, TFullName, EFullName, LUType) VALUES (100000004, N'ทั่วไป', 'General', 4002)

-- POS reasons for refund (8101) and void (8102).
INSERT MAS_LU (Id, TFullName, EFullName, LUType) VALUES (100000005, N'สินค้าบกพร่อง', 'Damage', 8101)
INSERT MAS_LU (Id, TFullName, EFullName, LUType) VALUES (100000006, N'สินค้าใกล้หมดอายุ', 'Nearly Expire', 8101)
INSERT MAS_LU (Id, TFullName, EFullName, LUType) VALUES (100000007, N'รายการสินค้าไม่ถูกต้อง', 'Incorrect Item', 8102)
INSERT MAS_LU (Id, TFullName, EFullName, LUType) VALUES (100000008, N'บิลมีความบกพร่อง', 'Receipt an error', 8102)
INSERT MAS_LU (Id, TFullName, EFullName, LUType) VALUES (100000009, N'ทดสอบโปรแกรม', 'Testing Program', 8102)
GO

-- Money types (8002): ADecimal1 is the face value in baht.
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000010, N'ธนบัตรใบละ 1,000', 'Bank 1,000', 1000, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000011, N'ธนบัตรใบละ   500', 'Bank   500', 500, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000012, N'ธนบัตรใบละ   100', 'Bank   100', 100, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000013, N'ธนบัตรใบละ    50', 'Bank    50', 50, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000014, N'ธนบัตรใบละ    20', 'Bank    20', 20, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000015, N'ธนบัตรใบละ    10', 'Bank    10', 10, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000016, N'   เหรียญ     10', 'Coin    10', 10, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000017, N'   เหรียญ      5', 'Coin     5', 5, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000018, N'   เหรียญ      2', 'Coin     2', 2, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000019, N'   เหรียญ      1', 'Coin     1', 1, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000020, N'   เหรียญ     50 สต.', 'Coin     50 st.', 0.5, 8002)
INSERT MAS_LU (Id, TFullName, EFullName, ADecimal1, LUType) VALUES (100000021, N'   เหรียญ     25 สต.', 'Coin     25 st.', 0.25, 8002)
GO

-- Credit-card types (8001).
INSERT MAS_LU (Id, LUCode, TLUName, TFullName, LUType) VALUES (100000022, '01', 'VISA', 'Visa', 8001)
INSERT MAS_LU (Id, LUCode, TLUName, TFullName, LUType) VALUES (100000023, '02', 'MASTER', 'Master Card', 8001)
INSERT MAS_LU (Id, LUCode, TLUName, TFullName, LUType) VALUES (100000024, '03', 'AMEX', 'American Express', 8001)
INSERT MAS_LU (Id, LUCode, TLUName, TFullName, LUType) VALUES (100000025, '04', 'DINER', 'Diners Club', 8001)
INSERT MAS_LU (Id, LUCode, TLUName, TFullName, LUType) VALUES (100000026, '05', 'JCB', 'JCB', 8001)
INSERT MAS_LU (Id, LUCode, TLUName, TFullName, LUType) VALUES (100000027, '06', 'TSC', 'Thai Smart Card', 8001)
GO

-- Units of measure (5003). The four system units carry their PxBaseMas.SytemId;
-- SubType (PxBaseMas.EnumMasterSubType): 0 pieces, 1 length, 2 weight, 3 area, 4 time.
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, SystemId, LUType, SubType) VALUES (100000028, N'ชิ้น', N'ชิ้น', 'Pcs.', 'Pieces', 137326, 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, SystemId, LUType, SubType) VALUES (100000029, N'ชุด', N'ชุด', 'Set.', 'Set', 965192, 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, SystemId, LUType, SubType) VALUES (100000030, N'ครั้ง', N'ครั้ง', 'Time.', 'Time', 60490, 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, SystemId, LUType, SubType) VALUES (100000031, N'คอร์ส', N'คอร์ส', 'Course.', 'Course', 226704, 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000032, N'อัน', N'อัน', 'Pcs.', 'Pieces', 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000033, N'คู่', N'คู่', 'Pair', 'Pair', 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000034, N'โหล', N'โหล', 'Doz.', 'Dozen', 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000035, N'แพ็ค', N'แพ็ค', 'Pkg', 'Package', 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000036, N'กล.', N'กล่อง', 'Box', 'Box', 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000037, N'ขวด', N'ขวด', 'Bot.', 'Bottle', 5003, 0)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000038, N'ซม.', N'เซนติเมตร', 'cm.', 'Centimetre', 5003, 1)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000039, N'เมตร', N'เมตร', 'mtr.', 'Metre', 5003, 1)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000040, N'กรัม', N'กรัม', 'g.', 'Gram', 5003, 2)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000041, N'กก.', N'กิโลกรัม', 'kg.', 'Kilogram', 5003, 2)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000042, N'ลิตร', N'ลิตร', 'Litre', 'Litre', 5003, 2)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000043, N'ตรม.', N'ตารางเมตร', 'sqm.', 'Square Metre', 5003, 3)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000044, N'ชม.', N'ชั่วโมง', 'hr.', 'Hour', 5003, 4)
INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000045, N'วัน', N'วัน', 'Day', 'Day', 5003, 4)
GO

-- ---------------------------------------------------------------- company, head office, warehouse
INSERT MAS_BH (Id, BHCode, TBHName, TFullName, EBHName, EFullName, AbbName, GX_Id, PriceNo, WH_Id_DF, Active)
VALUES (100, 'HO', N'สำนักงานใหญ่', N'บริษัท ... จำกัด', 'Head Office', 'Company Name', 'HO', 100000001, 1, 100000001, 1)

INSERT MAS_WH (Id, BH_Id, WHCode, TWHName, EWHName, AbbName, FullName)
VALUES (100000001, 100, 'HO-01', N'คลังสินค้าหลัก', 'Main Warehouse', 'HO-01', 'Main Warehouse')
GO

-- ---------------------------------------------------------------- default parties
INSERT MAS_SP (Id, SPCode, TSPName, TFullName, ESPName, EFullName, GX_Id)
VALUES (1, 'CASH', N'ซื้อสดทั่วไป', N'ซื้อสดทั่วไป', 'General Cash', 'General Cash puchasing', 100000002)

INSERT MAS_CT (Id, CTCode, TCTName, TFullName, ECTName, EFullName, RegisDate, GX_Id, BH_Id_ET, BH_Id_BL)
VALUES (1, 'CASH', N'ขายสดทั่วไป', N'ขายสดทั่วไป', 'General Cash', 'General Cash Selling', '2012-01-01', 100000004, 100, 100)

INSERT MAS_ST (Id, STCode, Password, TSTName, TFullName, ESTName, EFullName, BH_Id, GX_Id)
VALUES (100000001, '001', '001', N'พนักงานชั่วคราว', N'พนักงานชั่วคราว', 'Temporary Employee', 'Temporary Employee', 100, 100000003)
GO

-- ---------------------------------------------------------------- products, payments, member cards
INSERT MAS_MP_GX (Id, GXName, GXLevel, ParentId, RootId) VALUES (10000, 'Default', 0, NULL, NULL)
INSERT MAS_MP_GX (Id, GXName, GXLevel, ParentId, RootId) VALUES (10001, '<All>', 1, 10000, 10000)
INSERT MAS_MP_GX (Id, GXName, GXLevel, ParentId, RootId) VALUES (10002, '<Ungroup>', 1, 10000, 10000)

INSERT MAS_PM (Id, PayType, RowOrder) VALUES (1, 'W', 1)
INSERT MAS_PM (Id, PayType, RowOrder) VALUES (2, 'P', 2)
INSERT MAS_PM (Id, PayType, RowOrder) VALUES (3, 'D', 3)
INSERT MAS_PM (Id, PayType, RowOrder) VALUES (4, 'D', 4)
INSERT MAS_PM (Id, PayType, RowOrder) VALUES (5, 'C', 5)

INSERT MAS_CD (Id, CDName, CDType, Description, Duration) VALUES (1, 'Member', 0, 'Member card', 12)

-- Purchase-and-point period: the current calendar year.
INSERT MAS_CT_DT (Id, S_Date, E_Date)
VALUES (1, CAST(CONVERT(varchar(4), GETDATE(), 112) + '0101' AS datetime), CAST(CONVERT(varchar(4), GETDATE(), 112) + '1231' AS datetime))
GO

-- ---------------------------------------------------------------- currencies
-- The codes the document and POS currency buttons are laid out with (PxBaseMas.Currency).
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('THB', N'บาท', 'Thai Baht', N'เอเชีย', 'Asia', N'฿')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('MYR', N'ริงกิต', 'Malaysian Ringgit', N'เอเชีย', 'Asia', 'RM')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('PHP', N'เปโซ', 'Philippine Peso', N'เอเชีย', 'Asia', N'₱')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('SGD', N'ดอลลาร์สิงคโปร์', 'Singapore Dollar', N'เอเชีย', 'Asia', 'S$')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('BND', N'ดอลลาร์บรูไน', 'Brunei Dollar', N'เอเชีย', 'Asia', 'B$')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('IDR', N'รูเปียห์', 'Indonesian Rupiah', N'เอเชีย', 'Asia', 'Rp')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('MMK', N'จ๊าด', 'Myanmar Kyat', N'เอเชีย', 'Asia', 'K')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('LAK', N'กีบ', 'Lao Kip', N'เอเชีย', 'Asia', N'₭')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('KHR', N'เรียล', 'Cambodian Riel', N'เอเชีย', 'Asia', N'៛')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('VND', N'ด่ง', 'Vietnamese Dong', N'เอเชีย', 'Asia', N'₫')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('CNY', N'หยวน', 'Chinese Yuan', N'เอเชีย', 'Asia', N'¥')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('USD', N'ดอลลาร์สหรัฐ', 'US Dollar', N'อเมริกาเหนือ', 'North America', '$')
INSERT EAX_MAS_CU (Code, TCurName, ECurName, TContinent, EContinent, Symbol) VALUES ('EUR', N'ยูโร', 'Euro', N'ยุโรป', 'Europe', N'€')
GO
