#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

using Elvotor.Base.Document;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.Master;
using PxBaseMas = Elvotor.Base.Master.PxBaseMas;
using Elvotor.Controls;
using Elvotor.Forms;

using CustomGrid;

#endregion

namespace Elvotor.Garmenix.Document
{
	///9.201105.2100
	public partial class frmDocAP_OE : XtraForm
	{
		Elvotor.Forms.PxForm.MenuBar menu;
		BarButtonItem buttonEdit,buttonApply, buttonVoid, buttonPayBill;
		BarSubItem menuPrint;
		BarSubItem menuExportToExcel;
		DevExpress.Utils.ImageCollection image16;

		IContainer components;
		BarManager barManager;
		Bar tools;
		Bar mainMenu;
		BarDockControl barDockControlTop;
		BarDockControl barDockControlBottom;
		BarDockControl barDockControlLeft;
		BarDockControl barDockControlRight;
		PanelControl panel_Title;
		PanelControl panel_Items;
		LayoutControl layoutControl1;
		LayoutControlGroup layoutControlGroup1;
		LabelControl label_DocDesc;
		PxDateEdit px_DocDate;
		TextEdit te_DocNo;
		PxGridLookUpEdit px_SP_Id;
		PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
		LayoutControlGroup layoutControlGroup2;
		LayoutControlItem lci_SP_Id;
		LayoutControlGroup layoutControlGroup3;
		EmptySpaceItem emptySpaceItem1;
		PxHeadLine pxHeadLine1;
		LayoutControlItem lci_HeaderSupplier;
		EmptySpaceItem emptySpaceItem2;
		EmptySpaceItem emptySpaceItem3;
		LabelControl label_DocNo;
		EmptySpaceItem emptySpaceItem4;
		MemoEdit me_SupplierInfo;
		LayoutControlItem lci_SupplierInfo;
		XtraTabControl xtraTabControl1;
		XtraTabPage xtraTabPage1;
		XtraTabPage xtraTabPage_MoreInfo;
		PanelControl panel_Footer;
		CustomGrid.PxGridControl gridItems;
		CustomGrid.PxGridView viewItems;
		GridColumn gridColumn_I_IE_Id;
		GridColumn gridColumn_I_Vatable;
		RepositoryItemCheckEdit repositoryItemCheckEdit2;
		PanelControl panel_Remark;
		LayoutControl layoutControl2;
		TextEdit te_Qty1;
		LayoutControlGroup lcg_Total;
		LayoutControlItem lci_Qty;
		TextEdit te_VatRate;
		LayoutControlItem lci_DiscountStr;
		LayoutControlItem lci_VatRate;
		TextEdit textEdit8;
		LayoutControlItem lci_Net1;
		TextEdit te_Net;
		TextEdit te_VatAmt;
		TextEdit te_DiscountAmt;
		TextEdit te_Subtotal;
		LayoutControlItem lci_Subtotal;
		LayoutControlItem lci_DiscountAmt;
		LayoutControlItem lci_VatAmt;
		LayoutControlItem lci_Net;
		TextEdit te_Val;
		LayoutControlItem lci_ProductValue;
		LayoutControl layoutControl3;
		MemoEdit me_Remark;
		LayoutControlGroup layoutControlGroup4;
		LayoutControlItem lci_Remark;
		TextEdit te_Reference;
		LayoutControlItem lci_Reference;
		EmptySpaceItem emptySpaceItem6;
		GridColumn gridColumn_I_Description;
		GridColumn gridColumn_I_UnitPrice;
		GridColumn gridColumn_I_DiscountAmt;
		GridColumn gridColumn_I_DiscountStr;
		GridColumn gridColumn_I_Total;
		GridColumn gridColumn_I_Qty;
		ImageComboBoxEdit icbe_VatType;
		LayoutControlItem lci_VatType;
		PxHeadLine pxHeadLine2;
		LayoutControlItem lci_HeaderVat;
		EmptySpaceItem emptySpaceItem7;
		GridColumn gridColumn_I_DocId;
		GridColumn gridColumn_I_ItemId;
		GridColumn gridColumn_I_ItemNo;
		PxDiscountEdit px_DiscountStr;
		TextEdit te_AE_Amount;
		LayoutControlItem layoutControlItem2;
		LayoutControlItem layoutControlItem3;
		ButtonEdit be_AE_DocNo;
		TextEdit te_Val_AfterDisc;
		TextEdit textEdit2;
		LayoutControlItem lci_Val_AfterDisc1;
		LayoutControlItem lci_Val_AfterDisc;
		TextEdit textEdit10;
		TextEdit textEdit9;
		TextEdit textEdit5;
		TextEdit te_AfterDisc;
		TextEdit te_Qty;
		LayoutControlItem layoutControlItem4;
		LayoutControlItem layoutControlItem5;
		LayoutControlItem layoutControlItem6;
		LayoutControlItem layoutControlItem9;
		LayoutControlItem layoutControlItem10;
		PxGridLookUpEdit px_SP_BranchId;
		PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
		LayoutControlItem lci_SP_BranchId;
		ButtonEdit be_SP_TaxId;
		LayoutControlItem layoutControlItem1;
		PanelControl panel_Flag;
		LabelControl label_Flag;
		TextEdit te_BillNo;
		LayoutControlItem layoutControlItem7;
		PxDateEdit px_BillDate;
		LayoutControlItem layoutControlItem8;

		#region Initialize Forms
		#region Declarations

		public PxDocAP_OE Doc;

		PopupMenu docItemsPopupMenu;
		BarButtonItem docItemsButtonInsert, docItemsButtonDelete;
		PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit supplierBranchs;
		Base.Document.frmDocList fDocList;
		#endregion

		#region Property
		bool isUnapplied, isNotPaid, isPartiallyPaid, isPaid, isOverdue, isVoided;
		#endregion

		///9.201110.1530
		public void GetAppearanceLanguage ()
		{
			PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
			PxAppearanceLanguage.ChangeControlText (Controls);
			PxAppearanceLanguage.ChangeLayoutControlText (layoutControl1.Root.Items);
			PxAppearanceLanguage.ChangeLayoutControlText (layoutControl2.Root.Items);
			PxAppearanceLanguage.ChangeLayoutControlText (layoutControl3.Root.Items);
			PxAppearanceLanguage.ChangeGridColumnCaption (gridItems);

			Text = PxBaseMas.Company.Branch.GetDataRow (Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
			DisplayDocDesc ();

			be_SP_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls ("TaxId");

			PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit (px_SP_Id.Properties);

			icbe_VatType.Properties.Items.Assign (rxItem.GetImageComboBoxItemCollection_VatType ());
		}

		///9.201201.2030,9.201103.1300,///9.201110.1145,9.201201.1130
		public void DisplayDocDesc ()
		{
			String docDesc = Doc.DocParam.GetDocDescByCurrentLanguage () + " ";
			if (isUnapplied)						docDesc += PxString.AddRoundBracket (PxResource.GetStringControls ("UnappliedDoc"));
			else if (isNotPaid)						docDesc += PxString.AddRoundBracket (PxResource.GetStringControls ("NotPaid"));
			else if (isPartiallyPaid)				docDesc += PxString.AddRoundBracket (PxResource.GetStringControls ("PartiallyPaid"));
			else if (isPaid)						docDesc += PxString.AddRoundBracket (PxResource.GetStringControls ("Paid"));
			else if (isOverdue)						docDesc += PxString.AddRoundBracket (PxResource.GetStringControls ("Overdue"));
			else if (isVoided)						docDesc += PxString.AddRoundBracket (PxResource.GetStringControls ("Void"));
			
			label_DocDesc.Text = docDesc;
		}

		/// <summary>
		/// frmDocAP_OE.CreateMenuBar
		/// </summary>
		public void CreateMenuBar ()
		{
			DevExpress.XtraBars.BarButtonItem menuItem;
			DevExpress.XtraBars.BarSubItem subItem;

			menu = new Elvotor.Forms.PxForm.MenuBar (barManager, mainMenu, tools);
			menu.CreateMenuFileEditViewAction ();

			#region Menu File
			subItem = new BarSubItem (menu.Manager, "New");		// BarSubItem: New, Report
			subItem.Tag = "%New";
			menu.MenuFile.LinksPersistInfo.Add (new LinkPersistInfo (subItem));

			menuItem = new BarButtonItem (menu.Manager, "Copy and Edit");
			menuItem.Tag = "%CopyAndEdit";
			menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			menuItem.ItemClick += delegate { CopyAndEdit(); };
			menu.MenuFile.LinksPersistInfo.Add (new LinkPersistInfo (menuItem, true));
			
			if (PxLicenseInfo.ProductEdition.IsExpressStandard)
			{
				menuItem = menu.CreateButtonDelete ();
				menuItem.ItemClick += delegate { Delete (); };
				menu.MenuFile.LinksPersistInfo.Add (new LinkPersistInfo (menuItem, true));
				buttonDelete = menuItem;
			}

			subItem = menu.CreateSubItemPrint ();
			menu.MenuFile.LinksPersistInfo.Add (new LinkPersistInfo (subItem));
			menuPrint = subItem;

			menuItem = menu.CreateButtonClose ();
			menuItem.ItemClick += delegate { Close (); };
			menu.MenuFile.LinksPersistInfo.Add (new LinkPersistInfo (menuItem, true));
			#endregion

			#region Menu Action
			menuItem = menu.CreateButtonEdit ();
			menuItem.ItemClick += delegate { Edit (); };
			menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			menu.MenuAction.LinksPersistInfo.Add (new LinkPersistInfo (
				BarLinkUserDefines.PaintStyle, menuItem, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
			buttonEdit = menuItem;

			menuItem = new BarButtonItem (menu.Manager, "Apply");
			menuItem.ItemClick += delegate { xtraTabControl1.Focus (); Apply (); };
			menuItem.Tag = "%ApplyDoc";
			menuItem.Glyph = image16.Images ["Apply"];
			menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			menuItem.ItemShortcut = new BarShortcut (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter);
			menu.MenuAction.LinksPersistInfo.Add (new LinkPersistInfo (
				BarLinkUserDefines.PaintStyle, menuItem, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
			buttonApply = menuItem;

			menuItem = new BarButtonItem (menu.Manager, "Void");
			menuItem.ItemClick += delegate { Void(); };
			menuItem.Tag = "%VoidDoc";
			menuItem.Glyph = image16.Images ["Void"];
			menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			menu.MenuAction.LinksPersistInfo.Add (new LinkPersistInfo (
				BarLinkUserDefines.PaintStyle, menuItem, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
			buttonVoid = menuItem;

			menuItem = new BarButtonItem (menu.Manager, "Pay Bill");
			menuItem.ItemClick += delegate { PayBill (); };
			menuItem.Tag = "%PayBill";
			menuItem.Glyph = image16.Images ["PayBill"];
			menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			menu.MenuAction.LinksPersistInfo.Add (new LinkPersistInfo (
				BarLinkUserDefines.PaintStyle, menuItem, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
			buttonPayBill = menuItem;

			subItem = menu.CreateSubItemExportToExcel ();
			subItem.ItemClick += delegate { ExportToExcel(); };
			menu.MenuAction.LinksPersistInfo.Add (new LinkPersistInfo (subItem, true));
			menuExportToExcel = subItem;
			menuExportToExcel.Visibility = BarItemVisibility.Never;
			#endregion

			#region Main Menu and ToolBar
			mainMenu.ItemLinks.Add (menu.MenuFile);
			mainMenu.ItemLinks.Add (menu.MenuView);
			mainMenu.ItemLinks.Add (menu.MenuAction);

			tools.LinksPersistInfo.Add (new LinkPersistInfo (buttonApply, true));
			tools.LinksPersistInfo.Add (new LinkPersistInfo (buttonVoid, true));
			tools.LinksPersistInfo.Add (new LinkPersistInfo (buttonPayBill, true));
			tools.LinksPersistInfo.Add (new LinkPersistInfo (buttonEdit, true));
			tools.LinksPersistInfo.Add (new LinkPersistInfo (menuPrint));
			tools.LinksPersistInfo.Add (new LinkPersistInfo (menuExportToExcel, true));

			if (PxLicenseInfo.ProductEdition.IsExpressStandard)
				tools.LinksPersistInfo.Add (new LinkPersistInfo (buttonDelete, true));
			#endregion
		}
		#endregion

		#region Menu Bar Commands

		///9.191220.1200
		void CopyAndEdit ()
		{
			if (new Base.Document.PxBaseDocAP_OE.UserRights().
				CurrentUserHasRight (Base.Document.PxBaseDocAP_OE.UserRights.ActionValue.New) == false)
			{
				User.PxUser.Alert (User.PxUser.AlertMessage.NoPermission);
				return;
			}

			if (Doc.IsEdit == false && Doc.AllowModify == false)
				return;

			if (Doc.AlertNoItems ())
				return;

			if (Doc.IsEdit)
			{
				String closeDocMsg = String.Format (PxResource.GetStringMessages ("EndEditDocBeforeAction"), (Doc.DocParam.GetDocDescByCurrentLanguage ()),
					PxResource.GetStringControls ("CopyAndEdit"));
				if (MessageBox.Show (closeDocMsg, PxShare.ApplicationName,
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
					return;
				View.UpdateCurrentRow ();
				
				Save ();
			}
			
			PxDocAP_OE newDoc = new PxDocAP_OE (Doc.BH_Id, Doc.DocParam);
			if (newDoc.Created)
			{
				DataRow dr = newDoc.HRow;
				PxBaseMas.Data.CopyRowData (dr, Doc.HRow, new string[] { "Id", "DocNo", "DocStatus"});

				String tableName = iTable.TableName;
				string itemQuery = string.Format(
				   @"
                INSERT  {0}
                (
                        DocId,DocType,
                        ItemId,ItemNo,IE_Id,Description,UnitPrice,Vatable,Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        {1},DocType,
                        ItemId,ItemNo,IE_Id,Description,UnitPrice,Vatable,Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM {0} WHERE DocId = {2}",
					   tableName, newDoc.DocId, Doc.DocId);

				PxErrorMsg errMsg = Base.Document.PxBaseDoc.Db.ExecQuery(itemQuery);
				if (errMsg != null)
				{
					errMsg.ShowError();
					return;
				}

				newDoc.OpenDoc();
			}
		}

		void Edit ()
		{
			if (new Base.Document.PxBaseDocAP_OE.UserRights().
				CurrentUserHasRight (Base.Document.PxBaseDocAP_OE.UserRights.ActionValue.Edit) == false)
			{
				User.PxUser.Alert (User.PxUser.AlertMessage.NoPermission);
				return;
			}

			if (Doc.IsEdit == false && Doc.AllowModify)
			{
				hRow.SetModified ();
				PxBaseDoc.UpdateLog (Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
			}
		}

		bool HasErrorResult (PxErrorMsg errMsg)
		{
			if (errMsg != null)
			{
				PxBaseMas.Db.RollbackTransaction ();
				errMsg.ShowError ();
				return true;
			}
			return false;
		}

		void Delete ()
		{
			if (new Base.Document.PxBaseDocAP_OE.UserRights().
				CurrentUserHasRight (Base.Document.PxBaseDocAP_OE.UserRights.ActionValue.Delete) == false)
			{
				User.PxUser.Alert (User.PxUser.AlertMessage.NoPermission);
				return;
			}

			if (Doc.IsEdit == false && Doc.AllowModify == false)
				return;

			bool isUpdated = Doc.UpdateDocStatus ();
			if (isUpdated)
			{ //doc unsave
				Save();
				return;
			}

			String msg ="";
			// Show Error Message
			if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
			{
				msg = PxResource.GetStringMessages ("ConnotDelete");
				MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information); return;
			}

			msg = String.Format (PxResource.GetStringMessages ("ConfirmDeleteDoc"), (Doc.DocParam.GetDocDescByCurrentLanguage ()));
			if (MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				Doc.DeleteDoc ();
				Close ();
			}
		}

		void Apply ()
		{
			if (new Base.Document.PxBaseDocAP_OE.UserRights().
				CurrentUserHasRight (Base.Document.PxBaseDocAP_OE.UserRights.ActionValue.Apply) == false)
			{
				User.PxUser.Alert (User.PxUser.AlertMessage.NoPermission);
				return;
			}

			if (Doc.IsEdit == false && Doc.AllowModify == false)
				return;

			if (Doc.AlertNoItems ())
				return;

			bool isUpdated = Doc.UpdateDocStatus ();
			if (isUpdated)
			{ //doc unsave
				Save ();
				return;
			}

			String msg;
			msg = String.Format (PxResource.GetStringMessages ("ConfirmApplyDoc"), (Doc.DocParam.GetDocDescByCurrentLanguage ()));
			if (MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
				return;

			if (View.IsEditing)
				View.UpdateCurrentRow ();

			var oldStatus = Doc.DocStatus;
			Doc.DocStatus = 1;
			if (!Save ())
			{
				Doc.DocStatus = oldStatus;
				return;
			}

			PxBaseDoc.UpdateItemNetVal (Doc.DocParam, Doc.DocId);
		}

		///9.201125.1330
		void Void ()
		{
			if (new Base.Document.PxBaseDocAP_OE.UserRights().
				CurrentUserHasRight (Base.Document.PxBaseDocAP_OE.UserRights.ActionValue.Void) == false)
			{
				User.PxUser.Alert (User.PxUser.AlertMessage.NoPermission);
				return;
			}

			if (Doc.IsEdit == false && Doc.AllowModify == false)
				return;

			if (Doc.UpdateDocStatus ())
			{ //doc unsave
				Save ();
				return;
			}


			String msg;
			msg = String.Format (PxResource.GetStringMessages ("ConfirmVoidDoc"), (Doc.DocParam.GetDocDescByCurrentLanguage ()));
			if (MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
				return;

			AE_RemoveAE ();

			if (View.IsEditing)
				View.UpdateCurrentRow ();

			Doc.DocStatus = -1;
			Save ();
		}
		#endregion
	}
}
