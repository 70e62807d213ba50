/*
 * Supplies the FastReport layout used for drug sticker labels, stored in REC_LB_FX under one form
 * type. GetStickerLabelFormData returns the saved layout from the first matching row. When there
 * is none, it builds a default 80 x 50 mm layout bound to a one-row Data table: company name and
 * phone, a rule, patient name, drug label text and print time. It serialises that layout, posts it
 * as a new row and returns the same text, or an empty string if the post fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using FastReport;
using FastReport.Data;
using FastReport.Format;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Export.OoXML;
using FastReport.Utils;

using FastReport.Preview;



namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        public partial class Product
        {

            public partial class DrugStore
            {
                /// <summary>
                /// This value is appended to the SQL unquoted and is also written into the FormType
                /// of any row created here.
                /// </summary>
                static string fxFormType = "9";      //ใบติดยา กม.1,2 ,5

                /// <summary>
                /// Get sticker labe form data
                /// </summary>
                public static string GetStickerLabelFormData()
                {
                    string sql = "SELECT * FROM REC_LB_FX WHERE FormType = " + fxFormType;
                    DataTable dtForm = PxBaseMas.Data.GetDataTable(sql, "REC_LB_FX");

                    // Only the first matching row's layout is used. When no row exists, a default
                    // layout is built and posted, so once that post succeeds later calls read it
                    // from the table.
                    return dtForm.Rows.Count > 0 ? dtForm.Rows[0]["FormData"].ToString() : CreateNewStickerLabelFormData(dtForm);
                }

                private static string CreateNewStickerLabelFormData(DataTable dtForm)
                {
                    // A one-row query of empty strings gives a table whose four column names form
                    // the report's data schema; only the columns matter for the saved layout.
                    string sql = "SELECT '' CompanyName, '' CompanyPhone, '' DrugLabel, '' CustomerName";
                    DataSet ds = PxBaseMas.Data.GetDataSet(sql);

                    DataTable dt = ds.Tables[0];
                    // The table is renamed Data so the field references in the text objects read
                    // as [Data.CompanyName] and so on.
                    dt.TableName = "Data";

                    // Paper size is in millimetres, 80 x 50; the band uses the same numbers
                    // converted with Units.Millimeters.
                    int width = 80;
                    int height = 50;

                    using (Report report = new Report())
                    {
                        string tableName = dt.TableName;
                        ReportPage reportPage = new ReportPage();
                        report.RegisterData(dt.DataSet);
                        // FastReport registers data sources as disabled, so this one is enabled so
                        // that the band can bind to it.
                        report.GetDataSource(tableName).Enabled = true;

                        //สร้าง จารึก report page
                        reportPage.CreateUniqueName();
                        reportPage.TopMargin = 0 * Units.Centimeters;
                        reportPage.LeftMargin = 0 * Units.Centimeters;
                        reportPage.RightMargin = 0 * Units.Centimeters;
                        reportPage.BottomMargin = 0 * Units.Centimeters;
                        reportPage.PaperWidth = width;
                        reportPage.PaperHeight = height;
                        report.Pages.Add(reportPage);

                        //สร้าง braneเก็บข้อความ
                        DataBand dataBand = new DataBand();
                        reportPage.Bands.Add(dataBand);
                        dataBand.CreateUniqueName();
                        dataBand.DataSource = report.GetDataSource(dt.TableName);
                        dataBand.Width = width * Units.Millimeters;
                        dataBand.Height = height * Units.Millimeters;

                        // These are the layout cursor values. top moves down the label row by row,
                        // left is a 0.25 cm inset on both sides, and h is the step for one text
                        // line. Worked through: the company row sits at 0.25 cm, the rule at 0.25
                        // + 0.3 + 0.2 = 0.75 cm, the patient name at 1.05 cm and the drug text at
                        // 1.75 cm.
                        float top = 0.25f * Units.Centimeters;
                        float left = 0.25f * Units.Centimeters;
                        float h = 0.3f * Units.Centimeters;

                        #region affter Cut content
                        //ชื่อคลีนิค หัว
                        TextObject txt = new TextObject();
                        txt.Name = "Text1";
                        txt.Font = new Font("Tahoma", 7);
                        txt.Text = "[" + tableName + ".CompanyName]";
                        txt.Bounds = new RectangleF(0 * Units.Centimeters, 0, 5 * Units.Centimeters, 0.5f * Units.Centimeters);
                        txt.Top = top;
                        txt.Left = left;
                        // The band width of 8 cm minus two 0.25 cm insets gives 7.5 cm. Text1 and
                        // Text2 share this row, one aligned left and one aligned right.
                        txt.Width = dataBand.Width - left * 2;
                        txt.HorzAlign = HorzAlign.Left;
                        dataBand.AddChild(txt);

                        txt = new TextObject();
                        txt.Name = "Text2";
                        txt.Font = new Font("Tahoma", 8, FontStyle.Regular);
                        txt.Text = "Tel: [" + tableName + ".CompanyPhone]";
                        txt.Bounds = new RectangleF(0 * Units.Centimeters, 0, 5 * Units.Centimeters, 0.5f * Units.Centimeters);
                        txt.Top = top;
                        txt.Left = left;
                        txt.Width = dataBand.Width - left * 2;
                        txt.HorzAlign = HorzAlign.Right;
                        dataBand.AddChild(txt);

                        //ต้นบรรทัด
                        LineObject line = new LineObject();
                        // The compound assignment moves top first and then places the line there,
                        // so the objects below start from the new position.
                        line.Top = top += h + 0.2f * Units.Centimeters;
                        line.Left = left;
                        line.Width = dataBand.Width - left * 2;
                        dataBand.AddChild(line);
                        #endregion
                        
                        txt = new TextObject();//ชื่อคนไข้
                        txt.Name = "Text3";
                        txt.Font = new Font("Tahoma",(float)10);
                        txt.Text = "ชื่อคนไข้: [" + tableName + ".CustomerName]";
                        txt.Bounds = new RectangleF(0 * Units.Centimeters, 0, 5 * Units.Centimeters, 0.5f*Units.Centimeters);
                        txt.Top = top += h;
                        txt.Left = left;
                        txt.Width = dataBand.Width - left * 2;
                        dataBand.AddChild(txt);

                        txt = new TextObject();
                        txt.Name = "Text4";
                        txt.Font = new Font("Tahoma",(float)10);
                        txt.Text = "[" + tableName + ".DrugLabel]";
                        txt.Bounds = new RectangleF(0 * Units.Centimeters, 0, 5 * Units.Centimeters, 0.5f*Units.Centimeters);
                        txt.Top = top += h + 0.4f * Units.Centimeters;
                        txt.Left = left;
                        txt.Width = dataBand.Width - left * 2;
                        // The drug text fills the label down to 1 cm above its bottom edge: 5 cm -
                        // 1.75 cm - 1 cm = 2.25 cm tall.
                        txt.Height = dataBand.Height - top - 1 * Units.Centimeters;
                        dataBand.AddChild(txt);

                        //ท้ายบรรทัด
                        txt = new TextObject();
                        txt.Name = "Text5";
                        txt.Font = new Font("Arial", 8);
                        // The time is taken from the report's Date variable, so each sticker shows
                        // the moment it is printed.
                        txt.Text = "[Date]";
                        txt.Format = new CustomFormat() { Format = "dd/MM/yyyy HH:mm" };
                        txt.Bounds = new RectangleF(0 * Units.Centimeters, 0, 5 * Units.Centimeters, 0.5f * Units.Centimeters);
                        // The time is anchored 0.5 cm above the band's bottom edge, at 4.5 cm, and
                        // does not depend on top.
                        txt.Top = dataBand.Height - 0.5f * Units.Centimeters;
                        txt.Left = left;
                        txt.Width = dataBand.Width - left * 2;
                        txt.HorzAlign = HorzAlign.Right;
                        dataBand.AddChild(txt);

                        // The whole layout is serialised to text; that text is what gets stored in
                        // FormData and returned.
                        string reportData = report.SaveToString();

                        DataRow drForm = dtForm.NewRow();
                        drForm["FormName"] = "DrugLabel";
                        drForm["FormData"] = reportData;
                        drForm["FormType"] = fxFormType;
                        dtForm.Rows.Add(drForm);

                        // If the post fails, the error is shown and an empty string is returned in
                        // place of the layout; the new row still stays in dtForm.
                        PxErrorMsg postError = Data.PostDataRow(drForm);
                        if (postError != null)
                        {
                            postError.ShowError();
                            reportData = string.Empty;
                        }
                        return reportData;
                    }
                }

            }

        }

    }

}
