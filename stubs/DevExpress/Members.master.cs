// Stand-in for DevExpress members the master-data screens (Elvotor.Base.Master) set or call (a stand-in written
// from the project's callers). Layout, paint and skin options are plain properties that change nothing; sorting,
// column errors, lookup columns, popups and the vertical grid's rows work on the controls they belong to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraBars
{
    /// <summary>Base of the sub-menu items (a BarSubItem is one).</summary>
    public partial class BarCustomContainerItem : BarItem
    {
        /// <summary>
        /// In this stub a container item that is not a BarSubItem throws InvalidCastException here;
        /// in DevExpress every container item keeps its own links.
        /// </summary>
        public BarItemLinkCollection ItemLinks
        {
            get { return ((BarSubItem)this).ItemLinks; }
        }
    }

    public partial class BarLinkContainerItem : BarCustomContainerItem
    {
        /// <summary>
        /// The same cast as ItemLinks: only a BarSubItem answers here, where DevExpress gives any
        /// link container its persisted links.
        /// </summary>
        public LinksInfo LinksPersistInfo
        {
            get { return ((BarSubItem)this).LinksPersistInfo; }
        }
    }

    /// <summary>Base of the pop-up menus (a PopupMenu is one).</summary>
    public partial class PopupMenuBase : Component
    {
        /// <summary>
        /// These members work here only when the object is a PopupMenu and throw
        /// InvalidCastException otherwise; DevExpress defines them on PopupMenuBase itself.
        /// </summary>
        public BarItemLinkCollection ItemLinks
        {
            get { return ((PopupMenu)this).ItemLinks; }
        }

        public LinksInfo LinksPersistInfo
        {
            get { return ((PopupMenu)this).LinksPersistInfo; }
        }

        public BarManager Manager
        {
            get { return ((PopupMenu)this).Manager; }
            set { ((PopupMenu)this).Manager = value; }
        }

        public event EventHandler Popup
        {
            add { ((PopupMenu)this).Popup += value; }
            remove { ((PopupMenu)this).Popup -= value; }
        }
    }

    public partial class BarAndDockingAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public partial class Bar
    {
        public BarAndDockingAppearance BarAppearance { get; } = new BarAndDockingAppearance();
        public int Offset { get; set; }
        public DefaultBoolean HideWhenMerging { get; set; }
    }

    public partial class BarOptions
    {
        public bool AllowRename { get; set; }
        public bool DisableCustomization { get; set; }
    }

    public partial class BarManager
    {
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemCollection managerRepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get { return managerRepositoryItems; } }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public bool UseF10KeyForMenu { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }

        /// <summary>
        /// Does nothing in this stub; in DevExpress it makes the manager create its bars' item
        /// links at once.
        /// </summary>
        public void ForceLinkCreate()
        {
        }
    }

    public partial class BarStaticItem
    {
        public BorderStyles Border { get; set; }
    }

    public partial class BarEditItemLink
    {
        /// <summary>
        /// Always null here; DevExpress gives the editor currently open in this link, or null when
        /// none is open.
        /// </summary>
        public Control ActiveEditor
        {
            get { return null; }
        }
    }

    public partial class LinkPersistInfo
    {
        /// <summary>
        /// userDefine and paintStyle are dropped here and no group begins; DevExpress gives the
        /// link the paint style when userDefine includes PaintStyle.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public partial class DockPanel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool FloatVertical { get; set; }
    }
}

namespace DevExpress.Skins
{
    public static partial class CommonColors
    {
        public const string Window = "Window";
        public const string WindowText = "WindowText";
        public const string DisabledControl = "DisabledControl";
        public const string DisabledText = "DisabledText";
    }

    public partial class SkinColors
    {
        /// <summary>
        /// Four names map to fixed system colours and any other name to Color.Empty, whatever the
        /// skin; DevExpress reads the colour from the active skin.
        /// </summary>
        public Color GetColor(string name)
        {
            switch (name)
            {
                case CommonColors.Window: return SystemColors.Window;
                case CommonColors.WindowText: return SystemColors.WindowText;
                case CommonColors.DisabledControl: return SystemColors.Control;
                case CommonColors.DisabledText: return SystemColors.GrayText;
                default: return Color.Empty;
            }
        }
    }

    public partial class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }

    public static partial class CommonSkins
    {
        /// <summary>
        /// lookAndFeel is ignored and a new empty skin comes back on each call, where DevExpress
        /// returns the skin that look and feel uses.
        /// </summary>
        public static Skin GetSkin(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel)
        {
            return new Skin();
        }
    }
}

namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip
    }

    public partial class ToolTipController
    {
        public ToolTipType ToolTipType { get; set; }
    }

    public partial class AppearanceObject
    {
        /// <summary>
        /// Only the two alignments are copied, and a Default alignment gives Near; the string
        /// format DevExpress builds also takes the word wrap and trimming of TextOptions.
        /// </summary>
        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far
                : TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
            format.LineAlignment = TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far
                : TextOptions.VAlignment == VertAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
            return format;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class BaseControl : Control
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        /// <summary>
        /// Returns a new, unrelated BaseControl, so nothing set through the result reaches the list
        /// box; in DevExpress CheckedListBoxControl derives from BaseControl and the cast yields
        /// the same object.
        /// </summary>
        public static explicit operator BaseControl(CheckedListBoxControl control)
        {
            return new BaseControl();
        }
    }

    public partial class StyleController
    {
        /// <summary>
        /// In DevExpress a LayoutControl is itself a style controller, since it implements
        /// IStyleController. Here each layout control is paired with its own empty StyleController
        /// kept in this static map, so appearance set on the layout control does not reach the
        /// editors.
        /// </summary>
        private static readonly Dictionary<DevExpress.XtraLayout.LayoutControl, StyleController> layoutStyles = new Dictionary<DevExpress.XtraLayout.LayoutControl, StyleController>();

        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        /// <summary>A layout control styles the editors it holds: one style controller stands for each layout control.</summary>
        public static implicit operator StyleController(DevExpress.XtraLayout.LayoutControl layout)
        {
            if (layout == null)
                return null;
            StyleController style;
            if (!layoutStyles.TryGetValue(layout, out style))
            {
                style = new StyleController();
                layoutStyles.Add(layout, style);
            }
            return style;
        }
    }

    public partial class BaseEdit
    {
        public object MenuManager { get; set; }
    }

    public partial class TextEdit
    {
        public bool ShowToolTips { get; set; }

        /// <summary>
        /// The tip is shown by a WinForms ToolTip whether or not ShowToolTips is set; DevExpress
        /// shows it through its tooltip controller and honours ShowToolTips.
        /// </summary>
        public string ToolTip
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                if (toolTip == null)
                    toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        private string toolTipText;
        private ToolTip toolTip;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }

    public enum CheckStyles
    {
        Standard,
        Style1,
        Style2,
        Style3,
        Style4,
        Style5,
        Style6,
        Style7,
        Style8,
        Style9,
        Style10,
        Style11,
        Style12,
        Style13,
        Style14,
        Style15,
        Style16,
        UserDefined,
        Radio
    }

    public enum StyleIndeterminate
    {
        Unchecked,
        Checked,
        Inactive,
        Grayed
    }

    public enum PictureStoreMode
    {
        Default,
        Image,
        ByteArray
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze,
        StretchHorizontal,
        StretchVertical
    }

    public enum SearchMode
    {
        OnlyInPopup,
        AutoComplete,
        AutoFilter
    }

    /// <summary>A column of a lookup's drop-down list.</summary>
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
            Visible = true;
        }

        public LookUpColumnInfo(string fieldName) : this(fieldName, 0, null)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, 0, caption)
        {
        }

        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, width, null)
        {
        }

        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName;
            Width = width;
            Caption = caption ?? fieldName;
            Visible = true;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public partial class LookUpColumnInfoCollection : IEnumerable
    {
        private readonly List<LookUpColumnInfo> list = new List<LookUpColumnInfo>();

        public int Count { get { return list.Count; } }
        public LookUpColumnInfo this[int index] { get { return list[index]; } }
        public LookUpColumnInfo this[string fieldName] { get { return list.FirstOrDefault(c => c.FieldName == fieldName); } }

        public void Add(LookUpColumnInfo column) { list.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { list.AddRange(columns); }
        public void Clear() { list.Clear(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem(bool value, int imageIndex) : this(Convert.ToString(value), value, imageIndex)
        {
        }

        public ImageComboBoxItem(int value, int imageIndex) : this(Convert.ToString(value), value, imageIndex)
        {
        }
    }

    public partial class ImageComboBoxItemCollection
    {
        /// <summary>Takes the items of another collection in place of its own.</summary>
        public void Assign(ImageComboBoxItemCollection items)
        {
            BeginUpdate();
            try
            {
                Clear();
                foreach (object item in items)
                    Add(item);
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    public partial class ComboBoxItemCollection
    {
        public ComboBoxItemCollection()
        {
        }

        public ComboBoxItemCollection(DevExpress.XtraEditors.Repository.RepositoryItemComboBox owner)
        {
        }
    }

    public partial class EditorButton
    {
        /// <summary>
        /// imageAlignment is ignored in this stub, while DevExpress places the button's image by
        /// it.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image)
            : this(kind)
        {
            this.Caption = caption;
            this.Width = width;
            this.Enabled = enabled;
            this.Visible = visible;
            this.IsLeft = isLeft;
            this.Image = image;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
    }

    public partial class RepositoryItemButtonEdit
    {
        public BorderStyles ButtonsStyle { get; set; }
    }

    public partial class RepositoryItemLookUpEdit
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; }
        public SearchMode SearchMode { get; set; }

        /// <summary>Without given columns the list shows the display member.</summary>
        public void ForceInitialize()
        {
            if (Columns.Count == 0 && !string.IsNullOrEmpty(DisplayMember))
                Columns.Add(new LookUpColumnInfo(DisplayMember));
        }
    }

    public partial class RepositoryItemCheckEdit
    {
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
    }

    public partial class RepositoryItemImageComboBox
    {
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public partial class RepositoryItemCheckedComboBoxEdit
    {
        public bool ShowButtons { get; set; }
        public bool SelectAllItemVisible { get; set; }
        public int DropDownRows { get; set; }
    }

    public partial class RepositoryItemImageEdit
    {
        public PictureStoreMode PictureStoreMode { get; set; }
    }

    public partial class RepositoryItemSpinEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom
    }

    public partial class GridControl
    {
        public object MenuManager { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                toolTipController = value;
                if (value != null)
                    value.SetToolTipController(this);
            }
        }

        private DevExpress.Utils.ToolTipController toolTipController;

        /// <summary>
        /// Always the main view here, whatever the point; DevExpress returns the view under the
        /// point, which may be a detail view.
        /// </summary>
        public DevExpress.XtraGrid.Views.Base.BaseView GetViewAt(Point point)
        {
            return MainView;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public bool AllowShowHide { get; set; }
    }

    /// <summary>A column and the order the view sorts its rows by it.</summary>
    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; private set; }
    }

    public partial class GridColumnSortInfoCollection : IEnumerable
    {
        private readonly List<GridColumnSortInfo> list = new List<GridColumnSortInfo>();

        public int Count { get { return list.Count; } }
        public GridColumnSortInfo this[int index] { get { return list[index]; } }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            list.AddRange(infos);
            foreach (GridColumnSortInfo info in infos)
                info.Column.SortOrder = info.SortOrder;
        }

        /// <summary>
        /// Clears only the list, so columns keep the SortOrder that AddRange gave them; in
        /// DevExpress clearing SortInfo removes the view's sorting.
        /// </summary>
        public void Clear() { list.Clear(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public partial class GridColumn
    {
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedRow,
        ShowForFocusedCell,
        ShowOnlyInEditor
    }

    public partial class ColumnViewOptionsSelection
    {
        public bool UseIndicatorForSelection { get; set; }
    }

    public partial class ColumnView
    {
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();

        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>Marks a column of the focused row as wrong (shown as the cell's error text).</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            // A null column is ignored here; in DevExpress it sets an error for the whole focused
            // row.
            if (column == null)
                return;
            columnErrors[column] = errorText;
            if (GridControl == null || FocusedRowHandle < 0 || FocusedRowHandle >= GridControl.Rows.Count)
                return;
            foreach (DataGridViewColumn shown in GridControl.Columns)
                if (shown.Tag == column)
                    GridControl.Rows[FocusedRowHandle].Cells[shown.Index].ErrorText = errorText;
        }

        public string GetColumnError(GridColumn column)
        {
            string text;
            return column != null && columnErrors.TryGetValue(column, out text) ? text : null;
        }

        /// <summary>Removes the focused row's column errors and the marks they show in the grid's cells.</summary>
        public void ClearColumnErrors()
        {
            // Every mark in the cells is one of these errors: with none set there is nothing to look for (this runs as
            // each row is focused).
            if (columnErrors.Count == 0)
                return;
            columnErrors.Clear();
            if (GridControl != null)
                foreach (DataGridViewRow row in GridControl.Rows)
                    foreach (DataGridViewCell cell in row.Cells)
                        if (!string.IsNullOrEmpty(cell.ErrorText))
                            cell.ErrorText = string.Empty;
        }

        public Control ActiveEditor
        {
            get { return GridControl == null ? null : GridControl.EditingControl; }
        }

        public bool IsFirstRow
        {
            get { return FocusedRowHandle == 0; }
        }

        public bool IsLastRow
        {
            get { return FocusedRowHandle == RowCount - 1; }
        }

        public void UpdateSummary()
        {
            if (GridControl != null)
                GridControl.Invalidate();
        }
    }

    public partial class RowCellCustomDrawEventArgs
    {
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
        public bool Handled { get; set; }
        public string DisplayText { get; set; }
    }

    public partial class CustomColumnDisplayTextEventArgs
    {
        /// <summary>
        /// Here the data source index stands for the row handle; in DevExpress the two differ once
        /// the view is sorted, filtered or grouped.
        /// </summary>
        public int RowHandle { get { return ListSourceRowIndex; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsMenu
    {
        public bool ShowGroupSortSummaryItems { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    public partial class GridOptionsView
    {
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool AllowCellMerge { get; set; }
    }

    public partial class GridOptionsCustomization
    {
        public bool ShowBandsInCustomizationForm { get; set; }
    }

    public partial class GridView
    {
        public Rectangle CustomizationFormBounds { get; set; }
        /// <summary>
        /// Only stored in this stub; in DevExpress setting it groups the view by that many leading
        /// columns of SortInfo.
        /// </summary>
        public int GroupCount { get; set; }

        /// <summary>
        /// Does nothing here, where DevExpress expands the group row with the given handle.
        /// </summary>
        public void ExpandGroupRow(int rowHandle)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class GridBand
    {
        public int MinWidth { get; set; }
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
    }

    public partial class AdvBandedGridView
    {
        public int RowSeparatorHeight { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public partial class XtraTabControl
    {
        private TabHeaderLocation headerLocation;

        public string PaintStyleName { get; set; }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom
                    : value == TabHeaderLocation.Left ? TabAlignment.Left
                    : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle
    {
        BandsView,
        SingleRecordView,
        MultiRecordView
    }

    public enum TreeButtonStyle
    {
        Default,
        ExplorerBar,
        TreeView,
        OfficePlusMinus,
        Office
    }

    public enum ScrollVisibility
    {
        Never,
        Auto,
        Horizontal,
        Vertical,
        Both
    }

    public partial class VGridAppearanceCollection
    {
        public AppearanceObject RecordValue { get; } = new AppearanceObject();
        public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Category { get; } = new AppearanceObject();
        public AppearanceObject FocusedRecord { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject ReadOnlyRecordValue { get; } = new AppearanceObject();
        public AppearanceObject DisabledRecordValue { get; } = new AppearanceObject();
    }

    public partial class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool UseEnterAsTab { get; set; }
        public bool ResizeRowHeaders { get; set; }
        public bool ResizeRowValues { get; set; }
        public bool DragRowHeaders { get; set; }
    }

    /// <summary>The value edits, row errors and record validation of the vertical grid.</summary>
    public partial class VGridControl
    {
        private readonly Dictionary<DevExpress.XtraVerticalGrid.Rows.RowProperties, string> rowErrors = new Dictionary<DevExpress.XtraVerticalGrid.Rows.RowProperties, string>();

        public event DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler CellValueChanged;
        public event DevExpress.XtraVerticalGrid.Events.ValidateRecordEventHandler ValidateRecord;
        public event DevExpress.XtraVerticalGrid.Events.InvalidRecordExceptionEventHandler InvalidRecordException;

        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public TreeButtonStyle TreeButtonStyle { get; set; }
        public ScrollVisibility ScrollVisibility { get; set; }

        public DevExpress.XtraVerticalGrid.Rows.BaseRow FocusedRow
        {
            get { return SelectedItems.Count == 0 ? null : SelectedItems[0].Tag as DevExpress.XtraVerticalGrid.Rows.BaseRow; }
            set
            {
                foreach (ListViewItem item in Items)
                    item.Selected = item.Tag == value;
            }
        }

        public DevExpress.XtraVerticalGrid.Rows.BaseRow GetRowByFieldName(string fieldName)
        {
            return FindRow(Rows, r => r.Properties.FieldName == fieldName);
        }

        private static DevExpress.XtraVerticalGrid.Rows.BaseRow FindRow(DevExpress.XtraVerticalGrid.Rows.VGridRows rows, Func<DevExpress.XtraVerticalGrid.Rows.BaseRow, bool> match)
        {
            foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow row in rows)
            {
                if (match(row))
                    return row;
                DevExpress.XtraVerticalGrid.Rows.BaseRow child = FindRow(row.ChildRows, match);
                if (child != null)
                    return child;
            }
            return null;
        }

        public void SetRowError(DevExpress.XtraVerticalGrid.Rows.RowProperties properties, string errorText)
        {
            rowErrors[properties] = errorText;
        }

        public string GetRowError(DevExpress.XtraVerticalGrid.Rows.RowProperties properties)
        {
            string text;
            return rowErrors.TryGetValue(properties, out text) ? text : null;
        }

        public void ClearRowErrors()
        {
            rowErrors.Clear();
        }

        public bool HasRowErrors
        {
            get { return rowErrors.Values.Any(t => !string.IsNullOrEmpty(t)); }
        }

        /// <summary>Writes the open editor's value into the record, then ValidateRecord decides whether it may be left.</summary>
        public bool PostEditor()
        {
            PostActiveEditor();
            if (ValidateRecord == null)
                return true;
            DevExpress.XtraVerticalGrid.Events.ValidateRecordEventArgs e = new DevExpress.XtraVerticalGrid.Events.ValidateRecordEventArgs(FocusedRecord);
            ValidateRecord(this, e);
            if (e.Valid)
                return true;
            DevExpress.XtraVerticalGrid.Events.InvalidRecordExceptionEventArgs ie = new DevExpress.XtraVerticalGrid.Events.InvalidRecordExceptionEventArgs(FocusedRecord, e.ErrorText);
            if (InvalidRecordException != null)
                InvalidRecordException(this, ie);
            if (ie.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError && !string.IsNullOrEmpty(ie.ErrorText))
                MessageBox.Show(ie.ErrorText, ie.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>Writes a row's value into the focused record and raises CellValueChanged.</summary>
        public void SetCellValue(DevExpress.XtraVerticalGrid.Rows.BaseRow row, int recordIndex, object value)
        {
            IList list = ListOf(DataSource);
            if (list != null && recordIndex >= 0 && recordIndex < list.Count && !string.IsNullOrEmpty(row.Properties.FieldName))
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(list[recordIndex]).Find(row.Properties.FieldName, true);
                if (property != null)
                    property.SetValue(list[recordIndex], value ?? DBNull.Value);
                // The record's edit (its binding manager begins one) ends once the value is posted, so a row
                // written through its DataRowView is Modified, not left Unchanged with the value proposed.
                IEditableObject record = list[recordIndex] as IEditableObject;
                if (record != null)
                    record.EndEdit();
            }
            else
            {
                row.Properties.Value = value;
            }
            RefreshView();
            if (CellValueChanged != null)
                CellValueChanged(this, new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs(row, recordIndex, value));
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class RowProperties
    {
        public DevExpress.XtraEditors.Repository.FormatInfo Format { get; } = new DevExpress.XtraEditors.Repository.FormatInfo();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public SortOrder SortOrder { get; set; }
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit
    {
        /// <summary>Closes the drop-down of an editor that has one.</summary>
        public void ClosePopup()
        {
            PopupBaseEdit popup = this as PopupBaseEdit;
            if (popup != null)
                popup.ClosePopup();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public bool IsDesignMode
        {
            get { return Site != null && Site.DesignMode; }
        }
    }

    public partial class RepositoryItemPopupBase
    {
        public KeyShortcut CloseUpKey { get; set; }
    }

}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        private readonly AppearanceObject tabAppearance = new AppearanceObject();

        public new AppearanceObject Appearance
        {
            get { return tabAppearance; }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        /// <summary>The column's footer summary (the first of Summary, made when there is none).</summary>
        public DevExpress.XtraGrid.GridColumnSummaryItem SummaryItem
        {
            get
            {
                DevExpress.XtraGrid.GridColumnSummaryItem item = Summary.Count > 0 ? Summary[0] as DevExpress.XtraGrid.GridColumnSummaryItem : null;
                if (item == null)
                {
                    item = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.None, FieldName, null);
                    Summary.Add(item);
                }
                item.Column = this;
                return item;
            }
        }
    }

}

namespace DevExpress.XtraGrid
{
    public partial class GridColumnSummaryItem
    {
        internal GridColumn Column { get; set; }

        /// <summary>The summary of the column over the view's rows.</summary>
        public object SummaryValue
        {
            get
            {
                if (Column == null || Column.View == null)
                    return null;
                List<decimal> values = new List<decimal>();
                int count = 0;
                for (int i = 0; i < Column.View.RowCount; i++)
                {
                    object v = Column.View.GetRowCellValue(i, Column.FieldName ?? FieldName);
                    if (v == null || v == DBNull.Value)
                        continue;
                    count++;
                    decimal d;
                    if (decimal.TryParse(Convert.ToString(v), out d))
                        values.Add(d);
                }
                switch (SummaryType)
                {
                    case DevExpress.Data.SummaryItemType.Sum: return values.Sum();
                    case DevExpress.Data.SummaryItemType.Count: return count;
                    case DevExpress.Data.SummaryItemType.Min: return values.Count == 0 ? (object)null : values.Min();
                    case DevExpress.Data.SummaryItemType.Max: return values.Count == 0 ? (object)null : values.Max();
                    case DevExpress.Data.SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average();
                    // Custom gives null here, where DevExpress raises its CustomSummaryCalculate
                    // event to get the value.
                    default: return null;
                }
            }
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>The links of an item, as the read-only collection the callers cast them to.</summary>
    public partial class BarItemLinkReadOnlyCollection : IEnumerable
    {
        private readonly BarItemLink[] links;

        public BarItemLinkReadOnlyCollection(BarItemLink[] links)
        {
            this.links = links ?? new BarItemLink[0];
        }

        public int Count { get { return links.Length; } }
        public BarItemLink this[int index] { get { return links[index]; } }

        public IEnumerator GetEnumerator()
        {
            return links.GetEnumerator();
        }

        public static explicit operator BarItemLinkReadOnlyCollection(BarItemLink[] links)
        {
            return new BarItemLinkReadOnlyCollection(links);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class GridBandOptions
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public partial class GridBand
    {
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsView
    {
        public bool AutoCalcPreviewLineCount { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class EditorButtonCollection
    {
        private EditorButton defaultButton;

        /// <summary>The button a new button editor starts with.</summary>
        internal void AddDefault(EditorButton button)
        {
            Add(button);
            defaultButton = button;
        }

        /// <summary>A designer's list of buttons takes the place of the starting button, as long as that one is still the only one.</summary>
        private void RemoveUntouchedDefault()
        {
            if (defaultButton != null && buttons.Count == 1 && buttons[0] == defaultButton)
                buttons.Clear();
            defaultButton = null;
        }
    }
}
