/*
 * Lets a user build the printed layout of one offer as a vertical list of rows, and stores that
 * list in the PX_FPRINT table under the offer's Id. Each row holds an image, a memo text, a
 * Code128 barcode or a dashed separator. The constructor loads the stored rows in ItemNo order,
 * rebuilds one panel per row and then appends one empty panel whose type buttons add the next row.
 * All controls of a panel share one Collection object kept in their Tag, which is how the click
 * handlers find the row they act on. Every edit sets DataChanged, and Save rewrites the table in
 * one transaction only when that flag is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    public partial class frmPromoFX : XtraForm
    {
        #region "Data change flag"

        /// <summary>
        /// Never placed on the form; it exists only to carry the change notice. It is handed to
        /// frmPromo.SetDataChanged together with the offer row at the end of Initialize.
        /// </summary>
        TextEdit textEditUseForSetModified = new TextEdit();

        /// <summary>
        /// Read by Save to decide whether anything is written. Nothing in this class sets it back
        /// to false, so once true it stays true for the life of the form.
        /// </summary>
        bool dataChanged;

        public bool DataChanged
        {
            get { return this.dataChanged; }
            // Any assignment, even false, marks the hidden editor modified and runs its
            // validation. That validation is how the change reaches whatever was attached to that
            // editor through frmPromo.SetDataChanged.
            set
            {
                dataChanged = value;

                textEditUseForSetModified.IsModified = true;
                textEditUseForSetModified.DoValidate();
            }
        }

        #endregion
        
        #region "Control Collection"

        /// <summary>
        /// Groups the controls of one row: its panel, its menu bar, its five type buttons and the
        /// control showing its content. ContentControl stays null until a type is chosen, and Save
        /// uses that null to skip the trailing empty panel.
        /// </summary>
        class Collection
        {
            public PanelControl PanelGroup;
            public PanelControl PanelMenuBar;

            public SimpleButton ButtonImage;
            public SimpleButton ButtonText;
            public SimpleButton ButtonBarcode;
            public SimpleButton ButtonSeparator;
            public SimpleButton ButtonRemove;
            public Control ContentControl;

            public Collection(PanelControl panelGroup, PanelControl panelMenuBar,                  
                   SimpleButton sbImage,
                   SimpleButton sbText,
                   SimpleButton sbBarcode,
                   SimpleButton sbSeparator, 
                   SimpleButton sbRemove)
            {
                PanelGroup       = panelGroup;
                PanelMenuBar     = panelMenuBar;

                ButtonImage      = sbImage;
                ButtonText       = sbText;
                ButtonBarcode    = sbBarcode;
                ButtonSeparator  = sbSeparator;
                ButtonRemove     = sbRemove;
            }            
        }

        #endregion

        #region "Form Load and Form Unload"

        /// <summary>
        /// Taken from the offer row's Id column; it is the filter for both the load query and the
        /// delete in Save.
        /// </summary>
        int px_id;
        DataRow rowOFFER;

        DataTable dtFPRINT;

        /// <summary>
        /// Always the most recently created panel. It is the trailing empty row, whose first filled
        /// type adds a new empty row below it.
        /// </summary>
        PanelControl panelEmptyGroup;

        BarManager manager = new BarManager();
        PopupMenu popupMenu = new PopupMenu();

        public frmPromoFX(DataRow rowOFFER)
        {
            // Must run before Initialize, because AddNewEmptyPanelGroup copies location, size,
            // look and text from the designer's template buttons and adds panels to
            // xtraScrollableControl1.
            InitializeComponent();


            this.manager.Form          = this;
            this.popupMenu.Manager 	   = this.manager; 
            

            this.rowOFFER = rowOFFER;
            this.px_id = PxConvert.ToInt32(rowOFFER["Id"]);


            this.Initialize();
            this.Load += new EventHandler(frmPromoFX_Load);
        }

        void frmPromoFX_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// ฟังก์ชั่นสำหรับ แปลงภาษา ตาม AppearanceLanguage
        /// <para/> ใน Assembly Elvotor.Util
        /// <para/> Class PxAppearanceLanguage
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }

        void Initialize()
        {

            // Sorting by ItemNo makes the panels come back in the order Save numbered them, top to
            // bottom.
            string sqlFPRINT = " SELECT * FROM PX_FPRINT WHERE PX_Id = " + this.px_id + " ORDER BY ItemNo";
            this.dtFPRINT = PxBasePOS.Data.GetDataTable(sqlFPRINT, "PX_FPRINT");

            PanelControl panelGroup;
            Collection collection;

            int itemType;

            foreach (DataRow row in dtFPRINT.Rows)
            {
                panelGroup  = AddNewEmptyPanelGroup();
                collection  = panelGroup.Tag as Collection;

                // 0 is image, 1 is text, 2 is barcode and 3 is separator, the same codes Save
                // writes. A row with any other value gets a panel with no content, which Save
                // skips and so drops on the next save.
                itemType    = PxConvert.ToInt32(row["ItemType"]);
                if (itemType == 0)
                {
                    this.AddImage(collection);
                    if (row["Picture"] != DBNull.Value)
                    {
                        PictureEdit pic = collection.ContentControl as PictureEdit;
                        pic.Image = PxConvert.ObjectToImage(row["Picture"]);
                        // The row height is the picture height plus 28, so a 60-pixel picture
                        // gives an 88-pixel row. A null Picture leaves the default height of 57.
                        panelGroup.Height = pic.Image.Size.Height + 28;
                    }
                }
                else if (itemType == 1)
                {
                    this.AddText(collection);
                    MemoEdit txt = collection.ContentControl as MemoEdit;
                    // Setting the value fires the memo's EditValueChanged handler, so loading a
                    // text row sets DataChanged to true.
                    txt.EditValue = row["Text"];
                }
                else if (itemType == 2)
                {
                    this.AddBarcode(collection);
                    DevExpress.XtraEditors.BarCodeControl br = collection.ContentControl as BarCodeControl;
                    br.Text = PxConvert.ToString(row["Barcode"]);
                }
                else if (itemType == 3)
                {
                    this.AddSeparator(collection);
                }

            }

            // Called after the stored rows are rebuilt, so a freshly opened layout does not mark the
            // offer changed (filling in a text row sets DataChanged before the offer listens to it).
            frmPromo.SetDataChanged(this.rowOFFER, this.textEditUseForSetModified );            

            // Appends the trailing empty row. Loaded rows keep their Remove button hidden until
            // SetReadOnly is called.
            AddNewEmptyPanelGroup();
        }

        

        #endregion

        PanelControl AddNewEmptyPanelGroup()
        {
            // Builds one row from scratch, copying size, look and text from the designer's
            // template panel and buttons. It then takes the template panel out of the scroll area,
            // so afterwards every child of xtraScrollableControl1 is a PanelControl tagged with a
            // Collection; SetReadOnly and Save rely on that. Removing the template again on later
            // calls changes nothing, since it is no longer a child.
            PanelControl panel = new PanelControl();
            panelEmptyGroup = panel;
            
            xtraScrollableControl1.Controls.Add(panel);
            panel.Size = new System.Drawing.Size(312, 57);
            panel.LookAndFeel.Assign(panelGroup_.LookAndFeel);
            panel.Appearance.Assign(panelGroup_.Appearance);

            panel.BackColor =  panelGroup_.BackColor;
            panel.Dock = DockStyle.Top;
            panel.BorderStyle = BorderStyles.NoBorder;
            // With Dock Top, the control at the front of the z-order is docked last, so bringing
            // the new panel to the front places it below all existing rows.
            panel.BringToFront();

            PanelControl panelMenuBar = new PanelControl();
            panel.Controls.Add(panelMenuBar);
            panelMenuBar.Size = new System.Drawing.Size(312, 21);
            panelMenuBar.Dock = DockStyle.Top;

            SimpleButton buttonImage = new SimpleButton();
            SimpleButton buttonText = new SimpleButton();
            SimpleButton buttonBarcode = new SimpleButton();
            SimpleButton buttonSeparator = new SimpleButton();
            SimpleButton buttonRemove = new SimpleButton();


            Collection collection = new Collection(panel,panelMenuBar, buttonImage,
                                     buttonText, buttonBarcode,
                                     buttonSeparator, buttonRemove);

            // set tags
            panel.Tag        = collection;
            // Every control of the row points to the same Collection, so a handler can start from
            // whichever button was clicked.
            panelMenuBar.Tag = collection;

            buttonImage.Tag  = collection;
            buttonText.Tag   = collection;
            buttonBarcode.Tag = collection;
            buttonSeparator.Tag = collection;
            buttonRemove.Tag = collection;
                      
         
            // add controls
            panelMenuBar.Controls.Add(buttonImage);
            panelMenuBar.Controls.Add(buttonText);
            panelMenuBar.Controls.Add(buttonBarcode);
            panelMenuBar.Controls.Add(buttonSeparator);
            panelMenuBar.Controls.Add(buttonRemove);      

            // set locations
            buttonImage.Location = this.sbImage_.Location;
            buttonText.Location = this.sbText_.Location;
            buttonBarcode.Location = this.sbBarcode_.Location;
            buttonSeparator.Location = this.sbSeparator_.Location;
            buttonRemove.Location = this.sbRemove_.Location;

            // set sizes
            buttonImage.Size = this.sbImage_.Size;
            buttonText.Size = this.sbText_.Size;
            buttonBarcode.Size = this.sbBarcode_.Size;
            buttonSeparator.Size = this.sbSeparator_.Size;
            buttonRemove.Size = this.sbRemove_.Size;

            // set appearances
            buttonImage.LookAndFeel.Assign( this.sbImage_.LookAndFeel);
            buttonText.LookAndFeel.Assign( this.sbText_.LookAndFeel);
            buttonBarcode.LookAndFeel.Assign( this.sbBarcode_.LookAndFeel);
            buttonSeparator.LookAndFeel.Assign( this.sbSeparator_.LookAndFeel);
            buttonRemove.LookAndFeel.Assign( this.sbRemove_.LookAndFeel);

            buttonImage.Appearance.Assign( this.sbImage_.Appearance );
            buttonText.Appearance.Assign( this.sbText_.Appearance );
            buttonBarcode.Appearance.Assign( this.sbBarcode_.Appearance );
            buttonSeparator.Appearance.Assign( this.sbSeparator_.Appearance );
            buttonRemove.Appearance.Assign( this.sbRemove_.Appearance );

            buttonImage.AllowFocus = false;
            buttonText.AllowFocus = false;
            buttonBarcode.AllowFocus = false;
            buttonSeparator.AllowFocus = false;
            buttonRemove.AllowFocus = false;

            // Hidden until a type is chosen, so the trailing empty row cannot be removed.
            buttonRemove.Visible = false;

            // set dockstyle
            buttonRemove.Dock = DockStyle.Right;

            // set texts
            buttonImage.Text = this.sbImage_.Text;
            buttonText.Text = this.sbText_.Text;
            buttonBarcode.Text = this.sbBarcode_.Text;
            buttonSeparator.Text = this.sbSeparator_.Text;
            buttonRemove.Text = this.sbRemove_.Text;

            // remove empty panel group
            xtraScrollableControl1.Controls.Remove(panelGroup_);
            
            // add events
            buttonImage.Click     += new EventHandler(ClickImage);
            buttonText.Click      += new EventHandler(ClickText);
            buttonBarcode.Click   += new EventHandler(ClickBarcode);
            buttonSeparator.Click += new EventHandler(ClickSeparator);
            buttonRemove.Click    += new EventHandler(ClickRemove);

            return panel;
        }

        void ClickRemove(object sender, EventArgs e)
        {
            // The sender is one of this row's buttons, and its Tag leads back to the row's panel.
            Collection collection = (sender as Control).Tag as Collection;
            PanelControl panelGroup = collection.PanelGroup;            
            // A removed panel is no longer a child of the scroll area, so Save neither sees nor
            // writes it.
            xtraScrollableControl1.Controls.Remove(panelGroup);
            this.DataChanged = true;
        }

        void AddImage(Collection collection)
        {
            PictureEdit pictureEdit = new PictureEdit();
            // Replaces the row's content reference; callers remove the old content control from
            // the panel before calling this.
            collection.ContentControl = pictureEdit;
            
            collection.PanelGroup.Controls.Add(pictureEdit);
            pictureEdit.BorderStyle = BorderStyles.NoBorder;
            pictureEdit.Properties.ShowMenu = false;
            pictureEdit.Dock = DockStyle.Fill;
            // Bringing the Fill control to the front makes it dock after the menu bar, so it takes
            // only the space left below that bar.
            pictureEdit.BringToFront();
        }

        void AddText(Collection collection)
        {
            MemoEdit textEdit = new MemoEdit();
            collection.ContentControl = textEdit;

            collection.PanelGroup.Controls.Add(textEdit);
            textEdit.Properties.NullValuePrompt = " Enter Text Here..";
            textEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            
            textEdit.BorderStyle = BorderStyles.NoBorder;
            textEdit.Dock = DockStyle.Fill;
            textEdit.BringToFront();
            // Text typed into the row is a change of the layout, as a click on a type button is.
            textEdit.EditValueChanged += delegate { this.DataChanged = true; };

            // Text rows get a fixed height of 96, whatever their content.
            collection.PanelGroup.Height = 96;
        }

        void AddBarcode(Collection collection)
        {
            BarCodeControl barCode = new BarCodeControl();
            collection.ContentControl = barCode;
            collection.PanelGroup.Controls.Add(barCode);
            barCode.BorderStyle = BorderStyles.NoBorder;
            barCode.BackColor = System.Drawing.Color.White;
            barCode.Dock = DockStyle.Fill;
            barCode.HorizontalAlignment = DevExpress.Utils.HorzAlignment.Center;
            barCode.HorizontalTextAlignment = DevExpress.Utils.HorzAlignment.Center;

            barCode.Padding = new Padding(4,10,4,10);

            DevExpress.XtraPrinting.BarCode.Code128Generator generator
                = new DevExpress.XtraPrinting.BarCode.Code128Generator();

            // Every barcode row uses Code 128 with character set A.
            generator.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetA;
            barCode.Symbology = generator;

            barCode.BringToFront();

            collection.PanelGroup.Height = 100;

        }

        void AddSeparator(Collection collection)
        {
            DevExpress.XtraEditors.LabelControl lbl = new LabelControl();
            collection.ContentControl = lbl;

            collection.PanelGroup.Controls.Add(lbl);
            lbl.Appearance.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            lbl.AutoSizeMode = LabelAutoSizeMode.None;
            lbl.BackColor = System.Drawing.Color.White;
            lbl.Dock = DockStyle.Fill;
            // The separator is drawn as a fixed line of dashes; Save stores only its type, no
            // text.
            lbl.Text = "---------------------------------------";
            collection.PanelGroup.Height = 50;
            lbl.BringToFront();
        }


        void ClickImage(object sender, EventArgs e)
        {
            string fileName = PxFile.OpenImageFile(Environment.GetFolderPath(Environment.SpecialFolder.MyComputer));
            // A null file name means no file was chosen, and the row is left untouched.
            if (fileName == null)
            {
                return;
            }

            // Check File Size
            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
            long fileSize = fi.Length;
            int sizeAllow = 30;
            // The limit is 30 × 1024 = 30,720 bytes, so a 40,000-byte file is refused with a
            // warning and nothing changes.
            if (fileSize > 1024 * sizeAllow)
            {
                MessageBox.Show(
                    PxResource.SetText_TH_EN("ขนาดของไฟล์รูปภาพที่นำเข้าจะต้องมีขนาดไม่เกิน " + sizeAllow + " Kb", 
                           "Sorry, Image file size is not greater than " + sizeAllow + " Kb."),
                    PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }


            if (fileName != null)
            
            {
                Collection collection = (sender as Control).Tag as Collection;
                
                PanelControl panelGroup = collection.PanelGroup;

                // If the row already shows a picture, the same PictureEdit is reused and only its
                // image is swapped; otherwise the old content control is taken out first.
                if (!(collection.ContentControl is PictureEdit))
                {
                    panelGroup.Controls.Remove( collection.ContentControl);
                    this.AddImage(collection);
                }

                PictureEdit pictureEdit = collection.ContentControl as PictureEdit;
                pictureEdit.EditValue = System.Drawing.Image.FromFile(fileName);
                // Same sizing rule as on load: a 100-pixel-high image gives a 128-pixel row.
                panelGroup.Height = pictureEdit.Image.Size.Height + 28;

                collection.ButtonRemove.Visible = true;
                this.DataChanged = true;

                // Filling the trailing empty row adds a new empty row below it, so there is always
                // one free row at the end.
                if (panelGroup == panelEmptyGroup )
                {
                    AddNewEmptyPanelGroup();
                }

            }
        }

        void ClickText(object sender, EventArgs e)
        {
            Collection collection = (sender as Control).Tag as Collection;
            PanelControl panelGroup = collection.PanelGroup;

            // If the row is already a text row, its typed text is kept and only the flags below
            // are set.
            if (!(collection.ContentControl is MemoEdit))
            {
                panelGroup.Controls.Remove(collection.ContentControl);
                this.AddText(collection);
            }

            collection.ButtonRemove.Visible = true;
            this.DataChanged = true;

            if (panelGroup == panelEmptyGroup)
            {
                AddNewEmptyPanelGroup();
            }
        }

        void ClickBarcode(object sender, EventArgs e)
        {
            Collection collection = (sender as Control).Tag as Collection;
            PanelControl panelGroup = collection.PanelGroup;

            string text = string.Empty;

            // Only an OK result changes the row. On cancel the content, the Remove button and
            // DataChanged all stay as they were.
            if (Elvotor.Forms.PxForm.InputBox("Barcode", "Enter Barcode Text", ref text )
               == DialogResult.OK)
            {
                if (!(collection.ContentControl is BarCodeControl))
                {
                    panelGroup.Controls.Remove(collection.ContentControl);
                    this.AddBarcode(collection);
                }

                BarCodeControl barCode = collection.ContentControl as BarCodeControl;
                // The text is shown as entered and saved as is in the Barcode column.
                barCode.Text = text;                

                collection.ButtonRemove.Visible = true;
                this.DataChanged = true;

                if (panelGroup == panelEmptyGroup)
                {
                    AddNewEmptyPanelGroup();
                }
            }
        }        

        void ClickSeparator(object sender, EventArgs e)
        {
            Collection collection = (sender as Control).Tag as Collection;
            PanelControl panelGroup = collection.PanelGroup;

            // Separator rows are recognised by their LabelControl; the check order in Save matches
            // this.
            if (!(collection.ContentControl is LabelControl))
            {
                panelGroup.Controls.Remove(collection.ContentControl);
                this.AddSeparator(collection);
            }

            collection.ButtonRemove.Visible = true;
            this.DataChanged = true;
            if (panelGroup == panelEmptyGroup)
            {
                AddNewEmptyPanelGroup();
            }
        }

        public void SetReadOnly(bool readOnly)
        {
            // Order does not matter here; each row is handled alone.
            for (int i = xtraScrollableControl1.Controls.Count - 1; i >= 0; i--)
            {
                PanelControl p = xtraScrollableControl1.Controls[i] as PanelControl;
                Collection c = p.Tag as Collection;

                c.PanelMenuBar.Visible = !readOnly;
                // In edit mode, every filled row shows Remove; the trailing empty row never does.
                c.ButtonRemove.Visible = !readOnly && (panelEmptyGroup != p);
            }
        }   
     

        /// <summary>
        /// ฟังก์ชั่น บันทึกข้อมูล
        /// </summary>
        public void Save()
        {
            // When nothing changed the method returns at once, so a form that was opened and
            // closed without edits never touches the database.
            if (this.DataChanged)
            {
                // Clearing removes the loaded rows outright instead of marking them deleted, so
                // the table ends up holding only new rows. The old database rows are removed by
                // the DELETE statement below.
                dtFPRINT.Rows.Clear();

                // Save Data            
                int itemNo = 1;
                // Walking from the last child to the first follows the rows from top to bottom on
                // screen. With an image row, a text row and the trailing empty row, the image gets
                // ItemNo 1, the text gets 2, and the empty row at index 0 is skipped.
                for (int i = xtraScrollableControl1.Controls.Count - 1; i >= 0; i--)
                {
                    PanelControl panelGroup = xtraScrollableControl1.Controls[i] as PanelControl;
                    Collection collection = panelGroup.Tag as Collection;

                    // A panel whose type was never chosen, such as the trailing empty row, writes
                    // nothing and uses no item number.
                    if (collection.ContentControl != null)
                    {
                        DataRow row = this.dtFPRINT.NewRow();
                        row["PX_Id"] = this.px_id;
                        // Numbers count only written rows, so after a removal they stay
                        // consecutive from 1.
                        row["ItemNo"] = itemNo++;

                        if (collection.ContentControl is PictureEdit)
                        {
                            row["ItemType"] = 0;
                            // The picture is stored as bytes from the PictureEdit's current image,
                            // whichever way it was loaded.
                            row["Picture"] = PxConvert.ImageToByteArray((collection.ContentControl as PictureEdit).Image);                            
                        }
                        else
                        if (collection.ContentControl is MemoEdit)
                        {
                            row["ItemType"] = 1;
                            row["Text"] = (collection.ContentControl as MemoEdit).EditValue;
                        }
                        else
                        if (collection.ContentControl is BarCodeControl)
                        {
                            row["ItemType"] = 2;
                            row["Barcode"] = (collection.ContentControl as BarCodeControl).Text;
                        }
                        else
                        if (collection.ContentControl is LabelControl)
                        {
                            row["ItemType"] = 3;
                        }

                        this.dtFPRINT.Rows.Add(row);
                    }
                }                
            }
            else
            {
                // Nothing changed since the layout was loaded: the loaded rows are Unchanged and
                // would not be posted again after the DELETE, so the stored rows are left as they are.
                return;
            }

            // Save Database            
            PxDb db = new PxDb();
            PxData data = new PxData(db);

            // The delete and the insert of the new rows commit or roll back together, so the offer
            // never keeps a half-written layout.
            db.BeginTransaction();

            try
            {

                string strDelete =
                 " DELETE PX_FPRINT WHERE (PX_Id = " + this.px_id + ")\n";

                // ExecQuery reports failure by returning a PxErrorMsg instead of throwing; a
                // non-null result rolls back and stops here.
                PxErrorMsg errorDelete = db.ExecQuery(strDelete);
                if (errorDelete != null)
                {
                    errorDelete.ShowError();
                    db.RollbackTransaction();
                    return;
                }

                // Posts the rows built above, which are all in the Added state after the clear.
                PxErrorMsg errorPost = data.PostDataTable(this.dtFPRINT);
                if (errorPost != null)
                {
                    errorPost.ShowError();
                    db.RollbackTransaction();
                    return;
                }

                db.CommitTransaction();
                // Runs only after a successful commit; it marks the rows Unchanged in memory.
                this.dtFPRINT.AcceptChanges();
                                
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is caught here. The error text is shown and the transaction is
                // rolled back; other exception types pass to the caller.
                MessageBox.Show(ex.Message.ToString());
                db.RollbackTransaction();
            }

        }   

     
     }
}
