// Stand-in for FastReport.Data.DataComponentBase as Elvotor.Garmenix.Document uses it (a stand-in, written from
// the callers): a registered data source reached through its base type, to switch it on for a report.
namespace FastReport.Data
{
    public abstract partial class DataComponentBase
    {
        /// <summary>Whether the report reads this data (the column's or data source's own flag).</summary>
        public bool Enabled
        {
            get { return GetEnabled(); }
            set { SetEnabled(value); }
        }

        internal abstract bool GetEnabled();
        internal abstract void SetEnabled(bool value);
    }

    public partial class Column : DataComponentBase
    {
        internal override bool GetEnabled() { return Enabled; }
        internal override void SetEnabled(bool value) { Enabled = value; }
    }
}

namespace FastReport
{
    public partial class DataSourceBase
    {
        internal override bool GetEnabled() { return Enabled; }
        internal override void SetEnabled(bool value) { Enabled = value; }
    }
}
