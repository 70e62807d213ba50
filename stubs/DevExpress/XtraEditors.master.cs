// Stand-in for DevExpress editors, docking, tool-tip and vertical-grid pieces the master-data screens use (a
// stand-in written from the project's callers): colour/image repository items, a splitter, the item-checking
// event of the checked list, the tool-tip controller's active-object query, dock panels as plain panels, and
// the vertical grid's value-changed / record-validation events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowSystemColors { get; set; }
        public bool ShowWebColors { get; set; }
        public object ColorAlignment { get; set; }
    }

    public partial class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; }
        public Size PopupFormSize { get; set; }
        public bool ShowIcon { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A splitter between docked panels.</summary>
    public partial class SplitterControl : Splitter
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public partial class CheckedListBoxControl
    {
        private DevExpress.XtraEditors.Controls.ItemCheckingEventHandler itemChecking;
        private bool itemCheckingHooked;

        /// <summary>Runs before an item's check changes; a cancelled change keeps the old state.</summary>
        public event DevExpress.XtraEditors.Controls.ItemCheckingEventHandler ItemChecking
        {
            add
            {
                itemChecking += value;
                if (itemCheckingHooked)
                    return;
                itemCheckingHooked = true;
                ((CheckedListBox)this).ItemCheck += delegate(object sender, System.Windows.Forms.ItemCheckEventArgs ice)
                {
                    if (itemChecking == null || ice.NewValue == ice.CurrentValue)
                        return;
                    DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e = new DevExpress.XtraEditors.Controls.ItemCheckingEventArgs(ice.Index, ice.NewValue, ice.CurrentValue);
                    itemChecking(this, e);
                    if (e.Cancel)
                        ice.NewValue = ice.CurrentValue;
                };
            }
            remove { itemChecking -= value; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    public partial class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue)
        {
            Index = index;
            NewValue = newValue;
            OldValue = oldValue;
        }

        public int Index { get; private set; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraEditors.Layout.Utils.Localization
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Utils.Editors
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraLayout.Customization
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraVerticalGrid.ViewInfo
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Utils
{
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public partial class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public partial class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point controlMousePosition)
        {
            SelectedControl = control;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public partial class ToolTipController
    {
        private readonly List<Control> queried = new List<Control>();
        private object lastObject;

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>A control given this controller asks GetActiveObjectInfo for its hint as the pointer moves.</summary>
        public void SetToolTipController(Control control)
        {
            if (control == null || queried.Contains(control))
                return;
            queried.Add(control);
            control.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                if (GetActiveObjectInfo == null)
                    return;
                ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
                GetActiveObjectInfo(this, args);
                object current = args.Info == null ? null : args.Info.Object;
                if (Equals(current, lastObject))
                    return;
                lastObject = current;
                // Only Info.Text reaches the WinForms tool tip, so a Title the handler sets is not
                // shown in this stub, whereas a DevExpress hint shows its title above the text.
                toolTip.SetToolTip(control, args.Info == null ? null : args.Info.Text);
            };
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }

    public partial class DockingOptions
    {
        public bool FloatOnDblClick { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public bool HideImmediatelyOnAutoHide { get; set; }
    }

    public partial class DockPanelOptions
    {
        public bool ShowMaximizeButton { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowAutoHideButton { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool AllowFloating { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowDockBottom { get; set; }
        public bool AllowDockLeft { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockFill { get; set; }
    }

    /// <summary>Keeps the dock panels of a form; panels dock as plain panels.</summary>
    public partial class DockManager : Component, ISupportInitialize
    {
        private readonly List<DockPanel> rootPanels = new List<DockPanel>();
        private readonly List<AutoHideContainer> autoHideContainers = new List<AutoHideContainer>();

        public DockManager()
        {
            DockingOptions = new DockingOptions();
        }

        public DockManager(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public object Images { get; set; }
        public DockingOptions DockingOptions { get; private set; }
        public List<DockPanel> RootPanels { get { return rootPanels; } }
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();

        /// <summary>
        /// Both are empty in this stub, so the panels are laid out as each property is set, whereas
        /// in DevExpress this pair defers the dock layout until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class AutoHideContainerCollection : List<AutoHideContainer>
    {
    }

    public partial class AutoHideContainer : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class ControlContainer : Panel
    {
    }

    /// <summary>A docked panel holding its container; AutoHide shows it docked.</summary>
    public partial class DockPanel : Panel
    {
        private DockingStyle dock;

        public DockPanel()
        {
            Options = new DockPanelOptions();
        }

        public Guid ID { get; set; }
        public DockPanelOptions Options { get; private set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public Size OriginalSize { get; set; }
        /// <summary>
        /// Kept as set only: this stub neither hides nor auto-hides the panel, which stays docked,
        /// whereas in DevExpress Hidden hides the panel and AutoHide collapses it to the edge of
        /// the form.
        /// </summary>
        public DockVisibility Visibility { get; set; }
        public object FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public ControlContainer ControlContainer
        {
            get
            {
                foreach (Control c in Controls)
                    if (c is ControlContainer)
                        return (ControlContainer)c;
                return null;
            }
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    // Float ends here as DockStyle.None, so the panel stays inside its parent at
                    // its own location, whereas in DevExpress a floating panel moves into a
                    // separate floating window.
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void ValidateRecordEventHandler(object sender, ValidateRecordEventArgs e);
    public delegate void InvalidRecordExceptionEventHandler(object sender, InvalidRecordExceptionEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value)
        {
            Row = row;
            RecordIndex = recordIndex;
            Value = value;
        }

        public BaseRow Row { get; private set; }
        public int RecordIndex { get; private set; }
        /// <summary>
        /// Always 0 in this stub, whereas in the DevExpress vertical grid this value tells which
        /// cell of a multi-editor row changed.
        /// </summary>
        public int CellIndex { get { return 0; } }
        public object Value { get; private set; }
    }

    public partial class ValidateRecordEventArgs : EventArgs
    {
        public ValidateRecordEventArgs(int recordIndex)
        {
            RecordIndex = recordIndex;
            Valid = true;
        }

        public int RecordIndex { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public partial class InvalidRecordExceptionEventArgs : EventArgs
    {
        public InvalidRecordExceptionEventArgs(int recordIndex, string errorText)
        {
            RecordIndex = recordIndex;
            ErrorText = errorText;
            WindowCaption = "Error";
            ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        public int RecordIndex { get; private set; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public Exception Exception { get; set; }
        public DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; }
    }
}
