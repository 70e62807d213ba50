/*
 * Builds the list of payment types offered in an image combo box. Each entry pairs a Thai caption
 * with a single-letter string value and no image. Every read of the property creates a fresh
 * repository item and returns its item collection, so callers get a new list each time.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public class PaymentTypeItem
        {
            public PaymentTypeItem()
            {
            }

            public ImageComboBoxItemCollection ImageComboBoxItemCollection
            {
                get
                {
                    // The repository item exists only to own the items. An image index of -1 means
                    // no image is shown for any entry.
                    RepositoryItemImageComboBox comboBoxItemCollection = new RepositoryItemImageComboBox();
                    
                    comboBoxItemCollection.Items.AddRange(new ImageComboBoxItem[] {
                    new ImageComboBoxItem("เงินสด", 'C'.ToString(), -1),
                    new ImageComboBoxItem("เช็ค", 'Q'.ToString(), -1),
                    new ImageComboBoxItem("บัตรเครดิต", 'D'.ToString() , -1),
                    new ImageComboBoxItem("เวาเชอร์", 'V'.ToString(), -1),
                    new ImageComboBoxItem("บัตรเติมเงิน", 'P'.ToString(), -1),
                    new ImageComboBoxItem("บัตรวงเงินสวัสดิการ", 'W'.ToString(), -1)});
                    
                    return comboBoxItemCollection.Items;
                }
            }
        }
    }
}
