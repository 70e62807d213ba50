using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Base of the General (FastReport) report screens: the criteria bar of frmReportUI over a
    /// report preview. A screen sets FR_ReportFormFileName to its layout inside
    /// FR_ReportFormFolder, fills report in its worker and shows it in previewControl.
    /// </summary>
    public class frmReportUI_Fx : frmReportUI
    {
        #region Report

        /// <summary>
        /// The report the screen loads its layout into and registers its data with.
        /// </summary>
        public FastReport.Report report = new FastReport.Report();

        /// <summary>
        /// Fills the window under the criteria bar; the report is shown here.
        /// </summary>
        public FastReport.Preview.PreviewControl previewControl;

        /// <summary>
        /// The folder of the report layouts (.frx), "ReportForm" beside this library (the
        /// program's folder, where the build copies them).
        /// </summary>
        public string FR_ReportFormFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(frmReportUI_Fx).Assembly.CodeBase).LocalPath), "ReportForm"); }
        }

        /// <summary>
        /// The layout the screen loads before it registers its data.
        /// </summary>
        public string FR_ReportFormFileName { get; set; }

        /// <summary>
        /// When false, the screens clear the shrink settings of the layout and prepare the
        /// report before they show it.
        /// </summary>
        public bool AutoShrink { get; set; }

        /// <summary>
        /// The Execute button of the screen's criteria bar.
        /// </summary>
        public BarButtonItem ExucuteBarItem { get; set; }

        #endregion

        public frmReportUI_Fx()
        {
            this.AutoShrink = true;

            this.previewControl = new FastReport.Preview.PreviewControl();
            this.previewControl.Dock = DockStyle.Fill;
            this.previewControl.Name = "previewControl";
            this.Controls.Add(this.previewControl);
            this.previewControl.BringToFront();
        }
    }
}
