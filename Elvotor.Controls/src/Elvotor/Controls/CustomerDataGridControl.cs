/*
 * Holds the enabled and visible flags for six customer-list action buttons (entire, scope, group,
 * customer, remove, clear) as one object that a property grid can expand.
 * CustomerListActionBtnTypeConverter is attached to CustomerListActionButton by attribute and
 * gives the grid the class's own properties. The object then shows as one row, labelled by
 * ToString, that opens into its twelve flags. Each setter stores the new flag and raises
 * PropertyChanged with the property name and new value, but only when the value actually changes.
 * The flags are independent of each other, and nothing here ties visibility to the enabled state.
 */
using System;
using System.ComponentModel;

namespace Elvotor.Controls
{
    /// <summary>
    /// Lets the property grid expand the value; without this converter the grid shows only the
    /// ToString text, and the flags cannot be edited one by one.
    /// </summary>
    public class CustomerListActionBtnTypeConverter : TypeConverter
    {
        /// <summary>
        /// Returning true for every context is what makes the grid draw an expand box next to the
        /// property.
        /// </summary>
        public override bool GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
        { return true; }

        public override PropertyDescriptorCollection GetProperties(
             ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Looks up properties by type instead of by the value instance and ignores the
            // attributes filter, so every public property of CustomerListActionButton is listed;
            // the event is not a property, so it is not listed.
            return TypeDescriptor.GetProperties(typeof(CustomerListActionButton));
        }
    }

    /// <summary>
    /// Because the converter is bound on the class, every property of this type gets the expandable
    /// display without repeating the attribute.
    /// </summary>
    [TypeConverter(typeof(CustomerListActionBtnTypeConverter))]
    public class CustomerListActionButton
    {

        /// <summary>
        /// Each DefaultValue must match the initializer of its backing field. The grid and designer
        /// treat a value equal to DefaultValue as unchanged, so a mismatch can show a default as
        /// modified or leave a real change unsaved.
        /// </summary>
        [DefaultValue(true)]
        public bool EnabledEntireButton
        {
            get
            {
                return enabled_entireButton;
            }
            set
            {
                // Comparing first makes reassigning the current value a no-op, so setting true
                // over true raises no event; every setter in the class follows this pattern.
                if (enabled_entireButton != value)
                {
                    enabled_entireButton = value;
                    // The null check skips raising when nothing has subscribed. The arguments
                    // carry both the name and the new bool, so handlers need not read the property
                    // back.
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("EnabledEntireButton", value));
                }
            }
        }

        /// <summary>
        /// Hidden by default, like the scope button, while the group, customer, remove and clear
        /// buttons start visible; all six buttons start enabled.
        /// </summary>
        [DefaultValue(false)]
        public bool VisibleEntireButton
        {
            get
            {
                return visible_entireButton;
            }
            set
            {
                if (visible_entireButton != value)
                {
                    visible_entireButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("VisibleEntireButton", value));
                }
            }
        }


        [DefaultValue(true)]
        public bool EnabledScopeButton
        {
            get
            {
                return enabled_scopeButton;
            }
            set
            {
                if (enabled_scopeButton != value)
                {
                    enabled_scopeButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("EnabledScopeButton", value));
                }
            }
        }

        [DefaultValue(false)]
        public bool VisibleScopeButton
        {
            get
            {
                return visible_scopeButton;
            }
            set
            {
                if (visible_scopeButton != value)
                {
                    visible_scopeButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("VisibleScopeButton", value));
                }
            }
        }

        [DefaultValue(true)]
        public bool EnabledGroupButton
        {
            get
            {
                return enabled_groupButton;
            }
            set
            {
                if (enabled_groupButton != value)
                {
                    enabled_groupButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("EnabledGroupButton", value));
                }
            }
        }

        [DefaultValue(true)]
        public bool VisibleGroupButton
        {
            get
            {
                return visible_groupButton;
            }
            set
            {
                if (visible_groupButton != value)
                {
                    visible_groupButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("VisibleGroupButton", value));
                }
            }
        }

        [DefaultValue(true)]
        public bool EnabledCustomerButton
        {
            get
            {
                return enabled_CustomerButton;
            }
            set
            {
                if (enabled_CustomerButton != value)
                {
                    enabled_CustomerButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("EnabledCustomerButton", value));
                }
            }
        }

        [DefaultValue(true)]
        public bool VisibleCustomerButton
        {
            get
            {
                return visible_CustomerButton;
            }
            set
            {
                if (visible_CustomerButton != value)
                {
                    visible_CustomerButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("VisibleCustomerButton", value));
                }
            }
        }

        [DefaultValue(true)]
        public bool EnabledRemoveButton
        {
            get
            {
                return enabled_removeButton;
            }
            set
            {
                if (enabled_removeButton != value)
                {
                    enabled_removeButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("EnabledRemoveButton", value));
                }
            }
        }

        [DefaultValue(true)]
        public bool VisibleRemoveButton
        {
            get
            {
                return visible_removeButton;
            }
            set
            {
                if (visible_removeButton != value)
                {
                    visible_removeButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("VisibleRemoveButton", value));
                }
            }
        }

        [DefaultValue(true)]
        public bool EnabledClearButton
        {
            get
            {
                return enabled_clearButton;
            }
            set
            {
                if (enabled_clearButton != value)
                {
                    enabled_clearButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("EnabledClearButton", value));
                }
            }
        }

        [DefaultValue(true)]
        public bool VisibleClearButton
        {
            get
            {
                return visible_clearButton;
            }
            set
            {
                if (visible_clearButton != value)
                {
                    visible_clearButton = value;
                    if (PropertyChanged != null)
                        PropertyChanged(new PropertyChangedEventArgs("VisibleClearButton", value));
                }
            }
        }

        /// <summary>
        /// Raised only from the setters above, once per actual change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        /* Фields */

        private bool enabled_entireButton = true;
        /// <summary>
        /// Backing fields, one enabled flag and one visible flag per button; their initial values
        /// are the real defaults and must stay in step with the matching DefaultValue attributes.
        /// </summary>
        private bool visible_entireButton = false;

        private bool enabled_scopeButton = true;
        private bool visible_scopeButton = false;

        private bool enabled_groupButton = true;
        private bool visible_groupButton = true;

        private bool enabled_CustomerButton = true;
        private bool visible_CustomerButton = true;

        private bool enabled_removeButton = true;
        private bool visible_removeButton = true;

        private bool enabled_clearButton = true;
        private bool visible_clearButton = true;

        /// <summary>
        /// Supplies the fixed text shown on the collapsed grid row, since the twelve flags have no
        /// single summary value.
        /// </summary>
        public override string ToString()
        {
            return "Button State";
        }

    }


}
