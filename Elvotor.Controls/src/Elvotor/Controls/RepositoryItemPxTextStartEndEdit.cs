/*
 * Provides a DevExpress popup-editor settings item whose drop-down holds a PxTextStartEnd control
 * and which summarizes its Start and End text in the box. A static constructor registers the
 * editor under a fixed name. The constructor creates the model control, builds the popup around it
 * and adds a Plus button that clears both ends. Start, End, SingleValue, IsEmpty and the two query
 * handlers all read the current model instance. Replacing that instance through ProductList
 * rebuilds the popup around the new control.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using Elvotor.Resource;

namespace Elvotor.Controls
{
    [UserRepositoryItem("RegisterCustomTextStartEndEdit")]
    public class RepositoryItemPxTextStartEndEdit : RepositoryItemPopupContainerEdit
    {
        public const string CustomTextStartEndEditName = "PxTextStartEndEdit";

        public enum Languages
        {
            Thai,
            English
        }

        static RepositoryItemPxTextStartEndEdit() { RegisterCustomTextStartEndEdit(); }

        private bool useDefaultMode;
        /// <summary>
        /// Linked model
        /// </summary>
        private PxTextStartEnd textStartEnd;

        /// <summary>
        /// SingleValue is hidden from the property grid. It is true when both ends hold the same
        /// text, including when both are empty.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool SingleValue
        {
            get { return textStartEnd.Start == textStartEnd.End; }
        }//SingleValue

        public bool IsEmpty
        {
            // This tests Start alone, so an item with only End filled still reports true.
            get { return textStartEnd.Start == string.Empty; }
        }//IsEmpty

        public string Start
        {
            get { return this.textStartEnd.Start; }
        }//Start

        public string End
        {
            get { return this.textStartEnd.End; }
        }//End

        public RepositoryItemPxTextStartEndEdit()
        {
            // The model must exist before BuildControl and the button handler run, because both
            // dereference it.
            textStartEnd = new PxTextStartEnd();

            this.useDefaultMode = true;
            this.ShowPopupShadow = true;

            this.BuildControl();
            // The button gets an empty caption, so only the predefined Plus glyph shows.
            this.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, string.Empty));

            this.ButtonClick += (sender, e) =>
            {
                // Index 1 picks the Plus button added above, given that exactly one button comes
                // before it.
                if (e.Button.Index == 1)
                {
                    this.textStartEnd.Start = string.Empty;
                    this.textStartEnd.End = string.Empty;
                    // The empty update pair runs the item's update cycle after both ends are
                    // cleared, so linked editors refresh their text.
                    BeginUpdate();
                    EndUpdate();
                    // Sending Tab moves focus to the next control once the range has been cleared.
                    SendKeys.Send("{TAB}");
                }
            };
            this.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(RepositoryPxTextStartEndEdit_QueryResultValue);
            this.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(RepositoryPxTextStartEndEdit_QueryDisplayText);
        }//constructor

        public override string EditorTypeName { get { return RepositoryItemPxTextStartEndEdit.CustomTextStartEndEditName; } }

        public static void RegisterCustomTextStartEndEdit()
        {
            Image defaultImage = null;

            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomTextStartEndEditName, typeof(PxTextStartEndEdit), typeof(RepositoryItemPxTextStartEndEdit), typeof(PopupContainerEditViewInfo),
                new ButtonEditPainter(), true, defaultImage));

        }//RegisterCustomTextStartEndEdit

        public bool UseDefaultMode
        {
            get { return this.useDefaultMode; }
            set
            {
                if (this.useDefaultMode != value)
                {
                    this.useDefaultMode = value;
                }
            }

        }//UseDefaultMode

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPxTextStartEndEdit source = item as RepositoryItemPxTextStartEndEdit;
                if (source == null) return;
                this.useDefaultMode = source.UseDefaultMode;
            }
            finally
            {
                EndUpdate();
            }
        }//Assign

        /// <summary>
        /// Because every read-only accessor above goes through this instance, a new value changes
        /// what they report at once.
        /// </summary>
        public PxTextStartEnd ProductList
        {
            get { return this.textStartEnd; }
            // Replacing the model rebuilds the popup around the new control through BuildControl.
            set
            {
                this.textStartEnd = value;
                this.BuildControl();
            }
        }//ProductList

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }//OnLoaded

        private void BuildControl()
        {
            textStartEnd.Dock = DockStyle.Fill;
            // The cast relies on PxResource.Language matching the numeric values of
            // PxTextStartEnd.Languages.
            textStartEnd.Language = (PxTextStartEnd.Languages)PxResource.Language;

            PopupContainerControl popupControl = new PopupContainerControl();
            popupControl.Height = textStartEnd.Height;
            popupControl.Width = textStartEnd.Width;
            popupControl.Controls.Add(textStartEnd);
            this.PopupControl = popupControl;
            this.PopupSizeable = false;
            this.ShowPopupCloseButton = false;
            // Keeping the popup open on lost focus and outer clicks lets the user work in both
            // text fields without it closing.
            this.CloseOnLostFocus = false; 
            this.CloseOnOuterMouseClick = false;
        }//BuildControl

        //-events for value display on PxTextStartEndEdit
        void RepositoryPxTextStartEndEdit_QueryResultValue(object sender,
               DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Only string.Empty counts as unset. For example, "A100" and "A100" give "A100", while
            // "A100" and "A200" give "A100 - A200". With one side filled, that side alone is used.
            // With neither filled, the value is null.
            if (textStartEnd.Start != string.Empty && textStartEnd.End != string.Empty)
            {
                //single value
                if (textStartEnd.Start == textStartEnd.End)
                    e.Value = textStartEnd.Start;
                else
                    e.Value = textStartEnd.Start + " - " + textStartEnd.End;
            }
            else if (textStartEnd.Start != string.Empty)
                e.Value = textStartEnd.Start;
            else if (textStartEnd.End != string.Empty)
                e.Value = textStartEnd.End;
            else
                e.Value = null;
        }

        void RepositoryPxTextStartEndEdit_QueryDisplayText(object sender,
              DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            // Follows the same branches as the value handler, except that the empty case shows an
            // empty string instead of null.
            if (textStartEnd.Start != string.Empty && textStartEnd.End != string.Empty)
            {
                //single value
                if (textStartEnd.Start == textStartEnd.End)
                    e.DisplayText = textStartEnd.Start;
                else
                    e.DisplayText = textStartEnd.Start + " - " + textStartEnd.End;
            }

            else if (textStartEnd.Start != string.Empty)
                e.DisplayText = textStartEnd.Start;
            else if (textStartEnd.End != string.Empty)
                e.DisplayText = textStartEnd.End;
            else
                e.DisplayText = string.Empty;
        }//RepositoryPxTextStartEndEdit_QueryDisplayText
    }//RepositoryItemPxTextStartEndEdit
}//namespace Elvotor.Controls
