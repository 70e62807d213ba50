// Stand-in for Microsoft.Office.Interop.Excel (a plain stand-in written from the callers of the reports module, 009):
// cell borders, and deleting or moving a worksheet of the workbook kept in memory.
using System;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBorderWeight
    {
        xlHairline = 1,
        xlThin = 2,
        xlMedium = -4138,
        xlThick = 4
    }

    /// <summary>The borders of a range; the weight is kept, it is not drawn into the saved file.</summary>
    public partial class Borders
    {
        public object Weight { get; set; }
        public object LineStyle { get; set; }
        public object Color { get; set; }
    }

    public partial class Range
    {
        private Borders borders;

        public Borders Borders
        {
            get { return borders ?? (borders = new Borders()); }
        }
    }

    public partial class Sheets
    {
        internal void Remove(Worksheet sheet)
        {
            sheets.Remove(sheet);
        }

        /// <summary>Puts the sheet before 'before', or after 'after' (1-based numbers or sheets).</summary>
        internal void Place(Worksheet sheet, object before, object after)
        {
            Worksheet target = (before as Worksheet) ?? (after as Worksheet);
            if (target == null || target == sheet)
                return;
            sheets.Remove(sheet);
            int index = sheets.IndexOf(target);
            sheets.Insert(before is Worksheet ? index : index + 1, sheet);
        }
    }

    public partial interface _Worksheet
    {
        void Delete();
        void Move(object before = null, object after = null);
    }

    public partial class Worksheet
    {
        public void Delete()
        {
            workbook.Sheets.Remove(this);
            if (workbook.Active == this)
                workbook.Active = workbook.Sheets.Count == 0 ? null : (Worksheet)workbook.Sheets[1];
        }

        public void Move(object before = null, object after = null)
        {
            workbook.Sheets.Place(this, before, after);
        }
    }
}
