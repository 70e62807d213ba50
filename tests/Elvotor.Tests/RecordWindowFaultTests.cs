using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Elvotor.Base.Master;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Faults met in the back office's record windows and lists: a record saved and then closed.
    /// </summary>
    [Collection("SqlServer")]
    public class RecordWindowFaultTests
    {
        private readonly SqlServerFixture server;

        public RecordWindowFaultTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void An_income_code_typed_and_saved_is_left_unchanged_by_the_close_that_follows()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            PxBaseMas.Income.NewItem();
            frmSetIE_Form form = Application.OpenForms.OfType<frmSetIE_Form>().Single();
            Application.DoEvents();
            // The user types both names, the last one still in its box when Save And Close is clicked.
            foreach (string name in new[] { "te_TIEName", "te_EIEName" })
            {
                DevExpress.XtraEditors.TextEdit box = (DevExpress.XtraEditors.TextEdit)form.Controls.Find(name, true).Single();
                box.Focus();
                box.Controls[0].Text = "Rent";
            }
            Assert.True((bool)typeof(frmSetIE_Form).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            // Closing validates the window first; the saved record stays saved, so no "save changes?" is asked.
            Assert.True(form.Validate());
            Assert.Equal(System.Data.DataRowState.Unchanged, form.CurrentDataRow.RowState);
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
