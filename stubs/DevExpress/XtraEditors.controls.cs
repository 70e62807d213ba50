// Stand-in for the DevExpress XtraEditors editor registration, editor painters and view infos that the
// custom editors of Elvotor.Controls register or derive from: a small working replacement written from
// those callers. The registry maps an editor type name to its editor and repository item types, so an
// editor (or a grid column) creates the repository item of the registered type; painters and view infos
// carry no drawing of their own (the stand-in editors are Windows Forms controls).
using System;
using System.Collections;
using System.Drawing;

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>
    /// Names the static method that registers a repository item (read by designers only).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class UserRepositoryItemAttribute : Attribute
    {
        private readonly string registerMethodName;

        public UserRepositoryItemAttribute(string registerMethodName)
        {
            this.registerMethodName = registerMethodName;
        }

        public string RegisterMethodName
        {
            get { return this.registerMethodName; }
        }
    }

    /// <summary>
    /// One registered editor: its type name, editor type and repository item type.
    /// </summary>
    public partial class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType,
            DevExpress.XtraEditors.Drawing.BaseEditPainter painter, bool designTimeVisible)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, null)
        {
        }

        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType,
            DevExpress.XtraEditors.Drawing.BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            this.Name = name;
            this.EditorType = editorType;
            this.PropertiesType = propertiesType;
            this.ViewInfoType = viewInfoType;
            this.Painter = painter;
            this.DesignTimeVisible = designTimeVisible;
            this.Image = image;
        }

        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public DevExpress.XtraEditors.Drawing.BaseEditPainter Painter { get; private set; }
        public bool DesignTimeVisible { get; private set; }
        public Image Image { get; private set; }

        /// <summary>
        /// A new repository item of the registered type.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem()
        {
            return (DevExpress.XtraEditors.Repository.RepositoryItem)Activator.CreateInstance(this.PropertiesType);
        }
    }

    public partial class EditorClassInfoCollection : CollectionBase
    {
        /// <summary>
        /// A second registration under the same name replaces the first.
        /// </summary>
        public void Add(EditorClassInfo info)
        {
            if (info == null) return;
            EditorClassInfo old = this[info.Name];
            if (old != null) List.Remove(old);
            List.Add(info);
        }

        public EditorClassInfo this[int index]
        {
            get { return (EditorClassInfo)List[index]; }
        }

        public EditorClassInfo this[string name]
        {
            get
            {
                foreach (EditorClassInfo info in List)
                {
                    if (info.Name == name) return info;
                }
                return null;
            }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }
    }

    /// <summary>
    /// The editors known by type name (Default is the one registry of the process).
    /// </summary>
    public partial class EditorRegistrationInfo
    {
        private static readonly EditorRegistrationInfo defaultInfo = new EditorRegistrationInfo();
        private readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();

        public static EditorRegistrationInfo Default
        {
            get { return defaultInfo; }
        }

        public EditorClassInfoCollection Editors
        {
            get { return this.editors; }
        }

        /// <summary>
        /// A new repository item of the type registered for the editor name, or null when the
        /// name is not registered.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem(string editorTypeName)
        {
            EditorClassInfo info = this.editors[editorTypeName];
            return info == null ? null : info.CreateRepositoryItem();
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public partial class BaseEditPainter
    {
    }

    public partial class TextEditPainter : BaseEditPainter
    {
    }

    public partial class ButtonEditPainter : TextEditPainter
    {
    }

    public partial class ImageComboBoxEditPainter : ButtonEditPainter
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>
    /// Display state of an editor; MatchedString is the text to mark in it (at the start, or
    /// anywhere when MatchedStringUseContains is set).
    /// </summary>
    public partial class BaseEditViewInfo
    {
        public string MatchedString { get; set; }
        public bool MatchedStringUseContains { get; set; }
    }

    public partial class TextEditViewInfo : BaseEditViewInfo
    {
    }

    public partial class ButtonEditViewInfo : TextEditViewInfo
    {
    }

    public partial class PopupBaseEditViewInfo : ButtonEditViewInfo
    {
    }

    public partial class PopupContainerEditViewInfo : PopupBaseEditViewInfo
    {
    }

    public partial class DateEditViewInfo : PopupBaseEditViewInfo
    {
    }

    public partial class GridLookUpEditBaseViewInfo : PopupBaseEditViewInfo
    {
    }

    public partial class ImageComboBoxEditViewInfo : PopupBaseEditViewInfo
    {
    }
}
