/*
 * Shows a labelled drop-down list of four roof-covering kinds, and through Init preselects the
 * kind saved on a partition.
 */
namespace Iso
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Roof kind of a ventilated roof; the combo index follows TCalc.GetRoof (PN-EN ISO 6946 roof
	/// spaces: 0.06, 0.2, 0.3 and 0.3 m²K/W).
	/// </summary>
	public class UserControlPartitionTypeAirRegulatorRoof : UserControl
	{
		private Label labelRoof;

		/// <summary>
		/// Public so callers can read the chosen index; DropDownList style limits the choice to the
		/// four listed items.
		/// </summary>
		public ComboBox comboBoxRoof;

		private TPartition tPartition;

		private IContainer components = null;

		public UserControlPartitionTypeAirRegulatorRoof()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			labelRoof = new System.Windows.Forms.Label();
			comboBoxRoof = new System.Windows.Forms.ComboBox();
			SuspendLayout();

			labelRoof.Anchor = System.Windows.Forms.AnchorStyles.Top;
			labelRoof.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			labelRoof.Location = new System.Drawing.Point(16, 16);
			labelRoof.Name = "labelRoof";
			labelRoof.Size = new System.Drawing.Size(576, 21);
			labelRoof.TabIndex = 1;
			labelRoof.Text = "Rodzaj pokrycia dachu:";

			comboBoxRoof.Anchor = System.Windows.Forms.AnchorStyles.Top;
			comboBoxRoof.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxRoof.Font = new System.Drawing.Font("Tahoma", 8.25f);
			comboBoxRoof.Items.AddRange(new object[] {
				"pokrycie dachówką bez papy (folii), płyt lub podobnych materiałów",
				"pokrycie arkuszowe lub dachówką z papą (folią), płytami lub podobnymi materiałami",
				"jak wyżej, z okładziną aluminiową lub inną niskoemisyjną od spodu pokrycia",
				"pokrycie papą na deskowaniu"});
			comboBoxRoof.Location = new System.Drawing.Point(16, 40);
			comboBoxRoof.Name = "comboBoxRoof";
			comboBoxRoof.Size = new System.Drawing.Size(576, 21);
			comboBoxRoof.TabIndex = 0;

			Controls.Add(labelRoof);
			Controls.Add(comboBoxRoof);
			Name = "UserControlPartitionTypeAirRegulatorRoof";
			Size = new System.Drawing.Size(608, 306);
			ResumeLayout(false);
		}

		/// <summary>
		/// Only reads the partition; the selection is not written back here. A saved value outside
		/// -1 to 3 makes SelectedIndex throw ArgumentOutOfRangeException.
		/// </summary>
		public void Init(TPartition tlPartition)
		{
			tPartition = tlPartition;
			// -1 means no saved roof kind, so nothing is selected.
			if (tPartition.iTypeAirRegulatorRoof != -1)
				comboBoxRoof.SelectedIndex = tPartition.iTypeAirRegulatorRoof;
		}
	}
}
