/*
 * Registers an image combo box editor named PxYearEdit that offers a fixed list of six years
 * around the current one. The constructor disables free text so that only listed years can be
 * chosen, then fills the items once. Each item's value is the Gregorian year, and its description
 * is the year shown in the configured calendar.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using Elvotor.Resource;

namespace Elvotor.Controls
{
    [UserRepositoryItem("RegisterCustomYearEdit")]
    public class RepositoryItemPxYearEdit : RepositoryItemImageComboBox
    {
        static RepositoryItemPxYearEdit()
        {
            RegisterCustomYearEdit();
        }
        public RepositoryItemPxYearEdit() 
        {
            this.useDefaultMode = true;

            this.TextEditStyle = TextEditStyles.DisableTextEditor;

            // Items are built once here, so the list stays tied to the year at construction.
            this.CreateItems();
        }

        public const string CustomYearEditName = "PxYearEdit";
        public override string EditorTypeName { get { return CustomYearEditName; } }
        

        public static void RegisterCustomYearEdit()
        {
            Image img = null;
            
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomYearEditName
                , typeof(PxYearEdit), typeof(RepositoryItemPxYearEdit)
                , typeof(ImageComboBoxEditViewInfo), new ImageComboBoxEditPainter(), true, img));
        }

        private bool useDefaultMode;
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
        } 

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPxYearEdit source = item as RepositoryItemPxYearEdit;
                if (source == null) return;
                this.useDefaultMode = source.UseDefaultMode;
            }
            finally
            {
                EndUpdate();
            }
        }

        #region Private Methods

        private int GetCultureYear(int year)
        {
            // Under the Thai Buddhist calendar the shown year is 543 higher than the stored value;
            // any other calendar shows the value as is.
            if (PxResource.CalendarType == PxResource.CalendarTypes.ThaiBuddhistCalendar)
            {
                return (year + 543);
            }
            else
            {
                return (year);
            }
        }

        private void CreateItems()
        {
            this.Items.Clear();

            int curYear = System.DateTime.Today.Year;

            // i runs from -3 to 2, giving three years before the current one, the current year,
            // and two years after.
            for (int i = -3; i < 3; i++)
            {
                ImageComboBoxItem item = new ImageComboBoxItem();
                item.Value = curYear + i;
                item.Description = GetCultureYear(curYear + i).ToString();
                this.Items.Add(item);
            }
        }

        #endregion Private Methods
    }
}
