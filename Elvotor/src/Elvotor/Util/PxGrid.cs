/*
 * Connects DevExpress bar items to a grid or data source. SetNavigator hooks first, previous, next
 * and last buttons to either a BindingSource or a ColumnView and keeps a static bar item showing
 * the current row and the row count. OptionMenu fills a sub-menu with check buttons that mirror
 * and set the grid's view options, plus a button that reloads a default layout. Layouts are kept
 * as XML files named after the form and view: the first run saves the designer layout as the
 * default, later runs restore the user's saved layout, and closing the form saves the current one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace Elvotor.Util
{
    public static class PxGrid
    {
        /// <summary>
        /// Chooses a helper by the runtime type of dataSource; any other type is ignored without
        /// error. The helper is not stored anywhere and stays reachable through the event handlers
        /// it subscribes.
        /// </summary>
        public class SetNavigator
        {
            public SetNavigator(object dataSource, BarButtonItem firstBtn,
                    BarButtonItem previosBtn, BarButtonItem nextBtn, BarButtonItem lastBtn, BarStaticItem rowPosition)
            {
                if (dataSource is BindingSource)
                    new SetBindingSourceNav(dataSource as BindingSource, firstBtn, previosBtn, nextBtn, lastBtn, rowPosition);
                else if (dataSource is ColumnView)
                    new SetGridViewNav(dataSource as ColumnView, firstBtn, previosBtn, nextBtn, lastBtn, rowPosition);
            }

            class SetBindingSourceNav
            {
                BindingSource bindSource = new BindingSource();
                BarStaticItem rowPosition = new BarStaticItem();

                public SetBindingSourceNav(BindingSource bs, BarButtonItem firstBtn,
                    BarButtonItem previosBtn, BarButtonItem nextBtn, BarButtonItem lastBtn, BarStaticItem rowPosition)
                {
                    this.bindSource = bs;
                    bs.PositionChanged += new EventHandler(bs_PositionChanged);
                    this.rowPosition = rowPosition;
                    // Called once directly so the caption is filled before the first position
                    // change; the handler does not read its arguments, so nulls are fine.
                    bs_PositionChanged(null, null);


                    firstBtn.ItemClick += new ItemClickEventHandler(firstBtn_ItemClick);
                    previosBtn.ItemClick += new ItemClickEventHandler(previosBtn_ItemClick);
                    nextBtn.ItemClick += new ItemClickEventHandler(nextBtn_ItemClick);
                    lastBtn.ItemClick += new ItemClickEventHandler(lastBtn_ItemClick);
                }

                private void firstBtn_ItemClick(object sender, ItemClickEventArgs e)
                {
                    bindSource.MoveFirst();
                }

                private void previosBtn_ItemClick(object sender, ItemClickEventArgs e)
                {
                    bindSource.MovePrevious();
                }

                private void nextBtn_ItemClick(object sender, ItemClickEventArgs e)
                {
                    // Moves only when a row follows the current one, so on the last row the click
                    // does nothing.
                    if ((bindSource.Position + 1) < bindSource.Count)
                        bindSource.MoveNext();
                }

                private void lastBtn_ItemClick(object sender, ItemClickEventArgs e)
                {
                    bindSource.MoveLast();
                }

                private void bs_PositionChanged(object sender, EventArgs e)
                {
                    // Shows the 1-based position over the count, e.g. position 0 of 10 rows gives
                    // "  1/10  "; an empty source reports position -1, giving "  0/0  ".
                    rowPosition.Caption = String.Format("  {0:0}/{1:0}  ", (bindSource.Position + 1), bindSource.Count);
                }

            }

            class SetGridViewNav
            {
                ColumnView view;
                BarStaticItem rowPosition;

                public SetGridViewNav(ColumnView view, BarButtonItem firstBtn,
                    BarButtonItem previosBtn, BarButtonItem nextBtn, BarButtonItem lastBtn, BarStaticItem rowPosition)
                {
                    this.view = view;
                    // Row count changes and focus changes feed the same caption update, so adding,
                    // removing or filtering rows and moving the focus all refresh it.
                    view.RowCountChanged += new EventHandler(view_RowCountChanged);
                    view.FocusedRowChanged += new FocusedRowChangedEventHandler(view_FocusedRowChanged);

                    this.rowPosition = rowPosition;
                    // Primes the caption for the rows already loaded.
                    view_RowCountChanged(view, null);


                    firstBtn.ItemClick += new ItemClickEventHandler(firstBtn_ItemClick);
                    previosBtn.ItemClick += new ItemClickEventHandler(previosBtn_ItemClick);
                    nextBtn.ItemClick += new ItemClickEventHandler(nextBtn_ItemClick);
                    lastBtn.ItemClick += new ItemClickEventHandler(lastBtn_ItemClick);
                }

                private void firstBtn_ItemClick(object sender, ItemClickEventArgs e)
                {
                    view.MoveFirst();
                }

                private void previosBtn_ItemClick(object sender, ItemClickEventArgs e)
                {
                    view.MovePrev();
                }

                private void nextBtn_ItemClick(object sender, ItemClickEventArgs e)
                {
                    view.MoveNext();
                }

                private void lastBtn_ItemClick(object sender, ItemClickEventArgs e)
                {
                    view.MoveLast();
                }

                private void view_RowCountChanged(object sender, EventArgs e)
                {
                    string position;

                    // With no focused row only the count is shown, e.g. " 5 "; otherwise the
                    // focused handle plus one over the count, e.g. handle 2 of 5 rows gives " 3/5
                    // ".
                    if (view.GetFocusedRow() == null)
                        position = string.Format(" {0:0} ", view.RowCount);
                    else
                        position = string.Format(" {0:0}/{1:0} ", view.FocusedRowHandle + 1, view.RowCount);

                    rowPosition.Caption = position;
                }

                private void view_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
                {
                    // Reuses the count handler, which reads everything from view and ignores its
                    // arguments.
                    view_RowCountChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Owns the option buttons and layout files for one view; it stays alive through its event
        /// subscriptions, including the form's FormClosed event.
        /// </summary>
        public class OptionMenu
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view;

            BarButtonItem bbi_ShowGroupPanel;
            BarButtonItem bbi_ShowPreview;

            BarButtonItem bbi_ColumnAutoWidth;
            BarButtonItem bbi_ShowAutoFilterRow;

            BarButtonItem bbi_ShowIndicator;
            BarButtonItem bbi_ShowHorzLines;

            BarButtonItem bbi_ShowVertLines;

            BarButtonItem bbi_RestoreLayout;

            string userStoreName;
            string defaultStoreName;

            public OptionMenu(BarButtonItem bbi_columnCustomize, BarSubItem bsi_GridOption, ColumnView view)
            {
                this.view = view;

                BarSubItem bsi_option = bsi_GridOption;

                bbi_columnCustomize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbi_columnCustomize_ItemClick);

                bbi_ShowGroupPanel = new BarButtonItem(bsi_option.Manager, "แสดงกล่องการจัดกลุ่มรายการ");
                bsi_option.AddItem(bbi_ShowGroupPanel);
                bbi_ShowPreview = new BarButtonItem(bsi_option.Manager, "แสดงรายการพรีวิว");
                bsi_option.AddItem(bbi_ShowPreview);

                bbi_ColumnAutoWidth = new BarButtonItem(bsi_option.Manager, "ความกว้างคอลัมน์อัตโนมัติ");
                bsi_option.AddItem(bbi_ColumnAutoWidth);
                bbi_ShowAutoFilterRow = new BarButtonItem(bsi_option.Manager, "แสดงรายการสำหรับกรองข้อมูล");
                bsi_option.AddItem(bbi_ShowAutoFilterRow);

                bbi_ShowIndicator = new BarButtonItem(bsi_option.Manager, "แสดงตัวบอกสถานะรายการ");
                bsi_option.AddItem(bbi_ShowIndicator);
                bbi_ShowHorzLines = new BarButtonItem(bsi_option.Manager, "แสดงเส้นแบ่งรายการ");
                bsi_option.AddItem(bbi_ShowHorzLines);

                bbi_ShowVertLines = new BarButtonItem(bsi_option.Manager, "แสดงเส้นแบ่งคอลัมน์");
                bsi_option.AddItem(bbi_ShowVertLines);

                bbi_RestoreLayout = new BarButtonItem(bsi_option.Manager, "กลับไปใช้เลย์เอาท์มาตรฐาน");
                bsi_option.AddItem(bbi_RestoreLayout);

                // One Tahoma 9 point font, built with gdiCharSet 222, goes to every link in the
                // sub-menu, each item taken as a BarButtonItem. All buttons except the restore one
                // become check buttons sharing bbi_ItemClick.
                Font font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 222);
                for (int i = 0; i < bsi_option.ItemLinks.Count; i++)
                {
                    BarButtonItem item = bsi_option.ItemLinks[i].Item as BarButtonItem;
                    item.Appearance.Font = font;

                    if (item != bbi_RestoreLayout)
                    {
                        item.ButtonStyle = BarButtonStyle.Check;
                        item.ItemClick += new ItemClickEventHandler(bbi_ItemClick);
                    }
                }

                bsi_option.Popup += new EventHandler(bsi_Popup);

                bbi_RestoreLayout.ItemClick += new ItemClickEventHandler(bbi_RestoreLayout_ItemClick);

                // The form hosting the bar manager supplies the name used in the layout file names
                // and the FormClosed event that saves the user layout.
                Form form = bsi_option.Manager.Form.FindForm() as Form;
                form.FormClosed += new FormClosedEventHandler(form_FormClosed);
                string fname = form.Name;

                // Paths are AppPath\User.Environt\ or AppPath\Default.Environt\ followed by
                // FormName_ViewName.xml, so views are told apart only by form and view name.
                userStoreName = PxFile.Directories.AppPath + "\\User.Environt\\" + fname + "_" + view.Name + ".xml";
                defaultStoreName = PxFile.Directories.AppPath + "\\Default.Environt\\" + fname + "_" + view.Name + ".xml";
                // First run: with no default file yet, the grid is forced to initialize and its
                // design-time layout is written as the default, and no user layout is restored in
                // this run. Later runs load the user layout if one was saved.
                if (!System.IO.File.Exists(defaultStoreName))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(defaultStoreName));

                    view.GridControl.ForceInitialize();
                    view.SaveLayoutToXml(defaultStoreName);
                }
                else
                {
                    if (System.IO.File.Exists(userStoreName))
                        view.RestoreLayoutFromXml(userStoreName);
                }

            }

            /// <summary>
            /// Opens column customization on the grid control's default view, cast to GridView,
            /// rather than on the view passed to the constructor.
            /// </summary>
            private void bbi_columnCustomize_ItemClick(object sender, ItemClickEventArgs e)
            {
                ((view.GridControl.DefaultView) as GridView).ShowCustomization();
            }

            /// <summary>
            /// Before the sub-menu opens, each check button is set from the grid's current options
            /// so the menu reflects changes made elsewhere. The line options are DefaultBoolean and
            /// only True counts as checked, so Default shows unchecked.
            /// </summary>
            private void bsi_Popup(object sender, EventArgs e) // update
            {
                DevExpress.XtraGrid.Views.Grid.GridView v = (view.GridControl.DefaultView) as DevExpress.XtraGrid.Views.Grid.GridView;

                bbi_ShowGroupPanel.Down = v.OptionsView.ShowGroupPanel;
                bbi_ShowPreview.Down = v.OptionsView.ShowPreview;

                bbi_ColumnAutoWidth.Down = v.OptionsView.ColumnAutoWidth;
                bbi_ShowAutoFilterRow.Down = v.OptionsView.ShowAutoFilterRow;

                bbi_ShowIndicator.Down = v.OptionsView.ShowIndicator;
                bbi_ShowHorzLines.Down = v.OptionsView.ShowHorizontalLines == DefaultBoolean.True;

                bbi_ShowVertLines.Down = v.OptionsView.ShowVerticalLines == DefaultBoolean.True;
            }

            /// <summary>
            /// Whichever button was clicked, all seven options are written back from the buttons'
            /// states in one pass, relying on the states bsi_Popup set when the menu opened.
            /// </summary>
            private void bbi_ItemClick(object sender, ItemClickEventArgs e)
            {
                DevExpress.XtraGrid.Views.Grid.GridView v = (view.GridControl.DefaultView) as DevExpress.XtraGrid.Views.Grid.GridView;

                v.OptionsView.ShowGroupPanel = bbi_ShowGroupPanel.Down;
                v.OptionsView.ShowPreview = bbi_ShowPreview.Down;

                v.OptionsView.ColumnAutoWidth = bbi_ColumnAutoWidth.Down;
                v.OptionsView.ShowAutoFilterRow = bbi_ShowAutoFilterRow.Down;

                v.OptionsView.ShowIndicator = bbi_ShowIndicator.Down;
                v.OptionsView.ShowHorizontalLines = PxConvert.ToDefaultBoolean(bbi_ShowHorzLines.Down);

                v.OptionsView.ShowVerticalLines = PxConvert.ToDefaultBoolean(bbi_ShowVertLines.Down);
            }

            private void bbi_RestoreLayout_ItemClick(object sender, ItemClickEventArgs e)
            {
                // Reloads the layout written on the first run; the user file is left alone until
                // the form closes and overwrites it.
                view.RestoreLayoutFromXml(defaultStoreName);
            }

            private void form_FormClosed(object sender, FormClosedEventArgs e)
            {
                // The user folder may not exist yet, so it is created before saving;
                // CreateDirectory does nothing if it already exists.
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(userStoreName));

                view.SaveLayoutToXml(userStoreName);
            }

        }
    }
}
