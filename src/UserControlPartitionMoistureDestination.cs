/*
 * Lets the user pick one of five moisture classes for a TPartition, stored in iMoistureDestination
 * as 1 to 5, plus a pressure difference that applies only to class 5. Init takes the partition,
 * clears every radio button, checks the one matching the stored code and loads the stored
 * pressure. The class 5 button's CheckedChanged handler calls BuildingsVisible, which shows or
 * hides the four pressure controls together. The buttons and the pressure box are public, and this
 * control writes nothing back to the partition.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Iso
{
	/// <summary>
	/// Summary description for UserControlPartitionMoistureDestination.
	/// </summary>
	public class UserControlPartitionMoistureDestination : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.RadioButton radioButtonStore;
		public System.Windows.Forms.RadioButton radioButtonBuilding;
		public System.Windows.Forms.RadioButton radioButtonShop;
		public System.Windows.Forms.RadioButton radioButtonFlatSmall;
		public System.Windows.Forms.RadioButton radioButtonFlatBig;
		private System.Windows.Forms.Label labelPressureDimension;
		private System.Windows.Forms.Label labelPressure;
		private System.Windows.Forms.Label labelBuildings;
		public System.Windows.Forms.NumericUpDown numericUpDownPressureDimension;
		/// <summary>
		/// Set by Init; not read anywhere else in this class.
		/// </summary>
		private TPartition tPartition;
		private System.ComponentModel.IContainer components = null;

		#region INICJALIZACJA
		public UserControlPartitionMoistureDestination()
		{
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
			this.radioButtonStore = new System.Windows.Forms.RadioButton();
			this.radioButtonBuilding = new System.Windows.Forms.RadioButton();
			this.radioButtonShop = new System.Windows.Forms.RadioButton();
			this.radioButtonFlatSmall = new System.Windows.Forms.RadioButton();
			this.radioButtonFlatBig = new System.Windows.Forms.RadioButton();
			this.labelPressureDimension = new System.Windows.Forms.Label();
			this.numericUpDownPressureDimension = new System.Windows.Forms.NumericUpDown();
			this.labelPressure = new System.Windows.Forms.Label();
			this.labelBuildings = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPressureDimension)).BeginInit();
			this.SuspendLayout();
			// 
			// radioButtonStore
			// 
			this.radioButtonStore.Anchor = AnchorStyles.Top;
			this.radioButtonStore.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.radioButtonStore.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonStore.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonStore.Location = new System.Drawing.Point(112, 16);
			this.radioButtonStore.Name = "radioButtonStore";
			this.radioButtonStore.Size = new System.Drawing.Size(408, 16);
			this.radioButtonStore.TabIndex = 0;
			this.radioButtonStore.Text = "Powierzchnia magazynowa";
			// 
			// radioButtonBuilding
			// 
			this.radioButtonBuilding.Anchor = AnchorStyles.Top;
			this.radioButtonBuilding.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.radioButtonBuilding.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonBuilding.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonBuilding.Location = new System.Drawing.Point(112, 128);
			this.radioButtonBuilding.Name = "radioButtonBuilding";
			this.radioButtonBuilding.Size = new System.Drawing.Size(408, 56);
			this.radioButtonBuilding.TabIndex = 3;
			this.radioButtonBuilding.Text = "Budynki specjalne (pralnia, browar, basen kąpielowy itp.) - klasa ta dotyczy pomi" +
				"eszczeń, dla których nie ma norm określajacych jednoznacznie występującą w nich" +
				" wilgotność. W tym przypadku zawsze należy przeprowadzic oddzielne obliczenia d" +
				"otyczace ilosci wydzielajacej się wilgoci";
			this.radioButtonBuilding.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.radioButtonBuilding.CheckedChanged += new System.EventHandler(this.radioButtonBuilding_CheckedChanged);
			// 
			// radioButtonShop
			// 
			this.radioButtonShop.Anchor = AnchorStyles.Top;
			this.radioButtonShop.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.radioButtonShop.Checked = true;
			this.radioButtonShop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonShop.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonShop.Location = new System.Drawing.Point(112, 40);
			this.radioButtonShop.Name = "radioButtonShop";
			this.radioButtonShop.Size = new System.Drawing.Size(408, 16);
			this.radioButtonShop.TabIndex = 4;
			this.radioButtonShop.TabStop = true;
			this.radioButtonShop.Text = "Biura, sklepy";
			// 
			// radioButtonFlatSmall
			// 
			this.radioButtonFlatSmall.Anchor = AnchorStyles.Top;
			this.radioButtonFlatSmall.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.radioButtonFlatSmall.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonFlatSmall.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonFlatSmall.Location = new System.Drawing.Point(112, 64);
			this.radioButtonFlatSmall.Name = "radioButtonFlatSmall";
			this.radioButtonFlatSmall.Size = new System.Drawing.Size(408, 16);
			this.radioButtonFlatSmall.TabIndex = 5;
			this.radioButtonFlatSmall.Text = "Mieszkania mało zagęszczone";
			// 
			// radioButtonFlatBig
			// 
			this.radioButtonFlatBig.Anchor = AnchorStyles.Top;
			this.radioButtonFlatBig.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.radioButtonFlatBig.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonFlatBig.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonFlatBig.Location = new System.Drawing.Point(112, 88);
			this.radioButtonFlatBig.Name = "radioButtonFlatBig";
			this.radioButtonFlatBig.Size = new System.Drawing.Size(408, 32);
			this.radioButtonFlatBig.TabIndex = 6;
			this.radioButtonFlatBig.Text = "Mieszkania o dużym zagęszczeniu, hale sportowe, kuchnie, stołówki, budynki ogrzew" +
				"ane grzejnikami gazowymi bez przewodów spalinowych";
			// 
			// labelPressureDimension
			// 
			this.labelPressureDimension.Anchor = AnchorStyles.Top;
			this.labelPressureDimension.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelPressureDimension.Location = new System.Drawing.Point(384, 256);
			this.labelPressureDimension.Name = "labelPressureDimension";
			this.labelPressureDimension.Size = new System.Drawing.Size(32, 21);
			this.labelPressureDimension.TabIndex = 14;
			this.labelPressureDimension.Text = "[Pa]";
			this.labelPressureDimension.Visible = false;
			// 
			// numericUpDownPressureDimension
			// 
			this.numericUpDownPressureDimension.Anchor = AnchorStyles.Top;
			this.numericUpDownPressureDimension.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.numericUpDownPressureDimension.Location = new System.Drawing.Point(256, 256);
			this.numericUpDownPressureDimension.Maximum = new decimal(new int[] {999999,
																					0,
																					0,
																					0});
			this.numericUpDownPressureDimension.Minimum = new decimal(new int[] {1080,
																					0,
																					0,
																					0});
			this.numericUpDownPressureDimension.Name = "numericUpDownPressureDimension";
			this.numericUpDownPressureDimension.Size = new System.Drawing.Size(128, 21);
			this.numericUpDownPressureDimension.TabIndex = 13;
			this.numericUpDownPressureDimension.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownPressureDimension.Value = new decimal(new int[] {1080,
																				  0,
																				  0,
																				  0});
			this.numericUpDownPressureDimension.Visible = false;
			// 
			// labelPressure
			// 
			this.labelPressure.Anchor = AnchorStyles.Top;
			this.labelPressure.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelPressure.Location = new System.Drawing.Point(208, 256);
			this.labelPressure.Name = "labelPressure";
			this.labelPressure.Size = new System.Drawing.Size(40, 21);
			this.labelPressure.TabIndex = 12;
			this.labelPressure.Text = "Δp =";
			this.labelPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelPressure.Visible = false;
			// 
			// labelBuildings
			// 
			this.labelBuildings.Anchor = AnchorStyles.Top;
			this.labelBuildings.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelBuildings.Location = new System.Drawing.Point(128, 200);
			this.labelBuildings.Name = "labelBuildings";
			this.labelBuildings.Size = new System.Drawing.Size(392, 40);
			this.labelBuildings.TabIndex = 15;
			this.labelBuildings.Text = "Dla klasy piątej można podać różnicę ciśnień: Δp występującą pomiędzy ciśnieniem " +
				"wewnątrz pomieszczenia pi a ciśnieniem zewnętrznym przy czym wartość ta nie może" +
				" być mniejsza niż 1080 Pa.";
			this.labelBuildings.Visible = false;
			// 
			// UserControlPartitionMoistureDestination
			// 
			this.Controls.Add(this.labelBuildings);
			this.Controls.Add(this.labelPressureDimension);
			this.Controls.Add(this.numericUpDownPressureDimension);
			this.Controls.Add(this.labelPressure);
			this.Controls.Add(this.radioButtonFlatBig);
			this.Controls.Add(this.radioButtonFlatSmall);
			this.Controls.Add(this.radioButtonShop);
			this.Controls.Add(this.radioButtonBuilding);
			this.Controls.Add(this.radioButtonStore);
			this.Name = "UserControlPartitionMoistureDestination";
			this.Size = new System.Drawing.Size(608, 346);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPressureDimension)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		// INIT
		public void Init(TPartition tlPartition)
		{
			tPartition = tlPartition;

			// Clearing all five first means a code outside 1 to 5 leaves no button checked,
			// including radioButtonShop, which the designer checks by default.
			radioButtonStore.Checked = false;
			radioButtonBuilding.Checked = false;
			radioButtonShop.Checked = false;
			radioButtonFlatSmall.Checked = false;
			radioButtonFlatBig.Checked = false;

			// The codes follow this order: 1 store, 2 shop, 3 small flat, 4 big flat, 5 special
			// building. This differs from the TabIndex order.
			switch (tPartition.iMoistureDestination)
			{
				case 1:
					radioButtonStore.Checked = true;
					break;
				case 2:
					radioButtonShop.Checked = true;
					break;
				case 3:
					radioButtonFlatSmall.Checked = true;
					break;
				case 4:
					radioButtonFlatBig.Checked = true;
					break;
				case 5:
					radioButtonBuilding.Checked = true;
					break;
			}

			// The handler fired when the class 5 button became checked has already shown the
			// pressure controls.
			if(tPartition.iMoistureDestination == 5) BuildingsVisible(true);

			// NumericUpDown.Value throws ArgumentOutOfRangeException outside 1080 to 999999, so a
			// stored 0 would fail here.
			numericUpDownPressureDimension.Value = tPartition.iMoisturePressureDimension;
		}

		// METHODS
		public void BuildingsVisible(bool blVisible)
		{
			labelPressureDimension.Visible = blVisible;
			numericUpDownPressureDimension.Visible = blVisible;
			labelPressure.Visible = blVisible;
			labelBuildings.Visible = blVisible;
		}

		#region EVENT
		/// <summary>
		/// This runs on both check and uncheck, so choosing any other class hides the pressure
		/// controls again.
		/// </summary>
		private void radioButtonBuilding_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonBuilding.Checked)	BuildingsVisible(true);
			else BuildingsVisible(false);
		}
		#endregion
	}
}
