/*
 * A grid lookup editor whose popup shows two clickable labels, "add new item" and "refresh";
 * clicking them raises AddNewItemClick or RefreshClick on the repository item.
 * UserPopupGridLookUpEditForm creates the labels under fixed names. The repository item's Popup
 * handler finds them by those names, hooks their clicks once, applies NewItemText and
 * AllowAddNewItem, and places them at the top or bottom of the popup depending on where the grid
 * starts. The repository item builds its grid from CustomGridControl and
 * PxGridLookupEdit_CustomGridView. The editor also keeps the popup as wide as itself when
 * PopupFormAutoWidth is set, and clears its value on Delete.
 */
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Elvotor.Controls.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elvotor.Controls
{
    /// <summary>
    /// The attribute names the static method below that registers this editor type.
    /// </summary>
    [DevExpress.XtraEditors.Registrator.UserRepositoryItem("RegisterCustomGridLookUpEdit")]  
    public class RepositoryItemPxGridLookUpEdit : RepositoryItemGridLookUpEdit
    {
        private LabelControl labelAddNewItem;
        private LabelControl labelRefresh;
        public event EventHandler AddNewItemClick;
        public event EventHandler RefreshClick;
        /// <summary>
        /// The key shared by the registration call and by EditorTypeName on both the repository
        /// item and the editor; all three must agree.
        /// </summary>
        public const string CustomGridLookUpEditName = "CustomGridLookUpEdit";
        private bool allowAddNewItem = true;
        private string newItemText = "Add a new Item..";
        private bool popupFormAutoWidth;

        /// <summary>
        /// This nested delegate hides System.EventHandler inside the class, so the two events above
        /// use it, and framework handlers here must be written as System.EventHandler.
        /// </summary>
        public delegate void EventHandler(object sender, System.EventArgs e);

        static RepositoryItemPxGridLookUpEdit()
        {
            RegisterCustomGridLookUpEdit();
        }

        public RepositoryItemPxGridLookUpEdit()
            : base()
        {
            // Standard style lets the user type in the edit box; AutoComplete is turned off so
            // typing does not fill in text automatically.
            this.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.AutoComplete = false;
            this.Popup += new System.EventHandler(RepositoryItemCustomGridLookUpEdit_Popup);
        }

        /// <summary>
        /// Hidden from the property grid; the value is still set in the constructor.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle
        {
            get { return base.TextEditStyle; }
            set { base.TextEditStyle = value; }
        }

        public override string EditorTypeName
        {
            get
            {
                return RepositoryItemPxGridLookUpEdit.CustomGridLookUpEditName;
            }
        }

        public static void RegisterCustomGridLookUpEdit()
        {
            // Maps the editor name to the editor class, its repository item, its view-info class
            // and a button-edit painter.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(RepositoryItemPxGridLookUpEdit.CustomGridLookUpEditName, typeof(PxGridLookUpEdit), typeof(RepositoryItemPxGridLookUpEdit), typeof(GridLookUpEditBaseViewInfo), new ButtonEditPainter(), true));
        }

        protected override GridView CreateViewInstance()
        {
            // replace the standard View with our custom one
            return new PxGridLookupEdit_CustomGridView();
        }
 
        protected override GridControl CreateGrid()
        {
            // The grid's default view is therefore the custom view with match highlighting.
            return new CustomGridControl();
        }

        private void RepositoryItemCustomGridLookUpEdit_Popup(object sender, System.EventArgs e)
        {
            // The sender is taken to be the editor and its popup window the form built by
            // PxGridLookUpEdit.CreatePopupForm; that form is the one that creates the labels
            // searched for below.
            IPopupControl popupControl = sender as IPopupControl;
            PopupGridLookUpEditForm currentPopupForm = popupControl.PopupWindow as PopupGridLookUpEditForm;
            // The labels are cached across popups and looked up again only when missing or
            // disposed, so each label instance gets its Click handler once. Find(...)[0] throws if
            // no control with that name exists on the form.
            if (labelAddNewItem == null || labelAddNewItem.IsDisposed)
            {   
                labelAddNewItem = currentPopupForm.Controls.Find("LabelAddNewItem", false)[0] as LabelControl;
                labelAddNewItem.Click += new System.EventHandler(labelAddNewItemText_Click);
            }
            // Text and visibility are applied on every popup, so changes to NewItemText or
            // AllowAddNewItem take effect the next time the popup opens.
            labelAddNewItem.Text = this.newItemText;
            labelAddNewItem.Visible = allowAddNewItem;
            if (labelRefresh == null || labelRefresh.IsDisposed)
            {
                labelRefresh = currentPopupForm.Controls.Find("LabelRefresh", false)[0] as LabelControl;
                labelRefresh.Click += new System.EventHandler(labelRefresh_Click);
            }   
            // When the grid starts within 22 pixels of the top, the labels move to the bottom
            // strip; otherwise they sit at the top. Example: Top 0 with a popup 200 high and a
            // label 16 high puts both labels at 182.
            if (this.View.GridControl.Top < 22)
            {
                labelAddNewItem.Top = currentPopupForm.Height - labelAddNewItem.Height - 2;
                labelAddNewItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                labelRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            }
            else
            {
                labelAddNewItem.Top = 2;
                labelAddNewItem.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                labelRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            // Only the vertical position is shared; the refresh label keeps the Left set in the
            // popup form's constructor.
            labelRefresh.Top = labelAddNewItem.Top;
        }

        private void labelAddNewItemText_Click(object sender, System.EventArgs e)
        {
            this.OnAddNewItemClick(e);
        }

        private void labelRefresh_Click(object sender, System.EventArgs e)
        {
            this.OnRefreshClick(e);
        }

        protected virtual void OnAddNewItemClick(System.EventArgs e)
        {
            // The null check covers the case where no handler is subscribed.
            if (AddNewItemClick != null)
            {
                AddNewItemClick(this, e);
            }
        }

        protected virtual void OnRefreshClick(System.EventArgs e)
        {
            if (RefreshClick != null)
            {
                RefreshClick(this, e);
            }
        }

        /// <summary>
        /// Read on each popup to show or hide the add-new-item label.
        /// </summary>
        public bool AllowAddNewItem
        {
            get { return allowAddNewItem; }
            set { allowAddNewItem = value; }
        }

        public string NewItemText
        {
            get { return newItemText; }
            set { newItemText = value; }
        }

        /// <summary>
        /// When true, PxGridLookUpEdit_SizeChanged copies the editor's width to PopupFormSize.
        /// </summary>
        public bool PopupFormAutoWidth
        {
            get { return popupFormAutoWidth; }
            set { popupFormAutoWidth = value; }
        }
    }

    public class PxGridLookUpEdit : GridLookUpEdit
    {
        /// <summary>
        /// Registers the editor type before the first editor is created, even if the repository
        /// item class has not yet been touched.
        /// </summary>
        static PxGridLookUpEdit()
        {
            RepositoryItemPxGridLookUpEdit.RegisterCustomGridLookUpEdit();
        }

        public PxGridLookUpEdit()
        {
            this.SizeChanged += new EventHandler(PxGridLookUpEdit_SizeChanged);
            this.KeyDown += new KeyEventHandler(PxGridLookUpEdit_KeyDown);
        }

        private void PxGridLookUpEdit_SizeChanged(object sender, EventArgs e)
        {            
            if (this.Properties.PopupFormAutoWidth)
            {
                // Only the width follows the editor; the height is kept. Example: resizing the
                // editor to 250 wide turns a 300×200 popup into 250×200.
                this.Properties.PopupFormSize = new Size(this.Width, this.Properties.PopupFormSize.Height);
            }
        }

        public override string EditorTypeName
        {
            get
            {
                return RepositoryItemPxGridLookUpEdit.CustomGridLookUpEditName;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxGridLookUpEdit Properties
        {
            // Returns null if the editor was given properties of another repository type.
            get { return base.Properties as RepositoryItemPxGridLookUpEdit; }
        }

        protected override PopupBaseForm CreatePopupForm()
        {            
            // This form creates the named labels that the repository item's Popup handler looks
            // for.
            return new UserPopupGridLookUpEditForm(this);
        }

        private void PxGridLookUpEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears the value only when the editor is editable and stands alone rather
            // than being hosted in place inside another control.
            if (e.KeyCode == Keys.Delete &&
                !this.Properties.ReadOnly && this.InplaceType == DevExpress.XtraEditors.Controls.InplaceType.Standalone)
            {
                // DBNull.Value is the value that data bindings use for a database null.
                this.EditValue = DBNull.Value;
            }
        }
    }

    public class UserPopupGridLookUpEditForm : PopupGridLookUpEditForm
    {
        public UserPopupGridLookUpEditForm(GridLookUpEdit owner) : base(owner)
        {
            // No close button is drawn; the grid's row indicator column is also hidden.
            this.fCloseButtonStyle = DevExpress.XtraEditors.Popup.BlobCloseButtonStyle.None;
            (this.Grid.DefaultView as GridView).OptionsView.ShowIndicator = false;

            // The images come from the project's resources under the keys "Add" and "Refresh".
            System.Resources.ResourceManager resources = Elvotor.Controls.Properties.Resources.ResourceManager;
            LabelControl label = new LabelControl();
            this.Controls.Add(label);
            // This name and "LabelRefresh" must match the names passed to Controls.Find in the
            // repository item's Popup handler.
            label.Name = "LabelAddNewItem";
            label.Left = 4;
            // Only the starting anchor; the Popup handler resets top or bottom anchoring each time
            // the popup opens.
            label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label.Appearance.Image = (Image)resources.GetObject("Add");
            label.ImageAlignToText = ImageAlignToText.LeftCenter;
            label.Cursor = Cursors.Hand;
            label.MouseHover += new EventHandler(label_MouseHover);
            label.MouseLeave += new EventHandler(label_MouseLeave);

            label = new LabelControl();
            this.Controls.Add(label);
            label.Name = "LabelRefresh";
            // This label has no text and shows only its image and tooltip.
            label.ToolTip = "Refresh";
            // Placed from the form width at construction time, for example 236 on a 300-wide form;
            // the right anchor keeps that distance from the right edge as the form resizes.
            label.Left = this.Width - 64;
            label.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label.Appearance.Image = (Image)resources.GetObject("Refresh");
            label.ImageAlignToText = ImageAlignToText.LeftCenter;
            label.Cursor = Cursors.Hand;
            label.MouseHover += new EventHandler(label_MouseHover);
            label.MouseLeave += new EventHandler(label_MouseLeave);
        }

        private void label_MouseHover(object sender, EventArgs e)
        {
            // Each hover builds a new underlined Font from the label's current font.
            Font f = (sender as LabelControl).Appearance.Font;            
            (sender as LabelControl).Appearance.Font = new Font(f, FontStyle.Underline);
        }

        private void label_MouseLeave(object sender, EventArgs e)
        {
            // The style is replaced with Regular rather than having only the underline removed, so
            // any other style the font carried is dropped as well.
            Font f = (sender as LabelControl).Appearance.Font;
            (sender as LabelControl).Appearance.Font = new Font(f, FontStyle.Regular);
        }
    }
}
