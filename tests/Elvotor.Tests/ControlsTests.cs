/*
 * Exercises the shared WinForms controls and form helpers on one host form per test, disposed in
 * Dispose, since xUnit makes a new class instance for each test. The grid tests wire a
 * PxGridControl and a PxGridView through ShowGrid and give them the three-row table from Items.
 * Events that a control exposes only through its protected On... methods are fired by reflection
 * through RaiseEvent. Modal windows are answered through WhenShown, which hooks Application.Idle
 * before the blocking call is made.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The jobs of 016 (custom grid, check-mark selection, grid lookup, date range, discount edit)
    /// and 018 (single-instance forms, find bar, message box, forms hosted in a panel).
    /// </summary>
    public class ControlsTests : IDisposable
    {
        /// <summary>
        /// A new host form for each test instance; the controls added to it are disposed with it.
        /// </summary>
        private readonly Form form = new Form();

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Three rows with Ids 1 to 3, so row handles 0, 1 and 2 map to Apple, Banana and Cherry in
        /// that order.
        /// </summary>
        private static DataTable Items()
        {
            DataTable table = new DataTable("MAS_MP");
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("MPCode", typeof(string));
            table.Columns.Add("TMPName", typeof(string));
            table.Rows.Add(1, "A01", "Apple");
            table.Rows.Add(2, "B02", "Banana");
            table.Rows.Add(3, "C03", "Cherry");
            return table;
        }

        /// <summary>
        /// A PxGridControl and PxGridView wired the way the forms' designer code does it.
        /// </summary>
        private PxGridView ShowGrid(DataTable table)
        {
            // BeginInit and EndInit bracket the wiring of the view to the grid. The data source is
            // set only after EndInit, and the form is shown so the grid creates its handle and
            // columns.
            PxGridControl grid = new PxGridControl();
            PxGridView view = new PxGridView();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            view.GridControl = grid;
            grid.MainView = view;
            grid.Dock = DockStyle.Fill;
            form.Controls.Add(grid);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            grid.DataSource = table;
            form.Show();
            return view;
        }

        private static void RaiseEvent(Control control, string method, EventArgs e)
        {
            // The method is looked up on Control itself, so it finds the protected On... handler
            // of any control. Invoke dispatches virtually, so a control's own override runs.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void CheckMarkSelectionKeepsTickedRowsInOrderAndClears()
        {
            DataTable table = Items();
            PxGridView view = ShowGrid(table);
            GridCheckMarksSelection selection = new GridCheckMarksSelection(view);
            // ForceInitialize makes the grid build its columns, the check-mark column among them,
            // before any cell is addressed.
            view.GridControl.ForceInitialize();

            // Ticked through the view and through the grid's own check-box cell.
            view.SetRowCellValue(2, selection.CheckMarkColumn, true);
            // The grid column that shows the check marks is the one whose Tag refers to the
            // selection's column.
            DataGridViewColumn shown = view.GridControl.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == selection.CheckMarkColumn);
            // Row 0 is ticked after row 2, so selection index 0 is Cherry (row 2) and index 1 is
            // Apple (row 0): selections keep the order in which rows were ticked.
            view.GridControl.Rows[0].Cells[shown.Index].Value = true;

            Assert.Equal(2, selection.SelectedCount);
            Assert.Equal("Cherry", ((DataRowView)selection.GetSelectedRow(0)).Row["TMPName"]);
            Assert.Equal("Apple", ((DataRowView)selection.GetSelectedRow(1)).Row["TMPName"]);
            Assert.Equal(true, view.GetRowCellValue(2, selection.CheckMarkColumn));
            // Banana (row 1) was never ticked, and its cell reads false rather than null.
            Assert.Equal(false, view.GetRowCellValue(1, selection.CheckMarkColumn));

            // ClearSelection must untick the cells as well as empty the count.
            selection.ClearSelection();
            Assert.Equal(0, selection.SelectedCount);
            Assert.Equal(false, view.GetRowCellValue(2, selection.CheckMarkColumn));
        }

        [Fact]
        public void PxGridControlMakesItsOwnViewThatShowsAndEditsTheTable()
        {
            DataTable table = Items();
            // No view is assigned here; the test expects the control to make a PxGridView of its
            // own.
            PxGridControl grid = new PxGridControl();
            form.Controls.Add(grid);
            grid.DataSource = table;
            form.Show();

            PxGridView view = Assert.IsType<PxGridView>(grid.MainView);
            Assert.Equal(3, view.DataRowCount);
            Assert.Equal("B02", view.GetRowCellValue(1, "MPCode"));
            // An edit made through the view writes into the DataTable row, and table row 1 maps
            // back to handle 1.
            view.SetRowCellValue(1, "TMPName", "Blueberry");
            Assert.Equal("Blueberry", table.Rows[1]["TMPName"]);
            Assert.Equal(1, view.GetRowHandleByDataRow(table.Rows[1]));

            // With these two options turned on, the view is expected to be no longer editable.
            view.NumberRowIndicator = true;
            view.NewItemRowActAsBarButton = true;
            Assert.False(view.OptionsBehavior.Editable);
        }

        [Fact]
        public void GetDataRowsSkipsTheNewItemRowWithoutLeavingNulls()
        {
            DataTable table = Items();
            PxGridView view = ShowGrid(table);
            // The middle handle is the grid's new-item row, which has no data row behind it.
            int[] handles = { 0, DevExpress.XtraGrid.GridControl.NewItemRowHandle, 2 };
            // The result holds two rows, not three with a null in the middle.
            Assert.Equal(new[] { table.Rows[0], table.Rows[2] }, view.GetDataRows(handles));

            // The same handles must give the same rows once a banded view replaces the plain view
            // as the main view.
            PxBandedGridView banded = new PxBandedGridView();
            banded.GridControl = view.GridControl;
            view.GridControl.MainView = banded;
            Assert.Equal(new[] { table.Rows[0], table.Rows[2] }, banded.GetDataRows(handles));
        }

        [Fact]
        public void GridLookUpShowsTheRowTextRaisesAddNewAndDeleteClears()
        {
            PxGridLookUpEdit lookUp = new PxGridLookUpEdit();
            form.Controls.Add(lookUp);
            // Id is stored as the value and TMPName is shown, so the value 2 displays Banana.
            lookUp.Properties.DataSource = Items();
            lookUp.Properties.ValueMember = "Id";
            lookUp.Properties.DisplayMember = "TMPName";
            form.Show();

            lookUp.EditValue = 2;
            Assert.Equal("Banana", lookUp.Text);
            Assert.IsType<PxGridLookupEdit_CustomGridView>(lookUp.Properties.View);

            int added = 0;
            lookUp.Properties.AddNewItemClick += delegate { added++; };
            // The popup window exists only after ShowPopup and is reached through IPopupControl.
            lookUp.ShowPopup();
            Control popup = ((DevExpress.Utils.Win.IPopupControl)lookUp).PopupWindow;
            LabelControl addNew = (LabelControl)popup.Controls.Find("LabelAddNewItem", false)[0];
            Assert.Equal(lookUp.Properties.NewItemText, addNew.Text);
            // One click on the add-new label must raise AddNewItemClick exactly once.
            RaiseEvent(addNew, "OnClick", EventArgs.Empty);
            Assert.Equal(1, added);

            // Enter on a row of the popup grid takes that row's value.
            DevExpress.XtraGrid.GridControl grid = ((DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm)popup).Grid;
            // Row 2 of the popup grid holds Id 3, Cherry.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            // Enter on the popup grid takes the current row's value and closes the popup.
            RaiseEvent(grid, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(3, lookUp.EditValue);
            Assert.Equal("Cherry", lookUp.Text);
            Assert.False(lookUp.IsPopupOpen);

            // Delete on the editor itself sets the value to DBNull rather than null.
            RaiseEvent(lookUp, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(DBNull.Value, lookUp.EditValue);
        }

        [Fact]
        public void DateRangePresetSetsTheRangeAndItsText()
        {
            PxDateRangeEdit edit = new PxDateRangeEdit();
            form.Controls.Add(edit);
            form.Show();
            RepositoryItemPxDateRangeEdit properties = edit.Properties;

            // The preset label is found by its Tag holding the boxed int 1. Calling 1.Equals on
            // the Tag matches only an int 1, not the same number stored as another type.
            LabelControl yesterday = properties.PopupControl.Controls.OfType<LabelControl>().First(l => 1.Equals(l.Tag));
            RaiseEvent(yesterday, "OnClick", EventArgs.Empty);

            // Yesterday is a one-day range, so the start and end dates are equal.
            Assert.Equal(DateTime.Today.AddDays(-1), properties.StartDate);
            Assert.Equal(properties.StartDate, properties.EndDate);
            Assert.False(properties.IsEmpty);
            Assert.NotEqual(string.Empty, properties.Calendar.SelectedDateRangeText);

            // Opening and closing the popup is what copies the calendar's range text into the
            // editor's value and text.
            edit.ShowPopup();
            edit.ClosePopup();
            Assert.Equal(properties.Calendar.SelectedDateRangeText, edit.EditValue);
            Assert.Equal(properties.Calendar.SelectedDateRangeText, edit.Text);
        }

        [Fact]
        public void MonthYearPresetSelectsWholeMonths()
        {
            RepositoryItemPxMonthYearRangeEdit properties = new RepositoryItemPxMonthYearRangeEdit();
            // Tags hold the preset as a boxed int, so the enum is cast to int before it is
            // compared with the Tag.
            LabelControl quarter2 = properties.PopupControl.Controls.OfType<LabelControl>()
                .First(l => ((int)PxMonthYear.OptionData.Quater2).Equals(l.Tag));
            RaiseEvent(quarter2, "OnClick", EventArgs.Empty);

            // Quarter 2 of the current year runs from 1 April to 30 June.
            Assert.Equal(new DateTime(DateTime.Today.Year, 4, 1), properties.StartDate);
            Assert.Equal(new DateTime(DateTime.Today.Year, 6, 30), properties.EndDate);

            LabelControl lastMonth = properties.PopupControl.Controls.OfType<LabelControl>()
                .First(l => ((int)PxMonthYear.OptionData.LastMonth).Equals(l.Tag));
            RaiseEvent(lastMonth, "OnClick", EventArgs.Empty);
            // Last month runs from its first day to the day before the first of the next month.
            // When that month is February, the end is the 28th or the 29th, depending on the year.
            DateTime previous = DateTime.Today.AddMonths(-1);
            Assert.Equal(new DateTime(previous.Year, previous.Month, 1), properties.StartDate);
            Assert.Equal(properties.StartDate.AddMonths(1).AddDays(-1), properties.EndDate);
        }

        [Fact]
        public void SupplierListEditShowsHowManySuppliersWerePicked()
        {
            PxSupplierListEdit edit = new PxSupplierListEdit();
            form.Controls.Add(edit);
            form.Show();
            // Three picked rows are expected to give the count text "3 Items selected".
            DataTable picked = new DataTable();
            picked.Columns.Add("Id", typeof(int));
            picked.Columns.Add("UseField", typeof(string));
            picked.Rows.Add(10, "SP");
            picked.Rows.Add(11, "SP");
            picked.Rows.Add(12, "SP");

            // The list is filled while the popup is open, and closing the popup writes the count
            // into the value and the text.
            edit.ShowPopup();
            edit.Properties.SupplierList.DataSource = picked;
            edit.ClosePopup();

            Assert.Equal("3 Items selected", edit.EditValue);
            Assert.Equal("3 Items selected", edit.Text);
        }

        [Fact]
        public void DiscountEditNormalisesTheDiscountAndItsValueAppliesTermsInTurn()
        {
            PxDiscountEdit edit = new PxDiscountEdit();
            form.Controls.Add(edit);
            form.Show();
            Assert.IsType<RepositoryItemPxDiscountEdit>(edit.Properties);

            // Spaces are dropped and 5.00 becomes 5, so the validated value is 10%+5.
            edit.Text = " 10 % + 5.00 ";
            Assert.True(edit.DoValidate());
            Assert.Equal("10%+5", edit.EditValue);

            // 10% of 200 is 20, then 5 off the 180 left.
            Assert.Equal(25m, PxDiscount.GetDiscountValue(200m, "10%+5"));
            // Here 5 off 200 leaves 195, and 10% of that is 19.5, giving 24.5 in total against 25
            // for the other order. The terms are applied in turn.
            Assert.Equal(5m + 19.5m, PxDiscount.GetDiscountValue(200m, "5+10%"));
        }

        /// <summary>
        /// Sets read-only on and then off, and reports whether the nested b_Group button ended
        /// enabled. Find searches child controls recursively, and indexing its empty result throws
        /// IndexOutOfRangeException if there is no such button.
        /// </summary>
        private static bool GroupEnabledAfterReadOnly(Control list, Action<bool> setReadOnly)
        {
            setReadOnly(true);
            setReadOnly(false);
            return list.Controls.Find("b_Group", true)[0].Enabled;
        }

        [Fact]
        public void ListsLeavingReadOnlyKeepTheGroupButtonDisabledThroughButton()
        {
            // The group button is switched off through Button before the toggle, so leaving
            // read-only must not enable it again.
            PxCustomerList customers = new PxCustomerList();
            customers.Button.EnabledGroupButton = false;
            Assert.False(GroupEnabledAfterReadOnly(customers, v => customers.ReadOnly = v));
            PxSupplierList suppliers = new PxSupplierList();
            suppliers.Button.EnabledGroupButton = false;
            Assert.False(GroupEnabledAfterReadOnly(suppliers, v => suppliers.ReadOnly = v));
            PxProductList products = new PxProductList();
            products.Button.EnabledGroupButton = false;
            Assert.False(GroupEnabledAfterReadOnly(products, v => products.ReadOnly = v));
            PxProductModelList models = new PxProductModelList();
            models.Button.EnabledGroupButton = false;
            Assert.False(GroupEnabledAfterReadOnly(models, v => models.ReadOnly = v));
            // Other buttons, such as b_Customer, still come back enabled after the toggle.
            Assert.True(customers.Controls.Find("b_Customer", true)[0].Enabled);
        }

        [Fact]
        public void ZipCodeLookupGivenANewEditHeightGrowsWithItsEditor()
        {
            PxLookupZipCodes zip = new PxLookupZipCodes();
            // Setting EditHeight to 40 resizes the whole lookup control to 40 as well.
            zip.EditHeight = 40;
            Assert.Equal(40, zip.Height);
            Assert.Equal(40, zip.EditHeight);
        }

        /// <summary>
        /// An empty form type, used only to count its live instances.
        /// </summary>
        public class SingleForm : Form
        {
        }

        [Fact]
        public void ShowFormReusesTheOpenFormOfAType()
        {
            try
            {
                // The form is shown twice, once plainly and once filling a container with no
                // owner; only one instance may result.
                PxForm.ShowForm(typeof(SingleForm));
                PxForm.ShowForm(typeof(SingleForm), (Form)null, PxForm.ShowStyle.FillContainer);

                Form[] open = PxForm.GetExistFormInstance(typeof(SingleForm));
                Assert.Single(open);
                Assert.True(open[0].Visible);
            }
            finally
            {
                // Every live instance is disposed, so the next test finds none left open.
                foreach (Form open in PxForm.GetExistFormInstance(typeof(SingleForm)))
                {
                    open.Dispose();
                }
            }
        }

        [Fact]
        public void FindBarShowsOnFindAndItsOptionsActAsOneGroup()
        {
            // A bar manager with a dock control at the top of the host form, wired as designer
            // code does.
            BarManager manager = new BarManager();
            BarDockControl top = new BarDockControl();
            top.Dock = DockStyle.Top;
            top.Manager = manager;
            form.Controls.Add(top);
            manager.DockControls.Add(top);
            manager.Form = form;
            BarButtonItem find = new BarButtonItem(manager, "Find");
            // The find bar takes the Find button; the asserts below expect the bar to stay hidden
            // until that button is clicked.
            PxForm.FindBar findBar = new PxForm.FindBar(manager, find);
            form.Show();

            Assert.False(findBar.Bar.Visible);
            find.PerformClick();
            Assert.True(findBar.Bar.Visible);
            Assert.NotNull(findBar.Bar.Strip);
            // The find bar's strip is placed in the top dock control.
            Assert.Same(top, findBar.Bar.Strip.Parent);

            // The option buttons act as one group. Setting an option presses its button, and
            // clicking another button switches FindOption and releases the first.
            findBar.FindOption = PxForm.FindBar.FindOptions.Contains;
            Assert.True(findBar.Option_Contains.Down);
            findBar.Option_StartsWith.PerformClick();
            Assert.Equal(PxForm.FindBar.FindOptions.StartsWith, findBar.FindOption);
            Assert.False(findBar.Option_Contains.Down);

            // Emptying the find text runs the Clear button's handlers.
            int cleared = 0;
            findBar.FindClear.ItemClick += delegate { cleared++; };
            // The text editor is reached through the first link of the FindText item, which exists
            // once the bar is shown.
            TextEdit text = (TextEdit)((BarEditItemLink)findBar.FindText.Links[0]).Editor;
            text.EditValue = "abc";
            // Only going from text to empty raises the clear handlers: setting abc first does not
            // count, so the total is 1.
            text.EditValue = "";
            Assert.Equal(1, cleared);
        }

        [Fact]
        public void MenuBarBuildsTheFileMenuWhoseCloseClosesTheForm()
        {
            BarManager manager = new BarManager();
            BarDockControl top = new BarDockControl();
            top.Dock = DockStyle.Top;
            top.Manager = manager;
            form.Controls.Add(top);
            manager.DockControls.Add(top);
            manager.Form = form;
            Bar mainMenu = new Bar();
            Bar tools = new Bar();
            manager.Bars.AddRange(new Bar[] { mainMenu, tools });
            manager.MainMenu = mainMenu;

            PxForm.MenuBar menu = new PxForm.MenuBar(manager, mainMenu, tools);
            // The File, Edit, View and Action menus are made first, then a Close button is made
            // and added to File.
            menu.CreateMenuFileEditViewAction();
            BarButtonItem close = menu.CreateButtonClose();
            menu.MenuFile.AddItem(close);
            mainMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(menu.MenuFile), new LinkPersistInfo(menu.MenuEdit) });
            form.Show();

            Assert.IsAssignableFrom<MenuStrip>(mainMenu.Strip);
            Assert.Equal("File", mainMenu.Strip.Items[0].Text);
            // The File menu's Tag keeps the caption key with a % mark, while the strip shows the
            // text File.
            Assert.Equal("%File", menu.MenuFile.Tag);

            // Close must close the host form; the form may end either disposed or only hidden.
            close.PerformClick();
            Assert.True(form.IsDisposed || !form.Visible);
        }

        /// <summary>
        /// Runs action on the first idle moment after a modal window of type T opened.
        /// </summary>
        private static void WhenShown<T>(Action<T> action) where T : Form
        {
            // The variable is declared before the handler is assigned, so the handler can unhook
            // itself.
            EventHandler idle = null;
            idle = delegate
            {
                // Idle fires again and again while a modal loop waits. Until a visible form of
                // type T is open, the handler returns and stays hooked.
                T shown = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (shown == null)
                    return;
                // The handler is unhooked before the action runs, so closing the window cannot
                // make the action run a second time.
                Application.Idle -= idle;
                action(shown);
            };
            // The hook must be in place before the blocking call, since no code after that call
            // runs until the window closes.
            Application.Idle += idle;
        }

        [Fact]
        public void ShowMessageShowsTheMessageUntilOk()
        {
            string shownText = null, shownCaption = null;
            // Records the shown message and caption, then presses OK so that ShowMessage returns.
            WhenShown<frmMessageBox>(delegate(frmMessageBox box)
            {
                shownText = box.Message;
                shownCaption = box.Text;
                ((Button)box.AcceptButton).PerformClick();
            });

            // Blocks until the box is closed by the handler above.
            PxForm.ShowMessage("Stock is below zero", "Elvotor");

            Assert.Equal("Stock is below zero", shownText);
            Assert.Equal("Elvotor", shownCaption);
        }

        [Fact]
        public void ShowInPanelHostsTheNumPadAndClosesItWithTheHostForm()
        {
            Panel panel = new Panel();
            form.Controls.Add(panel);
            form.Show();
            frmNumPad numPad = new frmNumPad();

            // The numpad form becomes a child control that fills the panel instead of a top-level
            // window.
            new PxForm.ShowInPanel().Show(panel, numPad);

            Assert.Same(panel, numPad.Parent);
            Assert.False(numPad.TopLevel);
            Assert.Equal(DockStyle.Fill, numPad.Dock);
            Assert.True(numPad.Visible);

            // Closing the host form must leave the hosted numpad disposed or hidden.
            form.Close();
            Assert.True(numPad.IsDisposed || !numPad.Visible);
        }
    }
}
