using System;
using System.Collections.Generic;
using System.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// The coupons active for the bill (MD offers whose PX_CVC keeps no number): the cashier
    /// picks those the customer hands in. Table holds the picked ones (PX_Id, PXName, DType,
    /// DVal); HasPromotion tells whether any coupon is active.
    /// </summary>
    public partial class frmPromoSelectCoupon : frmPOSPickList
    {
        public DataTable Table;

        public frmPromoSelectCoupon(PxBasePOS.BasePosTran tran, bool multiSelect)
        {
            this.Name = "frmPromoSelectCoupon";
            this.Text = PxResource.SetText_TH_EN("คูปอง", "Coupon");

            DataTable offers = PxPromo.GetActiveOffer(PromoType.MD, tran.BH_Id, tran.AbbDate, PxConvert.ToInt32(tran.MB_CD_Id));
            this.Table = PxBasePOS.Data.GetDataTable("SELECT PX_Id, CAST(NULL AS nvarchar(200)) PXName, DType, DVal FROM PX_CVC WHERE 1 = 0", "PX_CVC");
            DataTable coupons = this.Table.Clone();
            foreach (DataRow offer in offers.Rows)
            {
                DataTable cvc = PxBasePOS.Data.GetDataTable("SELECT * FROM PX_CVC WHERE PX_Id = " + PxConvert.ToInt32(offer["Id"]) + " AND ISNULL(KeepNumber, 'False') = 'False'", "PX_CVC");
                if (cvc.Rows.Count > 0)
                {
                    coupons.Rows.Add(offer["Id"], offer["PXName"], cvc.Rows[0]["DType"], cvc.Rows[0]["DVal"]);
                }
            }
            SetItems(coupons, "PXName", multiSelect);
        }

        public bool HasPromotion
        {
            get { return this.lb_Items.Items.Count > 0; }
        }

        protected override bool TakeSelection(List<DataRow> rows)
        {
            if (rows.Count == 0)
            {
                return false;
            }
            this.Table.Clear();
            foreach (DataRow row in rows)
            {
                this.Table.ImportRow(row);
            }
            return true;
        }
    }
}
