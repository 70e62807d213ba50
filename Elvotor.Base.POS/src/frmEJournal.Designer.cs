namespace Elvotor.Base.POS
{
    partial class frmEJournal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEJournal));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.gc_Action = new DevExpress.XtraEditors.GroupControl();
            this.sbExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rbSaleTran = new System.Windows.Forms.RadioButton();
            this.rbAllTran = new System.Windows.Forms.RadioButton();
            this.progress = new DevExpress.XtraWaitForm.ProgressPanel();
            this.sbExecute = new DevExpress.XtraEditors.SimpleButton();
            this.branchEdit = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookUpEdit1View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.pxCalendar1 = new Elvotor.Controls.PxCalendar();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.terminalList = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.previewControl = new FastReport.Preview.PreviewControl();
            this.sbHostConfig = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Action)).BeginInit();
            this.gc_Action.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.branchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalList)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(265, 65);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Snap1.png");
            this.imageCollection1.Images.SetKeyName(1, "Snap2.png");
            this.imageCollection1.Images.SetKeyName(2, "Snap3.png");
            // 
            // gc_Action
            // 
            this.gc_Action.Controls.Add(this.sbHostConfig);
            this.gc_Action.Controls.Add(this.sbExport);
            this.gc_Action.Dock = System.Windows.Forms.DockStyle.Right;
            this.gc_Action.Location = new System.Drawing.Point(933, 0);
            this.gc_Action.Name = "gc_Action";
            this.gc_Action.Size = new System.Drawing.Size(128, 660);
            this.gc_Action.TabIndex = 4;
            this.gc_Action.Tag = " ";
            this.gc_Action.Text = " ";
            // 
            // sbExport
            // 
            this.sbExport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbExport.Appearance.Options.UseFont = true;
            this.sbExport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbExport.Location = new System.Drawing.Point(19, 42);
            this.sbExport.Name = "sbExport";
            this.sbExport.Size = new System.Drawing.Size(94, 28);
            this.sbExport.TabIndex = 0;
            this.sbExport.Tag = "";
            this.sbExport.Text = "Export PDF";
            this.sbExport.Click += new System.EventHandler(this.sbExport_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rbSaleTran);
            this.panelControl1.Controls.Add(this.rbAllTran);
            this.panelControl1.Controls.Add(this.progress);
            this.panelControl1.Controls.Add(this.sbExecute);
            this.panelControl1.Controls.Add(this.branchEdit);
            this.panelControl1.Controls.Add(this.pxCalendar1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.terminalList);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(293, 660);
            this.panelControl1.TabIndex = 0;
            // 
            // rbSaleTran
            // 
            this.rbSaleTran.AutoSize = true;
            this.rbSaleTran.Checked = true;
            this.rbSaleTran.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rbSaleTran.Location = new System.Drawing.Point(146, 453);
            this.rbSaleTran.Name = "rbSaleTran";
            this.rbSaleTran.Size = new System.Drawing.Size(129, 20);
            this.rbSaleTran.TabIndex = 14;
            this.rbSaleTran.TabStop = true;
            this.rbSaleTran.Text = "เฉพาะสำเนาบิลขาย";
            this.rbSaleTran.UseVisualStyleBackColor = true;
            // 
            // rbAllTran
            // 
            this.rbAllTran.AutoSize = true;
            this.rbAllTran.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rbAllTran.Location = new System.Drawing.Point(24, 453);
            this.rbAllTran.Name = "rbAllTran";
            this.rbAllTran.Size = new System.Drawing.Size(97, 20);
            this.rbAllTran.TabIndex = 13;
            this.rbAllTran.Text = "สำเนาทั้งหมด";
            this.rbAllTran.UseVisualStyleBackColor = true;
            // 
            // progress
            // 
            this.progress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progress.Appearance.Options.UseBackColor = true;
            this.progress.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progress.AppearanceCaption.Options.UseFont = true;
            this.progress.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.progress.AppearanceDescription.Options.UseFont = true;
            this.progress.Location = new System.Drawing.Point(24, 489);
            this.progress.Name = "progress";
            this.progress.ShowCaption = false;
            this.progress.Size = new System.Drawing.Size(146, 32);
            this.progress.TabIndex = 12;
            this.progress.Text = "progressPanel1";
            this.progress.Visible = false;
            // 
            // sbExecute
            // 
            this.sbExecute.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbExecute.Appearance.Options.UseFont = true;
            this.sbExecute.Location = new System.Drawing.Point(176, 493);
            this.sbExecute.Name = "sbExecute";
            this.sbExecute.Size = new System.Drawing.Size(94, 28);
            this.sbExecute.TabIndex = 3;
            this.sbExecute.Tag = "";
            this.sbExecute.Text = "&Load Journal";
            // 
            // branchEdit
            // 
            this.branchEdit.Location = new System.Drawing.Point(24, 40);
            this.branchEdit.Name = "branchEdit";
            this.branchEdit.Properties.AllowAddNewItem = true;
            this.branchEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.75F);
            this.branchEdit.Properties.Appearance.Options.UseFont = true;
            this.branchEdit.Properties.AutoComplete = false;
            this.branchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.branchEdit.Properties.NewItemText = "Add a new Item..";
            this.branchEdit.Properties.PopupFormAutoWidth = false;
            this.branchEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.branchEdit.Properties.View = this.pxGridLookUpEdit1View;
            this.branchEdit.Size = new System.Drawing.Size(246, 24);
            this.branchEdit.TabIndex = 0;
            // 
            // pxGridLookUpEdit1View
            // 
            this.pxGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookUpEdit1View.Name = "pxGridLookUpEdit1View";
            this.pxGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // pxCalendar1
            // 
            this.pxCalendar1.BackColor = System.Drawing.Color.White;
            this.pxCalendar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pxCalendar1.EndDate = new System.DateTime(2013, 12, 10, 0, 0, 0, 0);
            this.pxCalendar1.HilightColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.pxCalendar1.Language = Elvotor.Controls.PxCalendar.Languages.Thai;
            this.pxCalendar1.Location = new System.Drawing.Point(24, 184);
            this.pxCalendar1.Name = "pxCalendar1";
            this.pxCalendar1.SelectedDateRangeText = "24 กันยายน  -  10 ธันวาคม 2013";
            this.pxCalendar1.SingleDate = false;
            this.pxCalendar1.Size = new System.Drawing.Size(246, 250);
            this.pxCalendar1.StartDate = new System.DateTime(2013, 9, 24, 0, 0, 0, 0);
            this.pxCalendar1.StartDateOfCalendar = false;
            this.pxCalendar1.StartOnSunday = false;
            this.pxCalendar1.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 165);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "%Date";
            this.labelControl3.Text = "วันที่";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 74);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "%TMCode";
            this.labelControl2.Text = "จุดขาย";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "%Branch";
            this.labelControl1.Text = "สาขา";
            // 
            // terminalList
            // 
            this.terminalList.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.terminalList.Appearance.Options.UseFont = true;
            this.terminalList.ColumnWidth = 4;
            this.terminalList.Location = new System.Drawing.Point(24, 93);
            this.terminalList.Name = "terminalList";
            this.terminalList.Size = new System.Drawing.Size(246, 56);
            this.terminalList.TabIndex = 1;
            // 
            // previewControl
            // 
            this.previewControl.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewControl.Buttons = ((FastReport.PreviewButtons)((((((FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Find) 
            | FastReport.PreviewButtons.Zoom) 
            | FastReport.PreviewButtons.PageSetup) 
            | FastReport.PreviewButtons.Watermark))));
            this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl.Location = new System.Drawing.Point(293, 0);
            this.previewControl.Name = "previewControl";
            this.previewControl.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl.Size = new System.Drawing.Size(640, 660);
            this.previewControl.TabIndex = 12;
            this.previewControl.Tag = "";
            this.previewControl.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // sbHostConfig
            // 
            this.sbHostConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbHostConfig.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbHostConfig.Appearance.Options.UseFont = true;
            this.sbHostConfig.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbHostConfig.Location = new System.Drawing.Point(17, 615);
            this.sbHostConfig.Name = "sbHostConfig";
            this.sbHostConfig.Size = new System.Drawing.Size(94, 28);
            this.sbHostConfig.TabIndex = 1;
            this.sbHostConfig.Tag = "";
            this.sbHostConfig.Text = "Host Config";
            this.sbHostConfig.Click += new System.EventHandler(this.sbHostSetting_Click);
            // 
            // frmEJournal
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 660);
            this.Controls.Add(this.previewControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gc_Action);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmEJournal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "%EJournal";
            this.Text = "EJournal";
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Action)).EndInit();
            this.gc_Action.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.branchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Action;
        private DevExpress.XtraEditors.SimpleButton sbExport;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private FastReport.Preview.PreviewControl previewControl;
        private Elvotor.Controls.PxCalendar pxCalendar1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl terminalList;
        private Elvotor.Controls.PxGridLookUpEdit branchEdit;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton sbExecute;
        private DevExpress.XtraWaitForm.ProgressPanel progress;
        private System.Windows.Forms.RadioButton rbSaleTran;
        private System.Windows.Forms.RadioButton rbAllTran;
        private DevExpress.XtraEditors.SimpleButton sbHostConfig;
    }
}
