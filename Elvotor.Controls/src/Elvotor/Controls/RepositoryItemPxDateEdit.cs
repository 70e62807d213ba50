using System.Drawing;
using System.Drawing.Design;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;

using Elvotor.Controls;

namespace Elvotor.Controls {
    [UserRepositoryItem("RegisterCustomDateEdit")]
    public class RepositoryItemPxDateEdit : RepositoryItemDateEdit {
        public const string CustomDateEditName = "PxDateEdit";

        /// <summary>
        /// The static constructor runs RegisterCustomDateEdit once, before the type is first used,
        /// so the editor name is registered before any instance exists.
        /// </summary>
        static RepositoryItemPxDateEdit() {
            RegisterCustomDateEdit();
        }

        private bool useDefaultMode;


        public RepositoryItemPxDateEdit() {
            useDefaultMode = true;
        }

        /// <summary>
        /// Returns the same name passed to the registration entry, which ties this item to
        /// PxDateEdit and its painter.
        /// </summary>
        public override string EditorTypeName { get { return CustomDateEditName; } }

        public static void RegisterCustomDateEdit() {
            Image img = null;
            // Maps the name to the editor, this repository item type, date-edit view info and a
            // button painter, with a null image.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomDateEditName,
                typeof(PxDateEdit), typeof(RepositoryItemPxDateEdit), typeof(DateEditViewInfo),
                new ButtonEditPainter(), true, img));
        }

        public bool UseDefaultMode {
            get { return useDefaultMode; }
            set {
                // Only stores the value; no change notification is raised either way.
                if (useDefaultMode != value) {
                    useDefaultMode = value;
                }
            }
        }

        // copy properties
        public override void Assign(RepositoryItem item) {
            BeginUpdate();
            // The finally block keeps BeginUpdate and EndUpdate paired even if base.Assign throws.
            try {
                base.Assign(item);
                RepositoryItemPxDateEdit source = item as RepositoryItemPxDateEdit;
                // Other item types copy only base properties and leave useDefaultMode unchanged.
                if (source == null) return;

                useDefaultMode = source.UseDefaultMode;
            }
            finally {
                EndUpdate();
            }
        }
    }
}
