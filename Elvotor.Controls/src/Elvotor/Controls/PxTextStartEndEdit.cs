/*
 * A popup-container editor whose settings object is RepositoryItemPxTextStartEndEdit. Its static
 * constructor calls that item's registration method once, before any instance is created.
 * EditorTypeName reports a fixed name. The load, validation and dispose overrides only pass
 * through to PopupContainerEdit.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace Elvotor.Controls
{
    public class PxTextStartEndEdit : PopupContainerEdit
    {
        static PxTextStartEndEdit()
        {
            RepositoryItemPxTextStartEndEdit.RegisterCustomTextStartEndEdit();
        }

        public PxTextStartEndEdit()
        {
        }

        public override string EditorTypeName { get { return "PxTextStartEndEdit"; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPxTextStartEndEdit Properties
        {
            // Null when the underlying repository item is of some other type.
            get { return base.Properties as RepositoryItemPxTextStartEndEdit; }
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit dispose with the field set; the base cleanup
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
    }
}
