/*
 * Lets the user pick a heat-flow direction (up, horizontal or down) and shows the matching
 * picture. The pictures sit in a group box that starts hidden. Init preselects the drop-down from
 * iTypeHomogeneous. Any change of selection calls ShowImage, which reveals the group box and the
 * one picture for that index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Iso
{
	public class UserControlPartitionTypeHomogeneous : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelDirection;
		private System.Windows.Forms.Panel panelImage;
		private System.Windows.Forms.PictureBox pictureBoxUp;
		private System.Windows.Forms.PictureBox pictureBoxHorizontal;
		private System.Windows.Forms.PictureBox pictureBoxDown;
		private System.Windows.Forms.GroupBox groupBoxImage;
		public System.Windows.Forms.ComboBox comboBoxTypeHomogeneous;
		private TPartition tPartition;

		private System.ComponentModel.IContainer components = null;

		public UserControlPartitionTypeHomogeneous()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the picture boxes already exist when they are
			// hidden and docked.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControlPartitionTypeHomogeneous));
			this.comboBoxTypeHomogeneous = new System.Windows.Forms.ComboBox();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelDirection = new System.Windows.Forms.Label();
			this.panelImage = new System.Windows.Forms.Panel();
			this.pictureBoxDown = new System.Windows.Forms.PictureBox();
			this.pictureBoxHorizontal = new System.Windows.Forms.PictureBox();
			this.pictureBoxUp = new System.Windows.Forms.PictureBox();
			this.groupBoxImage = new System.Windows.Forms.GroupBox();
			this.panelImage.SuspendLayout();
			this.groupBoxImage.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBoxTypeHomogeneous
			// 
			this.comboBoxTypeHomogeneous.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.comboBoxTypeHomogeneous.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypeHomogeneous.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.comboBoxTypeHomogeneous.Items.AddRange(new object[] {
																		 "w górę",
																		 "poziomy",
																		 "w dół"});
			this.comboBoxTypeHomogeneous.Location = new System.Drawing.Point(292, 48);
			this.comboBoxTypeHomogeneous.Name = "comboBoxTypeHomogeneous";
			this.comboBoxTypeHomogeneous.Size = new System.Drawing.Size(208, 21);
			this.comboBoxTypeHomogeneous.TabIndex = 0;
			this.comboBoxTypeHomogeneous.SelectedIndexChanged += new System.EventHandler(this.comboBoxTypeHomogeneous_SelectedIndexChanged);
			// 
			// labelDescription
			// 
			this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.labelDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelDescription.Location = new System.Drawing.Point(16, 16);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(632, 24);
			this.labelDescription.TabIndex = 1;
			this.labelDescription.Text = "Dotyczy przegród złożonych z jednordnych warstw materiałów z uwzględnieniem niewe" +
				"ntylowanych warstw powietrznych.";
			// 
			// labelDirection
			// 
			this.labelDirection.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelDirection.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDirection.Location = new System.Drawing.Point(52, 48);
			this.labelDirection.Name = "labelDirection";
			this.labelDirection.Size = new System.Drawing.Size(232, 21);
			this.labelDirection.TabIndex = 2;
			this.labelDirection.Text = "Kierunek przepływu ciepła:";
			this.labelDirection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelImage
			// 
			this.panelImage.Controls.Add(this.pictureBoxDown);
			this.panelImage.Controls.Add(this.pictureBoxHorizontal);
			this.panelImage.Controls.Add(this.pictureBoxUp);
			this.panelImage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.panelImage.Location = new System.Drawing.Point(4, 8);
			this.panelImage.Name = "panelImage";
			this.panelImage.Size = new System.Drawing.Size(256, 224);
			this.panelImage.TabIndex = 3;
			// 
			// pictureBoxDown
			// 
			this.pictureBoxDown.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDown.Image")));
			this.pictureBoxDown.Location = new System.Drawing.Point(136, 8);
			this.pictureBoxDown.Name = "pictureBoxDown";
			this.pictureBoxDown.Size = new System.Drawing.Size(56, 48);
			this.pictureBoxDown.TabIndex = 2;
			this.pictureBoxDown.TabStop = false;
			// 
			// pictureBoxHorizontal
			// 
			this.pictureBoxHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHorizontal.Image")));
			this.pictureBoxHorizontal.Location = new System.Drawing.Point(72, 8);
			this.pictureBoxHorizontal.Name = "pictureBoxHorizontal";
			this.pictureBoxHorizontal.Size = new System.Drawing.Size(56, 48);
			this.pictureBoxHorizontal.TabIndex = 1;
			this.pictureBoxHorizontal.TabStop = false;
			// 
			// pictureBoxUp
			// 
			this.pictureBoxUp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUp.Image")));
			this.pictureBoxUp.Location = new System.Drawing.Point(8, 8);
			this.pictureBoxUp.Name = "pictureBoxUp";
			this.pictureBoxUp.Size = new System.Drawing.Size(64, 48);
			this.pictureBoxUp.TabIndex = 0;
			this.pictureBoxUp.TabStop = false;
			// 
			// groupBoxImage
			// 
			this.groupBoxImage.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.groupBoxImage.Controls.Add(this.panelImage);
			this.groupBoxImage.Location = new System.Drawing.Point(220, 72);
			this.groupBoxImage.Name = "groupBoxImage";
			this.groupBoxImage.Size = new System.Drawing.Size(264, 236);
			this.groupBoxImage.TabIndex = 4;
			this.groupBoxImage.TabStop = false;
			this.groupBoxImage.Visible = false;
			// 
			// UserControlPartitionTypeHomogeneous
			// 
			this.Controls.Add(this.groupBoxImage);
			this.Controls.Add(this.labelDirection);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.comboBoxTypeHomogeneous);
			this.Name = "UserControlPartitionTypeHomogeneous";
			this.Size = new System.Drawing.Size(664, 346);
			this.panelImage.ResumeLayout(false);
			this.groupBoxImage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void InitUserControls()
		{
			pictureBoxUp.Visible = false;
			// With Fill docking, all three pictures cover the same area of panelImage, so the one
			// left visible is the one shown.
			pictureBoxUp.Dock = DockStyle.Fill;

			pictureBoxHorizontal.Visible = false;
			pictureBoxHorizontal.Dock = DockStyle.Fill;

			pictureBoxDown.Visible = false;
			pictureBoxDown.Dock = DockStyle.Fill;
		}

		public void Init(TPartition tlPartition)
		{
			tPartition = tlPartition;
			// A stored value of -1 leaves no selection, so the group box stays hidden.
			if(tPartition.iTypeHomogeneous != -1) 
				comboBoxTypeHomogeneous.SelectedIndex =tPartition.iTypeHomogeneous ;
		}
		private void comboBoxTypeHomogeneous_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ShowImage(comboBoxTypeHomogeneous.SelectedIndex);
		}
		private void ShowImage(int ilIndex)
		{
			// The group box is shown on the first selection. Nothing here hides it again.
			groupBoxImage.Visible = true;
			pictureBoxUp.Visible = false;
			pictureBoxHorizontal.Visible = false;
			pictureBoxDown.Visible = false;
			// An index outside 0 to 2, such as -1, leaves the box visible but empty.
			switch(ilIndex )
			{
				case 0:
					pictureBoxUp.Visible = true;
					break;
				case 1:
					pictureBoxHorizontal.Visible = true;
					break;
				case 2:
					pictureBoxDown.Visible = true;
					break;
			}
		}
	}
}
