/*
 * Loads image collections of several pixel sizes from the form's own resources and exposes them
 * through read-only properties, so other code can borrow icons by index or key name. The form has
 * no visible controls. The constructor must run InitializeComponent before any property is read,
 * or the getters return null.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Elvotor.Resource
{
    /// <summary>
    /// The px collection.
    /// </summary>
    public partial class PxCollection : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PxCollection"/> class.
        /// </summary>
        public PxCollection()
        {
            // Creates and fills all nine collections and gives each its image size and key names.
            InitializeComponent();
        }

        #region Image Collection
        /// <summary>
        /// Gets the image collection 8.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollection8
        {
            get
            {
                return imageCollection8;
            }
        }

        /// <summary>
        /// Gets the image collection 10.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollection10
        {
            get
            {
                return imageCollection10;
            }
        }

        /// <summary>
        /// Gets the image collection 12.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollection12
        {
            get
            {
                return imageCollection12;
            }
        }

        /// <summary>
        /// Gets the image collection 16.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollection16
        {
            get
            {
                // Sets no explicit image size, and the key "Company" is set at both index 5 and
                // index 12, so reading by index is the unambiguous way to pick either image.
                return imageCollection16;
            }
        }

        /// <summary>
        /// Gets the image collection 24.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollection24
        {
            get
            {
                return imageCollection24;
            }
        }

        /// <summary>
        /// Gets the image collection 32.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollection32
        {
            get
            {
                return imageCollection32;
            }
        }

        /// <summary>
        /// Gets the image collection 48.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollection48
        {
            get
            {
                return imageCollection48;
            }
        }

        /// <summary>
        /// Gets the image collection tree list level.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImageCollectionTreeListLevel
        {
            get
            {
                // Key names here start at index 1 ("1.png" to "6.png"), while every other
                // collection starts at 0.
                return imageCollectionTreeListLevel;
            }
        }
        #endregion

        /// <summary>
        /// Gets the image row indicator.
        /// </summary>
        public Image ImageRowIndicator
        {
            get
            {
                // Returns a single image rather than a collection: the first entry, keyed
                // "RightArrow", of the 14x13 row-indicator collection.
                return imageCollection_RowIndicator.Images[0];
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">Is disposing</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed objects must not be touched, and the null check
            // covers the case where no container exists.
            if (disposing && (components != null)) components.Dispose();
            // Runs whichever branch was taken, so the form's own resources are always released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the components of the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PxCollection));
            this.imageCollection24 = new DevExpress.Utils.ImageCollection();
            this.imageCollection32 = new DevExpress.Utils.ImageCollection();
            this.imageCollection16 = new DevExpress.Utils.ImageCollection();
            this.imageCollection8 = new DevExpress.Utils.ImageCollection();
            this.imageCollectionTreeListLevel = new DevExpress.Utils.ImageCollection();
            this.imageCollection48 = new DevExpress.Utils.ImageCollection();
            this.imageCollection_RowIndicator = new DevExpress.Utils.ImageCollection();
            this.imageCollection12 = new DevExpress.Utils.ImageCollection();
            this.imageCollection10 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTreeListLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_RowIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection24
            // 
            this.imageCollection24.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection24.ImageStream")));
            this.imageCollection24.Images.SetKeyName(0, "Company");
            this.imageCollection24.Images.SetKeyName(1, "Customer");
            this.imageCollection24.Images.SetKeyName(2, "Supplier");
            this.imageCollection24.Images.SetKeyName(3, "Support");
            this.imageCollection24.Images.SetKeyName(4, "Employee");
            this.imageCollection24.Images.SetKeyName(5, "Banking");
            this.imageCollection24.Images.SetKeyName(6, "Item");
            this.imageCollection24.Images.SetKeyName(7, "Pos");
            this.imageCollection24.Images.SetKeyName(8, "Report");
            this.imageCollection24.Images.SetKeyName(9, "Accounting");
            this.imageCollection24.Images.SetKeyName(10, "Appointment");
            this.imageCollection24.Images.SetKeyName(11, "ServiceCenter");
            this.imageCollection24.Images.SetKeyName(12, "Keyboard");
            this.imageCollection24.Images.SetKeyName(13, "DailySale");
            this.imageCollection24.Images.SetKeyName(14, "ShopClosed");
            this.imageCollection24.Images.SetKeyName(15, "ShopOpen");
            // 
            // imageCollection32
            // 
            this.imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            this.imageCollection32.Images.SetKeyName(0, "Company");
            this.imageCollection32.Images.SetKeyName(1, "Customer");
            this.imageCollection32.Images.SetKeyName(2, "Employee");
            this.imageCollection32.Images.SetKeyName(3, "Product");
            this.imageCollection32.Images.SetKeyName(4, "ItemList");
            this.imageCollection32.Images.SetKeyName(5, "Supplier");
            this.imageCollection32.Images.SetKeyName(6, "Support");
            this.imageCollection32.Images.SetKeyName(7, "Banking");
            this.imageCollection32.Images.SetKeyName(8, "Item");
            this.imageCollection32.Images.SetKeyName(9, "Report");
            this.imageCollection32.Images.SetKeyName(10, "Accounting");
            this.imageCollection32.Images.SetKeyName(11, "TaskList");
            this.imageCollection32.Images.SetKeyName(12, "Appointment");
            this.imageCollection32.Images.SetKeyName(13, "ServiceCenter");
            this.imageCollection32.Images.SetKeyName(14, "ManageFiscalYear");
            this.imageCollection32.Images.SetKeyName(15, "Branch");
            this.imageCollection32.Images.SetKeyName(16, "Excel");
            this.imageCollection32.Images.SetKeyName(17, "Pdf");
            this.imageCollection32.Images.SetKeyName(18, "Keyboard");
            this.imageCollection32.Images.SetKeyName(19, "DailySale");
            this.imageCollection32.Images.SetKeyName(20, "Bill");
            this.imageCollection32.Images.SetKeyName(21, "DayEnd");
            this.imageCollection32.Images.SetKeyName(22, "Import");
            this.imageCollection32.Images.SetKeyName(23, "DataCollector");
            this.imageCollection32.Images.SetKeyName(24, "TouchPanel");
            this.imageCollection32.Images.SetKeyName(25, "Pos");
            this.imageCollection32.Images.SetKeyName(26, "GeneralItem");
            this.imageCollection32.Images.SetKeyName(27, "FashionItem");
            this.imageCollection32.Images.SetKeyName(28, "DrugItem");
            this.imageCollection32.Images.SetKeyName(29, "WeightScaleItem");
            this.imageCollection32.Images.SetKeyName(30, "RawMaterialItem");
            this.imageCollection32.Images.SetKeyName(31, "ServiceItem");
            this.imageCollection32.Images.SetKeyName(32, "NonInventoryItem");
            this.imageCollection32.Images.SetKeyName(33, "FixedSetItem");
            this.imageCollection32.Images.SetKeyName(34, "NonFixedSetItem");
            this.imageCollection32.Images.SetKeyName(35, "BOMItem");
            this.imageCollection32.Images.SetKeyName(36, "TreatmentCourseItem");
            this.imageCollection32.Images.SetKeyName(37, "TreatmentSingleItem");
            this.imageCollection32.Images.SetKeyName(38, "GeneralReport");
            this.imageCollection32.Images.SetKeyName(39, "ExtraReport");
            this.imageCollection32.Images.SetKeyName(40, "MA-Customer");
            this.imageCollection32.Images.SetKeyName(41, "Non-MA-Customer");
            this.imageCollection32.Images.SetKeyName(42, "DrugLabel");
            this.imageCollection32.Images.SetKeyName(43, "MemberCard");
            this.imageCollection32.Images.SetKeyName(44, "PeopleIdCard");
            // 
            // imageCollection16
            // 
            this.imageCollection16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
            this.imageCollection16.Images.SetKeyName(0, "NewCustomer");
            this.imageCollection16.Images.SetKeyName(1, "Product");
            this.imageCollection16.Images.SetKeyName(2, "Customer");
            this.imageCollection16.Images.SetKeyName(3, "Supplier");
            this.imageCollection16.Images.SetKeyName(4, "Employee");
            this.imageCollection16.Images.SetKeyName(5, "Company");
            this.imageCollection16.Images.SetKeyName(6, "ChangeCompany");
            this.imageCollection16.Images.SetKeyName(7, "CompanyInfo");
            this.imageCollection16.Images.SetKeyName(8, "NewCompany");
            this.imageCollection16.Images.SetKeyName(9, "UserAccount");
            this.imageCollection16.Images.SetKeyName(10, "StartSetting");
            this.imageCollection16.Images.SetKeyName(11, "New");
            this.imageCollection16.Images.SetKeyName(12, "Company");
            this.imageCollection16.Images.SetKeyName(13, "Branch");
            this.imageCollection16.Images.SetKeyName(14, "ManageFiscalYear");
            this.imageCollection16.Images.SetKeyName(15, "CompanyHome");
            this.imageCollection16.Images.SetKeyName(16, "Home");
            this.imageCollection16.Images.SetKeyName(17, "Bill");
            this.imageCollection16.Images.SetKeyName(18, "CashSale");
            this.imageCollection16.Images.SetKeyName(19, "Deposit");
            this.imageCollection16.Images.SetKeyName(20, "DocumentToProcess");
            this.imageCollection16.Images.SetKeyName(21, "Invoice");
            this.imageCollection16.Images.SetKeyName(22, "PurchaseOrder");
            this.imageCollection16.Images.SetKeyName(23, "Quotation");
            this.imageCollection16.Images.SetKeyName(24, "ReceiveItem");
            this.imageCollection16.Images.SetKeyName(25, "ReceivePayment");
            this.imageCollection16.Images.SetKeyName(26, "RecordExpense");
            this.imageCollection16.Images.SetKeyName(27, "RecordIncome");
            this.imageCollection16.Images.SetKeyName(28, "RecurringDocument");
            this.imageCollection16.Images.SetKeyName(29, "PurchaseRequest");
            this.imageCollection16.Images.SetKeyName(30, "SaleOrder");
            this.imageCollection16.Images.SetKeyName(31, "AddCredit");
            this.imageCollection16.Images.SetKeyName(32, "GoodsReturn");
            this.imageCollection16.Images.SetKeyName(33, "SaleReturn");
            this.imageCollection16.Images.SetKeyName(34, "PayBill");
            this.imageCollection16.Images.SetKeyName(35, "StockCount");
            this.imageCollection16.Images.SetKeyName(36, "StockIn");
            this.imageCollection16.Images.SetKeyName(37, "StockOut");
            this.imageCollection16.Images.SetKeyName(38, "StockTransfer");
            this.imageCollection16.Images.SetKeyName(39, "StockAdjust");
            this.imageCollection16.Images.SetKeyName(40, "Refresh");
            this.imageCollection16.Images.SetKeyName(41, "Save");
            this.imageCollection16.Images.SetKeyName(42, "SaveAll");
            this.imageCollection16.Images.SetKeyName(43, "SaveAndNew");
            this.imageCollection16.Images.SetKeyName(44, "SaveAndClose");
            this.imageCollection16.Images.SetKeyName(45, "Filter");
            this.imageCollection16.Images.SetKeyName(46, "Edit");
            this.imageCollection16.Images.SetKeyName(47, "Delete");
            this.imageCollection16.Images.SetKeyName(48, "Find");
            this.imageCollection16.Images.SetKeyName(49, "Print");
            this.imageCollection16.Images.SetKeyName(50, "PrintPreview");
            this.imageCollection16.Images.SetKeyName(51, "FlagEN");
            this.imageCollection16.Images.SetKeyName(52, "FlagTH");
            this.imageCollection16.Images.SetKeyName(53, "Active");
            this.imageCollection16.Images.SetKeyName(54, "ModifyLayout");
            this.imageCollection16.Images.SetKeyName(55, "NextRecord");
            this.imageCollection16.Images.SetKeyName(56, "PreviousRecord");
            this.imageCollection16.Images.SetKeyName(57, "Telephone");
            this.imageCollection16.Images.SetKeyName(58, "Address");
            this.imageCollection16.Images.SetKeyName(59, "RequireField");
            this.imageCollection16.Images.SetKeyName(60, "Female");
            this.imageCollection16.Images.SetKeyName(61, "Male");
            this.imageCollection16.Images.SetKeyName(62, "MoveToGroup");
            this.imageCollection16.Images.SetKeyName(63, "Organize");
            this.imageCollection16.Images.SetKeyName(64, "Warning");
            this.imageCollection16.Images.SetKeyName(65, "Person");
            this.imageCollection16.Images.SetKeyName(66, "Contact");
            this.imageCollection16.Images.SetKeyName(67, "ChangeProductPrice");
            this.imageCollection16.Images.SetKeyName(68, "ReorderItems");
            this.imageCollection16.Images.SetKeyName(69, "Barcode");
            this.imageCollection16.Images.SetKeyName(70, "RadioChecked1");
            this.imageCollection16.Images.SetKeyName(71, "RadioUnchecked1");
            this.imageCollection16.Images.SetKeyName(72, "RadioUnchecked");
            this.imageCollection16.Images.SetKeyName(73, "RadioChecked");
            this.imageCollection16.Images.SetKeyName(74, "Blank");
            this.imageCollection16.Images.SetKeyName(75, "ExportToExcel");
            this.imageCollection16.Images.SetKeyName(76, "ExportToPdf");
            this.imageCollection16.Images.SetKeyName(77, "Reject");
            this.imageCollection16.Images.SetKeyName(78, "Approve");
            this.imageCollection16.Images.SetKeyName(79, "Column");
            this.imageCollection16.Images.SetKeyName(80, "Info");
            this.imageCollection16.Images.SetKeyName(81, "ImportFormPrint");
            this.imageCollection16.Images.SetKeyName(82, "RightArrow");
            this.imageCollection16.Images.SetKeyName(83, "Voided");
            this.imageCollection16.Images.SetKeyName(84, "Keyboard");
            this.imageCollection16.Images.SetKeyName(85, "DailySale");
            this.imageCollection16.Images.SetKeyName(86, "Execute");
            this.imageCollection16.Images.SetKeyName(87, "Import");
            this.imageCollection16.Images.SetKeyName(88, "Security");
            this.imageCollection16.Images.SetKeyName(89, "FindHS");
            this.imageCollection16.Images.SetKeyName(90, "DataCollector");
            this.imageCollection16.Images.SetKeyName(91, "TouchPanel");
            this.imageCollection16.Images.SetKeyName(92, "Setting");
            this.imageCollection16.Images.SetKeyName(93, "Config");
            this.imageCollection16.Images.SetKeyName(94, "Lock");
            this.imageCollection16.Images.SetKeyName(95, "DesignFormPrint");
            this.imageCollection16.Images.SetKeyName(96, "Promotion");
            this.imageCollection16.Images.SetKeyName(97, "Pos");
            this.imageCollection16.Images.SetKeyName(98, "Ticket");
            this.imageCollection16.Images.SetKeyName(99, "ColumnChooser");
            this.imageCollection16.Images.SetKeyName(100, "Reset");
            this.imageCollection16.Images.SetKeyName(101, "Label");
            this.imageCollection16.Images.SetKeyName(102, "CheckGray");
            this.imageCollection16.Images.SetKeyName(103, "Check");
            this.imageCollection16.Images.SetKeyName(104, "CheckLiteGray");
            this.imageCollection16.Images.SetKeyName(105, "GeneralItem");
            this.imageCollection16.Images.SetKeyName(106, "FashionItem");
            this.imageCollection16.Images.SetKeyName(107, "DrugItem");
            this.imageCollection16.Images.SetKeyName(108, "WeightScaleItem");
            this.imageCollection16.Images.SetKeyName(109, "RawMaterialItem");
            this.imageCollection16.Images.SetKeyName(110, "ServiceItem");
            this.imageCollection16.Images.SetKeyName(111, "NonInventoryItem");
            this.imageCollection16.Images.SetKeyName(112, "FixedSetItem");
            this.imageCollection16.Images.SetKeyName(113, "NonFixedSetItem");
            this.imageCollection16.Images.SetKeyName(114, "BOMItem");
            this.imageCollection16.Images.SetKeyName(115, "TreatmentSingleItem");
            this.imageCollection16.Images.SetKeyName(116, "TreatmentCourseItem");
            this.imageCollection16.Images.SetKeyName(117, "Database");
            this.imageCollection16.Images.SetKeyName(118, "Upgrade");
            this.imageCollection16.Images.SetKeyName(119, "Add");
            this.imageCollection16.Images.SetKeyName(120, "AddCircle");
            this.imageCollection16.Images.SetKeyName(121, "GeneralReport");
            this.imageCollection16.Images.SetKeyName(122, "ExtraReport");
            this.imageCollection16.Images.SetKeyName(123, "Block");
            this.imageCollection16.Images.SetKeyName(124, "Person1");
            this.imageCollection16.Images.SetKeyName(125, "ActionLog");
            this.imageCollection16.Images.SetKeyName(126, "UnderConstruction");
            this.imageCollection16.Images.SetKeyName(127, "DocumentFlags");
            this.imageCollection16.Images.SetKeyName(128, "DocumentFlags12");
            this.imageCollection16.Images.SetKeyName(129, "SizeXL");
            this.imageCollection16.Images.SetKeyName(130, "Color");
            this.imageCollection16.Images.SetKeyName(131, "ShopClosed");
            this.imageCollection16.Images.SetKeyName(132, "ShopOpen");
            this.imageCollection16.Images.SetKeyName(133, "MemberCard");
            this.imageCollection16.Images.SetKeyName(134, "ClockRed");
            this.imageCollection16.Images.SetKeyName(135, "ClockWhite");
            this.imageCollection16.Images.SetKeyName(136, "ClockOrange");
            // 
            // imageCollection8
            // 
            this.imageCollection8.ImageSize = new System.Drawing.Size(8, 8);
            this.imageCollection8.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection8.ImageStream")));
            this.imageCollection8.Images.SetKeyName(0, "RequireField");
            // 
            // imageCollectionTreeListLevel
            // 
            this.imageCollectionTreeListLevel.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionTreeListLevel.ImageStream")));
            this.imageCollectionTreeListLevel.Images.SetKeyName(1, "1.png");
            this.imageCollectionTreeListLevel.Images.SetKeyName(2, "2.png");
            this.imageCollectionTreeListLevel.Images.SetKeyName(3, "3.png");
            this.imageCollectionTreeListLevel.Images.SetKeyName(4, "4.png");
            this.imageCollectionTreeListLevel.Images.SetKeyName(5, "5.png");
            this.imageCollectionTreeListLevel.Images.SetKeyName(6, "6.png");
            // 
            // imageCollection48
            // 
            this.imageCollection48.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection48.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection48.ImageStream")));
            this.imageCollection48.Images.SetKeyName(0, "DesignFormPrint");
            this.imageCollection48.Images.SetKeyName(1, "USB-drive");
            this.imageCollection48.Images.SetKeyName(2, "USB-drive-disable");
            this.imageCollection48.Images.SetKeyName(3, "CreditCard");
            this.imageCollection48.Images.SetKeyName(4, "Cheque");
            // 
            // imageCollection_RowIndicator
            // 
            this.imageCollection_RowIndicator.ImageSize = new System.Drawing.Size(14, 13);
            this.imageCollection_RowIndicator.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_RowIndicator.ImageStream")));
            this.imageCollection_RowIndicator.Images.SetKeyName(0, "RightArrow");
            // 
            // imageCollection12
            // 
            this.imageCollection12.ImageSize = new System.Drawing.Size(12, 12);
            this.imageCollection12.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection12.ImageStream")));
            this.imageCollection12.Images.SetKeyName(0, "DocumentFlags");
            // 
            // imageCollection10
            // 
            this.imageCollection10.ImageSize = new System.Drawing.Size(10, 10);
            this.imageCollection10.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection10.ImageStream")));
            this.imageCollection10.Images.SetKeyName(0, "Remove");
            // 
            // PxCollection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 170);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PxCollection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTreeListLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_RowIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
