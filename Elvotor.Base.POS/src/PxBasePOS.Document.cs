/*
 * Seeds the POS database with the per-branch numbering rows and the print-form rows that the POS
 * document codes need, using SQL batches that insert only what is missing. PrepareDOC_DR works on
 * one branch and takes each document mask from DOC_DF. PrepareDOC_FX covers every branch at once.
 * Both methods report a failed batch through PxErrorMsg instead of throwing.
 */
using System.Data.SqlClient;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        public class Document
        {
            /// <summary>
            /// Creates numbering rows that start at 1 for the four POS document codes. Codes this
            /// branch already has are left alone, so running it again is harmless.
            /// </summary>
            public static void PrepareDOC_DR(int bh_id)
            {
                // Wraps each of the four codes in single quotes and joins them with commas for the
                // IN list.
                string dpcodes = "'" + PxBaseMas.POS_DPCodes.Ticket + "','" + PxBaseMas.POS_DPCodes.Receipt + "','" + PxBaseMas.POS_DPCodes.FullTaxInvoice + "','" + PxBaseMas.POS_DPCodes.CreditNote + "'";

                // The mask is copied from DOC_DF, so a code that has no DOC_DF row gets no
                // numbering row.
                string query = " INSERT DOC_DR(BH_Id,DPCode,DocMask,DocNextNo) \r\n" + @"
                       SELECT " + bh_id + @", DPCode, DocMask, 1
                       FROM   DOC_DF DF
                       WHERE  (DF.DPCode IN (" + dpcodes + @")) AND 
                              (NOT EXISTS(SELECT 1 FROM DOC_DR DR WHERE (DR.BH_Id = " + bh_id + ") AND (DR.DPCode = DF.DPCode)))";

                PxErrorMsg err = PxBasePOS.Db.ExecQuery(query);

                // A non-null result means the batch failed. The error is shown to the user and the
                // method still returns normally.
                if (err != null) err.ShowError();
            }

            /// <summary>
            /// Adds a print-form row for each POS document that has none. Each new ItemId is one
            /// more than the current maximum.
            /// </summary>
            public static void PrepareDOC_FX()
            {
                // Only receipt, full tax invoice and credit note get form rows here. Each block
                // reads MAX again, so if the maximum is 40 and all three rows are missing, they
                // get 41, 42 and 43. On an empty DOC_FX, MAX is NULL and @ItemId stays NULL.
                string query = " DECLARE @ItemId INT; \r\n" + @"
                    IF NOT EXISTS(SELECT * FROM DOC_FX WHERE DPCode = '" + PxBaseMas.POS_DPCodes.Receipt + @"')
                    BEGIN
                       SET @ItemId = (SELECT MAX(ItemId) FROM DOC_FX) + 1
                       INSERT DOC_FX(DPCode,ItemId,ItemNo,FormName,FormData) 
                       VALUES ('" + PxBaseMas.POS_DPCodes.Receipt + @"',@ItemId,1,'POS-AB',NULL)
                    END
                    IF NOT EXISTS(SELECT * FROM DOC_FX WHERE DPCode = '" + PxBaseMas.POS_DPCodes.FullTaxInvoice + @"')
                    BEGIN
                       SET @ItemId = (SELECT MAX(ItemId) FROM DOC_FX) + 1
                       INSERT DOC_FX(DPCode,ItemId,ItemNo,FormName,FormData) 
                       VALUES ('" + PxBaseMas.POS_DPCodes.FullTaxInvoice + @"',@ItemId,1,'POS_IV',NULL)
                    END
                    IF NOT EXISTS(SELECT * FROM DOC_FX WHERE DPCode = '" + PxBaseMas.POS_DPCodes.CreditNote + @"')
                    BEGIN
                       SET @ItemId = (SELECT MAX(ItemId) FROM DOC_FX) + 1
                       INSERT DOC_FX(DPCode,ItemId,ItemNo,FormName,FormData) 
                       VALUES ('" + PxBaseMas.POS_DPCodes.CreditNote + @"',@ItemId,1,'POS_CN',NULL)
                    END ";

                PxErrorMsg err = PxBasePOS.Db.ExecQuery(query);

                if (err != null) err.ShowError(); 
            }
        }
    }
}
