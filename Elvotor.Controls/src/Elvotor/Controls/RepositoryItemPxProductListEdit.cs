/*
 * Registers a DevExpress popup-container editor named PxProductListEdit, whose popup holds a
 * PxProductList filling the container. Registration runs from the static constructor, and each
 * instance builds its popup from its own list. The editor's value and display text both summarise
 * the row count of the list's DataSource, so the editor holds a string rather than the rows
 * themselves.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Data; 
using Elvotor.Resource;
namespace Elvotor.Controls
{
    [UserRepositoryItem("RegisterCustomProductEdit")]
    public class RepositoryItemPxProductListEdit : RepositoryItemPopupContainerEdit
    {
        static RepositoryItemPxProductListEdit()
        {
            RegisterCustomProductEdit();
        }

        /// <summary>
        /// Initialized at declaration so BuildControl, called from the constructor, finds an
        /// instance.
        /// </summary>
        private PxProductList productList = new PxProductList();

        public RepositoryItemPxProductListEdit()
        {
            this.useDefaultMode = true;

            this.ShowPopupShadow = true;
            this.BuildControl();

            this.QueryResultValue += new QueryResultValueEventHandler(RepositoryItemPxProductListEdit_QueryResultValue);
            this.QueryDisplayText += new QueryDisplayTextEventHandler(RepositoryItemPxProductListEdit_QueryDisplayText);
        }
         
        public const string CustomProductListEditName = "PxProductListEdit"; 
        public override string EditorTypeName { get { return CustomProductListEditName; } }
        
         
        public static void RegisterCustomProductEdit()
        {
            Image img = null;

            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomProductListEditName
                , typeof(PxProductListEdit), typeof(RepositoryItemPxProductListEdit)
                , typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true, img));
        }
         
        private bool useDefaultMode;
        public bool UseDefaultMode
        {
            get { return this.useDefaultMode; }
            set
            {
                if (this.useDefaultMode != value)
                {
                    this.useDefaultMode = value;
                }
            }
        }
        
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPxProductListEdit source = item as RepositoryItemPxProductListEdit;
                if (source == null) return;
                // Only UseDefaultMode is copied; the product list and its rows stay those of this
                // item.
                this.useDefaultMode = source.UseDefaultMode;
            }
            finally
            {
                this.EndUpdate();
            }
        } 

        public PxProductList ProductList
        {
            get { return productList; }
            set { productList = value; }
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        #region Private Methods
        private void BuildControl()
        {
            if (productList == null) productList = new PxProductList();

            // Fill docking sizes the list to the container, and the container takes the list's own
            // starting size.
            this.productList.Dock = System.Windows.Forms.DockStyle.Fill;
            // Cast by number, so PxProductList.Languages must share PxResource's numeric values.
            this.productList.Language = (PxProductList.Languages)PxResource.Language;

            PopupContainerControl container = new PopupContainerControl();
            container.Height = this.productList.Height;
            container.Width = this.productList.Width;
            container.Controls.Add(this.productList);
            this.PopupControl = container;

            this.PopupSizeable = false;
            this.ShowPopupCloseButton = false;

            // The popup stays open when focus leaves it or the mouse is clicked outside it, and no
            // close button is shown.
            this.CloseOnLostFocus = false;
            this.CloseOnOuterMouseClick = false; 
        }
        private void RepositoryItemPxProductListEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // DataSource must be a DataTable or null; null leaves e unchanged, so the editor keeps
            // whatever value it had.
            DataTable dt = (DataTable)this.productList.DataSource;
            if (dt == null) return;

            int records = dt.Rows.Count;
            // Three rows give "3 Items selected", and no rows give an empty string.
            if (records > 0)
            {
                e.Value = records.ToString() + " Items selected";
            }
            else
            {
                e.Value = string.Empty;
            }
        }
        private void RepositoryItemPxProductListEdit_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            // Same rule as the value handler, so the text and the value match.
            DataTable dt = (DataTable)this.productList.DataSource;
            if (dt == null) return;

            int records = dt.Rows.Count;
            if (records > 0)
            {
                e.DisplayText = records.ToString() + " Items selected";
            }
            else
            {
                e.DisplayText = string.Empty;
            }
        } 
        #endregion Private Methods

        public enum Languages
        {
            Thai = 0,
            English = 1
        }
    }
}
