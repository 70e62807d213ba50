using System;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        #region Money Enums

        /// <summary>
        /// สำหรับเมธอด PxConvert.ToMoneyDisplayString(decimal, MidpointRounding)
        /// </summary>
        /// <remarks>
        /// MidpointRounding 
        ///  * ToEven - Round 123.5625 to 123.562 if fractionDigits is 3, because the rightmost digit of the result is even.
        ///  * AwayFromZero - Round 123.5625 to 123.563.
        /// </remarks>
        public enum POS_Config_RoundType
        {
            /// <summary>
            /// สตางค์ Stang
            /// </summary>
            Stang = 0,

            /// <summary>
            ///  บาท
            /// </summary>
            OneBaht = 1,

            /// <summary>
            /// 5 บาท
            /// </summary>
            FiveBaht = 5,

            /// <summary>
            /// 10 บาท
            /// </summary>
            TenBaht = 10,

            // Other names callers use for the same types.
            Satang = Stang, Baht = OneBaht,
        }


        /// <summary>
        /// สำหรับเมธอด PxConvert.ToMoneyDisplayString(decimal, MidpointRounding)
        /// </summary>
        /// <remarks>
        /// MidpointRounding 
        ///  * ToEven - Round 123.5625 to 123.562 if fractionDigits is 3, because the rightmost digit of the result is even.
        ///  * AwayFromZero - Round 123.5625 to 123.563.
        /// </remarks>
        public enum POS_Config_RoundMethod
        {
            Actual = 0,

            /// <summary>
            /// The sign gives the direction: -1 rounds down, 1 rounds up and 0 keeps the actual
            /// value.
            /// </summary>
            AlwayRoundDown = -1,

            AlwayRoundUp = 1,

            // Other names callers use: nearest quarter/baht, always down, always up.
            Satang_Floor = Actual, FloorCut = AlwayRoundDown, Satang_Flat25 = AlwayRoundUp,
        }

        public enum POS_Config_CreateCN
        {
            Disable = 0,
            Autometic = 1
        }

        public enum POS_Config_QuerySalesAmount
        {
            TotalSales = 1,
            EachST = 2
        }
        #endregion


        #region POS_PT_Abb Enums

        /// <summary>
        /// Values are character codes, so a stored 'S' or 'R' can be cast straight to the enum.
        /// </summary>
        public enum POS_PT_AbbType
        {
            Sale = (int)'S',
            Refund = (int)'R',

            // Other names callers use for the same two codes.
            Normal = Sale, normal = Sale, Receipt = Sale, SR = Sale, TX = Sale,
            refund = Refund, Return = Refund, ReturnSale = Refund, RR = Refund, TR = Refund,
            ReceiptWithTax = Refund, CreditNote = Refund,

            /// <summary>A sale paid by exchange code; no stored bill carries this code.</summary>
            ExchangeCode = (int)'E',
        }

        public enum POS_PT_AbbStatus
        {
            /// <summary>
            /// Stored as character codes: 'N', 'V' or 'H'.
            /// </summary>
            Normal = (int)'N',
            Void = (int)'V',
            Hold = (int)'H',

            // Other names callers use for the same codes.
            normal = Normal, Voided = Void, hold = Hold, TranHold = Hold,
        }
        #endregion


        #region Lookups Enum (LUType)

        /// <summary> LUType of MAS_LU Table. </summary>
        public enum LookupTypes
        {
            /// <summary>
            /// Values are the LUType codes in MAS_LU. Changing one breaks the match with stored
            /// rows.
            /// </summary>
            Branchs = 1001,
            BranchGroups = 1002,
            Employees = 2001,
            EmployeeGroups = 2002,

            /// <summary>ตำแหน่งงาน</summary>
            JobTitles = 2003,

            Suppliers = 3001,
            SupplierGroups = 3002,
            Customers = 4001,
            CustomerGroups = 4002,

            /// <summary>ประเภทลูกค้า</summary>
            CustomerClass = 4003,
            TitleNames = 4004,

            MemberCardTypes = 4005,
            CoProCardTypes = 4006,
            Products = 5001,
            UnitMeasure = 5003,

            /// <summary>รายการรับ</summary>
            Incomes = 5101,

            /// <summary>หมวดรายการรับ</summary>
            IncomeGroups = 5103,

            /// <summary>รายการจ่าย</summary>
            Expenses = 5201,

            /// <summary>หมวดรายการจ่าย</summary>
            ExpenseGroups = 5203,
            ProductBrand = 6001,
            CreditCardTypes = 8001,
            // Other names callers use for the credit-card types.
            CreditCardType = CreditCardTypes, ListCard = CreditCardTypes,
            MoneyTypes = 8002,

            /// <summary>เหตุผลการคืนสินค้า</summary>
            POS_ReasonForRefund = 8101,

            /// <summary>เหตุผลการยกเลิก</summary>
            POS_ReasonForVoid = 8102,

            PaymentTerms = 9001,

        }

        #endregion


        #region NameType

        public enum NameTypes
        {
            AbbName, FullName, MiddleName,
            // Other names callers use: the short name (LUName), the full name and the bare prefix.
            Short = MiddleName, Small = MiddleName, Abbreviated = MiddleName, Name = MiddleName,
            NameOnly = MiddleName, Normal = MiddleName, OnUse = MiddleName,
            Full = FullName, Description = FullName, English = FullName,
            None = AbbName, Prefix = AbbName, Code = AbbName
        }

        /// <summary>
        /// SubType of a unit-of-measure lookup row (MAS_LU, LUType 5003): the same numbers as
        /// Product.UnitMeasure.UMTypes, which the unit editor stores in SubType.
        /// </summary>
        public enum EnumMasterSubType { UnitPcs = 0, UnitLength = 1, UnitWeight = 2, UnitArea = 3, UnitTime = 4 }

        #endregion


        #region Customer

        public enum ClientTypes
        {
            Personal = 0,
            Organization = 1,
            /// <summary>Other name callers use for Organization (clients billed on billing dates).</summary>
            Visit = Organization,
            /// <summary>เมธอดบางเมธอดอาจส่งค่านี้กลับมาถ้าไม่พบ ClientType ที่ระบุ</summary>
            Unknown = -1
        }

        #endregion


        #region POS_LogOffCashDrawer

        public enum IETypes { Income, Expense }

        #endregion


        #region POS_Payment

        /// <summary>
        /// Each value is the character code kept in the payment type field. Codes must stay unique
        /// and unchanged.
        /// </summary>
        public enum PaymentType
        {
            Cash = (int)'C',
            Cheque = (int)'Q',
            CreditCard = (int)'D',
            /// <summary>Other name callers use for CreditCard.</summary>
            Card = CreditCard,
            /// <summary>Cash in a foreign currency (paid through the currency buttons).</summary>
            ForeignCash = (int)'X',
            /// <summary>Payment by exchange code.</summary>
            ExchangeCode = (int)'E',
            CashVoucher = (int)'V',
            PrepaidCard = (int)'P',
            WelfareCard = (int)'W',
            AccountTransfer = (int)'A',
            WithholdingTax = (int)'T',
            Fee = (int)'F',
            Adjustment = (int)'J',
        }

        #endregion


        #region POS_Vat

        public enum VatTypes
        {
            /// <summary>
            /// These use implicit values 0, 1, 2, so reordering the members changes their numbers.
            /// </summary>
            Inclusive,
            Exclusive,
            NonVat,
        }


        #endregion


        #region POS_MemberCard & CoProCard

        public enum PointForGiftNDiscountType
        {
            /// <summary>ของแถม</summary>
            Gift,

            /// <summary>ส่วนลดเป็น %</summary>
            PercentDiscount,

            /// <summary>ส่วนลดเป็น cash</summary>
            CashDiscount,

            // Other names callers use for the same types.
            Percent = PercentDiscount, Discount_Percent = PercentDiscount,
            Discount = CashDiscount, Discount_Bath = CashDiscount
        }
        #endregion


        #region Cash In Transit

        public enum ChequeType { Receivable, Payable, /* other name callers use */ Received = Receivable }

        public enum ChequeStatus
        {
            /// <summary>
            /// Implicit numbering from 0 means the order of members must stay fixed if the values
            /// are stored.
            /// </summary>
            Onhand,
            WaitForReceive,
            PassedCheque,
            ReturnCheque,
            RedepositCheque,
        }

        #endregion


        #region POS_BankAccount

        public enum AccountType
        {
            Current,
            Savings,
            FixedDeposit,
        }

        #endregion




    } // class PxBaseMas

}
