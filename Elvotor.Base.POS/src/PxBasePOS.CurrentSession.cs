/*
 * Keeps the logged-on POS session in static state shared by the whole process: branch, terminal,
 * work date, shift, cashier and salesperson. Setting BH_Id loads the branch row and clears the
 * cached terminal row and default warehouse. Setting TMCode reloads the terminal row and its POS
 * number. BH_Id should therefore be set before TMCode, because the terminal lookup filters on the
 * branch. The cashier and salesperson setters resolve code and name from TableST and show a
 * message box when the id or code is not found.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.User;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
	{
        public class CurrentSession
        {	
			/// <summary>
			/// -1 means no branch is set, which IsLogon tests for.
			/// </summary>
			static int			bh_id = -1;
			static string		bhcode;
			static string		bhname;
            static DataRow		dataRowBH;
			static string		taxId;
			static string		posId;            

            static string       tmcode = "";
            static DataRow      dataRowTM;

			static DateTime		workDate;
			static int			shiftNo;

			static int			cashierId;
			static string		cashierCode;
			static string		cashierName;

			static int			st_id;
			static string		stcode;
			static string		stname;

			/// <summary>
			/// -1 marks the warehouse as not yet looked up for the current branch.
			/// </summary>
			static int          defaultWH_Id = -1;

            public static bool IsLogon
            {
                get { return (bh_id != -1); }
            }

			public static bool	SoundOpen { get; set;}

			public static int	BH_Id
			{
                get { return bh_id; }
                set 
                {
                    // Only a changed value triggers the reload, so assigning the same branch again
                    // keeps the cached rows.
                    if (bh_id != value)
                    {
                        bh_id = value;
                        // The terminal row and its warehouse are read again for the new branch.
                        dataRowTM = null;
                        defaultWH_Id = -1;
                        // Rows[0] expects the id to exist in MAS_BH, and PxResource.Prefix picks
                        // the language-specific name column. The tax id comes from the company's
                        // head office, not from this branch row.
                        dataRowBH = Data.GetDataTable("SELECT * FROM MAS_BH WHERE Id = " + bh_id, "MAS_BH").Rows[0];
                        bhcode = (dataRowBH["BHCode"].ToString());
                        bhname = (dataRowBH[PxResource.Prefix + "BHName"].ToString());
                        taxId = PxBaseMas.Company.HeadOffice.TaxId;

                        // Keeps the current user's branch in step with the session.
                        PxUser.CurrentUser.BH_Id = bh_id;
                    }
                }
			}

			public static string		BHCode
			{
				get { return bhcode; }
			}

			public static string		BHName
			{
				get { return bhname; }
			}

			public static DataRow		DataRowBH
			{
				get {return dataRowBH;}
			}

			public static string		TaxId
			{
				get	{return taxId;}
                set { taxId = value; }
			}
			
			public static string		PosId
			{
				get {return posId;}
                set { posId = value; }
			}

            public static DataRow DataRowTM
            {
                get 
                {
                    if (dataRowTM == null)
                    {
                        // Quotes in the terminal code are doubled and a null code becomes empty
                        // before it goes into the query; Rows[0] expects a matching terminal in
                        // the current branch.
                        dataRowTM = Data.GetDataTable("SELECT * FROM POS_TM WHERE TMCode = '" + (tmcode ?? "").Replace("'", "''") + "' AND BH_Id = " + bh_id, "POS_TM").Rows[0];
                    }
                    return dataRowTM; 
                }
            }

            public static string TMCode
            {
                get { return tmcode; }
                set 
                {
                    if (tmcode != value)
                    {
                        tmcode = value;
                        // The cache is cleared before DataRowTM is read on the next line, so the
                        // POS number comes from the new terminal's row rather than the previous
                        // one.
                        dataRowTM = null;
                        posId = PxConvert.ToString(DataRowTM["TMNumber"]);
                    }
                }
            }

            public static DateTime WorkDate
			{
				get {return workDate;}
				set {workDate = value;}
			}

			public static int			ShiftNo
			{
				get {return shiftNo;}
				set {shiftNo = value;}			
			}
			
			public static int			CashierId
			{
                get { return cashierId; }
                set
                {
                    if (cashierId != value)
                    {
                        cashierId = value;
                        // Rows.Find searches TableST by its primary key. With no match, cashierId
                        // still takes the new id while cashierCode and cashierName keep their
                        // previous values.
                        DataRow row = TableST.Rows.Find(value);

                        if (row != null)
                        {
                            cashierCode = row["STCode"].ToString();
                            cashierName = row[PxResource.Prefix + "FullName"].ToString();
                        }
                        else
                            MessageBox.Show("CashierId: " + value.ToString() + " not in database!");
                    }
                }
			}

			public static string	CashierCode
			{
                get { return cashierCode; }
			}

			public static string	CashierName
			{
				get {return cashierName;}
			}
			
			public static int		ST_Id
			{
				get {return st_id;}
				set 
				{
					if (st_id != value)
					{
						st_id = value;
						DataRow row = TableST.Rows.Find(st_id);
						if (row != null)
						{
							stcode = row["STCode"].ToString();
							stname = row[PxResource.Prefix + "FullName"].ToString();
						}
						else
							MessageBox.Show("ST_Id: "+st_id.ToString()+" not in database!");
					}
				}
			}
			public static string	STCode
			{
				get {return stcode;}
				set 
				{
					if (stcode != value)
					{
						stcode = value;
						// Uses the first row with a matching STCode. With no match, stcode changes
						// but st_id and stname keep their previous values.
						DataRow[] drs = TableST.Select("STCode = '" + stcode.ToString() + "'");
				
						if (drs.Length > 0)
						{
							st_id = (int) drs[0]["Id"];
							stname = drs[0][PxResource.Prefix + "FullName"].ToString();
						}
						else
							MessageBox.Show("STCode: " + stcode.ToString() +" not in database!");
					}
				}
			}

			public static string	STName
			{
				get {return stname;}
			}

			public static int DefaultWH_Id
			{
				get 
				{
					// Looked up once per branch and cached. When the terminal has no WH_Id, it falls
					// back to the branch's primary warehouse.
					if (defaultWH_Id == -1)
					{
						string query = "SELECT WH_Id FROM POS_TM WHERE BH_Id = " + BH_Id + " AND TMCode = " + PxSQL.ToVarchar(TMCode);

						SqlDataReader rd = PxBasePOS.Db.GetSqlDataReader(query);

						if (rd.HasRows)
						{
							rd.Read();
							defaultWH_Id = PxConvert.ToInt32(rd["WH_Id"]);
						}
						rd.Close();

						// Runs after the reader is closed. If the branch lookup also gives -1, the
						// query runs again on the next read.
						if (defaultWH_Id == -1) defaultWH_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(BH_Id);
						
					}

					return defaultWH_Id;
				}
			}
        }
	}
}
