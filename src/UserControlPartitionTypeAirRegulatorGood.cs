/*
 * Shows one fixed picture inside a group box. The image is read from this class's resources under
 * the key "pictureBox.Image" when the control is built. The control holds no data and handles no
 * events.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Iso
{
	/// <summary>
	/// Summary description for UserControlPartitionTypeAirRegulatorGood.
	/// </summary>
	public class UserControlPartitionTypeAirRegulatorGood : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.ComponentModel.IContainer components = null;
		
		#region INICJALIZACJA
		public UserControlPartitionTypeAirRegulatorGood()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Only the designer's component container is disposed here; the child controls are
			// released by the base class.
			base.Dispose( disposing );
		}

		// INICJALIZACJA
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControlPartitionTypeAirRegulatorGood));
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox
			// 
			this.groupBox.Anchor = AnchorStyles.Top;
			this.groupBox.Controls.Add(this.pictureBox);
			this.groupBox.Location = new System.Drawing.Point(176, 8);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(264, 236);
			this.groupBox.TabIndex = 0;
			this.groupBox.TabStop = false;
			// 
			// pictureBox
			// 
			this.pictureBox.Anchor = AnchorStyles.Top;
			this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
			this.pictureBox.Location = new System.Drawing.Point(4, 8);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(256, 224);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// UserControlPartitionTypeAirRegulatorGood
			// 
			this.Controls.Add(this.groupBox);
			this.Name = "UserControlPartitionTypeAirRegulatorGood";
			this.Size = new System.Drawing.Size(608, 306);
			this.groupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
