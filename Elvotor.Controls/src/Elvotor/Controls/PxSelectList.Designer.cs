using System.Windows.Forms;

namespace Elvotor.Controls
{
    partial class PxSelectList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel p_Client;
        private ListView listView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label l_LabelText;
        private Panel p_Toolbar;
        private Button b_Clear;
        private TextBox tb_CodeEnter;
        private Button b_Remove;
        private Button b_Select;
        private Button b_SelectAll;
        private Panel p_Line;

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
            this.p_Client = new System.Windows.Forms.Panel();
            this.p_Line = new System.Windows.Forms.Panel();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.l_LabelText = new System.Windows.Forms.Label();
            this.p_Toolbar = new System.Windows.Forms.Panel();
            this.b_Clear = new System.Windows.Forms.Button();
            this.tb_CodeEnter = new System.Windows.Forms.TextBox();
            this.b_Remove = new System.Windows.Forms.Button();
            this.b_Select = new System.Windows.Forms.Button();
            this.b_SelectAll = new System.Windows.Forms.Button();
            this.p_Client.SuspendLayout();
            this.p_Toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_Client
            // 
            this.p_Client.Controls.Add(this.p_Line);
            this.p_Client.Controls.Add(this.listView);
            this.p_Client.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_Client.Location = new System.Drawing.Point(0, 44);
            this.p_Client.Name = "p_Client";
            this.p_Client.Size = new System.Drawing.Size(253, 209);
            this.p_Client.TabIndex = 2;
            // 
            // p_Line
            // 
            this.p_Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_Line.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Line.Location = new System.Drawing.Point(0, 0);
            this.p_Line.Name = "p_Line";
            this.p_Line.Size = new System.Drawing.Size(253, 1);
            this.p_Line.TabIndex = 2;
            // 
            // listView
            // 
            this.listView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.listView.FullRowSelect = true;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(253, 209);
            this.listView.TabIndex = 0;
            this.listView.TileSize = new System.Drawing.Size(250, 15);
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Tile;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "รหัส";
            this.columnHeader1.Width = 56;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ชื่อ";
            this.columnHeader2.Width = 190;
            // 
            // l_LabelText
            // 
            this.l_LabelText.BackColor = System.Drawing.SystemColors.Highlight;
            this.l_LabelText.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_LabelText.ForeColor = System.Drawing.Color.White;
            this.l_LabelText.Location = new System.Drawing.Point(1, 1);
            this.l_LabelText.Name = "l_LabelText";
            this.l_LabelText.Size = new System.Drawing.Size(58, 23);
            this.l_LabelText.TabIndex = 0;
            this.l_LabelText.Text = "หน้าร้าน";
            this.l_LabelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_Toolbar
            // 
            this.p_Toolbar.Controls.Add(this.b_Clear);
            this.p_Toolbar.Controls.Add(this.tb_CodeEnter);
            this.p_Toolbar.Controls.Add(this.b_Remove);
            this.p_Toolbar.Controls.Add(this.b_Select);
            this.p_Toolbar.Controls.Add(this.b_SelectAll);
            this.p_Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Toolbar.Location = new System.Drawing.Point(0, 0);
            this.p_Toolbar.Name = "p_Toolbar";
            this.p_Toolbar.Size = new System.Drawing.Size(253, 44);
            this.p_Toolbar.TabIndex = 1;
            // 
            // b_Clear
            // 
            this.b_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Clear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Clear.Location = new System.Drawing.Point(212, 1);
            this.b_Clear.Name = "b_Clear";
            this.b_Clear.Size = new System.Drawing.Size(40, 23);
            this.b_Clear.TabIndex = 4;
            this.b_Clear.Text = "ล้าง";
            this.b_Clear.UseVisualStyleBackColor = true;
            // 
            // tb_CodeEnter
            // 
            this.tb_CodeEnter.BackColor = System.Drawing.SystemColors.Control;
            this.tb_CodeEnter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tb_CodeEnter.Location = new System.Drawing.Point(0, 23);
            this.tb_CodeEnter.Name = "tb_CodeEnter";
            this.tb_CodeEnter.Size = new System.Drawing.Size(59, 21);
            this.tb_CodeEnter.TabIndex = 0;
            this.tb_CodeEnter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // b_Remove
            // 
            this.b_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Remove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Remove.Location = new System.Drawing.Point(170, 1);
            this.b_Remove.Name = "b_Remove";
            this.b_Remove.Size = new System.Drawing.Size(40, 23);
            this.b_Remove.TabIndex = 3;
            this.b_Remove.Text = "ลบ";
            this.b_Remove.UseVisualStyleBackColor = true;
            // 
            // b_Select
            // 
            this.b_Select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Select.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Select.Location = new System.Drawing.Point(64, 1);
            this.b_Select.Name = "b_Select";
            this.b_Select.Size = new System.Drawing.Size(51, 23);
            this.b_Select.TabIndex = 1;
            this.b_Select.Text = "เลือก";
            this.b_Select.UseVisualStyleBackColor = true;
            // 
            // b_SelectAll
            // 
            this.b_SelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_SelectAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_SelectAll.Location = new System.Drawing.Point(117, 1);
            this.b_SelectAll.Name = "b_SelectAll";
            this.b_SelectAll.Size = new System.Drawing.Size(51, 23);
            this.b_SelectAll.TabIndex = 2;
            this.b_SelectAll.Text = "ทั้งหมด";
            this.b_SelectAll.UseVisualStyleBackColor = true;
            // 
            // PxSelectList
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.p_Client);
            this.Controls.Add(this.l_LabelText);
            this.Controls.Add(this.p_Toolbar);
            this.Location = new System.Drawing.Point(431, 47);
            this.Name = "PxSelectList";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Size = new System.Drawing.Size(253, 263);
            this.p_Client.ResumeLayout(false);
            this.p_Toolbar.ResumeLayout(false);
            this.p_Toolbar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
