using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace Elvotor.Controls
{
    /// <summary>
    /// Repository item of <see cref="PxDiscountEdit"/>, the text editor that normalises a discount
    /// such as "10%+5" when it is validated. Registered under the editor's type name, so grids
    /// create a PxDiscountEdit for columns that use it.
    /// </summary>
    [UserRepositoryItem("RegisterCustomDiscountEdit")]
    public class RepositoryItemPxDiscountEdit : RepositoryItemTextEdit
    {
        public const string CustomDiscountEditName = "CustomDiscountEdit";

        static RepositoryItemPxDiscountEdit()
        {
            RegisterCustomDiscountEdit();
        }

        public RepositoryItemPxDiscountEdit()
        {
        }

        /// <summary>
        /// Must equal PxDiscountEdit.EditorTypeName.
        /// </summary>
        public override string EditorTypeName { get { return CustomDiscountEditName; } }

        public static void RegisterCustomDiscountEdit()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomDiscountEditName,
                typeof(PxDiscountEdit), typeof(RepositoryItemPxDiscountEdit), typeof(TextEditViewInfo),
                new TextEditPainter(), true, img));
        }
    }
}
