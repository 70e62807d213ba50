// Stand-in for DevExpress grid pieces the document engine (012) and the Garmenix master screens (008) use
// (a stand-in written from the project's callers): a click on a hyperlink cell raises its OpenLink; card views
// (shown as the grid's rows) and the custom-draw events their handlers take.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            GridColumn column = this.Columns[e.ColumnIndex].Tag as GridColumn;
            RepositoryItemHyperLinkEdit link = column == null ? null : column.ColumnEdit as RepositoryItemHyperLinkEdit;
            if (link != null)
                link.RaiseOpenLink(link, this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DevExpress.XtraGrid.Views.Grid.GridView view = mainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null && view.OptionsView.ShowFooter)
                view.RaiseCustomDrawFooterCells();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public delegate void CardCaptionCustomDrawEventHandler(object sender, CardCaptionCustomDrawEventArgs e);

    public partial class CardCaptionCustomDrawEventArgs : EventArgs
    {
        public CardCaptionCustomDrawEventArgs(int rowHandle, string cardCaption)
        {
            RowHandle = rowHandle;
            CardCaption = cardCaption;
        }

        public int RowHandle { get; private set; }
        public string CardCaption { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>Cards of the bound rows; here each card is a row of the grid, its caption asked of
    /// CustomDrawCardCaption.</summary>
    public partial class CardView : ColumnView
    {
        public CardView()
        {
        }

        public CardView(GridControl grid) : this()
        {
            this.GridControl = grid;
        }

        public event CardCaptionCustomDrawEventHandler CustomDrawCardCaption;
        public event DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler CustomDrawCardFieldValue;

        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; }
        public int MaximumCardColumns { get; set; }
        public int MaximumCardRows { get; set; }

        /// <summary>The caption of a card as the handlers of CustomDrawCardCaption give it.</summary>
        public string GetCardCaption(int rowHandle)
        {
            CardCaptionCustomDrawEventArgs e = new CardCaptionCustomDrawEventArgs(rowHandle, CardCaptionFormat);
            if (CustomDrawCardCaption != null)
                CustomDrawCardCaption(this, e);
            return e.CardCaption;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public partial class GridGroupRowInfo
    {
        public GridColumn Column { get; set; }
        public object EditValue { get; set; }
        public string GroupValueText { get; set; }
        public string GroupText { get; set; }
        public int RowHandle { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public partial class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle, object info)
        {
            RowHandle = rowHandle;
            Info = info;
        }

        public int RowHandle { get; private set; }
        public object Info { get; private set; }
        public bool Handled { get; set; }
    }

    public partial class GridFooterCellInfoArgs
    {
        public GridFooterCellInfoArgs(GridColumn column)
        {
            Column = column;
        }

        public GridColumn Column { get; private set; }
    }

    public partial class FooterCellCustomDrawEventArgs : EventArgs
    {
        public FooterCellCustomDrawEventArgs(GridFooterCellInfoArgs info)
        {
            Info = info;
        }

        public GridFooterCellInfoArgs Info { get; private set; }
        public bool Handled { get; set; }
    }

    public partial class GridView
    {
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;

        /// <summary>Asks the footer handlers to draw each visible column's footer cell (as the grid
        /// paints its footer).</summary>
        internal void RaiseCustomDrawFooterCells()
        {
            if (CustomDrawFooterCell == null)
                return;
            foreach (GridColumn column in Columns)
            {
                if (column.Visible)
                    CustomDrawFooterCell(this, new FooterCellCustomDrawEventArgs(new GridFooterCellInfoArgs(column)));
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        /// <summary>The picture in the column header (kept as set).</summary>
        public System.Drawing.Image Image { get; set; }

        /// <summary>True when the column's values cannot be changed.</summary>
        public bool ReadOnly
        {
            get { return OptionsColumn.ReadOnly; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>Raised before a cell's editor opens; Cancel keeps the cell closed.</summary>
        public event System.ComponentModel.CancelEventHandler ShowingEditor;

        internal bool RaiseShowingEditor()
        {
            if (ShowingEditor == null)
                return true;
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            ShowingEditor(this, e);
            return !e.Cancel;
        }

        /// <summary>The handle of the row shown before the given visible position (none before the first).</summary>
        public int GetPrevVisibleRow(int visibleIndex)
        {
            return visibleIndex <= 0 ? GridControl.InvalidRowHandle : GetVisibleRowHandle(visibleIndex - 1);
        }

        /// <summary>Focuses the last row shown.</summary>
        public void MoveLastVisible()
        {
            MoveLast();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>The gap between rows (kept as set).</summary>
        public int RowSeparatorHeight { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            ColumnView view = mainView as ColumnView;
            if (!e.Cancel && view != null && !view.RaiseShowingEditor())
                e.Cancel = true;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public partial class GridHitInfo
    {
        /// <summary>The point the hit information was asked for.</summary>
        public Point HitPoint { get; set; }

        // The stand-in grid has no filter panel, group panel or grouped columns.
        public bool InFilterPanel { get { return false; } }
        public bool InGroupPanel { get { return false; } }
        public bool InGroupColumn { get { return false; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>True while a column of the focused row is marked wrong (SetColumnError).</summary>
        public bool HasColumnErrors
        {
            get
            {
                foreach (GridColumn column in Columns)
                {
                    if (!string.IsNullOrEmpty(GetColumnError(column)))
                        return true;
                }
                return false;
            }
        }

        /// <summary>Writes the columns' layout (order, visibility, width, sorting) to a stream.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream)
        {
            System.IO.StreamWriter writer = new System.IO.StreamWriter(stream, System.Text.Encoding.UTF8, 1024, true);
            foreach (GridColumn column in Columns)
            {
                writer.WriteLine(string.Join("\t", new string[] { column.FieldName, column.Visible.ToString(), column.VisibleIndex.ToString(), column.Width.ToString(), ((int)column.SortOrder).ToString() }));
            }
            writer.Flush();
        }

        /// <summary>Reads back a layout SaveLayoutToStream wrote (from the stream's start).</summary>
        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
            stream.Position = 0;
            System.IO.StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8, false, 1024, true);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] parts = line.Split('\t');
                GridColumn column = parts.Length == 5 ? Columns[parts[0]] : null;
                if (column == null)
                    continue;
                column.Visible = bool.Parse(parts[1]);
                column.VisibleIndex = int.Parse(parts[2]);
                column.Width = int.Parse(parts[3]);
                column.SortOrder = (DevExpress.Data.ColumnSortOrder)int.Parse(parts[4]);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        public event MouseEventHandler MouseDown;

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(this, e);
        }

        /// <summary>The value of a group row's column (the stand-in shows no groups: the row's own value).</summary>
        public object GetGroupRowValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column);
        }

        /// <summary>The summary text of a group row (none in the stand-in, which shows no groups).</summary>
        public string GetGroupSummaryText(int rowHandle)
        {
            return string.Empty;
        }
    }

    public partial class RowIndicatorCustomDrawEventArgs
    {
        private readonly IndicatorPainter painter = new IndicatorPainter();

        /// <summary>Draws the indicator's default look (the stand-in's indicator is the grid's row header).</summary>
        public IndicatorPainter Painter { get { return painter; } }
    }

    public partial class IndicatorPainter
    {
        public void DrawObject(DevExpress.Utils.Drawing.IndicatorObjectInfoArgs info)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>Exports the rows shown to an Excel file with the default options.</summary>
        public void ExportToXls(string filePath)
        {
            ExportToXls(filePath, new DevExpress.XtraPrinting.XlsExportOptions());
        }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public partial class CardViewAppearances
    {
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
    }

    public partial class CardView
    {
        private readonly CardViewAppearances appearance = new CardViewAppearances();

        /// <summary>The cards' appearance (kept as set).</summary>
        public CardViewAppearances Appearance { get { return appearance; } }
    }
}
