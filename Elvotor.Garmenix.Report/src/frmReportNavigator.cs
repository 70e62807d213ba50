using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Base.Document;
using Elvotor.Forms;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// A report menu: the tree of reports the user may open (column 0 holds the form type, column
    /// 1 the caption, Tag the right or the DocParams of a document node). A double click or Enter
    /// on a report opens it; the button opens the rights setting of the menu and rebuilds it.
    /// </summary>
    public abstract class frmReportNavigator : DevExpress.XtraEditors.XtraForm
    {
        public TreeList treeList;
        protected DevExpress.XtraEditors.SimpleButton sbUserRight;
        protected DevExpress.XtraEditors.SimpleButton sbOpen;

        protected frmReportNavigator()
        {
            this.treeList = new TreeList();
            this.treeList.Dock = DockStyle.Fill;
            this.treeList.Columns.Add(new TreeListColumn { Caption = "Type", FieldName = "Type", Visible = false });
            this.treeList.Columns.Add(new TreeListColumn { Caption = "Report", FieldName = "Caption", Visible = true });
            this.treeList.DoubleClick += new EventHandler(treeList_DoubleClick);
            this.treeList.KeyDown += new KeyEventHandler(treeList_KeyDown);

            Panel panel = new Panel();
            panel.Dock = DockStyle.Bottom;
            panel.Height = 34;
            this.sbOpen = new DevExpress.XtraEditors.SimpleButton();
            this.sbOpen.Text = PxResource.SetText_TH_EN("เปิดรายงาน", "Open");
            this.sbOpen.SetBounds(4, 4, 100, 26);
            this.sbOpen.Click += new EventHandler(sbOpen_Click);
            this.sbUserRight = new DevExpress.XtraEditors.SimpleButton();
            this.sbUserRight.Text = PxResource.SetText_TH_EN("สิทธิ์การใช้งาน", "User rights");
            this.sbUserRight.SetBounds(108, 4, 120, 26);
            this.sbUserRight.Click += new EventHandler(sbUserRight_Click);
            panel.Controls.Add(this.sbOpen);
            panel.Controls.Add(this.sbUserRight);

            this.Controls.Add(this.treeList);
            this.Controls.Add(panel);
            this.Size = new System.Drawing.Size(420, 600);
            this.Load += new EventHandler(frmReportNavigator_Load);
        }

        /// <summary>Fills treeList with the menu's nodes (the user menu: reports without right hidden).</summary>
        protected abstract void CreateNodes();

        /// <summary>Opens the rights setting of the menu's module.</summary>
        protected abstract void OpenUserRightSettingForm();

        private void frmReportNavigator_Load(object sender, EventArgs e)
        {
            RefreshNodes();
        }

        /// <summary>
        /// Rebuilds the tree and shows each node's caption (column 1).
        /// </summary>
        public void RefreshNodes()
        {
            this.treeList.ClearNodes();
            CreateNodes();
            foreach (TreeNode tn in ((TreeView)this.treeList).Nodes)
                SetText(tn);
        }

        private static void SetText(TreeNode tn)
        {
            TreeListNode node = tn.Tag as TreeListNode;
            if (node != null)
                tn.Text = Convert.ToString(node.GetValue(1));
            foreach (TreeNode child in tn.Nodes)
                SetText(child);
        }

        /// <summary>
        /// Opens the report of the focused node: a document node through
        /// PxReport.OpenDocumentReport, any other report by its form type. A group does nothing.
        /// </summary>
        public void OpenFocusedReport()
        {
            TreeListNode node = this.treeList.FocusedNode;
            if (node == null) return;

            Type formType = node.GetValue(0) as Type;
            if (formType == null) return;

            if (node.Tag is DocParams)
            {
                PxReport.OpenDocumentReport(node.Tag as DocParams, this.MdiParent);
            }
            else
            {
                PxForm.ShowForm(formType, this.MdiParent);
            }
        }

        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            OpenFocusedReport();
        }

        private void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) OpenFocusedReport();
        }

        private void sbOpen_Click(object sender, EventArgs e)
        {
            OpenFocusedReport();
        }

        private void sbUserRight_Click(object sender, EventArgs e)
        {
            OpenUserRightSettingForm();
            RefreshNodes();
        }
    }

    /// <summary>
    /// The General Report menu (FastReport screens and document reports).
    /// </summary>
    public class frmGeneralReport : frmReportNavigator
    {
        public frmGeneralReport()
        {
            this.Text = PxResource.GetStringMenu("GeneralReport");
        }

        protected override void CreateNodes()
        {
            new PxReport.GeneralReport(this.treeList).CreateNodes(true);
        }

        protected override void OpenUserRightSettingForm()
        {
            new PxReport.GeneralReport.UserRights().OpenUserRightSettingForm();
        }
    }

    /// <summary>
    /// The Extra Report menu (Excel reports).
    /// </summary>
    public class frmExtraReport : frmReportNavigator
    {
        public frmExtraReport()
        {
            this.Text = PxResource.GetStringMenu("ExtraReport");
        }

        protected override void CreateNodes()
        {
            new PxReport.ExtraReport(this.treeList).CreateNodes(true);
        }

        protected override void OpenUserRightSettingForm()
        {
            new PxReport.ExtraReport.UserRights().OpenUserRightSettingForm();
        }
    }
}
