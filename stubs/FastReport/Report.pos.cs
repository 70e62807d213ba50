// Stand-in for FastReport: band and text options and preview settings the POS screens set. Not the
// real library: the stand-in lays out no pages, so these are kept as given and change nothing.
using System.Drawing;

namespace FastReport
{
    public partial class DataBand
    {
        public bool CanGrow { get; set; }
        public bool CanBreak { get; set; }
        public bool StartNewPage { get; set; }
    }

    public partial class TextObject
    {
        public bool CanBreak { get; set; }
    }
}

namespace FastReport.Preview
{
    public partial class PreviewControl
    {
        public Point PageOffset { get; set; }

        /// <summary>Fits the whole page in view (the stand-in shows data tables, not pages).</summary>
        public void ZoomWholePage()
        {
        }
    }
}
