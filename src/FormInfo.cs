/*
 * Displays a fixed about box with the program name and a version label. OK carries DialogResult.OK
 * and is the accept button, so both a click and Enter close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Iso
{
	/// <summary>
	/// About box: the program's name and version.
	/// </summary>
	public class FormInfo : System.Windows.Forms.Form
	{
		#region Components
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelVersion;
		private System.ComponentModel.IContainer components = null;

		#endregion
		#region Constructor FormInfo
		public FormInfo() { InitializeComponent(); }
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Methods FormInfo (Private)
		private void InitializeComponent()
		{
			this.buttonOk = new System.Windows.Forms.Button();
			this.labelName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(232, 136);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "OK";
			// 
			// labelName
			// 
			this.labelName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelName.Location = new System.Drawing.Point(8, 16);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(320, 72);
			this.labelName.TabIndex = 1;
			this.labelName.Text = "Gallebex\nAnaliza cieplno-wilgotnościowa przegród budowlanych";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(8, 96);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(320, 24);
			this.labelVersion.TabIndex = 2;
			this.labelVersion.Text = "v. 1.0.000.X";
			this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FormInfo
			// 
			this.AcceptButton = this.buttonOk;
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelVersion,
																		  this.labelName,
																		  this.buttonOk});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Informacja o programie";
			// Set after the border and the caption, so that Mono keeps the client size.
			this.ClientSize = new System.Drawing.Size(336, 168);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
