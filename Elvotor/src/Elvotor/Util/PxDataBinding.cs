/*
 * Binds a WinForms or DevExpress control to a data member of a BindingSource, DataRow, DataTable
 * or other source. The control's type decides which property gets bound. For a text column, the
 * bound column's MaxLength is then copied onto a TextEdit that has no length limit yet.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace Elvotor.Util
{
    public static class PxDataBinding
    {
        //รับค่าจากฐานข้อมูล แล้วนำมาแสดงยัง control
        public static void Binding(Control ctrl, object dataSource, string dataMember)
        {
            // Old bindings are cleared first, because WinForms will not add a second binding to
            // the same property, and rebinding would fail.
            ctrl.DataBindings.Clear();

            // Standard RadioButton and CheckBox bind Checked, LabelControl binds Text, and every
            // other control, listed or not, binds EditValue.
            if (ctrl is RadioButton)
            {
                ctrl.DataBindings.Add("Checked", dataSource, dataMember);
            }
            else if (ctrl is CheckBox)
            {
                ctrl.DataBindings.Add("Checked", dataSource, dataMember);
            }
            else if (ctrl is TextEdit)
            {
                ctrl.DataBindings.Add("EditValue", dataSource, dataMember);
            }
            else if (ctrl is CheckEdit)
            {
                ctrl.DataBindings.Add("EditValue", dataSource, dataMember);
            }
            else if (ctrl is PictureEdit)
            {
                ctrl.DataBindings.Add("EditValue", dataSource, dataMember);
            }
            else if (ctrl is LabelControl)
            {
                ctrl.DataBindings.Add("Text", dataSource, dataMember);
            }
            else if (ctrl is RadioGroup)
            {
                ctrl.DataBindings.Add("EditValue", dataSource, dataMember);
            }
            else
            {
                ctrl.DataBindings.Add("EditValue", dataSource, dataMember);
            }

            DataColumn col = null;
            // For a BindingSource, its DataSource is cast to a DataTable to find the column; for
            // other source types the column stays null and the length step is skipped.
            if (dataSource is BindingSource) col = ((DataTable)((BindingSource)dataSource).DataSource).Columns[dataMember];
            else if (dataSource is DataRow) col = ((DataRow)dataSource).Table.Columns[dataMember];
            else if (dataSource is DataTable) col = ((DataTable)dataSource).Columns[dataMember];
            if (col != null)
            {
                if (col.DataType == typeof(char) || col.DataType == typeof(string))
                {
                    // A nonzero limit set on the editor is kept. Otherwise, for example, a string
                    // column with MaxLength 50 limits the editor to 50 characters.
                    if (ctrl is TextEdit && (ctrl as TextEdit).Properties.MaxLength == 0)
                    {
                        (ctrl as TextEdit).Properties.MaxLength = col.MaxLength;
                    }
                }
            }
        }

        
    }
}
