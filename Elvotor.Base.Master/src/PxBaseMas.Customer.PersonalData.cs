/*
 * Fills three checked combo box editors with fixed Thai option lists: a customer's activities,
 * advertising media and reasons to buy. Each list numbers its options from 0 upward and gives the
 * final "other" option the value 99. Each setter then sizes the drop-down to show every item and
 * hides the buttons, the popup close button and the select-all item. Nothing clears Items first,
 * so calling a setter twice on the same editor appends the list again.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            // Customer.PersonalData Member

            public partial class PersonalData
            {
                /// <summary>
                /// The values are 0 to 4 and then 99, which makes six items and a six-row
                /// drop-down.
                /// </summary>
                public static void SetRepositoryItem_Activities(RepositoryItemCheckedComboBoxEdit r) {
                    r.Items.AddRange(new CheckedListBoxItem[]{
                        new CheckedListBoxItem(0, "ช้อปปิ้ง"),
                        new CheckedListBoxItem(1, "อ่านหนังสือ"),
                        new CheckedListBoxItem(2, "เล่นกีฬา"),
                        new CheckedListBoxItem(3, "ดูหนัง/ฟังเหลง"),
                        new CheckedListBoxItem(4, "สังสรรค์/ทานอาหารนอกบ้าน"),
                        new CheckedListBoxItem(99, "อื่น ๆ")});
                    // Setting the row count to the item count shows the whole list without
                    // scrolling.
                    r.DropDownRows = r.Items.Count;
                    r.ShowButtons = false;
                    r.ShowPopupCloseButton = false;
                    r.SelectAllItemVisible = false;
                }
                /// <summary>
                /// The values are 0 to 6 and then 99, which makes eight items and an eight-row
                /// drop-down.
                /// </summary>
                public static void SetRepositoryItem_AdsMedia(RepositoryItemCheckedComboBoxEdit r) {
                    r.Items.AddRange(new CheckedListBoxItem[]{
                        new CheckedListBoxItem(0, "โทรทัศน์"),
                        new CheckedListBoxItem(1, "วิทยุ"),
                        new CheckedListBoxItem(2, "วารสาร"),
                        new CheckedListBoxItem(3, "หนังสือพิมพ์"),
                        new CheckedListBoxItem(4, "ป้ายโฆษณา"),
                        new CheckedListBoxItem(5, "นิทรรศการ"),
                        new CheckedListBoxItem(6, "อินเตอร์เน็ต"),
                        new CheckedListBoxItem(99, "อื่น ๆ")});
                    r.DropDownRows = r.Items.Count;
                    r.ShowButtons = false;
                    r.ShowPopupCloseButton = false;
                    r.SelectAllItemVisible = false;
                }
                /// <summary>
                /// The values are 0 to 7 and then 99, which makes nine items and a nine-row
                /// drop-down.
                /// </summary>
                public static void SetRepositoryItem_ReasonToBuy(RepositoryItemCheckedComboBoxEdit r) {
                    r.Items.AddRange(new CheckedListBoxItem[]{
                        new CheckedListBoxItem(0, "เพื่อน/ญาติแนะนำ"),
                        new CheckedListBoxItem(1, "โฆษณาทางทีวี/นิตยสาร"),
                        new CheckedListBoxItem(2, "พนักงานขายในห้าง"),
                        new CheckedListBoxItem(3, "ร้านค้าที่จำหน่ายสินค้า"),
                        new CheckedListBoxItem(4, "แผ่นพับ/ใบปลิว"),
                        new CheckedListBoxItem(5, "นิทรรศการ"),
                        new CheckedListBoxItem(6, "รูปแบบร้านน่าสนใจ"),
                        new CheckedListBoxItem(7, "อินเตอร์เน็ต"),
                        new CheckedListBoxItem(99, "อื่น ๆ")});
                    r.DropDownRows = r.Items.Count;
                    r.ShowButtons = false;
                    r.ShowPopupCloseButton = false;
                    r.SelectAllItemVisible = false;
                }
            }
        }
    }
}
