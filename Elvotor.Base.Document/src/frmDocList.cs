/*
 * A modal picker, built in code, with a heading panel at the top, a non-editable grid that fills
 * the middle, and OK and Cancel buttons at the bottom. Those buttons set the form's DialogResult
 * and are also its Accept and Cancel buttons. The constructor builds the controls, then routes
 * Enter in the grid to OK and a right mouse release to a one-item popup menu. Callers reach the
 * controls only through the read-only properties.
 */
namespace Elvotor.Base.Document
{
    using CustomGrid;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A picker of documents or document lines: the caller fills GridControl (DataSource) and View
    /// (columns), sets Caption (window text), Title and Description (heading and hint), and handles
    /// ButtonOK.Click (OK then closes the picker); ButtonOpenSelected is the grid's right-click entry that opens the focused row.
    /// </summary>
    public class frmDocList : XtraForm
    {
        private PanelControl panelTop;
        private LabelControl lbl_Title;
        private LabelControl lbl_Description;
        private PanelControl panelBottom;
        private SimpleButton sbOK;
        private SimpleButton sbCancel;
        private PxGridControl grid;
        private PxGridView view;
        private BarManager barManager;
        private PopupMenu popupMenu;
        private BarButtonItem bbiOpenSelected;

        public frmDocList()
        {
            this.InitializeComponent();
            // The handlers are attached after InitializeComponent because view and grid are null
            // until it has run.
            this.view.MouseUp += new MouseEventHandler(this.view_MouseUp);
            this.grid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
        }

        /// <summary>The window text.</summary>
        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>The heading above the list.</summary>
        public string Title
        {
            get { return this.lbl_Title.Text; }
            set { this.lbl_Title.Text = value; }
        }

        /// <summary>What the user is asked to do.</summary>
        public string Description
        {
            get { return this.lbl_Description.Text; }
            set { this.lbl_Description.Text = value; }
        }

        public SimpleButton ButtonOK { get { return this.sbOK; } }
        public SimpleButton ButtonCancel { get { return this.sbCancel; } }
        public BarButtonItem ButtonOpenSelected { get { return this.bbiOpenSelected; } }
        public DevExpress.XtraGrid.GridControl GridControl { get { return this.grid; } }
        public PxGridView View { get { return this.view; } }

        /// <summary>
        /// The grid is added before the two panels. Docking takes the last-added controls first, so
        /// the panels claim the top and bottom edges and the Fill grid gets the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new PanelControl();
            this.lbl_Title = new LabelControl();
            this.lbl_Description = new LabelControl();
            this.panelBottom = new PanelControl();
            this.sbOK = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.grid = new PxGridControl();
            this.view = new PxGridView(this.grid);
            this.barManager = new BarManager();
            this.popupMenu = new PopupMenu(this.barManager);
            this.bbiOpenSelected = new BarButtonItem(this.barManager, "Open");
            this.SuspendLayout();
            this.barManager.Form = this;
            this.bbiOpenSelected.Tag = "%Open";
            this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.bbiOpenSelected));
            this.lbl_Title.Appearance.Font = new Font("Tahoma", 11f, FontStyle.Bold);
            this.lbl_Title.Location = new Point(12, 8);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Description.Location = new Point(12, 34);
            this.lbl_Description.Name = "lbl_Description";
            this.panelTop.Controls.Add(this.lbl_Title);
            this.panelTop.Controls.Add(this.lbl_Description);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 58;
            this.panelTop.Name = "panelTop";
            this.sbOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbOK.DialogResult = DialogResult.OK;
            this.sbOK.Location = new Point(420, 10);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new Size(87, 28);
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(515, 10);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(87, 28);
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbOK.DialogResult = DialogResult.OK;
            // The panel has the window's width before its buttons are anchored to its right edge.
            this.panelBottom.Size = new Size(614, 48);
            this.panelBottom.Controls.Add(this.sbOK);
            this.panelBottom.Controls.Add(this.sbCancel);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 48;
            this.panelBottom.Name = "panelBottom";
            this.grid.Dock = DockStyle.Fill;
            this.grid.MainView = this.view;
            this.grid.Name = "grid";
            this.view.Name = "view";
            this.view.OptionsBehavior.Editable = false;
            this.AcceptButton = this.sbOK;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(614, 460);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "frmDocList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>Enter in the list takes the focused row, as OK does.</summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking the key handled keeps Enter from going further. PerformClick then raises the
            // caller's Click handlers on OK and, through its DialogResult, closes a modal form.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.sbOK.PerformClick();
            }
        }

        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens only when the focused row is a data row, so Open never acts on no
            // row.
            if (e.Button == MouseButtons.Right && this.view.IsDataRow(this.view.FocusedRowHandle))
            {
                this.popupMenu.ShowPopup(Control.MousePosition);
            }
        }
    }
}
