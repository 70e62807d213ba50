/*
 * Holds the show and enable switches for six action buttons (entire, scope, group, product,
 * remove, clear) as one settings object, and lets a property grid open it up through the converter
 * beside it. Each setter stores a new value only when it differs from the current one, and then
 * raises PropertyChanged with the property name and the new value. A listener can therefore react
 * to single switch changes without comparing old and new state itself. All buttons start enabled.
 * The entire and scope buttons start hidden, and the other four start visible.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace Elvotor.Controls
{
    /// <summary>
    /// Lets the grid expand the settings object into its child properties rather than showing a
    /// single text value.
    /// </summary>
    public class ProductModelListActionBtnTypeConverter : System.ComponentModel.TypeConverter
    {
        /// <summary>
        /// Returning true tells the designer that GetProperties below has something to list.
        /// </summary>
        public override bool GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// The list comes from the ProductModelListActionButton type rather than from the value
        /// passed in, so every instance shows the same twelve switch properties. The value and
        /// attributes arguments play no part in the result.
        /// </summary>
        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(System.ComponentModel.ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            return System.ComponentModel.TypeDescriptor.GetProperties(typeof(ProductModelListActionButton));
        }
    }

    /// <summary>
    /// Binding the converter to the class through this attribute is what makes any property of this
    /// type expandable in a designer, wherever it appears.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(ProductModelListActionBtnTypeConverter))]
    public class ProductModelListActionButton
    {
        /// <summary>
        /// Each button has an enabled field and a visible field. The starting value of each field
        /// must match the DefaultValue on its property, or the designer will treat the start state
        /// as changed.
        /// </summary>
        private bool enabled_entireButton = true;
        private bool visible_entireButton = false;
        private bool enabled_scopeButton = true;
        private bool visible_scopeButton = false;
        private bool enabled_groupButton = true;
        private bool visible_groupButton = true;
        private bool enabled_productButton = true;
        private bool visible_productButton = true;
        private bool enabled_removeButton = true;
        private bool visible_removeButton = true;
        private bool enabled_clearButton = true;
        private bool visible_clearButton = true;

        /// <summary>
        /// The designer compares the current value with DefaultValue to decide whether to write the
        /// property out and whether Reset applies, so this must stay equal to the field's initial
        /// true.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool EnabledEntireButton
        {
            get { return enabled_entireButton; }
            set
            {
                // An assignment of the value the field already holds neither writes the field nor
                // raises PropertyChanged. Setting true twice therefore notifies once at most.
                if (enabled_entireButton != value)
                {
                    this.enabled_entireButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledEntireButton", value));
                }
            }
        }//EnabledEntireButton
        /// <summary>
        /// False here matches the hidden start of the entire button. Scope is the only other button
        /// that starts hidden.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool VisibleEntireButton
        {
            get { return visible_entireButton; }
            set
            {
                if (visible_entireButton != value)
                {
                    this.visible_entireButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleEntireButton", value));
                }
            }
        }//VisibleEntireButton
        [System.ComponentModel.DefaultValue(true)]
        public bool EnabledScopeButton
        {
            get { return enabled_scopeButton; }
            set
            {
                if (enabled_scopeButton != value)
                {
                    this.enabled_scopeButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledScopeButton", value));
                }
            }
        }//EnabledScopeButton
        /// <summary>
        /// As with the entire button, false keeps the scope button hidden until something turns it
        /// on.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool VisibleScopeButton
        {
            get { return visible_scopeButton; }
            set
            {
                if (visible_scopeButton != value)
                {
                    this.visible_scopeButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleScopeButton", value));
                }
            }
        }//VisibleScopeButton
        [System.ComponentModel.DefaultValue(true)]
        public bool EnabledGroupButton
        {
            get { return enabled_groupButton; }
            set
            {
                if (enabled_groupButton != value)
                {
                    this.enabled_groupButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledGroupButton", value));
                }
            }
        }//EnabledGroupButton
        [System.ComponentModel.DefaultValue(true)]
        public bool VisibleGroupButton
        {
            get { return visible_groupButton; }
            set
            {
                if (visible_groupButton != value)
                {
                    this.visible_groupButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleGroupButton", value));
                }
            }
        }//VisibleGroupButton
        [System.ComponentModel.DefaultValue(true)]
        public bool EnabledProductButton
        {
            get { return enabled_productButton; }
            set
            {
                if (enabled_productButton != value)
                {
                    this.enabled_productButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledProductButton", value));
                }
            }
        }//EnabledProductButton
        /// <summary>
        /// The product button starts visible and enabled, like group, remove and clear.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool VisibleProductButton
        {
            get { return visible_productButton; }
            set
            {
                if (visible_productButton != value)
                {
                    this.visible_productButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleProductButton", value));
                }
            }
        }//VisibleProductButton
        [System.ComponentModel.DefaultValue(true)]
        public bool EnabledRemoveButton
        {
            get { return enabled_removeButton; }
            set
            {
                if (enabled_removeButton != value)
                {
                    this.enabled_removeButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledRemoveButton", value));
                }
            }
        }//EnabledRemoveButton
        [System.ComponentModel.DefaultValue(true)]
        public bool VisibleRemoveButton
        {
            get { return visible_removeButton; }
            set
            {
                if (visible_removeButton != value)
                {
                    this.visible_removeButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleRemoveButton", value));
                }
            }
        }//VisibleRemoveButton
        [System.ComponentModel.DefaultValue(true)]
        public bool EnabledClearButton
        {
            get { return enabled_clearButton; }
            set
            {
                if (enabled_clearButton != value)
                {
                    this.enabled_clearButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("EnabledClearButton", value));
                }
            }
        }//EnabledClearButton
        [System.ComponentModel.DefaultValue(true)]
        public bool VisibleClearButton
        {
            get { return visible_clearButton; }
            set
            {
                if (visible_clearButton != value)
                {
                    this.visible_clearButton = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(new PropertyChangedEventArgs("VisibleClearButton", value));
                }
            }
        }//VisibleClearButton

        /// <summary>
        /// This event is raised only from the twelve setters, and only after the backing field
        /// already holds the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        //constructor
        public ProductModelListActionButton()
        {
        }//ProductModelListActionButton

        /// <summary>
        /// A property grid shows this fixed text for the collapsed object, whatever the switches
        /// hold.
        /// </summary>
        public override string ToString()
        {
            return "Button State";
        }
    }//class ProductModelListActionButton
}//namespace Elvotor.Controls
