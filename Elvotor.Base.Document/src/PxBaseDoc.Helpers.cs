/*
 * Reads document-setting definitions from DOC_DF. It keeps one cached copy that is shared by every
 * caller, and works out which settings a branch may use and the next free setting code under a
 * parent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;

using Elvotor.Base.Master;


namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc {

        public partial class Helpers
        {
            /// <summary>
            /// Loaded on first read of TableDF and reused after that; assigning null through the
            /// setter forces a reload on the next read.
            /// </summary>
            private static DataTable tableDOC_DF;

            public static DataTable TableDF
            {
                get
                {
                    if (tableDOC_DF == null)
                    {
                        tableDOC_DF = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_DF", "DOC_DF");
                    }

                    return tableDOC_DF;
                }
                set
                {
                    tableDOC_DF = value;
                }
            }


            /// <summary>
            /// Filters the cached table to rows of the given DocType whose AType is 'D'. docType is
            /// placed inside the filter expression as written.
            /// </summary>
            public static DataRow[] GetDFDataRow(string docType)
            {
                DataRow[] rows = TableDF.Select("DocType = '" + docType + "' AND AType = 'D'");
                return rows;
            }

            /// <summary>
            /// The value is compared with DOC_DR.BH_Id. The first query part returns the DOC_DF
            /// rows granted to that branch, and the second adds the DOC_DF rows whose DPCode is a
            /// DPDCode of those rows. UNION ALL keeps a row twice when it matches both parts.
            /// </summary>
            public static DataTable GetUserDocDR(int currentUserBH_Id)
            {
                int currentUserId = currentUserBH_Id;

                DataTable dt = PxBaseDoc.Data.GetDataTable(@" WITH DOC (DPCode,DPType,DPDCode,DocType,TDocDesc,EDocDesc) AS  
                      (	SELECT DPCode,DPType,DPDCode,DocType,TDocDesc,EDocDesc  
                  	    FROM  DOC_DF DF WHERE DPCode IN (SELECT DPCode FROM DOC_DR WHERE BH_Id = " + currentUserId + @")  
                      )  
                      SELECT * FROM DOC UNION ALL  
                      SELECT DPCode,DPType,DPDCode,DocType,TDocDesc,EDocDesc FROM DOC_DF WHERE DPCode IN (SELECT DPDCode FROM DOC)", "DOC_DR");
                    
                // Hands back a copy, so callers can change the result without touching the table
                // returned by Data.GetDataTable.
                return dt.Copy();
            }

            public static string GetNextDPCode(string dpdcode)
            {
                // With no child codes yet, ISNULL returns the parent code itself, so the first
                // child is derived from the parent.
                string maxdpcode = (string)PxBaseDoc.db.GetScalar("SELECT ISNULL(MAX(DPCode)," + PxSQL.ToValues(dpdcode) + ") FROM DOC_DF WHERE DPDCode = " + PxSQL.ToValues(dpdcode));

                // Only the third character is stepped, and the code must be at least six
                // characters long. For example, "AB1000" becomes "AB2000", "AB9000" becomes
                // "ABA000", and a letter moves to the next character code.
                char c = maxdpcode[2];

                if (c == '9')
                {
                    c = 'A';
                }
                else
                {
                    c = Convert.ToChar((Convert.ToInt16(c)) + 1);
                }

                return maxdpcode.Substring(0, 2) + c + maxdpcode.Substring(3, 3);
            }

            /// <summary>
            /// Rows.Find searches by the table's primary key. When no row matches, Find returns
            /// null and reading DocType throws, unlike GetDocDesc.
            /// </summary>
            public static string GetDocType(string dpcode)
            {
                return TableDF.Rows.Find(dpcode)["DocType"].ToString();
            }

            public static string GetDocDesc(string dpcode)
            {
                // A missing code returns fixed fallback text instead of throwing.
                DataRow row = TableDF.Rows.Find(dpcode);

                if (row != null)
                    return row["DocDesc"].ToString();

                return "DocumentType Not Found!";
            }
        }
    }
}
