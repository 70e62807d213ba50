using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    /// <summary>A small OK/Cancel dialog with a caption line; the pickers below build on it.</summary>
    public class frmPromptBase : XtraForm
    {
        protected readonly LabelControl labelTitle = new LabelControl();
        protected readonly SimpleButton sbOK = new SimpleButton();
        protected readonly SimpleButton sbCancel = new SimpleButton();
        protected readonly Panel panelButtons = new Panel();

        public frmPromptBase(string formText, string title)
        {
            this.Text = formText;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(360, 200);
            labelTitle.Text = title;
            labelTitle.Dock = DockStyle.Top;
            labelTitle.Padding = new Padding(8);
            panelButtons.Dock = DockStyle.Bottom;
            // As wide as the form before the buttons are placed: their right anchor then keeps them on it.
            panelButtons.Size = new Size(this.ClientSize.Width, 38);
            sbOK.Text = PxResource.GetStringControls("OK");
            sbOK.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            sbOK.Location = new Point(192, 7);
            sbOK.Click += delegate { if (CanClose()) this.DialogResult = DialogResult.OK; };
            sbCancel.Text = PxResource.GetStringControls("Cancel");
            sbCancel.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            sbCancel.Location = new Point(274, 7);
            sbCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Controls.Add(sbOK);
            panelButtons.Controls.Add(sbCancel);
            this.Controls.Add(panelButtons);
            this.Controls.Add(labelTitle);
            this.AcceptButton = sbOK;
            this.CancelButton = sbCancel;
        }

        /// <summary>Whether OK may close the dialog.</summary>
        protected virtual bool CanClose()
        {
            return true;
        }

        protected void AddFill(Control control)
        {
            control.Dock = DockStyle.Fill;
            this.Controls.Add(control);
            control.BringToFront();
        }
    }

    /// <summary>Asks for one line of text (TextEditValue), starting from a given text.</summary>
    public class frmGetText : frmPromptBase
    {
        private readonly TextEdit textEdit = new TextEdit();

        public frmGetText(string formText, string title, string text)
            : base(formText, title)
        {
            this.ClientSize = new Size(360, 110);
            textEdit.EditValue = text;
            Panel panel = new Panel();
            panel.Padding = new Padding(8);
            textEdit.Dock = DockStyle.Top;
            panel.Controls.Add(textEdit);
            AddFill(panel);
        }

        public string TextEditValue
        {
            get { return PxConvert.ToString(textEdit.EditValue).Trim(); }
        }
    }

    /// <summary>Asks for several lines of text, one item a line (Lines, blank lines left out).</summary>
    public class frmGetLines : frmPromptBase
    {
        private readonly MemoEdit memoEdit = new MemoEdit();

        public frmGetLines(string formText, string title, string message)
            : base(formText, title)
        {
            this.ClientSize = new Size(360, 260);
            LabelControl labelMessage = new LabelControl();
            labelMessage.Text = message;
            labelMessage.Dock = DockStyle.Top;
            AddFill(memoEdit);
            this.Controls.Add(labelMessage);
            labelMessage.BringToFront();
            memoEdit.BringToFront();
        }

        public string[] Lines
        {
            get
            {
                List<string> lines = new List<string>();
                foreach (string line in PxConvert.ToString(memoEdit.EditValue).Replace("\r", "").Split('\n'))
                    if (line.Trim().Length > 0)
                        lines.Add(line.Trim());
                return lines.ToArray();
            }
        }
    }

    /// <summary>
    /// Chooser of an item type: either a radio group of items (RadioGroupItem values) or a list view whose
    /// items carry their value in Tag. SelectedValue is the chosen value.
    /// </summary>
    public class frmItemType : frmPromptBase
    {
        private readonly RadioGroup radioGroup;
        private readonly ListView listView;

        public frmItemType(string formText, string title, RadioGroupItem[] items)
            : base(formText, title)
        {
            radioGroup = new RadioGroup();
            radioGroup.Properties.Items.AddRange(items);
            if (items.Length > 0)
                radioGroup.EditValue = items[0].Value;
            this.ClientSize = new Size(360, 80 + 26 * items.Length);
            AddFill(radioGroup);
        }

        public frmItemType(string formText, string title, RadioGroup radioGroup)
            : base(formText, title)
        {
            this.radioGroup = radioGroup;
            this.ClientSize = new Size(360, 80 + 26 * Math.Max(1, radioGroup.Properties.Items.Count));
            AddFill(radioGroup);
        }

        public frmItemType(string formText, string title, ListView listView, int defaultValue)
            : base(formText, title)
        {
            this.listView = listView;
            this.ClientSize = new Size(420, 320);
            listView.MultiSelect = false;
            listView.HideSelection = false;
            foreach (ListViewItem item in listView.Items)
                item.Selected = Equals(item.Tag, defaultValue);
            listView.DoubleClick += delegate { if (CanClose()) this.DialogResult = DialogResult.OK; };
            AddFill(listView);
        }

        public object SelectedValue
        {
            get
            {
                if (listView != null)
                    return listView.SelectedItems.Count == 0 ? null : listView.SelectedItems[0].Tag;
                return radioGroup.EditValue;
            }
        }

        protected override bool CanClose()
        {
            return SelectedValue != null;
        }
    }

    /// <summary>
    /// List of groups in a tree (the caller binds TreeList and adds its columns). Id is the focused group's Id;
    /// Rows the checked groups (or the focused one). ButtonNew lets the caller add a group.
    /// </summary>
    public class frmGroupList : frmPromptBase
    {
        public enum TitleCaption
        {
            Default,
            Group,
            GroupListOfCustomer,
            MoveToGroup,
            MoveToProduct,
            SelectGroups
        }

        private readonly TreeList treeList = new TreeList();
        private readonly SimpleButton buttonNew = new SimpleButton();
        private readonly bool multiSelect;

        public frmGroupList(bool multiSelect, TitleCaption titleCaption)
            : base(PxResource.GetStringControls(titleCaption.ToString()), PxResource.GetStringControls(titleCaption.ToString()))
        {
            this.multiSelect = multiSelect;
            this.ClientSize = new Size(360, 420);
            treeList.KeyFieldName = "Id";
            treeList.ParentFieldName = "ParentId";
            treeList.OptionsView.ShowCheckBoxes = multiSelect;
            treeList.DoubleClick += delegate { if (!multiSelect && CanClose()) this.DialogResult = DialogResult.OK; };
            buttonNew.Text = PxResource.GetStringControls("New");
            buttonNew.Location = new Point(8, 7);
            panelButtons.Controls.Add(buttonNew);
            AddFill(treeList);
        }

        public TreeList TreeList { get { return treeList; } }
        public SimpleButton ButtonNew { get { return buttonNew; } }
        public SimpleButton ButtonOK { get { return sbOK; } }

        public object Id
        {
            get { return treeList.FocusedNode == null ? null : treeList.FocusedNode["Id"]; }
        }

        public DataRow Row
        {
            get
            {
                DataRowView view = treeList.GetDataRecordByNode(treeList.FocusedNode) as DataRowView;
                return view == null ? null : view.Row;
            }
        }

        public DataRow[] Rows
        {
            get
            {
                List<DataRow> rows = new List<DataRow>();
                if (multiSelect)
                {
                    foreach (TreeListNode node in treeList.EnumerateAll())
                    {
                        DataRowView view = node.Checked ? treeList.GetDataRecordByNode(node) as DataRowView : null;
                        if (view != null)
                            rows.Add(view.Row);
                    }
                }
                if (rows.Count == 0 && Row != null)
                    rows.Add(Row);
                return rows.ToArray();
            }
        }

        public DataRow[] SelectedRows
        {
            get { return Rows; }
        }

        protected override bool CanClose()
        {
            return Rows.Length > 0;
        }
    }
}

namespace Elvotor.Util
{
    /// <summary>
    /// First step of an import: the file kind to import from (SelectedValue = a PxFile.FileTypes value) and a
    /// button that writes a sample file (sbSample; the caller handles its Click).
    /// </summary>
    public class frmImportFrom : Elvotor.Base.Master.frmPromptBase
    {
        private readonly RadioGroup radioGroup = new RadioGroup();
        public SimpleButton sbSample = new SimpleButton();

        public frmImportFrom(string formText, RadioGroupItem[] items, int selectedIndex)
            : base(formText, PxResource.GetStringControls("ImportFrom"))
        {
            radioGroup.Properties.Items.AddRange(items);
            if (selectedIndex >= 0 && selectedIndex < items.Length)
                radioGroup.EditValue = items[selectedIndex].Value;
            this.ClientSize = new Size(360, 90 + 26 * items.Length);
            sbSample.Text = PxResource.GetStringControls("SampleFile");
            sbSample.Location = new Point(8, 7);
            panelButtons.Controls.Add(sbSample);
            AddFill(radioGroup);
        }

        public object SelectedValue
        {
            get { return radioGroup.EditValue; }
        }
    }
}

namespace Elvotor.Forms
{
    /// <summary>
    /// Second step of an import: the rows read from the file in a grid, an Import button (the caller handles
    /// its Click and writes the rows) and a progress text. HasError marks rows that could not be imported.
    /// </summary>
    public class frmImportData : DevExpress.XtraEditors.XtraForm
    {
        private readonly DataGridView grid = new DataGridView();
        public SimpleButton Import = new SimpleButton();
        public LabelControl Progress = new LabelControl();
        private bool hasError;

        public frmImportData(string formText, DataTable table)
        {
            this.Text = formText;
            this.Size = new Size(800, 500);
            this.StartPosition = FormStartPosition.CenterScreen;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = table;
            grid.DataBindingComplete += (sender, e) => this.ShowRowErrors();
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 38;
            Import.Text = PxResource.GetStringControls("Import");
            Import.Location = new Point(8, 7);
            Progress.Location = new Point(100, 11);
            Progress.Visible = false;
            bottom.Controls.Add(Import);
            bottom.Controls.Add(Progress);
            this.Controls.Add(grid);
            this.Controls.Add(bottom);
        }

        /// <summary>Set when rows failed: the import button stays off and the rows with errors show their error.</summary>
        public bool HasError
        {
            get { return hasError; }
            set
            {
                hasError = value;
                Import.Enabled = !value;
                this.ShowRowErrors();
                grid.Refresh();
            }
        }

        /// <summary>Shows each row's error in its row header (Mono's grid does not show a bound row's error itself).</summary>
        private void ShowRowErrors()
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                DataRowView item = row.DataBoundItem as DataRowView;
                if (item != null)
                    row.ErrorText = item.Row.RowError;
            }
        }
    }
}
