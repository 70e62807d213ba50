/*
 * A button editor for postal codes that can be linked to separate district and province editors.
 * Assigning a district editor hooks its Enter event, so a tooltip hint appears on this control
 * whenever it is editable and the district editor is empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Util;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ButtonPanel;
using System.Data;

namespace Elvotor.Controls
{
    public partial class PxZipCode : DevExpress.XtraEditors.ButtonEdit
    {
        private DataTable dtZipData;
        // ควบคุมข้อความช่วยเหลือ
        DevExpress.Utils.ToolTipController toolTipController1;

        private System.ComponentModel.IContainer components;

        DevExpress.XtraEditors.BaseEdit textEditAmphoeTambon;
        public DevExpress.XtraEditors.BaseEdit TextEditAmphoeTambon
        {
            get { return textEditAmphoeTambon; }
            set
            {
                if (textEditAmphoeTambon != value)
                {
                    textEditAmphoeTambon = value;

                    // The handler is attached inside the setter, so each distinct editor assigned
                    // gets one handler, and reassigning the same editor is skipped.
                    textEditAmphoeTambon.Enter += new EventHandler((object sender, EventArgs e) =>
                    {

                        // Read-only controls never show the hint.
                        if (Properties.ReadOnly)
                            return;

                        if (textEditAmphoeTambon.Text == string.Empty)
                        {
                            toolTipController1.ShowBeak = true;
                            string text = "กรุณาป้อนรหัสไปรษณีย์ก่อน ระบบจะแสดงที่อยู่อัตโนมัติ";
                            // Anchors the hint at this control's own top-left corner in screen
                            // coordinates, not at the district editor.
                            Point p = PointToScreen(new Point(0, 0));
                            toolTipController1.ShowHint(text, p);
                        }

                    });
                }
            }
        }

        /// <summary>
        /// ช่องกรอกจังหวัด, ใช้ถ่ายโอนรายละเอียดที่อยู่
        /// </summary>
        DevExpress.XtraEditors.BaseEdit textEditProvince;
        public DevExpress.XtraEditors.BaseEdit TextEditProvince
        {
            get { return textEditProvince; }
            set
            {
                // Only a changed value is stored, and no event is hooked here.
                if (textEditProvince != value)
                {
                    textEditProvince = value;
                }
            }
        }

        private string[,] arZipCode;
        private PxZipCodeForm frmZipData;
    }
}
