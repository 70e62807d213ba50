// Stand-in for DevExpress XtraEditors (see DevExpress.csproj): what the DB synchronize program (004)
// uses: the spin editor (it hosts a NumericUpDown, which draws its own spin buttons; EditValue is the
// decimal shown) and the memo's caret scrolling.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class SpinEdit : ButtonEdit
    {
        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override bool IsDrawnByInner(EditorButton button)
        {
            return true;
        }

        protected override Control CreateInnerControl()
        {
            NumericUpDown spin = new NumericUpDown();
            spin.Minimum = decimal.MinValue;
            spin.Maximum = decimal.MaxValue;
            spin.ValueChanged += delegate
            {
                if (!IsUpdatingInner)
                    SetEditValue(spin.Value, false);
            };
            return spin;
        }

        protected override void ShowEditValue(object value)
        {
            NumericUpDown spin = InnerControl as NumericUpDown;
            if (spin != null)
                spin.Value = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class MemoEdit
    {
        /// <summary>
        /// A rendering option: a plain setting here.
        /// </summary>
        public bool UseOptimizedRendering { get; set; }

        public void ScrollToCaret()
        {
            TextBox box = InnerControl as TextBox;
            if (box != null)
                box.ScrollToCaret();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
    }
}
