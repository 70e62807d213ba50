// Stand-in for DevExpress WinForms: members the POS screens set or call. Not the real library:
// appearance, skin and layout options are plain settings that change nothing; hit tests, view info,
// editor key events, display-text events and collections do the work the POS code asks of them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public partial class AppearanceObject
    {
        /// <summary>The font used (the control's font when none is set).</summary>
        public Font GetFont()
        {
            return this.Font;
        }

        /// <summary>Takes the colours and font of another appearance.</summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null)
                return;
            if (source.Options.UseFont)
                this.Font = source.Font;
            this.ForeColor = source.ForeColor;
            this.BackColor = source.BackColor;
            this.BackColor2 = source.BackColor2;
        }
    }

    public partial class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public partial class ToolTipTitleItem : ToolTipItem
    {
    }

}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public partial class IndicatorObjectInfoArgs
    {
        public ObjectState State { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        /// <summary>The skin in use: this one's, or the default's when it follows the default.</summary>
        public string ActiveSkinName
        {
            get { return UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName; }
        }

        public void Assign(UserLookAndFeel source)
        {
            if (source == null)
                return;
            this.SkinName = source.SkinName;
            this.Style = source.Style;
            this.UseDefaultLookAndFeel = source.UseDefaultLookAndFeel;
            this.UseWindowsXPTheme = source.UseWindowsXPTheme;
        }
    }
}

namespace DevExpress.Skins
{
    /// <summary>A skin the application can use.</summary>
    public partial class SkinContainer
    {
        public SkinContainer(string skinName)
        {
            this.SkinName = skinName;
        }

        public string SkinName { get; private set; }
    }

    public partial class SkinContainerCollection : List<SkinContainer>
    {
    }

    public static partial class SkinManager
    {
        private static readonly SkinManagerInstance defaultManager = new SkinManagerInstance();

        public static SkinManagerInstance Default { get { return defaultManager; } }
    }

    /// <summary>The skins known here: the stand-in draws none of them, it only lists their names.</summary>
    public partial class SkinManagerInstance
    {
        private readonly SkinContainerCollection skins = new SkinContainerCollection();

        public SkinManagerInstance()
        {
            foreach (string name in new string[] { "DevExpress Style", "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Seven", "Money Twins", "Lilian", "Black", "Blue", "Caramel" })
                skins.Add(new SkinContainer(name));
        }

        public SkinContainerCollection Skins { get { return skins; } }
    }
}

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Default, Standard, Skinned }

    /// <summary>The text box an editor types into.</summary>
    public partial class TextBoxMaskBox : TextBox
    {
    }

    public partial class TextEdit
    {
        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>The text shown for the value, as the CustomDisplayText handlers give it.</summary>
        internal string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null)
                return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(this, e);
            return e.DisplayText;
        }
    }

    public partial class ColorEdit
    {
        /// <summary>A new colour raises the properties' ColorChanged, as picking one does.</summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseColorChanged(this);
        }
    }

    public partial class SimpleButton
    {
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText;

        public string ToolTip
        {
            get { return toolTipText; }
            set { toolTipText = value; toolTip.SetToolTip(this, value); }
        }
    }

    public partial class ComboBoxEdit
    {
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
    }

    /// <summary>
    /// Shows its Text as a bar code by the symbology's rules; here the bars are drawn as a plain
    /// pattern of the text's bits under which the text itself is written.
    /// </summary>
    public partial class BarCodeControl : Control
    {
        public BarCodeControl()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public HorzAlignment HorizontalAlignment { get; set; }
        public HorzAlignment HorizontalTextAlignment { get; set; }
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            int textHeight = this.Font.Height;
            int barHeight = Math.Max(1, area.Height - textHeight);
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(this.Text ?? string.Empty);
            int bars = bytes.Length * 8;
            if (bars > 0)
            {
                float width = Math.Max(1f, (float)area.Width / bars);
                for (int i = 0; i < bars; i++)
                {
                    if ((bytes[i / 8] & (0x80 >> (i % 8))) != 0)
                        e.Graphics.FillRectangle(Brushes.Black, area.Left + i * width, area.Top, width, barHeight);
                }
            }
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle(area.Left, area.Top + barHeight, area.Width, textHeight), Color.Black, TextFormatFlags.HorizontalCenter);
        }
    }

    public partial class CheckedListBoxControl
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance { get { return appearance; } }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool HotTrackItems { get; set; }
        public int ItemCount { get { return this.Items.Count; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class ImageComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index]
        {
            get { return (ImageComboBoxItem)base[index]; }
            set { base[index] = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemButtonEdit
    {
        public event EventHandler Click;

        internal void RaiseClick(object sender)
        {
            if (Click != null)
                Click(sender, EventArgs.Empty);
        }
    }

    public partial class RepositoryItemCheckedComboBoxEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public partial class RepositoryItemImageComboBox
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public partial class RepositoryItemLookUpEdit
    {
        public event DevExpress.XtraEditors.ChangingEventHandler EditValueChanging;
    }

    public partial class RepositoryItemColorEdit
    {
        public event EventHandler ColorChanged;

        internal void RaiseColorChanged(object sender)
        {
            if (ColorChanged != null)
                ColorChanged(sender, EventArgs.Empty);
        }
    }

    public partial class RepositoryItemLookUpEdit
    {
        public int DropDownItemHeight { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowLines { get; set; }
    }

    public partial class RepositoryItemPictureEdit
    {
        public int CustomHeight { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private bool editorKeysHooked;
        private KeyEventHandler editorKeyDown;
        private KeyPressEventHandler editorKeyPress;

        /// <summary>Keys pressed in a cell's editor.</summary>
        public event KeyEventHandler EditorKeyDown
        {
            add { editorKeyDown += value; HookEditorKeys(); }
            remove { editorKeyDown -= value; }
        }

        public event KeyPressEventHandler EditorKeyPress
        {
            add { editorKeyPress += value; HookEditorKeys(); }
            remove { editorKeyPress -= value; }
        }

        public DevExpress.XtraEditors.Repository.PersistentRepository ExternalRepository { get; set; }

        private void HookEditorKeys()
        {
            if (editorKeysHooked)
                return;
            editorKeysHooked = true;
            this.EditingControlShowing += delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
            {
                e.Control.KeyDown -= EditingControl_KeyDown;
                e.Control.KeyDown += EditingControl_KeyDown;
                e.Control.KeyPress -= EditingControl_KeyPress;
                e.Control.KeyPress += EditingControl_KeyPress;
            };
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (editorKeyDown != null)
                editorKeyDown(this, e);
        }

        /// <summary>
        /// Enter in an open editor is a key of the grid (it ends the edit); it reaches EditorKeyDown first.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && this.IsCurrentCellInEditMode && editorKeyDown != null)
            {
                KeyEventArgs e = new KeyEventArgs(keyData);
                editorKeyDown(this, e);
                if (e.Handled || this.IsDisposed || !this.IsCurrentCellInEditMode)
                    return true;
            }
            if (ProcessEnterMoveNextColumn(keyData))
                return true;
            if (ProcessEnterEndsEdit(keyData))
                return true;
            System.Data.DataRowView changed = keyData != Keys.Escape || this.IsCurrentCellInEditMode || this.CurrentCell == null || this.CurrentCell.RowIndex == this.NewRowIndex
                ? null : this.Rows[this.CurrentCell.RowIndex].DataBoundItem as System.Data.DataRowView;
            DevExpress.XtraGrid.Views.Base.ColumnView view = mainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view != null && changed != null && (changed.IsNew || changed.IsEdit))
            {
                // Escape with no editor open cancels the row's changes (a new row is dropped), as the real grid's does;
                // Mono's grid would keep its current cell on a row dropped.
                if (changed.IsNew)
                    this.CurrentCell = null;
                view.CancelUpdateCurrentRow();
                view.ClearColumnErrors();
                return true;
            }
            int column = this.CurrentCell != null && this.CurrentCell.RowIndex == this.NewRowIndex ? this.CurrentCell.ColumnIndex : -1;
            try
            {
                return base.ProcessDialogKey(keyData);
            }
            catch (NullReferenceException) when ((keyData & Keys.KeyCode) == Keys.Escape && column >= 0 && this.CurrentCell == null && this.NewRowIndex >= 0)
            {
                // Escape in a row begun in the new-item row cancels the row; when it was the list's only
                // row, the emptied list takes Mono's current cell, which its CancelEdit then reads to move
                // onto the new-item row it has put back. The cell moves there, as it would have.
                this.CurrentCell = this.Rows[this.NewRowIndex].Cells[column];
                return true;
            }
        }

        /// <summary>
        /// Enter in a view whose OptionsNavigation.EnterMoveNextColumn is set ends the edit and goes on to the
        /// row's next cell (the last cell's next is the next row's first, short of the new-item row), where typing
        /// edits it; Mono's grid went down a row (into the new-item row, which it makes a row of defaults). A value refused
        /// keeps the cell in edit and a row begun in the new-item row still being added (Mono's grid, ending the edit, put the
        /// row into the list: a code no product has, ended with Enter in a transfer out, left a line of defaults).
        /// </summary>
        internal bool ProcessEnterMoveNextColumn(Keys keyData)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grid = mainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (keyData != Keys.Enter || this.CurrentCell == null || grid == null || !grid.OptionsNavigation.EnterMoveNextColumn)
                return false;
            if (!EndCellEdit() || this.IsDisposed || this.CurrentCell == null)
                return true;
            int shownAt = this.CurrentCell.OwningColumn.DisplayIndex;
            IEnumerable<DataGridViewColumn> shown = this.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex);
            DataGridViewColumn next = shown.FirstOrDefault(c => c.DisplayIndex > shownAt);
            int row = this.CurrentCell.RowIndex + (next == null ? 1 : 0);
            next = next ?? shown.FirstOrDefault();
            if (next != null && row < this.Rows.Count && !this.Rows[row].IsNewRow)
                this.CurrentCell = this.Rows[row].Cells[next.Index];
            return true;
        }

        /// <summary>
        /// Enter in an open editor of a row (a saved one, or one begun in the new-item row), where EnterMoveNextColumn is
        /// not set, ends the edit and keeps the cell; Mono's grid went down a row (from the last row into the new-item
        /// row, which it makes a row of defaults: a code ended with Enter in the new-item row added a line of defaults).
        /// </summary>
        private bool ProcessEnterEndsEdit(Keys keyData)
        {
            System.Data.DataRowView item = this.CurrentCell == null || this.CurrentCell.RowIndex == this.NewRowIndex ? null : this.Rows[this.CurrentCell.RowIndex].DataBoundItem as System.Data.DataRowView;
            if (keyData != Keys.Enter || !this.IsCurrentCellInEditMode || item == null || !(mainView is DevExpress.XtraGrid.Views.Grid.GridView))
                return false;
            this.EndEdit();
            return true;
        }

        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (editorKeyPress != null)
                editorKeyPress(this, e);
        }
    }
}

namespace DevExpress.XtraGrid.Blending
{
    /// <summary>Makes a grid's cells see-through over its background image (a look only here).</summary>
    public partial class XtraGridBlending : Component
    {
        public DevExpress.XtraGrid.GridControl GridControl { get; set; }
        public bool Enabled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public bool ShowInExpressionEditor { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnViewOptionsBehavior
    {
        public bool AutoUpdateTotalSummary { get; set; }
    }

    public partial class ColumnViewOptionsSelection
    {
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public partial class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; }
    }

    public partial class GridOptionsView
    {
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public bool ShowViewCaption { get; set; }
    }

    public partial class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get { return Get("ColumnFilterButton"); } }
        public AppearanceObject ColumnFilterButtonActive { get { return Get("ColumnFilterButtonActive"); } }
        public AppearanceObject CustomizationFormHint { get { return Get("CustomizationFormHint"); } }
        public AppearanceObject DetailTip { get { return Get("DetailTip"); } }
        public AppearanceObject FilterCloseButton { get { return Get("FilterCloseButton"); } }
        public AppearanceObject FilterPanel { get { return Get("FilterPanel"); } }
        public AppearanceObject FixedLine { get { return Get("FixedLine"); } }
        public AppearanceObject GroupButton { get { return Get("GroupButton"); } }
        public AppearanceObject GroupFooter { get { return Get("GroupFooter"); } }
        public AppearanceObject RowSeparator { get { return Get("RowSeparator"); } }
        public AppearanceObject TopNewRow { get { return Get("TopNewRow"); } }
        public AppearanceObject ViewCaption { get { return Get("ViewCaption"); } }
    }

    public partial class GridView
    {
        private readonly GridOptionsFind optionsFind = new GridOptionsFind();

        public GridOptionsFind OptionsFind { get { return optionsFind; } }
        public DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>The layout of the shown cells.</summary>
        public object GetViewInfo()
        {
            return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo(this);
        }

        /// <summary>Copies the selected rows' shown values, tab separated, to the clipboard.</summary>
        public void CopyToClipboard()
        {
            if (GridControl == null)
                return;
            DataObject data = GridControl.GetClipboardContent();
            if (data != null)
                Clipboard.SetDataObject(data);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public partial class GridViewInfo
    {
        /// <summary>The cell of the row and column with its bounds in the grid, or null when it is not shown.</summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            DevExpress.XtraGrid.GridControl grid = View.GridControl;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
                return null;
            foreach (DataGridViewColumn shown in grid.Columns)
            {
                if (shown.Tag == column)
                {
                    Rectangle bounds = grid.GetCellDisplayRectangle(shown.Index, rowHandle, false);
                    return bounds.IsEmpty ? null : new GridCellInfo(null, column, bounds);
                }
            }
            return null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class AdvBandedGridView
    {
        private readonly DevExpress.XtraGrid.Views.Grid.GridOptionsFilter optionsFilter = new DevExpress.XtraGrid.Views.Grid.GridOptionsFilter();

        public DevExpress.XtraGrid.Views.Grid.GridOptionsFilter OptionsFilter { get { return optionsFilter; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    /// <summary>What lies under a point of a layout view: a card field or nothing.</summary>
    public partial class LayoutViewHitInfo
    {
        public int RowHandle { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool InField { get; set; }
        public bool InCard { get { return RowHandle >= 0; } }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public partial class LayoutView
    {
        /// <summary>The card and field under the point (cards are the grid's rows here).</summary>
        public DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo info = new DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo();
            info.RowHandle = -1;
            if (GridControl == null)
                return info;
            DataGridView.HitTestInfo hit = GridControl.HitTest(pt.X, pt.Y);
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.RowHandle = hit.RowIndex;
                info.Column = GridControl.Columns[hit.ColumnIndex].Tag as DevExpress.XtraGrid.Columns.GridColumn;
                info.InField = true;
            }
            return info;
        }
    }
}

namespace DevExpress.XtraLayout
{
    public partial class LayoutItemTextOptions
    {
        public int TextToControlDistance { get; set; }
    }

    public partial class BaseLayoutItem
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars
{
    public partial class BarItems
    {
        /// <summary>A new check item of the manager with the caption.</summary>
        public BarCheckItem CreateCheckItem(string caption, bool isChecked)
        {
            BarCheckItem item = new BarCheckItem();
            item.Caption = caption;
            item.Checked = isChecked;
            Add(item);
            return item;
        }
    }

    public partial class PopupMenu
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public partial class DockPanel
    {
        public string TabText { get; set; }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavPaneState { Expanded, Collapsed }

    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public enum NavBarHitTest { None, Link, GroupCaption, NavigationPaneHeader, ContentButton }

    public partial class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public NavPaneState NavPaneState { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowGroupImageInHeader { get; set; }
        public bool ShowOverflowButton { get; set; }
    }

    public partial class NavBarControl
    {
        private readonly NavPaneOptions optionsNavPane = new NavPaneOptions();

        public NavPaneOptions OptionsNavPane { get { return optionsNavPane; } }
        public string ContentButtonHint { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }

        /// <summary>The group whose caption lies under the point, as the pane header when it is the active one.</summary>
        public DevExpress.XtraNavBar.ViewInfo.NavBarHitInfo CalcHitInfo(Point pt)
        {
            DevExpress.XtraNavBar.ViewInfo.NavBarNavigagationPaneHitInfo info = new DevExpress.XtraNavBar.ViewInfo.NavBarNavigagationPaneHitInfo();
            Control child = this.GetChildAtPoint(pt, GetChildAtPointSkip.Invisible);
            while (child != null && child.Parent != this && child.Parent != null)
                child = child.Parent;
            NavBarGroup group = this.ActiveGroup;
            info.Group = group;
            info.HitTest = child == null ? NavBarHitTest.None : NavBarHitTest.NavigationPaneHeader;
            return info;
        }

        /// <summary>Presses a link as a click on it does (reached by name from the sale screen's touch buttons).</summary>
        private void RaiseLinkPressed(NavBarItemLink link)
        {
            OnLinkClicked(link);
        }
    }

    public partial class NavBarItem
    {
        private readonly AppearanceObject appearanceHotTracked = new AppearanceObject();
        private readonly AppearanceObject appearancePressed = new AppearanceObject();
        internal readonly List<NavBarItemLink> links = new List<NavBarItemLink>();

        public AppearanceObject AppearanceHotTracked { get { return appearanceHotTracked; } }
        public AppearanceObject AppearancePressed { get { return appearancePressed; } }

        /// <summary>The links of this item in the groups.</summary>
        public List<NavBarItemLink> Links { get { return links; } }
    }

    public partial class NavBarItemLink
    {
        /// <summary>The nav bar of the link's group.</summary>
        public NavBarControl NavBar { get { return Group == null ? null : Group.NavBar; } }
    }

    public partial class NavLinkCollection
    {
        /// <summary>Puts the links, made for their items, into this group.</summary>
        public void AddRange(NavBarItemLink[] range)
        {
            foreach (NavBarItemLink link in range)
            {
                link.Group = group;
                links.Add(link);
                if (!link.Item.links.Contains(link))
                    link.Item.links.Add(link);
            }
            if (group.NavBar != null)
                group.NavBar.RefreshView();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public partial class NavBarHitInfo
    {
        public NavBarHitTest HitTest { get; set; }
        public NavBarGroup Group { get; set; }
    }

    public partial class NavBarNavigagationPaneHitInfo : NavBarHitInfo
    {
    }
}

namespace DevExpress.XtraTab
{
    public enum TabOrientation { Default, Horizontal, Vertical }

    /// <summary>The pages of a tab control, handing back the page made by Add.</summary>
    public partial class XtraTabPageCollection : TabControl.TabPageCollection
    {
        private readonly XtraTabControl owner;

        public XtraTabPageCollection(XtraTabControl owner) : base(owner)
        {
            this.owner = owner;
        }

        public new XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage();
            page.Text = text;
            base.Add(page);
            return page;
        }

        public XtraTabPage Add()
        {
            XtraTabPage page = new XtraTabPage();
            base.Add(page);
            return page;
        }

        /// <summary>Moves the page to the position given.</summary>
        public void Move(int newIndex, XtraTabPage page)
        {
            int index = IndexOf(page);
            if (index < 0)
                return;
            bool selected = owner.SelectedTab == page;
            Remove(page);
            Insert(Math.Max(0, Math.Min(newIndex > index ? newIndex - 1 : newIndex, Count)), page);
            if (selected)
                owner.SelectedTab = page;
        }
    }

    public partial class XtraTabControl
    {
        public new XtraTabPageCollection TabPages { get { return new XtraTabPageCollection(this); } }
        public TabOrientation HeaderOrientation { get; set; }
        public DevExpress.Utils.DefaultBoolean MultiLine { get; set; }
        public int TabPageWidth { get; set; }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedRecord, ShowForFocusedCell, ShowOnlyInEditor }

    public partial class VGridAppearanceCollection
    {
        public AppearanceObject BandBorder { get; } = new AppearanceObject();
        public AppearanceObject CategoryExpandButton { get; } = new AppearanceObject();
        public AppearanceObject DisabledRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ExpandButton { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject ModifiedRecordValue { get; } = new AppearanceObject();
        public AppearanceObject ModifiedRow { get; } = new AppearanceObject();
        public AppearanceObject PressedRow { get; } = new AppearanceObject();
        public AppearanceObject ReadOnlyRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public partial class VGridControl
    {
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }

    public partial class VGridOptionsBehavior
    {
        public bool ResizeHeaderPanel { get; set; }
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public enum Code128Charset { CharsetA, CharsetB, CharsetC, CharsetAuto }

    /// <summary>The rules a bar code is drawn by.</summary>
    public abstract partial class BarCodeGeneratorBase
    {
    }

    public partial class Code128Generator : BarCodeGeneratorBase
    {
        public Code128Charset CharacterSet { get; set; }
    }
}
