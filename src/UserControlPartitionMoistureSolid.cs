/*
 * Shows one relative humidity value for a TPartition in a public NumericUpDown with two decimals.
 * The box steps by 0.01 within 0 to 1 and starts at 0.55. Init stores the partition and loads
 * fMoistureSolidDimension into the box; nothing is written back.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Iso
{
	/// <summary>
	/// Summary description for UserControlPartitionMoistureSolid.
	/// </summary>
	public class UserControlPartitionMoistureSolid : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.NumericUpDown numericUpDownSolidDimension;
		private System.Windows.Forms.Label labelSoliDimension;
		private TPartition tPartition;
		private System.ComponentModel.IContainer components = null;

		#region INICJALIZACJA
		public UserControlPartitionMoistureSolid()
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
			base.Dispose( disposing );
		}

		// INICJALIZACJA
		private void InitializeComponent()
		{
			this.labelSoliDimension = new System.Windows.Forms.Label();
			this.numericUpDownSolidDimension = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSolidDimension)).BeginInit();
			this.SuspendLayout();
			// 
			// labelSoliDimension
			// 
			this.labelSoliDimension.Anchor = AnchorStyles.Top;
			this.labelSoliDimension.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelSoliDimension.Location = new System.Drawing.Point(72, 16);
			this.labelSoliDimension.Name = "labelSoliDimension";
			this.labelSoliDimension.Size = new System.Drawing.Size(200, 20);
			this.labelSoliDimension.TabIndex = 0;
			this.labelSoliDimension.Text = "Wilgotność względna:";
			this.labelSoliDimension.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericUpDownSolidDimension
			// 
			this.numericUpDownSolidDimension.Anchor = AnchorStyles.Top;
			this.numericUpDownSolidDimension.DecimalPlaces = 2;
			this.numericUpDownSolidDimension.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.numericUpDownSolidDimension.Increment = new decimal(new int[] {
																				   1,
																				   0,
																				   0,
																				   131072});
			this.numericUpDownSolidDimension.Location = new System.Drawing.Point(280, 16);
			this.numericUpDownSolidDimension.Maximum = new decimal(new int[] {
																				 1,
																				 0,
																				 0,
																				 0});
			this.numericUpDownSolidDimension.Name = "numericUpDownSolidDimension";
			this.numericUpDownSolidDimension.TabIndex = 1;
			this.numericUpDownSolidDimension.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownSolidDimension.Value = new decimal(new int[] {
																			   55,
																			   0,
																			   0,
																			   131072});
			// 
			// UserControlPartitionMoistureSolid
			// 
			this.Controls.Add(this.numericUpDownSolidDimension);
			this.Controls.Add(this.labelSoliDimension);
			this.Name = "UserControlPartitionMoistureSolid";
			this.Size = new System.Drawing.Size(608, 346);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSolidDimension)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		// INIT
		public void Init(TPartition tlPartition)
		{
			tPartition = tlPartition;

			// Value throws ArgumentOutOfRangeException outside 0 to 1, so a percentage such as 55
			// instead of 0.55 would fail.
			numericUpDownSolidDimension.Value = (decimal)tPartition.fMoistureSolidDimension;
		}
	}
}
