/*
 * Loads the active card rows linked to one CT_Id, joined with their card names and sorted by name,
 * and lets the user pick one. The caller reads IsEmpty and SelectedRow: no rows sets IsEmpty,
 * exactly one row is preselected, and only several rows are bound to the grid. Enter,
 * double-clicking a cell or OK take the focused row and close with DialogResult.OK. Escape or
 * Cancel just close the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace Elvotor.Base.Master
{

	public partial class frmGetCT_CD :XtraForm
	{
		private Elvotor.Forms.frmScrollPad fScrollPad;

		public  void GetAppearanceLanguage()
	    {
	        Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this);
			Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridControlCD);
	    }

		#region PrivateData

		DataTable dtCT_CD = new DataTable();

		/// <summary>
		/// Result for the caller, set either by Initialize for a single row or by sbOK_Click.
		/// </summary>
		public DataRow  SelectedRow;
		public bool IsEmpty;

		#endregion PrivateData


		#region Constructor


		public frmGetCT_CD( int ct_id ,bool useOnScreenKeyboard)
		{
			InitializeComponent();
			Initialize(ct_id);
			if (useOnScreenKeyboard)
			{
				if (fScrollPad == null)
				{
					fScrollPad = new Elvotor.Forms.frmScrollPad();
					// The bottom panel takes the on-screen keyboard's height so the embedded form
					// fits.
					pc_Bottom.Height = fScrollPad.Height;
					pc_ScrollPad.Width = pc_ScrollPad.Width;
					new Elvotor.Forms.PxForm.ShowInPanel().Show(pc_ScrollPad, fScrollPad);
				}
				else
				{
					pc_ScrollPad.Visible = true;
				}
				gridViewCD.RowHeight = 30;
			}
			this.Load += new EventHandler(frmGetCT_CD_Load);
		}

		#endregion Constructor

		private void frmGetCT_CD_Load(object sender, EventArgs e)
		{
			GetAppearanceLanguage();
		}

		#region PrivateMethod

		void Initialize( int ct_id )
		{
			
			this.KeyPreview = true;
			
			// CDName comes from MAS_CD and feeds the only captioned name column.
			string sql = @" 
                   SELECT  CT_CD.*,CD.CDName 
                   FROM    MAS_CT_CD CT_CD, MAS_CD CD 
                   WHERE   (CT_CD.CD_Id = CD.Id) AND (CT_Id = " + ct_id + ") AND (CT_CD.Active = 'True') \r\n" + @"
                   ORDER   BY CD.CDName ";

			dtCT_CD = PxBaseMas.Data.GetDataTable(sql,"MAS_CT_CD");
			
			// With zero or one row the grid gets no DataSource.
			if(dtCT_CD.Rows.Count==0)
			{
				IsEmpty = true;
			}
			else if(dtCT_CD.Rows.Count==1)
			{
				SelectedRow = dtCT_CD.Rows[0] ;
			}
			else
			{
				this.gridControlCD.DataSource = dtCT_CD;
				this.gridControlCD.RefreshDataSource();
			}
		}

		private void frmGetCT_CD_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode.Equals(Keys.Escape)) sbCancel_Click(null,null);	
		}

		private void gridViewCD_KeyDown(object sender, KeyEventArgs e)
		{
			// The IsEmpty check keeps Enter on an empty grid from doing anything.
			if(e.KeyCode==Keys.Return && !gridViewCD.IsEmpty) sbOK_Click(null,null);
		}

		private void gridControlCD_DoubleClick(object sender, EventArgs e)
		{
			GridView view = gridViewCD;
			Point pt = gridControlCD.PointToClient(Control.MousePosition);
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
			// InRowCell skips double-clicks on headers or blank grid space.
			if (info.InRowCell)  sbOK_Click(null,null);
		}



		#endregion PrivateMethod


		#region EventHandler

		private void sbOK_Click(object sender, EventArgs e)
		{
			GridView view = gridViewCD;
			SelectedRow = view.GetDataRow(view.FocusedRowHandle);
			// GetDataRow gives null when no data row is focused, so the form stays open.
			if (SelectedRow != null)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void sbCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion EventHandler




	}
}
