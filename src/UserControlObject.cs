/*
 * A user control that lists the partitions of the shared FormIso.tObject and lets the user add,
 * edit and remove them through modal dialogs. Init rebuilds every row from tObject.lPartitions,
 * and each ListViewItem keeps its TPartition in Tag, which is how the handlers map a row back to
 * the model. Selection changes keep FormIso.tPartitionSel and the Edit and Remove buttons in step.
 * Init reads tObject.lPartitions, tRegion and sCountry, so tObject must be populated before it is
 * called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Iso
{
	public class UserControlObject : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBoxPartitions;
		private System.Windows.Forms.Button buttonPartitionRemove;
		private System.Windows.Forms.Button buttonPartitionEdit;
		private System.Windows.Forms.Button buttonPartitionAdd;
		/// <summary>
		/// Row subitems follow the column order given in InitializeComponent: name, status, U, R,
		/// f(Rsi), f(Rsi, max) and moisture. UpdatePartition writes cells by these indexes 0 to 6.
		/// </summary>
		public System.Windows.Forms.ListView listViewPartitions;
		private System.Windows.Forms.ColumnHeader columnHeaderPartitionsName;
		private System.Windows.Forms.ColumnHeader columnHeaderPartitionU;
		private System.Windows.Forms.ColumnHeader columnHeaderPartitionR;
		private System.Windows.Forms.GroupBox groupBoxObjectInfo;
		private System.Windows.Forms.Button buttonObjectInfo;
		private System.Windows.Forms.GroupBox groupBoxLocation;
		private System.Windows.Forms.Button buttonLocationChange;
		public System.Windows.Forms.Label labelZone;
		private System.Windows.Forms.ColumnHeader columnHeaderFrsi;
		private System.Windows.Forms.ColumnHeader columnHeaderFrsiMax;
		private System.Windows.Forms.ColumnHeader columnHeaderStatus;
		private System.Windows.Forms.ColumnHeader columnHeaderEvaporation;
		private System.Windows.Forms.PictureBox pictureBoxLogo;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label labelTitle;

		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlObject()
		{
			// Wymagane przez projektanta formularzy systemu Windows
			InitializeComponent();
		}

		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Kod wygenerowany przez Projektanta składników
		/// <summary> 
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControlObject));
			this.groupBoxPartitions = new System.Windows.Forms.GroupBox();
			this.buttonPartitionRemove = new System.Windows.Forms.Button();
			this.buttonPartitionEdit = new System.Windows.Forms.Button();
			this.buttonPartitionAdd = new System.Windows.Forms.Button();
			this.listViewPartitions = new System.Windows.Forms.ListView();
			this.columnHeaderPartitionsName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPartitionU = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPartitionR = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFrsi = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFrsiMax = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderEvaporation = new System.Windows.Forms.ColumnHeader();
			this.groupBoxObjectInfo = new System.Windows.Forms.GroupBox();
			this.buttonObjectInfo = new System.Windows.Forms.Button();
			this.groupBoxLocation = new System.Windows.Forms.GroupBox();
			this.labelZone = new System.Windows.Forms.Label();
			this.buttonLocationChange = new System.Windows.Forms.Button();
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.labelTitle = new System.Windows.Forms.Label();
			this.groupBoxPartitions.SuspendLayout();
			this.groupBoxObjectInfo.SuspendLayout();
			this.groupBoxLocation.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxPartitions
			// 
			this.groupBoxPartitions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.groupBoxPartitions.Controls.Add(this.buttonPartitionRemove);
			this.groupBoxPartitions.Controls.Add(this.buttonPartitionEdit);
			this.groupBoxPartitions.Controls.Add(this.buttonPartitionAdd);
			this.groupBoxPartitions.Controls.Add(this.listViewPartitions);
			this.groupBoxPartitions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxPartitions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBoxPartitions.Location = new System.Drawing.Point(8, 160);
			this.groupBoxPartitions.Name = "groupBoxPartitions";
			this.groupBoxPartitions.Size = new System.Drawing.Size(760, 336);
			this.groupBoxPartitions.TabIndex = 3;
			this.groupBoxPartitions.TabStop = false;
			this.groupBoxPartitions.Text = "Lista przegród";
			// 
			// buttonPartitionRemove
			// 
			this.buttonPartitionRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonPartitionRemove.Enabled = false;
			this.buttonPartitionRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonPartitionRemove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonPartitionRemove.Location = new System.Drawing.Point(320, 294);
			this.buttonPartitionRemove.Name = "buttonPartitionRemove";
			this.buttonPartitionRemove.Size = new System.Drawing.Size(144, 24);
			this.buttonPartitionRemove.TabIndex = 3;
			this.buttonPartitionRemove.Text = "Usuń przegrodę";
			this.buttonPartitionRemove.Click += new System.EventHandler(this.buttonPartitionRemove_Click);
			// 
			// buttonPartitionEdit
			// 
			this.buttonPartitionEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonPartitionEdit.Enabled = false;
			this.buttonPartitionEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonPartitionEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonPartitionEdit.Location = new System.Drawing.Point(168, 294);
			this.buttonPartitionEdit.Name = "buttonPartitionEdit";
			this.buttonPartitionEdit.Size = new System.Drawing.Size(144, 24);
			this.buttonPartitionEdit.TabIndex = 2;
			this.buttonPartitionEdit.Text = "Edytuj przegrodę";
			this.buttonPartitionEdit.Click += new System.EventHandler(this.buttonPartitionEdit_Click);
			// 
			// buttonPartitionAdd
			// 
			this.buttonPartitionAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonPartitionAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonPartitionAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonPartitionAdd.Location = new System.Drawing.Point(16, 294);
			this.buttonPartitionAdd.Name = "buttonPartitionAdd";
			this.buttonPartitionAdd.Size = new System.Drawing.Size(144, 24);
			this.buttonPartitionAdd.TabIndex = 1;
			this.buttonPartitionAdd.Text = "Dodaj przegrodę";
			this.buttonPartitionAdd.Click += new System.EventHandler(this.buttonPartitionAdd_Click);
			// 
			// listViewPartitions
			// 
			this.listViewPartitions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.listViewPartitions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								  this.columnHeaderPartitionsName,
																								  this.columnHeaderStatus,
																								  this.columnHeaderPartitionU,
																								  this.columnHeaderPartitionR,
																								  this.columnHeaderFrsi,
																								  this.columnHeaderFrsiMax,
																								  this.columnHeaderEvaporation});
			this.listViewPartitions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.listViewPartitions.FullRowSelect = true;
            this.listViewPartitions.GridLines = true;
			this.listViewPartitions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewPartitions.HideSelection = false;
			this.listViewPartitions.Location = new System.Drawing.Point(16, 24);
			this.listViewPartitions.MultiSelect = false;
			this.listViewPartitions.Name = "listViewPartitions";
			this.listViewPartitions.Size = new System.Drawing.Size(728, 254);
			this.listViewPartitions.TabIndex = 0;
			this.listViewPartitions.View = System.Windows.Forms.View.Details;
			this.listViewPartitions.Resize += new System.EventHandler(this.listViewPartitions_Resize);
			this.listViewPartitions.SelectedIndexChanged += new System.EventHandler(this.listViewPartitions_SelectedIndexChanged);
			this.listViewPartitions.DoubleClick += new System.EventHandler(this.listViewPartitions_DoubleClick);
			// 
			// columnHeaderPartitionsName
			// 
			this.columnHeaderPartitionsName.Text = "Nazwa przegrody";
			this.columnHeaderPartitionsName.Width = 259;
			// 
			// columnHeaderStatus
			// 
			this.columnHeaderStatus.Text = "Status";
			this.columnHeaderStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderStatus.Width = 85;
			// 
			// columnHeaderPartitionU
			// 
			this.columnHeaderPartitionU.Text = "U [W/m²K]";
			this.columnHeaderPartitionU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderPartitionU.Width = 74;
			// 
			// columnHeaderPartitionR
			// 
			this.columnHeaderPartitionR.Text = "R [m²K/W]";
			this.columnHeaderPartitionR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderPartitionR.Width = 81;
			// 
			// columnHeaderFrsi
			// 
			this.columnHeaderFrsi.Text = "f(Rsi)";
			this.columnHeaderFrsi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeaderFrsiMax
			// 
			this.columnHeaderFrsiMax.Text = "f(Rsi, max)";
			this.columnHeaderFrsiMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderFrsiMax.Width = 64;
			// 
			// columnHeaderEvaporation
			// 
			this.columnHeaderEvaporation.Text = "Wilgoć";
			this.columnHeaderEvaporation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderEvaporation.Width = 81;
			// 
			// groupBoxObjectInfo
			// 
			this.groupBoxObjectInfo.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxObjectInfo.Controls.Add(this.buttonObjectInfo);
			this.groupBoxObjectInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxObjectInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBoxObjectInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBoxObjectInfo.Location = new System.Drawing.Point(8, 88);
			this.groupBoxObjectInfo.Name = "groupBoxObjectInfo";
			this.groupBoxObjectInfo.Size = new System.Drawing.Size(272, 64);
			this.groupBoxObjectInfo.TabIndex = 5;
			this.groupBoxObjectInfo.TabStop = false;
			this.groupBoxObjectInfo.Text = "Informacje o obiekcie";
			// 
			// buttonObjectInfo
			// 
			this.buttonObjectInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonObjectInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonObjectInfo.Location = new System.Drawing.Point(16, 24);
			this.buttonObjectInfo.Name = "buttonObjectInfo";
			this.buttonObjectInfo.Size = new System.Drawing.Size(240, 24);
			this.buttonObjectInfo.TabIndex = 8;
			this.buttonObjectInfo.Text = "Informacje";
			this.buttonObjectInfo.Click += new System.EventHandler(this.buttonObjectInfo_Click);
			// 
			// groupBoxLocation
			// 
			this.groupBoxLocation.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxLocation.Controls.Add(this.labelZone);
			this.groupBoxLocation.Controls.Add(this.buttonLocationChange);
			this.groupBoxLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBoxLocation.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBoxLocation.Location = new System.Drawing.Point(288, 88);
			this.groupBoxLocation.Name = "groupBoxLocation";
			this.groupBoxLocation.Size = new System.Drawing.Size(256, 64);
			this.groupBoxLocation.TabIndex = 9;
			this.groupBoxLocation.TabStop = false;
			this.groupBoxLocation.Text = "Lokalizacja";
			// 
			// labelZone
			// 
			this.labelZone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelZone.Location = new System.Drawing.Point(16, 20);
			this.labelZone.Name = "labelZone";
			this.labelZone.Size = new System.Drawing.Size(120, 28);
			this.labelZone.TabIndex = 9;
			this.labelZone.Text = "Polska - Strefa IIIa";
			this.labelZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonLocationChange
			// 
			this.buttonLocationChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonLocationChange.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonLocationChange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonLocationChange.Location = new System.Drawing.Point(136, 24);
			this.buttonLocationChange.Name = "buttonLocationChange";
			this.buttonLocationChange.Size = new System.Drawing.Size(112, 24);
			this.buttonLocationChange.TabIndex = 8;
			this.buttonLocationChange.Text = "Zmień";
			this.buttonLocationChange.Click += new System.EventHandler(this.buttonLocationChange_Click);
			// 
			// pictureBoxLogo
			// 
			this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
			this.pictureBoxLogo.Location = new System.Drawing.Point(624, 19);
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.Size = new System.Drawing.Size(139, 44);
			this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxLogo.TabIndex = 10;
			this.pictureBoxLogo.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(66, 66);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(72, 8);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(66, 66);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 12;
			this.pictureBox2.TabStop = false;
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTitle.Location = new System.Drawing.Point(160, 8);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(464, 66);
			this.labelTitle.TabIndex = 14;
			this.labelTitle.Text = "ANALIZA CIEPLNO-WILGOTNOŚCIOWA PRZEGRÓD BUDOWLANYCH";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UserControlObject
			// 
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.groupBoxObjectInfo);
			this.Controls.Add(this.groupBoxPartitions);
			this.Controls.Add(this.groupBoxLocation);
			this.Controls.Add(this.pictureBoxLogo);
			this.Name = "UserControlObject";
			this.Size = new System.Drawing.Size(776, 509);
			this.groupBoxPartitions.ResumeLayout(false);
			this.groupBoxObjectInfo.ResumeLayout(false);
			this.groupBoxLocation.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Clears the rows first, so repeated calls never duplicate them. Only the first row is
		/// recalculated through UpdatePartition; the other rows show the values the partitions
		/// already hold.
		/// </summary>
		public void Init()
		{
			listViewPartitions.Items.Clear();
			//dodawanie przegród do listview
			foreach (TPartition tlPartition in FormIso.tObject.lPartitions)
				this.AddPartition(tlPartition);
			if (listViewPartitions.Items.Count > 0)
			{
				listViewPartitions.Items[0].Selected = true;
				FormIso.tPartitionSel = (TPartition)listViewPartitions.Items[0].Tag;
				this.UpdatePartition(FormIso.tPartitionSel, listViewPartitions.Items[0]);
			}
			labelZone.Text = FormIso.tObject.sCountry+" - "+FormIso.tObject.tRegion.sName;
			// The newlines split the title into three lines and replace the single-line designer
			// text.
			labelTitle.Text = "ANALIZA\nCIEPLNO-WILGOTNOŚCIOWA\nPRZEGRÓD BUDOWLANYCH";
		}

		/// <summary>
		/// The partition is added to the model and the list only when the dialog returns OK. What
		/// is stored is the dialog's tPartition, and it is not recalculated here.
		/// </summary>
		private void buttonPartitionAdd_Click(object sender, System.EventArgs e)
		{
			FormPartition tForm = new FormPartition(new TPartition());
			if (tForm.ShowDialog(this) == DialogResult.OK)
			{
				FormIso.tPartitionSel = tForm.tPartition;
				FormIso.tObject.lPartitions.Add(tForm.tPartition); 
				this.AddPartition(tForm.tPartition).Selected = true;
			}			
		}

		private void buttonPartitionEdit_Click(object sender, System.EventArgs e)
		{
			this.EditPartition();			
		}

		/// <summary>
		/// EditPartition reads SelectedItems[0], so a row must be selected. MultiSelect is off, so
		/// at most one row can be selected.
		/// </summary>
		private void listViewPartitions_DoubleClick(object sender, System.EventArgs e)
		{
			this.EditPartition();
		}

		private void buttonPartitionRemove_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, "Czy na pewno chcesz usunąć przegrodę?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The model entry is removed first, while the selected row and its Tag still
				// exist. SelectPartition(false) then clears tPartitionSel and disables the
				// buttons.
				FormIso.tObject.lPartitions.Remove((TPartition)listViewPartitions.SelectedItems[0].Tag); 
				listViewPartitions.SelectedItems[0].Remove(); 
				this.SelectPartition(false);
			}
		}

		private void listViewPartitions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listViewPartitions.SelectedItems.Count == 0) this.SelectPartition(false);
			else
			{
				this.SelectPartition(true);	
				// The list's ForeColor takes the selected row's colour, black or dark red.
				listViewPartitions.ForeColor = listViewPartitions.SelectedItems[0].ForeColor;
			}
		}

		/// <summary>
		/// Appends subitems in column order and stores the partition in Tag. It does not call
		/// Calculate, so it shows whatever values the partition already has.
		/// </summary>
		private ListViewItem AddPartition(TPartition tlPartition)
		{
			ListViewItem listPartition = listViewPartitions.Items.Add(tlPartition.sName);
			// A partition is "Poprawna" only when f(Rsi) strictly exceeds the critical value and
			// WillEvaporation is true. Equal values, for example 0.72 against 0.72, are marked
			// "Niepoprawna".
			if (tlPartition.fRsiCalc > tlPartition.fRsiCritical && tlPartition.WillEvaporation())
			{
				listPartition.ForeColor = Color.Black;
				listPartition.SubItems.Add("Poprawna");
			}
			else
			{
				listPartition.ForeColor = Color.DarkRed;
				listPartition.SubItems.Add("Niepoprawna");
			}
			listPartition.SubItems.Add(FormIso.DoubleToString(tlPartition.fU));
			listPartition.SubItems.Add(FormIso.DoubleToString(tlPartition.fR));
			listPartition.SubItems.Add(FormIso.DoubleToString(tlPartition.fRsiCalc));
			listPartition.SubItems.Add(FormIso.DoubleToString(tlPartition.fRsiCritical));
			if (tlPartition.WillEvaporation()) listPartition.SubItems.Add("Wyparuje");
			else listPartition.SubItems.Add("Nie wyparuje");
			listPartition.Tag = tlPartition;
			return listPartition;
		}

		/// <summary>
		/// Uses the same status rule as AddPartition but rewrites the existing cells by index, so
		/// the row must already have all seven cells.
		/// </summary>
		private void UpdatePartition(TPartition tlPartition, ListViewItem listViewItem)
		{
			// Calculate runs before the row text is written, so the cells show the new values.
			tlPartition.Calculate();
			listViewItem.SubItems[0].Text = tlPartition.sName;
			if (tlPartition.fRsiCalc > tlPartition.fRsiCritical && tlPartition.WillEvaporation())
			{
				listViewItem.ForeColor = Color.Black;
				listViewItem.SubItems[1].Text = "Poprawna";
			}
			else
			{
				listViewItem.ForeColor = Color.DarkRed;
				listViewItem.SubItems[1].Text = "Niepoprawna";
			}
			listViewItem.SubItems[2].Text = FormIso.DoubleToString(tlPartition.fU);
			listViewItem.SubItems[3].Text = FormIso.DoubleToString(tlPartition.fR);
			listViewItem.SubItems[4].Text = FormIso.DoubleToString(tlPartition.fRsiCalc);
			listViewItem.SubItems[5].Text = FormIso.DoubleToString(tlPartition.fRsiCritical);
			if (tlPartition.WillEvaporation()) listViewItem.SubItems[6].Text = "Wyparuje";
			else listViewItem.SubItems[6].Text = "Nie wyparuje";
		}

		private void EditPartition()
		{
			ListViewItem listViewItem = listViewPartitions.SelectedItems[0];
			TPartition tlPartition = (TPartition)listViewItem.Tag;
			FormPartition tForm = new FormPartition(tlPartition);
			// The row is refreshed only when the dialog returns OK.
			if (tForm.ShowDialog(this) == DialogResult.OK) this.UpdatePartition(tForm.tPartition, listViewItem);
		}

		private void SelectPartition(bool blSelected)
		{
			buttonPartitionEdit.Enabled = blSelected;
			buttonPartitionRemove.Enabled = blSelected;
			if (blSelected) FormIso.tPartitionSel = (TPartition)listViewPartitions.SelectedItems[0].Tag;
			else FormIso.tPartitionSel = null;
		}

		private void buttonObjectInfo_Click(object sender, System.EventArgs e)
		{
			FormMoreInfo tForm = new FormMoreInfo();
			tForm.ShowDialog(this);
			// The parent form's title is rebuilt from tInfo.sName whatever the dialog returned, so
			// ParentForm must not be null.
			this.ParentForm.Text = "Obiekt: \""+FormIso.tObject.tInfo.sName+"\"";
		}

		private void buttonLocationChange_Click(object sender, System.EventArgs e)
		{
			FormLocation tForm = new FormLocation();
			tForm.ShowDialog(this);
			// The label and the rows are refreshed whatever the dialog returned.
			this.Init();
		}

		private void listViewPartitions_Resize(object sender, System.EventArgs e)
		{
			// The name column takes the width left after the other six columns, less 4 pixels. For
			// example, with a list 728 wide and f(Rsi) at 60, it gets 728 − (85+74+81+60+64+81) −
			// 4 = 279.
			this.columnHeaderPartitionsName.Width = listViewPartitions.Size.Width-columnHeaderPartitionU.Width-columnHeaderPartitionR.Width-columnHeaderFrsi.Width-columnHeaderFrsiMax.Width-columnHeaderStatus.Width-columnHeaderEvaporation.Width-4;
		}
	}
}
