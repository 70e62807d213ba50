/*
 * Keeps the main form's menu bar, navigation bar and two task/item tree lists in step with the
 * current language and the active navigation group. When a navigation group becomes active,
 * navBarControl2 is moved into that group and both tree lists are rebuilt from bar items. Each
 * tree node's Tag holds the BarItem that a click on the node later performs. The caption refresh
 * methods read either DocParams descriptions or "%"-prefixed menu keys from each Tag. Mouse
 * handlers track one hot node per tree list, and the cell-style handler underlines it. The item
 * group's height is computed from the nav bar's internal view info and group painter, which are
 * read by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils ;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using Elvotor.App.LicenseServer;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Document;
using Elvotor.Data;
using Elvotor.KinNumChar;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.App.Backoffice
{
	public partial class frmMain_Ixrenex : XtraForm
	{
		/// <summary>
		/// Gives every bar item the font for the current language, then renames it from its Tag. A
		/// DocParams tag yields the Thai or English document description. A string tag starting
		/// with "%" is looked up as a menu resource key; for example, Tag "%File" becomes
		/// GetStringMenu("File").
		/// </summary>
		private void ChangeMenuBarCaption()
		{
			foreach (BarItem bi in barManager.Items)
			{
				if (PxResource.Language == PxResource.Languages.Thai)
				{
					bi.ItemAppearance.Normal.Font = PxStyle.FontTahoma9_75pt_Regular;
				}
				else
				{
					bi.ItemAppearance.Normal.Font = PxStyle.FontArial9_75pt_Regular;
				}

				// The font is set before this skip, so items with no tag or an empty tag still
				// change font but keep their caption.
				if (bi.Tag == null || bi.Tag.ToString() == string.Empty) continue;

				if (bi.Tag.GetType().Equals(typeof(DocParams)))
				{
					if (PxResource.Language == PxResource.Languages.Thai)
					{
						bi.Caption = (bi.Tag as DocParams).TDocDesc;
					}
					else
					{
						bi.Caption = (bi.Tag as DocParams).EDocDesc;
					}
				}
				else if (bi.Tag.GetType() == typeof(string) && bi.Tag != null && bi.Tag.ToString().StartsWith("%"))
				{
					bi.Caption = PxResource.GetStringMenu(bi.Tag.ToString().Remove(0, 1));
				}
			}
		}

		/// <summary>
		/// Only groups whose Tag starts with "%" are renamed, and their item links are visited only
		/// then, so items inside an untagged group keep their captions. Ampersands are stripped
		/// from the resource text for both groups and items.
		/// </summary>
		private void ChangeNavBarCaption(NavBarControl nav)
		{
			foreach (NavBarGroup ng in nav.Groups)
			{
				if (ng.Tag != null && ng.Tag.ToString().StartsWith("%"))
				{
					string str = ng.Tag.ToString().Remove(0, 1);
					ng.Caption = PxResource.GetStringMenu(str).Replace("&", "");

					if (ng.ItemLinks.Count > 0)
					{
						foreach (NavBarItemLink il in ng.ItemLinks)
						{
							NavBarItem i = il.Item;

							if (i.Tag != null && i.Tag.ToString().StartsWith("%"))
							{
								str = i.Tag.ToString().Remove(0, 1);
								i.Caption = PxResource.GetStringMenu(str).Replace("&", "");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Walks the node tree recursively and writes each caption into the first column. Nodes
		/// tagged with something other than DocParams are cast to BarItem and copy its current
		/// caption. The bar items must therefore be renamed first, through ChangeMenuBarCaption,
		/// for these nodes to show the new language.
		/// </summary>
		private void ChangeTreeListNodeCaption(TreeListNodes nodes)
		{
			TreeList tree = nodes.TreeList;

			if (PxResource.Language == PxResource.Languages.Thai)
			{
				tree.Appearance.Row.Font = PxStyle.FontTahoma9_75pt_Regular;
			}
			else
			{
				tree.Appearance.Row.Font = PxStyle.FontArial9_25pt_Regular;
			}

			foreach (TreeListNode node in nodes)
			{
				if (node.Tag != null && node.Tag.ToString() != string.Empty)
				{
					if (node.Tag.GetType().Equals(typeof(DocParams)))
					{
						if (PxResource.Language == PxResource.Languages.Thai)
						{
							node.SetValue(node.TreeList.Columns[0], (node.Tag as DocParams).TDocDesc);
						}
						else
						{
							node.SetValue(node.TreeList.Columns[0], (node.Tag as DocParams).EDocDesc);
						}
					}
					else
					{
						node.SetValue(node.TreeList.Columns[0], (node.Tag as BarItem).Caption.Replace("&", ""));
					}
				}

				// Recurses into child nodes, which also reapplies the tree font at each level.
				if (node.Nodes.Count > 0)
				{
					this.ChangeTreeListNodeCaption(node.Nodes);
				}
			}
		}

		/// <summary>
		/// Root-level form of the overload below: the node has no parent.
		/// </summary>
		private void AddTreeListNode(TreeList t, BarItem bi)
		{
			AddTreeListNode(t, bi, null);
		}

		private void AddTreeListNode(TreeList t, BarItem bi, TreeListNode parentNode)
		{
			// Disabled items, and items not set to always visible, are left out together with all
			// their sub items.
			if (bi.Enabled == false || bi.Visibility != BarItemVisibility.Always) return;

			// The node's Tag is the BarItem itself; treeList_Click and ChangeTreeListNodeCaption
			// both depend on that.
			TreeListNode node = t.AppendNode(new object[] { bi.Caption.Replace("&", "") }, parentNode);
			node.Tag = bi;

			// The index is taken from the 16-pixel collection that LoadIcons gives the bar
			// manager. The active-group handler sets a 16-pixel collection as StateImageList, so
			// the same index picks the matching icon.
			node.StateImageIndex = bi.ImageIndex;

			// A sub menu becomes a parent node, and each of its linked items is added beneath it
			// through the same filter.
			if (bi is BarSubItem)
			{
				for (int i = 0; i < (bi as BarSubItem).ItemLinks.Count; i++)
				{
					this.AddTreeListNode(t, (bi as BarSubItem).ItemLinks[i].Item, node);
				}
			}
		}

		/// <summary>
		/// Adds each linked document item unless its document type is in the exclusion list below.
		/// Every link's item Tag is expected to be a DocParams.
		/// </summary>
		private void AddTreeListNode(TreeList t, List<LinkPersistInfo> linkInfo)
		{
			List<string> notDocType = new List<string>();
			notDocType.AddRange(new List<string>() { 
				"AP_AE", "AP_PR", "AP_CP", "AP_GR","AP_OE",
				"AR_AI","AR_DR","AR_SR","AR_OI",
				"ST_CJ","ST_SW" });

			for (int i = 0; i < linkInfo.Count; i++)
			{
				string type = (linkInfo[i].Item.Tag as DocParams).DocType;
				// IndexOf returns -1 only when the type is not excluded; added items still pass
				// the enabled/visible check of the single-item overload.
				if (notDocType.IndexOf(type) == -1)
				{
					AddTreeListNode(t, linkInfo[i].Item);
				}
			}
		}

		/// <summary>
		/// Rebuilds both tree lists for the newly active group. Each branch's call order fixes the
		/// order of the nodes in the lists. A group with no branch here, such as nbg_Report, leaves
		/// both lists empty.
		/// </summary>
		private void navBarControl1_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
		{
			// Adding the control to this group's container moves it out of the previously active
			// group, since a WinForms control has only one parent.
			e.Group.ControlContainer.Controls.Add(navBarControl2);
			// Every group takes the client height of nbg_Company, whose height is calculated by
			// nbg_ItemList_CalcGroupClientHeight.
			e.Group.GroupClientHeight = nbg_Company.GroupClientHeight;

			navBarControl2.Dock = DockStyle.Fill;
			navBarControl2.BringToFront();

			NavBarGroup group = e.Group;
			TreeList t_task = treeList_TaskList;
			TreeList t_item = treeList_ItemList;
			
			// BeginUnboundLoad batches the node changes; every path reaches the matching
			// EndUnboundLoad calls at the end of the method.
			t_task.BeginUnboundLoad();
			t_task.Nodes.Clear();
			t_task.StateImageList = new PxCollection().ImageCollection16;
			
			t_item.BeginUnboundLoad();
			t_item.Nodes.Clear();
			t_item.StateImageList = new PxCollection().ImageCollection16;

			if (group == nbg_Company)
			{
				AddTreeListNode(t_task, bbi_NewProduct);
				AddTreeListNode(t_task, bbi_NewCustomer);
				AddTreeListNode(t_task, bbi_NewSupplier);
				AddTreeListNode(t_task, bbi_NewEmployee);

				AddTreeListNode(t_item, bbi_Products);
				AddTreeListNode(t_item, bbi_Customers);
				AddTreeListNode(t_item, bbi_Suppliers);
				AddTreeListNode(t_item, bbi_Employees);
				AddTreeListNode(t_item, bbi_Branchs);
			}
			else if (group == nbg_Customer)
			{
				AddTreeListNode(t_task, bbi_NewCustomer);
				AddTreeListNode(t_task, bbi_NewProduct);

				AddTreeListNode(t_item, bbi_Customers);
				AddTreeListNode(t_item, bbi_Products);

				// Document entries for this group are appended after the master-data items, minus
				// the excluded types.
				AddTreeListNode(t_item, arLinkInfo);
			}
			else if (group == nbg_Supplier)
			{
				AddTreeListNode(t_task, bbi_NewSupplier);
				AddTreeListNode(t_task, bbi_NewProduct);

				AddTreeListNode(t_item, bbi_Suppliers);
				AddTreeListNode(t_item, bbi_Products);

				AddTreeListNode(t_item, apLinkInfo);
			}
			else if (group == nbg_Inventory)
			{
				AddTreeListNode(t_task, bbi_NewSupplier);
				AddTreeListNode(t_task, bbi_NewProduct);

				AddTreeListNode(t_item, bbi_Suppliers);
				AddTreeListNode(t_item, bbi_Products);
				AddTreeListNode(t_item, stLinkInfo);
			}
			else if (group == nbg_POS)
			{
				AddTreeListNode(t_task, bbi_POSTerminalSetting);
				AddTreeListNode(t_task, bbi_PromotionSetting);
				AddTreeListNode(t_task, bbi_POSFormPrint);
				AddTreeListNode(t_task, bbi_TouchPanelThemeSetting);
				AddTreeListNode(t_task, bbi_POSFunctionLockSetting);
				AddTreeListNode(t_task, bbi_POSConfig);

				AddTreeListNode(t_item, bbi_POSBrowseReceive);
				AddTreeListNode(t_item, bbi_POSBrowseFullTaxInvoice);
				AddTreeListNode(t_item, bbi_POSBrowseCreditNote);
			}

			t_task.EndUnboundLoad();
			t_item.EndUnboundLoad();
		}

		/// <summary>
		/// Uses the current mouse position instead of event arguments. Only a click on a cell
		/// performs the node's BarItem, the same action as choosing it from the menu.
		/// </summary>
		private void treeList_Click(object sender, EventArgs e)
		{
			TreeList t = sender as TreeList;
			TreeListHitInfo hi = t.CalcHitInfo(t.PointToClient(MousePosition));
			if (hi.HitInfoType != HitInfoType.Cell) return;

			BarItem bi = (hi.Node.Tag as BarItem);			
			bi.PerformClick();
		}

		/// <summary>
		/// Hot-tracked node of the task list. Setting a different node commits any open editor,
		/// then repaints both the old and the new node so the underline moves. Setting the same
		/// node does nothing.
		/// </summary>
		private TreeListNode TaskList_HotTrackNode
		{
			get
			{
				return this.taskList_HotTrackNode;
			}
			set
			{
				if (this.taskList_HotTrackNode != value)
				{
					TreeListNode oldNode = this.taskList_HotTrackNode;
					this.taskList_HotTrackNode = value;
					if (this.treeList_TaskList.ActiveEditor != null)
					{
						this.treeList_TaskList.PostEditor();
					}
					this.treeList_TaskList.RefreshNode(oldNode);
					this.treeList_TaskList.RefreshNode(this.taskList_HotTrackNode);
				}
			}
		}

		/// <summary>
		/// Same hot-tracking logic as the task list property, applied to the item list.
		/// </summary>
		private TreeListNode ItemList_HotTrackNode
		{
			get
			{
				return this.itemList_HotTrackNode;
			}
			set
			{
				if (this.itemList_HotTrackNode != value)
				{
					TreeListNode oldNode = this.itemList_HotTrackNode;
					this.itemList_HotTrackNode = value;
					if (this.treeList_ItemList.ActiveEditor != null)
					{
						this.treeList_ItemList.PostEditor();
					}
					this.treeList_ItemList.RefreshNode(oldNode);
					this.treeList_ItemList.RefreshNode(this.itemList_HotTrackNode);
				}
			}
		}

		/// <summary>
		/// Styles only the hot node of the tree list that raised the event. A focused hot node is
		/// bold and underlined, an unfocused one only underlined. The form cursor becomes a hand
		/// over the hot node and returns to default for other cells.
		/// </summary>
		private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
		{
			TreeListNode node = this.TaskList_HotTrackNode;

			if (sender == treeList_TaskList)
			{
				node = this.TaskList_HotTrackNode;
			}
			else if (sender == treeList_ItemList)
			{
				node = this.ItemList_HotTrackNode;
			}

			if (e.Node == node)
			{
				if (e.Node.Focused)
				{
					e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Underline);
				}
				else
				{
					e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
				}
				this.Cursor = Cursors.Hand;
			}
			else
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Event coordinates are already relative to the tree list. Any hit other than a cell
		/// clears the hot node, which removes the underline.
		/// </summary>
		private void treeList_MouseMove(object sender, MouseEventArgs e)
		{
			TreeList t = sender as TreeList;
			TreeListHitInfo hi = t.CalcHitInfo(new Point(e.X, e.Y));

			if (sender == treeList_TaskList)
			{
				if (hi.HitInfoType == HitInfoType.Cell)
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
				if (hi.HitInfoType == HitInfoType.Cell)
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
		/// Leaving a list clears its hot node so no underline stays behind.
		/// </summary>
		private void treeList_MouseLeave(object sender, EventArgs e)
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
		/// Reads the nav bar's non-public "viewInfo" field by reflection, so it depends on that
		/// internal field name in the library.
		/// </summary>
		NavBarViewInfo GetViewInfo(NavBarControl navBar)
		{
			FieldInfo fi = typeof(NavBarControl).GetField("viewInfo", BindingFlags.Instance | BindingFlags.NonPublic);
			return fi.GetValue(navBar) as NavBarViewInfo;
		}

		/// <summary>
		/// Reads the non-public "groupPainter" field the same way.
		/// </summary>
		ExplorerBarNavGroupPainter GetGroupPainter(NavBarControl navBar)
		{
			FieldInfo fi = typeof(NavBarControl).GetField("groupPainter", BindingFlags.Instance | BindingFlags.NonPublic);
			return fi.GetValue(navBar) as ExplorerBarNavGroupPainter;
		}

		/// <summary>
		/// Gives the group the space left below the last group's header and footer. For example,
		/// with a client top of 0, last group top 60, client height 400, group height 25 and footer
		/// height 10: rPos = 60 and h = 400 - 60 - 25 - 10 = 305.
		/// </summary>
		private void nbg_ItemList_CalcGroupClientHeight(object sender, NavBarCalcGroupClientHeightEventArgs e)
		{
			NavBarViewInfo vi = GetViewInfo(this.navBarControl2);
			NavGroupInfoArgs ngia = vi.Groups[vi.Groups.Count - 1] as NavGroupInfoArgs;
			ExplorerBarNavGroupPainter p = this.GetGroupPainter(this.navBarControl2);
			// Footer bounds are computed here so that ngia.FooterBounds holds a value when it is
			// read below.
			p.CalcFooterBounds(ngia, ngia.Bounds);
			int rPos, h;
			rPos = ngia.Bounds.Top - vi.Client.Top;
			h = vi.Client.Height - rPos - ngia.Bounds.Height - ngia.FooterBounds.Height;
			e.Height = h;
		}

		/// <summary>
		/// Looks up each icon by key and stores its position as the item's ImageIndex. The position
		/// resolves against barManager.Images, which is set to the same 16-pixel collection.
		/// Navigation groups use the 32-pixel image for both their small and large image.
		/// </summary>
		private void LoadIcons()
		{
			Elvotor.Resource.PxCollection pxCollection = new PxCollection();
			ImageCollection imgCollection_16 = pxCollection.ImageCollection16;
			ImageCollection imgCollection_24 = pxCollection.ImageCollection24;
			ImageCollection imgCollection_32 = pxCollection.ImageCollection32;

			// barButtonItem
			this.barManager.Images = imgCollection_16;

			bbi_Branchs.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Branch"]);
			bbi_UserAccount.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["UserAccount"]);
			bbi_CompanyInfo.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["CompanyInfo"]);
			bbi_ConfigPolicy.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Config"]);
			bbi_DocumentSetting.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["DesignFormPrint"]);
			bbi_Employees.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Employee"]);
			bbi_Customers.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Customer"]);
			bbi_SupplierHome.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Home"]);
			bbi_Suppliers.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Supplier"]);
			bbi_InventoryHome.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Home"]);
			bbi_Products.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Product"]);
			bbi_ChangeProductPrice.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["ChangeProductPrice"]);
			bbi_POSHome.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Home"]);
			bbi_POSTerminalSetting.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Pos"]);
			bbi_POSFormPrint.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["DesignFormPrint"]);
			bbi_TouchPanelThemeSetting.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["TouchPanel"]);
			bbi_POSFunctionLockSetting.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Lock"]);
			bbi_PromotionSetting.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Promotion"]);
			bbi_POSBrowseReceive.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Ticket"]);
			bbi_POSBrowseFullTaxInvoice.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Invoice"]);
			bbi_POSBrowseCreditNote.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["SaleReturn"]);
			bbi_GeneralReport.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["GeneralReport"]);
			bbi_ExtraReport.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["ExtraReport"]);

			// barSubItem
			bsi_New.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["New"]);

			bbi_NewProduct.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Product"]);
			bbi_NewCustomer.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Customer"]);
			bbi_NewSupplier.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Supplier"]);			
			bbi_NewEmployee.ImageIndex = imgCollection_16.Images.IndexOf(imgCollection_16.Images["Employee"]);

			// navBarGroup
			nbg_Company.SmallImage = imgCollection_32.Images["Company"];
			nbg_Company.LargeImage = imgCollection_32.Images["Company"];
			nbg_Customer.SmallImage = imgCollection_32.Images["Customer"];
			nbg_Customer.LargeImage = imgCollection_32.Images["Customer"];
			nbg_Supplier.SmallImage = imgCollection_32.Images["Supplier"];
			nbg_Supplier.LargeImage = imgCollection_32.Images["Supplier"];
			nbg_Inventory.SmallImage = imgCollection_32.Images["Item"];
			nbg_Inventory.LargeImage = imgCollection_32.Images["Item"];
			nbg_POS.SmallImage = imgCollection_32.Images["Pos"];
			nbg_POS.LargeImage = imgCollection_32.Images["Pos"];
			nbg_Report.SmallImage = imgCollection_32.Images["Report"];
			nbg_Report.LargeImage = imgCollection_32.Images["Report"];
		}

		/// <summary>
		/// Fills the status bar from config values, the database connection and the current user.
		/// Five spaces follow each caption to separate the items.
		/// </summary>
		private void UpdateStatusBar()
		{
			string seperate = "     ";

			string hqDnsName = Elvotor.Util.PxConvert.ToString(Elvotor.Data.PxConfigDb.GetValue("HQ_DnsName"));
			// With no HQ DNS name configured, the DNS item is hidden. Otherwise it shows "name |
			// IP".
			if (hqDnsName != string.Empty)
			{
				barStaticItem_ElvotorDns.Caption = hqDnsName + " | " + Elvotor.Data.PxConfigDb.GetValue("HQ_DnsIP") + seperate;
			}
			else
			{
				this.barStaticItem_ElvotorDns.Visibility = BarItemVisibility.Never;
			}

			barStaticItem_Release.Caption = "Release: " + PxShare.ApplicationVersionNumber + seperate;
			barStaticItem_DBVersion.Caption = "DB Version: " + Elvotor.Util.PxConvert.ToString(Elvotor.Data.PxConfigDb.GetValue("DBVersion")) + seperate;
			barStaticItem_Datasource.Caption = "Datasource: " + PxBaseBackoffice.Db.Connection.DataSource + seperate;
			barStaticItem_Database.Caption = "Database: " + PxBaseBackoffice.Db.Connection.Database + seperate;
			barStaticItem_User.Caption = "User: " + PxUser.CurrentUser.UserName + seperate;
			barStaticItem_CostVisible.Caption = "Cost visble: " + PxUser.CurrentUser.CostVisible.ToString() + seperate;
		}
	}
}
