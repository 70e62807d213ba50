/*
 * Drives the back office's customer windows through their own controls and checks the database
 * rows they leave: the record window for new and existing customers (name and address, personal
 * data, contacts, member cards), the Excel import and Merge Customer. Each test makes its
 * customers with a name built from a fresh GUID fragment, so its queries can expect its own rows
 * only. Modal dialogs raised during a click are answered either by an Application.Idle handler
 * that scans the open forms, or by GatedCrmReportTests.Run given On handlers keyed by window type
 * name. Private controls are reached by their field names through BackofficeTests.Field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Elvotor.Base.Master;
using Elvotor.Forms;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The customer record window (frmSetCT_Form) as the back office's New Customer opens it, the
    /// customer import and Merge Customer.
    /// </summary>
    [Collection("SqlServer")]
    public class CustomerWindowTests
    {
        public CustomerWindowTests(SqlServerFixture server)
        {
            // Every test starts from the back office database opened on the shared server. The
            // "SqlServer" collection makes xUnit run these tests one after another with the rest
            // of that collection rather than in parallel.
            GatedCrmReportTests.OpenBackofficeDatabase(server);
        }

        /// <summary>Types the text into the editor's box as the user's keys do, the box holding the focus.</summary>
        private static void Type(Form form, string editor, string text)
        {
            // The named field is an editor control whose inner TextBoxBase receives the keys, so
            // the text goes into that box rather than onto the editor.
            Control edit = (Control)BackofficeTests.Field(form, editor);
            Control box = edit.Controls.OfType<TextBoxBase>().First();
            box.Focus();
            box.Text = text;
            // Lets the messages queued by the focus change and the text change be handled before
            // the next editor is typed into.
            Application.DoEvents();
        }

        /// <summary>
        /// New Customer (Personal, OK) opens the record window with the editors of the name and the
        /// address each in its own place on the window; typed in, Save And Close saves the customer and
        /// closes the window without asking again, and the customer's row holds what was typed.
        /// </summary>
        [Fact]
        public void A_customer_typed_into_the_new_customer_window_is_saved_and_the_window_closes()
        {
            // The first 8 hex digits of a new GUID, e.g. "C3f9a0b12", make a name no other row
            // holds, so the query at the end can expect exactly one row.
            string name = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> dialogs = new List<string>();
            // Application.Idle is also raised by the message loops of modal dialogs, so this
            // handler sees dialogs shown from inside NewItem and the Save And Close click below.
            EventHandler idle = delegate
            {
                // The client type dialog is confirmed as it comes (Personal is chosen); any other
                // dialog (a message box) is noted and closed.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // The chooser is accepted through its OK button rather than closed, so that
                    // NewItem goes on to open the record window.
                    if (dialog is frmItemType)
                    {
                        ((Button)BackofficeTests.Field(dialog, "sbOK")).PerformClick();
                        continue;
                    }
                    // The caption and control texts of any other dialog are kept, so a failing
                    // Assert.Empty shows what was asked.
                    dialogs.Add(dialog.Text + ": " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                    dialog.Close();
                }
            };
            // Hooked before NewItem, because the chooser comes up inside that call.
            Application.Idle += idle;
            Form form = null;
            try
            {
                PxBaseMas.Customer.NewItem();
                Application.DoEvents();
                // Matched by type name; Last takes the newest such window if an earlier one is
                // still open.
                form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "frmSetCT_Form");

                string[] editors = { "te_CTCode", "te_TCTName", "te_TFullName", "te_Addr_Row1", "te_Addr_Row2", "px_Addr_Province", "te_Phone" };
                // Each editor's client rectangle is taken to screen coordinates and back into the
                // form's, because editors sit inside nested containers with their own origins.
                Rectangle[] places = editors.Select(e => (Control)BackofficeTests.Field(form, e)).Select(c => form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))).ToArray();
                // Each editor must be visible, lie wholly in the client area and overlap none
                // listed before it, so every pair is compared once: 7 editors give 21 comparisons.
                for (int i = 0; i < editors.Length; i++)
                {
                    Assert.True(((Control)BackofficeTests.Field(form, editors[i])).Visible, editors[i]);
                    Assert.True(form.ClientRectangle.Contains(places[i]), editors[i]);
                    for (int j = 0; j < i; j++)
                        Assert.False(places[i].IntersectsWith(places[j]), editors[j] + " covers " + editors[i]);
                }

                Type(form, "te_TCTName", name);
                Type(form, "te_TFullName", name + " Full");
                Type(form, "te_Addr_Row1", "12 Moo 3 Sukhumvit Road");
                Type(form, "te_Addr_Row2", "Khlong Toei");
                ((BarItem)BackofficeTests.Field(form, "buttonSaveAndClose")).PerformClick();
                // Lets any message box or window close raised by the save be handled before the
                // checks.
                Application.DoEvents();

                // No dialog at all may have come: a warning or a confirmation would both fail
                // here.
                Assert.Empty(dialogs);
                // A window that is either disposed or merely hidden counts as closed.
                Assert.True(form.IsDisposed || !form.Visible);
                // The GUID-derived name has no quote character, so it can be concatenated into the
                // SQL as it is.
                DataTable saved = PxBaseMas.Data.GetDataTable("SELECT TFullName, Addr_Row1, Addr_Row2 FROM MAS_CT WHERE TCTName = '" + name + "'", "MAS_CT");
                Assert.Equal(1, saved.Rows.Count);
                // ItemArray follows the SELECT's column order: TFullName, Addr_Row1, Addr_Row2.
                Assert.Equal(new object[] { name + " Full", "12 Moo 3 Sukhumvit Road", "Khlong Toei" }, saved.Rows[0].ItemArray);
            }
            finally
            {
                // Unhooked so dialogs of later tests are not answered by this handler.
                Application.Idle -= idle;
                if (form != null && !form.IsDisposed)
                {
                    // Reached only while the window is still open, e.g. after a failed assertion;
                    // forceTerminate is a non-public instance field, so it is set by reflection
                    // before Close.
                    form.GetType().GetField("forceTerminate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, true);
                    form.Close();
                }
            }
        }

        /// <summary>A customer of the head office by that name, with no phone, mobile or card.</summary>
        private static DataRow NewCustomer(string name)
        {
            Hashtable values = new Hashtable();
            values["BH_Id"] = 100;
            values["CTName"] = name;
            values["Phone"] = "";
            values["Mobile"] = "";
            values["CardNo"] = "";
            // The returned row is used by callers for its Id column, which the tests then pass to
            // OpenItem and use in their SQL.
            return PxBaseMas.CreateNewItem("MAS_CT", values);
        }

        /// <summary>
        /// An existing customer opened, Edit, on the Personal Data tab Education set to its 5th item, Activities
        /// (the list shows the record's ticks) given one more tick in its list and Career clicked, Career set, Save
        /// And Close: MAS_CT_AF holds the new Education, Career and Activities.
        /// </summary>
        [Fact]
        public void An_existing_customers_personal_data_changed_in_its_window_is_saved()
        {
            DataRow customer = NewCustomer("P" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // Seeds the personal data row with Education 3 and Activities "0, 2", a
            // comma-and-space list of ticked item indexes. ExecQuery returns null on success, so
            // Assert.Null checks the insert.
            Assert.Null(PxBaseMas.Db.ExecQuery("INSERT MAS_CT_AF (CT_Id, Education, Activities) VALUES (@id, 3, @activities)", new[] { new System.Data.SqlClient.SqlParameter("@id", customer["Id"]), new System.Data.SqlClient.SqlParameter("@activities", "0, 2") }));
            GatedCrmReportTests.Run(() => PxBaseMas.Customer.OpenItem(customer));
            Form form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "frmSetCT_Form");
            ((BarItem)BackofficeTests.Field(form, "buttonEdit")).PerformClick();
            DevExpress.XtraTab.XtraTabControl tabs = (DevExpress.XtraTab.XtraTabControl)BackofficeTests.Field(form, "xtc_Main");
            // The Personal Data tab is selected and DoEvents run, as when the user opens it,
            // before its vertical grid is used.
            tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)BackofficeTests.Field(form, "xtp_PersonalData");
            Application.DoEvents();
            DevExpress.XtraVerticalGrid.VGridControl grid = (DevExpress.XtraVerticalGrid.VGridControl)BackofficeTests.Field(form, "vGridControl_PersonalData");
            grid.FocusedRow = grid.GetRowByFieldName("Education");
            // ShowEditor opens the in-place editor of the focused row; index 4 is the 5th item,
            // and the saved Education is expected to equal that index.
            grid.ShowEditor();
            ((DevExpress.XtraEditors.ImageComboBoxEdit)grid.ActiveEditor).SelectedIndex = 4;
            grid.FocusedRow = grid.GetRowByFieldName("Activities");
            // Moving the focus to another row closes the Education editor and posts its value;
            // DoEvents lets that finish before the next editor opens.
            Application.DoEvents();
            // The Activities popup holds a CheckedListBox already showing items 0 and 2 ticked;
            // ticking item 1 gives the "0, 1, 2" checked below.
            grid.ShowEditor();
            ((DevExpress.XtraEditors.PopupBaseEdit)grid.ActiveEditor).ShowPopup();
            ((CheckedListBox)((DevExpress.XtraEditors.PopupBaseEdit)grid.ActiveEditor).PopupWindow.Controls[0]).SetItemChecked(1, true);
            grid.FocusedRow = grid.GetRowByFieldName("Career");
            // Leaving Activities posts the popup's ticks the same way before the Career editor
            // opens.
            Application.DoEvents();
            grid.ShowEditor();
            ((DevExpress.XtraEditors.ImageComboBoxEdit)grid.ActiveEditor).SelectedIndex = 2;
            GatedCrmReportTests.Run(((BarItem)BackofficeTests.Field(form, "buttonSaveAndClose")).PerformClick);

            // Here the window is expected to be disposed after saving, not only hidden.
            Assert.True(form.IsDisposed);
            // The whole table is read and filtered in memory; Single fails if the save wrote a
            // second row for this customer instead of updating the seeded one.
            DataRow saved = PxBaseMas.Data.GetDataTable("SELECT CT_Id, Education, Career, Activities FROM MAS_CT_AF", "MAS_CT_AF").Rows.Cast<DataRow>().Single(r => r["CT_Id"].Equals(customer["Id"]));
            Assert.Equal(4, PxConvert.ToInt32(saved["Education"]));
            Assert.Equal(2, PxConvert.ToInt32(saved["Career"]));
            // Activities is stored as text, the indexes ascending and joined by a comma and a
            // space.
            Assert.Equal("0, 1, 2", saved["Activities"]);
        }

        /// <summary>
        /// An existing organization with no contact: Edit, a contact added in the contact list (the
        /// first, so the primary one), Save And Close: the customer's CP_Id is the saved contact's Id.
        /// </summary>
        [Fact]
        public void A_contact_added_to_an_organization_is_saved_as_its_primary_contact()
        {
            DataRow customer = NewCustomer("O" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // ClientType 1 is set both in MAS_CT and on the in-memory row handed to OpenItem, so
            // the two agree.
            Assert.Null(PxBaseMas.Db.ExecQuery("UPDATE MAS_CT SET ClientType = 1 WHERE Id = " + customer["Id"]));
            customer["ClientType"] = 1;
            GatedCrmReportTests.Run(() => PxBaseMas.Customer.OpenItem(customer));
            Form form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "frmSetCT_Form");
            ((BarItem)BackofficeTests.Field(form, "buttonEdit")).PerformClick();
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)BackofficeTests.Field(form, "viewCP");
            // AddNewRow focuses the new row, so FocusedRowHandle addresses it; UpdateCurrentRow
            // commits it to the view's data before the save.
            view.AddNewRow();
            view.SetRowCellValue(view.FocusedRowHandle, "FullName", "Somchai Jaidee");
            view.UpdateCurrentRow();
            GatedCrmReportTests.Run(((BarItem)BackofficeTests.Field(form, "buttonSaveAndClose")).PerformClick);

            Assert.True(form.IsDisposed);
            // The customer had no contact before, so the one MAS_CT_CP row found is the one added;
            // null would mean the contact was not saved.
            object contactId = PxBaseMas.Db.GetScalar("SELECT Id FROM MAS_CT_CP WHERE CT_Id = " + customer["Id"]);
            Assert.NotNull(contactId);
            // The customer's CP_Id must hold the new contact's Id, making it the primary contact.
            Assert.Equal(contactId, PxBaseMas.Db.GetScalar("SELECT CP_Id FROM MAS_CT WHERE Id = " + customer["Id"]));
        }

        /// <summary>
        /// Ixrenex version, an existing customer with 100 points and no card: Edit, New Member Card of
        /// type 2001 (the receipt asked, a number of its range typed), Save And Close: no point-carry
        /// notice comes and no '*ADD' point row is written, the new card being no earlier card.
        /// </summary>
        [Fact]
        public void A_first_type_2001_card_issued_in_the_ixrenex_version_carries_no_points()
        {
            DataRow customer = NewCustomer("X" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // Card type 2001 is created only where absent: MAS_CD the type, MAS_CD_PF its prefix
            // "G" with 6 running digits, MAS_CD_NO the number range G000001 to G999999 for branch
            // 100. The customer then gets an 'AR_HS' point row of 100 dated today.
            Assert.Null(PxBaseMas.Db.ExecQuery("IF NOT EXISTS (SELECT * FROM MAS_CD WHERE Id = 2001) INSERT MAS_CD (Id, CDName, Duration) VALUES (2001, 'Gold', 12) " +
                "IF NOT EXISTS (SELECT * FROM MAS_CD_PF WHERE Id = 2001) INSERT MAS_CD_PF (Id, CD_Id, Prefix, RunDigit, S_Date, E_Date) VALUES (2001, 2001, 'G', 6, '2000-01-01', '2099-12-31') " +
                "IF NOT EXISTS (SELECT * FROM MAS_CD_NO WHERE Id = 2001) INSERT MAS_CD_NO (Id, PF_Id, BH_Id, S_CardNo, E_CardNo) VALUES (2001, 2001, 100, 'G000001', 'G999999') " +
                "INSERT MAS_CT_PN (CT_Id, BH_Id, ADate, DocType, Point) VALUES (@id, 100, @today, 'AR_HS', 100)",
                new[] { new System.Data.SqlClient.SqlParameter("@id", customer["Id"]), new System.Data.SqlClient.SqlParameter("@today", DateTime.Today) }));
            // The changed CustomizeVersion takes effect only once PxConfigDb reloads it; the
            // finally block sets it back to NULL and reloads, so later tests see the default.
            Assert.Null(PxBaseMas.Db.ExecQuery("UPDATE ConfigDb SET CustomizeVersion = 'Ixrenex'"));
            Elvotor.Data.PxConfigDb.LoadData();
            List<string> notices = new List<string>();
            // The card number typed is random within the seeded range, e.g. "G004217", so repeated
            // runs on the same database are unlikely to reuse one.
            EventHandler idle = delegate
            {
                // The card type, the receipt and the card's number are given as they are asked; any other
                // dialog (a notice) is noted and closed.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // The card type list is focused on node 2001 before it is accepted, so the new
                    // card is of that type.
                    if (dialog is frmItemList)
                        ((frmItemList)dialog).TreeList.FocusedNode = ((frmItemList)dialog).TreeList.FindNodeByKeyID(2001);
                    // Setting DialogResult ends the modal loop of the type list and of the receipt
                    // prompt as OK.
                    if (dialog is frmItemList || dialog is frmGetRefNo)
                        dialog.DialogResult = DialogResult.OK;
                    else if (dialog is frmSetCT_CD_MemberCard_Info)
                    {
                        ((Control)BackofficeTests.Field(dialog, "be_CardNo")).Text = "G" + new Random().Next(1, 999999).ToString("000000");
                        ((Button)BackofficeTests.Field(dialog, "sb_OK")).PerformClick();
                    }
                    else
                    {
                        // Any other dialog is a notice; its texts are kept for the check after the
                        // finally block.
                        notices.Add(string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                        dialog.Close();
                    }
                }
            };
            Form form = null;
            Application.Idle += idle;
            try
            {
                GatedCrmReportTests.Run(() => PxBaseMas.Customer.OpenItem(customer));
                form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "frmSetCT_Form");
                ((BarItem)BackofficeTests.Field(form, "buttonEdit")).PerformClick();
                ((DevExpress.XtraLayout.TabbedControlGroup)BackofficeTests.Field(form, "tabbedControlGroup2")).SelectedTabPage = (DevExpress.XtraLayout.LayoutGroup)BackofficeTests.Field(form, "lcg_MemberCard");
                Application.DoEvents();
                // The new card's dialogs come up inside this click and are answered by the Idle
                // handler.
                GatedCrmReportTests.Run(((Button)BackofficeTests.Field(form, "sb_NewMemberCard")).PerformClick);
                GatedCrmReportTests.Run(((BarItem)BackofficeTests.Field(form, "buttonSaveAndClose")).PerformClick);
            }
            finally
            {
                Application.Idle -= idle;
                // Restored before the asserts, so a failed check still leaves the default
                // configuration for other tests.
                PxBaseMas.Db.ExecQuery("UPDATE ConfigDb SET CustomizeVersion = NULL");
                Elvotor.Data.PxConfigDb.LoadData();
                if (form != null && !form.IsDisposed)
                {
                    // Reached only if the window did not close; forceTerminate is set by
                    // reflection before Close.
                    form.GetType().GetField("forceTerminate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, true);
                    form.Close();
                }
            }

            // A point-carry notice would have been noted here.
            Assert.Empty(notices);
            // Exactly one card of type 2001 was saved for the customer.
            Assert.Equal(1, PxConvert.ToInt32(PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM MAS_CT_CD WHERE CD_Id = 2001 AND CT_Id = " + customer["Id"])));
            // No '*ADD' row means the 100 seeded points were not carried to the new card.
            Assert.Equal(0, PxConvert.ToInt32(PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM MAS_CT_PN WHERE DocType = '*ADD' AND CT_Id = " + customer["Id"])));
        }

        /// <summary>
        /// Customers > File > Import.., Sample File: the sheet it writes, its sample rows replaced by two
        /// customers and a row without names, is read into the import window; Import marks that row.
        /// </summary>
        [Fact]
        public void The_import_window_takes_the_sample_files_sheet_and_marks_its_row_without_names()
        {
            // A file name unique to this run in the temp folder, so parallel or earlier runs do
            // not clash.
            string file = Path.Combine(Path.GetTempPath(), "elvotor-import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // Mono's file dialog opens on the Desktop and stops on a message box where the home has none.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            // Import is called with one handler per expected window: the import source window,
            // then the file dialog.
            GatedCrmReportTests.Run(PxBaseMas.Customer.Import,
                GatedCrmReportTests.On("frmImportFrom", f =>
                {
                    // One second earlier than now, so a workbook written within the same second
                    // still passes the LastWriteTime filter despite coarse file times.
                    DateTime before = DateTime.Now.AddSeconds(-1);
                    ((Button)BackofficeTests.Field(f, "sbSample")).PerformClick();
                    // The Excel stand-in writes the workbook it shows.
                    FileInfo sample = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "Elvotor.Excel")).GetFiles("*.xlsx").Where(x => x.LastWriteTime >= before).OrderByDescending(x => x.LastWriteTime).First();
                    // The newest workbook written since the click is the sample; its first sheet
                    // holds the header row the import reads.
                    using (XLWorkbook book = new XLWorkbook(sample.FullName))
                    {
                        IXLWorksheet sheet = book.Worksheet(1);
                        // Sample rows below the header are deleted if there are any, so only the
                        // three rows written below are read.
                        if (sheet.LastRowUsed().RowNumber() > 1)
                            sheet.Rows(2, sheet.LastRowUsed().RowNumber()).Delete();
                        // The header texts up to the last used column let each cell be found by
                        // its title; IndexOf plus 1 turns a 0-based array index into ClosedXML's
                        // 1-based column, e.g. index 2 is column 3.
                        string[] header = sheet.Row(1).Cells(1, sheet.LastColumnUsed().ColumnNumber()).Select(c => c.GetString()).ToArray();
                        // Customer type "0" with a name and full name for two customers; the third
                        // row leaves both name columns empty.
                        string[][] rows = { new[] { "0", "Anong", "Anong Dee" }, new[] { "0", "Boon", "Boon Mee" }, new[] { "0", "", "" } };
                        for (int r = 0; r < rows.Length; r++)
                        {
                            sheet.Cell(r + 2, Array.IndexOf(header, "CustomerType") + 1).Value = rows[r][0];
                            sheet.Cell(r + 2, Array.IndexOf(header, "*ThaiCustomerName") + 1).Value = rows[r][1];
                            sheet.Cell(r + 2, Array.IndexOf(header, "*ThaiCustomerFullName") + 1).Value = rows[r][2];
                        }
                        // Saved to the test's own file, leaving the sample as it was written.
                        book.SaveAs(file);
                    }
                    ((Button)BackofficeTests.Field(f, "sbOK")).PerformClick();
                }),
                GatedCrmReportTests.On("DialogForm", f =>
                {
                    // The file dialog's editable combo box, the one not in DropDownList style,
                    // takes the path as typed text, and its accept button opens it.
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                    f.AcceptButton.PerformClick();
                }));
            // The import window opened by the dialogs above; Last takes the newest one.
            frmImportData window = Application.OpenForms.OfType<frmImportData>().Last();
            try
            {
                window.Import.PerformClick();
                Application.DoEvents();

                DataGridView grid = window.Controls.OfType<DataGridView>().Single();
                // Only the third row, the one without names, must carry a non-empty ErrorText
                // after Import.
                Assert.Equal(new[] { false, false, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.ErrorText != string.Empty).ToArray());
            }
            finally
            {
                // Closed even when an assertion fails, so later tests do not find it open.
                window.Close();
            }
        }

        /// <summary>
        /// Customers > File > Import..: a sheet row holding the card numbers of two member card types is
        /// imported (Complete) and the new customer holds both cards.
        /// </summary>
        [Fact]
        public void A_customer_imported_with_the_card_numbers_of_two_member_card_types_holds_both_cards()
        {
            string name = "I" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = Path.Combine(Path.GetTempPath(), "elvotor-import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            int cd_id = 0;
            // With fewer than two card types of CDType 0, one is added with MAX(Id) plus 1 and
            // removed in the finally block; cd_id stays 0 when nothing was added, which the
            // cleanup checks.
            if (PxConvert.ToInt32(PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM MAS_CD WHERE CDType = 0")) < 2)
            {
                cd_id = PxConvert.ToInt32(PxBaseMas.Db.GetScalar("SELECT MAX(Id) FROM MAS_CD")) + 1;
                Assert.Null(PxBaseMas.Db.ExecQuery("INSERT MAS_CD(Id, CDName, CDType) VALUES (" + cd_id + ", 'Gold', 0)"));
            }
            // A new workbook with four columns, so the import reads only the name and the two card
            // numbers.
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                string[] header = { "ThaiCustomerName", "ThaiCustomerFullName", "MemberCardNo_1", "MemberCardNo_2" };
                // Name and full name are both the test name; the card numbers add "-1" and "-2",
                // so each is unique to this run.
                string[] row = { name, name, name + "-1", name + "-2" };
                for (int c = 0; c < header.Length; c++)
                {
                    sheet.Cell(1, c + 1).Value = header[c];
                    sheet.Cell(2, c + 1).Value = row[c];
                }
                book.SaveAs(file);
            }
            try
            {
                GatedCrmReportTests.Run(PxBaseMas.Customer.Import,
                    GatedCrmReportTests.On("frmImportFrom", f => ((Button)BackofficeTests.Field(f, "sbOK")).PerformClick()),
                    GatedCrmReportTests.On("DialogForm", f =>
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                        f.AcceptButton.PerformClick();
                    }));
                frmImportData window = Application.OpenForms.OfType<frmImportData>().Last();
                try
                {
                    // Here Import writes the customer; its closing message box is accepted with
                    // OK.
                    GatedCrmReportTests.Run(window.Import.PerformClick, GatedCrmReportTests.On("MessageBoxForm", f => f.DialogResult = DialogResult.OK));
                }
                finally
                {
                    window.Close();
                }

                // The customer is found by TFullName, where the ThaiCustomerFullName column is
                // expected to land; two MAS_CT_CD rows mean one per card number.
                Assert.Equal(2, PxConvert.ToInt32(PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM MAS_CT_CD CD, MAS_CT CT WHERE CD.CT_Id = CT.Id AND CT.TFullName = '" + name + "'")));
            }
            finally
            {
                if (cd_id != 0)
                    PxBaseMas.Db.ExecQuery("DELETE MAS_CT_CD WHERE CD_Id = " + cd_id + "; DELETE MAS_CD WHERE Id = " + cd_id);
            }
        }

        /// <summary>The user finds the customer in the customer picker and takes it (OK).</summary>
        private static void Pick(Form picker, string text)
        {
            // The picker's find bar is given the name and searched; the name is unique to the
            // test, so OK takes the customer wanted.
            PxForm.MenuBar menu = (PxForm.MenuBar)BackofficeTests.Field(picker, "menu");
            menu.FindBar.FindText.EditValue = text;
            menu.FindBar.FindNow.PerformClick();
            ((Button)BackofficeTests.Field(picker, "sbOK")).PerformClick();
        }

        /// <summary>
        /// Company > Merge Data > Merge Customer: two customers added (each found in the picker), the first
        /// one kept (its Selected cell clicked), OK and Yes: the other is gone, its sale is the kept one's
        /// and REC_MRG holds the merge.
        /// </summary>
        [Fact]
        public void Two_customers_merged_in_merge_customer_leave_the_one_kept_with_the_others_sale()
        {
            string name = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int[] ids = new int[2];
            for (int i = 0; i < 2; i++)
            {
                ids[i] = PxConvert.ToInt32(NewCustomer(name + i)["Id"]);
            }
            // A sale document for the second customer, its Id taken from that customer's Id, so
            // the check below finds it by that number.
            Assert.Null(PxBaseMas.Db.ExecQuery("INSERT DOC_AR_AR(Id, DocType, DocNo, BH_Id, CT_Id) VALUES (" + ids[1] + ", 'AR_HS', '" + name + "', 100, " + ids[1] + ")"));
            Form main = GatedCrmReportTests.OpenMainWindow();
            try
            {
                // Handlers for the merge window and two message boxes: the first answered Yes, the
                // second OK.
                GatedCrmReportTests.Run(((BarItem)BackofficeTests.Field(main, "bbi_MergeCustomer")).PerformClick,
                    GatedCrmReportTests.On("frmMergeRecord", f =>
                    {
                        for (int i = 0; i < 2; i++)
                            GatedCrmReportTests.Run(((Button)BackofficeTests.Field(f, "sbAddItems")).PerformClick, GatedCrmReportTests.On("frmGetCT", picker => Pick(picker, name + i)));
                        GridControl grid = (GridControl)BackofficeTests.Field(f, "gridCT");
                        // The protected DataGridView.OnCellMouseClick is invoked on gridCT by
                        // reflection, so gridCT derives from DataGridView; a left click in the
                        // Selected column of row 0 marks the first customer as the one kept.
                        typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(GridStandInTests.ColumnIndex(grid, "Selected"), 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                        ((Button)BackofficeTests.Field(f, "sbOK")).PerformClick();
                    }),
                    GatedCrmReportTests.On("MessageBoxForm", f => f.DialogResult = DialogResult.Yes),
                    GatedCrmReportTests.On("MessageBoxForm", f => f.DialogResult = DialogResult.OK));
            }
            finally
            {
                // Closed even on failure, after the merge window and its message boxes are done.
                main.Close();
            }

            // The second customer's MAS_CT row is gone.
            Assert.Equal(0, PxConvert.ToInt32(PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM MAS_CT WHERE Id = " + ids[1])));
            // Its sale now belongs to the kept customer.
            Assert.Equal(ids[0], PxConvert.ToInt32(PxBaseMas.Db.GetScalar("SELECT CT_Id FROM DOC_AR_AR WHERE Id = " + ids[1])));
            // REC_MRG holds the Ids as text: Id_To is compared with a quoted string and Id_From
            // with ids[1].ToString().
            Assert.Equal(ids[1].ToString(), PxBaseMas.Db.GetScalar("SELECT Id_From FROM REC_MRG WHERE Id_To = '" + ids[0] + "'"));
        }
    }
}
