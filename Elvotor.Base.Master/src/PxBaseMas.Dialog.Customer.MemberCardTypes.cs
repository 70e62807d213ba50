/*
 * Serves the member card type lookup, the MAS_CD rows whose CDType is 0. Data comes from a static
 * cached Table that reloads whenever MAS_CD's modified time differs from the stored one. Views
 * filter it by active state and application dates, and per-type helpers read name, discount and
 * the earn-point flag. Add and Edit go through frmSetLU_MemberCard, while Delete and Remove work
 * row by row or with one SQL statement. The cache and its timestamp are static, so every caller
 * shares them.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            public partial class MemberCardTypes
            {
                /// <summary>
                /// Each read builds a new UserRights object and checks the MemberCardTypeSetting
                /// right.
                /// </summary>
                public static bool CanReadMemberCardTypesSetting
                {
                    get
                    {
                        return new PxBaseMas.Customer.UserRights().CurrentUserHasRight(PxBaseMas.Customer.UserRights.ActionValue.MemberCardTypeSetting);
                    }
                }

                public static void ShowMemberCardTypesSetting()
                {
                    if (!CanReadMemberCardTypesSetting)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }
                    frmSetLU form = new frmSetLU(PxBaseMas.LookupTypes.MemberCardTypes);
                    form.ShowDialog();
                }

                public static DateTime ModifiedDateTime
                {
                    get { return mDateTime; }
                }

                /// <summary>
                /// Every read asks the database for MAS_CD's modified time. Any difference from the
                /// stored time clears the cache, so the query reruns. The setter replaces the cache
                /// but keeps the stored time, so a later change in the database still triggers a
                /// reload.
                /// </summary>
                public static DataTable Table
                {
                    get
                    {
                        DateTime modified = PxBaseMas.Data.GetModifedDateTime("MAS_CD");
                        if (modified != mDateTime)
                        {
                            mDateTime = modified;
                            table = null;
                        }
                        if (table == null)
                        {
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CD WHERE CDType=" + 0, "MAS_CD");
                        }
                        return table;
                    }
                    set { table = value; }
                }

                /// <summary>
                /// All returns the shared DefaultView of the cached table, and inApplicant has no
                /// effect in that case. The other modes get a new DataView filtered on Active. With
                /// inApplicant, today's date formatted yyyy/MM/dd must fall between Applicant_SDate
                /// and Applicant_EDate, or the row must have no start date.
                /// </summary>
                public static DataView GetDataView(PxBaseMas.Customer.MemberCardTypes.ActiveViews active, bool inApplicant)
                {
                    if (active == PxBaseMas.Customer.MemberCardTypes.ActiveViews.All)
                    {
                        return Table.DefaultView;
                    }

                    DataView view = new DataView(Table);
                    string filter = string.Empty;
                    if (active == PxBaseMas.Customer.MemberCardTypes.ActiveViews.Active)
                    {
                        filter = "Active = 'True'";
                    }
                    else if (active == PxBaseMas.Customer.MemberCardTypes.ActiveViews.Inactive)
                    {
                        filter = "Active = 'False'";
                    }

                    if (inApplicant)
                    {
                        filter = filter
                            + " AND (("
                            + PxSQL.ToValues(new object[] { DateTime.Today.ToString("yyyy/MM/dd") })
                            + " >= Applicant_SDate AND "
                            + PxSQL.ToValues(new object[] { DateTime.Today.ToString("yyyy/MM/dd") })
                            + " <= Applicant_EDate) OR Applicant_SDate IS NULL)";
                    }

                    view.RowFilter = filter;
                    return view;
                }

                /// <summary>
                /// Rows.Find uses the table's primary key and returns null for an unknown id.
                /// </summary>
                public static DataRow GetDataRow(int cardTypeId)
                {
                    return Table.Rows.Find(cardTypeId);
                }

                public static string GetCardName(int cardTypeId)
                {
                    return PxConvert.ToString(Table.Rows.Find(cardTypeId)["CDName"]);
                }

                public static decimal GetCardDiscount(int cardTypeId)
                {
                    return PxConvert.ToDecimal(Table.Rows.Find(cardTypeId)["DiscountValue"]);
                }

                /// <summary>
                /// Returns false when no card type has that id.
                /// </summary>
                public static bool GetEarnPoint(int cardTypeId)
                {
                    bool earnPoint = false;
                    DataRow row = GetDataRow(cardTypeId);
                    if (row != null)
                    {
                        earnPoint = PxConvert.ToBoolean(row["EarnPoint"]);
                    }
                    return earnPoint;
                }

                public static DataRow Add()
                {
                    // Uses the cached field directly, without the modified-time check that Table
                    // performs.
                    frmSetLU_MemberCard form = new frmSetLU_MemberCard(table);
                    return form.Add();
                }

                public static bool Edit(DataRow row)
                {
                    // The form receives the row's own table, which may be a table other than the
                    // cached one.
                    frmSetLU_MemberCard form = new frmSetLU_MemberCard(row.Table);
                    return form.Edit(row);
                }

                /// <summary>
                /// No confirmation is asked, and there is no shortcut for unsaved rows. Each row is
                /// deleted in the database and removed from its table only when DeleteDataRow
                /// returns null; any failures produce one warning and a false result.
                /// </summary>
                public static bool Delete(DataRow[] rows)
                {
                    bool success = true;
                    foreach (DataRow row in rows)
                    {
                        if (PxBaseMas.Data.DeleteDataRow(row) == null)
                        {
                            row.Table.Rows.Remove(row);
                        }
                        else
                        {
                            success = false;
                        }
                    }
                    if (!success)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return success;
                }

                public static bool Remove(int[] cardTypeIds)
                {
                    // All ids go into one DELETE through a comma-joined list. This works on the
                    // database only and leaves the cached Table rows in place.
                    string SQL = "DELETE MAS_CD WHERE Id IN (" + PxConvert.ToStringComma(cardTypeIds) + ")";
                    PxErrorMsg errorMsg = PxBaseMas.Db.ExecQuery(SQL);
                    if (errorMsg != null)
                    {
                        errorMsg.ShowError();
                        return false;
                    }
                    return true;
                }
            }
        }
    }
}
