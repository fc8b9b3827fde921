/*
 * Lists building materials by group, lets the user add and remove materials in their own group,
 * and can hand one material back. The constructor builds lGroups in the same order as the combo
 * box items. Selecting a group rebuilds the list view from that group, and each row keeps its
 * TMaterial in Tag, so removing and picking work on the objects themselves. Adding and removing go
 * through TMaterial.AddUser and TMaterial.RemoveUser, after which the list is rebuilt. OK sets
 * DialogResult in code rather than on the button, so in selection mode it can refuse to close.
 */
namespace Iso
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Material library: the groups of TMaterial.lList and the user's group TMaterial.tUser. In
	/// selection mode OK hands the chosen material back in tMaterial.
	/// </summary>
	public class FormMaterials : Form
	{
		public TMaterial tMaterial;

		/// <summary>
		/// Copied from blSelect; when true, OK requires a selected row and stores its material in
		/// tMaterial.
		/// </summary>
		private bool bSelect;
		/// <summary>
		/// Holds TMaterialGroup objects in combo box order, so a combo index is also an lGroups
		/// index.
		/// </summary>
		private System.Collections.ArrayList lGroups = new System.Collections.ArrayList();
		private Label labelGroup;
		private ComboBox comboBoxGroup;
		private ListView listViewMaterials;
		private ColumnHeader columnHeaderName;
		private ColumnHeader columnHeaderD;
		private ColumnHeader columnHeaderLambda;
		private ColumnHeader columnHeaderMi;
		private ColumnHeader columnHeaderSd;
		private ColumnHeader columnHeaderAir;
		private GroupBox groupBoxUser;
		private Label labelName;
		private TextBox textBoxName;
		private Label labelD;
		private NumericUpDown numericUpDownD;
		private Label labelLambda;
		private NumericUpDown numericUpDownLambda;
		private Label labelMi;
		private NumericUpDown numericUpDownMi;
		private CheckBox checkBoxSd;
		private NumericUpDown numericUpDownSd;
		private CheckBox checkBoxAir;
		private Button buttonAdd;
		private Button buttonRemove;
		private Button buttonOk;
		private Button buttonCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// blSelect: OK hands back the selected material; blUser: only the user's group is listed.
		/// </summary>
		public FormMaterials(bool blSelect, bool blUser)
		{
			InitializeComponent();

			bSelect = blSelect;
			buttonCancel.Visible = blSelect;
			// The user's group is added after the library groups; with blUser it is the only
			// entry, so index 0 selects it.
			if (!blUser) lGroups.AddRange(TMaterial.lList);
			lGroups.Add(TMaterial.tUser);
			foreach (TMaterialGroup tGroup in lGroups)
				comboBoxGroup.Items.Add(tGroup == TMaterial.tUser ? "Materiały użytkownika" : tGroup.sName);
			// This raises comboBoxGroup_SelectedIndexChanged, which fills the list as the form
			// opens.
			comboBoxGroup.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelGroup = new System.Windows.Forms.Label();
			this.comboBoxGroup = new System.Windows.Forms.ComboBox();
			this.listViewMaterials = new System.Windows.Forms.ListView();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderD = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderLambda = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMi = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSd = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAir = new System.Windows.Forms.ColumnHeader();
			this.groupBoxUser = new System.Windows.Forms.GroupBox();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelD = new System.Windows.Forms.Label();
			this.numericUpDownD = new System.Windows.Forms.NumericUpDown();
			this.labelLambda = new System.Windows.Forms.Label();
			this.numericUpDownLambda = new System.Windows.Forms.NumericUpDown();
			this.labelMi = new System.Windows.Forms.Label();
			this.numericUpDownMi = new System.Windows.Forms.NumericUpDown();
			this.checkBoxSd = new System.Windows.Forms.CheckBox();
			this.numericUpDownSd = new System.Windows.Forms.NumericUpDown();
			this.checkBoxAir = new System.Windows.Forms.CheckBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLambda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSd)).BeginInit();
			this.groupBoxUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelGroup
			// 
			this.labelGroup.Location = new System.Drawing.Point(8, 8);
			this.labelGroup.Name = "labelGroup";
			this.labelGroup.Size = new System.Drawing.Size(96, 21);
			this.labelGroup.TabIndex = 0;
			this.labelGroup.Text = "Grupa materiałów:";
			this.labelGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxGroup
			// 
			this.comboBoxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGroup.Location = new System.Drawing.Point(112, 8);
			this.comboBoxGroup.Name = "comboBoxGroup";
			this.comboBoxGroup.Size = new System.Drawing.Size(304, 21);
			this.comboBoxGroup.TabIndex = 1;
			this.comboBoxGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroup_SelectedIndexChanged);
			// 
			// listViewMaterials
			// 
			this.listViewMaterials.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.columnHeaderName,
																								this.columnHeaderD,
																								this.columnHeaderLambda,
																								this.columnHeaderMi,
																								this.columnHeaderSd,
																								this.columnHeaderAir});
			this.listViewMaterials.FullRowSelect = true;
			this.listViewMaterials.GridLines = true;
			this.listViewMaterials.HideSelection = false;
			this.listViewMaterials.Location = new System.Drawing.Point(8, 40);
			this.listViewMaterials.MultiSelect = false;
			this.listViewMaterials.Name = "listViewMaterials";
			this.listViewMaterials.Size = new System.Drawing.Size(624, 248);
			this.listViewMaterials.TabIndex = 2;
			this.listViewMaterials.View = System.Windows.Forms.View.Details;
			this.listViewMaterials.SelectedIndexChanged += new System.EventHandler(this.listViewMaterials_SelectedIndexChanged);
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "Nazwa materiału";
			this.columnHeaderName.Width = 292;
			// 
			// columnHeaderD
			// 
			this.columnHeaderD.Text = "d [m]";
			this.columnHeaderD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeaderLambda
			// 
			this.columnHeaderLambda.Text = "λ [W/mK]";
			this.columnHeaderLambda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeaderMi
			// 
			this.columnHeaderMi.Text = "µ [-]";
			this.columnHeaderMi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeaderSd
			// 
			this.columnHeaderSd.Text = "Sd [m]";
			this.columnHeaderSd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeaderAir
			// 
			this.columnHeaderAir.Text = "Powietrze";
			this.columnHeaderAir.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBoxUser
			// 
			this.groupBoxUser.Controls.Add(this.labelName);
			this.groupBoxUser.Controls.Add(this.textBoxName);
			this.groupBoxUser.Controls.Add(this.labelD);
			this.groupBoxUser.Controls.Add(this.numericUpDownD);
			this.groupBoxUser.Controls.Add(this.labelLambda);
			this.groupBoxUser.Controls.Add(this.numericUpDownLambda);
			this.groupBoxUser.Controls.Add(this.labelMi);
			this.groupBoxUser.Controls.Add(this.numericUpDownMi);
			this.groupBoxUser.Controls.Add(this.checkBoxSd);
			this.groupBoxUser.Controls.Add(this.numericUpDownSd);
			this.groupBoxUser.Controls.Add(this.checkBoxAir);
			this.groupBoxUser.Controls.Add(this.buttonAdd);
			this.groupBoxUser.Controls.Add(this.buttonRemove);
			this.groupBoxUser.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxUser.Location = new System.Drawing.Point(8, 296);
			this.groupBoxUser.Name = "groupBoxUser";
			this.groupBoxUser.Size = new System.Drawing.Size(624, 104);
			this.groupBoxUser.TabIndex = 3;
			this.groupBoxUser.TabStop = false;
			this.groupBoxUser.Text = "Materiały użytkownika";
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(8, 20);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(48, 21);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Nazwa:";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(64, 20);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(272, 21);
			this.textBoxName.TabIndex = 1;
			// 
			// labelD
			// 
			this.labelD.Location = new System.Drawing.Point(344, 20);
			this.labelD.Name = "labelD";
			this.labelD.Size = new System.Drawing.Size(48, 21);
			this.labelD.TabIndex = 2;
			this.labelD.Text = "d [m]:";
			this.labelD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericUpDownD
			// 
			this.numericUpDownD.DecimalPlaces = 4;
			this.numericUpDownD.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.numericUpDownD.Location = new System.Drawing.Point(400, 20);
			this.numericUpDownD.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.numericUpDownD.Name = "numericUpDownD";
			this.numericUpDownD.Size = new System.Drawing.Size(80, 21);
			this.numericUpDownD.TabIndex = 3;
			// 
			// labelLambda
			// 
			this.labelLambda.Location = new System.Drawing.Point(480, 20);
			this.labelLambda.Name = "labelLambda";
			this.labelLambda.Size = new System.Drawing.Size(56, 21);
			this.labelLambda.TabIndex = 4;
			this.labelLambda.Text = "λ [W/mK]:";
			this.labelLambda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericUpDownLambda
			// 
			this.numericUpDownLambda.DecimalPlaces = 3;
			this.numericUpDownLambda.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.numericUpDownLambda.Location = new System.Drawing.Point(544, 20);
			this.numericUpDownLambda.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numericUpDownLambda.Minimum = new decimal(new int[] {1, 0, 0, 196608});
			this.numericUpDownLambda.Name = "numericUpDownLambda";
			this.numericUpDownLambda.Size = new System.Drawing.Size(72, 21);
			this.numericUpDownLambda.TabIndex = 5;
			this.numericUpDownLambda.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// labelMi
			// 
			this.labelMi.Location = new System.Drawing.Point(8, 48);
			this.labelMi.Name = "labelMi";
			this.labelMi.Size = new System.Drawing.Size(48, 21);
			this.labelMi.TabIndex = 6;
			this.labelMi.Text = "µ [-]:";
			this.labelMi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericUpDownMi
			// 
			this.numericUpDownMi.Location = new System.Drawing.Point(64, 48);
			this.numericUpDownMi.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
			this.numericUpDownMi.Name = "numericUpDownMi";
			this.numericUpDownMi.Size = new System.Drawing.Size(80, 21);
			this.numericUpDownMi.TabIndex = 7;
			this.numericUpDownMi.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// checkBoxSd
			// 
			this.checkBoxSd.Location = new System.Drawing.Point(160, 48);
			this.checkBoxSd.Name = "checkBoxSd";
			this.checkBoxSd.Size = new System.Drawing.Size(88, 21);
			this.checkBoxSd.TabIndex = 8;
			this.checkBoxSd.Text = "Sd [m]:";
			// 
			// numericUpDownSd
			// 
			this.numericUpDownSd.DecimalPlaces = 3;
			this.numericUpDownSd.Location = new System.Drawing.Point(248, 48);
			this.numericUpDownSd.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDownSd.Name = "numericUpDownSd";
			this.numericUpDownSd.Size = new System.Drawing.Size(88, 21);
			this.numericUpDownSd.TabIndex = 9;
			// 
			// checkBoxAir
			// 
			this.checkBoxAir.Location = new System.Drawing.Point(352, 48);
			this.checkBoxAir.Name = "checkBoxAir";
			this.checkBoxAir.Size = new System.Drawing.Size(184, 21);
			this.checkBoxAir.TabIndex = 10;
			this.checkBoxAir.Text = "warstwa powietrza";
			// 
			// buttonAdd
			// 
			this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonAdd.Location = new System.Drawing.Point(400, 74);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(104, 23);
			this.buttonAdd.TabIndex = 11;
			this.buttonAdd.Text = "Dodaj materiał";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Enabled = false;
			this.buttonRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonRemove.Location = new System.Drawing.Point(512, 74);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(104, 23);
			this.buttonRemove.TabIndex = 12;
			this.buttonRemove.Text = "Usuń materiał";
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(496, 408);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(136, 23);
			this.buttonOk.TabIndex = 4;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Location = new System.Drawing.Point(8, 408);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Anuluj";
			// 
			// FormMaterials
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ControlBox = false;
			this.Controls.Add(this.labelGroup);
			this.Controls.Add(this.comboBoxGroup);
			this.Controls.Add(this.listViewMaterials);
			this.Controls.Add(this.groupBoxUser);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FormMaterials";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lista materiałów";
			// Set after the border and the caption, so that Mono keeps the client size.
			this.ClientSize = new System.Drawing.Size(640, 440);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLambda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSd)).EndInit();
			this.groupBoxUser.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Lists the materials of the selected group; each row keeps its TMaterial in Tag.
		/// </summary>
		private void comboBoxGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			listViewMaterials.Items.Clear();
			foreach (TMaterial tlMaterial in ((TMaterialGroup)lGroups[comboBoxGroup.SelectedIndex]).lList)
			{
				ListViewItem item = listViewMaterials.Items.Add(tlMaterial.sName);
				item.SubItems.Add(FormIso.DoubleToString(tlMaterial.fD));
				item.SubItems.Add(FormIso.DoubleToString(tlMaterial.fLambda));
				item.SubItems.Add(FormIso.DoubleToString(tlMaterial.fMi));
				item.SubItems.Add(FormIso.DoubleToString(tlMaterial.fSd));
				item.SubItems.Add(tlMaterial.bAir ? "tak" : "nie");
				item.Tag = tlMaterial;
			}
			// No row is selected after a refill, so Remove stays off until the user picks one.
			buttonRemove.Enabled = false;
		}

		/// <summary>
		/// Only the user's own materials can be removed.
		/// </summary>
		private void listViewMaterials_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			buttonRemove.Enabled = listViewMaterials.SelectedItems.Count > 0 && lGroups[comboBoxGroup.SelectedIndex] == TMaterial.tUser;
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			if (textBoxName.Text == "")
			{
				MessageBox.Show(this, "Nie została podana nazwa materiału", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			TMaterial tlMaterial = new TMaterial();
			tlMaterial.sName = textBoxName.Text;
			tlMaterial.fD = (double)numericUpDownD.Value;
			tlMaterial.fLambda = (double)numericUpDownLambda.Value;
			tlMaterial.fMi = (double)numericUpDownMi.Value;
			tlMaterial.bSd = checkBoxSd.Checked;
			tlMaterial.fSd = (double)numericUpDownSd.Value;
			tlMaterial.bAir = checkBoxAir.Checked;
			// CalcSd runs only after every field, including bSd and fSd, has been set, so it sees
			// the final inputs.
			tlMaterial.CalcSd();
			TMaterial.AddUser(tlMaterial);

			textBoxName.Text = "";
			// Switches to the user's group so the new material is visible. The explicit call
			// refreshes the list even when that group is already selected, because setting the
			// same SelectedIndex raises no event.
			comboBoxGroup.SelectedIndex = lGroups.IndexOf(TMaterial.tUser);
			comboBoxGroup_SelectedIndexChanged(sender, e);
		}

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, "Czy na pewno chcesz usunąć materiał?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Remove is enabled only while a row is selected, so item 0 exists. Its Tag is the
				// listed TMaterial object, which is what RemoveUser receives; the list is then
				// rebuilt.
				TMaterial.RemoveUser((TMaterial)listViewMaterials.SelectedItems[0].Tag);
				comboBoxGroup_SelectedIndexChanged(sender, e);
			}
		}

		/// <summary>
		/// In selection mode OK needs a selected material, else it warns and keeps the dialog open.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			if (bSelect)
			{
				if (listViewMaterials.SelectedItems.Count == 0)
				{
					MessageBox.Show(this, "Nie został wybrany materiał", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// The listed object itself is returned; FormPartition builds its own TMaterial
				// from it.
				tMaterial = (TMaterial)listViewMaterials.SelectedItems[0].Tag;
			}
			// Outside selection mode, OK always closes with DialogResult.OK.
			DialogResult = DialogResult.OK;
		}
	}
}
