// Stand-in for FastReport exports (PDF) used by the POS e-journal viewer. Not the real library: an
// export hands the report to Report.Export, which writes the prepared data to the file.
namespace FastReport.Export
{
    public partial class ExportBase
    {
        public bool ShowProgress { get; set; }

        public void Export(Report report, string fileName)
        {
            report.Export(this, fileName);
        }
    }
}

namespace FastReport.Export.Pdf
{
    public partial class PDFExport : FastReport.Export.ExportBase
    {
        public string Subject { get; set; }
        public string Title { get; set; }
        public bool Compressed { get; set; }
        public bool AllowPrint { get; set; }
        public bool EmbeddingFonts { get; set; }
    }
}
