/*
 * Keeps the main window's navigation in step with the current language, and fills two tree lists
 * (tasks and items) with shortcuts to bar items for the navigation group that is active. When the
 * active group changes, the handler clears both lists and rebuilds them through the
 * AddTreeListNode overloads. Each node's Tag holds its BarItem, so a click can fire that item, and
 * the caption pass can re-read the item's text later. Mouse handlers store a hot-tracked node per
 * list in two backing fields, which the cell-style handler reads to underline that node. Two
 * reflection helpers read private NavBarControl state so one group can fill the space left in the
 * bar; the file also sets icons and status-bar text.
 */
namespace Elvotor.App.Backoffice
{
    public partial class frmMain_Nature : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Updates every item in barManager for the current language: Thai uses Tahoma and any
        /// other language uses Arial, both 9.75pt. A DocParams tag supplies the Thai or English
        /// document description as the caption. A string tag beginning with "%" is a menu resource
        /// key. Items with any other tag, or no tag, keep their caption.
        /// </summary>
        private void ChangeMenuBarCaption()
        {
            foreach (DevExpress.XtraBars.BarItem item in barManager.Items)
            {
                if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                {
                    item.ItemAppearance.Normal.Font = Elvotor.Util.PxStyle.FontTahoma9_75pt_Regular;
                }
                else
                {
                    item.ItemAppearance.Normal.Font = Elvotor.Util.PxStyle.FontArial9_75pt_Regular;
                }
                // Skips items whose tag is null or prints as an empty string, so neither caption
                // rule is applied to them.
                if (item.Tag != null && item.Tag.ToString() != string.Empty)
                {
                    if (item.Tag.GetType().Equals(typeof(Elvotor.Base.Document.DocParams)) == true)
                    {
                        if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                        {
                            item.Caption = ((Elvotor.Base.Document.DocParams)item.Tag).TDocDesc;
                        }
                        else
                        {
                            item.Caption = ((Elvotor.Base.Document.DocParams)item.Tag).EDocDesc;
                        }
                    }
                    else if (item.Tag.GetType() == typeof(System.String) && item.Tag != null && item.Tag.ToString().StartsWith("%") == true)
                    {
                        // Remove(0, 1) drops only the leading "%", so a tag "%Sales" looks up the
                        // menu string for "Sales".
                        item.Caption = Elvotor.Resource.PxResource.GetStringMenu(item.Tag.ToString().Remove(0, 1));
                    }
                }
            }
        }

        /// <summary>
        /// Only groups whose Tag starts with "%" are translated. Their linked items are visited
        /// only inside such a group, so an item under an untagged group keeps its caption even if
        /// its own tag starts with "%".
        /// </summary>
        private void ChangeNavBarCaption(DevExpress.XtraNavBar.NavBarControl nav)
        {
            foreach (DevExpress.XtraNavBar.NavBarGroup group in nav.Groups)
            {
                if (group.Tag != null && group.Tag.ToString().StartsWith("%") == true)
                {
                    string source = group.Tag.ToString().Remove(0, 1);
                    // Every "&" is stripped from the resource text before it becomes the group
                    // caption.
                    group.Caption = Elvotor.Resource.PxResource.GetStringMenu(source).Replace("&", "");
                    if (group.ItemLinks.Count > 0)
                    {
                        foreach (DevExpress.XtraNavBar.NavBarItemLink itemLink in group.ItemLinks)
                        {
                            DevExpress.XtraNavBar.NavBarItem item = itemLink.Item;

                            if (item.Tag != null && item.Tag.ToString().StartsWith("%") == true)
                            {
                                source = item.Tag.ToString().Remove(0, 1);
                                item.Caption = Elvotor.Resource.PxResource.GetStringMenu(source).Replace("&", "");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the given node collection depth-first, recursing into child nodes, and writes each
        /// caption into column 0. It also resets the row font: Tahoma 9.75pt for Thai and Arial
        /// 9.25pt otherwise. A node whose tag is not DocParams is treated as the BarItem stored by
        /// AddTreeListNode, and its caption is copied as it stands. The tree text therefore follows
        /// the language only after the bar item captions have been updated.
        /// </summary>
        private void ChangeTreeListNodeCaption(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes)
        {
            DevExpress.XtraTreeList.TreeList t = nodes.TreeList;

            if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
            {
                t.Appearance.Row.Font = Elvotor.Util.PxStyle.FontTahoma9_75pt_Regular;
            }
            else
            {
                t.Appearance.Row.Font = Elvotor.Util.PxStyle.FontArial9_25pt_Regular;
            }

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nodes)
            {
                if (node.Tag != null && node.Tag.ToString() != string.Empty)
                {
                    if (node.Tag.GetType().Equals(typeof(Elvotor.Base.Document.DocParams)) == true)
                    {
                        if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                        {
                            node.SetValue(node.TreeList.Columns[0], ((Elvotor.Base.Document.DocParams)node.Tag).TDocDesc);
                        }
                        else
                        {
                            node.SetValue(node.TreeList.Columns[0], ((Elvotor.Base.Document.DocParams)node.Tag).EDocDesc);
                        }
                    }
                    else
                    {
                        // The "as" cast gives null for a tag that is not a BarItem, and reading
                        // Caption would then throw, so every tagged non-DocParams node must carry
                        // a BarItem.
                        node.SetValue(node.TreeList.Columns[0], (node.Tag as DevExpress.XtraBars.BarItem).Caption.Replace("&", ""));
                    }
                }
                if (node.Nodes.Count > 0)
                {
                    ChangeTreeListNodeCaption(node.Nodes);
                }
            }
        }

        /// <summary>
        /// Adds the bar item as a root node by passing a null parent to the three-argument
        /// overload.
        /// </summary>
        private void AddTreeListNode(DevExpress.XtraTreeList.TreeList t, DevExpress.XtraBars.BarItem bi)
        {
            AddTreeListNode(t, bi, (DevExpress.XtraTreeList.Nodes.TreeListNode)null);
        }

        private void AddTreeListNode(DevExpress.XtraTreeList.TreeList t, DevExpress.XtraBars.BarItem bi,
                                     DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
        {
            // An item that is disabled, or not set to BarItemVisibility.Always, is not added, and
            // neither are any items nested under it.
            if (bi.Enabled == false || bi.Visibility != DevExpress.XtraBars.BarItemVisibility.Always)
            {
                return;
            }

            // Ampersands are removed from the caption shown in the node. The BarItem goes into Tag
            // because treeList_Click and ChangeTreeListNodeCaption read it back from there.
            DevExpress.XtraTreeList.Nodes.TreeListNode newNode = t.AppendNode(new object[] { bi.Caption.Replace("&", "") }, parentNode);
            newNode.Tag = bi;
            // The state image index is taken from the bar item's ImageIndex. This gives the right
            // icon because the tree's StateImageList and barManager.Images are both filled from
            // PxCollection.ImageCollection16.
            newNode.StateImageIndex = bi.ImageIndex;

            // A BarSubItem adds each linked item as a child of the new node, which gives the tree
            // the same nesting as the menu. Each child is again filtered by the enabled and
            // visibility check.
            if (bi is DevExpress.XtraBars.BarSubItem)
            {
                for (int j = 0; j < ((DevExpress.XtraBars.BarSubItem)bi).ItemLinks.Count; j++)
                {
                    AddTreeListNode(t, ((DevExpress.XtraBars.BarSubItem)bi).ItemLinks[j].Item, newNode);
                }
            }
        }

        /// <summary>
        /// Adds each linked item as a root node, skipping items whose document type is in the fixed
        /// exclusion list. Every item's Tag must be DocParams, because the cast throws for any
        /// other type. For example, a link whose DocType is "AP_GR" is left out, while one whose
        /// DocType is not listed is passed to AddTreeListNode(t, item).
        /// </summary>
        private void AddTreeListNode(DevExpress.XtraTreeList.TreeList t, System.Collections.Generic.List<DevExpress.XtraBars.LinkPersistInfo> linkInfo)
        {
            System.Collections.Generic.List<string> sIgnoreDocType = new System.Collections.Generic.List<string>();

            sIgnoreDocType.AddRange(new System.Collections.Generic.List<string>()
            {
                "AP_AE", "AP_PR", "AP_CP", "AP_GR", "AP_OE",
                "AR_AI", "AR_DR", "AR_SR", "AR_OI",
                "ST_CJ", "ST_SW"
            });

            for (int i = 0; i < linkInfo.Count; i++)
            {
                string sDocType = ((Elvotor.Base.Document.DocParams)linkInfo[i].Item.Tag).DocType;

                // List<string>.IndexOf compares strings ordinally and is case-sensitive, so only
                // exact matches are excluded.
                if (sIgnoreDocType.IndexOf(sDocType) == -1)
                {
                    AddTreeListNode(t, linkInfo[i].Item);
                }
            }
        }

        /// <summary>
        /// Moves navBarControl2 into the newly active group's container and gives that group
        /// nbg_Company's client height. This keeps the same inner control under whichever group is
        /// open. Both tree lists are then rebuilt for that group.
        /// </summary>
        private void navBarControl1_ActiveGroupChanged(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            e.Group.ControlContainer.Controls.Add(this.navBarControl2);
            e.Group.GroupClientHeight = nbg_Company.GroupClientHeight;
            this.navBarControl2.Dock = System.Windows.Forms.DockStyle.Fill;

            // Brings navBarControl2 to the front of the container's z-order so that it is drawn
            // above any other child controls there.
            this.navBarControl2.BringToFront();

            DevExpress.XtraNavBar.NavBarGroup g = e.Group;
            DevExpress.XtraTreeList.TreeList t = this.treeList_TaskList;
            DevExpress.XtraTreeList.TreeList l = this.treeList_ItemList;

            // BeginUnboundLoad defers tree updates while nodes are cleared and appended. It is
            // paired with EndUnboundLoad at the end of this handler.
            t.BeginUnboundLoad();
            t.Nodes.Clear();
            // Each rebuild creates a new PxCollection and takes its 16-pixel collection as the
            // state image list, matching the index source that LoadIcons uses for the bar items.
            t.StateImageList = new Elvotor.Resource.PxCollection().ImageCollection16;

            l.BeginUnboundLoad();
            l.Nodes.Clear();
            l.StateImageList = new Elvotor.Resource.PxCollection().ImageCollection16;

            // Each branch adds task shortcuts to t and browse items to l. A group that matches no
            // branch, such as the report group, leaves both lists empty.
            if (g == nbg_Company)
            {
                this.AddTreeListNode(t, bbi_NewProduct);
                this.AddTreeListNode(t, bbi_NewCustomer);
                this.AddTreeListNode(t, bbi_NewSupplier);
                this.AddTreeListNode(t, bbi_NewEmployee);
                this.AddTreeListNode(l, bbi_Products);
                this.AddTreeListNode(l, bbi_Customers);
                this.AddTreeListNode(l, bbi_Suppliers);
                this.AddTreeListNode(l, bbi_Employees);
                this.AddTreeListNode(l, bbi_Branchs);
            }
            else if (g == nbg_Customer)
            {
                this.AddTreeListNode(t, bbi_NewCustomer);
                this.AddTreeListNode(t, bbi_NewProduct);
                this.AddTreeListNode(l, bbi_Customers);
                this.AddTreeListNode(l, bbi_Products);
                // The linked document items are appended after the fixed entries, filtered through
                // the exclusion list of the list overload.
                this.AddTreeListNode(l, this.arLinkInfo);
            }
            else if (g == nbg_Supplier)
            {
                this.AddTreeListNode(t, bbi_NewSupplier);
                this.AddTreeListNode(t, bbi_NewProduct);
                this.AddTreeListNode(l, bbi_Suppliers);
                this.AddTreeListNode(l, bbi_Products);
                this.AddTreeListNode(l, this.apLinkInfo);
            }
            else if (g == nbg_Inventory)
            {
                this.AddTreeListNode(t, bbi_NewSupplier);
                this.AddTreeListNode(t, bbi_NewProduct);
                this.AddTreeListNode(l, bbi_Suppliers);
                this.AddTreeListNode(l, bbi_Products);
                // The inventory group reuses the supplier and product entries, then appends the
                // stLinkInfo documents.
                this.AddTreeListNode(l, this.stLinkInfo);
            }
            else if (g == nbg_POS)
            {
                this.AddTreeListNode(t, bbi_POSTerminalSetting);
                this.AddTreeListNode(t, bbi_PromotionSetting);
                this.AddTreeListNode(t, bbi_POSFormPrint);
                this.AddTreeListNode(t, bbi_TouchPanelThemeSetting);
                this.AddTreeListNode(t, bbi_POSFunctionLockSetting);
                this.AddTreeListNode(t, bbi_POSConfig);
                this.AddTreeListNode(l, bbi_POSBrowseReceive);
                this.AddTreeListNode(l, bbi_POSBrowseFullTaxInvoice);
                this.AddTreeListNode(l, bbi_POSBrowseCreditNote);
            }

            // Both lists leave load mode here, and only then do they redraw with their new nodes.
            t.EndUnboundLoad();
            l.EndUnboundLoad();
        }

        /// <summary>
        /// Click does not carry mouse coordinates, so the screen cursor position is converted to
        /// client coordinates for the hit test. Only a click on a cell fires the node's BarItem
        /// through PerformClick, which runs the same handler as choosing the item from the menu.
        /// </summary>
        private void treeList_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraTreeList.TreeList t = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.XtraTreeList.TreeListHitInfo hi = t.CalcHitInfo(t.PointToClient(System.Windows.Forms.Control.MousePosition));

            if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                DevExpress.XtraBars.BarItem bi = (DevExpress.XtraBars.BarItem)hi.Node.Tag;
                bi.PerformClick();
            }
        }

        /// <summary>
        /// The hot-tracked node in the task list. Setting a different node posts any open editor
        /// and refreshes both the previous and the new node, so the old underline is removed and
        /// the new one is drawn. Assigning the current value does nothing.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode TaskList_HotTrackNode
        {
            get
            {
                return this.taskList_HotTrackNode;
            }
            set
            {
                if (this.taskList_HotTrackNode != value)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode lastTrackedNode = this.taskList_HotTrackNode;
                    this.taskList_HotTrackNode = value;

                    if (treeList_TaskList.ActiveEditor != null)
                    {
                        treeList_TaskList.PostEditor();
                    }
                    treeList_TaskList.RefreshNode(lastTrackedNode);
                    treeList_TaskList.RefreshNode(this.taskList_HotTrackNode);
                }
            }
        }

        /// <summary>
        /// The same hot-track logic, applied to the item list through its own backing field.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode ItemList_HotTrackNode
        {
            get
            {
                return this.itemList_HotTrackNode;
            }
            set
            {
                if (this.itemList_HotTrackNode != value)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode lastTrackedNode = this.itemList_HotTrackNode;
                    this.itemList_HotTrackNode = value;

                    if (treeList_ItemList.ActiveEditor != null)
                    {
                        treeList_ItemList.PostEditor();
                    }
                    treeList_ItemList.RefreshNode(lastTrackedNode);
                    treeList_ItemList.RefreshNode(this.itemList_HotTrackNode);
                }
            }
        }

        /// <summary>
        /// Shared cell-style handler for both lists, which picks the hot-tracked node of whichever
        /// list raised the event. The hot node is drawn underlined, or underlined and bold when it
        /// also has focus, and the form's cursor becomes a hand while over it.
        /// </summary>
        private void treeList_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode hotTrackNode = this.TaskList_HotTrackNode;

            if (sender == treeList_TaskList)
            {
                hotTrackNode = this.TaskList_HotTrackNode;
            }
            else if (sender == treeList_ItemList)
            {
                hotTrackNode = this.ItemList_HotTrackNode;
            }

            if (e.Node == hotTrackNode)
            {
                if (e.Node.Focused == true)
                {
                    // A new Font is built from the current appearance font with the combined style
                    // flags, leaving the family and size unchanged.
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Bold);
                    
                }
                else
                {
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Underline);
                }
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// MouseEventArgs already carries client coordinates, so unlike treeList_Click no
        /// conversion is needed. Hovering over a cell makes its node hot; anywhere else clears the
        /// hot node.
        /// </summary>
        private void treeList_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList t = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.XtraTreeList.TreeListHitInfo hi = t.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            if (sender == treeList_TaskList)
            {
                if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    this.TaskList_HotTrackNode = hi.Node;
                }
                else
                {
                    this.TaskList_HotTrackNode = null;
                }
            }
            else if (sender == treeList_ItemList)
            {
                if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    this.ItemList_HotTrackNode = hi.Node;
                }
                else
                {
                    this.ItemList_HotTrackNode = null;
                }
            }
        }

        /// <summary>
        /// Leaving a list clears its hot node, and the property setter then refreshes that node
        /// back to normal style.
        /// </summary>
        private void treeList_MouseLeave(object sender, System.EventArgs e)
        {
            if (sender == treeList_TaskList)
            {
                this.TaskList_HotTrackNode = null;
            }
            else if (sender == treeList_ItemList)
            {
                this.ItemList_HotTrackNode = null;
            }
        }

        /// <summary>
        /// Reads NavBarControl's non-public instance field named "viewInfo" by reflection, so this
        /// depends on that private field's name in the DevExpress library.
        /// </summary>
        DevExpress.XtraNavBar.ViewInfo.NavBarViewInfo GetViewInfo(DevExpress.XtraNavBar.NavBarControl navBar)
        {
            return typeof(DevExpress.XtraNavBar.NavBarControl).GetField("viewInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(navBar) as DevExpress.XtraNavBar.ViewInfo.NavBarViewInfo;
        }

        /// <summary>
        /// Reads the non-public "groupPainter" field the same way, returning null if it is not an
        /// ExplorerBarNavGroupPainter.
        /// </summary>
        DevExpress.XtraNavBar.ViewInfo.ExplorerBarNavGroupPainter GetGroupPainter(DevExpress.XtraNavBar.NavBarControl navBar)
        {
            return typeof(DevExpress.XtraNavBar.NavBarControl).GetField("groupPainter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(navBar) as DevExpress.XtraNavBar.ViewInfo.ExplorerBarNavGroupPainter;
        }

        /// <summary>
        /// Gives the group all the vertical space in navBarControl2 that is left below the top of
        /// its last group. For example, with client top 0 and height 600, last group top 40, group
        /// header height 24 and footer height 10: hTop = 40 and e.Height = 600 - 40 - 24 - 10 =
        /// 526.
        /// </summary>
        private void nbg_ItemList_CalcGroupClientHeight(object sender, DevExpress.XtraNavBar.NavBarCalcGroupClientHeightEventArgs e)
        {
            DevExpress.XtraNavBar.ViewInfo.NavBarViewInfo vi = GetViewInfo(this.navBarControl2);
            DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs gi = (vi.Groups[vi.Groups.Count - 1] as DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs);
            DevExpress.XtraNavBar.ViewInfo.ExplorerBarNavGroupPainter painter = GetGroupPainter(this.navBarControl2);
            // The footer bounds are recalculated first so that FooterBounds.Height is current when
            // it is subtracted.
            painter.CalcFooterBounds(gi, gi.Bounds);
            int hTop = gi.Bounds.Top - vi.Client.Top;
            int maxHeight = vi.Client.Height - hTop - gi.Bounds.Height - gi.FooterBounds.Height;
            e.Height = maxHeight;
        }
                
        /// <summary>
        /// Sets barManager.Images to the 16-pixel collection so that every ImageIndex below
        /// resolves against it. Each index is found by looking up an image by key and then taking
        /// that image's position in the collection. Navigation groups take their images from the
        /// 32-pixel collection.
        /// </summary>
        private void LoadIcons()
        {
            Elvotor.Resource.PxCollection icons = new Elvotor.Resource.PxCollection();
            DevExpress.Utils.ImageCollection ic16 = icons.ImageCollection16;
            DevExpress.Utils.ImageCollection ic24 = icons.ImageCollection24;
            DevExpress.Utils.ImageCollection ic32 = icons.ImageCollection32;

            this.barManager.Images = ic16;

            this.bbi_Branchs.ImageIndex = ic16.Images.IndexOf(ic16.Images["Branch"]);
            this.bbi_UserAccount.ImageIndex = ic16.Images.IndexOf(ic16.Images["UserAccount"]);
            this.bbi_CompanyInfo.ImageIndex = ic16.Images.IndexOf(ic16.Images["CompanyInfo"]);
            this.bbi_ConfigPolicy.ImageIndex = ic16.Images.IndexOf(ic16.Images["Config"]);
            this.bbi_DocumentSetting.ImageIndex = ic16.Images.IndexOf(ic16.Images["DesignFormPrint"]);
            this.bbi_Employees.ImageIndex = ic16.Images.IndexOf(ic16.Images["Employee"]);
            this.bbi_Customers.ImageIndex = ic16.Images.IndexOf(ic16.Images["Customer"]);
            this.bbi_SupplierHome.ImageIndex = ic16.Images.IndexOf(ic16.Images["Home"]);
            this.bbi_Suppliers.ImageIndex = ic16.Images.IndexOf(ic16.Images["Supplier"]);
            this.bbi_InventoryHome.ImageIndex = ic16.Images.IndexOf(ic16.Images["Home"]);
            this.bbi_Products.ImageIndex = ic16.Images.IndexOf(ic16.Images["Product"]);
            this.bbi_ChangeProductPrice.ImageIndex = ic16.Images.IndexOf(ic16.Images["ChangeProductPrice"]);
            this.bbi_POSHome.ImageIndex = ic16.Images.IndexOf(ic16.Images["Home"]);
            this.bbi_POSTerminalSetting.ImageIndex = ic16.Images.IndexOf(ic16.Images["Pos"]);
            this.bbi_POSFormPrint.ImageIndex = ic16.Images.IndexOf(ic16.Images["DesignFormPrint"]);
            this.bbi_TouchPanelThemeSetting.ImageIndex = ic16.Images.IndexOf(ic16.Images["TouchPanel"]);
            this.bbi_POSFunctionLockSetting.ImageIndex = ic16.Images.IndexOf(ic16.Images["Lock"]);
            this.bbi_PromotionSetting.ImageIndex = ic16.Images.IndexOf(ic16.Images["Promotion"]);
            this.bbi_POSBrowseReceive.ImageIndex = ic16.Images.IndexOf(ic16.Images["Ticket"]);
            this.bbi_POSBrowseFullTaxInvoice.ImageIndex = ic16.Images.IndexOf(ic16.Images["Invoice"]);
            this.bbi_POSBrowseCreditNote.ImageIndex = ic16.Images.IndexOf(ic16.Images["SaleReturn"]);
            this.bbi_GeneralReport.ImageIndex = ic16.Images.IndexOf(ic16.Images["GeneralReport"]);
            this.bbi_ExtraReport.ImageIndex = ic16.Images.IndexOf(ic16.Images["ExtraReport"]);

            this.bsi_New.ImageIndex = ic16.Images.IndexOf(ic16.Images["New"]);
            this.bbi_NewProduct.ImageIndex = ic16.Images.IndexOf(ic16.Images["Product"]);
            this.bbi_NewCustomer.ImageIndex = ic16.Images.IndexOf(ic16.Images["Customer"]);
            this.bbi_NewSupplier.ImageIndex = ic16.Images.IndexOf(ic16.Images["Supplier"]);
            this.bbi_NewEmployee.ImageIndex = ic16.Images.IndexOf(ic16.Images["Employee"]);

            // The same 32-pixel image serves as both the small and the large image of each group.
            this.nbg_Company.SmallImage = ic32.Images["Company"];
            this.nbg_Company.LargeImage = ic32.Images["Company"];

            this.nbg_Customer.SmallImage = ic32.Images["Customer"];
            this.nbg_Customer.LargeImage = ic32.Images["Customer"];

            this.nbg_Supplier.SmallImage = ic32.Images["Supplier"];
            this.nbg_Supplier.LargeImage = ic32.Images["Supplier"];

            this.nbg_Inventory.SmallImage = ic32.Images["Item"];
            this.nbg_Inventory.LargeImage = ic32.Images["Item"];
            
            this.nbg_POS.SmallImage = ic32.Images["Pos"];
            this.nbg_POS.LargeImage = ic32.Images["Pos"];

            this.nbg_Report.SmallImage = ic32.Images["Report"];
            this.nbg_Report.LargeImage = ic32.Images["Report"];
        }

        /// <summary>
        /// Fills the status-bar captions from the configuration database, the connection, the
        /// application version and the current user. Each caption ends with five spaces so the
        /// items stay apart. The DNS item shows "name | ip" only when HQ_DnsName converts to a
        /// non-empty string; otherwise it is hidden.
        /// </summary>
        private void UpdateStatusBar()
        {
            string bar = "     ";
            string domainName = Elvotor.Util.PxConvert.ToString(Elvotor.Data.PxConfigDb.GetValue("HQ_DnsName"));

            if (domainName != string.Empty)
            {
                this.barStaticItem_ElvotorDns.Caption = domainName + " | " + Elvotor.Data.PxConfigDb.GetValue("HQ_DnsIP") + bar;
            }
            else
            {
                this.barStaticItem_ElvotorDns.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            this.barStaticItem_Release.Caption = "Release: " + Elvotor.Util.PxShare.ApplicationVersionNumber + bar;
            this.barStaticItem_DBVersion.Caption = "DB Version: " + Elvotor.Util.PxConvert.ToString(Elvotor.Data.PxConfigDb.GetValue("DBVersion")) + bar;
            this.barStaticItem_Datasource.Caption = "Datasource: " + Elvotor.Base.Backoffice.PxBaseBackoffice.Db.Connection.DataSource + bar;
            this.barStaticItem_Database.Caption = "Database: " + Elvotor.Base.Backoffice.PxBaseBackoffice.Db.Connection.Database + bar;
            this.barStaticItem_User.Caption = "User: " + Elvotor.User.PxUser.CurrentUser.UserName + bar;
            this.barStaticItem_CostVisible.Caption = "Cost visble: " + Elvotor.User.PxUser.CurrentUser.CostVisible.ToString() + bar;
        }
    }
}
