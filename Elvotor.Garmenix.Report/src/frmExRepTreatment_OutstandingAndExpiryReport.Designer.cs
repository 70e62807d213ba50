namespace Elvotor.Garmenix.Report
{
    partial class frmExRepTreatment_OutstandingAndExpiryReport
    {
		/// <summary>
		/// สิ่งที่ต้องประกาศเพื่อใช้งาน DevExpress
		/// </summary>
		private DevExpress.XtraBars.BarEditItem editBranch;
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
