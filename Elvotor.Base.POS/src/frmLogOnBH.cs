using System;
using System.Collections.Generic;
using System.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Picks the branch to log on to (active MAS_BH rows); SelectedBH_Id is the one picked. The
    /// branch given is selected to start with.
    /// </summary>
    public partial class frmLogOnBH : frmPOSPickList
    {
        public int SelectedBH_Id = -1;

        public frmLogOnBH(int preSelectedBH_Id)
        {
            this.Name = "frmLogOnBH";
            this.Text = PxResource.SetText_TH_EN("เลือกสาขา", "Branch");
            DataTable table = PxBasePOS.Data.GetDataTable("SELECT Id, BHCode, " + PxResource.Prefix + "BHName BHName FROM MAS_BH WHERE Active = 'True' ORDER BY BHCode", "MAS_BH");
            table.Columns.Add("Caption", typeof(string), "BHCode + '  ' + BHName");
            SetItems(table, "Caption", false);
            SelectRow(row => PxConvert.ToInt32(row["Id"]) == preSelectedBH_Id);
        }

        protected override bool TakeSelection(List<DataRow> rows)
        {
            if (rows.Count == 0)
            {
                return false;
            }
            this.SelectedBH_Id = PxConvert.ToInt32(rows[0]["Id"]);
            return true;
        }
    }
}
