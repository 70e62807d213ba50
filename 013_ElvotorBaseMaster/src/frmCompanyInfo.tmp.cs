namespace Elvotor.Base.Master { public partial class frmCompanyInfo : DevExpress.XtraEditors.XtraForm { } }
