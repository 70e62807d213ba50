/*
 * Edits themes of tabbed button grids and stores them in four tables: themes (POS_TCH_TH), pages
 * (POS_TCH_PG), button cells (POS_TCH_BT) and product links per cell (POS_TCH_MP). The constructor
 * lists the themes and selects theme 1. The SelectedThemeId setter then runs LoadSeletedTheme,
 * which reloads the page, button and link tables, rebuilds the tabs and buttons, and saves at once
 * so that the tables start with no pending changes. After that, the popup-menu handlers change the
 * selected tab or button on screen and copy each change into the matching DataTable row, which
 * they find through the selected tab's tag and the button's Point tag. Nothing reaches the
 * database until Save runs, either from the Save button or from the prompts shown on a theme
 * switch or when the form closes.
 */
namespace Elvotor.Base.POS
{
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using Elvotor.Base.Master;
    using Elvotor.Data;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmTouchDesign : XtraForm
    {
        /// <summary>
        /// The button that the menu actions work on. MouseDown, Enter and Click all set it, and
        /// every button-menu handler reads it without checking for null.
        /// </summary>
        private SimpleButton selectedButton;
        /// <summary>
        /// Backing field for SelectedThemeId. It starts at 0, so the first assignment of 1 counts
        /// as a change.
        /// </summary>
        private int selectedThemeId;
        /// <summary>
        /// Theme rows, found by Id with Rows.Find, so the loaded table must carry a primary key on
        /// Id. It is the lookup's data source.
        /// </summary>
        private DataTable dtTH = new DataTable();
        /// <summary>
        /// Page rows of the current theme, found by Id. Each tab page's Tag holds the same Id.
        /// </summary>
        private DataTable dtPG = new DataTable();
        /// <summary>
        /// One row per visible button cell of every page in the current theme, found by (page id,
        /// row, column).
        /// </summary>
        private DataTable dtBT = new DataTable();
        /// <summary>
        /// Product links of the current theme's pages. Each link row names its cell by PG_Id, ARow
        /// and ACol. The link dialog and the clear action both edit this table.
        /// </summary>
        private DataTable dtMP = new DataTable();
        /// <summary>
        /// The grid size currently built on every page. The resize handler compares the new combo
        /// values against these two fields to decide what to remove or add.
        /// </summary>
        private int btnRowCount;
        private int btnColCount;
        /// <summary>
        /// NewButton gives every fresh button this style and skin. A cell keeps them until a stored
        /// row or a menu action overrides them.
        /// </summary>
        private LookAndFeelStyle defaultButtonStyle = LookAndFeelStyle.Skin;
        private string defaultButtonSkinName = "The Asphalt World";
        /// <summary>
        /// Holds the bar manager and the popup menus, and Dispose releases them.
        /// </summary>
        private IContainer components;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem bbi_PageNew;
        private PopupMenu pm_TabPage;
        private BarButtonItem bbi_SetBC;
        private PopupMenu pm_Button;
        private BarEditItem bbi_PageText;
        private RepositoryItemTextEdit rTextEdit_PageText;
        private BarEditItem bbi_PageMove;
        private RepositoryItemButtonEdit rButtonEdit_PageMove;
        private BarEditItem bei_ButtonText;
        private RepositoryItemTextEdit rTextEdit_ButtonText;
        private BarEditItem bei_ButtonColor;
        private RepositoryItemColorEdit rColorEdit_ButtonColor;
        private BarEditItem bei_ButtonSkin;
        private RepositoryItemComboBox rComboBox_ButtonSkin;
        private Bar bar1;
        private BarEditItem bei_RowCount;
        private RepositoryItemComboBox rComboBox_RowCount;
        private BarEditItem bei_ColumnCount;
        private RepositoryItemComboBox rComboBox_ColumnCount;
        private BarButtonItem bbi_ThemeSave;
        private BarButtonItem bbi_ButtonClear;
        private PanelControl panelControl1;
        /// <summary>
        /// Every tab is tagged with its page id as an int. SelectedPageId and the resize loops cast
        /// the tag straight to int.
        /// </summary>
        private XtraTabControl xtraTabControl;
        /// <summary>
        /// The designer's sample pages and buttons never outlive construction, because loading
        /// theme 1 clears all tab pages before the form is shown.
        /// </summary>
        private XtraTabPage xtraTabPage1;
        private SimpleButton simpleButton125;
        private SimpleButton simpleButton126;
        private SimpleButton simpleButton127;
        private SimpleButton simpleButton128;
        private SimpleButton simpleButton129;
        private SimpleButton simpleButton131;
        private SimpleButton simpleButton132;
        private SimpleButton simpleButton133;
        private SimpleButton simpleButton134;
        private SimpleButton simpleButton135;
        private SimpleButton simpleButton13;
        private SimpleButton simpleButton14;
        private SimpleButton simpleButton121;
        private SimpleButton simpleButton122;
        private SimpleButton simpleButton123;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton9;
        private SimpleButton simpleButton10;
        private SimpleButton simpleButton11;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton15;
        private XtraTabPage xtraTabPage2;
        private SimpleButton simpleButton61;
        private SimpleButton simpleButton62;
        private SimpleButton simpleButton63;
        private SimpleButton simpleButton64;
        private SimpleButton simpleButton65;
        private SimpleButton simpleButton66;
        private SimpleButton simpleButton67;
        private SimpleButton simpleButton68;
        private SimpleButton simpleButton69;
        private SimpleButton simpleButton70;
        private SimpleButton simpleButton71;
        private SimpleButton simpleButton72;
        private SimpleButton simpleButton73;
        private SimpleButton simpleButton74;
        private SimpleButton simpleButton75;
        private BarButtonItem bbi_ThemeSaveAs;
        private BarButtonItem bbi_PageDelete;
        private BarButtonItem bbi_ThemeDelete;
        private BarEditItem bei_PageImage;
        private RepositoryItemButtonEdit rButtonEdit_PageImage;
        private BarEditItem bei_ButtonImage;
        private RepositoryItemButtonEdit rButtonEdit_ButtonImage;
        private BarEditItem bei_ThemeList;
        private RepositoryItemLookUpEdit rLookUpEdit_ThemeList;
        private RepositoryItemMemoExEdit rMemoExEdit_ButtonText;
        private RepositoryItemMemoEdit rMemoEdit_ButtonText;

        /// <summary>
        /// Sets the captions of the menu items and of the image editor buttons from resource text.
        /// Form Load calls it, after the designer captions are already in place.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            // Each call takes a Thai and an English caption for the same item.
            this.bbi_PageNew.Caption = PxResource.SetText_TH_EN("สร้างแผงใหม่", "New Panel");
            this.bei_PageImage.Caption = PxResource.SetText_TH_EN("รูปภาพ", "Image");
            this.bbi_PageText.Caption = PxResource.SetText_TH_EN("ข้อความ", "Text");
            this.bbi_PageMove.Caption = PxResource.SetText_TH_EN("เลื่อนแผง", "Move Panel");
            this.bbi_PageDelete.Caption = PxResource.SetText_TH_EN("ลบแผง", "Delete Panel");
            // Button 0 is the load action and button 1 the clear action. The click handlers rely
            // on this order.
            this.rButtonEdit_PageImage.Buttons[0].Caption = PxResource.GetStringControls("Load");
            this.rButtonEdit_PageImage.Buttons[1].Caption = PxResource.GetStringControls("Clear");
            this.bbi_SetBC.Caption = PxResource.SetText_TH_EN("กำหนดตัวสินค้า..", "Set items..");
            this.bei_ButtonImage.Caption = PxResource.SetText_TH_EN("รูปภาพ", "Image");
            this.bei_ButtonText.Caption = PxResource.SetText_TH_EN("ข้อความ", "Text");
            this.bei_ButtonColor.Caption = PxResource.SetText_TH_EN("ทำปุ่มสี", "Button Color");
            this.bei_ButtonSkin.Caption = PxResource.SetText_TH_EN("ทำปุ่มสกิน", "Button Skin");
            this.bbi_ButtonClear.Caption = PxResource.SetText_TH_EN("ล้างปุ่ม", "Button Clear");
            this.rButtonEdit_ButtonImage.Buttons[0].Caption = PxResource.GetStringControls("Load");
            this.rButtonEdit_ButtonImage.Buttons[1].Caption = PxResource.GetStringControls("Clear");
        }

        /// <summary>
        /// The order matters here: controls come first, then the skin list, and only then the theme
        /// load, which needs the editors and the tab control to exist.
        /// </summary>
        public frmTouchDesign()
        {
            // Creates the bars, menus and editors that ListTheme and LoadSeletedTheme write to.
            this.InitializeComponent();
            // The skin list offers every skin registered with the skin manager.
            foreach (SkinContainer container in SkinManager.Default.Skins)
            {
                this.rComboBox_ButtonSkin.Items.Add(container.SkinName);
            }
            // Theme 1 is loaded here, before the form is shown.
            this.ListTheme();
            // The page menu's New and Delete items are wired here rather than in
            // InitializeComponent.
            this.bbi_PageNew.ItemClick += delegate (object sender, ItemClickEventArgs e)
            {
                this.NewPage();
            };
            this.bbi_PageDelete.ItemClick += delegate (object sender, ItemClickEventArgs e)
            {
                this.DeletePage();
            };
            // The captions are applied on Load, after the first theme has already been built.
            base.Load += new EventHandler(this.frmTouchDesign_Load);
            base.FormClosing += new FormClosingEventHandler(this.frmTouchDesign_FormClosing);
        }

        /// <summary>
        /// Resets the selected cell to a blank button. The row's Text, Image, Color and SkinName
        /// are cleared, and all product links of that cell are removed.
        /// </summary>
        private void bbi_ButtonClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            int num;
            int num2;
            int num3;
            this.selectedButton.Text = "";
            this.selectedButton.Appearance.BackColor = Color.Empty;
            this.selectedButton.LookAndFeel.SkinName = null;
            // The row must be looked up while the selected button is still on the selected tab,
            // because the key uses the selected page's id.
            DataRow dataRow_Of_SelectedButton = this.GetDataRow_Of_SelectedButton();
            dataRow_Of_SelectedButton["Text"] = this.selectedButton.Text;
            dataRow_Of_SelectedButton["Image"] = DBNull.Value;
            dataRow_Of_SelectedButton["Color"] = DBNull.Value;
            dataRow_Of_SelectedButton["SkinName"] = DBNull.Value;
            // The cell key is taken from the row, not from the button tag, and it then builds the
            // filter for the link table.
            int num4 = PxConvert.ToInt32(dataRow_Of_SelectedButton["PG_Id"]);
            int num5 = PxConvert.ToInt32(dataRow_Of_SelectedButton["ARow"]);
            int num6 = PxConvert.ToInt32(dataRow_Of_SelectedButton["ACol"]);
            num = num4;
            num2 = num5;
            num3 = num6;
            // The product links for the cleared cell are removed, along with its text, image,
            // colour and skin.
            DataRow[] toDelete = this.dtMP.Select(string.Concat(new object[] { "PG_Id=", num, " AND ARow=", num2, " AND ACol=", num3 }));
            // Select returns an array, so deleting inside the loop is allowed. Links not yet saved
            // are dropped outright, while stored links are marked for deletion on Save.
            foreach (DataRow row2 in toDelete)
            {
                row2.Delete();
            }
        }

        /// <summary>
        /// Renames the selected tab while the user types in the page menu's text box. The trimmed
        /// text goes both to the tab and to the page row.
        /// </summary>
        private void bbi_PageText_EditValueChanged(object sender, EventArgs e)
        {
            string text = this.bbi_PageText.EditValue.ToString().Trim();
            // Blank text is ignored, so a tab always keeps a caption.
            if (text != "")
            {
                this.SelectedPage.Text = text;
                DataRow dataRow_Of_SelectedPage = this.GetDataRow_Of_SelectedPage();
                dataRow_Of_SelectedPage["Text"] = text;
            }
        }

        private void bbi_SaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SaveAs();
        }

        /// <summary>
        /// Opens the product-link dialog for the selected cell. The dialog gets the shared dtMP
        /// table and the cell's page, row and column, so any link it adds or removes is saved with
        /// the theme.
        /// </summary>
        private void bbi_SetBC_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dataRow_Of_SelectedButton = this.GetDataRow_Of_SelectedButton();
            // The cell key comes from the button's dtBT row, so that row must exist, and every
            // cell created by this form has one.
            frmTouchProductItems items = new frmTouchProductItems(dtMP, PxConvert.ToInt32(dataRow_Of_SelectedButton["PG_Id"]), PxConvert.ToInt32(dataRow_Of_SelectedButton["ARow"]), PxConvert.ToInt32(dataRow_Of_SelectedButton["ACol"]));
            items.ShowDialog();
            // Linked products name the button only when it has no text. The name is cut to the
            // Text column's width: with a width of 12, a 16-character name keeps its first 12
            // characters.
            if ((this.selectedButton.Text == string.Empty) && (items.FirstRowMPName != null))
            {
                int maxLength = dataRow_Of_SelectedButton.Table.Columns["Text"].MaxLength;
                maxLength = (maxLength < items.FirstRowMPName.Length) ? maxLength : items.FirstRowMPName.Length;
                this.selectedButton.Text = items.FirstRowMPName.Substring(0, maxLength);
                dataRow_Of_SelectedButton["Text"] = this.selectedButton.Text;
            }
        }

        /// <summary>
        /// Deletes the selected theme after a confirmation that shows its name.
        /// </summary>
        private void bbi_ThemeDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Theme 1 is refused because ListTheme and this handler fall back to it.
            if (this.SelectedThemeId == 1)
            {
                MessageBox.Show(PxResource.SetText_TH_EN("ไม่อนุญาติให้ลบธีม 'Default'", "Not allow to delete 'Default' theme"));
            }
            else if (PxForm.ConfirmDeleteObject(PxResource.GetStringControls("Theme") + " '" + this.dtTH.Rows.Find(this.SelectedThemeId)["Name"].ToString() + "' ") == DialogResult.Yes)
            {
                this.dtTH.Rows.Find(this.SelectedThemeId).Delete();
                // Switching to theme 1 reloads it, and the Save at the end of that load writes the
                // pending theme deletion.
                this.SelectedThemeId = 1;
            }
        }

        private void bbi_ThemeSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Handles a change to either the row or the column combo, and both editors share this
        /// handler. It removes the cells outside the new size, adds the cells inside it, and
        /// records the size on the theme row.
        /// </summary>
        private void bei_RowColumnCount_EditValueChanged(object sender, EventArgs e)
        {
            DataRow[] rowArray;
            int rowCount = Convert.ToInt32(this.bei_RowCount.EditValue);
            int colCount = Convert.ToInt32(this.bei_ColumnCount.EditValue);
            // Only a smaller value in either direction triggers the removal pass. For example,
            // going from 7 to 5 rows selects the rows with ARow > 4 on every page of the theme.
            if ((colCount < this.btnColCount) || (rowCount < this.btnRowCount))
            {
                // Shrinking: rows that were never saved are removed outright, and rows with edits
                // are marked for deletion on Save. Unchanged rows stay in dtBT, and growing again
                // picks them up.
                rowArray = this.dtBT.Select("ARow > " + (rowCount - 1) + " OR ACol > " + (colCount - 1));
                foreach (DataRow row in rowArray)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        this.dtBT.Rows.Remove(row);
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        row.Delete();
                    }
                }
                // The visible buttons are removed with the same rule as the rows, using the Point
                // tag that NewButton set.
                foreach (XtraTabPage page in this.xtraTabControl.TabPages)
                {
                    // The loop runs backwards because removing a control shifts the later indexes.
                    for (int i = page.Controls.Count - 1; i >= 0; i--)
                    {
                        if (page.Controls[i] is SimpleButton)
                        {
                            SimpleButton child = (SimpleButton)page.Controls[i];
                            // The tag is Point(column, row): X is the column, Y is the row.
                            Point tag = (Point)child.Tag;
                            if ((tag.Y > (rowCount - 1)) || (tag.X > (colCount - 1)))
                            {
                                page.Controls.Remove(child);
                            }
                        }
                    }
                }
            }
            // btnRowCount and btnColCount still hold the old size here. They are updated only
            // after both growth passes.
            if (rowCount > this.btnRowCount)
            {
                int num2;
                int num4;
                // Row growth: each page gets the new rows across the old column count. Going from
                // 5 to 7 rows with 5 columns adds 2 × 5 = 10 buttons per page.
                foreach (XtraTabPage page2 in this.xtraTabControl.TabPages)
                {
                    num2 = (int)page2.Tag;
                    // Rows run from the old count up to one less than the new count, and columns
                    // from 0 to one less than the old column count.
                    for (int j = this.btnRowCount; j < rowCount; j++)
                    {
                        for (num4 = 0; num4 < this.btnColCount; num4++)
                        {
                            DataRow row2 = this.dtBT.Rows.Find(new object[] { num2, j, num4 });
                            SimpleButton button;
                            if (row2 != null)
                            {
                                // A row kept in dtBT for this cell puts its earlier text, colour
                                // and image back on the new button. SetModified makes Save write
                                // it again.
                                row2.SetModified();
                                button = this.NewButton(j, num4);
                                this.UpdateButtonFromDataRow(button, row2);
                                page2.Controls.Add(button);
                            }
                            else
                            {
                                button = this.NewButton(j, num4);
                                page2.Controls.Add(button);
                                // Every visible cell must have a dtBT row, or the button's menu
                                // actions find no row to edit.
                                this.dtBT.Rows.Add(new object[] { num2, j, num4, null, null, null, button.LookAndFeel.SkinName });
                            }
                        }
                    }
                }
            }
            // Column growth: each page gets the new columns across the old row count. Going from 5
            // to 8 columns with 5 rows adds 5 × 3 = 15 buttons per page.
            if (colCount > this.btnColCount)
            {
                int num5;
                int num7;
                int num8;
                foreach (XtraTabPage page3 in this.xtraTabControl.TabPages)
                {
                    num5 = (int)page3.Tag;
                    // The row loop stops at btnRowCount, which still holds the size from before
                    // this call.
                    for (num7 = 0; num7 < this.btnRowCount; num7++)
                    {
                        for (num8 = this.btnColCount; num8 < colCount; num8++)
                        {
                            DataRow row3 = this.dtBT.Rows.Find(new object[] { num5, num7, num8 });
                            SimpleButton button2;
                            if (row3 != null)
                            {
                                row3.SetModified();
                                button2 = this.NewButton(num7, num8);
                                this.UpdateButtonFromDataRow(button2, row3);
                                page3.Controls.Add(button2);
                            }
                            else
                            {
                                button2 = this.NewButton(num7, num8);
                                page3.Controls.Add(button2);
                                this.dtBT.Rows.Add(new object[] { num5, num7, num8, null, null, null, button2.LookAndFeel.SkinName });
                            }
                        }
                    }
                }
            }
            this.btnRowCount = rowCount;
            this.btnColCount = colCount;
            // The new size is stored on the theme row, so it is saved with the theme.
            DataRow row4 = this.GetDataRow_Of_CurrentTheme();
            // Marks the theme row as modified, so the save prompts treat a resize as a pending
            // change.
            row4["RowCnt"] = rowCount;
            row4["ColCnt"] = colCount;
        }

        /// <summary>
        /// Clears the page and adds a fresh button and dtBT row for every cell. It is used for
        /// pages that have no stored buttons.
        /// </summary>
        private void CreateButton(XtraTabPage tp)
        {
            // Any controls already on the page are dropped before the grid is built.
            tp.Controls.Clear();
            // The page id comes from the tab tag, and every new button row for this page is keyed
            // under it.
            int num = Convert.ToInt32(tp.Tag);
            for (int i = 0; i < this.btnRowCount; i++)
            {
                for (int j = 0; j < this.btnColCount; j++)
                {
                    SimpleButton button = this.NewButton(i, j);
                    this.dtBT.Rows.Add(new object[] { num, i, j, null, null, null, button.LookAndFeel.SkinName });
                    tp.Controls.Add(button);
                }
            }
        }

        private void CreateDefaultTheme()
        {
            // Writes theme 1 straight to the database, 5 rows by 5 columns, without going through
            // dtTH. The caller re-reads the table afterwards.
            string commandText = "INSERT POS_TCH_TH(Id,Name,RowCnt,ColCnt) VALUES(1,'Default',5,5)";
            // A failure is only shown. ListTheme still re-reads the table and selects theme 1.
            PxErrorMsg err = PxBasePOS.Db.ExecQuery(commandText);
            if (err != null)
            {
                err.ShowError();
            }
        }

        /// <summary>
        /// Select returns a copy, so removing rows inside the loop does not disturb the
        /// enumeration.
        /// </summary>
        private void DeleteBT_OfPage(int pg_Id, DataRowState drs)
        {
            DataRow[] rowArray = this.dtBT.Select("PG_Id = " + pg_Id);
            for (int i = rowArray.Length - 1; i >= 0; i--)
            {
                // The caller passes the page row's state after it was removed or deleted, so the
                // buttons follow the same path as their page.
                if (drs == DataRowState.Detached)
                {
                    rowArray[i].Table.Rows.Remove(rowArray[i]);
                }
                else
                {
                    rowArray[i].Delete();
                }
            }
        }

        private void DeletePage()
        {
            // Removes the selected tab along with its page row and its button rows.
            DataRow dataRow_Of_SelectedPage = this.GetDataRow_Of_SelectedPage();
            // The id is read before the row is removed or deleted, because neither kind of row
            // gives current values afterwards.
            int pg_Id = (int)dataRow_Of_SelectedPage["Id"];
            // A page that was never saved is simply dropped. A stored one is marked for deletion
            // on Save.
            if (dataRow_Of_SelectedPage.RowState == DataRowState.Added)
            {
                dataRow_Of_SelectedPage.Table.Rows.Remove(dataRow_Of_SelectedPage);
            }
            else
            {
                dataRow_Of_SelectedPage.Delete();
            }
            // The page row's state now picks the same treatment for its buttons: Detached removes
            // them, Deleted marks them.
            this.DeleteBT_OfPage(pg_Id, dataRow_Of_SelectedPage.RowState);
            // The tab is removed after the table changes, because the lookups above need it to
            // still be the selected tab.
            this.xtraTabControl.TabPages.Remove(this.SelectedPage);
            // At least one page must stay, because SelectedPageId reads the selected tab's tag.
            if (this.xtraTabControl.TabPages.Count == 0)
            {
                this.NewPage();
            }
        }

        /// <summary>
        /// Returns null when the selected id has no row in dtTH.
        /// </summary>
        private DataRow GetDataRow_Of_CurrentTheme()
        {
            return this.dtTH.Rows.Find(this.SelectedThemeId);
        }

        /// <summary>
        /// The lookup uses the selected page's id, so the selected button must sit on the selected
        /// tab. dtBT is keyed by (PG_Id, ARow, ACol).
        /// </summary>
        private DataRow GetDataRow_Of_SelectedButton()
        {
            // The tag is Point(column, row), so Y supplies ARow and X supplies ACol in the key
            // below.
            Point tag = (Point)this.selectedButton.Tag;
            int y = tag.Y;
            int x = tag.X;
            return this.dtBT.Rows.Find(new object[] { this.SelectedPageId, y, x });
        }

        /// <summary>
        /// Finds the page row by the selected tab's id. It returns null if the tab has no row.
        /// </summary>
        private DataRow GetDataRow_Of_SelectedPage()
        {
            return this.dtPG.Rows.Find(this.SelectedPageId);
        }

        /// <summary>
        /// Gives the next page id for the current theme. It is one more than the largest id in
        /// dtPG, or the theme's base id + 1 when dtPG is empty.
        /// </summary>
        private int GetNewPageId()
        {
            if (this.dtPG.Rows.Count == 0)
            {
                // With no pages loaded, numbering starts at the theme's base. Theme 2 gives
                // 200001.
                return (((this.SelectedThemeId * 100) * 0x3e8) + 1);
            }
            int num = 0;
            // Example: with stored ids 200001 and 200003, the loop ends with 200003 and the method
            // returns 200004.
            foreach (DataRow row in this.dtPG.Rows)
            {
                int num2;
                if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row throws on its current values, so its id comes from the
                    // Original version. Unsaved deleted pages still count toward the maximum, so
                    // their ids are not handed out again.
                    num2 = (int)row["Id", DataRowVersion.Original];
                }
                else
                {
                    num2 = (int)row["Id"];
                }
                if (num2 > num)
                {
                    num = num2;
                }
            }
            return (num + 1);
        }

        /// <summary>
        /// Releases the component container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the top bar with the row combo (5 to 8), the column combo (5 to 10), the theme
        /// lookup and the theme commands. It also builds the page and button popup menus and the
        /// two sample tabs. Both count combos share one handler, and the three button-text editors
        /// share another.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            SerializableAppearanceObject appearanceDisabled = new SerializableAppearanceObject();
            SerializableAppearanceObject appearanceHovered = new SerializableAppearanceObject();
            SerializableAppearanceObject appearancePressed = new SerializableAppearanceObject();
            SerializableAppearanceObject appearance = new SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTouchDesign));
            this.barManager = new BarManager(this.components);
            this.bar1 = new Bar();
            this.bei_RowCount = new BarEditItem();
            this.rComboBox_RowCount = new RepositoryItemComboBox();
            this.bei_ColumnCount = new BarEditItem();
            this.rComboBox_ColumnCount = new RepositoryItemComboBox();
            this.bei_ThemeList = new BarEditItem();
            this.rLookUpEdit_ThemeList = new RepositoryItemLookUpEdit();
            this.bbi_ThemeSave = new BarButtonItem();
            this.bbi_ThemeSaveAs = new BarButtonItem();
            this.bbi_ThemeDelete = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.bbi_PageNew = new BarButtonItem();
            this.bbi_SetBC = new BarButtonItem();
            this.bbi_PageText = new BarEditItem();
            this.rTextEdit_PageText = new RepositoryItemTextEdit();
            this.bbi_PageMove = new BarEditItem();
            this.rButtonEdit_PageMove = new RepositoryItemButtonEdit();
            this.bei_ButtonText = new BarEditItem();
            this.rMemoExEdit_ButtonText = new RepositoryItemMemoExEdit();
            this.bei_ButtonColor = new BarEditItem();
            this.rColorEdit_ButtonColor = new RepositoryItemColorEdit();
            this.bei_ButtonSkin = new BarEditItem();
            this.rComboBox_ButtonSkin = new RepositoryItemComboBox();
            this.bbi_ButtonClear = new BarButtonItem();
            this.bbi_PageDelete = new BarButtonItem();
            this.bei_PageImage = new BarEditItem();
            this.rButtonEdit_PageImage = new RepositoryItemButtonEdit();
            this.bei_ButtonImage = new BarEditItem();
            this.rButtonEdit_ButtonImage = new RepositoryItemButtonEdit();
            this.rTextEdit_ButtonText = new RepositoryItemTextEdit();
            this.rMemoEdit_ButtonText = new RepositoryItemMemoEdit();
            this.xtraTabControl = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.simpleButton125 = new SimpleButton();
            this.simpleButton126 = new SimpleButton();
            this.simpleButton127 = new SimpleButton();
            this.simpleButton128 = new SimpleButton();
            this.simpleButton129 = new SimpleButton();
            this.simpleButton131 = new SimpleButton();
            this.simpleButton132 = new SimpleButton();
            this.simpleButton133 = new SimpleButton();
            this.simpleButton134 = new SimpleButton();
            this.simpleButton135 = new SimpleButton();
            this.simpleButton13 = new SimpleButton();
            this.simpleButton14 = new SimpleButton();
            this.simpleButton121 = new SimpleButton();
            this.simpleButton122 = new SimpleButton();
            this.simpleButton123 = new SimpleButton();
            this.simpleButton7 = new SimpleButton();
            this.simpleButton8 = new SimpleButton();
            this.simpleButton9 = new SimpleButton();
            this.simpleButton10 = new SimpleButton();
            this.simpleButton11 = new SimpleButton();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton5 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton15 = new SimpleButton();
            this.xtraTabPage2 = new XtraTabPage();
            this.simpleButton61 = new SimpleButton();
            this.simpleButton62 = new SimpleButton();
            this.simpleButton63 = new SimpleButton();
            this.simpleButton64 = new SimpleButton();
            this.simpleButton65 = new SimpleButton();
            this.simpleButton66 = new SimpleButton();
            this.simpleButton67 = new SimpleButton();
            this.simpleButton68 = new SimpleButton();
            this.simpleButton69 = new SimpleButton();
            this.simpleButton70 = new SimpleButton();
            this.simpleButton71 = new SimpleButton();
            this.simpleButton72 = new SimpleButton();
            this.simpleButton73 = new SimpleButton();
            this.simpleButton74 = new SimpleButton();
            this.simpleButton75 = new SimpleButton();
            this.pm_TabPage = new PopupMenu(this.components);
            this.pm_Button = new PopupMenu(this.components);
            this.panelControl1 = new PanelControl();
            this.barManager.BeginInit();
            this.rComboBox_RowCount.BeginInit();
            this.rComboBox_ColumnCount.BeginInit();
            this.rLookUpEdit_ThemeList.BeginInit();
            this.rTextEdit_PageText.BeginInit();
            this.rButtonEdit_PageMove.BeginInit();
            this.rMemoExEdit_ButtonText.BeginInit();
            this.rColorEdit_ButtonColor.BeginInit();
            this.rComboBox_ButtonSkin.BeginInit();
            this.rButtonEdit_PageImage.BeginInit();
            this.rButtonEdit_ButtonImage.BeginInit();
            this.rTextEdit_ButtonText.BeginInit();
            this.rMemoEdit_ButtonText.BeginInit();
            this.xtraTabControl.BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.pm_TabPage.BeginInit();
            this.pm_Button.BeginInit();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.barManager.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new BarItem[] { this.bbi_PageNew, this.bbi_SetBC, this.bbi_PageText, this.bbi_PageMove, this.bei_ButtonText, this.bei_ButtonColor, this.bei_ButtonSkin, this.bei_RowCount, this.bei_ColumnCount, this.bbi_ThemeSave, this.bbi_ButtonClear, this.bbi_ThemeSaveAs, this.bbi_PageDelete, this.bbi_ThemeDelete, this.bei_PageImage, this.bei_ButtonImage, this.bei_ThemeList });
            this.barManager.MaxItemId = 0x1e;
            this.barManager.RepositoryItems.AddRange(new RepositoryItem[] { this.rTextEdit_PageText, this.rButtonEdit_PageMove, this.rTextEdit_ButtonText, this.rColorEdit_ButtonColor, this.rComboBox_ButtonSkin, this.rComboBox_RowCount, this.rComboBox_ColumnCount, this.rButtonEdit_PageImage, this.rButtonEdit_ButtonImage, this.rLookUpEdit_ThemeList, this.rMemoExEdit_ButtonText, this.rMemoEdit_ButtonText });
            this.bar1.BarAppearance.Normal.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.FloatLocation = new Point(0x174, 0x94);
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(BarLinkUserDefines.PaintStyle | BarLinkUserDefines.Width, this.bei_RowCount, "", false, true, true, 0x35, null, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle | BarLinkUserDefines.Width, this.bei_ColumnCount, "", false, true, true, 0x33, null, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle | BarLinkUserDefines.Width, this.bei_ThemeList, "", false, true, true, 0x91, null, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(this.bbi_ThemeSave), new LinkPersistInfo(this.bbi_ThemeSaveAs, true), new LinkPersistInfo(this.bbi_ThemeDelete, true) });
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            this.bei_RowCount.Caption = "แถว";
            this.bei_RowCount.Edit = this.rComboBox_RowCount;
            this.bei_RowCount.Id = 14;
            this.bei_RowCount.Name = "bei_RowCount";
            this.bei_RowCount.Tag = "%Row";
            this.bei_RowCount.EditValueChanged += new EventHandler(this.bei_RowColumnCount_EditValueChanged);
            this.rComboBox_RowCount.AutoHeight = false;
            this.rComboBox_RowCount.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.rComboBox_RowCount.Items.AddRange(new object[] { "5", "6", "7", "8" });
            this.rComboBox_RowCount.Name = "rComboBox_RowCount";
            this.rComboBox_RowCount.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.bei_ColumnCount.Caption = "คอลัมน์";
            this.bei_ColumnCount.Edit = this.rComboBox_ColumnCount;
            this.bei_ColumnCount.Id = 15;
            this.bei_ColumnCount.Name = "bei_ColumnCount";
            this.bei_ColumnCount.Tag = "%Column";
            this.bei_ColumnCount.EditValueChanged += new EventHandler(this.bei_RowColumnCount_EditValueChanged);
            this.rComboBox_ColumnCount.AutoHeight = false;
            this.rComboBox_ColumnCount.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.rComboBox_ColumnCount.Items.AddRange(new object[] { "5", "6", "7", "8", "9", "10" });
            this.rComboBox_ColumnCount.Name = "rComboBox_ColumnCount";
            this.rComboBox_ColumnCount.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.bei_ThemeList.Caption = "ชื่อธีม";
            this.bei_ThemeList.Edit = this.rLookUpEdit_ThemeList;
            this.bei_ThemeList.Id = 0x1d;
            this.bei_ThemeList.Name = "bei_ThemeList";
            this.bei_ThemeList.Tag = "%Theme";
            this.rLookUpEdit_ThemeList.AutoHeight = false;
            this.rLookUpEdit_ThemeList.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.rLookUpEdit_ThemeList.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Name1") });
            this.rLookUpEdit_ThemeList.DisplayMember = "Name";
            this.rLookUpEdit_ThemeList.Name = "rLookUpEdit_ThemeList";
            this.rLookUpEdit_ThemeList.ShowFooter = false;
            this.rLookUpEdit_ThemeList.ShowHeader = false;
            this.rLookUpEdit_ThemeList.ShowLines = false;
            this.rLookUpEdit_ThemeList.ValueMember = "Id";
            this.rLookUpEdit_ThemeList.EditValueChanging += new ChangingEventHandler(this.rLookUpEdit_ThemeList_EditValueChanging);
            this.bbi_ThemeSave.Caption = "บันทึก";
            this.bbi_ThemeSave.Id = 0x11;
            this.bbi_ThemeSave.Name = "bbi_ThemeSave";
            this.bbi_ThemeSave.Tag = "%Save";
            this.bbi_ThemeSave.ItemClick += new ItemClickEventHandler(this.bbi_ThemeSave_ItemClick);
            this.bbi_ThemeSaveAs.Caption = "บันทึกเป็น..";
            this.bbi_ThemeSaveAs.Id = 20;
            this.bbi_ThemeSaveAs.Name = "bbi_ThemeSaveAs";
            this.bbi_ThemeSaveAs.Tag = "%SaveAs";
            this.bbi_ThemeSaveAs.ItemClick += new ItemClickEventHandler(this.bbi_SaveAs_ItemClick);
            this.bbi_ThemeDelete.Caption = "ลบธีม";
            this.bbi_ThemeDelete.Id = 0x17;
            this.bbi_ThemeDelete.Name = "bbi_ThemeDelete";
            this.bbi_ThemeDelete.Tag = "%DeleteTheme";
            this.bbi_ThemeDelete.ItemClick += new ItemClickEventHandler(this.bbi_ThemeDelete_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(0x315, 30);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 0x224);
            this.barDockControlBottom.Size = new Size(0x315, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 30);
            this.barDockControlLeft.Size = new Size(0, 0x206);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(0x315, 30);
            this.barDockControlRight.Size = new Size(0, 0x206);
            this.bbi_PageNew.Caption = "สร้างแผงใหม่";
            this.bbi_PageNew.Id = 0;
            this.bbi_PageNew.Name = "bbi_PageNew";
            this.bbi_SetBC.Caption = "กำหนดตัวสินค้า..";
            this.bbi_SetBC.Id = 2;
            this.bbi_SetBC.Name = "bbi_SetBC";
            this.bbi_SetBC.ItemClick += new ItemClickEventHandler(this.bbi_SetBC_ItemClick);
            this.bbi_PageText.Caption = "ข้อความ ";
            this.bbi_PageText.Edit = this.rTextEdit_PageText;
            this.bbi_PageText.Id = 3;
            this.bbi_PageText.Name = "bbi_PageText";
            this.bbi_PageText.EditValueChanged += new EventHandler(this.bbi_PageText_EditValueChanged);
            this.rTextEdit_PageText.AutoHeight = false;
            this.rTextEdit_PageText.Name = "rTextEdit_PageText";
            this.bbi_PageMove.Caption = "เลื่อนแผง      ";
            this.bbi_PageMove.Edit = this.rButtonEdit_PageMove;
            this.bbi_PageMove.Id = 5;
            this.bbi_PageMove.Name = "bbi_PageMove";
            this.rButtonEdit_PageMove.AutoHeight = false;
            this.rButtonEdit_PageMove.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Left), new EditorButton(ButtonPredefines.Right) });
            this.rButtonEdit_PageMove.Name = "rButtonEdit_PageMove";
            this.rButtonEdit_PageMove.TextEditStyle = TextEditStyles.HideTextEditor;
            this.rButtonEdit_PageMove.ButtonClick += new ButtonPressedEventHandler(this.rButtonEdit_PageMove_ButtonClick);
            this.bei_ButtonText.Caption = "ข้อความ  ";
            this.bei_ButtonText.Edit = this.rMemoExEdit_ButtonText;
            this.bei_ButtonText.Id = 6;
            this.bei_ButtonText.Name = "bei_ButtonText";
            this.rMemoExEdit_ButtonText.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.rMemoExEdit_ButtonText.Name = "rMemoExEdit_ButtonText";
            this.rMemoExEdit_ButtonText.ShowIcon = false;
            this.rMemoExEdit_ButtonText.EditValueChanged += new EventHandler(this.rTextEdit_ButtonText_EditValueChanged);
            this.bei_ButtonColor.Caption = "ทำปุ่มสี    ";
            this.bei_ButtonColor.Edit = this.rColorEdit_ButtonColor;
            this.bei_ButtonColor.Id = 9;
            this.bei_ButtonColor.Name = "bei_ButtonColor";
            this.rColorEdit_ButtonColor.AutoHeight = false;
            this.rColorEdit_ButtonColor.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.rColorEdit_ButtonColor.Name = "rColorEdit_ButtonColor";
            this.rColorEdit_ButtonColor.ColorChanged += new EventHandler(this.rColorEdit_ButtonColor_ColorChanged);
            this.bei_ButtonSkin.Caption = "ทำปุ่มสกิน";
            this.bei_ButtonSkin.Edit = this.rComboBox_ButtonSkin;
            this.bei_ButtonSkin.Id = 13;
            this.bei_ButtonSkin.Name = "bei_ButtonSkin";
            this.rComboBox_ButtonSkin.AutoHeight = false;
            this.rComboBox_ButtonSkin.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.rComboBox_ButtonSkin.DropDownRows = 12;
            this.rComboBox_ButtonSkin.Name = "rComboBox_ButtonSkin";
            this.rComboBox_ButtonSkin.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.rComboBox_ButtonSkin.EditValueChanged += new EventHandler(this.rComboBox_ButtonSkin_EditValueChanged);
            this.bbi_ButtonClear.Caption = "ล้างปุ่ม";
            this.bbi_ButtonClear.Id = 0x13;
            this.bbi_ButtonClear.Name = "bbi_ButtonClear";
            this.bbi_ButtonClear.ItemClick += new ItemClickEventHandler(this.bbi_ButtonClear_ItemClick);
            this.bbi_PageDelete.Caption = "ลบแผง";
            this.bbi_PageDelete.Id = 0x15;
            this.bbi_PageDelete.Name = "bbi_PageDelete";
            this.bei_PageImage.Caption = "รูปภาพ   ";
            this.bei_PageImage.Edit = this.rButtonEdit_PageImage;
            this.bei_PageImage.Id = 0x19;
            this.bei_PageImage.Name = "bei_PageImage";
            this.rButtonEdit_PageImage.AutoHeight = false;
            this.rButtonEdit_PageImage.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "เลือก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new KeyShortcut(Keys.None), appearanceDisabled, "", null, null, true),
                new EditorButton(ButtonPredefines.Glyph, "ลบออก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new KeyShortcut(Keys.None), appearanceHovered, "", null, null, true)
            });
            this.rButtonEdit_PageImage.Name = "rButtonEdit_PageImage";
            this.rButtonEdit_PageImage.TextEditStyle = TextEditStyles.HideTextEditor;
            this.rButtonEdit_PageImage.ButtonClick += new ButtonPressedEventHandler(this.rButtonEdit_PageImage_ButtonClick);
            this.bei_ButtonImage.Caption = "รูปภาพ    ";
            this.bei_ButtonImage.Edit = this.rButtonEdit_ButtonImage;
            this.bei_ButtonImage.Id = 0x1b;
            this.bei_ButtonImage.Name = "bei_ButtonImage";
            this.rButtonEdit_ButtonImage.AutoHeight = false;
            this.rButtonEdit_ButtonImage.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "เลือก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new KeyShortcut(Keys.None), appearancePressed, "", null, null, true),
                new EditorButton(ButtonPredefines.Glyph, "ลบออก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new KeyShortcut(Keys.None), appearance, "", null, null, true)
            });
            this.rButtonEdit_ButtonImage.Name = "rButtonEdit_ButtonImage";
            this.rButtonEdit_ButtonImage.TextEditStyle = TextEditStyles.HideTextEditor;
            this.rButtonEdit_ButtonImage.ButtonClick += new ButtonPressedEventHandler(this.rButtonEdit_ButtonImage_ButtonClick);
            this.rTextEdit_ButtonText.AutoHeight = false;
            this.rTextEdit_ButtonText.Name = "rTextEdit_ButtonText";
            this.rTextEdit_ButtonText.EditValueChanged += new EventHandler(this.rTextEdit_ButtonText_EditValueChanged);
            this.rMemoEdit_ButtonText.LinesCount = 2;
            this.rMemoEdit_ButtonText.Name = "rMemoEdit_ButtonText";
            this.rMemoEdit_ButtonText.EditValueChanged += new EventHandler(this.rTextEdit_ButtonText_EditValueChanged);
            this.xtraTabControl.AppearancePage.Header.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.Cursor = Cursors.Default;
            this.xtraTabControl.Dock = DockStyle.Fill;
            this.xtraTabControl.HeaderLocation = TabHeaderLocation.Left;
            this.xtraTabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl.Location = new Point(10, 10);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.PaintStyleName = "Skin";
            this.barManager.SetPopupContextMenu(this.xtraTabControl, this.pm_TabPage);
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.Size = new Size(769, 498);
            this.xtraTabControl.TabIndex = 6;
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabControl.TabPageWidth = 120;
            this.xtraTabPage1.Controls.Add(this.simpleButton125);
            this.xtraTabPage1.Controls.Add(this.simpleButton126);
            this.xtraTabPage1.Controls.Add(this.simpleButton127);
            this.xtraTabPage1.Controls.Add(this.simpleButton128);
            this.xtraTabPage1.Controls.Add(this.simpleButton129);
            this.xtraTabPage1.Controls.Add(this.simpleButton131);
            this.xtraTabPage1.Controls.Add(this.simpleButton132);
            this.xtraTabPage1.Controls.Add(this.simpleButton133);
            this.xtraTabPage1.Controls.Add(this.simpleButton134);
            this.xtraTabPage1.Controls.Add(this.simpleButton135);
            this.xtraTabPage1.Controls.Add(this.simpleButton13);
            this.xtraTabPage1.Controls.Add(this.simpleButton14);
            this.xtraTabPage1.Controls.Add(this.simpleButton121);
            this.xtraTabPage1.Controls.Add(this.simpleButton122);
            this.xtraTabPage1.Controls.Add(this.simpleButton123);
            this.xtraTabPage1.Controls.Add(this.simpleButton7);
            this.xtraTabPage1.Controls.Add(this.simpleButton8);
            this.xtraTabPage1.Controls.Add(this.simpleButton9);
            this.xtraTabPage1.Controls.Add(this.simpleButton10);
            this.xtraTabPage1.Controls.Add(this.simpleButton11);
            this.xtraTabPage1.Controls.Add(this.simpleButton4);
            this.xtraTabPage1.Controls.Add(this.simpleButton5);
            this.xtraTabPage1.Controls.Add(this.simpleButton2);
            this.xtraTabPage1.Controls.Add(this.simpleButton1);
            this.xtraTabPage1.Controls.Add(this.simpleButton15);
            this.xtraTabPage1.Image = (Image)resources.GetObject("xtraTabPage1.Image");
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(0x275, 0x1ec);
            this.xtraTabPage1.Text = "ขนมปัง";
            this.simpleButton125.Appearance.BackColor = Color.Green;
            this.simpleButton125.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton125.Appearance.Options.UseBackColor = true;
            this.simpleButton125.Appearance.Options.UseFont = true;
            this.simpleButton125.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton125.Location = new Point(0x141, 0xfc);
            this.simpleButton125.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton125.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton125.Name = "simpleButton125";
            this.barManager.SetPopupContextMenu(this.simpleButton125, this.pm_Button);
            this.simpleButton125.Size = new Size(0x4d, 0x3d);
            this.simpleButton125.TabIndex = 0x3a;
            this.simpleButton125.Text = "สินค้า";
            this.simpleButton126.Appearance.BackColor = Color.GreenYellow;
            this.simpleButton126.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton126.Appearance.Options.UseBackColor = true;
            this.simpleButton126.Appearance.Options.UseFont = true;
            this.simpleButton126.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton126.Location = new Point(0xf3, 0xfc);
            this.simpleButton126.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton126.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton126.Name = "simpleButton126";
            this.barManager.SetPopupContextMenu(this.simpleButton126, this.pm_Button);
            this.simpleButton126.Size = new Size(0x4d, 0x3d);
            this.simpleButton126.TabIndex = 0x39;
            this.simpleButton126.Text = "สินค้า";
            this.simpleButton127.Appearance.BackColor = Color.Green;
            this.simpleButton127.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton127.Appearance.Options.UseBackColor = true;
            this.simpleButton127.Appearance.Options.UseFont = true;
            this.simpleButton127.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton127.Location = new Point(0xa5, 0xfc);
            this.simpleButton127.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton127.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton127.Name = "simpleButton127";
            this.barManager.SetPopupContextMenu(this.simpleButton127, this.pm_Button);
            this.simpleButton127.Size = new Size(0x4d, 0x3d);
            this.simpleButton127.TabIndex = 0x38;
            this.simpleButton127.Text = "สินค้า";
            this.simpleButton128.Appearance.BackColor = Color.Pink;
            this.simpleButton128.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton128.Appearance.Options.UseBackColor = true;
            this.simpleButton128.Appearance.Options.UseFont = true;
            this.simpleButton128.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton128.Location = new Point(0x57, 0xfc);
            this.simpleButton128.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton128.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton128.Name = "simpleButton128";
            this.barManager.SetPopupContextMenu(this.simpleButton128, this.pm_Button);
            this.simpleButton128.Size = new Size(0x4d, 0x3d);
            this.simpleButton128.TabIndex = 0x37;
            this.simpleButton128.Text = "สินค้า";
            this.simpleButton129.Appearance.BackColor = Color.FromArgb(0xff, 0xc0, 0x80);
            this.simpleButton129.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton129.Appearance.Options.UseBackColor = true;
            this.simpleButton129.Appearance.Options.UseFont = true;
            this.simpleButton129.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton129.Location = new Point(9, 0xfc);
            this.simpleButton129.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton129.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton129.Name = "simpleButton129";
            this.barManager.SetPopupContextMenu(this.simpleButton129, this.pm_Button);
            this.simpleButton129.Size = new Size(0x4d, 0x3d);
            this.simpleButton129.TabIndex = 0x36;
            this.simpleButton129.Text = "สินค้า";
            this.simpleButton131.Appearance.BackColor = Color.Salmon;
            this.simpleButton131.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton131.Appearance.Options.UseBackColor = true;
            this.simpleButton131.Appearance.Options.UseFont = true;
            this.simpleButton131.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton131.Location = new Point(0x141, 190);
            this.simpleButton131.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton131.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton131.Name = "simpleButton131";
            this.barManager.SetPopupContextMenu(this.simpleButton131, this.pm_Button);
            this.simpleButton131.Size = new Size(0x4d, 0x3d);
            this.simpleButton131.TabIndex = 0x34;
            this.simpleButton131.Text = "สินค้า";
            this.simpleButton132.Appearance.BackColor = Color.Gold;
            this.simpleButton132.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton132.Appearance.Options.UseBackColor = true;
            this.simpleButton132.Appearance.Options.UseFont = true;
            this.simpleButton132.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton132.Location = new Point(0xf3, 190);
            this.simpleButton132.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton132.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton132.Name = "simpleButton132";
            this.barManager.SetPopupContextMenu(this.simpleButton132, this.pm_Button);
            this.simpleButton132.Size = new Size(0x4d, 0x3d);
            this.simpleButton132.TabIndex = 0x33;
            this.simpleButton132.Text = "สินค้า";
            this.simpleButton133.Appearance.BackColor = Color.LightCoral;
            this.simpleButton133.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton133.Appearance.Options.UseBackColor = true;
            this.simpleButton133.Appearance.Options.UseFont = true;
            this.simpleButton133.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton133.Location = new Point(0xa5, 190);
            this.simpleButton133.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton133.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton133.Name = "simpleButton133";
            this.barManager.SetPopupContextMenu(this.simpleButton133, this.pm_Button);
            this.simpleButton133.Size = new Size(0x4d, 0x3d);
            this.simpleButton133.TabIndex = 50;
            this.simpleButton133.Text = "สินค้า";
            this.simpleButton134.Appearance.BackColor = Color.Red;
            this.simpleButton134.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton134.Appearance.Options.UseBackColor = true;
            this.simpleButton134.Appearance.Options.UseFont = true;
            this.simpleButton134.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton134.Location = new Point(0x57, 190);
            this.simpleButton134.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton134.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton134.Name = "simpleButton134";
            this.barManager.SetPopupContextMenu(this.simpleButton134, this.pm_Button);
            this.simpleButton134.Size = new Size(0x4d, 0x3d);
            this.simpleButton134.TabIndex = 0x31;
            this.simpleButton134.Text = "สินค้า";
            this.simpleButton135.Appearance.BackColor = Color.Magenta;
            this.simpleButton135.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton135.Appearance.Options.UseBackColor = true;
            this.simpleButton135.Appearance.Options.UseFont = true;
            this.simpleButton135.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton135.Location = new Point(9, 190);
            this.simpleButton135.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton135.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton135.Name = "simpleButton135";
            this.barManager.SetPopupContextMenu(this.simpleButton135, this.pm_Button);
            this.simpleButton135.Size = new Size(0x4d, 0x3d);
            this.simpleButton135.TabIndex = 0x30;
            this.simpleButton135.Text = "สินค้า";
            this.simpleButton13.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton13.Location = new Point(0x141, 0x80);
            this.simpleButton13.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton13.Name = "simpleButton13";
            this.barManager.SetPopupContextMenu(this.simpleButton13, this.pm_Button);
            this.simpleButton13.Size = new Size(0x4d, 0x3d);
            this.simpleButton13.TabIndex = 0x2e;
            this.simpleButton13.Text = "สินค้า";
            this.simpleButton14.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton14.Appearance.Options.UseFont = true;
            this.simpleButton14.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton14.Location = new Point(0xf3, 0x80);
            this.simpleButton14.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton14.Name = "simpleButton14";
            this.barManager.SetPopupContextMenu(this.simpleButton14, this.pm_Button);
            this.simpleButton14.Size = new Size(0x4d, 0x3d);
            this.simpleButton14.TabIndex = 0x2d;
            this.simpleButton14.Text = "สินค้า";
            this.simpleButton121.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton121.Appearance.Options.UseFont = true;
            this.simpleButton121.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton121.Location = new Point(0xa5, 0x80);
            this.simpleButton121.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton121.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton121.Name = "simpleButton121";
            this.barManager.SetPopupContextMenu(this.simpleButton121, this.pm_Button);
            this.simpleButton121.Size = new Size(0x4d, 0x3d);
            this.simpleButton121.TabIndex = 0x2c;
            this.simpleButton121.Text = "สินค้า";
            this.simpleButton122.Appearance.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.simpleButton122.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton122.Appearance.Options.UseBackColor = true;
            this.simpleButton122.Appearance.Options.UseFont = true;
            this.simpleButton122.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton122.Location = new Point(0x57, 0x80);
            this.simpleButton122.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton122.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton122.Name = "simpleButton122";
            this.barManager.SetPopupContextMenu(this.simpleButton122, this.pm_Button);
            this.simpleButton122.Size = new Size(0x4d, 0x3d);
            this.simpleButton122.TabIndex = 0x2b;
            this.simpleButton122.Text = "สินค้า";
            this.simpleButton123.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton123.Appearance.Options.UseFont = true;
            this.simpleButton123.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton123.Location = new Point(9, 0x80);
            this.simpleButton123.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton123.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton123.Name = "simpleButton123";
            this.barManager.SetPopupContextMenu(this.simpleButton123, this.pm_Button);
            this.simpleButton123.Size = new Size(0x4d, 0x3d);
            this.simpleButton123.TabIndex = 0x2a;
            this.simpleButton123.Text = "สินค้า";
            this.simpleButton7.Appearance.BackColor = Color.FromArgb(0xc0, 0xc0, 0);
            this.simpleButton7.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton7.Appearance.Options.UseBackColor = true;
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Image = (Image)resources.GetObject("simpleButton7.Image");
            this.simpleButton7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton7.Location = new Point(0x141, 0x42);
            this.simpleButton7.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton7.Name = "simpleButton7";
            this.barManager.SetPopupContextMenu(this.simpleButton7, this.pm_Button);
            this.simpleButton7.Size = new Size(0x4d, 0x3d);
            this.simpleButton7.TabIndex = 40;
            this.simpleButton7.Text = "สินค้า";
            this.simpleButton8.Appearance.BackColor = Color.Red;
            this.simpleButton8.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton8.Appearance.Options.UseBackColor = true;
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton8.Location = new Point(0xf3, 0x42);
            this.simpleButton8.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton8.Name = "simpleButton8";
            this.barManager.SetPopupContextMenu(this.simpleButton8, this.pm_Button);
            this.simpleButton8.Size = new Size(0x4d, 0x3d);
            this.simpleButton8.TabIndex = 0x27;
            this.simpleButton8.Text = "สินค้า";
            this.simpleButton9.Appearance.BackColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.simpleButton9.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton9.Appearance.Options.UseBackColor = true;
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton9.Location = new Point(0xa5, 0x42);
            this.simpleButton9.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton9.Name = "simpleButton9";
            this.barManager.SetPopupContextMenu(this.simpleButton9, this.pm_Button);
            this.simpleButton9.Size = new Size(0x4d, 0x3d);
            this.simpleButton9.TabIndex = 0x26;
            this.simpleButton9.Text = "สินค้า";
            this.simpleButton10.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton10.Appearance.Options.UseFont = true;
            this.simpleButton10.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton10.Location = new Point(0x57, 0x42);
            this.simpleButton10.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton10.Name = "simpleButton10";
            this.barManager.SetPopupContextMenu(this.simpleButton10, this.pm_Button);
            this.simpleButton10.Size = new Size(0x4d, 0x3d);
            this.simpleButton10.TabIndex = 0x25;
            this.simpleButton10.Text = "สินค้า";
            this.simpleButton11.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton11.Appearance.Options.UseFont = true;
            this.simpleButton11.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton11.Location = new Point(9, 0x42);
            this.simpleButton11.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton11.Name = "simpleButton11";
            this.barManager.SetPopupContextMenu(this.simpleButton11, this.pm_Button);
            this.simpleButton11.Size = new Size(0x4d, 0x3d);
            this.simpleButton11.TabIndex = 0x24;
            this.simpleButton11.Text = "สินค้า";
            this.simpleButton4.Appearance.BackColor = Color.Fuchsia;
            this.simpleButton4.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton4.Appearance.Options.UseBackColor = true;
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton4.Location = new Point(0x141, 4);
            this.simpleButton4.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton4.Name = "simpleButton4";
            this.barManager.SetPopupContextMenu(this.simpleButton4, this.pm_Button);
            this.simpleButton4.Size = new Size(0x4d, 0x3d);
            this.simpleButton4.TabIndex = 0x22;
            this.simpleButton4.Text = "สินค้า";
            this.simpleButton5.Appearance.BackColor = Color.FromArgb(0xff, 0x80, 0);
            this.simpleButton5.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton5.Appearance.Options.UseBackColor = true;
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton5.Location = new Point(0xf3, 4);
            this.simpleButton5.LookAndFeel.SkinName = "iMaginary";
            this.simpleButton5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton5.Name = "simpleButton5";
            this.barManager.SetPopupContextMenu(this.simpleButton5, this.pm_Button);
            this.simpleButton5.Size = new Size(0x4d, 0x3d);
            this.simpleButton5.TabIndex = 0x21;
            this.simpleButton5.Text = "สินค้า";
            this.simpleButton2.Appearance.BackColor = Color.FromArgb(0x80, 0xff, 0xff);
            this.simpleButton2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new Point(0xa5, 4);
            this.simpleButton2.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.barManager.SetPopupContextMenu(this.simpleButton2, this.pm_Button);
            this.simpleButton2.Size = new Size(0x4d, 0x3d);
            this.simpleButton2.TabIndex = 0x20;
            this.simpleButton2.Text = "สินค้า";
            this.simpleButton1.Appearance.BackColor = Color.FromArgb(0xc0, 0, 0xc0);
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new Point(0x57, 4);
            this.simpleButton1.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.barManager.SetPopupContextMenu(this.simpleButton1, this.pm_Button);
            this.simpleButton1.Size = new Size(0x4d, 0x3d);
            this.simpleButton1.TabIndex = 0x1f;
            this.simpleButton1.Text = "สินค้า";
            this.simpleButton15.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton15.Appearance.Options.UseFont = true;
            this.simpleButton15.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton15.Location = new Point(9, 4);
            this.simpleButton15.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.simpleButton15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton15.Name = "simpleButton15";
            this.barManager.SetPopupContextMenu(this.simpleButton15, this.pm_Button);
            this.simpleButton15.Size = new Size(0x4d, 0x3d);
            this.simpleButton15.TabIndex = 30;
            this.simpleButton15.Text = "สินค้า";
            this.xtraTabPage2.Controls.Add(this.simpleButton61);
            this.xtraTabPage2.Controls.Add(this.simpleButton62);
            this.xtraTabPage2.Controls.Add(this.simpleButton63);
            this.xtraTabPage2.Controls.Add(this.simpleButton64);
            this.xtraTabPage2.Controls.Add(this.simpleButton65);
            this.xtraTabPage2.Controls.Add(this.simpleButton66);
            this.xtraTabPage2.Controls.Add(this.simpleButton67);
            this.xtraTabPage2.Controls.Add(this.simpleButton68);
            this.xtraTabPage2.Controls.Add(this.simpleButton69);
            this.xtraTabPage2.Controls.Add(this.simpleButton70);
            this.xtraTabPage2.Controls.Add(this.simpleButton71);
            this.xtraTabPage2.Controls.Add(this.simpleButton72);
            this.xtraTabPage2.Controls.Add(this.simpleButton73);
            this.xtraTabPage2.Controls.Add(this.simpleButton74);
            this.xtraTabPage2.Controls.Add(this.simpleButton75);
            this.xtraTabPage2.Image = (Image)resources.GetObject("xtraTabPage2.Image");
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(0x275, 0x1ec);
            this.xtraTabPage2.Text = "ผลไม้";
            this.simpleButton61.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton61.Appearance.Options.UseFont = true;
            this.simpleButton61.Location = new Point(310, 0x94);
            this.simpleButton61.Name = "simpleButton61";
            this.barManager.SetPopupContextMenu(this.simpleButton61, this.pm_Button);
            this.simpleButton61.Size = new Size(0x41, 0x35);
            this.simpleButton61.TabIndex = 0x2c;
            this.simpleButton61.Text = "7";
            this.simpleButton62.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton62.Appearance.Options.UseFont = true;
            this.simpleButton62.Location = new Point(310, 0x5c);
            this.simpleButton62.Name = "simpleButton62";
            this.barManager.SetPopupContextMenu(this.simpleButton62, this.pm_Button);
            this.simpleButton62.Size = new Size(0x41, 0x35);
            this.simpleButton62.TabIndex = 0x2b;
            this.simpleButton62.Text = "7";
            this.simpleButton63.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton63.Appearance.Options.UseFont = true;
            this.simpleButton63.Location = new Point(310, 0x24);
            this.simpleButton63.Name = "simpleButton63";
            this.barManager.SetPopupContextMenu(this.simpleButton63, this.pm_Button);
            this.simpleButton63.Size = new Size(0x41, 0x35);
            this.simpleButton63.TabIndex = 0x2a;
            this.simpleButton63.Text = "7";
            this.simpleButton64.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton64.Appearance.Options.UseFont = true;
            this.simpleButton64.Location = new Point(0xf3, 0x94);
            this.simpleButton64.Name = "simpleButton64";
            this.barManager.SetPopupContextMenu(this.simpleButton64, this.pm_Button);
            this.simpleButton64.Size = new Size(0x41, 0x35);
            this.simpleButton64.TabIndex = 0x29;
            this.simpleButton64.Text = "7";
            this.simpleButton65.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton65.Appearance.Options.UseFont = true;
            this.simpleButton65.Location = new Point(0xb0, 0x94);
            this.simpleButton65.Name = "simpleButton65";
            this.barManager.SetPopupContextMenu(this.simpleButton65, this.pm_Button);
            this.simpleButton65.Size = new Size(0x41, 0x35);
            this.simpleButton65.TabIndex = 40;
            this.simpleButton65.Text = "7";
            this.simpleButton66.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton66.Appearance.Options.UseFont = true;
            this.simpleButton66.Location = new Point(0x6d, 0x94);
            this.simpleButton66.Name = "simpleButton66";
            this.barManager.SetPopupContextMenu(this.simpleButton66, this.pm_Button);
            this.simpleButton66.Size = new Size(0x41, 0x35);
            this.simpleButton66.TabIndex = 0x27;
            this.simpleButton66.Text = "7";
            this.simpleButton67.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton67.Appearance.Options.UseFont = true;
            this.simpleButton67.Location = new Point(0x2a, 0x94);
            this.simpleButton67.Name = "simpleButton67";
            this.barManager.SetPopupContextMenu(this.simpleButton67, this.pm_Button);
            this.simpleButton67.Size = new Size(0x41, 0x35);
            this.simpleButton67.TabIndex = 0x26;
            this.simpleButton67.Text = "7";
            this.simpleButton68.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton68.Appearance.Options.UseFont = true;
            this.simpleButton68.Location = new Point(0xf3, 0x5c);
            this.simpleButton68.Name = "simpleButton68";
            this.barManager.SetPopupContextMenu(this.simpleButton68, this.pm_Button);
            this.simpleButton68.Size = new Size(0x41, 0x35);
            this.simpleButton68.TabIndex = 0x25;
            this.simpleButton68.Text = "7";
            this.simpleButton69.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton69.Appearance.Options.UseFont = true;
            this.simpleButton69.Location = new Point(0xb0, 0x5c);
            this.simpleButton69.Name = "simpleButton69";
            this.barManager.SetPopupContextMenu(this.simpleButton69, this.pm_Button);
            this.simpleButton69.Size = new Size(0x41, 0x35);
            this.simpleButton69.TabIndex = 0x24;
            this.simpleButton69.Text = "7";
            this.simpleButton70.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton70.Appearance.Options.UseFont = true;
            this.simpleButton70.Location = new Point(0x6d, 0x5c);
            this.simpleButton70.Name = "simpleButton70";
            this.barManager.SetPopupContextMenu(this.simpleButton70, this.pm_Button);
            this.simpleButton70.Size = new Size(0x41, 0x35);
            this.simpleButton70.TabIndex = 0x23;
            this.simpleButton70.Text = "7";
            this.simpleButton71.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton71.Appearance.Options.UseFont = true;
            this.simpleButton71.Location = new Point(0x2a, 0x5c);
            this.simpleButton71.Name = "simpleButton71";
            this.barManager.SetPopupContextMenu(this.simpleButton71, this.pm_Button);
            this.simpleButton71.Size = new Size(0x41, 0x35);
            this.simpleButton71.TabIndex = 0x22;
            this.simpleButton71.Text = "7";
            this.simpleButton72.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton72.Appearance.Options.UseFont = true;
            this.simpleButton72.Location = new Point(0xf3, 0x24);
            this.simpleButton72.Name = "simpleButton72";
            this.barManager.SetPopupContextMenu(this.simpleButton72, this.pm_Button);
            this.simpleButton72.Size = new Size(0x41, 0x35);
            this.simpleButton72.TabIndex = 0x21;
            this.simpleButton72.Text = "7";
            this.simpleButton73.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton73.Appearance.Options.UseFont = true;
            this.simpleButton73.Location = new Point(0xb0, 0x24);
            this.simpleButton73.Name = "simpleButton73";
            this.barManager.SetPopupContextMenu(this.simpleButton73, this.pm_Button);
            this.simpleButton73.Size = new Size(0x41, 0x35);
            this.simpleButton73.TabIndex = 0x20;
            this.simpleButton73.Text = "7";
            this.simpleButton74.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton74.Appearance.Options.UseFont = true;
            this.simpleButton74.Location = new Point(0x6d, 0x24);
            this.simpleButton74.Name = "simpleButton74";
            this.barManager.SetPopupContextMenu(this.simpleButton74, this.pm_Button);
            this.simpleButton74.Size = new Size(0x41, 0x35);
            this.simpleButton74.TabIndex = 0x1f;
            this.simpleButton74.Text = "ดูบิล";
            this.simpleButton75.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.simpleButton75.Appearance.Options.UseFont = true;
            this.simpleButton75.Location = new Point(0x2a, 0x24);
            this.simpleButton75.Name = "simpleButton75";
            this.barManager.SetPopupContextMenu(this.simpleButton75, this.pm_Button);
            this.simpleButton75.Size = new Size(0x41, 0x35);
            this.simpleButton75.TabIndex = 30;
            this.simpleButton75.Text = "สินค้า";
            this.pm_TabPage.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.bbi_PageNew, true), new LinkPersistInfo(this.bei_PageImage), new LinkPersistInfo(BarLinkUserDefines.Width, this.bbi_PageText, "", false, true, true, 0x69), new LinkPersistInfo(this.bbi_PageMove), new LinkPersistInfo(this.bbi_PageDelete) });
            this.pm_TabPage.Manager = this.barManager;
            this.pm_TabPage.MenuAppearance.AppearanceMenu.Normal.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.pm_TabPage.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.pm_TabPage.Name = "pm_TabPage";
            this.pm_TabPage.Popup += new EventHandler(this.pm_TabPage_Popup);
            this.pm_Button.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.bbi_SetBC), new LinkPersistInfo(this.bei_ButtonImage), new LinkPersistInfo(BarLinkUserDefines.Width, this.bei_ButtonText, "", false, true, true, 0x66), new LinkPersistInfo(BarLinkUserDefines.Width, this.bei_ButtonColor, "", false, true, true, 0x7e), new LinkPersistInfo(this.bei_ButtonSkin), new LinkPersistInfo(this.bbi_ButtonClear) });
            this.pm_Button.Manager = this.barManager;
            this.pm_Button.MenuAppearance.AppearanceMenu.Normal.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.pm_Button.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.pm_Button.Name = "pm_Button";
            this.pm_Button.Popup += new EventHandler(this.pm_Button_Popup);
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.xtraTabControl);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 30);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(10);
            this.panelControl1.Size = new Size(0x315, 0x206);
            this.panelControl1.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x315, 0x224);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Name = "frmTouchDesign";
            base.Tag = "%TouchPanelTheme";
            this.Text = "ชุดรูปแบบแผงสัมผัส";
            this.barManager.EndInit();
            this.rComboBox_RowCount.EndInit();
            this.rComboBox_ColumnCount.EndInit();
            this.rLookUpEdit_ThemeList.EndInit();
            this.rTextEdit_PageText.EndInit();
            this.rButtonEdit_PageMove.EndInit();
            this.rMemoExEdit_ButtonText.EndInit();
            this.rColorEdit_ButtonColor.EndInit();
            this.rComboBox_ButtonSkin.EndInit();
            this.rButtonEdit_PageImage.EndInit();
            this.rButtonEdit_ButtonImage.EndInit();
            this.rTextEdit_ButtonText.EndInit();
            this.rMemoEdit_ButtonText.EndInit();
            this.xtraTabControl.EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.pm_TabPage.EndInit();
            this.pm_Button.EndInit();
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Builds every page's grid from the stored rows and adds a row for any cell that lacks
        /// one.
        /// </summary>
        private void LoadButton(int btnRowCnt, int btnColCnt)
        {
            // The size fields are set first, because the loops below and later resizes read them.
            this.btnRowCount = btnRowCnt;
            this.btnColCount = btnColCnt;
            foreach (XtraTabPage page in this.xtraTabControl.TabPages)
            {
                page.Controls.Clear();
                int tag = Convert.ToInt32(page.Tag);
                for (int i = 0; i < this.btnRowCount; i++)
                {
                    for (int j = 0; j < this.btnColCount; j++)
                    {
                        SimpleButton button = this.NewButton(i, j);
                        // Cells with a stored row take its text, colour or skin and image. The
                        // others keep the default look and get a new Added row, which the Save at
                        // the end of LoadSeletedTheme then writes.
                        DataRow row = this.dtBT.Rows.Find(new object[] { tag, i, j });
                        if (row != null)
                        {
                            this.UpdateButtonFromDataRow(button, row);
                        }
                        else
                        {
                            this.dtBT.Rows.Add(new object[] { tag, i, j, null, null, null, button.LookAndFeel.SkinName });
                        }
                        // The button is added whether or not a row was found, so every cell up to
                        // the grid size has both a control and a row.
                        page.Controls.Add(button);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole screen for SelectedThemeId from the database. It replaces dtPG, dtBT
        /// and dtMP, recreates the tabs and the grid, and then saves so that the tables start
        /// clean.
        /// </summary>
        private void LoadSeletedTheme()
        {
            // The theme row supplies RowCnt and ColCnt further down. It must exist, or the reads
            // of those columns fail.
            DataRow row = this.dtTH.Rows.Find(this.SelectedThemeId);
            // Ordering by PageIndex makes the tabs appear in their saved order.
            this.dtPG = PxBasePOS.Data.GetDataTable("SELECT * FROM POS_TCH_PG WHERE TH_Id = " + this.SelectedThemeId + " ORDER BY PageIndex", "POS_TCH_PG");
            // All current tabs go, including the designer samples. New tabs are made only from
            // dtPG rows.
            this.xtraTabControl.TabPages.Clear();
            if (this.dtPG.Rows.Count == 0)
            {
                // A theme with no stored pages gets one placeholder page. The values are Id,
                // TH_Id, Text, Image and PageIndex.
                this.dtPG.Rows.Add(new object[] { this.GetNewPageId(), this.SelectedThemeId, PxResource.SetText_TH_EN("แผงใหม่", "New Panel"), null, 0 });
            }
            // Each page row becomes one tab carrying its id, caption and optional image.
            foreach (DataRow row2 in this.dtPG.Rows)
            {
                XtraTabPage item = this.xtraTabControl.TabPages.Add();
                item.Tag = (int)row2["Id"];
                item.Text = row2["Text"].ToString();
                if (row2["Image"] != DBNull.Value)
                {
                    item.Image = PxConvert.ByteArrayToImage((byte[])row2["Image"]);
                }
            }
            // Button rows are read for all stored pages of the theme. The placeholder page has
            // none yet, so LoadButton creates its cells.
            this.dtBT = PxBasePOS.Data.GetDataTable("SELECT * FROM POS_TCH_BT WHERE (PG_Id IN (SELECT Id FROM POS_TCH_PG WHERE TH_Id = " + this.SelectedThemeId + "))", "POS_TCH_BT");
            // Link rows are joined to MAS_MP_BC and MAS_MP with left outer joins, so a link is
            // loaded even when no joined row matches.
            this.dtMP = PxBasePOS.Data.GetDataTable("\r\n                    SELECT  TCH.*, MP.MPCode, MP.TMPName MPName, BC.BCCode, BC.Price1 ListPrice, BC.UM_Id\r\n                    FROM    POS_TCH_MP TCH LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = TCH.BC_Id\r\n                                            LEFT OUTER JOIN MAS_MP MP    ON MP.Id = BC.MP_Id\r\n                    WHERE\tPG_Id IN (SELECT Id FROM POS_TCH_PG WHERE TH_Id = " + this.SelectedThemeId + ")", "POS_TCH_MP");
            // Keeps typed button text within the Text column's width.
            this.rMemoExEdit_ButtonText.MaxLength = this.dtBT.Columns["Text"].MaxLength;
            // The handlers are detached so that setting the counts from the theme row does not run
            // the resize logic. That logic would use the previous theme's grid size. LoadButton
            // builds the grid instead.
            this.bei_ColumnCount.EditValueChanged -= new EventHandler(this.bei_RowColumnCount_EditValueChanged);
            this.bei_RowCount.EditValueChanged -= new EventHandler(this.bei_RowColumnCount_EditValueChanged);
            this.bei_ColumnCount.EditValue = (int)row["ColCnt"];
            this.bei_RowCount.EditValue = (int)row["RowCnt"];
            this.bei_ColumnCount.EditValueChanged += new EventHandler(this.bei_RowColumnCount_EditValueChanged);
            this.bei_RowCount.EditValueChanged += new EventHandler(this.bei_RowColumnCount_EditValueChanged);
            this.LoadButton(Convert.ToInt32(this.bei_RowCount.EditValue), Convert.ToInt32(this.bei_ColumnCount.EditValue));
            // This writes the placeholder page and the button rows that LoadButton added for empty
            // cells, then accepts them. Without it, the save prompts would fire straight after a
            // load.
            this.Save();
        }

        /// <summary>
        /// Reloads the theme list, creates theme 1 if it is missing, binds the lookup and selects
        /// theme 1, which triggers the first load.
        /// </summary>
        private void ListTheme()
        {
            // Ordering by Id keeps the lookup list in creation order of ids.
            string selectCommandText = "SELECT * FROM POS_TCH_TH ORDER BY Id";
            this.dtTH = PxBasePOS.Data.GetDataTable(selectCommandText, "POS_TCH_TH");
            // Theme 1 is created (5 × 5) whenever it is missing, because startup always selects
            // it.
            if ((this.dtTH.Rows.Count == 0) || (this.dtTH.Rows.Find(1) == null))
            {
                this.CreateDefaultTheme();
                this.dtTH = PxBasePOS.Data.GetDataTable(selectCommandText, "POS_TCH_TH");
            }
            // The lookup shows Name and returns Id, as set in InitializeComponent.
            this.rLookUpEdit_ThemeList.DataSource = this.dtTH;
            this.SelectedThemeId = 1;
        }

        /// <summary>
        /// Buttons are 77 × 61 pixels on a fixed pitch. Row 2, column 3 sits at (3 × 77 + 1, 2 × 61
        /// + 1) = (232, 123).
        /// </summary>
        private SimpleButton NewButton(int r, int c)
        {
            SimpleButton button = new SimpleButton();
            button.Width = 0x4d;
            button.Height = 0x3d;
            button.Location = new Point((c * button.Width) + 1, (r * button.Height) + 1);
            button.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            button.LookAndFeel.UseDefaultLookAndFeel = false;
            button.LookAndFeel.Style = this.defaultButtonStyle;
            button.LookAndFeel.SkinName = this.defaultButtonSkinName;
            // Click opens the button menu. MouseDown and Enter only record the button, so keyboard
            // focus also changes the target of the menu actions.
            button.Click += new EventHandler(this.simpleButton_Click);
            button.MouseDown += new MouseEventHandler(this.simpleButton_MouseDown);
            button.Enter += new EventHandler(this.sb_Enter);
            // A right-click opens the same menu through the bar manager.
            this.barManager.SetPopupContextMenu(button, this.pm_Button);
            // The tag stores the cell as Point(column, row). GetDataRow_Of_SelectedButton maps Y
            // to ARow and X to ACol.
            button.Tag = new Point(c, r);
            return button;
        }

        /// <summary>
        /// Adds a tab with a new page id, selects it, adds its page row and fills it with a default
        /// grid of the current size.
        /// </summary>
        private void NewPage()
        {
            // New tabs go at the end, so IndexOf gives the last position as PageIndex.
            XtraTabPage item = this.xtraTabControl.TabPages.Add("แผงใหม่");
            item.Tag = this.GetNewPageId();
            // The tab must be selected before the row is added, because SelectedPageId and
            // SelectedPage read the selected tab.
            this.xtraTabControl.SelectedTabPage = item;
            // PageIndex is the tab's position, the same value that page moves rewrite.
            this.dtPG.Rows.Add(new object[] { this.SelectedPageId, this.SelectedThemeId, this.SelectedPage.Text, null, this.xtraTabControl.TabPages.IndexOf(item) });
            // CreateButton adds a row in dtBT for every cell of the new page.
            this.CreateButton(item);
        }

        /// <summary>
        /// Fills the button menu's editors from the selected button before the menu shows.
        /// </summary>
        private void pm_Button_Popup(object sender, EventArgs e)
        {
            // Setting these editor values can reach the same change handlers that write to the
            // row.
            this.bei_ButtonText.EditValue = this.selectedButton.Text;
            // Skinned buttons show their skin in the menu and flat ones show their colour. The
            // other editor is cleared.
            if (this.selectedButton.LookAndFeel.Style == LookAndFeelStyle.Skin)
            {
                this.bei_ButtonColor.EditValue = null;
                this.bei_ButtonSkin.EditValue = this.selectedButton.LookAndFeel.SkinName;
            }
            else
            {
                this.bei_ButtonColor.EditValue = this.selectedButton.Appearance.BackColor;
                this.bei_ButtonSkin.EditValue = null;
            }
        }

        /// <summary>
        /// Shows the selected tab's current caption in the page menu's text box.
        /// </summary>
        private void pm_TabPage_Popup(object sender, EventArgs e)
        {
            this.bbi_PageText.EditValue = this.SelectedPage.Text;
        }

        /// <summary>
        /// Loads or clears the selected button's image and stores it in the cell row as bytes, or
        /// as DBNull when there is none.
        /// </summary>
        private void rButtonEdit_ButtonImage_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string inPath;
            string imageFile;
            // Button 0 loads an image and button 1 clears it. The menu is hidden before the file
            // dialog opens.
            if (e.Button.Index == 0)
            {
                this.pm_Button.HidePopup();
                inPath = PxFile.Directories.AppPath + @"\Icons";
                // Returns null when the dialog is cancelled. The dialog starts in the
                // application's Icons folder.
                imageFile = PxFile.OpenImageFile(inPath);
                if (imageFile != null)
                {
                    this.selectedButton.Image = Image.FromFile(imageFile);
                }
            }
            else
            {
                this.selectedButton.Image = null;
            }
            // The row is always rewritten from the button's current image. Cancelling the dialog
            // leaves the stored image as it was.
            DataRow dataRow_Of_SelectedButton = this.GetDataRow_Of_SelectedButton();
            if (this.selectedButton.Image == null)
            {
                dataRow_Of_SelectedButton["Image"] = DBNull.Value;
            }
            else
            {
                dataRow_Of_SelectedButton["Image"] = PxConvert.ImageToByteArray(this.selectedButton.Image);
            }
        }

        /// <summary>
        /// Loads or clears the selected tab's image. Unlike the button version, it writes the row
        /// only when a file was chosen or the image was cleared.
        /// </summary>
        private void rButtonEdit_PageImage_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is the load button and index 1 the clear button, in the order
            // InitializeComponent adds them.
            if (e.Button.Index == 0)
            {
                this.pm_TabPage.HidePopup();
                string inPath = PxFile.Directories.AppPath + @"\Icons";
                string imageFile = PxFile.OpenImageFile(inPath);
                if (imageFile != null)
                {
                    this.SelectedPage.Image = Image.FromFile(imageFile);
                    this.GetDataRow_Of_SelectedPage()["Image"] = PxConvert.ImageToByteArray(this.SelectedPage.Image);
                }
            }
            else
            {
                // Clearing changes both the tab and the page row.
                this.SelectedPage.Image = null;
                this.GetDataRow_Of_SelectedPage()["Image"] = null;
            }
        }

        /// <summary>
        /// Moves the selected tab one place left or right and then renumbers PageIndex for all
        /// pages.
        /// </summary>
        private void rButtonEdit_PageMove_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int index = this.xtraTabControl.TabPages.IndexOf(this.SelectedPage);
            // Button 0 is the Left arrow and button 1 the Right arrow, as the designer defines
            // them. The first tab does not move left.
            if (e.Button.Index == 0)
            {
                if (index != 0)
                {
                    this.xtraTabControl.TabPages.Move(index - 1, this.SelectedPage);
                }
            }
            else if (index < (this.xtraTabControl.TabPages.Count - 1))
            {
                // Moves right only when the tab is not the last one.
                this.xtraTabControl.TabPages.Move(index + 2, this.SelectedPage);
            }
            // After any move, every page's PageIndex is rewritten from the tab order.
            foreach (XtraTabPage page in this.xtraTabControl.TabPages)
            {
                int tag = (int)page.Tag;
                DataRow row = this.dtPG.Rows.Find(tag);
                if (row != null)
                {
                    row["PageIndex"] = this.xtraTabControl.TabPages.IndexOf(page);
                }
            }
        }

        /// <summary>
        /// Switches the selected button to the chosen skin and stores the skin name in its row.
        /// </summary>
        private void rComboBox_ButtonSkin_EditValueChanged(object sender, EventArgs e)
        {
            this.selectedButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.selectedButton.LookAndFeel.Style = LookAndFeelStyle.Skin;
            // The row's Color is left as it is. When the button is rebuilt, a stored skin name
            // takes priority over the colour.
            this.selectedButton.LookAndFeel.SkinName = (sender as ComboBoxEdit).Text;
            DataRow dataRow_Of_SelectedButton = this.GetDataRow_Of_SelectedButton();
            dataRow_Of_SelectedButton["SkinName"] = (sender as ComboBoxEdit).Text;
        }

        /// <summary>
        /// Sets the selected button's back colour and stores it in the row as an ARGB int.
        /// </summary>
        private void rColorEdit_ButtonColor_ColorChanged(object sender, EventArgs e)
        {
            Color color = (sender as ColorEdit).Color;
            this.selectedButton.Appearance.BackColor = color;
            DataRow dataRow_Of_SelectedButton = this.GetDataRow_Of_SelectedButton();
            // An empty colour is stored as DBNull, so UpdateButtonFromDataRow leaves the back
            // colour unset on reload. The button's style is not changed here, so a row that still
            // has a skin name comes back skinned.
            dataRow_Of_SelectedButton["Color"] = color.IsEmpty ? (object)DBNull.Value : color.ToArgb();
        }

        /// <summary>
        /// Runs before the theme lookup commits a new value. It offers to save the pending edits,
        /// then loads the chosen theme through the SelectedThemeId setter.
        /// </summary>
        private void rLookUpEdit_ThemeList_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Any change in any of the four tables counts as unsaved work.
            if ((((this.dtTH.GetChanges() != null) || (this.dtPG.GetChanges() != null)) || (this.dtBT.GetChanges() != null)) || (this.dtMP.GetChanges() != null))
            {
                DialogResult result = MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    this.Save();
                }
            }
            // Answering No discards unsaved page, button and product-link edits, because the load
            // replaces those tables.
            this.SelectedThemeId = (int)e.NewValue;
        }

        /// <summary>
        /// The text, memo and memo-ex editors share this handler, and all of them derive from
        /// TextEdit. A null value is ignored.
        /// </summary>
        private void rTextEdit_ButtonText_EditValueChanged(object sender, EventArgs e)
        {
            if ((sender as TextEdit).EditValue != null)
            {
                string text = (sender as TextEdit).EditValue.ToString().Trim();
                this.selectedButton.Text = text;
                DataRow dataRow_Of_SelectedButton = this.GetDataRow_Of_SelectedButton();
                dataRow_Of_SelectedButton["Text"] = text;
            }
        }

        /// <summary>
        /// Tables are written parent first: themes, pages, buttons, then product links. Changes are
        /// accepted only after all four have been posted.
        /// </summary>
        private void Save()
        {
            // Deleted rows are deleted in the database. Added and Modified rows are posted, and
            // Unchanged rows are skipped.
            foreach (DataRow row in this.dtTH.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    PxBasePOS.Data.DeleteDataRow(row);
                }
                else if (row.RowState != DataRowState.Unchanged)
                {
                    PxBasePOS.Data.PostDataRow(row);
                }
            }
            foreach (DataRow row2 in this.dtPG.Rows)
            {
                if (row2.RowState == DataRowState.Deleted)
                {
                    PxBasePOS.Data.DeleteDataRow(row2);
                }
                else if (row2.RowState != DataRowState.Unchanged)
                {
                    PxBasePOS.Data.PostDataRow(row2);
                }
            }
            foreach (DataRow row3 in this.dtBT.Rows)
            {
                if (row3.RowState == DataRowState.Deleted)
                {
                    PxBasePOS.Data.DeleteDataRow(row3);
                }
                else if (row3.RowState != DataRowState.Unchanged)
                {
                    PxBasePOS.Data.PostDataRow(row3);
                }
            }
            foreach (DataRow row4 in this.dtMP.Rows)
            {
                if (row4.RowState == DataRowState.Deleted)
                {
                    PxBasePOS.Data.DeleteDataRow(row4);
                }
                else if (row4.RowState != DataRowState.Unchanged)
                {
                    PxBasePOS.Data.PostDataRow(row4);
                }
            }
            // After every row is posted, all rows become Unchanged and deleted rows leave the
            // tables, so the save prompts stop firing.
            this.dtTH.AcceptChanges();
            this.dtPG.AcceptChanges();
            this.dtBT.AcceptChanges();
            this.dtMP.AcceptChanges();
        }

        /// <summary>
        /// Copies the current theme, as edited on screen, into a new theme under a name the user
        /// enters, saves the copy and switches to it.
        /// </summary>
        private void SaveAs()
        {
            string themeName = string.Empty;
            // A null result means the user gave no name, and then nothing is copied.
            themeName = PxBaseMas.GetNewItemCode("POS_TCH_TH", "Id", -1, PxResource.GetStringControls("ThemeName"), 100, "Name", null, CharacterCasing.Normal, false);
            if (themeName != null)
            {
                DataRow dataRow_Of_CurrentTheme = this.GetDataRow_Of_CurrentTheme();
                // Takes the new theme id from the shared id helper. The page ids below are built
                // from it.
                int newId = PxBaseMas.GetNewId("POS_TCH_TH");
                DataRow row2 = this.dtTH.NewRow();
                row2["Id"] = newId;
                row2["Name"] = themeName;
                row2["RowCnt"] = dataRow_Of_CurrentTheme["RowCnt"];
                row2["ColCnt"] = dataRow_Of_CurrentTheme["ColCnt"];
                // The new theme row copies the grid size of the current theme.
                this.dtTH.Rows.Add(row2);
                // The theme row is posted and accepted at once, so Save below writes only the
                // pages, buttons and links.
                PxBaseMas.Data.PostDataRow(row2);
                row2.AcceptChanges();
                // num3 is the new page id and num4 the running page counter within the copy.
                int num3 = 0;
                int num4 = 1;
                // Pages, buttons and links deleted on screen are dropped from the copy; the source theme keeps its stored rows.
                foreach (DataRow deleted in this.dtPG.Select(null, null, DataViewRowState.Deleted)) deleted.AcceptChanges();
                foreach (DataRow deleted in this.dtBT.Select(null, null, DataViewRowState.Deleted)) deleted.AcceptChanges();
                foreach (DataRow deleted in this.dtMP.Select(null, null, DataViewRowState.Deleted)) deleted.AcceptChanges();
                foreach (DataRow row3 in this.dtPG.Rows)
                {
                    // The button and link rows must be picked by the old page id before row3["Id"]
                    // is overwritten on the next lines. After that they can no longer be found.
                    DataRow[] rowArray = this.dtBT.Select("PG_Id = " + PxConvert.ToInt32(row3["Id"]));
                    DataRow[] rowArray2 = this.dtMP.Select("PG_Id = " + PxConvert.ToInt32(row3["Id"]));
                    // New page ids pack the theme id above a per-theme counter: id = theme × 100 ×
                    // 1000 + n. With new theme 4, the first page becomes 400001 and the second
                    // 400002. The counter starts at 1 for every copy.
                    num3 = ((newId * 100) * 0x3e8) + num4++;
                    row3["Id"] = num3;
                    row3["TH_Id"] = newId;
                    if (row3.RowState != DataRowState.Deleted)
                    {
                        // SetAdded is only allowed on an Unchanged row, so AcceptChanges comes
                        // first. Save then inserts these rows under the new ids and leaves the
                        // source theme's stored rows alone.
                        row3.AcceptChanges();
                        row3.SetAdded();
                    }
                    foreach (DataRow row4 in rowArray)
                    {
                        row4["PG_Id"] = num3;
                        if (row4.RowState != DataRowState.Deleted)
                        {
                            row4.AcceptChanges();
                            row4.SetAdded();
                        }
                    }
                    foreach (DataRow row5 in rowArray2)
                    {
                        row5["PG_Id"] = num3;
                        if (row5.RowState != DataRowState.Deleted)
                        {
                            row5.AcceptChanges();
                            row5.SetAdded();
                        }
                    }
                }
                // Posts the pages, buttons and links, which are all marked Added under the new
                // ids.
                this.Save();
                // Switching to the new id reloads the copy from the database.
                this.SelectedThemeId = newId;
            }
        }

        /// <summary>
        /// Focus given by the keyboard also picks the button that the menu acts on.
        /// </summary>
        private void sb_Enter(object sender, EventArgs e)
        {
            this.selectedButton = sender as SimpleButton;
        }

        /// <summary>
        /// A left click both picks the button and opens its menu at the pointer.
        /// </summary>
        private void simpleButton_Click(object sender, EventArgs e)
        {
            this.selectedButton = sender as SimpleButton;
            // The popup opens where the pointer is, not at the button.
            this.pm_Button.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Runs before Click and before the context menu opens, so the menu handlers see the right
        /// button.
        /// </summary>
        private void simpleButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the button under the pointer and focuses it, so the menu actions work on
            // that button.
            this.selectedButton = sender as SimpleButton;
            this.selectedButton.Focus();
        }

        /// <summary>
        /// The selected tab's page id. The cast needs a selected tab whose Tag holds an int, which
        /// every tab made by LoadSeletedTheme or NewPage has.
        /// </summary>
        private int SelectedPageId
        {
            get
            {
                return (int)this.xtraTabControl.SelectedTabPage.Tag;
            }
        }

        private XtraTabPage SelectedPage
        {
            get
            {
                return this.xtraTabControl.SelectedTabPage;
            }
        }

        /// <summary>
        /// Setting the id reloads the whole theme, but only when the id actually changes. The field
        /// starts at 0, so the first assignment in ListTheme always loads.
        /// </summary>
        private int SelectedThemeId
        {
            get
            {
                return this.selectedThemeId;
            }
            set
            {
                if (this.selectedThemeId != value)
                {
                    this.selectedThemeId = value;
                    // Keeps the theme lookup in step when the id is changed in code.
                    this.bei_ThemeList.EditValue = this.selectedThemeId;
                    this.LoadSeletedTheme();
                }
            }
        }

        /// <summary>
        /// Applies a stored cell row to a new button. Text is always taken from the row, and the
        /// image is decoded from bytes or cleared.
        /// </summary>
        private void UpdateButtonFromDataRow(SimpleButton sb, DataRow row)
        {
            // With no skin name stored, the button is drawn flat with the stored ARGB colour, if
            // there is one. Otherwise the stored skin is used.
            if (row["SkinName"] == DBNull.Value)
            {
                sb.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
                if (row["Color"] != DBNull.Value)
                {
                    sb.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(row["Color"]));
                }
            }
            else
            {
                sb.LookAndFeel.Style = LookAndFeelStyle.Skin;
                sb.LookAndFeel.SkinName = row["SkinName"].ToString();
            }
            // A DBNull text gives an empty caption, which lets the link dialog name the button
            // later.
            sb.Text = row["Text"].ToString();
            // Bytes are turned back into an image with the same helper that loads page images.
            sb.Image = (row["Image"] == DBNull.Value) ? null : PxConvert.ByteArrayToImage((byte[])row["Image"]);
        }

        /// <summary>
        /// Translates the captions once the form is about to be shown.
        /// </summary>
        private void frmTouchDesign_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// Asks to save when any of the four tables has pending changes.
        /// </summary>
        private void frmTouchDesign_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((((this.dtTH.GetChanges() != null) || (this.dtPG.GetChanges() != null)) || (this.dtBT.GetChanges() != null)) || (this.dtMP.GetChanges() != null))
            {
                // Cancel keeps the form open. No closes it without saving.
                DialogResult result = MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    this.Save();
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
