/*
 * Manages customer windows: one shared customer list window, built from TypeOfFormItems and opened
 * only after a read-right check outside the POS application, and per-customer item windows of type
 * TypeOfFormItem. The item windows are found by their CustomerId property, so callers can close or
 * terminate them by id. Both form types are assigned from outside and used through reflection, so
 * they must be set before ShowCustomers or FindForm runs. It also loads and saves the default
 * client type in the client profile XML.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using Elvotor.Util;
using Elvotor.Base.FingerPrint;
using Elvotor.User;
using Elvotor.Forms;


using AMS.Profile;
using Elvotor.Base.Master;


namespace Elvotor.Base.Master
{
    /// <summary>
    /// ข้อมูลคู่ค้า
    /// </summary>
    public partial class PxBaseMas
    {
        public partial class Customer
        {

            #region STATIC FIELD ----------------------------------------------------------

            static bool controlPressed;
            static KeyEventHandler cs;
            static KeyEventHandler ct;
            #endregion
            
            // Declaration property ----------------------------
            public static ClientTypes DefaultClientType
            {
                get { return defaultClientType; }
                set { defaultClientType = value; }
            }

            // Declaration method ------------------------------
            public static void GetProfile()
            {
                // The current defaultClientType, as an int, is passed as the fallback, so it stays
                // in force when the profile has no DefaultClientType entry.
                AMS.Profile.Xml xml = new AMS.Profile.Xml(PxFile.File.ClientProfile);
                defaultClientType = (ClientTypes)xml.GetValue(profileSection, "DefaultClientType", (int)defaultClientType);
            }

            public static void SaveProfile()
            {
                AMS.Profile.Xml xml = new AMS.Profile.Xml(PxFile.File.ClientProfile);
                xml.SetValue(profileSection, "DefaultClientType", (int)defaultClientType);
            }

            /// <summary>
            /// รหัสคู่ค้าเริมต้น
            /// ใช้สำหรับธุรกรรมุทั่วๆไปที่ไม่ระบุตัว Client
            /// </summary>
            public static int DefaultCustomerId
            {
                get { return 1; }   //ห้ามเปลี่ยนแปลงเด็ดขาด
            }

            /// <summary>
            /// True : Id เป็นของ Buyer (Default)
            /// </summary>
            public static bool IsDefaultCustomerId(int ct_id)
            {
                // For example, 1 returns true, and any other id, including 0 or a negative one,
                // returns false.
                return ct_id == DefaultCustomerId;
            }

            /// <summary>
            /// Must name a form type with a readable int CustomerId property, because FindForm
            /// reads it by reflection on every open instance.
            /// </summary>
            public static Type TypeOfFormItem { get; set; }
            /// <summary>
            /// Must name a form type with a public parameterless constructor, since ShowCustomers
            /// creates it with Activator.CreateInstance.
            /// </summary>
            public static Type TypeOfFormItems { get; set; }

            public static Form FormItems
            {
                get
                {
                    // A disposed form counts as absent, so after the list window is closed the
                    // next ShowCustomers builds a new one instead of using a dead form.
                    return (formItems == null || formItems.IsDisposed ? null : formItems);
                }
                set
                {
                    formItems = value;
                }
            }
            public static bool CanReadCustomers
            {
                get
                {
                    return new UserRights().CurrentUserHasRight(UserRights.ActionValue.Read);
                }
            }
            public static void ShowCustomers(Form mdiParent)
            {
                // The read right is checked only outside the POS application; a denied user gets
                // an alert and no window.
                if (!PxShare.IsPOSApplication && !CanReadCustomers) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }

                if (FormItems == null)
                {
                    FormItems = (Form)Activator.CreateInstance(TypeOfFormItems);
                }

                // A null parent keeps whatever MdiParent the cached form already has.
                if (mdiParent != null) FormItems.MdiParent = mdiParent;
                FormItems.Show();
                FormItems.BringToFront();
            }
            public static void CloseCustomers(int[] customerIds)
            {
                foreach (int ct_id in customerIds)
                {
                    Form f = FindForm(ct_id);
                    if (f != null) f.Close();
                }
            }
            public static void TerminateCustomers(int[] customerIds)
            {
                foreach (int ct_id in customerIds)
                {
                    Form f = FindForm(ct_id);
                    if (f != null)
                    {
                        // Each matching form's type must have a public parameterless Terminate
                        // method, which is found and called by reflection.
                        MethodInfo method = f.GetType().GetMethod("Terminate");
                        method.Invoke(f, null);
                    }
                }
            }
            public static Form FindForm(int customerId)
            {
                Type typeOfFormItem = TypeOfFormItem;
                Form[] instances = PxForm.GetExistFormInstance(typeOfFormItem);

                // This is a linear scan: the first open instance whose CustomerId equals the
                // argument is returned, and null is returned if none matches.
                for (int idx = 0; idx < instances.Length; idx++)
                {
                    PropertyInfo property = typeOfFormItem.GetProperty("CustomerId");
                    int ct_id = (int)property.GetValue(instances[idx], null);
                    if (customerId == ct_id)
                    {
                        return instances[idx];
                    }
                }

                return null;
            }

        }   //end class
    }   //end class
}   //end namespace
