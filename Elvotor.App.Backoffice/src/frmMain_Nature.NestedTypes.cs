/*
 * Declares two nested types for the main window: a private holder that pairs a bar item with a tag
 * object, and a public enum with Show and ShowDialog values.
 */
#region Using directives

using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Forms;

#endregion

namespace Elvotor.App.Backoffice
{
	public partial class frmMain_Nature : DevExpress.XtraEditors.XtraForm
	{

		#region Sub-Class Declarations

		private class TreeListNodeData
		{
			private BarItem BarItem;
			private object Tag;

			public TreeListNodeData(BarItem barItem, object tag)
			{
				this.BarItem = barItem;
				this.Tag = tag;
			}
		}

		#endregion

		public enum ShowStyle : int
		{
			Show,
			ShowDialog
		}
	}
}
