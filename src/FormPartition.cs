/*
 * Edits one partition through a working copy, tEdit, so changes take effect only on OK. The
 * constructor copies the partition and fills the controls and the layer list from the copy. It
 * then selects the stored type and moisture indices, which show the matching sub-controls. Layer
 * edits change tEdit's TMaterial objects as they happen. All other fields are read from the
 * controls only in buttonOk_Click, which copies tEdit back into tPartition and calls Calculate.
 */
namespace Iso
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Partition editor. The controls edit a copy with layers of its own; OK copies it back into
	/// tPartition and calculates it, Cancel leaves tPartition as it was.
	/// </summary>
	public class FormPartition : Form
	{
		public TPartition tPartition;

		/// <summary>
		/// Its lLayers list is the one shown in listViewLayers; each row's Tag is one of its
		/// TMaterial objects.
		/// </summary>
		private TPartition tEdit = new TPartition();
		/// <summary>
		/// True while the thickness box is being loaded from a newly selected layer. It keeps
		/// numericUpDownLayerD_ValueChanged from writing that value back and recalculating Sd.
		/// </summary>
		private bool bLayerLoading = false;
		private Label labelName;
		private TextBox textBoxName;
		private Label labelType;
		private ComboBox comboBoxType;
		private TabControl tabControl;
		private TabPage tabPageType;
		private TabPage tabPageLayers;
		private TabPage tabPageConditions;
		private TabPage tabPageMoisture;
		private UserControlPartitionTypeHomogeneous ucptHomogeneous;
		private UserControlPartitionTypeAirRegulator ucptAirRegulator;
		private UserControlPartitionTypeOnGround ucptOnGround;
		private Panel panelAdjoinGround;
		private Label labelAdjoinGroundHeight;
		private NumericUpDown numericUpDownAdjoinGroundHeight;
		private Label labelLayers;
		private ListView listViewLayers;
		private ColumnHeader columnHeaderName;
		private ColumnHeader columnHeaderD;
		private ColumnHeader columnHeaderLambda;
		private ColumnHeader columnHeaderMi;
		private ColumnHeader columnHeaderSd;
		private Button buttonLayerAdd;
		private Button buttonLayerRemove;
		private Label labelLayerD;
		private NumericUpDown numericUpDownLayerD;
		private Label labelTeta;
		private Label labelFi;
		/// <summary>
		/// Indices 0 to 11 are months, matching tRegion.fTeta, tRegion.fFi and ZGraph.GetMonth.
		/// </summary>
		private Label[] labelMonth = new Label[12];
		private NumericUpDown[] numericUpDownTeta = new NumericUpDown[12];
		private NumericUpDown[] numericUpDownFi = new NumericUpDown[12];
		private Label labelMoisture;
		private ComboBox comboBoxMoisture;
		private UserControlPartitionMoistureDestination ucpmDestination;
		private UserControlPartitionMoistureSolid ucpmSolid;
		private Button buttonOk;
		private Button buttonCancel;
		private System.ComponentModel.Container components = null;

		public FormPartition(TPartition tlPartition)
		{
			InitializeComponent();

			tPartition = tlPartition;
			// The copy must come first, because every Init call and the layer loop below read
			// tEdit, not tPartition.
			tEdit.Copy(tPartition);

			textBoxName.Text = tEdit.sName;
			ucptHomogeneous.Init(tEdit);
			ucptAirRegulator.Init(tEdit);
			ucptOnGround.Init(tEdit);
			// The stored height must lie within the box's range of 0 to 999999, because
			// NumericUpDown rejects values outside Minimum and Maximum.
			numericUpDownAdjoinGroundHeight.Value = (decimal)tEdit.fAdjoinGroundHeight;
			// -1 means no stored type, so no type control is shown until one is picked.
			if (tEdit.iType != -1) comboBoxType.SelectedIndex = tEdit.iType;

			// Rows follow tEdit's layer order, which the label describes as starting from the
			// outside.
			foreach (TMaterial tMaterial in tEdit.lLayers) AddLayer(tMaterial);

			for (int i = 0; i < 12; i++)
			{
				// As with the height, each temperature must lie within -60 to 60 and each humidity
				// within 0 to 1 for these assignments to succeed.
				numericUpDownTeta[i].Value = (decimal)tEdit.tRegion.fTeta[i];
				numericUpDownFi[i].Value = (decimal)tEdit.tRegion.fFi[i];
			}

			ucpmDestination.Init(tEdit);
			ucpmSolid.Init(tEdit);
			// As with the type, -1 leaves both moisture controls hidden.
			if (tEdit.iMoisture != -1) comboBoxMoisture.SelectedIndex = tEdit.iMoisture;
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
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelType = new System.Windows.Forms.Label();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageType = new System.Windows.Forms.TabPage();
			this.tabPageLayers = new System.Windows.Forms.TabPage();
			this.tabPageConditions = new System.Windows.Forms.TabPage();
			this.tabPageMoisture = new System.Windows.Forms.TabPage();
			this.ucptHomogeneous = new Iso.UserControlPartitionTypeHomogeneous();
			this.ucptAirRegulator = new Iso.UserControlPartitionTypeAirRegulator();
			this.ucptOnGround = new Iso.UserControlPartitionTypeOnGround();
			this.panelAdjoinGround = new System.Windows.Forms.Panel();
			this.labelAdjoinGroundHeight = new System.Windows.Forms.Label();
			this.numericUpDownAdjoinGroundHeight = new System.Windows.Forms.NumericUpDown();
			this.labelLayers = new System.Windows.Forms.Label();
			this.listViewLayers = new System.Windows.Forms.ListView();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderD = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderLambda = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMi = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSd = new System.Windows.Forms.ColumnHeader();
			this.buttonLayerAdd = new System.Windows.Forms.Button();
			this.buttonLayerRemove = new System.Windows.Forms.Button();
			this.labelLayerD = new System.Windows.Forms.Label();
			this.numericUpDownLayerD = new System.Windows.Forms.NumericUpDown();
			this.labelTeta = new System.Windows.Forms.Label();
			this.labelFi = new System.Windows.Forms.Label();
			this.labelMoisture = new System.Windows.Forms.Label();
			this.comboBoxMoisture = new System.Windows.Forms.ComboBox();
			this.ucpmDestination = new Iso.UserControlPartitionMoistureDestination();
			this.ucpmSolid = new Iso.UserControlPartitionMoistureSolid();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjoinGroundHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLayerD)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabPageType.SuspendLayout();
			this.tabPageLayers.SuspendLayout();
			this.tabPageConditions.SuspendLayout();
			this.tabPageMoisture.SuspendLayout();
			this.panelAdjoinGround.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(8, 8);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(120, 21);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Nazwa przegrody:";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(136, 8);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(584, 21);
			this.textBoxName.TabIndex = 1;
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(8, 36);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(120, 21);
			this.labelType.TabIndex = 2;
			this.labelType.Text = "Typ przegrody:";
			this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxType
			// 
			this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxType.Items.AddRange(new object[] {
															  "Przegroda złożona z warstw jednorodnych",
															  "Przegroda z warstwami powietrznymi wentylowanymi",
															  "Podłoga na gruncie",
															  "Ściana przyległa do gruntu"});
			this.comboBoxType.Location = new System.Drawing.Point(136, 36);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(584, 21);
			this.comboBoxType.TabIndex = 3;
			this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageType);
			this.tabControl.Controls.Add(this.tabPageLayers);
			this.tabControl.Controls.Add(this.tabPageConditions);
			this.tabControl.Controls.Add(this.tabPageMoisture);
			this.tabControl.Location = new System.Drawing.Point(8, 64);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(712, 408);
			this.tabControl.TabIndex = 4;
			// 
			// tabPageType
			// 
			this.tabPageType.Controls.Add(this.ucptHomogeneous);
			this.tabPageType.Controls.Add(this.ucptAirRegulator);
			this.tabPageType.Controls.Add(this.ucptOnGround);
			this.tabPageType.Controls.Add(this.panelAdjoinGround);
			this.tabPageType.Name = "tabPageType";
			this.tabPageType.Text = "Rodzaj przegrody";
			// 
			// ucptHomogeneous
			// 
			this.ucptHomogeneous.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucptHomogeneous.Name = "ucptHomogeneous";
			this.ucptHomogeneous.Visible = false;
			// 
			// ucptAirRegulator
			// 
			this.ucptAirRegulator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucptAirRegulator.Name = "ucptAirRegulator";
			this.ucptAirRegulator.Visible = false;
			// 
			// ucptOnGround
			// 
			this.ucptOnGround.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucptOnGround.Name = "ucptOnGround";
			this.ucptOnGround.Visible = false;
			// 
			// panelAdjoinGround
			// 
			this.panelAdjoinGround.Controls.Add(this.labelAdjoinGroundHeight);
			this.panelAdjoinGround.Controls.Add(this.numericUpDownAdjoinGroundHeight);
			this.panelAdjoinGround.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAdjoinGround.Name = "panelAdjoinGround";
			this.panelAdjoinGround.Visible = false;
			// 
			// labelAdjoinGroundHeight
			// 
			this.labelAdjoinGroundHeight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelAdjoinGroundHeight.Location = new System.Drawing.Point(16, 16);
			this.labelAdjoinGroundHeight.Name = "labelAdjoinGroundHeight";
			this.labelAdjoinGroundHeight.Size = new System.Drawing.Size(384, 21);
			this.labelAdjoinGroundHeight.TabIndex = 0;
			this.labelAdjoinGroundHeight.Text = "Wysokość przegrody przyległej do gruntu [m]:";
			this.labelAdjoinGroundHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericUpDownAdjoinGroundHeight
			// 
			this.numericUpDownAdjoinGroundHeight.DecimalPlaces = 3;
			this.numericUpDownAdjoinGroundHeight.Location = new System.Drawing.Point(408, 16);
			this.numericUpDownAdjoinGroundHeight.Maximum = new decimal(new int[] {999999, 0, 0, 0});
			this.numericUpDownAdjoinGroundHeight.Name = "numericUpDownAdjoinGroundHeight";
			this.numericUpDownAdjoinGroundHeight.Size = new System.Drawing.Size(96, 21);
			this.numericUpDownAdjoinGroundHeight.TabIndex = 1;
			// 
			// tabPageLayers
			// 
			this.tabPageLayers.Controls.Add(this.labelLayers);
			this.tabPageLayers.Controls.Add(this.listViewLayers);
			this.tabPageLayers.Controls.Add(this.buttonLayerAdd);
			this.tabPageLayers.Controls.Add(this.buttonLayerRemove);
			this.tabPageLayers.Controls.Add(this.labelLayerD);
			this.tabPageLayers.Controls.Add(this.numericUpDownLayerD);
			this.tabPageLayers.Name = "tabPageLayers";
			this.tabPageLayers.Text = "Warstwy";
			// 
			// labelLayers
			// 
			this.labelLayers.Location = new System.Drawing.Point(8, 8);
			this.labelLayers.Name = "labelLayers";
			this.labelLayers.Size = new System.Drawing.Size(688, 16);
			this.labelLayers.TabIndex = 0;
			this.labelLayers.Text = "Warstwy przegrody (od strony zewnętrznej):";
			// 
			// listViewLayers
			// 
			this.listViewLayers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.columnHeaderName,
																							 this.columnHeaderD,
																							 this.columnHeaderLambda,
																							 this.columnHeaderMi,
																							 this.columnHeaderSd});
			this.listViewLayers.FullRowSelect = true;
			this.listViewLayers.GridLines = true;
			this.listViewLayers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewLayers.HideSelection = false;
			this.listViewLayers.Location = new System.Drawing.Point(8, 28);
			this.listViewLayers.MultiSelect = false;
			this.listViewLayers.Name = "listViewLayers";
			this.listViewLayers.Size = new System.Drawing.Size(688, 296);
			this.listViewLayers.TabIndex = 1;
			this.listViewLayers.View = System.Windows.Forms.View.Details;
			this.listViewLayers.SelectedIndexChanged += new System.EventHandler(this.listViewLayers_SelectedIndexChanged);
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "Nazwa materiału";
			this.columnHeaderName.Width = 360;
			// 
			// columnHeaderD
			// 
			this.columnHeaderD.Text = "d [m]";
			this.columnHeaderD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderD.Width = 76;
			// 
			// columnHeaderLambda
			// 
			this.columnHeaderLambda.Text = "λ [W/mK]";
			this.columnHeaderLambda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderLambda.Width = 80;
			// 
			// columnHeaderMi
			// 
			this.columnHeaderMi.Text = "µ [-]";
			this.columnHeaderMi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderMi.Width = 80;
			// 
			// columnHeaderSd
			// 
			this.columnHeaderSd.Text = "Sd [m]";
			this.columnHeaderSd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderSd.Width = 80;
			// 
			// buttonLayerAdd
			// 
			this.buttonLayerAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonLayerAdd.Location = new System.Drawing.Point(8, 336);
			this.buttonLayerAdd.Name = "buttonLayerAdd";
			this.buttonLayerAdd.Size = new System.Drawing.Size(120, 23);
			this.buttonLayerAdd.TabIndex = 2;
			this.buttonLayerAdd.Text = "Dodaj warstwę";
			this.buttonLayerAdd.Click += new System.EventHandler(this.buttonLayerAdd_Click);
			// 
			// buttonLayerRemove
			// 
			this.buttonLayerRemove.Enabled = false;
			this.buttonLayerRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonLayerRemove.Location = new System.Drawing.Point(136, 336);
			this.buttonLayerRemove.Name = "buttonLayerRemove";
			this.buttonLayerRemove.Size = new System.Drawing.Size(120, 23);
			this.buttonLayerRemove.TabIndex = 3;
			this.buttonLayerRemove.Text = "Usuń warstwę";
			this.buttonLayerRemove.Click += new System.EventHandler(this.buttonLayerRemove_Click);
			// 
			// labelLayerD
			// 
			this.labelLayerD.Location = new System.Drawing.Point(384, 336);
			this.labelLayerD.Name = "labelLayerD";
			this.labelLayerD.Size = new System.Drawing.Size(208, 23);
			this.labelLayerD.TabIndex = 4;
			this.labelLayerD.Text = "Grubość wybranej warstwy [m]:";
			this.labelLayerD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericUpDownLayerD
			// 
			this.numericUpDownLayerD.DecimalPlaces = 4;
			this.numericUpDownLayerD.Enabled = false;
			this.numericUpDownLayerD.Increment = new decimal(new int[] {1, 0, 0, 131072});
			this.numericUpDownLayerD.Location = new System.Drawing.Point(600, 336);
			this.numericUpDownLayerD.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDownLayerD.Name = "numericUpDownLayerD";
			this.numericUpDownLayerD.Size = new System.Drawing.Size(96, 21);
			this.numericUpDownLayerD.TabIndex = 5;
			this.numericUpDownLayerD.ValueChanged += new System.EventHandler(this.numericUpDownLayerD_ValueChanged);
			// 
			// tabPageConditions
			// 
			this.tabPageConditions.Controls.Add(this.labelTeta);
			this.tabPageConditions.Controls.Add(this.labelFi);
			this.tabPageConditions.Name = "tabPageConditions";
			this.tabPageConditions.Text = "Warunki wewnętrzne";
			// 
			// labelTeta
			// 
			this.labelTeta.Location = new System.Drawing.Point(160, 8);
			this.labelTeta.Name = "labelTeta";
			this.labelTeta.Size = new System.Drawing.Size(120, 16);
			this.labelTeta.TabIndex = 0;
			this.labelTeta.Text = "Temperatura [°C]";
			this.labelTeta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelFi
			// 
			this.labelFi.Location = new System.Drawing.Point(296, 8);
			this.labelFi.Name = "labelFi";
			this.labelFi.Size = new System.Drawing.Size(160, 16);
			this.labelFi.TabIndex = 1;
			this.labelFi.Text = "Wilgotność względna [-]";
			this.labelFi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelMonth, numericUpDownTeta, numericUpDownFi: one row a month
			// 
			for (int i = 0; i < 12; i++)
			{
				this.labelMonth[i] = new System.Windows.Forms.Label();
				this.labelMonth[i].Location = new System.Drawing.Point(16, 28 + i * 28);
				this.labelMonth[i].Size = new System.Drawing.Size(136, 21);
				this.labelMonth[i].Text = Graph.ZGraph.GetMonth(i) + ":";
				this.labelMonth[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;

				this.numericUpDownTeta[i] = new System.Windows.Forms.NumericUpDown();
				this.numericUpDownTeta[i].DecimalPlaces = 1;
				this.numericUpDownTeta[i].Location = new System.Drawing.Point(176, 28 + i * 28);
				this.numericUpDownTeta[i].Maximum = new decimal(new int[] {60, 0, 0, 0});
				this.numericUpDownTeta[i].Minimum = new decimal(new int[] {60, 0, 0, -2147483648});
				this.numericUpDownTeta[i].Size = new System.Drawing.Size(88, 21);
				this.numericUpDownTeta[i].TabIndex = 2 + 2 * i;

				this.numericUpDownFi[i] = new System.Windows.Forms.NumericUpDown();
				this.numericUpDownFi[i].DecimalPlaces = 2;
				this.numericUpDownFi[i].Increment = new decimal(new int[] {1, 0, 0, 131072});
				this.numericUpDownFi[i].Location = new System.Drawing.Point(332, 28 + i * 28);
				this.numericUpDownFi[i].Maximum = new decimal(new int[] {1, 0, 0, 0});
				this.numericUpDownFi[i].Size = new System.Drawing.Size(88, 21);
				this.numericUpDownFi[i].TabIndex = 3 + 2 * i;

				this.tabPageConditions.Controls.Add(this.labelMonth[i]);
				this.tabPageConditions.Controls.Add(this.numericUpDownTeta[i]);
				this.tabPageConditions.Controls.Add(this.numericUpDownFi[i]);
			}
			// 
			// tabPageMoisture
			// 
			this.tabPageMoisture.Controls.Add(this.ucpmDestination);
			this.tabPageMoisture.Controls.Add(this.ucpmSolid);
			this.tabPageMoisture.Controls.Add(this.labelMoisture);
			this.tabPageMoisture.Controls.Add(this.comboBoxMoisture);
			this.tabPageMoisture.Name = "tabPageMoisture";
			this.tabPageMoisture.Text = "Wilgotność";
			// 
			// labelMoisture
			// 
			this.labelMoisture.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelMoisture.Location = new System.Drawing.Point(8, 8);
			this.labelMoisture.Name = "labelMoisture";
			this.labelMoisture.Size = new System.Drawing.Size(272, 21);
			this.labelMoisture.TabIndex = 0;
			this.labelMoisture.Text = "Parametry wilgotnościowe:";
			this.labelMoisture.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxMoisture
			// 
			this.comboBoxMoisture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMoisture.Items.AddRange(new object[] {
																  "klasa wilgotności wewnętrznej",
																  "stała wilgotność względna"});
			this.comboBoxMoisture.Location = new System.Drawing.Point(288, 8);
			this.comboBoxMoisture.Name = "comboBoxMoisture";
			this.comboBoxMoisture.Size = new System.Drawing.Size(248, 21);
			this.comboBoxMoisture.TabIndex = 1;
			this.comboBoxMoisture.SelectedIndexChanged += new System.EventHandler(this.comboBoxMoisture_SelectedIndexChanged);
			// 
			// ucpmDestination
			// 
			this.ucpmDestination.Location = new System.Drawing.Point(0, 32);
			this.ucpmDestination.Name = "ucpmDestination";
			this.ucpmDestination.Visible = false;
			// 
			// ucpmSolid
			// 
			this.ucpmSolid.Location = new System.Drawing.Point(0, 32);
			this.ucpmSolid.Name = "ucpmSolid";
			this.ucpmSolid.Visible = false;
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(584, 480);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(136, 23);
			this.buttonOk.TabIndex = 5;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Location = new System.Drawing.Point(8, 480);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Anuluj";
			// 
			// FormPartition
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ControlBox = false;
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.comboBoxType);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FormPartition";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Przegroda";
			// Set after the border and the caption, so that Mono keeps the client size.
			this.ClientSize = new System.Drawing.Size(728, 512);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjoinGroundHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLayerD)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabPageType.ResumeLayout(false);
			this.tabPageLayers.ResumeLayout(false);
			this.tabPageConditions.ResumeLayout(false);
			this.tabPageMoisture.ResumeLayout(false);
			this.panelAdjoinGround.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Shows the control of the chosen type: 0 homogeneous, 1 ventilated, 2 floor on ground, 3
		/// wall adjoining the ground.
		/// </summary>
		private void comboBoxType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each index from 0 to 3 shows exactly one of the four; -1 hides them all.
			ucptHomogeneous.Visible = comboBoxType.SelectedIndex == 0;
			ucptAirRegulator.Visible = comboBoxType.SelectedIndex == 1;
			ucptOnGround.Visible = comboBoxType.SelectedIndex == 2;
			panelAdjoinGround.Visible = comboBoxType.SelectedIndex == 3;
		}

		private void comboBoxMoisture_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index -1 hides both.
			ucpmDestination.Visible = comboBoxMoisture.SelectedIndex == 0;
			ucpmSolid.Visible = comboBoxMoisture.SelectedIndex == 1;
		}

		/// <summary>
		/// Sub-items in column order: d, lambda, mu, Sd; UpdateLayer writes them back by index.
		/// </summary>
		private ListViewItem AddLayer(TMaterial tlMaterial)
		{
			ListViewItem item = listViewLayers.Items.Add(tlMaterial.sName);
			// Four empty sub-items give UpdateLayer the indices 1 to 4; index 0 holds the name.
			for (int i = 0; i < 4; i++) item.SubItems.Add("");
			item.Tag = tlMaterial;
			UpdateLayer(item);
			return item;
		}

		private void UpdateLayer(ListViewItem item)
		{
			TMaterial tlMaterial = (TMaterial)item.Tag;
			// Only the numbers are rewritten; the name shown in the row stays as it was added.
			item.SubItems[1].Text = FormIso.DoubleToString(tlMaterial.fD);
			item.SubItems[2].Text = FormIso.DoubleToString(tlMaterial.fLambda);
			item.SubItems[3].Text = FormIso.DoubleToString(tlMaterial.fMi);
			item.SubItems[4].Text = FormIso.DoubleToString(tlMaterial.fSd);
		}

		private void listViewLayers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool blSelected = listViewLayers.SelectedItems.Count > 0;
			buttonLayerRemove.Enabled = blSelected;
			numericUpDownLayerD.Enabled = blSelected;
			if (!blSelected) return;
			// Setting Value raises ValueChanged at once, and the flag makes that handler return
			// early.
			bLayerLoading = true;
			numericUpDownLayerD.Value = (decimal)((TMaterial)listViewLayers.SelectedItems[0].Tag).fD;
			bLayerLoading = false;
		}

		/// <summary>
		/// A new thickness goes into the selected layer at once, and its Sd follows it.
		/// </summary>
		private void numericUpDownLayerD_ValueChanged(object sender, System.EventArgs e)
		{
			if (bLayerLoading || listViewLayers.SelectedItems.Count == 0) return;
			TMaterial tlMaterial = (TMaterial)listViewLayers.SelectedItems[0].Tag;
			// For example, entering 0.12 sets fD to 0.12, CalcSd recomputes Sd from it, and
			// UpdateLayer shows both in the row.
			tlMaterial.fD = (double)numericUpDownLayerD.Value;
			tlMaterial.CalcSd();
			UpdateLayer(listViewLayers.SelectedItems[0]);
		}

		/// <summary>
		/// The picked material is appended as a copy, as the next layer inward.
		/// </summary>
		private void buttonLayerAdd_Click(object sender, System.EventArgs e)
		{
			FormMaterials tForm = new FormMaterials(true, false);
			if (tForm.ShowDialog(this) == DialogResult.OK)
			{
				// A new TMaterial is built from the pick, so this layer is a separate object from
				// the one listed in FormMaterials.
				TMaterial tlMaterial = new TMaterial(tForm.tMaterial);
				tEdit.lLayers.Add(tlMaterial);
				// Selecting the new row raises listViewLayers_SelectedIndexChanged, which enables
				// Remove and loads the row's thickness.
				AddLayer(tlMaterial).Selected = true;
			}
		}

		private void buttonLayerRemove_Click(object sender, System.EventArgs e)
		{
			// Remove is enabled only while a row is selected, so item 0 exists. The layer leaves
			// tEdit by its Tag reference, then the row is removed.
			ListViewItem item = listViewLayers.SelectedItems[0];
			tEdit.lLayers.Remove(item.Tag);
			item.Remove();
		}

		/// <summary>
		/// An empty name warns and keeps the dialog open; otherwise the edited copy is written
		/// back into tPartition, which is then calculated.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			if (textBoxName.Text == "")
			{
				MessageBox.Show(this, "Nie została podana nazwa przegrody", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			tEdit.sName = textBoxName.Text;
			tEdit.iType = comboBoxType.SelectedIndex;
			// The choices of every type control are stored, whichever type is selected.
			tEdit.iTypeHomogeneous = ucptHomogeneous.comboBoxTypeHomogeneous.SelectedIndex;
			tEdit.iTypeAirRegulator = ucptAirRegulator.comboBoxAirRegulator.SelectedIndex;
			tEdit.iTypeAirRegulatorFaintly = ucptAirRegulator.ucparFaintly.comboBoxDirection.SelectedIndex;
			tEdit.iTypeAirRegulatorRoof = ucptAirRegulator.ucparRoof.comboBoxRoof.SelectedIndex;
			tEdit.iTypeOnGround = ucptOnGround.comboBoxZone.SelectedIndex;
			tEdit.fZoneSecondDimension = (double)ucptOnGround.numericUpDownZoneSecondDimension.Value;
			tEdit.fAdjoinGroundHeight = (double)numericUpDownAdjoinGroundHeight.Value;

			for (int i = 0; i < 12; i++)
			{
				tEdit.tRegion.fTeta[i] = (double)numericUpDownTeta[i].Value;
				tEdit.tRegion.fFi[i] = (double)numericUpDownFi[i].Value;
			}

			tEdit.iMoisture = comboBoxMoisture.SelectedIndex;
			// Classes 1 to 5 in the order UserControlPartitionMoistureDestination.Init reads them.
			if (ucpmDestination.radioButtonStore.Checked) tEdit.iMoistureDestination = 1;
			if (ucpmDestination.radioButtonShop.Checked) tEdit.iMoistureDestination = 2;
			if (ucpmDestination.radioButtonFlatSmall.Checked) tEdit.iMoistureDestination = 3;
			if (ucpmDestination.radioButtonFlatBig.Checked) tEdit.iMoistureDestination = 4;
			if (ucpmDestination.radioButtonBuilding.Checked) tEdit.iMoistureDestination = 5;
			// The cast to int drops any fraction; for example, 2.7 becomes 2.
			tEdit.iMoisturePressureDimension = (int)ucpmDestination.numericUpDownPressureDimension.Value;
			tEdit.fMoistureSolidDimension = (double)ucpmSolid.numericUpDownSolidDimension.Value;

			// Copy comes before Calculate, so the results are computed from the edited data.
			tPartition.Copy(tEdit);
			tPartition.Calculate();
			DialogResult = DialogResult.OK;
		}
	}
}
