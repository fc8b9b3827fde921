/*
 * Shows a fixed-size authors dialog with an image, an OK button that closes it with an OK result,
 * and a link label whose click hands a web address to FormIso.OpenDocument.
 */
using System;
using System.Drawing;
using Stream;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;

namespace Iso
{
	/// <summary>
	/// Summary description for FormAuthors.
	/// </summary>
	public class FormAuthors : System.Windows.Forms.Form
	{
		#region Components
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.PictureBox pictureBoxAuthors;
		private System.Windows.Forms.LinkLabel linkLabelEmail;
		private System.ComponentModel.IContainer components = null;

		#endregion
		#region Constructor FormAuthors
		public FormAuthors() { InitializeComponent(); }
		/// <summary>
		/// 
		/// </summary>
		/// <param name="disposing"></param>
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

		#region Methods FormAuthors (Private)
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormAuthors));
			this.buttonOk = new System.Windows.Forms.Button();
			this.pictureBoxAuthors = new System.Windows.Forms.PictureBox();
			this.linkLabelEmail = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(314, 234);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(112, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			// 
			// pictureBoxAuthors
			// 
			this.pictureBoxAuthors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxAuthors.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAuthors.Image")));
			this.pictureBoxAuthors.Location = new System.Drawing.Point(8, 8);
			this.pictureBoxAuthors.Name = "pictureBoxAuthors";
			this.pictureBoxAuthors.Size = new System.Drawing.Size(416, 210);
			this.pictureBoxAuthors.TabIndex = 2;
			this.pictureBoxAuthors.TabStop = false;
			// 
			// linkLabelEmail
			// 
			this.linkLabelEmail.ActiveLinkColor = System.Drawing.Color.Transparent;
			this.linkLabelEmail.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelEmail.DisabledLinkColor = System.Drawing.Color.Transparent;
			this.linkLabelEmail.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.linkLabelEmail.ForeColor = System.Drawing.Color.Transparent;
			this.linkLabelEmail.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelEmail.Image")));
			this.linkLabelEmail.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabelEmail.LinkColor = System.Drawing.Color.Transparent;
			this.linkLabelEmail.Location = new System.Drawing.Point(87, 156);
			this.linkLabelEmail.Name = "linkLabelEmail";
			this.linkLabelEmail.Size = new System.Drawing.Size(108, 17);
			this.linkLabelEmail.TabIndex = 3;
			this.linkLabelEmail.TabStop = true;
			this.linkLabelEmail.Text = "www.vendor.example";
			this.linkLabelEmail.VisitedLinkColor = System.Drawing.Color.Transparent;
			this.linkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEmail_LinkClicked);
			// 
			// FormAuthors
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(434, 264);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.linkLabelEmail,
																		  this.pictureBoxAuthors,
																		  this.buttonOk});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(440, 296);
			this.Name = "FormAuthors";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Autorzy";
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Passes the same address the label displays, so changing one means changing the other.
		/// </summary>
		private void linkLabelEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { FormIso.OpenDocument( "www.vendor.example" ); }
		#endregion
	}
}
