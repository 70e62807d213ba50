using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Elvotor.Data;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Elvotor.Data's SQL text building, as the programs concatenate it into their statements.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void Literals_keep_the_gregorian_year_and_the_point_under_a_thai_thread()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                CultureInfo thai = new CultureInfo("th-TH");
                thai.DateTimeFormat.Calendar = new ThaiBuddhistCalendar();
                thai.NumberFormat.NumberDecimalSeparator = ",";
                Thread.CurrentThread.CurrentCulture = thai;

                DateTime when = new DateTime(2024, 3, 5, 14, 7, 9, 250);
                Assert.Equal("'2024.03.05 14:07:09.250'", PxSQL.ToValues(when));
                Assert.Equal("'2024.03.05'", PxSQL.ToDate(when));
                Assert.Equal("12.5", PxSQL.ToValues(12.5m));
                Assert.Equal("'O''Brien'", PxSQL.ToValues(" O'Brien "));
                Assert.Equal("NULL,'True',7", PxSQL.ToValues(DBNull.Value, true, (byte)7));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void Row_values_follow_column_order_and_leave_out_the_excepted_column()
        {
            DataTable table = new DataTable("DOC_SX_I");
            table.Columns.Add("WH_Id", typeof(int));
            table.Columns.Add("CheckSUM", typeof(long));
            table.Columns.Add("DocNo", typeof(string));
            table.Rows.Add(3, 99L, "A1");

            Assert.Equal("3,'A1'", PxSQL.ToValues(table.Rows[0], "CheckSUM"));
            Assert.Equal("3,99,'A1'", PxSQL.ToValues(table.Rows[0]));
        }

        [Fact]
        public void And_criteria_skip_empty_filters()
        {
            Assert.Equal("(MP.Active = 1) AND (MP.MPType <> 100)", PxSQL.CreateAndCriteria("MP.Active = 1", "", null, "MP.MPType <> 100"));
            Assert.Equal(string.Empty, PxSQL.CreateAndCriteria(string.Empty));
        }

        [Fact]
        public void Error_message_joins_the_caller_text_and_the_server_errors()
        {
            PxErrorMsg error = new PxErrorMsg();
            error.errorText = "การบันทึกข้อมูลล้มเหลว\n";
            error.exception.Append("Index #0\nMessage: Invalid object name 'X'.\n");

            Assert.Equal("การบันทึกข้อมูลล้มเหลว\nIndex #0\nMessage: Invalid object name 'X'.", error.ErrorMessage);
        }
    }
}
