using System;
using System.Collections.Generic;
using System.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// The offers (PX_Id, PXName) that ask for a choice: the cashier ticks the ones to give.
    /// Selected_PX_Id_List is their ids joined by commas, empty when none is ticked.
    /// </summary>
    public partial class frmPromoSelectOffer : frmPOSPickList
    {
        public string Selected_PX_Id_List = string.Empty;

        public frmPromoSelectOffer(DataTable dtPX)
        {
            this.Name = "frmPromoSelectOffer";
            this.Text = PxResource.SetText_TH_EN("เลือกโปรโมชั่น", "Select Offers");
            SetItems(dtPX, "PXName", true);
        }

        protected override bool TakeSelection(List<DataRow> rows)
        {
            List<string> ids = new List<string>();
            foreach (DataRow row in rows)
            {
                ids.Add(PxConvert.ToInt32(row["PX_Id"]).ToString());
            }
            this.Selected_PX_Id_List = string.Join(",", ids.ToArray());
            return true;
        }
    }
}
