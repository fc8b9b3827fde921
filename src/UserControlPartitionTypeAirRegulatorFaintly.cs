/*
 * A WinForms user control that offers three heat-flow directions in a drop-down list and shows the
 * picture that matches the choice. Init keeps the given TPartition and preselects its stored
 * index. The resulting selection change calls ShowImage, which reveals the image group with only
 * the chosen picture.
 */
namespace Iso
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class UserControlPartitionTypeAirRegulatorFaintly : UserControl
	{
		private Panel panelImage;

		private PictureBox pictureBoxDown;

		private PictureBox pictureBoxHorizontal;

		private PictureBox pictureBoxUp;

		private Label labelDirection;

		public ComboBox comboBoxDirection;

		private GroupBox groupBoxImage;

		private TPartition tPartition;

		private IContainer components = null;

		public UserControlPartitionTypeAirRegulatorFaintly()
		{
			InitializeComponent();
			InitUserControls();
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
			System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(typeof(UserControlPartitionTypeAirRegulatorFaintly));
			groupBoxImage = new System.Windows.Forms.GroupBox();
			panelImage = new System.Windows.Forms.Panel();
			pictureBoxDown = new System.Windows.Forms.PictureBox();
			pictureBoxHorizontal = new System.Windows.Forms.PictureBox();
			pictureBoxUp = new System.Windows.Forms.PictureBox();
			labelDirection = new System.Windows.Forms.Label();
			comboBoxDirection = new System.Windows.Forms.ComboBox();
			groupBoxImage.SuspendLayout();
			panelImage.SuspendLayout();
			SuspendLayout();
		
			groupBoxImage.Anchor = System.Windows.Forms.AnchorStyles.Top;
			groupBoxImage.Controls.Add(panelImage);
			groupBoxImage.Location = new System.Drawing.Point(176, 48);
			groupBoxImage.Name = "groupBoxImage";
			groupBoxImage.Size = new System.Drawing.Size(264, 236);
			groupBoxImage.TabIndex = 7;
			groupBoxImage.TabStop = false;
			groupBoxImage.Visible = false;

			panelImage.Controls.Add(pictureBoxDown);
			panelImage.Controls.Add(pictureBoxHorizontal);
			panelImage.Controls.Add(pictureBoxUp);
			panelImage.Font = new System.Drawing.Font("Tahoma", 8.25f);
			panelImage.Location = new System.Drawing.Point(4, 8);
			panelImage.Name = "panelImage";
			panelImage.Size = new System.Drawing.Size(256, 224);
			panelImage.TabIndex = 3;
	
			pictureBoxDown.Image = ((System.Drawing.Image)(resourceManager.GetObject("pictureBoxDown.Image")));
			pictureBoxDown.Location = new System.Drawing.Point(136, 8);
			pictureBoxDown.Name = "pictureBoxDown";
			pictureBoxDown.Size = new System.Drawing.Size(56, 48);
			pictureBoxDown.TabIndex = 2;
			pictureBoxDown.TabStop = false;

			pictureBoxHorizontal.Image = ((System.Drawing.Image)(resourceManager.GetObject("pictureBoxHorizontal.Image")));
			pictureBoxHorizontal.Location = new System.Drawing.Point(72, 8);
			pictureBoxHorizontal.Name = "pictureBoxHorizontal";
			pictureBoxHorizontal.Size = new System.Drawing.Size(56, 48);
			pictureBoxHorizontal.TabIndex = 1;
			pictureBoxHorizontal.TabStop = false;

			pictureBoxUp.Image = ((System.Drawing.Image)(resourceManager.GetObject("pictureBoxUp.Image")));
			pictureBoxUp.Location = new System.Drawing.Point(8, 8);
			pictureBoxUp.Name = "pictureBoxUp";
			pictureBoxUp.Size = new System.Drawing.Size(64, 48);
			pictureBoxUp.TabIndex = 0;
			pictureBoxUp.TabStop = false;

			labelDirection.Anchor = System.Windows.Forms.AnchorStyles.Top;
			labelDirection.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			labelDirection.Location = new System.Drawing.Point(56, 16);
			labelDirection.Name = "labelDirection";
			labelDirection.Size = new System.Drawing.Size(232, 21);
			labelDirection.TabIndex = 6;
			labelDirection.Text = "Kierunek przepływu ciepła:";
			labelDirection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			comboBoxDirection.Anchor = System.Windows.Forms.AnchorStyles.Top;
			comboBoxDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDirection.Font = new System.Drawing.Font("Tahoma", 8.25f);
			comboBoxDirection.Items.AddRange(new object[] {
				"w górę",
				"poziomy",
				"w dół"});
			comboBoxDirection.Location = new System.Drawing.Point(296, 16);
			comboBoxDirection.Name = "comboBoxDirection";
			comboBoxDirection.Size = new System.Drawing.Size(208, 21);
			comboBoxDirection.TabIndex = 5;
			comboBoxDirection.SelectedIndexChanged += new System.EventHandler(comboBoxDirection_SelectedIndexChanged);

			Controls.Add(groupBoxImage);
			Controls.Add(labelDirection);
			Controls.Add(comboBoxDirection);
			Name = "UserControlPartitionTypeAirRegulatorFaintly";
			Size = new System.Drawing.Size(608, 306);
			groupBoxImage.ResumeLayout(false);
			panelImage.ResumeLayout(false);
			ResumeLayout(false);
		}

		private void InitUserControls()
		{
			// Filling the panel stacks all three picture boxes in one area, so visibility alone
			// decides which is seen.
			pictureBoxUp.Visible = false;
			pictureBoxUp.Dock = DockStyle.Fill;
			pictureBoxHorizontal.Visible = false;
			pictureBoxHorizontal.Dock = DockStyle.Fill;
			pictureBoxDown.Visible = false;
			pictureBoxDown.Dock = DockStyle.Fill;
		}

		public void Init(TPartition tlPartition)
		{
			tPartition = tlPartition;
			// Setting SelectedIndex raises SelectedIndexChanged, so the image appears at once. A
			// stored -1 leaves the list empty and the image group hidden.
			if (tPartition.iTypeAirRegulatorFaintly != -1)
				comboBoxDirection.SelectedIndex = tPartition.iTypeAirRegulatorFaintly;
		}

		private void comboBoxDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowImage(comboBoxDirection.SelectedIndex);
		}

		private void ShowImage(int ilIndex)
		{
			// All pictures are hidden first, so at most one shows. An index outside 0–2 leaves the
			// group visible but empty.
			groupBoxImage.Visible = true;
			pictureBoxUp.Visible = false;
			pictureBoxHorizontal.Visible = false;
			pictureBoxDown.Visible = false;
			switch (ilIndex)
			{
				case 0: pictureBoxUp.Visible = true; break;
				case 1: pictureBoxHorizontal.Visible = true; break;
				case 2: pictureBoxDown.Visible = true; break;
			}
		}
	}
}
