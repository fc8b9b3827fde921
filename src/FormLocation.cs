/*
 * Lets the user choose the object's zone, either from a drop-down list or by clicking zone labels
 * drawn over a map image. The constructor fills the list from the regions of the country in
 * FormIso.tObject and preselects the current region. Clicking a map label sets the list's
 * selection. OK writes the chosen region back to FormIso.tObject and recalculates it. The list
 * index is also used as an index into the region list, so the two must stay in the same order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Iso
{
	/// <summary>
	/// The dialog starts centred on its parent and has no control box. Cancel closes it through the
	/// button's DialogResult, leaving FormIso.tObject unchanged.
	/// </summary>
	public class FormLocation : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBoxLocation;
		private System.Windows.Forms.Label labelZone;
		private System.Windows.Forms.ComboBox comboBoxZone;
		private System.Windows.Forms.PictureBox pictureBoxMap;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.PictureBox pictureBoxMap_Strefa_I;
		private System.Windows.Forms.PictureBox pictureBoxMap_Strefa_II;
		private System.Windows.Forms.PictureBox pictureBoxMap_Strefa_IIIa;
		private System.Windows.Forms.PictureBox pictureBoxMap_Strefa_IIIb;
		private System.Windows.Forms.PictureBox pictureBoxMap_Strefa_IV;
		private System.Windows.Forms.PictureBox pictureBoxMap_Strefa_IV_1;
		private System.Windows.Forms.PictureBox pictureBoxMap_Strefa_V;
		private System.Windows.Forms.PictureBox pictureBoxMap_Strefa_V_1;

		private System.Drawing.Color		lColor_Strefa_I		= Color.FromArgb(255, 150, 205, 230);//150,205,230
		private System.Drawing.Color		lColor_Strefa_II	= Color.FromArgb(255, 111, 187, 221);//111,187,221
		private System.Drawing.Color		lColor_Strefa_III	= Color.FromArgb(255, 82, 167, 205);//82,167,205
		private System.Drawing.Color		lColor_Strefa_IV	= Color.FromArgb(255, 37, 136, 181);//37,136,181
		private System.Drawing.Color		lColor_Strefa_V		= Color.FromArgb(255, 30, 104, 158);//30,104,158

		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormLocation()
		{
			//
			// Wymagane dla obsługi projektanta formularzy systemu Windows.
			//
			InitializeComponent();

			// Items are added in lRegions order, so combo index N is region N. buttonOk_Click and
			// the map handler both rely on this.
			foreach(TRegion tRegionTmp in TCountry.Get(FormIso.tObject.sCountry).lRegions)
				comboBoxZone.Items.Add(tRegionTmp.sName);
			// FindString does a prefix match. It returns -1 when no item starts with the current
			// region name, which leaves nothing selected.
			comboBoxZone.SelectedIndex = comboBoxZone.FindString(FormIso.tObject.tRegion.sName);
		}

		/// <summary>
		/// Wyczyść wszelkie używane zasoby.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Kod generowany przez Projektanta formularzy systemu Windows
		/// <summary>
		/// Metoda wymagana dla obsługi projektanta - nie należy modyfikować
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormLocation));
			this.groupBoxLocation = new System.Windows.Forms.GroupBox();
			this.pictureBoxMap_Strefa_V_1 = new System.Windows.Forms.PictureBox();
			this.pictureBoxMap_Strefa_V = new System.Windows.Forms.PictureBox();
			this.pictureBoxMap_Strefa_IV_1 = new System.Windows.Forms.PictureBox();
			this.pictureBoxMap_Strefa_IV = new System.Windows.Forms.PictureBox();
			this.pictureBoxMap_Strefa_IIIb = new System.Windows.Forms.PictureBox();
			this.pictureBoxMap_Strefa_IIIa = new System.Windows.Forms.PictureBox();
			this.pictureBoxMap_Strefa_II = new System.Windows.Forms.PictureBox();
			this.pictureBoxMap_Strefa_I = new System.Windows.Forms.PictureBox();
			this.labelZone = new System.Windows.Forms.Label();
			this.comboBoxZone = new System.Windows.Forms.ComboBox();
			this.pictureBoxMap = new System.Windows.Forms.PictureBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.groupBoxLocation.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxLocation
			// 
			this.groupBoxLocation.Controls.Add(this.pictureBoxMap_Strefa_V_1);
			this.groupBoxLocation.Controls.Add(this.pictureBoxMap_Strefa_V);
			this.groupBoxLocation.Controls.Add(this.pictureBoxMap_Strefa_IV_1);
			this.groupBoxLocation.Controls.Add(this.pictureBoxMap_Strefa_IV);
			this.groupBoxLocation.Controls.Add(this.pictureBoxMap_Strefa_IIIb);
			this.groupBoxLocation.Controls.Add(this.pictureBoxMap_Strefa_IIIa);
			this.groupBoxLocation.Controls.Add(this.pictureBoxMap_Strefa_II);
			this.groupBoxLocation.Controls.Add(this.pictureBoxMap_Strefa_I);
			this.groupBoxLocation.Controls.Add(this.labelZone);
			this.groupBoxLocation.Controls.Add(this.comboBoxZone);
			this.groupBoxLocation.Controls.Add(this.pictureBoxMap);
			this.groupBoxLocation.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxLocation.Location = new System.Drawing.Point(8, 8);
			this.groupBoxLocation.Name = "groupBoxLocation";
			this.groupBoxLocation.Size = new System.Drawing.Size(360, 360);
			this.groupBoxLocation.TabIndex = 7;
			this.groupBoxLocation.TabStop = false;
			// 
			// pictureBoxMap_Strefa_V_1
			// 
			this.pictureBoxMap_Strefa_V_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMap_Strefa_V_1.Image")));
			this.pictureBoxMap_Strefa_V_1.Location = new System.Drawing.Point(163, 314);
			this.pictureBoxMap_Strefa_V_1.Name = "pictureBoxMap_Strefa_V_1";
			this.pictureBoxMap_Strefa_V_1.Size = new System.Drawing.Size(45, 14);
			this.pictureBoxMap_Strefa_V_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMap_Strefa_V_1.TabIndex = 9;
			this.pictureBoxMap_Strefa_V_1.TabStop = false;
			this.pictureBoxMap_Strefa_V_1.Click += new System.EventHandler(pictureBoxMap_Strefa_Click);
			this.pictureBoxMap_Strefa_V_1.MouseEnter += new System.EventHandler(pictureBoxMap_MouseEnter);
			// 
			// pictureBoxMap_Strefa_V
			// 
			this.pictureBoxMap_Strefa_V.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMap_Strefa_V.Image")));
			this.pictureBoxMap_Strefa_V.Location = new System.Drawing.Point(271, 97);
			this.pictureBoxMap_Strefa_V.Name = "pictureBoxMap_Strefa_V";
			this.pictureBoxMap_Strefa_V.Size = new System.Drawing.Size(47, 14);
			this.pictureBoxMap_Strefa_V.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMap_Strefa_V.TabIndex = 8;
			this.pictureBoxMap_Strefa_V.TabStop = false;
			this.pictureBoxMap_Strefa_V.Click += new System.EventHandler(pictureBoxMap_Strefa_Click);
			this.pictureBoxMap_Strefa_V.MouseEnter += new System.EventHandler(pictureBoxMap_MouseEnter);
			// 
			// pictureBoxMap_Strefa_IV_1
			// 
			this.pictureBoxMap_Strefa_IV_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMap_Strefa_IV_1.Image")));
			this.pictureBoxMap_Strefa_IV_1.Location = new System.Drawing.Point(222, 307);
			this.pictureBoxMap_Strefa_IV_1.Name = "pictureBoxMap_Strefa_IV_1";
			this.pictureBoxMap_Strefa_IV_1.Size = new System.Drawing.Size(50, 15);
			this.pictureBoxMap_Strefa_IV_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMap_Strefa_IV_1.TabIndex = 7;
			this.pictureBoxMap_Strefa_IV_1.TabStop = false;
			this.pictureBoxMap_Strefa_IV_1.Click += new System.EventHandler(pictureBoxMap_Strefa_Click);
			this.pictureBoxMap_Strefa_IV_1.MouseEnter += new System.EventHandler(pictureBoxMap_MouseEnter);
			// 
			// pictureBoxMap_Strefa_IV
			// 
			this.pictureBoxMap_Strefa_IV.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMap_Strefa_IV.Image")));
			this.pictureBoxMap_Strefa_IV.Location = new System.Drawing.Point(260, 144);
			this.pictureBoxMap_Strefa_IV.Name = "pictureBoxMap_Strefa_IV";
			this.pictureBoxMap_Strefa_IV.Size = new System.Drawing.Size(50, 14);
			this.pictureBoxMap_Strefa_IV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMap_Strefa_IV.TabIndex = 6;
			this.pictureBoxMap_Strefa_IV.TabStop = false;
			this.pictureBoxMap_Strefa_IV.Click += new System.EventHandler(pictureBoxMap_Strefa_Click);
			this.pictureBoxMap_Strefa_IV.MouseEnter += new System.EventHandler(pictureBoxMap_MouseEnter);
			// 
			// pictureBoxMap_Strefa_IIIb
			// 
			this.pictureBoxMap_Strefa_IIIb.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMap_Strefa_IIIb.Image")));
			this.pictureBoxMap_Strefa_IIIb.Location = new System.Drawing.Point(198, 268);
			this.pictureBoxMap_Strefa_IIIb.Name = "pictureBoxMap_Strefa_IIIb";
			this.pictureBoxMap_Strefa_IIIb.Size = new System.Drawing.Size(54, 13);
			this.pictureBoxMap_Strefa_IIIb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMap_Strefa_IIIb.TabIndex = 5;
			this.pictureBoxMap_Strefa_IIIb.TabStop = false;
			this.pictureBoxMap_Strefa_IIIb.Click += new System.EventHandler(pictureBoxMap_Strefa_Click);
			this.pictureBoxMap_Strefa_IIIb.MouseEnter += new System.EventHandler(pictureBoxMap_MouseEnter);
			// 
			// pictureBoxMap_Strefa_IIIa
			// 
			this.pictureBoxMap_Strefa_IIIa.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMap_Strefa_IIIa.Image")));
			this.pictureBoxMap_Strefa_IIIa.Location = new System.Drawing.Point(195, 183);
			this.pictureBoxMap_Strefa_IIIa.Name = "pictureBoxMap_Strefa_IIIa";
			this.pictureBoxMap_Strefa_IIIa.Size = new System.Drawing.Size(54, 15);
			this.pictureBoxMap_Strefa_IIIa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMap_Strefa_IIIa.TabIndex = 4;
			this.pictureBoxMap_Strefa_IIIa.TabStop = false;
			this.pictureBoxMap_Strefa_IIIa.Click += new System.EventHandler(pictureBoxMap_Strefa_Click);
			this.pictureBoxMap_Strefa_IIIa.MouseEnter += new System.EventHandler(pictureBoxMap_MouseEnter);
			// 
			// pictureBoxMap_Strefa_II
			// 
			this.pictureBoxMap_Strefa_II.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMap_Strefa_II.Image")));
			this.pictureBoxMap_Strefa_II.Location = new System.Drawing.Point(97, 184);
			this.pictureBoxMap_Strefa_II.Name = "pictureBoxMap_Strefa_II";
			this.pictureBoxMap_Strefa_II.Size = new System.Drawing.Size(44, 14);
			this.pictureBoxMap_Strefa_II.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMap_Strefa_II.TabIndex = 3;
			this.pictureBoxMap_Strefa_II.TabStop = false;
			this.pictureBoxMap_Strefa_II.Click += new System.EventHandler(pictureBoxMap_Strefa_Click);
			this.pictureBoxMap_Strefa_II.MouseEnter += new System.EventHandler(pictureBoxMap_MouseEnter);
			// 
			// pictureBoxMap_Strefa_I
			// 
			this.pictureBoxMap_Strefa_I.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMap_Strefa_I.Image")));
			this.pictureBoxMap_Strefa_I.Location = new System.Drawing.Point(74, 105);
			this.pictureBoxMap_Strefa_I.Name = "pictureBoxMap_Strefa_I";
			this.pictureBoxMap_Strefa_I.Size = new System.Drawing.Size(42, 14);
			this.pictureBoxMap_Strefa_I.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMap_Strefa_I.TabIndex = 2;
			this.pictureBoxMap_Strefa_I.TabStop = false;
			this.pictureBoxMap_Strefa_I.Click += new System.EventHandler(pictureBoxMap_Strefa_Click);
			this.pictureBoxMap_Strefa_I.MouseEnter += new System.EventHandler(pictureBoxMap_MouseEnter);
			// 
			// labelZone
			// 
			this.labelZone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelZone.Location = new System.Drawing.Point(16, 24);
			this.labelZone.Name = "labelZone";
			this.labelZone.Size = new System.Drawing.Size(96, 24);
			this.labelZone.TabIndex = 1;
			this.labelZone.Text = "Wybierz strefę:";
			this.labelZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxZone
			// 
			this.comboBoxZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZone.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.comboBoxZone.Location = new System.Drawing.Point(120, 24);
			this.comboBoxZone.Name = "comboBoxZone";
			this.comboBoxZone.Size = new System.Drawing.Size(224, 21);
			this.comboBoxZone.TabIndex = 0;
			// 
			// pictureBoxMap
			// 
			this.pictureBoxMap.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMap.Image")));
			this.pictureBoxMap.Location = new System.Drawing.Point(16, 56);
			this.pictureBoxMap.Name = "pictureBoxMap";
			this.pictureBoxMap.Size = new System.Drawing.Size(330, 293);
			this.pictureBoxMap.TabIndex = 0;
			this.pictureBoxMap.TabStop = false;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.buttonCancel.Location = new System.Drawing.Point(8, 376);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 11;
			this.buttonCancel.Text = "Anuluj";
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.buttonOk.Location = new System.Drawing.Point(232, 376);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(136, 23);
			this.buttonOk.TabIndex = 10;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// FormLocation
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(378, 408);
			this.ControlBox = false;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBoxLocation);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormLocation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lokalizacja";
			this.groupBoxLocation.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// OK has no preset DialogResult, so this handler alone decides whether the dialog closes.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			if(comboBoxZone.SelectedIndex == -1)
			{
				MessageBox.Show(this, "Nie została wybrana lokalizacja obiektu!", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Only a chosen zone sets DialogResult to OK, so the dialog stays open after the
				// warning.
				this.DialogResult = DialogResult.None;
			}
			else
			{
				// The region is looked up again by the selected index. Calculate then runs on the
				// updated object before the dialog closes with OK.
				FormIso.tObject.tRegion = (TRegion)(TCountry.Get(FormIso.tObject.sCountry).lRegions[comboBoxZone.SelectedIndex]);
				FormIso.tObject.Calculate();
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Every zone label shares this handler, which shows a hand cursor over it.
		/// </summary>
		private void pictureBoxMap_MouseEnter(object sender, System.EventArgs e)
		{
			((PictureBox)sender).Cursor = Cursors.Hand;
		}

		private void pictureBoxMap_Strefa_Click(object sender, System.EventArgs e)
		{
			// Labels are told apart by their Name. IV and IV_1 both select index 4, and V and V_1
			// both select index 5. The list needs at least six items, or setting the index throws.
			switch(((PictureBox)sender).Name)
			{
				case "pictureBoxMap_Strefa_I":
				{
					comboBoxZone.SelectedIndex = 0;
					break;
				}
				case "pictureBoxMap_Strefa_II":
				{
					comboBoxZone.SelectedIndex = 1;
					break;
				}
				case "pictureBoxMap_Strefa_IIIa":
				{
					comboBoxZone.SelectedIndex = 2;
					break;
				}
				case "pictureBoxMap_Strefa_IIIb":
				{
					comboBoxZone.SelectedIndex = 3;
					break;
				}
				case "pictureBoxMap_Strefa_IV":
				{
					comboBoxZone.SelectedIndex = 4;
					break;
				}
				case "pictureBoxMap_Strefa_IV_1":
				{
					comboBoxZone.SelectedIndex = 4;
					break;
				}
				case "pictureBoxMap_Strefa_V":
				{
					comboBoxZone.SelectedIndex = 5;
					break;
				}
				case "pictureBoxMap_Strefa_V_1":
				{
					comboBoxZone.SelectedIndex = 5;
					break;
				}
			}
		}
	}
}
