/*
 * Lets the user choose one of three kinds of ventilated partition from a drop-down and shows the
 * matching child control below it. The constructor builds a header panel holding the drop-down,
 * then creates the three child controls hidden and docked into panelControls, where they overlap.
 * Init stores the partition and preselects the drop-down from iTypeAirRegulator, which raises
 * SelectedIndexChanged and reveals the matching child. It then passes the partition to the Faintly
 * and Roof children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Iso
{
	public class UserControlPartitionTypeAirRegulator : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.Label labelAirRegulator;
		public System.Windows.Forms.ComboBox comboBoxAirRegulator;
		private System.Windows.Forms.Panel panelControls;
		public UserControlPartitionTypeAirRegulatorFaintly ucparFaintly;
		public UserControlPartitionTypeAirRegulatorGood ucparGood;
		public UserControlPartitionTypeAirRegulatorRoof ucparRoof;
		private TPartition tPartition;
		private System.ComponentModel.IContainer components = null;

		public UserControlPartitionTypeAirRegulator()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it adds the children to panelControls,
			// which is created there.
			InitUserControls();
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

		private void InitializeComponent()
		{
			this.panel = new System.Windows.Forms.Panel();
			this.labelAirRegulator = new System.Windows.Forms.Label();
			this.comboBoxAirRegulator = new System.Windows.Forms.ComboBox();
			this.panelControls = new System.Windows.Forms.Panel();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel
			// 
			this.panel.Controls.Add(this.labelAirRegulator);
			this.panel.Controls.Add(this.comboBoxAirRegulator);
			this.panel.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel.Location = new System.Drawing.Point(0, 0);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(608, 32);
			this.panel.TabIndex = 3;
			// 
			// labelAirRegulator
			// 
			this.labelAirRegulator.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelAirRegulator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelAirRegulator.Location = new System.Drawing.Point(48, 8);
			this.labelAirRegulator.Name = "labelAirRegulator";
			this.labelAirRegulator.Size = new System.Drawing.Size(232, 21);
			this.labelAirRegulator.TabIndex = 2;
			this.labelAirRegulator.Text = "Rodzaj przegrody wentylowanej:";
			this.labelAirRegulator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxAirRegulator
			// 
			this.comboBoxAirRegulator.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.comboBoxAirRegulator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAirRegulator.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.comboBoxAirRegulator.ItemHeight = 13;
			this.comboBoxAirRegulator.Items.AddRange(new object[] {
																		  "słabo wentylowana warstwa powietrzna",
																		  "dobrze wentylowana warstwa powietrzna",
																		  "stropodach wentylowany"});
			this.comboBoxAirRegulator.Location = new System.Drawing.Point(288, 8);
			this.comboBoxAirRegulator.Name = "comboBoxAirRegulator";
			this.comboBoxAirRegulator.Size = new System.Drawing.Size(248, 21);
			this.comboBoxAirRegulator.TabIndex = 0;
			this.comboBoxAirRegulator.SelectedIndexChanged += new System.EventHandler(this.comboBoxAirRegulator_SelectedIndexChanged);
			// 
			// panelControls
			// 
			this.panelControls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControls.Location = new System.Drawing.Point(0, 32);
			this.panelControls.Name = "panelControls";
			this.panelControls.Size = new System.Drawing.Size(608, 314);
			this.panelControls.TabIndex = 4;
			// 
			// UserControlPartitionTypeAirRegulator
			// 
			this.Controls.Add(this.panelControls);
			this.Controls.Add(this.panel);
			this.Name = "UserControlPartitionTypeAirRegulator";
			this.Size = new System.Drawing.Size(608, 346);
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void InitUserControls()
		{
			ucparFaintly = new UserControlPartitionTypeAirRegulatorFaintly();
			ucparFaintly.Visible = false;
			ucparFaintly.Dock = DockStyle.Fill;
			panelControls.Controls.Add(ucparFaintly);

			ucparGood = new UserControlPartitionTypeAirRegulatorGood();
			ucparGood.Visible = false;
			ucparGood.Dock = DockStyle.Fill;
			panelControls.Controls.Add(ucparGood);

			ucparRoof = new UserControlPartitionTypeAirRegulatorRoof();
			ucparRoof.Visible = false;
			ucparRoof.Dock = DockStyle.Fill;
			panelControls.Controls.Add(ucparRoof);

		}

		public void Init(TPartition tlPartition)
		{
			tPartition = tlPartition;
			// A stored value of -1 leaves the drop-down unselected, so all three children stay
			// hidden.
			if(tPartition.iTypeAirRegulator != -1) 
				comboBoxAirRegulator.SelectedIndex = tPartition.iTypeAirRegulator;
	
			ucparFaintly.Init(tPartition);
			ucparRoof.Init(tPartition);
		}
		private void ShowPartitionTypeAirRegulator(int ilIndex)
		{
			// Hiding all three first keeps at most one child visible. An index outside 0 to 2,
			// such as -1, leaves them all hidden.
			ucparFaintly.Visible = false;
			ucparGood.Visible = false;
			ucparRoof.Visible = false;
			switch(ilIndex)
			{
				case 0:	
					ucparFaintly.Visible = true;
					break;
				case 1:
					ucparGood.Visible = true;
					break;
				case 2:
					ucparRoof.Visible = true;
					break;
			}
		}
		private void comboBoxAirRegulator_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ShowPartitionTypeAirRegulator(comboBoxAirRegulator.SelectedIndex);
		}
	}
}
