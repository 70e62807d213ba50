using System.Windows.Forms;
namespace Elvotor.Base.POS
{
    partial class frmTranST
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranST));
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.rPictureEdit_Picture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.imageCollection48 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridST = new DevExpress.XtraGrid.GridControl();
            this.viewST = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.ST_Id = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.ST_STCode = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.ST_Picture = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_AP_ICON = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.ST_FullName = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_AP_DocDesc = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.te_STCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbKeyboard = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_AP_ICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_AP_DocDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_STCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rPictureEdit_Picture});
            // 
            // rPictureEdit_Picture
            // 
            this.rPictureEdit_Picture.CustomHeight = 100;
            this.rPictureEdit_Picture.Name = "rPictureEdit_Picture";
            this.rPictureEdit_Picture.NullText = "ไม่มีรูป";
            this.rPictureEdit_Picture.ShowMenu = false;
            this.rPictureEdit_Picture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // imageCollection48
            // 
            this.imageCollection48.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection48.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection48.ImageStream")));
            this.imageCollection48.Images.SetKeyName(0, "AP_AE");
            this.imageCollection48.Images.SetKeyName(1, "AP_BR");
            this.imageCollection48.Images.SetKeyName(2, "AP_CP");
            this.imageCollection48.Images.SetKeyName(3, "AP_GR");
            this.imageCollection48.Images.SetKeyName(4, "AP_HP");
            this.imageCollection48.Images.SetKeyName(5, "AP_OE");
            this.imageCollection48.Images.SetKeyName(6, "AP_PO");
            this.imageCollection48.Images.SetKeyName(7, "AP_PR");
            this.imageCollection48.Images.SetKeyName(8, "AP_PS");
            this.imageCollection48.Images.SetKeyName(9, "AP_RR");
            this.imageCollection48.Images.SetKeyName(10, "AR_AI");
            this.imageCollection48.Images.SetKeyName(11, "AR_BI");
            this.imageCollection48.Images.SetKeyName(12, "AR_DR");
            this.imageCollection48.Images.SetKeyName(13, "AR_HS");
            this.imageCollection48.Images.SetKeyName(14, "AR_IV");
            this.imageCollection48.Images.SetKeyName(15, "AR_OI");
            this.imageCollection48.Images.SetKeyName(16, "AR_QT");
            this.imageCollection48.Images.SetKeyName(17, "AR_RE");
            this.imageCollection48.Images.SetKeyName(18, "AR_SO");
            this.imageCollection48.Images.SetKeyName(19, "AR_SR");
            this.imageCollection48.Images.SetKeyName(20, "ST_AJ");
            this.imageCollection48.Images.SetKeyName(21, "ST_RO");
            this.imageCollection48.Images.SetKeyName(22, "ST_SC");
            this.imageCollection48.Images.SetKeyName(23, "ST_SW");
            this.imageCollection48.Images.SetKeyName(24, "ST_TR");
            this.imageCollection48.Images.SetKeyName(25, "ST_XI");
            this.imageCollection48.Images.SetKeyName(26, "ST_XO");
            // 
            // gridST
            // 
            this.gridST.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridST.ExternalRepository = this.persistentRepository1;
            this.gridST.Location = new System.Drawing.Point(12, 12);
            this.gridST.MainView = this.viewST;
            this.gridST.Name = "gridST";
            this.gridST.Size = new System.Drawing.Size(617, 400);
            this.gridST.TabIndex = 1;
            this.gridST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewST});
            this.gridST.Click += new System.EventHandler(this.gridControl_Click);
            // 
            // viewST
            // 
            this.viewST.CardMinSize = new System.Drawing.Size(125, 142);
            this.viewST.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.ST_Id,
            this.ST_STCode,
            this.ST_Picture,
            this.ST_FullName});
            this.viewST.GridControl = this.gridST;
            this.viewST.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn1});
            this.viewST.Name = "viewST";
            this.viewST.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewST.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewST.OptionsMultiRecordMode.MultiColumnScrollBarOrientation = DevExpress.XtraGrid.Views.Layout.ScrollBarOrientation.Horizontal;
            this.viewST.OptionsMultiRecordMode.MultiRowScrollBarOrientation = DevExpress.XtraGrid.Views.Layout.ScrollBarOrientation.Horizontal;
            this.viewST.OptionsMultiRecordMode.StretchCardToViewWidth = true;
            this.viewST.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.viewST.OptionsView.ShowCardCaption = false;
            this.viewST.OptionsView.ShowCardExpandButton = false;
            this.viewST.OptionsView.ShowCardLines = false;
            this.viewST.OptionsView.ShowHeaderPanel = false;
            this.viewST.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            this.viewST.TemplateCard = this.layoutViewCard1;
            // 
            // ST_Id
            // 
            this.ST_Id.Caption = "Id";
            this.ST_Id.FieldName = "Id";
            this.ST_Id.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.ST_Id.Name = "ST_Id";
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(132, 142);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(41, 13);
            this.layoutViewField_layoutViewColumn2.TextToControlDistance = 5;
            // 
            // ST_STCode
            // 
            this.ST_STCode.Caption = "STCode";
            this.ST_STCode.FieldName = "STCode";
            this.ST_STCode.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.ST_STCode.Name = "ST_STCode";
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(132, 142);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(41, 13);
            this.layoutViewField_layoutViewColumn1.TextToControlDistance = 5;
            // 
            // ST_Picture
            // 
            this.ST_Picture.Caption = "Picture";
            this.ST_Picture.ColumnEdit = this.rPictureEdit_Picture;
            this.ST_Picture.FieldName = "Picture";
            this.ST_Picture.LayoutViewField = this.layoutViewField_AP_ICON;
            this.ST_Picture.Name = "ST_Picture";
            this.ST_Picture.OptionsColumn.AllowEdit = false;
            this.ST_Picture.OptionsColumn.AllowMove = false;
            this.ST_Picture.OptionsColumn.AllowSize = false;
            this.ST_Picture.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.ST_Picture.OptionsColumn.FixedWidth = true;
            this.ST_Picture.OptionsColumn.ReadOnly = true;
            this.ST_Picture.OptionsColumn.ShowCaption = false;
            this.ST_Picture.OptionsColumn.ShowInCustomizationForm = false;
            this.ST_Picture.OptionsColumn.TabStop = false;
            this.ST_Picture.OptionsFilter.AllowAutoFilter = false;
            this.ST_Picture.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_AP_ICON
            // 
            this.layoutViewField_AP_ICON.EditorPreferredWidth = 115;
            this.layoutViewField_AP_ICON.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_AP_ICON.Name = "layoutViewField_AP_ICON";
            this.layoutViewField_AP_ICON.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_AP_ICON.Size = new System.Drawing.Size(125, 116);
            this.layoutViewField_AP_ICON.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_AP_ICON.TextToControlDistance = 0;
            this.layoutViewField_AP_ICON.TextVisible = false;
            // 
            // ST_FullName
            // 
            this.ST_FullName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.ST_FullName.AppearanceCell.Options.UseFont = true;
            this.ST_FullName.Caption = "FullName";
            this.ST_FullName.FieldName = "FullName";
            this.ST_FullName.LayoutViewField = this.layoutViewField_AP_DocDesc;
            this.ST_FullName.Name = "ST_FullName";
            this.ST_FullName.OptionsColumn.AllowEdit = false;
            this.ST_FullName.OptionsColumn.AllowMove = false;
            this.ST_FullName.OptionsColumn.AllowSize = false;
            this.ST_FullName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.ST_FullName.OptionsColumn.ReadOnly = true;
            this.ST_FullName.OptionsColumn.ShowCaption = false;
            this.ST_FullName.OptionsColumn.ShowInCustomizationForm = false;
            this.ST_FullName.OptionsColumn.TabStop = false;
            this.ST_FullName.OptionsFilter.AllowAutoFilter = false;
            this.ST_FullName.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_AP_DocDesc
            // 
            this.layoutViewField_AP_DocDesc.EditorPreferredWidth = 115;
            this.layoutViewField_AP_DocDesc.Location = new System.Drawing.Point(0, 116);
            this.layoutViewField_AP_DocDesc.Name = "layoutViewField_AP_DocDesc";
            this.layoutViewField_AP_DocDesc.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_AP_DocDesc.Size = new System.Drawing.Size(125, 26);
            this.layoutViewField_AP_DocDesc.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_AP_DocDesc.TextToControlDistance = 0;
            this.layoutViewField_AP_DocDesc.TextVisible = false;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_AP_ICON,
            this.layoutViewField_AP_DocDesc});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // te_STCode
            // 
            this.te_STCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.te_STCode.Location = new System.Drawing.Point(13, 448);
            this.te_STCode.Margin = new System.Windows.Forms.Padding(4);
            this.te_STCode.Name = "te_STCode";
            this.te_STCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_STCode.Properties.Appearance.Options.UseFont = true;
            this.te_STCode.Size = new System.Drawing.Size(616, 26);
            this.te_STCode.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl1.Location = new System.Drawing.Point(13, 424);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(83, 19);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Tag = "%STCode";
            this.labelControl1.Text = "รหัสพนักงาน";
            // 
            // sbKeyboard
            // 
            this.sbKeyboard.AllowFocus = false;
            this.sbKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbKeyboard.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbKeyboard.Appearance.Options.UseFont = true;
            this.sbKeyboard.Location = new System.Drawing.Point(542, 481);
            this.sbKeyboard.LookAndFeel.SkinName = "Money Twins";
            this.sbKeyboard.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbKeyboard.Name = "sbKeyboard";
            this.sbKeyboard.Size = new System.Drawing.Size(87, 37);
            this.sbKeyboard.TabIndex = 135;
            this.sbKeyboard.TabStop = false;
            this.sbKeyboard.Tag = "%Keyboard";
            this.sbKeyboard.Text = "คีย์บอร์ด";
            this.sbKeyboard.Click += new System.EventHandler(this.sbKeyboard_Click);
            // 
            // frmTranST
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 533);
            this.Controls.Add(this.sbKeyboard);
            this.Controls.Add(this.te_STCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridST);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTranST";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%SalesPerson";
            this.Text = "พนักงานขาย";
            this.Load += new System.EventHandler(this.frmTranST_Load);
            this.Shown += new System.EventHandler(this.frmTranST_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranST_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_AP_ICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_AP_DocDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_STCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraGrid.GridControl gridST;
        private DevExpress.XtraGrid.Views.Layout.LayoutView viewST;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn ST_Picture;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn ST_FullName;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn ST_Id;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn ST_STCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit rPictureEdit_Picture;
        private DevExpress.XtraEditors.TextEdit te_STCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection imageCollection48;
        private DevExpress.XtraEditors.SimpleButton sbKeyboard;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_AP_ICON;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_AP_DocDesc;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
    }
}
