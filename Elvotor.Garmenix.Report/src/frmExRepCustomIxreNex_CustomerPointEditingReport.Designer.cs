namespace Elvotor.Garmenix.Report
{
    partial class frmExRepCustomIxreNex_CustomerPointEditingReport
    {
		/// <summary>
		/// สิ่งที่ต้องประกาศเพื่อใช้งาน DevExpress
		/// </summary>
		private DevExpress.XtraBars.BarEditItem editDate;
		private DevExpress.XtraBars.BarEditItem editBranch;
		private DevExpress.XtraBars.BarEditItem editTopNo;
        private DevExpress.XtraBars.BarEditItem editReportType;
        private DevExpress.XtraBars.BarButtonItem buttonPrintLabel;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
