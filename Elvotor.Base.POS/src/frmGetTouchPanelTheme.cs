/*
 * Lists every theme in POS_TCH_TH by name through the pick-list base, preselects the one named by
 * the session's terminal row, and stores the first chosen row's Id in ThemeId on confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Picks a touch panel theme (POS_TCH_TH); ThemeId is the one picked. The terminal's current
    /// theme is selected to start with.
    /// </summary>
    public partial class frmGetTouchPanelTheme : frmPOSPickList
    {
        public int ThemeId;

        public frmGetTouchPanelTheme()
        {
            this.Name = "frmGetTouchPanelTheme";
            this.Text = PxResource.SetText_TH_EN("เลือกธีมหน้าจอสัมผัส", "Touch Panel Theme");
            SetItems(PxBasePOS.Data.GetDataTable("SELECT Id, Name FROM POS_TCH_TH ORDER BY Name", "POS_TCH_TH"), "Name", false);

            // With no terminal row in the session the current id is 0, so the predicate below
            // matches only a theme whose Id is 0.
            int current = PxBasePOS.CurrentSession.DataRowTM == null ? 0 : PxConvert.ToInt32(PxBasePOS.CurrentSession.DataRowTM["TouchPanelThemeId"]);
            SelectRow(row => PxConvert.ToInt32(row["Id"]) == current);
        }

        protected override bool TakeSelection(List<DataRow> rows)
        {
            // With nothing chosen the selection is refused and ThemeId keeps its previous value, 0
            // by default.
            if (rows.Count == 0)
            {
                return false;
            }
            // Only the first row counts when several are passed.
            this.ThemeId = PxConvert.ToInt32(rows[0]["Id"]);
            return true;
        }
    }
}
