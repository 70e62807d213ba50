/*
 * Extends the DevExpress label so that a required-field marker image can be shown or hidden at the
 * left of its text. The image is loaded from this class's resources. Construction sets a Tahoma
 * font.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;

namespace Elvotor.Controls
{
	/// <summary>
	/// Summary description for PxLabel.
	/// </summary>
	public class PxLabel : DevExpress.XtraEditors.LabelControl
	{
		#region Property declarations
		private bool showRequired;
		private LabelControl label_Sign = new LabelControl();

		/// <summary>
		/// Setting true attaches the marker image to the left of the text. Setting false clears the
		/// image and turns image use off, so toggling back and forth leaves no stale image.
		/// </summary>
		public bool ShowRequired
		{
			get{return this.showRequired;}
			set{this.SetShowRequired(value);}
		}	
		#endregion

		#region Private methods
		private void SetShowRequired(bool value)
		{
			this.showRequired = value;
			if(this.showRequired)
			{
				this.Appearance.Options.UseImage = true;
				// The cast expects the resource entry RequireSign to hold an Image. The resources
				// field is set by its initializer before the constructor body runs, so this lookup
				// works once construction ends.
				this.Appearance.Image = (Image)(this.resources.GetObject("RequireSign"));
				this.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
				this.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			}else{
				this.Appearance.Options.UseImage = false;
				this.Appearance.Image = null;
			}	
		}
		#endregion

		

		/// <summary>
		/// Resource manager tied to the PxLabel type, so lookups read the resources compiled for
		/// this class.
		/// </summary>
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PxLabel));

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public PxLabel()
		{
			this.InitializeComponent();

		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint (pe);
		}
		

		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The null check lets disposal proceed when no component container was ever created.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.ResumeLayout(false);
		}
		#endregion
		#endregion

	}
}
