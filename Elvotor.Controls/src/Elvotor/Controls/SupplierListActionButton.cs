/*
 * Holds enabled and visible flags for six buttons named entire, scope, group, supplier, remove and
 * clear, and reports each real change through PropertyChanged with the property name and the new
 * value. All twelve properties follow one pattern. Each has a backing field whose initializer
 * matches its DefaultValue attribute, a setter that does nothing when the value is unchanged, and
 * a null check before the event is raised. With no subscriber, a setter only stores its field.
 */
using System.ComponentModel;

namespace Elvotor.Controls
{
    /// <summary>
    /// The attached converter controls how the object is converted for display and editing, such as
    /// in a designer's property grid.
    /// </summary>
    [TypeConverter(typeof(SupplierListActionBtnTypeConverter))]
    public class SupplierListActionButton
    {

        /// <summary>
        /// The field initializer and DefaultValue must agree, because the designer compares the
        /// value against the attribute to decide whether to serialize it. A mismatch would write or
        /// omit the wrong value.
        /// </summary>
        private bool enabled_entireButton = true;
        [DefaultValue(true)]
        public bool EnabledEntireButton
        {
            get { return this.enabled_entireButton;}
            // Raises PropertyChanged only when the flag actually changes; assigning the current
            // value raises nothing.
            set
            {
                if (this.enabled_entireButton != value)
                {
                    this.enabled_entireButton = value;

                    // The name is passed as a literal, so renaming the property also means editing
                    // this string.
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledEntireButton", value));
                }
            }
        }

        /// <summary>
        /// Starts hidden, like the scope button, while the group, supplier, remove and clear
        /// buttons start visible.
        /// </summary>
        private bool visible_entireButton = false;
        [DefaultValue(false)]
        public bool VisibleEntireButton
        {
            get { return visible_entireButton;}
            set
            {
                if (this.visible_entireButton != value)
                {
                    this.visible_entireButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleEntireButton", value));
                }
            }
        }

        /// <summary>
        /// Enabled by default like every other enabled flag here, so only the visible flags differ
        /// in their defaults.
        /// </summary>
        private bool enabled_scopeButton = true;
        [DefaultValue(true)]
        public bool EnabledScopeButton
        {
            get { return enabled_scopeButton;}
            set
            {
                if (this.enabled_scopeButton != value)
                {
                    this.enabled_scopeButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledScopeButton", value));
                }
            }
        }

        /// <summary>
        /// Hidden by default; the DefaultValue of false keeps it out of designer output until it is
        /// shown.
        /// </summary>
        private bool visible_scopeButton = false;
        [DefaultValue(false)]
        public bool VisibleScopeButton
        {
            get { return visible_scopeButton;}
            set
            {
                if (this.visible_scopeButton != value)
                {
                    this.visible_scopeButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleScopeButton", value));
                }
            }
        }

        /// <summary>
        /// The group pair follows the same change-only notification rule as every other pair.
        /// </summary>
        private bool enabled_groupButton = true;
        [DefaultValue(true)]
        public bool EnabledGroupButton
        {
            get { return enabled_groupButton;}
            set
            {
                if (this.enabled_groupButton != value)
                {
                    this.enabled_groupButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledGroupButton", value));
                }
            }
        }

        /// <summary>
        /// Defaults to true, unlike the entire and scope visibility flags.
        /// </summary>
        private bool visible_groupButton = true;
        [DefaultValue(true)]
        public bool VisibleGroupButton
        {
            get { return visible_groupButton;}
            set
            {
                if (this.visible_groupButton != value)
                {
                    this.visible_groupButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleGroupButton", value));
                }
            }
        }

        /// <summary>
        /// The setter compares before assigning, so repeated assignments from a designer do not
        /// produce repeat notifications.
        /// </summary>
        private bool enabled_SupplierButton = true;
        [DefaultValue(true)]
        public bool EnabledSupplierButton
        {
            get { return enabled_SupplierButton; }
            set
            {
                if (this.enabled_SupplierButton != value)
                {
                    this.enabled_SupplierButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledSupplierButton", value));
                }
            }
        }

        /// <summary>
        /// Visible by default, so the designer serializes it only once it is set to false.
        /// </summary>
        private bool visible_SupplierButton = true;
        [DefaultValue(true)]
        public bool VisibleSupplierButton
        {
            get { return visible_SupplierButton; }
            set
            {
                if (this.visible_SupplierButton != value)
                {
                    this.visible_SupplierButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleSupplierButton", value));
                }
            }
        }

        /// <summary>
        /// Each enabled flag is independent of its visible partner; a hidden button can still be
        /// marked enabled.
        /// </summary>
        private bool enabled_removeButton = true;
        [DefaultValue(true)]
        public bool EnabledRemoveButton
        {
            get { return enabled_removeButton; }
            set
            {
                if (this.enabled_removeButton != value)
                {
                    this.enabled_removeButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledRemoveButton", value));
                }
            }
        }

        /// <summary>
        /// Raises an event named VisibleRemoveButton carrying the new boolean.
        /// </summary>
        private bool visible_removeButton = true;
        [DefaultValue(true)]
        public bool VisibleRemoveButton
        {
            get { return visible_removeButton; }
            set
            {
                if (this.visible_removeButton != value)
                {
                    this.visible_removeButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleRemoveButton", value));
                }
            }
        }

        /// <summary>
        /// Same pattern: the field starts true, matching its DefaultValue.
        /// </summary>
        private bool enabled_clearButton = true;
        [DefaultValue(true)]
        public bool EnabledClearButton
        {
            get { return enabled_clearButton; }
            set
            {
                if (this.enabled_clearButton != value)
                {
                    this.enabled_clearButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledClearButton", value));
                }
            }
        }

        /// <summary>
        /// Last of the visibility flags, which also starts visible.
        /// </summary>
        private bool visible_clearButton = true;
        [DefaultValue(true)]
        public bool VisibleClearButton
        {
            get { return visible_clearButton; }
            set
            {
                if (this.visible_clearButton != value)
                {
                    this.visible_clearButton = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleClearButton", value));
                }
            }
        }

        /// <summary>
        /// The handler receives a single argument carrying both the property name and the new
        /// value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns fixed text whatever the flag values, so every instance shows the same label when
        /// converted to a string.
        /// </summary>
        public override string ToString()
        {
            return "Button State";
        }
    }
}
