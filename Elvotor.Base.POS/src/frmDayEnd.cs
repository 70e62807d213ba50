/*
 * Lists the branch's open day-end work dates and closes every checked one for the current user. On
 * load the form translates its control text and fills the checked list from POS_DE rows with
 * Status 0. The process button then sets each checked row to Status 1 one date at a time, and
 * closes the form once all updates succeed. A separate check reports whether any terminal in the
 * branch is still logged on.
 */
#region ﾃﾑﾉｻｲ Namespace
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Resource;
#endregion

namespace Elvotor.Base.POS
{
	public class frmDayEnd : DevExpress.XtraEditors.XtraForm
	{
		#region + Windows Form Designer generated code +
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private GridView gridView1;
		private DevExpress.XtraEditors.SimpleButton sbCancel;
		private DevExpress.XtraEditors.SimpleButton sbProcess;
		private DevExpress.XtraEditors.CheckedListBoxControl checkedList;

		/// <summary>
		/// Transaction Language </summary>
		public void GetAppearanceLanguage()
		{
			PxAppearanceLanguage.ChangeControlText(this);
		}

		public frmDayEnd()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frmDayEndLoad(object sender, EventArgs e)
		{
			GetAppearanceLanguage();
			LoadData();
		}

		#region + Load Data. +
		private void LoadData()
		{
			#region Data
			// Rows are limited to the logged-on user's branch, and ordering by WorkDate lists the
			// oldest open day first.
			int BH_Id = PxUser.CurrentUser.BH_Id;
			string SQLstr = "SELECT * FROM POS_DE "
							+ "WHERE BH_Id = " + BH_Id + " "
							+ "AND Status = 0 "
							+ "ORDER BY WorkDate ";
			DataTable dataSource = PxBasePOS.Data.GetDataTable(SQLstr);

			checkedList.Items.Clear();
			foreach (DataRow dr in dataSource.Rows)
			{
                // Each item keeps the raw WorkDate as its value, which the update later uses in
                // its WHERE clause. Its text shows the date as day, short month and year. Every
                // item starts checked, so processing closes all open days unless the user unticks
                // some.
                checkedList.Items.Add(dr["WorkDate"], PxConvert.ToDateTime(dr["WorkDate"]).ToString(" dd MMM yyyy"), CheckState.Checked, true);
			}
			#endregion
		}

		#endregion

		#region - Verify Information. -
		/// <summary>
		/// Returns true and shows a Thai or English message when a terminal in the user's branch
		/// has LogStatus 1. Only the first matching row is read, so the message names one terminal.
		/// </summary>
		public bool TerminalIsOpen()
		{
			bool IsOpen = false;

			int BH_Id = PxUser.CurrentUser.BH_Id;
			string SQLstr = "SELECT * FROM POS_TM "
							+ "WHERE BH_Id = " + BH_Id + " "
							+ "AND LogStatus = 1 ";
			SqlDataReader dataReader = PxBasePOS.Db.GetSqlDataReader(SQLstr);

			if (dataReader.HasRows)
			{
				dataReader.Read();
				if ( dataReader["LogStatus"].Equals(true) )
				{
					string TMCode = PxConvert.ToString(dataReader["TMCode"]);

					string msg = PxResource.SetText_TH_EN(
						"จุดขาย " + TMCode + " เปิดอยู่! คุณจะต้องออกจากจุดขายเสียก่อน",
						"POS Terminal '" + TMCode + "' is currently logon by another user."
						);
					MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK);
					IsOpen = true;
				}
			}
			dataReader.Close();

			return IsOpen;
  		}
		#endregion

		#region Event.
		private void sbProcess_Click(object sender, EventArgs e)
		{
			// Each checked date is closed by its own UPDATE. On the first failure the error is
			// shown and the method returns, leaving the form open and later dates unprocessed.
			foreach (CheckedListBoxItem item in checkedList.CheckedItems)
			{
				int BH_Id = PxUser.CurrentUser.BH_Id;
				string SQL = "UPDATE POS_DE "
					+ "SET Status = 1, US_Id = " + PxUser.CurrentUser.US_Id + " "
					+ "WHERE BH_Id = " + BH_Id + " "
					+ "AND WorkDate = " + PxSQL.ToValues(item.Value);
				PxErrorMsg ex = PxBasePOS.Db.ExecQuery(SQL);
				if (ex != null)
				{
					ex.ShowError();
					return;
				}
			}

            // This is reached only when every update succeeded, including when nothing was
            // checked.
            MessageBox.Show(PxResource.SetText_TH_EN("การประมวลผลปิดวันเสร็จสมบูรณ์", "Day End Process is successfully"),
                PxShare.ApplicationName, MessageBoxButtons.OK);
			this.Close();
		}

		private void sbCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Dispose.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		private void InitializeComponent()
		{
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
			this.sbProcess = new DevExpress.XtraEditors.SimpleButton();
			this.checkedList = new DevExpress.XtraEditors.CheckedListBoxControl();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedList)).BeginInit();
			this.SuspendLayout();
			// 
			// gridView1
			// 
			this.gridView1.Name = "gridView1";
			// 
			// sbCancel
			// 
			this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.sbCancel.Appearance.Options.UseFont = true;
			this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.sbCancel.Location = new System.Drawing.Point(343, 59);
			this.sbCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.sbCancel.Name = "sbCancel";
			this.sbCancel.Size = new System.Drawing.Size(87, 28);
			this.sbCancel.TabIndex = 3;
			this.sbCancel.Tag = "%Cancel";
			this.sbCancel.Text = "ยกเลิก";
			this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
			// 
			// sbProcess
			// 
			this.sbProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbProcess.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.sbProcess.Appearance.Options.UseFont = true;
			this.sbProcess.Location = new System.Drawing.Point(343, 13);
			this.sbProcess.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.sbProcess.Name = "sbProcess";
			this.sbProcess.Size = new System.Drawing.Size(87, 41);
			this.sbProcess.TabIndex = 2;
			this.sbProcess.Tag = "%POS_DayEnd";
			this.sbProcess.Text = "ปิดวัน";
			this.sbProcess.Click += new System.EventHandler(this.sbProcess_Click);
			// 
			// checkedList
			// 
			this.checkedList.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
			this.checkedList.Appearance.Options.UseFont = true;
			this.checkedList.Location = new System.Drawing.Point(12, 13);
			this.checkedList.Name = "checkedList";
			this.checkedList.Size = new System.Drawing.Size(318, 330);
			this.checkedList.TabIndex = 4;
			// 
			// frmDayEnd
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(442, 424);
			this.Controls.Add(this.checkedList);
			this.Controls.Add(this.sbProcess);
			this.Controls.Add(this.sbCancel);
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "frmDayEnd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "";
			this.Load += new System.EventHandler(this.frmDayEndLoad);
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedList)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
