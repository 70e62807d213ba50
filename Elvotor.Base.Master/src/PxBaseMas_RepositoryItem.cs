/*
 * Builds DevExpress grid editor items for master data: a payment-term lookup, a price-level combo
 * box and check boxes. Each call returns a new repository item configured on the spot. The
 * price-level combo takes its items from GetImageComboBoxItemCollection_PriceNo, whose length
 * follows the configured number of sale prices, plus up to two optional leading entries.
 */
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class RepositoryItem
        {

            private static PxCollection collection = new PxCollection();



            public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_PaymentTerm()
            {
                RepositoryItemLookUpEdit rpItem = new RepositoryItemLookUpEdit();
                rpItem.ShowHeader = false;
                rpItem.NullText = "";
                // ValueMember Id stores the payment term's id. The display column is picked by
                // language, and for any language other than Thai or EnglishUS, DisplayMember stays
                // unset.
                rpItem.ValueMember = "Id";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    rpItem.DisplayMember = "TFullName";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    rpItem.DisplayMember = "EFullName";
                }
                rpItem.DataSource = PaymentTerm.Table;
                return rpItem;
            }

            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_PriceNo(bool includeLastPriceItem, bool includeDefaultPriceItem)
            {
                RepositoryItemImageComboBox rpItem = new RepositoryItemImageComboBox();
                // Fills the new item's list from the collection built below, so both share the
                // same values and order.
                rpItem.Items.Assign(GetImageComboBoxItemCollection_PriceNo(includeLastPriceItem, includeDefaultPriceItem));
                return rpItem;
            }

            public DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection GetImageComboBoxItemCollection_PriceNo(bool includeLastPriceItem, bool includeDefaultPriceItem)
            {
                string keyPrice = PxResource.GetStringControls("Price");
                int priceLevel = PxConfigPolicy.NumSalePrice;
                // One item per configured sale price level. A NumSalePrice of 0 gives only the
                // optional extras, and a negative count throws when the array is created.
                DevExpress.XtraEditors.Controls.ImageComboBoxItem[] items = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[priceLevel];
                for (int i = 0; i < items.Length; ++i)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    // Values are 1-based to match the level numbers; each description is the
                    // localized word for price followed by the number, such as the word plus " 2".
                    item.Value = i + 1;
                    item.Description = keyPrice + " " + (i + 1).ToString();
                    items[i] = item;
                }

                // A temporary repository item hosts the collection so that Items.Insert can be
                // used; its Items is what gets returned.
                RepositoryItemImageComboBox temp = new RepositoryItemImageComboBox();
                temp.Items.AddRange(items);

                if (includeLastPriceItem)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item.Value = -1;
                    item.Description = PxResource.GetStringControls("RememberLastPrice");
                    // Inserted at position 0 before the default item's insert. With both flags set
                    // and NumSalePrice 3, the final order is 0 DefaultPrice, -1 RememberLastPrice,
                    // then 1, 2, 3.
                    temp.Items.Insert(0, item);
                }

                if (includeDefaultPriceItem)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                    item.Value = 0;
                    item.Description = PxResource.GetStringControls("DefaultPrice");
                    // Inserted after the last-price item, so when both flags are set the
                    // default-price entry with value 0 ends up first.
                    temp.Items.Insert(0, item);
                }

                return temp.Items;
            }

            /// <summary>
            /// RepositoryItemCheckEdit ที่ NullStyle=Inactive เพื่อซ่อน ✓ 
            /// </summary>
            public RepositoryItemCheckEdit GetRepositoryItemCheckEdit()
            {
                return new RepositoryItemCheckEdit() { NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive };
            }

            /// <summary>
            /// RepositoryItemCheckEdit ที่สามารถให้เป็น Radio Style ได้
            /// </summary>
            public RepositoryItemCheckEdit GetRepositoryItemCheckEdit(bool useStyleRadio)
            {
                RepositoryItemCheckEdit rpItem = new RepositoryItemCheckEdit();
                // Radio style applies only when useStyleRadio is true; otherwise the standard
                // check box is used.
                rpItem.CheckStyle = useStyleRadio ? DevExpress.XtraEditors.Controls.CheckStyles.Radio : DevExpress.XtraEditors.Controls.CheckStyles.Standard;
                // Turning off the default look and feel lets the fixed Office2003 style apply to
                // this item instead of the application's skin.
                rpItem.LookAndFeel.UseDefaultLookAndFeel = false;
                rpItem.LookAndFeel.Style = LookAndFeelStyle.Office2003;
                return rpItem;
            }

        } // class RepositoryItem


    } // class PxBaseMas

}
