/*
 * Static helpers that the screens use to build and show WinForms and DevExpress UI: a reflection
 * lookup that turns a type name into a Type, a built-in input box, delete confirmations, and
 * ShowForm overloads that reuse an already open form before creating a new one. MenuBar builds the
 * standard menus and buttons on a given BarManager, and its Find button creates a FindBar, a
 * hidden search bar whose FindNow and FindClear clicks the owning screen handles. ShowInPanel
 * embeds a form inside another control, and Keyboard keeps one on-screen keyboard dialog that it
 * reuses across calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Elvotor.Util;
using DevExpress.Utils;
using Elvotor.Resource;
using System.Drawing;
using Elvotor.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Reflection;
using Elvotor.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Imaging;
using System.IO;

namespace Elvotor.Forms
{
    /// <summary>
    /// Holds no state of its own except the shared keyboard dialog in the nested Keyboard class;
    /// every other member works only from its arguments and the application's open forms.
    /// </summary>
    public static class PxForm
    {
        /// <summary>
        /// Normal, OpenNewOrActive and NotInit show the form like Show, Dialog like ShowDialog;
        /// DockInsideMdiChild and FillContainer show it maximized (inside the MDI parent when one
        /// is given).
        /// </summary>
        public enum ShowStyle
        {
            Show, ShowDialog, DockInsideMdiChild, FillContainer,
            /// <summary>
            /// The aliases share their target's numeric value, so ShowForm cannot tell Normal,
            /// OpenNewOrActive or NotInit apart from Show; Equals(ShowStyle.Show) is true for all
            /// four, and Dialog behaves exactly like ShowDialog.
            /// </summary>
            Normal = Show, Dialog = ShowDialog, OpenNewOrActive = Show, NotInit = Show
        }

        /// <summary>
        /// Resolves a type name that has no assembly part by trying it against every assembly
        /// loaded in the current AppDomain, and returns the first match or null.
        /// </summary>
        public static Type GetGlobalType(string s)
        {
            Type result = null;

            // Only assemblies already loaded are searched, so a form type in an assembly that has
            // not been loaded yet is not found and the result is null.
            Assembly[] asm = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly i in asm)
            {
                // Builds an assembly-qualified name from the type name plus the assembly's full
                // display name. Type.GetType returns null rather than throwing when the type is
                // missing, so the loop just moves on; for example "Elvotor.Forms.frmX" is tried as
                // "Elvotor.Forms.frmX, <assembly name>" for each assembly in turn.
                result = Type.GetType(s + "," + i.GetName());
                if (result != null) break;
            }

            return result;
        }

        /// <summary>
        /// Plain-text form of InputBox; the typed text comes back through value.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            return InputBox(title, promptText, false, ref value);
        }

        /// <summary>
        /// Builds a small modal dialog in code, with a prompt, one text box, and OK and Cancel
        /// buttons. It returns the button result and always writes the box text back into value, on
        /// Cancel as well, so callers must check the result before using value.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, bool passwordChar, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            // Masks input with the shared password character when passwordChar is true.
            if (passwordChar) textBox.PasswordChar = PxChar.PasswordChar;

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            // Giving each button a DialogResult makes ShowDialog close and return that result when
            // it is clicked, with no click handlers.
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // The client size is set before the controls are added so that the anchors record
            // their distances against a 396 by 107 layout. The resize below then stretches the
            // text box and slides the buttons to the right edge.
            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Widens the dialog to fit an auto-sized prompt, with a minimum width of 300. For
            // example, a label starting at 9 that is 400 wide has Right 409, which gives a client
            // width of 419; a short prompt keeps the width at 300.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter presses OK and Escape presses Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            // Blocks until the user closes the dialog; the text is read after it returns because
            // the controls remain readable once ShowDialog ends.
            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            return dialogResult;
        }

        /// <summary>
        /// Factory for the standard menus and toolbar buttons of a screen. Every item is created on
        /// the BarManager passed to the constructor, gets a Tag beginning with '%', and, where one
        /// exists, a 16-pixel glyph looked up by key in the shared image collection. The created
        /// items are returned unlinked, so the caller places them into bars or menus.
        /// </summary>
        public class MenuBar
        {
            #region Properties ***
            /// <summary>
            /// The manager that owns every item this MenuBar creates; the Close button also uses
            /// its Form to find the window to close.
            /// </summary>
            public BarManager Manager
            {
                get { return manager; }
            }
            /// <summary>
            /// The top-level menus are stored here by their Create methods so that a screen can add
            /// links to them later.
            /// </summary>
            public BarSubItem MenuFile { get; set; }
            public BarSubItem MenuEdit { get; set; }
            public BarSubItem MenuView { get; set; }
            public BarSubItem MenuAction { get; set; }
            public BarSubItem MenuCurrentView { get; set; }
            /// <summary>
            /// The three check buttons of the Active, Inactive and All view filter, set by
            /// CreateMenuActiveView.
            /// </summary>
            public BarButtonItem ButtonCurrentView_Active { get; set; }
            public BarButtonItem ButtonCurrentView_Inactive { get; set; }
            public BarButtonItem ButtonCurrentView_All { get; set; }
            #endregion

            #region Local variables
            /// <summary>
            /// Source of the 16-pixel images used as button glyphs.
            /// </summary>
            PxCollection collection = new PxCollection();
            ImageCollection image16;
            BarManager manager;
            Bar mainMenu;
            Bar tools;
            /// <summary>
            /// Set by CreateButtonFind, and replaced with a new FindBar on each call to that
            /// method.
            /// </summary>
            public FindBar FindBar;
            #endregion

            /// <summary>
            /// The bars are kept for the owning screen; the item factories below only need the
            /// manager and the image collection.
            /// </summary>
            public MenuBar(BarManager manager, Bar mainMenu, Bar tools)
            {
                this.manager = manager;
                this.mainMenu = mainMenu;
                this.tools = tools;
                image16 = collection.ImageCollection16;
            }

            #region Menu *****
            public BarSubItem CreateMenuFile()
            {
                // MergeItems with MergeOrder 0 lets a child form's File items merge into this menu
                // when menus are merged, placing it first.
                MenuFile = new BarSubItem(manager, "File");
                MenuFile.Tag = "%File";
                MenuFile.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;
                MenuFile.MergeType = BarMenuMerge.MergeItems;
                MenuFile.MergeOrder = 0;
                return MenuFile;
            }

            public BarSubItem CreateMenuEdit()
            {
                // Replace merge type: a merged child's Edit menu takes the place of this one
                // rather than adding to it. The order of 1 puts it after File.
                MenuEdit = new BarSubItem(manager, "Edit");
                MenuEdit.Tag = "%Edit";
                MenuEdit.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;
                MenuEdit.MergeType = BarMenuMerge.Replace;
                MenuEdit.MergeOrder = 1;
                return MenuEdit;
            }

            public BarSubItem CreateMenuView()
            {
                MenuView = new BarSubItem(manager, "View");
                MenuView.Tag = "%View";
                MenuView.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;
                // Like File, View merges its items with a child's View menu, at order 2.
                MenuView.MergeType = BarMenuMerge.MergeItems;
                MenuView.MergeOrder = 2;
                return MenuView;
            }

            public BarSubItem CreateMenuAction()
            {
                MenuAction = new BarSubItem(manager, "Actions");
                MenuAction.Tag = "%Action";
                MenuAction.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;
                // The high order of 9 keeps Actions after File, Edit and View when menus are
                // merged.
                MenuAction.MergeType = BarMenuMerge.Replace;
                MenuAction.MergeOrder = 9;
                return MenuAction;
            }

            /// <summary>
            /// Creates the menus without File, for screens that do not need their own File menu;
            /// each menu is still reachable through its property.
            /// </summary>
            public void CreateMenuEditViewAction()
            {
                CreateMenuEdit();
                CreateMenuView();
                CreateMenuAction();
            }

            public void CreateMenuFileEditViewAction()
            {
                CreateMenuFile();
                CreateMenuEdit();
                CreateMenuView();
                CreateMenuAction();
            }
            #endregion

            #region Button *****
            /// <summary>
            /// Ctrl+L opens permission settings; the screen attaches the click handler.
            /// </summary>
            public BarButtonItem CreateButtonPermissionSetting()
            {
                BarButtonItem buttonPermissionSetting = new BarButtonItem(manager, "Permission Setting");
                buttonPermissionSetting.Tag = "%PermissionSetting..";
                buttonPermissionSetting.Glyph = image16.Images["Security"];
                buttonPermissionSetting.ItemShortcut = new BarShortcut(Keys.Control | Keys.L);

                return buttonPermissionSetting;
            }

            /// <summary>
            /// The only button here that wires its own action: it closes the form that hosts the
            /// manager. The Remove merge type keeps it out of a merged parent menu.
            /// </summary>
            public BarButtonItem CreateButtonClose()
            {
                BarButtonItem close = new BarButtonItem(manager, "Close");
                close.Tag = "%Close";
                close.ItemShortcut = new BarShortcut(Keys.Control | Keys.F4);
                close.MergeType = BarMenuMerge.Remove;

                close.ItemClick += new ItemClickEventHandler(close_ItemClick);

                return close;
            }

            /// <summary>
            /// Closes whatever form the BarManager is attached to, cast to Form.
            /// </summary>
            void close_ItemClick(object sender, ItemClickEventArgs e)
            {
                ((Form)manager.Form).Close();
            }

            public BarButtonItem CreateButtonPageSetup()
            {
                BarButtonItem buttonPageSetup = new BarButtonItem(manager, "Page Setup..");
                buttonPageSetup.Tag = "%PageSetup";
                buttonPageSetup.Glyph = image16.Images["PageSetup"];

                return buttonPageSetup;
            }

            public BarButtonItem CreateButtonPrintPreview()
            {
                BarButtonItem buttonPrintPreview = new BarButtonItem(manager, "Print Preview");
                buttonPrintPreview.Tag = "%PrintPreview";
                buttonPrintPreview.Glyph = image16.Images["PrintPreview"];
                buttonPrintPreview.ItemShortcut = new BarShortcut(Keys.Control | Keys.F2);
                return buttonPrintPreview;
            }

            public BarButtonItem CreateButtonPrint()
            {
                BarButtonItem buttonPrint = new BarButtonItem(manager, "Print");
                buttonPrint.Tag = "%Print";
                buttonPrint.Glyph = image16.Images["Print"];
                buttonPrint.ItemShortcut = new BarShortcut(Keys.Control | Keys.P);
                return buttonPrint;
            }

            /// <summary>
            /// Print Preview as a submenu with caption-only painting in menus, so the screen can
            /// hang several preview choices under it.
            /// </summary>
            public BarSubItem CreateSubItemPrintPreview()
            {
                BarSubItem subItemPrintPreview = new BarSubItem(manager, "Print Preview");
                subItemPrintPreview.Tag = "%PrintPreview";
                subItemPrintPreview.Glyph = image16.Images["PrintPreview"];
                subItemPrintPreview.PaintStyle = BarItemPaintStyle.CaptionInMenu;
                subItemPrintPreview.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;
                return subItemPrintPreview;
            }

            public BarSubItem CreateSubItemPrint()
            {
                BarSubItem subItemPrint = new BarSubItem(manager, "Print");
                subItemPrint.Tag = "%Print";
                subItemPrint.Glyph = image16.Images["Print"];
                subItemPrint.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                subItemPrint.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;
                return subItemPrint;
            }

            /// <summary>
            /// The Tag names the Excel 2007 export, while the glyph key is the general
            /// ExportToExcel image.
            /// </summary>
            public BarSubItem CreateSubItemExportToExcel()
            {
                BarSubItem subItemExportToExcel = new BarSubItem(manager, "Excel");
                subItemExportToExcel.Tag = "%ExportToExcel2007";
                subItemExportToExcel.Glyph = image16.Images["ExportToExcel"];
                subItemExportToExcel.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                subItemExportToExcel.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;
                return subItemExportToExcel;
            }

            public BarButtonItem CreateButtonImportFromDataCollector()
            {
                BarButtonItem buttonImportFromDataCollector = new BarButtonItem(manager, "Import From DataCollector");
                buttonImportFromDataCollector.Tag = "%ImportFromDataCollector";
                buttonImportFromDataCollector.Glyph = image16.Images["DataCollector"];

                return buttonImportFromDataCollector;
            }

            public BarButtonItem CreateButtonOpenSelectedItems()
            {
                BarButtonItem buttonOpenSelectedItems = new BarButtonItem(manager, "Open Selected Items");
                buttonOpenSelectedItems.Tag = "%OpenSelectedItems";
                return buttonOpenSelectedItems;
            }

            public BarButtonItem CreateButtonEdit()
            {
                BarButtonItem buttonEdit = new BarButtonItem(manager, "Edit");
                buttonEdit.Tag = "%Edit";
                buttonEdit.Glyph = image16.Images["Edit"];
                buttonEdit.ItemShortcut = new BarShortcut(Keys.Control | Keys.E);
                return buttonEdit;
            }

            /// <summary>
            /// Save uses Ctrl+S, SaveAll uses Ctrl+Shift+S and Save and New uses Ctrl+W; Save and
            /// Close has no shortcut.
            /// </summary>
            public BarButtonItem CreateButtonSave()
            {
                BarButtonItem buttonSave = new BarButtonItem(manager, "Save");
                buttonSave.Tag = "%Save";
                buttonSave.Glyph = image16.Images["Save"];
                buttonSave.ItemShortcut = new BarShortcut(Keys.Control | Keys.S);

                return buttonSave;
            }

            public BarButtonItem CreateButtonSaveAll()
            {
                BarButtonItem buttonSaveAll = new BarButtonItem(manager, "SaveAll");
                buttonSaveAll.Tag = "%SaveAll";
                buttonSaveAll.Glyph = image16.Images["SaveAll"];
                buttonSaveAll.ItemShortcut = new BarShortcut(Keys.Control | Keys.Shift | Keys.S);

                return buttonSaveAll;
            }

            public BarButtonItem CreateButtonSaveAndNew()
            {
                BarButtonItem buttonSaveAndNew = new BarButtonItem(manager, "Save and New");
                buttonSaveAndNew.Tag = "%SaveAndNew";
                buttonSaveAndNew.Glyph = image16.Images["SaveAndNew"];
                buttonSaveAndNew.ItemShortcut = new BarShortcut(Keys.Control | Keys.W);

                return buttonSaveAndNew;
            }

            public BarButtonItem CreateButtonSaveAndClose()
            {
                BarButtonItem buttonSaveAndClose = new BarButtonItem(manager, "Save and Close");
                buttonSaveAndClose.Tag = "%SaveAndClose";
                buttonSaveAndClose.Glyph = image16.Images["SaveAndClose"];

                return buttonSaveAndClose;
            }

            public BarButtonItem CreateButtonDelete()
            {
                BarButtonItem buttonDelete = new BarButtonItem(manager, "Delete");
                buttonDelete.Tag = "%Delete";
                buttonDelete.Glyph = image16.Images["Delete"];
                buttonDelete.ItemShortcut = new BarShortcut(Keys.Control | Keys.D);

                return buttonDelete;
            }

            public BarButtonItem CreateButtonMemo()
            {
                BarButtonItem buttonMemo = new BarButtonItem(manager, "Memo");
                buttonMemo.Tag = "%Memo";
                buttonMemo.Glyph = image16.Images["Memo"];
                // The hint shows the Ctrl+M shortcut that is set on the next line.
                buttonMemo.Hint = "กดปุ่ม Ctrl+M";
                buttonMemo.ItemShortcut = new BarShortcut(Keys.Control | Keys.M);
                return buttonMemo;
            }

            public BarButtonItem CreateButtonMoveToGroup()
            {
                BarButtonItem buttonMoveToGroup = new BarButtonItem(manager, "Move to group");
                buttonMoveToGroup.Tag = "%MoveToGroup";
                buttonMoveToGroup.Glyph = image16.Images["MoveToGroup"];
                return buttonMoveToGroup;
            }

            public BarButtonItem CreateButtonPreviousRecord()
            {
                BarButtonItem buttonPreviousRecord = new BarButtonItem(manager, "Previous");
                buttonPreviousRecord.Tag = "%PreviousRecord";
                buttonPreviousRecord.Glyph = image16.Images["PreviousRecord"];
                buttonPreviousRecord.ItemShortcut = new BarShortcut(Keys.Control | Keys.RButton | Keys.MButton | Keys.Space);

                return buttonPreviousRecord;
            }

            public BarButtonItem CreateButtonNextRecord()
            {
                BarButtonItem buttonNextRecord = new BarButtonItem(manager, "Next");
                buttonNextRecord.Tag = "%NextRecord";
                buttonNextRecord.Glyph = image16.Images["NextRecord"];
                buttonNextRecord.ItemShortcut = new BarShortcut(Keys.Control | Keys.Back | Keys.Space);

                return buttonNextRecord;
            }

            public BarButtonItem CreateButtonSelectAll()
            {
                BarButtonItem buttonSelectAll = new BarButtonItem(manager, "Select All");
                buttonSelectAll.Tag = "%SelectAll";
                buttonSelectAll.ItemShortcut = new BarShortcut(Keys.Control | Keys.A);

                return buttonSelectAll;
            }
            #endregion

            #region SubMenu *****
            /// <summary>
            /// Creates a plain Current View submenu and records it in MenuCurrentView;
            /// ActiveView_ItemClick rewrites the caption of whatever that property holds.
            /// </summary>
            public BarSubItem CreateMenuCurrentView()
            {
                BarSubItem menuCurrentView = new BarSubItem(manager, "Current View");
                menuCurrentView.Tag = "%CurrentView";
                menuCurrentView.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;
                MenuCurrentView = menuCurrentView;
                return menuCurrentView;
            }

            /// <summary>
            /// Builds a Current View submenu with three check buttons. Sharing GroupIndex 999 makes
            /// them act as one radio group, so checking one unchecks the others. This method stores
            /// the buttons but not the submenu; MenuCurrentView is set only by
            /// CreateMenuCurrentView or by the caller.
            /// </summary>
            public BarSubItem CreateMenuActiveView()
            {
                BarSubItem menuCurrentView = new BarSubItem(manager, "Current View");
                menuCurrentView.Tag = "%CurrentView";
                menuCurrentView.Glyph = image16.Images["Filter"];
                menuCurrentView.MenuAppearance.Menu.Font = PxStyle.FontTahoma9_75pt_Regular;

                BarButtonItem buttonActive = new BarButtonItem(manager, "Active");
                buttonActive.Tag = "%Active";
                buttonActive.ButtonStyle = BarButtonStyle.Check;
                buttonActive.GroupIndex = 999;
                buttonActive.ItemClick += new ItemClickEventHandler(ActiveView_ItemClick);
                ButtonCurrentView_Active = buttonActive;
                menuCurrentView.ItemLinks.Add(buttonActive);

                BarButtonItem buttonInactive = new BarButtonItem(manager, "Inactive");
                buttonInactive.Tag = "%Inactive";
                buttonInactive.ButtonStyle = BarButtonStyle.Check;
                buttonInactive.GroupIndex = 999;
                buttonInactive.ItemClick += new ItemClickEventHandler(ActiveView_ItemClick);
                ButtonCurrentView_Inactive = buttonInactive;
                menuCurrentView.ItemLinks.Add(buttonInactive);

                BarButtonItem buttonAll = new BarButtonItem(manager, "All");
                buttonAll.Tag = "%All";
                buttonAll.ButtonStyle = BarButtonStyle.Check;
                buttonAll.GroupIndex = 999;
                buttonAll.ItemClick += new ItemClickEventHandler(ActiveView_ItemClick);
                ButtonCurrentView_All = buttonAll;
                menuCurrentView.ItemLinks.Add(buttonAll);
                return menuCurrentView;
            }

            /// <summary>
            /// Shows the chosen filter in the Current View caption. "Current View" with no colon
            /// becomes "Current View: Active". On a later click of All, IndexOf(':') is 12, so
            /// Remove(13) keeps "Current View:" and the result is "Current View: All". Any text
            /// after the first colon is replaced. Nothing happens while MenuCurrentView is null.
            /// </summary>
            private void ActiveView_ItemClick(object sender, ItemClickEventArgs e)
            {
                if (MenuCurrentView != null)
                {
                    string s = MenuCurrentView.Caption.ToString();
                    if (s.IndexOf(':') == -1)
                        s = s + ": " + e.Item.Caption;
                    else
                    {
                        int commaIndex = s.IndexOf(':');
                        s = s.Remove(commaIndex + 1) + " " + e.Item.Caption;
                    }
                    MenuCurrentView.Caption = s;
                }
            }

            public BarButtonItem CreateButtonMakeActive()
            {
                BarButtonItem buttonMakeActive = new BarButtonItem(manager, "Make Active");
                buttonMakeActive.Tag = "%MakeActive";
                return buttonMakeActive;
            }

            public BarButtonItem CreateButtonMakeInactive()
            {
                BarButtonItem buttonInactive = new BarButtonItem(manager, "Make Inactive");
                buttonInactive.Tag = "%MakeInactive";
                return buttonInactive;
            }

            public BarSubItem CreateMenuGroupBy()
            {
                BarSubItem menuGroupBy = new BarSubItem(manager, "Group By");
                menuGroupBy.Tag = "%GroupBy";
                return menuGroupBy;
            }

            public BarButtonItem CreateButtonAddRemoveColumn()
            {
                BarButtonItem buttonAddRemoveColumn = new BarButtonItem(manager, "Add/Remove Column");
                buttonAddRemoveColumn.Tag = "%AddRemoveColumn";
                return buttonAddRemoveColumn;
            }

            /// <summary>
            /// F5 with no modifier key, so it fires wherever the manager handles shortcuts.
            /// </summary>
            public BarButtonItem CreateButtonRefresh()
            {
                BarButtonItem buttonRefresh = new BarButtonItem(manager, "Refresh");
                buttonRefresh.Tag = "%Refresh";
                buttonRefresh.Glyph = image16.Images["Refresh"];
                buttonRefresh.ItemShortcut = new BarShortcut(Keys.F5);
                return buttonRefresh;
            }

            /// <summary>
            /// Also creates the FindBar on the same manager. The bar hooks this button's click to
            /// show itself, so the screen does not need its own Find handler to open it. Ctrl+F is
            /// also set on the bar's text item.
            /// </summary>
            public BarButtonItem CreateButtonFind()
            {
                BarButtonItem buttonFind = new BarButtonItem(manager, "Find");
                buttonFind.Tag = "%Find";
                buttonFind.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                buttonFind.Glyph = image16.Images["Find"];
                buttonFind.ItemShortcut = new BarShortcut(Keys.Control | Keys.F);

                FindBar = new FindBar(manager, buttonFind);

                return buttonFind;
            }

            public BarButtonItem CreateButtonImport()
            {
                BarButtonItem buttonImport = new BarButtonItem(manager, "Import");
                buttonImport.Tag = "%Import..";
                buttonImport.Glyph = image16.Images["Import"];
                buttonImport.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                buttonImport.ItemShortcut = new BarShortcut(Keys.Control | Keys.I);
                return buttonImport;
            }

            public BarButtonItem CreateButtonExportToExcel()
            {
                BarButtonItem buttonExportToExcel = new BarButtonItem(manager, "ExportToExcel");
                buttonExportToExcel.Tag = "%ExportToExcel";
                buttonExportToExcel.Glyph = image16.Images["ExportToExcel"];
                return buttonExportToExcel;
            }

            public BarButtonItem CreateButtonExportToPdf()
            {
                BarButtonItem buttonExportToPdf = new BarButtonItem(manager, "ExportToPdf");
                buttonExportToPdf.Tag = "%ExportToPdf";
                buttonExportToPdf.Glyph = image16.Images["ExportToPdf"];
                return buttonExportToPdf;
            }
            #endregion
        }

        /// <summary>
        /// Hosts a form inside another control as if it were a panel, filling the control, and
        /// closes the hosted form when the control's own form closes.
        /// </summary>
        public class ShowInPanel
        {
            /// <summary>
            /// Only the most recent form passed to Show is remembered, so one ShowInPanel instance
            /// should host one form.
            /// </summary>
            private Form formInPanel;

            public void Show(Control container, Form form)
            {
                formInPanel = form;

                // A form must stop being top-level before it can be added to another control's
                // Controls collection; WinForms throws otherwise. The border is removed so it
                // blends into the container.
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                container.Controls.Add(form);

                // Docking to Fill and bringing the form to the front make it cover any other
                // children of the container.
                form.Dock = DockStyle.Fill;
                form.Show();
                form.BringToFront();
                // FindForm returns null when the container is not yet on a form; in that case no
                // close hook is attached and the hosted form must be closed by the caller.
                Form containerForm = container.FindForm();
                if (containerForm != null)
                {
                    containerForm.FormClosed += new FormClosedEventHandler(containerForm_FormClosed);
                }
            }

            void containerForm_FormClosed(object sender, FormClosedEventArgs e)
            {
                formInPanel.Close();
            }
        }

        /// <summary>
        /// Standard Yes/No delete prompt; the text comes from the message resources and the title
        /// is the application name.
        /// </summary>
        public static DialogResult ConfirmDelete()
        {
            return MessageBox.Show(PxResource.GetStringMessages("ConfirmDelete"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Inserts objectName into the format placeholders of the resource text, so that text must
        /// contain a matching placeholder.
        /// </summary>
        public static DialogResult ConfirmDeleteObject(string objectName)
        {
            return MessageBox.Show(string.Format(PxResource.GetStringMessages("ConfirmDeleteObject"), objectName), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Shows the application's own message box form modally, instead of MessageBox.
        /// </summary>
        public static void ShowMessage(string message, string caption)
        {
            frmMessageBox msg = new frmMessageBox(message, caption);
            msg.ShowDialog();
        }

        public static void ShowDoc(string FormName)
        {
        }

        /// <summary>
        /// Opens a form by type name. If an open form already has that type it is reused and
        /// brought forward; otherwise a new instance is created with the parameterless constructor
        /// and capped at 1024 by 768. showStyle must be exactly "Show" or "ShowDialog"; any other
        /// string leaves a new form created but not shown.
        /// </summary>
        public static void ShowForm(string FormName, string showStyle)
        {

            Type type = GetGlobalType(FormName);
            if (type == null)
            {
                // Unknown names only raise a message box and return, so callers get no result to
                // check.
                MessageBox.Show("ไม่พบฟอร์ม " + FormName);
                return;
            }


            Form form = null;
            bool isFind = false;
            foreach (System.Windows.Forms.Form openFrom in System.Windows.Forms.Application.OpenForms)
            {
                // Compares full type names as strings, so a form whose type is a subclass of the
                // requested type does not match.
                if (openFrom.GetType().ToString() == type.ToString())
                {
                    isFind = true;
                    form = openFrom;
                    break;
                }

            }
            if (isFind)
            {
                form.BringToFront();
            }
            else
            {
              
                form = (Form)Activator.CreateInstance(type);
                form.MaximumSize = new Size(1024, 768);
            }

            if (showStyle == "Show")
            {
                form.Show();
            }
            else if (showStyle == "ShowDialog")
            {
                // ShowDialog on a form that is already visible throws, so a reused open form is
                // only activated instead of being shown modally.
                if (form.Visible) form.Activate();
                else form.ShowDialog();
            }
        }

        /// <summary>
        /// The overloads below all fill in the missing arguments and forward to the four-argument
        /// ShowForm.
        /// </summary>
        public static void ShowForm(Type t)
        {
            ShowForm(t, null, null, ShowStyle.Show);
        }

        public static void ShowForm(Type t, Form mdiParent)
        {
            ShowForm(t, null, mdiParent, ShowStyle.Show);
        }

        public static void ShowForm(Type t, object[] args, Form mdiParent)
        {
            ShowForm(t, args, mdiParent, ShowStyle.Show);
        }

        public static void ShowForm(Type t, Form mdiParent, ShowStyle showStyle)
        {
            ShowForm(t, null, mdiParent, showStyle);
        }

        /// <summary>
        /// Central show routine. It reuses the first open instance of exactly type t if one exists,
        /// otherwise it creates a new one, then shows it in the chosen style. When the form is
        /// reused, args are ignored and the existing instance keeps its state.
        /// </summary>
        public static void ShowForm(Type t, object[] args, Form mdiParent, ShowStyle showStyle)
        {
            Form[] forms = GetExistFormInstance(t);
            Form form = null;
            if (forms.Length > 0)
            {
                form = forms[0];
                form.BringToFront();
            }
            else if (args != null)
            {
                // When args is null, Activator uses the parameterless constructor; when it is
                // given, a constructor matching those arguments must exist or the call throws.
                form = (Form)Activator.CreateInstance(t, args);
            }
            else
            {
                form = (Form)Activator.CreateInstance(t,args);
            }

            // Show and its aliases, DockInsideMdiChild and FillContainer all show the form
            // modelessly; only the last two maximize it.
            if (showStyle.Equals(ShowStyle.Show) || showStyle.Equals(ShowStyle.DockInsideMdiChild) ||
                showStyle.Equals(ShowStyle.FillContainer))
            {
                if (mdiParent != null)
                {
                    // Setting MdiParent makes the form an MDI child, so a maximized child fills
                    // the parent's client area.
                    form.MdiParent = mdiParent;
                }
                if (!showStyle.Equals(ShowStyle.Show))
                {
                    form.WindowState = FormWindowState.Maximized;
                }
                form.Show();
            }
            else if (showStyle.Equals(ShowStyle.ShowDialog))
            {
                // A form already visible cannot enter ShowDialog, so it is only activated;
                // mdiParent is not used on this path.
                if (form.Visible) form.Activate();
                else form.ShowDialog();
            }
        }

        /// <summary>
        /// Returns every open form whose runtime type is exactly t, in Application.OpenForms order,
        /// or an empty array; subclasses are not included.
        /// </summary>
        public static Form[] GetExistFormInstance(Type t)
        {
            List<Form> forms = new List<Form>();

            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Equals(t))
                    forms.Add(f);
            }

            return forms.ToArray();
        }

        /// <summary>
        /// A hidden search bar added to a BarManager. It has a checked column list, a
        /// most-recently-used text box, Find and Clear buttons, and a match-option menu. Pressing
        /// Enter or clearing the text raises clicks on FindNow or FindClear, which the owning
        /// screen handles to run or reset its search.
        /// </summary>
        public class FindBar
        {
            #region Properties ***
            /// <summary>
            /// Setting the option also presses the matching check button. Option_ItemClick writes
            /// the field directly, so clicks in the menu do not go through this setter.
            /// </summary>
            public FindOptions FindOption
            {
                get { return findOption; }
                set { SetFindOption(value); }
            }
            #endregion 

            #region Local variables
            BarManager manager;
            /// <summary>
            /// The two repository editors hang on the FindUnder and FindText bar items; they are
            /// public so screens can read the checked columns and the text history.
            /// </summary>
            public RepositoryItemCheckedComboBoxEdit rCheckedComboBoxEditFindUnder;
            public RepositoryItemMRUEdit rMRUEditFindText;
            /// <summary>
            /// Grid view that receives focus when Down is pressed in the text box; it may be null,
            /// and then Down does nothing.
            /// </summary>
            public ColumnView View;
            FindOptions findOption = FindOptions.Equals;
            public Bar Bar;
            /// <summary>
            /// True only while FindNow is being clicked from the Enter key, so a FindNow handler
            /// can tell a keyboard search from a mouse click.
            /// </summary>
            public bool IsPressedEnterKey = false;
            #endregion 

            #region  Bar items
            public BarEditItem FindUnder;
            public BarEditItem FindText;
            public BarButtonItem FindNow;
            public BarButtonItem FindClear;
            public BarSubItem MenuOption;

            public BarButtonItem Option_StartsWith;
            public BarButtonItem Option_Contains;
            public BarButtonItem Option_Equals;
            #endregion 

            /// <summary>
            /// The screens name the options in several ways: the Start.../Begin.../BehindOnly names
            /// are StartsWith, the Contain/Somewhere/FlexibleFind/BehindAndAnywhere/Like2 names are
            /// Contains. Like is an option of its own that the screens give their own pattern.
            /// </summary>
            public enum FindOptions
            {
                /// <summary>
                /// Only the first three have a menu button. Like, when set through FindOption, is
                /// stored but leaves the check buttons as they are.
                /// </summary>
                StartsWith, Contains, Equals, Like,
                StartWith = StartsWith, Start = StartsWith, StartFrom = StartsWith, StartWithFind = StartsWith,
                BeginWith = StartsWith, Begins = StartsWith, BeginsWith = StartsWith, BehindOnly = StartsWith,
                Contain = Contains, Somewhere = Contains, FlexibleFind = Contains, BehindAndAnywhere = Contains,
                Like2 = Contains
            }

            /// <summary>
            /// Stores the value first so that FindOption reads it back even for Like. Pressing one
            /// button in GroupIndex 1 releases the other two.
            /// </summary>
            private void SetFindOption(FindOptions value)
            {
                findOption = value;
                if (value == FindOptions.StartsWith)
                {
                    Option_StartsWith.Down = true;
                }
                else if (value == FindOptions.Contains)
                {
                    Option_Contains.Down = true;
                }
                else if (value == FindOptions.Equals)
                {
                    Option_Equals.Down = true;
                }
            }

            /// <summary>
            /// Reflects a menu click into the current option; a click on any other item leaves it
            /// unchanged.
            /// </summary>
            void Option_ItemClick(object sender, ItemClickEventArgs e)
            {
                if (e.Item == Option_StartsWith)
                {
                    findOption = FindOptions.StartsWith;
                }
                else if (e.Item == Option_Contains)
                {
                    findOption = FindOptions.Contains;
                }
                else if (e.Item == Option_Equals)
                {
                    findOption = FindOptions.Equals;
                }
            }

            /// <summary>
            /// Both constructors run Initialize, which builds the bar and items at once, so the
            /// public item fields are non-null as soon as construction ends.
            /// </summary>
            public FindBar(BarManager manager, BarItem buttonFind)
            {
                this.manager = manager;
                Initialize(manager, buttonFind, null);
            }

            public FindBar(BarManager manager, BarItem buttonFind, ColumnView view)
            {
                this.manager = manager;
                this.View = view;

                Initialize(manager, buttonFind, view);
            }

            /// <summary>
            /// Shows the find bar and opens the editor of the text item's first link, so the caret
            /// lands in the search box and the user can type at once.
            /// </summary>
            void buttonFind_ItemClick(object sender, ItemClickEventArgs e)
            {
                Bar.Visible = true;

                if (Bar.Visible)
                {
                    (FindText.Links[0] as BarEditItemLink).ShowEditor();
                }
            }

            /// <summary>
            /// Builds the whole bar. It hooks the Find button, adds a new Bar to the manager,
            /// creates the items and their editors, then sets their appearance and layout. The Bar
            /// must be added to the manager before the links are set up, because the items are
            /// created on the same manager. The view argument is not used here; the View field is
            /// set by the constructor.
            /// </summary>
            public void Initialize(BarManager manager, BarItem buttonFind, ColumnView view)
            {
                //**** Handle Event ****
                buttonFind.ItemClick += new ItemClickEventHandler(buttonFind_ItemClick);

                Bar = new Bar();
                manager.Bars.Add(Bar);
                //**** Create bar items ****

                FindUnder = new BarEditItem(manager);
                FindText = new BarEditItem(manager);
                FindNow = new BarButtonItem(manager, "");
                FindClear = new BarButtonItem(manager, "");
                MenuOption = new BarSubItem(manager, "");

                Option_StartsWith = new BarButtonItem(manager, "");
                Option_Contains = new BarButtonItem(manager, "");
                Option_Equals = new BarButtonItem(manager, "");


                rCheckedComboBoxEditFindUnder = new RepositoryItemCheckedComboBoxEdit();
                rMRUEditFindText = new RepositoryItemMRUEdit();

                //****Bar find****
                Bar.Appearance.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                Bar.Appearance.Options.UseFont = true;
                Bar.BarName = "find";
                Bar.DockCol = 0;
                Bar.DockRow = 1;
                Bar.DockStyle = BarDockStyle.Top;
                // The bar starts hidden at dock row 1 under the main menu; buttonFind_ItemClick
                // makes it visible.
                Bar.Visible = false;
                Bar.FloatLocation = new Point(348, 210);

                // FindUnder and FindText get a user-defined width of 153. MenuOption is linked
                // with a begin-group separator, and its Right alignment below pushes it to the
                // bar's far end.
                Bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
                        new LinkPersistInfo(BarLinkUserDefines.Width,FindUnder, "", false, true, true, 153),
                        new LinkPersistInfo(BarLinkUserDefines.Width | BarLinkUserDefines.KeyTip,FindText, "", false, true, true, 153, null, BarItemPaintStyle.Standard, "", ""),
                        new LinkPersistInfo(FindNow),
                        new LinkPersistInfo(FindClear),
                        new LinkPersistInfo(MenuOption,true)
                });
                Bar.OptionsBar.DrawDragBorder = false;
                Bar.OptionsBar.AllowQuickCustomization = false;
                // UseWholeRow stretches the bar across the dock row, and the two options above
                // stop the user from dragging or customising it.
                Bar.OptionsBar.UseWholeRow = true;

                FindUnder.Tag = "%FindUnder";
                FindUnder.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                FindUnder.Appearance.Options.UseFont = true;
                FindUnder.Caption = "ค้นหาใน";
                FindUnder.Edit = rCheckedComboBoxEditFindUnder;
                FindUnder.PaintStyle = BarItemPaintStyle.Caption;
                rCheckedComboBoxEditFindUnder.AutoHeight = false;
                // The popup Close button is hidden, so the user closes the column list by clicking
                // outside it.
                rCheckedComboBoxEditFindUnder.ShowPopupCloseButton = false;

                FindText.Tag = "%FindText";
                FindText.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                FindText.Appearance.Options.UseFont = true;
                FindText.Caption = "สิ่งที่่ค้นหา";
                FindText.Edit = rMRUEditFindText;
                FindText.Hint = "กดปุ่ม CTRL+F";
                FindText.ItemShortcut = new BarShortcut((Keys.Control | Keys.F));
                  FindText.PaintStyle = BarItemPaintStyle.Caption;
                rMRUEditFindText.AutoHeight = false;
                // KeyDown turns Enter into a FindNow click and Down into focus on the grid;
                // EditValueChanged turns an emptied box into a FindClear click.
                rMRUEditFindText.KeyDown += new System.Windows.Forms.KeyEventHandler(rMRUEditFindText_KeyDown);
                rMRUEditFindText.EditValueChanged += new EventHandler(rMRUEditFindText_EditValueChanged);

                FindNow.Tag = "%FindNow";
                FindNow.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                FindNow.Appearance.Options.UseFont = true;
                FindNow.Caption = "ค้นหาเดี๋ยวนี้";

                FindClear.Tag = "%FindClear";
                FindClear.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                FindClear.Appearance.Options.UseFont = true;
                FindClear.Caption = "ล้าง";

                MenuOption.Tag = "%FindOption";
                MenuOption.Alignment = BarItemLinkAlignment.Right;
                MenuOption.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                MenuOption.Appearance.Options.UseFont = true;
                MenuOption.Caption = "ตัวเลือก";
                MenuOption.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
                    new LinkPersistInfo(Option_StartsWith),
                    new LinkPersistInfo(Option_Contains),
                    new LinkPersistInfo(Option_Equals)
                    });

                Option_StartsWith.Tag = "%FindOption_StartsWith";
                Option_StartsWith.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                Option_StartsWith.Appearance.Options.UseFont = true;
                // Check style plus the shared GroupIndex 1 makes the three options mutually
                // exclusive, so exactly one can be shown pressed.
                Option_StartsWith.ButtonStyle = BarButtonStyle.Check;
                Option_StartsWith.ItemClick += new ItemClickEventHandler(Option_ItemClick);
                Option_StartsWith.Caption = "ข้อความที่ขึ้นต้นด้วยคำที่ค้นหา";
                Option_StartsWith.GroupIndex = 1;

                Option_Contains.Tag = "%FindOption_Contains";
                Option_Contains.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                Option_Contains.Appearance.Options.UseFont = true;
                Option_Contains.ButtonStyle = BarButtonStyle.Check;
                Option_Contains.ItemClick += new ItemClickEventHandler(Option_ItemClick);
                Option_Contains.Caption = "ค้นหาทุกคำในแต่ละข้อความ";
                Option_Contains.GroupIndex = 1;

                Option_Equals.Tag = "%FindOption_Equals";
                Option_Equals.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
                Option_Equals.Appearance.Options.UseFont = true;
                Option_Equals.ButtonStyle = BarButtonStyle.Check;
                Option_Equals.ItemClick += new ItemClickEventHandler(Option_ItemClick);
                Option_Equals.Caption = "ข้อความที่ตรงกับคำที่ค้นหา";
                Option_Equals.GroupIndex = 1;
            }

            /// <summary>
            /// Fills the column list with one checked entry per grid column, using the column's
            /// FieldName as the value and its Caption as the text, and sets FindUnder's value
            /// first. An empty array leaves the list empty, and the old items are always cleared
            /// before the new ones are added.
            /// </summary>
            public void SetFindUnderItems(GridColumn[] gridColumns, object editValue)
            {
                FindUnder.EditValue = editValue;

                int i = 0;
                CheckedListBoxItem[] items = new CheckedListBoxItem[gridColumns.Length];

                foreach (GridColumn gc in gridColumns)
                {
                    items[i++] = new CheckedListBoxItem(gc.FieldName, gc.Caption, CheckState.Checked);
                    editValue = editValue + gc.FieldName;
                }

                // Items are cleared before the range is added so that calling this again for a
                // different view does not accumulate columns.
                rCheckedComboBoxEditFindUnder.Items.Clear();
                rCheckedComboBoxEditFindUnder.Items.AddRange(items);
                // The select-all entry's caption comes from the control resources.
                rCheckedComboBoxEditFindUnder.SelectAllItemCaption = PxResource.GetStringControls("SelectAll");
            }

            /// <summary>
            /// Clearing the search text acts like pressing Clear, so the screen can drop its filter
            /// without an extra click. The text is read from the editor that raised the event.
            /// </summary>
            void rMRUEditFindText_EditValueChanged(object sender, EventArgs e)
            {
                string findText = ((sender as TextEdit).Text);
                if (findText == string.Empty)
                {
                    FindClear.PerformClick();
                }
            }

            /// <summary>
            /// Enter runs a search and Down moves focus to the grid; other keys pass through
            /// untouched.
            /// </summary>
            private void rMRUEditFindText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter is acted on only while an editor link is active. Closing the editor
                    // first commits the typed text into FindText's value before FindNow's handler
                    // reads it.
                    if (manager.ActiveEditItemLink != null)
                    {
                        // The flag brackets the synchronous PerformClick, so it is true only
                        // during the FindNow handler and is reset straight after.
                        IsPressedEnterKey = true;
                        manager.ActiveEditItemLink.CloseEditor();
                        FindNow.PerformClick();
                        IsPressedEnterKey = false;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (View != null)
                    {
                        View.Focus();
                    }
                }

            }
        }

        /// <summary>
        /// Shares one on-screen keyboard dialog across all calls. The first call constructs it and
        /// later calls reload it through SetTextEdit, so only one instance is ever created for the
        /// application.
        /// </summary>
        public static class Keyboard
        {
            private static frmKeyboard kb;

            /// <summary>
            /// Shows the keyboard modally, primed with caption and value, and returns its EditValue
            /// on OK or null otherwise, which callers must handle, for example on Cancel.
            /// </summary>
            public static object GetTextEditValue(string caption, object value, bool finishOnEnterKey)
            {
                if (kb == null)
                {
                    kb = new frmKeyboard(caption, value, finishOnEnterKey);
                }
                else
                {
                    kb.SetTextEdit(caption, value, finishOnEnterKey);
                }

                // A form closed after ShowDialog is hidden rather than disposed, which is what
                // lets the same instance be shown again on the next call.
                kb.ShowDialog();

                if (kb.DialogResult == DialogResult.OK)
                {
                    return kb.EditValue;
                }

                return null;
            }

            /// <summary>
            /// Same flow as the overload above, but it passes the TextEdit itself so the keyboard
            /// can work from that editor; the result is still returned, not written back here.
            /// </summary>
            public static object GetTextEditValue(string caption, TextEdit textEdit, bool finishOnEnterKey)
            {
                if (kb == null)
                {
                    kb = new frmKeyboard(caption, textEdit, finishOnEnterKey);
                }
                else
                {
                    kb.SetTextEdit(caption, textEdit, finishOnEnterKey);
                }

                kb.ShowDialog();

                // The result is read from the dialog's DialogResult after it closes; any outcome
                // other than OK gives null.
                if (kb.DialogResult == DialogResult.OK)
                {
                    return kb.EditValue;
                }

                return null;
            }
        }
    }
}
