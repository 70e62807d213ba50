/*
 * Makes a value expandable in a property grid by reporting that properties are supported and
 * supplying SupplierListActionButton's property descriptors.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Elvotor.Controls
{
    public class SupplierListActionBtnTypeConverter : TypeConverter
    {
        public SupplierListActionBtnTypeConverter()
            : base()
        {
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override
             System.ComponentModel.PropertyDescriptorCollection GetProperties(
             System.ComponentModel.ITypeDescriptorContext context,
             object value,
             Attribute[] attributes)
        {
            // Ignores context, value and the attribute filter, so the same
            // SupplierListActionButton type properties are returned for every instance.
            return TypeDescriptor.GetProperties(typeof(SupplierListActionButton));
        }
    }
}
