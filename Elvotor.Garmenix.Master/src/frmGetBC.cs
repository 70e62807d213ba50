/*
 * A modal picker that lets the user choose one or more barcode rows of products from a grid and
 * hands them back through Rows and DialogResult. Rows reach the grid by one of four routes: an
 * immediate lookup in ImmediateRead, a find-bar search in FindNow, a product-group node picked in
 * the docked tree, or a fallback query in Execute when nothing is loaded yet. Each route replaces
 * gridControl.DataSource. The constructor must run first: it builds the menu, the optional
 * on-screen keyboard button, the tree and the event hooks. A caller then uses ImmediateRead or
 * Execute, which store Filter and MultiSelect and call ShowDialog; Load applies the language and
 * Shown decides where focus starts. OK, Enter or a double-click on a cell fills Rows from either
 * the check-mark selection or the selected grid row, depending on MultiSelect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using static Elvotor.Forms.PxForm;
using Elvotor.Base.Master;
using CustomGrid;

namespace Elvotor.Garmenix.Master
{
    public class frmGetBC : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled by sbOK_Click or by a single exact hit in ImmediateRead; callers should read it
        /// only after DialogResult is OK.
        /// </summary>
        public DataRow[]	        Rows { get; set; }
        public DataRow              Row 
        { 
            // Returns the first picked row, or null when the array is empty, so single-select
            // callers need not index Rows themselves.
            get 
            {
                return (Rows.Length == 0 ? null : Rows[ 0 ]);  
            } 
        }


        /// <summary>
        /// Extra SQL criterion set by Execute; FindNow ANDs it onto every find-bar search, but the
        /// tree-group queries do not use it.
        /// </summary>
        public String                       Filter { get; set; }
        /// <summary>
        /// Set by Execute; Load and sbOK_Click read it to choose between the check-mark selection
        /// and the grid's own selected row.
        /// </summary>
        public Boolean                      MultiSelect { get; set; }
        
        
        /// <summary>
        /// Called from Load, after CreateMenuBar has built the menu, because it uses menu.FindBar
        /// and barManager.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Change language sent by parent form
            PxAppearanceLanguage.ChangeMenuBarCaption( barManager );
            PxAppearanceLanguage.ChangeControlText( this );
            PxAppearanceLanguage.ChangeGridColumnCaption( gridControl );
                        
            // The comma-separated string is what FindNow later splits on ',' to build one Like
            // clause per column, so its names must be valid column names in the query.
            menu.FindBar.SetFindUnderItems( new GridColumn[] { pxGridView1.Columns[ "MPCode" ],
                                                        pxGridView1.Columns[ "TMPName" ],
                                                        pxGridView1.Columns[ "EMPName" ],
                                                        pxGridView1.Columns[ "BCCode" ] },
                                             "MPCode, TMPName, EMPName, BCCode" );

            // Treelist
            dockPanel1.Text = PxResource.GetStringControls( "GroupName" );
            
            // กำหนด Column ที่จะให้แสดงบนหน้าจอ
            pxGridView1.BeginUpdate();
            // Only one column of each Thai/English name pair is shown; for a language that is
            // neither Thai nor EnglishUS, both columns of a pair stay hidden.
            gridColumn_TMPName.Visible = ( PxResource.Language == PxResource.Languages.Thai );     // Thai
            gridColumn_EMPName.Visible = ( PxResource.Language == PxResource.Languages.EnglishUS );    // English
            gridColumn_TUMName.Visible = ( PxResource.Language == PxResource.Languages.Thai );
            gridColumn_EUMName.Visible = ( PxResource.Language == PxResource.Languages.EnglishUS );

            // Type of MP
            gridColumn_MPType.ColumnEdit = new PxBaseMas.Product().GetRepositoryItemImageComboBox_MPType( false );
            // Pairs with the BeginUpdate above, so the visibility and editor changes repaint the
            // grid once.
            pxGridView1.EndUpdate();
        }


        /// <summary>
        /// Must run before CreateOnScreenKeyboardUserInterface and before Load, since both read
        /// menu.FindBar, which is created here.
        /// </summary>
        public void CreateMenuBar()
        {
            // Add Properties
            menu = new MenuBar( barManager, mainMenu, tools );

            //-----
            BarButtonItem barItem;


            // SelectAll
            barItem = menu.CreateButtonSelectAll();
            barItem.ItemClick += new ItemClickEventHandler( SelectAll_ItemClick );
            // Kept in a field so the right-click popupMenu below can link the same item.
            buttonSelectAll = barItem;

            // Find
            barItem = menu.CreateButtonFind();
            // The find bar's own Find and Clear buttons route to FindNow and FindClear through the
            // thin handlers further down.
            menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler( FindNow_ItemClick );
            menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler( FindClear_ItemClick );
            // The toggle button is hidden because the find bar itself is made permanently visible
            // just below.
            barItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Add Find Bar
            menu.FindBar.Bar.Visible = true;
            menu.FindBar.Bar.OptionsBar.DrawDragBorder = true;
            // Binds the find bar to this grid view so its find options apply to pxGridView1.
            menu.FindBar.View = pxGridView1;

            ImageCollection imageCollection16 = new PxCollection().ImageCollection16;

            // Populate the right-clik popupMenu
            popupMenu = new PopupMenu( barManager );
            // The grid's context menu holds only the Select All item.
            popupMenu.LinksPersistInfo.Add( new LinkPersistInfo( buttonSelectAll ) );
        }


        /// <summary>
        /// The bar-item handlers only forward to private methods, so the same actions can also be
        /// called from code, as rFindText_ButtonClick does with FindNow.
        /// </summary>
        void SelectAll_ItemClick( object sender, ItemClickEventArgs e )
        {
            SelectAll();
        }

        void Refresh_ItemClick( object sender, ItemClickEventArgs e )
        {
            RefreshData();
        }

        void FindNow_ItemClick( object sender, ItemClickEventArgs e )
        {
            FindNow();
        }

        void FindClear_ItemClick( object sender, ItemClickEventArgs e )
        {
            FindClear();
        }



        //---
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();


        /// <summary>
        /// Exposes the form's grid view to callers.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get   
            { 
                return pxGridView1; 
            }
        }


        /// <summary>
        /// InitializeComponent has to come first because every step after it uses the controls it
        /// creates; CreateMenuBar must precede the keyboard UI, which reads menu.FindBar.FindText.
        /// </summary>
        public frmGetBC( Boolean useOnScreenKeyboard)
        {
            InitializeComponent();


            this.TopMost = true;

            // Kept in a field as well as used at once; the keyboard button is added only when this
            // is true.
            this.useOnScreenKeyboard = useOnScreenKeyboard;

            // For Contract Special and Branch Special
            gridColumn_PriceX.FieldName = PxBaseMas.Company.Branch.PriceX;
            

            CreateMenuBar();

            // Create additional menu
            if ( useOnScreenKeyboard )
            {
                CreateOnScreenKeyboardUserInterface();
            }
            
            
            // Double click on data row
            pxGridView1.DoubleClick += new EventHandler( pxGridView1_DoubleClick );
            // Double-click on a cell and Enter both confirm through sbOK.PerformClick, so every
            // confirm path runs sbOK_Click.
            pxGridView1.KeyDown += new KeyEventHandler( pxGridView1_KeyDown );

            PxCollection iCollection = new PxCollection();
            // Node images come from a per-level collection; the tree picks each node's image by
            // its GXLevel field, set as ImageIndexFieldName in InitializeComponent.
            treeList.SelectImageList = iCollection.ImageCollectionTreeListLevel;
            DevExpress.Utils.ImageCollection imageCollection16 = iCollection.ImageCollection16;
            
            // Tree List
            InitProductGroups();

            // These run once the dialog is actually shown by Execute; ImmediateRead's single-hit
            // path never shows it.
            this.Load += new EventHandler( frmGetMP_Load );
            this.Shown += new EventHandler( frmGetMP_Shown );
        }


        /// <summary>
        /// Adds a glyph button to the find text editor; rFindText_ButtonClick recognises it only by
        /// the caption "Keyboard", so the two strings must stay equal.
        /// </summary>
        void CreateOnScreenKeyboardUserInterface()
        {
            RepositoryItemMRUEdit edit = (RepositoryItemMRUEdit) menu.FindBar.FindText.Edit;
            edit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rFindText_ButtonClick);
            DevExpress.XtraEditors.Controls.EditorButton btn = new DevExpress.XtraEditors.Controls.EditorButton();
            btn.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btn.Image = new PxCollection().ImageCollection24.Images["Keyboard"];
            btn.Caption = "Keyboard";
            btn.Width = 40;
            edit.Buttons.Add(btn); 

            // Set Row in GridView
            pxGridView1.RowHeight = 30;
        }

        void rFindText_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Other editor buttons fall through untouched because of this caption check.
            if (e.Button.Caption == "Keyboard")
            {
                object editValue = Keyboard.GetTextEditValue(menu.FindBar.FindText.Caption, null, true);
                // When the keyboard returns null the find text is left as it was and no search
                // runs; otherwise the new text is searched at once.
                if (editValue != null)
                {
                    menu.FindBar.FindText.EditValue = editValue;
                    FindNow();
                }
            }
        }
     

        
        /// <summary>
        /// Looks up rows with the exact criterion first; one hit returns immediately, otherwise the
        /// grid is filled and the dialog opens. For example, an exact criterion matching 3 rows
        /// skips the Like query and shows those 3 rows with focus on the grid; 0 exact rows with a
        /// non-empty Like criterion runs a second query instead.
        /// </summary>
        public void ImmediateRead( Boolean multiSelect, String filter, String immediateReadFilter_EqualOp, String immediateReadFilter_LikeOp )
        {
            Cursor.Current = Cursors.WaitCursor;

            // The caller's filter and the equal-operator criterion are both passed to
            // PxSQL.CreateAndCriteria, so each result row must satisfy both.
            DataTable dt = PxBaseMas.Product.Barcode.GetDataTable( PxBaseMas.Product.ActiveViews.AllViews, PxSQL.CreateAndCriteria( filter, immediateReadFilter_EqualOp ) );
           
            Cursor.Current = Cursors.Default;


            // Select a row DataRow
            if ( dt.Rows.Count == 1 )
            {
                DataRow[] rows = new DataRow[1];
                rows[0] = dt.Rows[0];
                Rows = rows;
                // ShowDialog is never called on this path; the caller reads DialogResult and Rows
                // right after this method returns.
                DialogResult = DialogResult.OK;
                return;
            }

            // Not found by Immediate Read
            else if ( dt.Rows.Count == 0 && immediateReadFilter_LikeOp != String.Empty )
            {
                Cursor.Current = Cursors.WaitCursor;

                dt = PxBaseMas.Product.Barcode.GetDataTable( PxBaseMas.Product.ActiveViews.AllViews, PxSQL.CreateAndCriteria( filter, immediateReadFilter_LikeOp ) );

                Cursor.Current = Cursors.Default;
            }


            // Read once by the Shown handler, which resets it, so focus starts on the grid that
            // was just filled.
            this.setFocusToGrid = true;

            gridControl.DataSource = dt;

            // Execute gets the original filter without the immediate-read criteria, so later
            // find-bar searches are restricted only by the caller's filter.
            Execute( multiSelect, filter );
        }


        /// <summary>
        /// Stores the search settings and shows the form modally; ImmediateRead also ends here
        /// after filling the grid.
        /// </summary>
        public void Execute( Boolean multiSelect, String filter )
        {
            this.Filter = filter;
            this.MultiSelect = multiSelect;

            if ( this.MultiSelect )
            {
                // The check-mark selection is created once and reused on later calls of the same
                // form.
                if ( selection == null )
                {
                    selection = new GridCheckMarksSelection( pxGridView1 );
                }
            }
            else
            {
                // In single-select mode an existing check-mark column is hidden rather than
                // removed.
                if ( selection != null )
                {
                    selection.CheckMarkColumn.Visible = false;
                }
            }

            // ให้เลือกได้เพียงแถวเดียว
            pxGridView1.OptionsSelection.MultiSelect = multiSelect;
            // The label is shown only in multi-select mode.
            labelControl1.Visible = multiSelect;

            // แสดง RecentlyUsed ไปก่อน ในกรณีที่ยังไม่ค้นหา 
            if ( filter == String.Empty && pxGridView1.RowCount == 0 )
            {
                gridControl.DataSource = PxBaseMas.Product.Barcode.GetDataTable( PxBaseMas.Product.ActiveViews.AllViews, String.Empty, 100 );
                gridControl.RefreshDataSource();
            }
            
            // Blocks until OK or Cancel closes the form; Rows is meaningful only when DialogResult
            // is OK.
            ShowDialog();
        }


        /// <summary>
        /// Language and column setup happen here rather than in the constructor, so they run each
        /// time the form loads.
        /// </summary>
        void frmGetMP_Load( object sender, EventArgs e )
        {
            GetAppearanceLanguage();
            
            // Contain makes FindNow wrap the search text in % on both sides.
            menu.FindBar.FindOption = FindBar.FindOptions.Contain;

            if ( this.MultiSelect )
            {
                // selection is not null here because Execute creates it whenever MultiSelect is
                // true; both the check marks and the grid selection are cleared so nothing starts
                // pre-selected.
                selection.ClearSelection();
                pxGridView1.ClearSelection();
            }
        }
        
        void frmGetMP_Shown( object sender, EventArgs e )
        {
            
            // True only after ImmediateRead filled the grid; otherwise focus goes to the find box
            // so the user can type at once.
            if ( setFocusToGrid )
            {
                this.ActiveControl = gridControl;
                gridControl.Focus();
                gridControl.Show();
            }
            else
            {
                // Show Editor and set active control in box find text.
                ( menu.FindBar.FindText.Links[ 0 ] as DevExpress.XtraBars.BarEditItemLink ).ShowEditor();
                // Puts the first link of the find-text item into edit mode and makes its editor
                // the active control, so keystrokes go straight into the search text.
                this.ActiveControl = ( menu.FindBar.FindText.Links[ 0 ] as DevExpress.XtraBars.BarEditItemLink ).ActiveEditor;
            }


            // Reset so a later showing through Execute alone starts in the find box again.
            setFocusToGrid = false;
        }


        private void SelectAll()
        {
            pxGridView1.SelectAll();
        }


        void RefreshData()
        {
        }

        /// <summary>
        /// Builds a Like filter from the find text and the chosen columns, then reloads the grid
        /// from it. It returns silently when no columns are set or the text is null.
        /// </summary>
        void FindNow()
        {
            Object text = menu.FindBar.FindText.EditValue;
            Object under = menu.FindBar.FindUnder.EditValue;

            // An empty text string still runs the search; with Contain it becomes '%%' and matches
            // every non-null value.
            if ( under == null || under.ToString() == String.Empty || text == null)
            {
                return;
            }

            String[] u = under.ToString().Split( ',' );

            // Trims the text and doubles single quotes so it stays inside the quoted SQL literal;
            // "ab'c" becomes "ab''c".
            String uText = text.ToString().Trim().Replace( "'", "''" );

            // StartsWith appends a % only; any other option than StartsWith or Contain uses the
            // text as typed, with no wildcards added.
            if ( menu.FindBar.FindOption == FindBar.FindOptions.StartsWith )
            {
                uText += "%";
            }
            else if ( menu.FindBar.FindOption == FindBar.FindOptions.Contain )
            {
                uText = "%" + uText + "%";
            }

            String uPhrase = "";

            for ( int i = 0; i < u.Length; i++ )
            {
                // Example with Contain, text "ab", and columns "MPCode, TMPName": "(MPCode Like
                // '%ab%') OR ( TMPName Like '%ab%')"; the space left after the comma does not
                // change the SQL.
                uPhrase += ( i > 0 ? " OR " : "" ) + "(" + u[ i ] + " Like '" + uText + "')";
            }

            if ( Filter != null && Filter != String.Empty )
            {
                // The OR group is bracketed before the AND, so the caller's filter limits every
                // column match.
                uPhrase = "(" + uPhrase + ") AND (" + Filter + ")";
            }

            
            this.Cursor = Cursors.WaitCursor;

            gridControl.DataSource = PxBaseMas.Product.Barcode.GetDataTable( PxBaseMas.Product.ActiveViews.AllViews, uPhrase );
            
            this.Cursor = Cursors.Default;

            // Focus moves to the grid after the search so the results can be browsed with the
            // keyboard.
            pxGridView1.Focus();

            if ( menu.FindBar.IsPressedEnterKey )
            {
                // When the search was started with Enter, Esc and then Tab keystrokes are posted
                // to the active window.
                SendKeys.Send( "{ESC}{TAB}" );
            }


            // Title bar
            bsi_Caption.Caption = PxResource.GetStringControls( "Product" ) + "  (" + PxResource.GetStringControls( "SearchResult" ) + ")";
        }


        /// <summary>
        /// Does not touch the find text itself; it reloads the grid from the tree's current group
        /// instead.
        /// </summary>
        void FindClear()
        {
            if ( treeList.FocusedNode != null )
            {
                // The handler is called directly with the same node as both old and new, so the
                // focused group's query runs again.
                treeList_FocusedNodeChanged( this, new DevExpress.XtraTreeList.FocusedNodeChangedEventArgs( treeList.FocusedNode, treeList.FocusedNode ) );
            }
            else
            {
                // When nothing is focused, focusing the first node raises FocusedNodeChanged; if
                // that node is at level 0 the handler returns and the grid keeps its rows.
                treeList.FocusedNode = treeList.Nodes.FirstNode;
            }
        }



        //--- DataGrid
        void pxGridView1_DoubleClick( object sender, EventArgs e )
        {
            // The hit test keeps double-clicks on headers or empty space from confirming.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = pxGridView1.CalcHitInfo( gridControl.PointToClient( MousePosition ) );

            if ( hi.InRowCell )
            {
                sbOK.PerformClick();
            }
        }

        void pxGridView1_KeyDown( object sender, KeyEventArgs e )
        {
            // Only Enter is handled; other keys keep the grid's default behaviour.
            switch ( e.KeyCode )
            {
                case Keys.Enter:

                    sbOK.PerformClick();

                    break;
            }
        }



        
        //--- ProductGroups ทันทีที่โหลดใหม่
        private DataTable dtProductGroups
        {
            // Casts the tree's data source back to the table that InitProductGroups assigns; the
            // handlers index its Rows by a node's Id.
            get { return ( DataTable ) treeList.DataSource; }
        }



        /// <summary>
        /// Called once from the constructor: binds the group table, wires the tree's mouse, style
        /// and focus events, and builds the collapse/expand popup.
        /// </summary>
        private void InitProductGroups()
        {
            treeList.DataSource = PxBaseMas.Product.Group.Table;

            treeList.OptionsBehavior.DragNodes = false;
            // Turns off dragging and dropping, which InitializeComponent had left enabled with
            // AllowDrop true.
            treeList.AllowDrop = false;

            treeList.MouseUp += new MouseEventHandler( treeList_MouseUp );
            treeList.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler( treeList_NodeCellStyle );
            treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler( treeList_FocusedNodeChanged );
            treeList.MouseMove += new MouseEventHandler( treeList_MouseMove );
            treeList.MouseLeave += new EventHandler( treeList_MouseLeave );
            

            // Create popup menu
            ImageCollection imgCollection = new PxCollection().ImageCollection16;
            // The bar manager gets the 16-pixel image collection.
            barManager.Images = imgCollection;

            productGroupsPopupMenu = new PopupMenu( barManager );
            productGroupsButtonCollapseAll = new BarButtonItem( barManager, "CollapseAll" );
            productGroupsButtonCollapseAll.Tag = "%CollapseAll";
            productGroupsButtonCollapseAll.ItemClick += new ItemClickEventHandler( productGroupsButtonCollapseAll_ItemClick );
            // The true argument starts a new group in the popup before Collapse All.
            productGroupsPopupMenu.LinksPersistInfo.Add( new LinkPersistInfo( productGroupsButtonCollapseAll, true ) );
            productGroupsButtonExpandAll = new BarButtonItem( barManager, "ExpandAll" );
            productGroupsButtonExpandAll.Tag = "%ExpandAll";
            productGroupsButtonExpandAll.ItemClick += new ItemClickEventHandler( productGroupsButtonExpandAll_ItemClick );
            productGroupsPopupMenu.LinksPersistInfo.Add( new LinkPersistInfo( productGroupsButtonExpandAll ) );
        }
        #region Private Fields

        private PopupMenu productGroupsPopupMenu;
        private BarButtonItem productGroupsButtonCollapseAll;
        private BarButtonItem productGroupsButtonExpandAll;

        /// <summary>
        /// Node under the mouse pointer; it is changed only through the TreeList_HotTrackNode
        /// property, so both nodes involved are redrawn.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode treeList_HotTrackNode = null;        
        
        #endregion

        #region Private Methods

        private void productGroupsButtonCollapseAll_ItemClick( Object sender, ItemClickEventArgs e )
        {
            treeList.CollapseAll();
        }

        private void productGroupsButtonExpandAll_ItemClick( Object sender, ItemClickEventArgs e )
        {
            treeList.ExpandAll();
        }

        /// <summary>
        /// Loads products for the focused group node; root nodes (level 0) load nothing. The group
        /// Id is compared with its RootId: with RootId 100, node 101 gives no filter at all, node
        /// 102 gives products not in any group of root 100 with GX_Id above 102, and any other
        /// node, such as 105, gives products in group 105 only.
        /// </summary>
        private void treeList_FocusedNodeChanged( Object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e )
        {
            if ( treeList.FocusedNode == null || treeList.FocusedNode.Level == 0 )
            {
                return;
            }


            // Row lookup uses the node Id as a row index into dtProductGroups, which assumes node
            // Ids follow the table's row order.
            Int32 id = Convert.ToInt32( dtProductGroups.Rows[ treeList.FocusedNode.Id ][ "Id" ] );
            Int32 rootId = Convert.ToInt32( dtProductGroups.Rows[ treeList.FocusedNode.Id ][ "RootId" ] );
            
            //
            String filter = String.Empty;

            // Root Level 1 (MP.Id = Id)
            if ( id == rootId + 1 )
            {
                filter = "";
            }
            // Root Level 2 (MP.Id NOT IN (SELECT MP_Id FROM MAS_MP_GM) )
            else if ( id == rootId + 2 )
            {
                filter = "(MP.Id NOT IN (SELECT MP_Id FROM MAS_MP_GM GM LEFT OUTER JOIN MAS_MP_GX GX ON GX.Id = GM.GX_Id WHERE (GX.RootId = " + rootId + ") AND (GM.GX_Id > GX.RootId+2) ))";
            }
            // Select data
            else
            {
                filter = "(MP.Id     IN (SELECT MP_Id FROM MAS_MP_GM GM LEFT OUTER JOIN MAS_MP_GX GX ON GX.Id = GM.GX_Id WHERE (GX.RootId = " + rootId + ") AND (GX.Id = " + id + ") ))";
            }


            Cursor.Current = Cursors.WaitCursor;

            gridControl.DataSource = PxBaseMas.Product.Barcode.GetDataTable( PxBaseMas.Product.ActiveViews.AllViews, filter );
            
            Cursor.Current = Cursors.Default;



            // Title bar
            String rootName = treeList.FocusedNode.RootNode[ "GXName" ].ToString();
            // The caption shows the root and the node name joined by "..".
            String nodeName = treeList.FocusedNode[ "GXName" ].ToString();

            bsi_Caption.Caption = PxResource.GetStringControls( "Product" ) + "  (" + rootName + ".." + nodeName + ")";
        }


        /// <summary>
        /// Only a plain right-click (no modifier keys, tree in its regular state) on a cell or row
        /// indicator can open the popup.
        /// </summary>
        private void treeList_MouseUp( object sender, MouseEventArgs e )
        {
            if ( e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None && treeList.State == DevExpress.XtraTreeList.TreeListState.Regular )
            {   // Select a node to show a context menu  
                Point hitPoint = treeList.PointToClient( Control.MousePosition );  
                DevExpress.XtraTreeList.TreeListHitInfo hi = treeList.CalcHitInfo( hitPoint );
                
                if ( hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell || hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.RowIndicator )
                {
                    if ( hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell )
                    {
                        // Focusing the clicked node also raises FocusedNodeChanged, so the grid
                        // reloads for that group before the popup appears.
                        this.treeList.FocusedNode = hi.Node;
                        
                        // System
                        DataRow dr = ( ( DataRowView ) treeList.GetDataRecordByNode( hi.Node ) ).Row;
                        // For a system group the popup is not shown, but the node stays focused.
                        if ( PxBaseMas.Product.Group.IsSystemGroup( dr ) )
                        {
                            return;
                        }
                    }

                    productGroupsPopupMenu.ShowPopup( Control.MousePosition );
                }
            }
        }


        

        // Chaing the look of a node
	                   
        private DevExpress.XtraTreeList.Nodes.TreeListNode TreeList_HotTrackNode
	    {
	        get { return treeList_HotTrackNode; }
            // Acts only when the node really changes: it posts any open editor, then refreshes the
            // old and new nodes so NodeCellStyle repaints both.
            set
            {
                if ( treeList_HotTrackNode != value )
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode oldValue = treeList_HotTrackNode;
                    treeList_HotTrackNode = value;

                    // EndCurrentEdit
                    if ( this.treeList.ActiveEditor != null )
                    {
                        treeList.PostEditor();
                    }

                    // Redraw hot-tracked node
                    this.treeList.RefreshNode( oldValue );
                    this.treeList.RefreshNode( treeList_HotTrackNode );
                }
            }
	    }

        /// <summary>
        /// Styles the hovered node underlined, and bold as well when it is also focused, each time
        /// building a new Font from the current one.
        /// </summary>
        private void treeList_NodeCellStyle( object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e )
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode hoveredNode = null;  // Stores the node to which the mouse cursor is moved
            
            if ( sender == treeList )
            {
                hoveredNode = treeList_HotTrackNode;
            }

            if ( e.Node == hoveredNode )
            {
                if ( e.Node.Focused )
                {
                    e.Appearance.Font = new System.Drawing.Font( e.Appearance.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline );      
                }
                else
                {
                    e.Appearance.Font = new System.Drawing.Font( e.Appearance.Font, System.Drawing.FontStyle.Underline );
                }
                // The hand cursor is set on the whole form, not only on the tree.
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }


        // Specifies the hot-tracked node (MouseMove)
        private void treeList_MouseMove( object sender, MouseEventArgs e )
        {
            DevExpress.XtraTreeList.TreeList tree = sender as DevExpress.XtraTreeList.TreeList;
            // The event coordinates are already relative to the tree, so no PointToClient is
            // needed, unlike treeList_MouseUp.
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tree.CalcHitInfo( new Point( e.X, e.Y ) );

            //
            if ( sender == treeList )
            {
                // Only a hit on a cell makes a hot-track node; any other area clears it.
                if ( hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell )
                {
                    TreeList_HotTrackNode = hitInfo.Node;
                    return;
                }

                TreeList_HotTrackNode = null;
            }
        }

        // Clears the "hot-track" node when the mouse cursor leaves the form's client area
        private void treeList_MouseLeave( object sender, EventArgs e )
        {
            if ( sender == treeList )
            {
                // Clearing through the property repaints the node that was hot before.
                TreeList_HotTrackNode = null;
            }
        }
        #endregion

        

        /// <summary>
        /// Returns the first data row handle reported by GetSelectedRowsOfDataRow, or null when
        /// none is selected, which keeps the dialog open.
        /// </summary>
        private DataRow[] SelectSingleRow()
        {
            int[] rowHandle = pxGridView1.GetSelectedRowsOfDataRow();
            if ( rowHandle.Length > 0 )
            {
                return new DataRow[] { pxGridView1.GetDataRow( rowHandle[ 0 ] ) };
            }
            return null;
        }


        /// <summary>
        /// Returns the check-marked rows in the selection's index order; with no check marks it
        /// falls back to the focused data row, and otherwise returns null.
        /// </summary>
        private DataRow[] SelectMultipleRow()
        {
            DataRow[] rows = new DataRow[ selection.SelectedCount ];

            if ( rows.Length > 0 )
            {
                for ( int i = 0; i < selection.SelectedCount; i++ )
                {
                    // Each selected entry is taken as a DataRowView and unwrapped to its DataRow.
                    rows[ i ] = ( selection.GetSelectedRow( i ) as DataRowView ).Row;
                }
                return rows;
            }

            // คลิกเพียงแถวเดียว และยังไม่ได้เลือก เลือก Row ปัจจุบัน
            else if( pxGridView1.IsDataRow( pxGridView1.FocusedRowHandle ) )
            {
                return new DataRow[] { pxGridView1.GetDataRow( pxGridView1.FocusedRowHandle ) };
            }
            return null;
        }

        
        
        /// <summary>
        /// A null result leaves the dialog open with no DialogResult set, so the user can still
        /// pick a row or cancel.
        /// </summary>
        void sbOK_Click( object sender, EventArgs e )
        {
            // Select a row DataRow
            Rows = ( MultiSelect ? SelectMultipleRow() : SelectSingleRow() );


            if ( Rows != null )
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// sbCancel is also the form's CancelButton, so Esc reaches the same result unless a
        /// focused editor handles the key itself.
        /// </summary>
        void sbCancel_Click( object sender, EventArgs e )
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }




        
        #region วัสดุเดิม


        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Releases the components container created in InitializeComponent before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();



            this.barManager = new DevExpress.XtraBars.BarManager( this.components );
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager( this.components );
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.GXLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.GXName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

            this.gridControl = new CustomGrid.PxGridControl();
            this.pxGridView1 = new CustomGrid.PxGridView();
            this.gridColumn_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MPType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TMPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EMPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PriceX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TUMName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EUMName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UMRatio = new DevExpress.XtraGrid.Columns.GridColumn();

            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();



            ( ( System.ComponentModel.ISupportInitialize ) ( this.barManager ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.dockManager ) ).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.treeList ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.repositoryItemTextEdit1 ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.repositoryItemButtonEdit1 ) ).BeginInit();

            ( ( System.ComponentModel.ISupportInitialize ) ( this.gridControl ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pxGridView1 ) ).BeginInit();

            ( ( System.ComponentModel.ISupportInitialize ) ( this.panelControl1 ) ).BeginInit();
            this.panelControl1.SuspendLayout();


            this.SuspendLayout();


            // barManager
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange( new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu,
            this.currentView} );
            this.barManager.DockControls.Add( this.barDockControlTop );
            this.barManager.DockControls.Add( this.barDockControlBottom );
            this.barManager.DockControls.Add( this.barDockControlLeft );
            this.barManager.DockControls.Add( this.barDockControlRight );
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this.bsi_Caption} );
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 26;
            this.barManager.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1} );
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font( "Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 222 ) ) );
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 2;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.tools.Text = "Tools";
            this.tools.Visible = false;
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font( "Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 222 ) ) );
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            this.mainMenu.Visible = false;
            // 
            // currentView
            // 
            this.currentView.BarAppearance.Normal.Font = new System.Drawing.Font( "Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 222 ) ) );
            this.currentView.BarAppearance.Normal.Options.UseFont = true;
            this.currentView.BarName = "CurrentView";
            this.currentView.DockCol = 0;
            this.currentView.DockRow = 1;
            this.currentView.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.currentView.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Caption)} );
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.AllowRename = true;
            this.currentView.OptionsBar.DrawDragBorder = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            this.currentView.Visible = false;
            // 
            // barStaticItem
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "ค้นหาสินค้า";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 222 ) ) );
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%FindProduct";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;

            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point( 0, 0 );
            this.barDockControlTop.Size = new System.Drawing.Size( 798, 81 );
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point( 0, 560 );
            this.barDockControlBottom.Size = new System.Drawing.Size( 798, 0 );
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point( 0, 81 );
            this.barDockControlLeft.Size = new System.Drawing.Size( 0, 479 );
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point( 798, 81 );
            this.barDockControlRight.Size = new System.Drawing.Size( 0, 479 );

            //dockManager
            this.dockManager.AutoHideContainers.AddRange( new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft} );
            this.dockManager.DockingOptions.FloatOnDblClick = false;
            this.dockManager.Form = this;
            this.dockManager.TopZIndexControls.AddRange( new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"} );

            // hideContainerLeft
            this.hideContainerLeft.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 235 ) ) ) ), ( ( int ) ( ( ( byte ) ( 236 ) ) ) ), ( ( int ) ( ( ( byte ) ( 239 ) ) ) ) );
            this.hideContainerLeft.Controls.Add( this.dockPanel1 );
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point( 0, 81 );
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size( 19, 479 );
            // dockPanel1
            this.dockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 240 ) ) ) ), ( ( int ) ( ( ( byte ) ( 241 ) ) ) ), ( ( int ) ( ( ( byte ) ( 242 ) ) ) ) );
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Controls.Add( this.dockPanel1_Container );
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid( "53eef508-40dc-4537-9b6d-a537aaa0dc24" );
            this.dockPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size( 200, 200 );
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size( 200, 479 );
            this.dockPanel1.Text = "dockPanel1";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // dockPanel1_Container
            this.dockPanel1_Container.Controls.Add( this.treeList );
            this.dockPanel1_Container.Location = new System.Drawing.Point( 4, 20 );
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size( 192, 455 );
            this.dockPanel1_Container.TabIndex = 0;
            // treeList
            this.treeList.AllowDrop = true;
            this.treeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 255 ) ) ) ), ( ( int ) ( ( ( byte ) ( 255 ) ) ) ), ( ( int ) ( ( ( byte ) ( 192 ) ) ) ) );
            this.treeList.Appearance.FocusedCell.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 222 ) ) );
            this.treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList.Columns.AddRange( new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.GXLevel,
            this.GXName} );
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.ImageIndexFieldName = "GXLevel";
            this.treeList.KeyFieldName = "Id";
            this.treeList.Location = new System.Drawing.Point( 0, 0 );
            this.treeList.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.Size = new System.Drawing.Size( 192, 455 );
            this.treeList.TabIndex = 8;

            // 
            // treeListColumn1
            // 
            this.GXLevel.Caption = "treeListColumn_GXLevel";
            this.GXLevel.FieldName = "GXLevel";
            this.GXLevel.Name = "GXLevel";
            this.GXLevel.Width = 92;
            // 
            // treeListColumn2
            // 
            this.GXName.Caption = "treeListColumn_GXName";
            this.GXName.FieldName = "GXName";
            this.GXName.MinWidth = 27;
            this.GXName.Name = "GXName";
            this.GXName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.GXName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.GXName.Visible = true;
            this.GXName.VisibleIndex = 0;
            this.GXName.Width = 206;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = ( ( DevExpress.Utils.FormatType ) ( ( DevExpress.Utils.FormatType.DateTime | DevExpress.Utils.FormatType.Numeric ) ) );
            this.repositoryItemTextEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = ( ( DevExpress.Utils.FormatType ) ( ( DevExpress.Utils.FormatType.DateTime | DevExpress.Utils.FormatType.Numeric ) ) );
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 222 ) ) );
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit1.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " ค้นหา ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject1, "", null, null, true )} );
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = ( ( DevExpress.Utils.FormatType ) ( ( DevExpress.Utils.FormatType.DateTime | DevExpress.Utils.FormatType.Numeric ) ) );
            this.repositoryItemButtonEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemButtonEdit1.EditFormat.FormatType = ( ( DevExpress.Utils.FormatType ) ( ( DevExpress.Utils.FormatType.DateTime | DevExpress.Utils.FormatType.Numeric ) ) );
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.gridControl.Location = new System.Drawing.Point( 19, 81 );
            this.gridControl.MainView = this.pxGridView1;
            this.gridControl.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size( 779, 435 );
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pxGridView1} );
            // 
            // pxGridView1
            // 
            this.pxGridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pxGridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.pxGridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.pxGridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.pxGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold );
            this.pxGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.pxGridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.pxGridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.pxGridView1.Appearance.Row.Font = new System.Drawing.Font( "Tahoma", 9F );
            this.pxGridView1.Appearance.Row.Options.UseFont = true;
            this.pxGridView1.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.pxGridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.pxGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pxGridView1.ColumnPanelRowHeight = 30;
            this.pxGridView1.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_BC_Id,
            this.gridColumn_MP_Id,
            this.gridColumn_MPType,
            this.gridColumn_MPCode,
            this.gridColumn_TMPName,
            this.gridColumn_EMPName,
            this.gridColumn_BCCode,
            this.gridColumn_PriceX,
            this.gridColumn_TUMName,
            this.gridColumn_EUMName,
            this.gridColumn_UMRatio} );
            this.pxGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.pxGridView1.GridControl = this.gridControl;
            this.pxGridView1.Name = "pxGridView1";
            this.pxGridView1.NewItemRowActAsBarButton = false;
            this.pxGridView1.NewItemRowText = "Add a new Item";
            this.pxGridView1.NumberRowIndicator = false;
            this.pxGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.pxGridView1.OptionsBehavior.Editable = false;
            this.pxGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridView1.OptionsSelection.MultiSelect = true;
            this.pxGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.pxGridView1.OptionsView.ShowGroupPanel = false;
            this.pxGridView1.OptionsView.ShowIndicator = false;
            this.pxGridView1.RowHeight = 32;
            this.pxGridView1.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_MPCode, DevExpress.Data.ColumnSortOrder.Ascending)} );

            // 
            // gridColumn_BC_Id
            // 
            this.gridColumn_BC_Id.Caption = "BC_Id";
            this.gridColumn_BC_Id.FieldName = "BC_Id";
            this.gridColumn_BC_Id.Name = "gridColumn_BC_Id";
            // 
            // gridColumn_MP_Id
            // 
            this.gridColumn_MP_Id.Caption = "Id";
            this.gridColumn_MP_Id.FieldName = "Id";
            this.gridColumn_MP_Id.Name = "gridColumn_MP_Id";
            this.gridColumn_MP_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_MPType
            // 
            this.gridColumn_MPType.Caption = "ประเภทสินค้า";
            this.gridColumn_MPType.FieldName = "MPType";
            this.gridColumn_MPType.Name = "gridColumn_MPType";
            this.gridColumn_MPType.OptionsColumn.AllowSize = false;
            this.gridColumn_MPType.OptionsColumn.FixedWidth = true;
            this.gridColumn_MPType.Tag = "%MPType";
            this.gridColumn_MPType.Visible = true;
            this.gridColumn_MPType.VisibleIndex = 0;
            this.gridColumn_MPType.Width = 22;
            // 
            // gridColumn_MPCode
            // 
            this.gridColumn_MPCode.Caption = "รหัส";
            this.gridColumn_MPCode.FieldName = "MPCode";
            this.gridColumn_MPCode.Name = "gridColumn_MPCode";
            this.gridColumn_MPCode.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MPCode", "{0:#,##0} Rows")} );
            this.gridColumn_MPCode.Tag = "%Code";
            this.gridColumn_MPCode.Visible = true;
            this.gridColumn_MPCode.VisibleIndex = 1;
            this.gridColumn_MPCode.Width = 113;
            // 
            // gridColumn_TMPName
            // 
            this.gridColumn_TMPName.Caption = "ชื่อสินค้า (ไทย)";
            this.gridColumn_TMPName.FieldName = "TMPName";
            this.gridColumn_TMPName.Name = "gridColumn_TMPName";
            this.gridColumn_TMPName.Tag = "%TMPName";
            this.gridColumn_TMPName.Visible = true;
            this.gridColumn_TMPName.VisibleIndex = 2;
            this.gridColumn_TMPName.Width = 228;
            // 
            // gridColumn_EMPName
            // 
            this.gridColumn_EMPName.Caption = "ชื่อสินค้า (อังกฤษ)";
            this.gridColumn_EMPName.FieldName = "EMPName";
            this.gridColumn_EMPName.Name = "gridColumn_EMPName";
            this.gridColumn_EMPName.Tag = "%EMPName";
            this.gridColumn_EMPName.Width = 251;
            // 
            // gridColumn_BCCode
            // 
            this.gridColumn_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_BCCode.FieldName = "BCCode";
            this.gridColumn_BCCode.Name = "gridColumn_BCCode";
            this.gridColumn_BCCode.Tag = "%Barcode";
            this.gridColumn_BCCode.Visible = true;
            this.gridColumn_BCCode.VisibleIndex = 3;
            this.gridColumn_BCCode.Width = 130;
            // 
            // gridColumn_PriceX
            // 
            this.gridColumn_PriceX.Caption = "ราคาขาย";
            this.gridColumn_PriceX.DisplayFormat.FormatString = "#,##0.00##   ";
            this.gridColumn_PriceX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_PriceX.FieldName = "PriceX";
            this.gridColumn_PriceX.Name = "gridColumn_PriceX";
            this.gridColumn_PriceX.Tag = "%SalePrice";
            this.gridColumn_PriceX.Visible = true;
            this.gridColumn_PriceX.VisibleIndex = 4;
            this.gridColumn_PriceX.Width = 97;
            // 
            // gridColumn_TUMName
            // 
            this.gridColumn_TUMName.Caption = "หน่วย";
            this.gridColumn_TUMName.FieldName = "TUMName";
            this.gridColumn_TUMName.Name = "gridColumn_TUMName";
            this.gridColumn_TUMName.Tag = "%Unit";
            this.gridColumn_TUMName.Visible = true;
            this.gridColumn_TUMName.VisibleIndex = 5;
            this.gridColumn_TUMName.Width = 54;
            // 
            // gridColumn_EUMName
            // 
            this.gridColumn_EUMName.Caption = "หน่วย";
            this.gridColumn_EUMName.FieldName = "EUMName";
            this.gridColumn_EUMName.Name = "gridColumn_EUMName";
            this.gridColumn_EUMName.Tag = "%Unit";
            this.gridColumn_EUMName.Width = 54;
            // 
            // gridColumn_UMRatio
            // 
            this.gridColumn_UMRatio.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_UMRatio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn_UMRatio.Caption = "อัตรา";
            this.gridColumn_UMRatio.DisplayFormat.FormatString = "1 x {0:#,##0.####}  ";
            this.gridColumn_UMRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_UMRatio.FieldName = "UMRatio";
            this.gridColumn_UMRatio.Name = "gridColumn_UMRatio";
            this.gridColumn_UMRatio.Tag = "%UMRatio";
            this.gridColumn_UMRatio.Visible = true;
            this.gridColumn_UMRatio.VisibleIndex = 6;
            this.gridColumn_UMRatio.Width = 135;


            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add( this.labelControl1 );
            this.panelControl1.Controls.Add( this.sbCancel );
            this.panelControl1.Controls.Add( this.sbOK );
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point( 19, 516 );
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size( 779, 44 );
            this.panelControl1.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point( 23, 9 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 64, 13 );
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "%SpaceBarChecked";
            this.labelControl1.Text = "labelControl1";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point( 692, 9 );
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size( 75, 27 );
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler( this.sbCancel_Click );
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.sbOK.Location = new System.Drawing.Point( 611, 9 );
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size( 75, 27 );
            this.sbOK.TabIndex = 0;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler( this.sbOK_Click );


            // 
            // frmGetBC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size( 798, 560 );
            this.Controls.Add( this.gridControl );
            this.Controls.Add( this.panelControl1 );
            this.Controls.Add( this.hideContainerLeft );
            this.Controls.Add( this.barDockControlLeft );
            this.Controls.Add( this.barDockControlRight );
            this.Controls.Add( this.barDockControlBottom );
            this.Controls.Add( this.barDockControlTop );
            this.MinimizeBox = false;
            this.Name = "frmGetBC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%FindProduct";
            this.Text = "ค้นหาสินค้า";
            this.TopMost = true;
            ( ( System.ComponentModel.ISupportInitialize ) ( this.barManager ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.dockManager ) ).EndInit();
            this.hideContainerLeft.ResumeLayout( false );
            this.dockPanel1.ResumeLayout( false );
            this.dockPanel1_Container.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize ) ( this.treeList ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.repositoryItemTextEdit1 ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.repositoryItemButtonEdit1 ) ).EndInit();

            ( ( System.ComponentModel.ISupportInitialize ) ( this.gridControl ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pxGridView1 ) ).EndInit();

            ( ( System.ComponentModel.ISupportInitialize ) ( this.panelControl1 ) ).EndInit();
            this.panelControl1.ResumeLayout( false );
            this.panelControl1.PerformLayout();


            this.ResumeLayout( false );
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPType;

        #region Private Fields

        /// <summary>
        /// Created in CreateMenuBar; its FindBar supplies the find text, columns and options that
        /// FindNow reads.
        /// </summary>
        Elvotor.Forms.PxForm.MenuBar menu;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem buttonSelectAll;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Null until Execute runs in multi-select mode; after that it is kept for the form's
        /// lifetime.
        /// </summary>
        private GridCheckMarksSelection selection;

        /// <summary>
        /// Set by ImmediateRead, consumed and reset by the Shown handler.
        /// </summary>
        private bool setFocusToGrid = false;
        /// <summary>
        /// Constructor argument, kept in a field; the keyboard UI is added only when it is true.
        /// </summary>
        private bool useOnScreenKeyboard = false;

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.Bar currentView;
        /// <summary>
        /// Title text rewritten by FindNow and the tree's focus handler to show where the rows came
        /// from.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GXLevel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GXName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Every load path replaces its DataSource with a new DataTable, which drops any earlier
        /// grid selection.
        /// </summary>
        private CustomGrid.PxGridControl gridControl;
        private CustomGrid.PxGridView pxGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EMPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TUMName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UMRatio;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PriceX;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BCCode;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TMPName;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private GridColumn gridColumn_EUMName;
        private GridColumn gridColumn_BC_Id;


        #endregion
    }
}
