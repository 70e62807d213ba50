/*
 * Opens the sales-target settings window for one target kind, reusing an open window of the same
 * kind instead of creating a second one.
 */
using System;
using Elvotor.Forms;
using System.Windows.Forms;
using System.Reflection;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public static class SaleTarget
        {
            /// <summary>
            /// Looks through the open frmSaleTarget instances and reads each one's targetFor
            /// property by reflection. The first form whose value equals targetFor is brought to
            /// the front. Only when none matches is a new form created as a child of mdiParent and
            /// shown.
            /// </summary>
            public static void ShowSetting(frmSaleTarget.TargetFor targetFor, Form mdiParent)
            {
                System.Type type = typeof(frmSaleTarget);
                Form[] forms = PxForm.GetExistFormInstance(type);
                for (int i = 0; i < forms.Length; i++)
                {
                    // GetProperty with only a name finds public properties and matches the name
                    // case-sensitively, so the form must expose a public property spelled exactly
                    // targetFor.
                    PropertyInfo propertyInfo = type.GetProperty("targetFor");
                    frmSaleTarget.TargetFor FilterView = (frmSaleTarget.TargetFor)propertyInfo.GetValue(forms[i], null);
                    if (FilterView == targetFor)
                    {
                        forms[i].BringToFront();
                        return;
                    }
                }

                frmSaleTarget f = new frmSaleTarget(targetFor);
                f.MdiParent = mdiParent;
                f.Show();
            }
        }
    }
}
