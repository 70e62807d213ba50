namespace Elvotor.Base.Document
{
    partial class frmGetCR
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
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCR = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewCR = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CD_AbbName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditAbbName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.CD_FullName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditFullName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditACODE = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditAbbName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditACODE)).BeginInit();
            this.SuspendLayout();
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Location = new System.Drawing.Point(233, 276);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 23);
            this.sbOK.TabIndex = 6;
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Location = new System.Drawing.Point(314, 276);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 7;
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // gridControlCR
            // 
            this.gridControlCR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlCR.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlCR.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlCR.Location = new System.Drawing.Point(8, 8);
            this.gridControlCR.MainView = this.bandedGridViewCR;
            this.gridControlCR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlCR.Name = "gridControlCR";
            this.gridControlCR.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditACODE,
            this.repositoryItemTextEditAbbName,
            this.repositoryItemTextEditFullName});
            this.gridControlCR.Size = new System.Drawing.Size(382, 255);
            this.gridControlCR.TabIndex = 8;
            this.gridControlCR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewCR});
            // 
            // bandedGridViewCR
            // 
            this.bandedGridViewCR.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tempus Sans ITC", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bandedGridViewCR.Appearance.HeaderPanel.Options.UseFont = true;
            this.bandedGridViewCR.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bandedGridViewCR.Appearance.Row.Options.UseFont = true;
            this.bandedGridViewCR.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridViewCR.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.CD_AbbName,
            this.CD_FullName});
            this.bandedGridViewCR.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.bandedGridViewCR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.bandedGridViewCR.GridControl = this.gridControlCR;
            this.bandedGridViewCR.Name = "bandedGridViewCR";
            this.bandedGridViewCR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridViewCR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridViewCR.OptionsBehavior.Editable = false;
            this.bandedGridViewCR.OptionsNavigation.AutoFocusNewRow = true;
            this.bandedGridViewCR.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridViewCR.OptionsView.ShowBands = false;
            this.bandedGridViewCR.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewCR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bandedGridViewCD_KeyDown);
            this.bandedGridViewCR.DoubleClick += new System.EventHandler(this.bandedGridViewCD_DoubleClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.CD_AbbName);
            this.gridBand1.Columns.Add(this.CD_FullName);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 361;
            // 
            // CD_AbbName
            // 
            this.CD_AbbName.Caption = "คำย่อ";
            this.CD_AbbName.ColumnEdit = this.repositoryItemTextEditAbbName;
            this.CD_AbbName.FieldName = "AbbName";
            this.CD_AbbName.Name = "CD_AbbName";
            this.CD_AbbName.OptionsFilter.AllowAutoFilter = false;
            this.CD_AbbName.OptionsFilter.AllowFilter = false;
            this.CD_AbbName.Visible = true;
            this.CD_AbbName.Width = 120;
            // 
            // repositoryItemTextEditAbbName
            // 
            this.repositoryItemTextEditAbbName.AutoHeight = false;
            this.repositoryItemTextEditAbbName.MaxLength = 10;
            this.repositoryItemTextEditAbbName.Name = "repositoryItemTextEditAbbName";
            // 
            // CD_FullName
            // 
            this.CD_FullName.Caption = "คำอธิบาย";
            this.CD_FullName.ColumnEdit = this.repositoryItemTextEditFullName;
            this.CD_FullName.FieldName = "FullName";
            this.CD_FullName.Name = "CD_FullName";
            this.CD_FullName.OptionsFilter.AllowAutoFilter = false;
            this.CD_FullName.OptionsFilter.AllowFilter = false;
            this.CD_FullName.Visible = true;
            this.CD_FullName.Width = 241;
            // 
            // repositoryItemTextEditFullName
            // 
            this.repositoryItemTextEditFullName.AutoHeight = false;
            this.repositoryItemTextEditFullName.MaxLength = 50;
            this.repositoryItemTextEditFullName.Name = "repositoryItemTextEditFullName";
            // 
            // repositoryItemTextEditACODE
            // 
            this.repositoryItemTextEditACODE.AutoHeight = false;
            this.repositoryItemTextEditACODE.MaxLength = 3;
            this.repositoryItemTextEditACODE.Name = "repositoryItemTextEditACODE";
            // 
            // frmGetCR
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 314);
            this.ControlBox = false;
            this.Controls.Add(this.gridControlCR);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmGetCR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ประเภทบัตรเครดิต/เดบิต";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditAbbName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditACODE)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        public DevExpress.XtraGrid.GridControl gridControlCR;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewCR;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CD_AbbName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditAbbName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CD_FullName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFullName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditACODE;
    }
}
