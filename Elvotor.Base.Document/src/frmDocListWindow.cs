/*
 * Builds a document list window almost entirely by reflection. The constructor finds the family
 * type (PxBaseDoc's full name with the DocType appended) and the class that opens documents, asks
 * them for grid columns and status-tree nodes, then loads rows for the focused status. A tree node
 * change, Refresh and Find all reload through the family's static GetDocListDataTable, passing
 * either a one-status array or a DocNo criteria string, and each load replaces the bound table.
 * New and Open build a document object through one of two constructors and call its parameterless
 * OpenDoc. The three subclasses change only the form's Name.
 */
namespace Elvotor.Base.Document
{
    using CustomGrid;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// The list window of one document file (DPCode) at the user's branch, opened by
    /// PxBaseDocAP/AR/ST.ShowList: a status tree (the document type's CreateTreeListNodes) filters the
    /// list (GetDocListDataTable); New creates a document (the document class's constructor with the
    /// branch and DocParams), Open/double-click opens the focused one, Find filters by a criteria on
    /// DocNo. The document classes push saved rows back through View, Table and ActiveView.
    /// </summary>
    public class frmDocListWindow : XtraForm
    {
        /// <summary>
        /// DocType's text picks the family type, DPCode picks the file in every list query, and
        /// GetDocDescByCurrentLanguage gives the title.
        /// </summary>
        private readonly DocParams docParam;
        /// <summary>
        /// Looked up by name in PxBaseDoc's own assembly; its static methods supply the tree nodes
        /// and the list rows.
        /// </summary>
        private readonly Type baseDocType;
        /// <summary>
        /// The class that New and Open instantiate, chosen by GetDocumentClass; it is the family
        /// type itself or a class assignable to it.
        /// </summary>
        private readonly Type docType;
        /// <summary>
        /// Replaced on every load rather than refilled, so Table returns a different object after
        /// each reload.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Stays -1 unless the family has a nested DocState enum with an All member; afterwards it
        /// holds the Tag of the last focused status node.
        /// </summary>
        private int activeView = -1;

        private TreeList treeList;
        private PxGridControl grid;
        private PxGridView view;
        private SplitContainer split;
        private BarManager barManager;
        private Bar barMenu;
        private BarButtonItem bbiNew;
        private BarButtonItem bbiOpen;
        private BarButtonItem bbiRefresh;
        private BarButtonItem bbiClose;
        private BarEditItem beiFind;
        private BarButtonItem bbiFind;

        public frmDocListWindow(DocParams docParam)
        {
            this.docParam = docParam;
            this.baseDocType = typeof(PxBaseDoc).Assembly.GetType(typeof(PxBaseDoc).FullName + docParam.DocType);
            this.docType = GetDocumentClass(this.baseDocType);
            // This must run first, because the grid, view, tree and buttons used below are created
            // here.
            this.InitializeComponent();
            this.Text = docParam.GetDocDescByCurrentLanguage();
            // A type with no (branch, DocParams) constructor is only made from another document
            // (a transfer in is its transfer out, applied): New makes none.
            this.bbiNew.Enabled = this.docType.GetConstructor(new Type[] { typeof(int), typeof(DocParams) }) != null;

            // The columns are defined on the view before the first LoadList binds data to it.
            this.CreateListColumns();
            // InvokeStatic matches the overload by the argument's runtime type, so the family
            // needs a static CreateTreeListNodes that takes a TreeList; if there is none, the tree
            // stays empty and no error is raised.
            InvokeStatic(this.baseDocType, "CreateTreeListNodes", new object[] { this.treeList });
            // The list starts with all documents (the type's DocState.All), its node focused.
            Type states = this.baseDocType.GetNestedType("DocState");
            if (states != null && Enum.IsDefined(states, "All"))
            {
                this.activeView = Convert.ToInt32(Enum.Parse(states, "All"));
            }
            // Only top-level nodes are checked, and when several Tags match, the last one keeps
            // focus. The focus handler is not attached yet, so this starts no load of its own.
            foreach (TreeListNode node in this.treeList.Nodes)
            {
                if (node.Tag != null && PxConvert.ToInt32(node.Tag) == this.activeView)
                {
                    this.treeList.FocusedNode = node;
                }
            }
            // It is attached after the initial focus so that the list loads exactly once, in the
            // next-but-one line.
            this.treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.view.DoubleClick += new EventHandler(this.view_DoubleClick);
            this.LoadList();
        }

        public DocParams DocParam { get { return this.docParam; } }
        public ColumnView View { get { return this.view; } }
        public DataTable Table { get { return this.table; } }

        /// <summary>The status shown (the focused status node's value, at first the type's All).</summary>
        public int ActiveView { get { return this.activeView; } }

        /// <summary>
        /// The class that opens documents of this type: the one the registered document window
        /// (TypeOfFormItem) takes in its constructor, else the type's own class.
        /// </summary>
        private static Type GetDocumentClass(Type baseDocType)
        {
            // It is read as a public static property without FlattenHierarchy, so only a
            // TypeOfFormItem declared on the family type itself is found, not one inherited from a
            // base class.
            PropertyInfo pi = baseDocType == null ? null : baseDocType.GetProperty("TypeOfFormItem", BindingFlags.Public | BindingFlags.Static);
            Type formType = pi == null ? null : pi.GetValue(null, null) as Type;
            if (formType != null)
            {
                foreach (ConstructorInfo ci in formType.GetConstructors())
                {
                    ParameterInfo[] ps = ci.GetParameters();
                    // This takes the first one-parameter constructor whose parameter type is
                    // assignable to the family. For example, a window constructor taking a
                    // subclass of the family yields that subclass. Among several matches,
                    // GetConstructors' order decides.
                    if (ps.Length == 1 && baseDocType.IsAssignableFrom(ps[0].ParameterType))
                    {
                        return ps[0].ParameterType;
                    }
                }
            }
            // With no window type, no property, or no matching constructor, the family class opens
            // its own documents.
            return baseDocType;
        }

        private static object InvokeStatic(Type type, string name, object[] args)
        {
            // The parameter types come from each argument's GetType, so every argument must be
            // non-null. The runtime types of the arguments decide which overload is chosen.
            Type[] types = Array.ConvertAll(args, a => a.GetType());
            // FlattenHierarchy lets this find public and protected statics declared on base
            // classes. A missing method returns null instead of throwing.
            MethodInfo mi = type.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, types, null);
            return mi == null ? null : mi.Invoke(null, args);
        }

        private void CreateListColumns()
        {
            // The document class's own columns when it has them, else those of its family.
            MethodInfo mi = this.docType.GetMethod("CreateListGridColumn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new Type[] { typeof(ColumnView) }, null);
            if (mi != null)
            {
                mi.Invoke(null, new object[] { this.view });
            }
            // Captions are translated even when no column method was found.
            PxAppearanceLanguage.ChangeGridColumnCaption(this.view);
        }

        private void LoadList()
        {
            // Passes the branch, the file code and an array holding only the active status, for
            // example the single value of DocState.All after the constructor has run.
            this.LoadList((DataTable)InvokeStatic(this.baseDocType, "GetDocListDataTable",
                new object[] { PxUser.CurrentUser.BH_Id, this.docParam.DPCode, new int[] { this.activeView } }));
        }

        private void LoadList(DataTable data)
        {
            this.table = data;
            // A primary key on Id lets Rows.Find and DataTable.Merge match rows by document id. A
            // result without an Id column stays unkeyed.
            if (this.table != null && this.table.Columns.Contains("Id"))
            {
                this.table.PrimaryKey = new DataColumn[] { this.table.Columns["Id"] };
            }
            this.grid.DataSource = this.table;
        }

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // A node without a Tag leaves both the status and the list as they were.
            if (e.Node == null || e.Node.Tag == null)
            {
                return;
            }
            this.activeView = PxConvert.ToInt32(e.Node.Tag);
            this.LoadList();
        }

        private void NewDoc()
        {
            // The permission check comes before any document object is constructed.
            if (!PxBaseDoc.CanRead(this.docParam.DocType))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            // This uses the (branch, DocParams) constructor; New is disabled in the constructor
            // when that overload is absent.
            object doc = Activator.CreateInstance(this.docType, new object[] { PxUser.CurrentUser.BH_Id, this.docParam });
            PropertyInfo created = this.docType.GetProperty("Created");
            // A document class may expose a bool Created property to refuse creation; false stops
            // before OpenDoc. Classes without that property always go on to open.
            if (created != null && !(bool)created.GetValue(doc, null))
            {
                return;
            }
            // docType must have a public parameterless OpenDoc.
            this.docType.GetMethod("OpenDoc", Type.EmptyTypes).Invoke(doc, null);
        }

        private void OpenFocusedDoc()
        {
            int rowHandle = this.view.FocusedRowHandle;
            // Negative handles (no focus, group rows) fail IsDataRow, so Open or a double-click on
            // an empty grid does nothing.
            if (!this.view.IsDataRow(rowHandle))
            {
                return;
            }
            long docId = PxConvert.ToInt64(this.view.GetRowCellValue(rowHandle, "Id"));
            // Existing documents are built from their Id alone through a one-argument long
            // constructor.
            object doc = Activator.CreateInstance(this.docType, new object[] { docId });
            this.docType.GetMethod("OpenDoc", Type.EmptyTypes).Invoke(doc, null);
        }

        private void FindDoc()
        {
            string text = PxConvert.ToString(this.beiFind.EditValue).Trim();
            // Blank or whitespace-only text reloads by the active status, which clears a previous
            // search.
            if (text == string.Empty)
            {
                this.LoadList();
                return;
            }
            // Quotes are doubled, [ becomes [[] and % becomes [%], with [ handled first so the
            // brackets added for % are not escaped again. For example, the input 5%'A gives
            // H.DocNo LIKE '%5[%]''A%'.
            string criteria = "H.DocNo LIKE '%" + text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]") + "%'";
            // The same query method is called with a string in place of the status array, which
            // selects the criteria overload. The results ignore the status selected in the tree.
            this.LoadList((DataTable)InvokeStatic(this.baseDocType, "GetDocListDataTable",
                new object[] { PxUser.CurrentUser.BH_Id, this.docParam.DPCode, criteria }));
        }

        private void view_DoubleClick(object sender, EventArgs e)
        {
            this.OpenFocusedDoc();
        }

        private void InitializeComponent()
        {
            this.split = new SplitContainer();
            this.treeList = new TreeList();
            this.grid = new PxGridControl();
            this.view = new PxGridView(this.grid);
            this.barManager = new BarManager();
            this.barMenu = new Bar(this.barManager, "Menu");
            this.bbiNew = new BarButtonItem(this.barManager, "สร้าง");
            this.bbiOpen = new BarButtonItem(this.barManager, "เปิด");
            this.bbiRefresh = new BarButtonItem(this.barManager, "แสดงใหม่");
            this.bbiClose = new BarButtonItem(this.barManager, "ปิด");
            this.beiFind = new BarEditItem(this.barManager, new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit());
            this.bbiFind = new BarButtonItem(this.barManager, "ค้นหา");
            this.SuspendLayout();
            this.barManager.Form = this;
            this.barManager.MainMenu = this.barMenu;
            this.bbiNew.Tag = "%New";
            this.bbiOpen.Tag = "%Open";
            this.bbiRefresh.Tag = "%Refresh";
            this.bbiClose.Tag = "%Close";
            this.bbiFind.Tag = "%Find";
            this.barMenu.AddItem(this.bbiNew);
            this.barMenu.AddItem(this.bbiOpen);
            this.barMenu.AddItem(this.bbiRefresh);
            this.barMenu.AddItem(this.beiFind);
            this.barMenu.AddItem(this.bbiFind);
            this.barMenu.AddItem(this.bbiClose);
            this.bbiNew.ItemClick += delegate { this.NewDoc(); };
            this.bbiOpen.ItemClick += delegate { this.OpenFocusedDoc(); };
            this.bbiRefresh.ItemClick += delegate { this.LoadList(); };
            this.bbiFind.ItemClick += delegate { this.FindDoc(); };
            this.bbiClose.ItemClick += delegate { this.Close(); };
            this.treeList.Dock = DockStyle.Fill;
            this.treeList.Name = "treeList";
            this.grid.Dock = DockStyle.Fill;
            this.grid.MainView = this.view;
            this.grid.Name = "grid";
            this.view.Name = "view";
            this.view.OptionsBehavior.Editable = false;
            this.split.Dock = DockStyle.Fill;
            this.split.Panel1.Controls.Add(this.treeList);
            this.split.Panel2.Controls.Add(this.grid);
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.split);
            this.Name = "frmDocListWindow";
            this.ResumeLayout(false);
            // Set once the split has the window's width: set on its first 150 pixels, the tree kept
            // that share as the split grew and left the grid a strip.
            this.PerformLayout();
            this.split.SplitterDistance = 180;
        }
    }

    /// <summary>The list window of supplier-side documents (PxBaseDocAP.TypeOfFormList).</summary>
    public class frmDocPurchase : frmDocListWindow
    {
        /// <summary>
        /// Only the form's Name differs from frmDocListWindow.
        /// </summary>
        public frmDocPurchase(DocParams docParam) : base(docParam)
        {
            this.Name = "frmDocPurchase";
        }
    }

    /// <summary>The list window of customer-side documents (PxBaseDocAR.TypeOfFormList).</summary>
    public class frmDocSales : frmDocListWindow
    {
        public frmDocSales(DocParams docParam) : base(docParam)
        {
            this.Name = "frmDocSales";
        }
    }

    /// <summary>The list window of stock documents (PxBaseDocST.TypeOfFormList).</summary>
    public class frmDocStock : frmDocListWindow
    {
        public frmDocStock(DocParams docParam) : base(docParam)
        {
            this.Name = "frmDocStock";
        }
    }
}
