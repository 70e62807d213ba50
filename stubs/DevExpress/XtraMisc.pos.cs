// Stand-in for DevExpress WinForms pieces used by the POS sale screen (large bar buttons, default
// look and feel, the nav bar's pane form, multi-editor rows and custom-drawn cells of the vertical
// grid, grid row heights). Not the real library: plain WinForms doing what the POS code asks.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.LookAndFeel
{
    /// <summary>Holds the application's default look and feel (UserLookAndFeel.Default).</summary>
    public partial class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>A bar button shown large, its caption under the glyph.</summary>
    public partial class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem()
        {
        }

        public BarLargeButtonItem(BarManager manager, string caption) : base(manager, caption)
        {
        }

        public int CaptionAlignment { get; set; }
        public int LargeImageIndex { get; set; }
    }
}

namespace DevExpress.XtraNavBar
{
    public partial class NavBarControl
    {
        /// <summary>The window that shows the active group's links while the pane is collapsed.</summary>
        public Form NavPaneForm { get; internal set; }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Layout of a navigation pane; pressing its content button opens the pane form.</summary>
    public partial class SkinNavigationPaneViewInfo : IDisposable
    {
        private readonly NavBarControl navBar;
        private Rectangle bounds;

        public SkinNavigationPaneViewInfo(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public NavBarControl NavBar { get { return navBar; } }

        public virtual void Calc(Rectangle bounds)
        {
            this.bounds = bounds;
        }

        /// <summary>Opens the pane form beside the pane, listing the groups' links.</summary>
        public void DoContentButtonPress()
        {
            if (navBar.NavPaneForm != null && !navBar.NavPaneForm.IsDisposed)
            {
                navBar.NavPaneForm.Show();
                return;
            }
            Form form = new Form();
            form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.Manual;
            Point location = navBar.Parent != null ? navBar.Parent.PointToScreen(new Point(bounds.Right, bounds.Top)) : new Point(bounds.Right, bounds.Top);
            form.Bounds = new Rectangle(location, new Size(Math.Max(200, bounds.Width), Math.Max(200, bounds.Height)));
            navBar.NavPaneForm = form;
            form.Show(navBar.FindForm());
        }

        public void Dispose()
        {
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>One of the editors of a multi-editor row.</summary>
    public partial class MultiEditorRowProperties : RowProperties
    {
        public int CellWidth { get; set; }
        public int Width { get; set; }
    }

    public partial class MultiEditorRowPropertiesCollection : List<MultiEditorRowProperties>
    {
    }

    /// <summary>A row showing several fields side by side; its caption is the first one's.</summary>
    public partial class MultiEditorRow : BaseRow
    {
        private readonly MultiEditorRowPropertiesCollection propertiesCollection = new MultiEditorRowPropertiesCollection();

        public MultiEditorRowPropertiesCollection PropertiesCollection { get { return propertiesCollection; } }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);
    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);

    /// <summary>A row's caption cell before it is shown; the handler may change its appearance.</summary>
    public partial class CustomDrawRowHeaderCellEventArgs : EventArgs
    {
        public CustomDrawRowHeaderCellEventArgs(BaseRow row, AppearanceObject appearance)
        {
            Row = row;
            Appearance = appearance;
        }

        public BaseRow Row { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>A row's value cell before it is shown; the handler may change its appearance.</summary>
    public partial class CustomDrawRowValueCellEventArgs : EventArgs
    {
        public CustomDrawRowValueCellEventArgs(BaseRow row, int recordIndex, object cellValue, AppearanceObject appearance)
        {
            Row = row;
            RecordIndex = recordIndex;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public BaseRow Row { get; private set; }
        public int RecordIndex { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public partial class VGridControl
    {
        public event DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;

        /// <summary>Asks the custom-draw handlers for a row's look and gives it to its list item.</summary>
        internal void ApplyCustomDraw(BaseRow row, ListViewItem item)
        {
            if (CustomDrawRowHeaderCell != null)
            {
                AppearanceObject header = new AppearanceObject();
                CustomDrawRowHeaderCell(this, new DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventArgs(row, header));
                if (!ReferenceEquals(header.Font, Control.DefaultFont))
                    item.Font = header.Font;
            }
            if (CustomDrawRowValueCell != null && item.SubItems.Count > 1)
            {
                AppearanceObject value = new AppearanceObject();
                CustomDrawRowValueCell(this, new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs(row, FocusedRecord, GetCellValue(row, FocusedRecord), value));
                item.UseItemStyleForSubItems = false;
                if (value.ForeColor != Color.Empty)
                    item.SubItems[1].ForeColor = value.ForeColor;
                if (!ReferenceEquals(value.Font, Control.DefaultFont))
                    item.SubItems[1].Font = value.Font;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    /// <summary>A row's height asked of the handlers; they may set RowHeight.</summary>
    public partial class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight)
        {
            RowHandle = rowHandle;
            RowHeight = rowHeight;
        }

        public int RowHandle { get; private set; }
        public int RowHeight { get; set; }
    }

    public partial class GridView
    {
        private RowHeightEventHandler calcRowHeight;

        /// <summary>Raised for each shown row; the height a handler gives is the row's height.</summary>
        public event RowHeightEventHandler CalcRowHeight
        {
            add
            {
                calcRowHeight += value;
                if (GridControl != null)
                    GridControl.HookCalcRowHeight();
            }
            remove { calcRowHeight -= value; }
        }

        internal int RaiseCalcRowHeight(int rowHandle, int height)
        {
            if (calcRowHeight == null)
                return height;
            RowHeightEventArgs e = new RowHeightEventArgs(rowHandle, height);
            calcRowHeight(this, e);
            return e.RowHeight;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private bool calcRowHeightHooked;

        internal void HookCalcRowHeight()
        {
            if (calcRowHeightHooked)
                return;
            calcRowHeightHooked = true;
            this.RowPrePaint += delegate(object sender, DataGridViewRowPrePaintEventArgs e)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = mainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null || e.RowIndex < 0)
                    return;
                DataGridViewRow row = this.Rows[e.RowIndex];
                int height = view.RaiseCalcRowHeight(e.RowIndex, row.Height);
                if (height > 0 && height != row.Height)
                    row.Height = height;
            };
        }
    }
}
