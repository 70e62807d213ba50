/*
 * Two settings objects that a property grid can expand, each pairing a DataTable with the names of
 * the columns used to read it. ListData names id, code, name and group-id columns. ItemsGroup
 * names id and name columns, and it alone reports a change, and only of its table.
 */
using System.ComponentModel;
using System.Data;

namespace Elvotor.Controls
{
    /// <summary>
    /// Source of the items a PxSelectList offers: the table and the names of its id, code, name
    /// and group-id columns.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ListData
    {
        private DataTable table;
        /// <summary>
        /// Each default here must match the DefaultValue attribute on its property: the designer
        /// writes a name out only when it differs from that attribute.
        /// </summary>
        private string fileldName_Id = "Id";
        private string fileldName_Code = "Code";
        private string fileldName_Name = "Name";
        private string fileldName_GroupId = "GX_Id";

        /// <summary>
        /// Hidden from designer serialization, so the table has to be assigned in code at run time,
        /// while the column names are serialized.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable Table
        {
            get { return this.table; }
            set { this.table = value; }
        }

        [DefaultValue("Id")]
        public string FileldName_Id
        {
            get { return this.fileldName_Id; }
            set { this.fileldName_Id = value; }
        }

        [DefaultValue("Code")]
        public string FileldName_Code
        {
            get { return this.fileldName_Code; }
            set { this.fileldName_Code = value; }
        }

        [DefaultValue("Name")]
        public string FileldName_Name
        {
            get { return this.fileldName_Name; }
            set { this.fileldName_Name = value; }
        }

        [DefaultValue("GX_Id")]
        public string FileldName_GroupId
        {
            get { return this.fileldName_GroupId; }
            set { this.fileldName_GroupId = value; }
        }

        public override string ToString()
        {
            // Shown as the collapsed text of this expandable entry in the property grid.
            return "List Data";
        }
    }

    /// <summary>
    /// Groups of a PxSelectList: the group table and the names of its id and name columns.
    /// Setting the table is reported through PropertyChanged, so the list rebuilds its groups.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemsGroup
    {
        private DataTable table;
        private string fileldName_Id = "Id";
        private string fileldName_Name = "TLUName";

        public event PropertyChangedEventHandler PropertyChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable Table
        {
            get { return this.table; }
            set
            {
                this.table = value;
                // Raised on every assignment, even of the same table or of null. Changing a column
                // name raises nothing, so set the names before the table if a handler reads them.
                if (this.PropertyChanged != null)
                    this.PropertyChanged(new PropertyChangedEventArgs("Table", value));
            }
        }

        [DefaultValue("Id")]
        public string FileldName_Id
        {
            get { return this.fileldName_Id; }
            set { this.fileldName_Id = value; }
        }

        [DefaultValue("TLUName")]
        public string FileldName_Name
        {
            get { return this.fileldName_Name; }
            set { this.fileldName_Name = value; }
        }

        public override string ToString()
        {
            return "Items Group";
        }
    }
}
