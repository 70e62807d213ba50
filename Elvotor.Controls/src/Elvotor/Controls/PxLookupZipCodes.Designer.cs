namespace Elvotor.Controls
{
    partial class PxLookupZipCodes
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.textEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dropDownButton
            // 
            this.dropDownButton.Location = new System.Drawing.Point(111, 0);
            this.dropDownButton.Name = "dropDownButton";
            this.dropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButton.Size = new System.Drawing.Size(39, 22);
            this.dropDownButton.TabIndex = 1;
            this.dropDownButton.Text = ">>";
            // 
            // textEdit
            // 
            this.textEdit.Location = new System.Drawing.Point(0, 0);
            this.textEdit.Name = "textEdit";
            this.textEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit.Properties.Appearance.Options.UseFont = true;
            this.textEdit.Properties.AutoHeight = false;
            this.textEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEdit.Properties.MaxLength = 5;
            this.textEdit.Properties.NullValuePrompt = "รหัสไปรษณีย์";
            this.textEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit.Size = new System.Drawing.Size(100, 22);
            this.textEdit.TabIndex = 0;
            this.textEdit.TabStop = false;
            // 
            // PxLookupZipCode
            // 
            this.Controls.Add(this.dropDownButton);
            this.Controls.Add(this.textEdit);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "PxLookupZipCode";
            this.Size = new System.Drawing.Size(150, 22);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DropDownButton dropDownButton;
        private DevExpress.XtraEditors.ButtonEdit textEdit;

    }
}
