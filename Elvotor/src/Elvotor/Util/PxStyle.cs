/*
 * Holds the shared fonts, a shared DevExpress StyleController, and helpers that apply that
 * controller and a required-field marker to controls. The style controller comes from a
 * frmComponent instance created when the class first loads. SetStyleController flattens a control
 * tree with GetAllControls and assigns the controller to editors. ShowRequireImage uses reflection
 * to set an image on any object that has the right properties.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using Elvotor.Resource;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace Elvotor.Util
{
    public static class PxStyle
    {
        //ฟอนด์กลาง
        public static Font FontTahoma12pt_Bold = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
        public static Font FontArial12pt_Bold = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(1)));
        public static Font FontTahoma10pt_Regular = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
        public static Font FontTahoma10_25pt_Regular = new Font("Tahoma", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
        public static Font FontTahoma9_75pt_Regular = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
        public static Font FontTahoma9_25pt_Regular = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
        public static Font FontTahoma8_75pt_Regular = new Font("Tahoma", 8.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
        public static Font FontArial9_25pt_Regular = new Font("Arial", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));
        public static Font FontArial9_75pt_Regular = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(1)));

        /// <summary>
        /// Static fields are set up in the order they are written, so fComponent must be created
        /// before styleController reads styleController1 from it; swapping them would fail when the
        /// class first loads.
        /// </summary>
        private static frmComponent fComponent = new frmComponent();
        private static BarManager barManager = new BarManager();
        private static StyleController styleController = fComponent.styleController1;

        public static StyleController GetStyleController()
        {
            return styleController;
        }

        /// <summary>
        /// Depth first, each control comes before its descendants: a panel holding two text boxes
        /// gives [panel, box1, box2].
        /// </summary>
        public static List<Control> GetAllControls(IList ctrls)
        {
            List<Control> ctrlList = new List<Control>();
            List<Control> tmpCtrlList;

            foreach (Control c in ctrls)
            {
                ctrlList.Add(c);
                tmpCtrlList = GetAllControls(c.Controls);
                ctrlList.AddRange(tmpCtrlList);
            }
            return ctrlList;
        }

        public static void SetStyleController(IList ctrls)
        {
            List<Control> parentCtrl = GetAllControls(ctrls);
            foreach (Control ctrl in parentCtrl)
            {
                // CheckEdit is left out, so check boxes keep their own style.
                if (ctrl != null && ctrl is BaseEdit && !(ctrl is CheckEdit))
                {
                    (ctrl as BaseEdit).StyleController = GetStyleController();
                }
            }
        }

        public static void ShowRequireImage(params object[] ctrls)
        {
            // A new PxCollection is created on each call just to get the "RequireField" image from
            // ImageCollection8.
            PxCollection pxCollection = new PxCollection();
            DevExpress.Utils.ImageCollection ic = pxCollection.ImageCollection8;

            for (int i = 0; i < ctrls.Length; i++)
            {
                Type t = ctrls[i].GetType();
                // Every object passed in must have Image and ImageAlignment properties; if one
                // does not, GetProperty returns null and SetValue throws.
                PropertyInfo pi = t.GetProperty("Image");
                pi.SetValue(ctrls[i], ic.Images["RequireField"], null);

                pi = t.GetProperty("ImageAlignment");
                pi.SetValue(ctrls[i], System.Drawing.ContentAlignment.MiddleRight, null);

                pi = t.GetProperty("ImageToTextDistance");
                // ImageToTextDistance is optional and set only where the type has it.
                if (pi != null)
                {
                    pi.SetValue(ctrls[i], 4, null); //ระยะห่างของรูปภาพกับตัวอักษร
                }
            }
        }
    }
}
