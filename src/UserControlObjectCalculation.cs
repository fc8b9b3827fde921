/*
 * Shows the calculation results for one TPartition in a user control with three tabs: the U and R
 * coefficients, the f(Rsi) temperature factor (as a drawn table or as a written summary), and
 * interlayer condensation (summary table, column graphs, a text summary, or per-month line graph
 * and table). UpdateReport stores the partition and fills every label and list from it. Until it
 * is called, tPartition is null and both Paint handlers return without drawing. Radio buttons and
 * the month combo all end in InvalidateCondensation, and pictureBoxCondensation_Paint then reads
 * the same buttons to pick the ZGraph routine to draw. Tables that are larger than the designer
 * size grow the picture box, and the auto-scrolling panelCondensation then scrolls it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Iso
{
	public class UserControlObjectCalculation : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TabControl tabControlGraphCalculate;
		private System.Windows.Forms.TabPage tabPageGraphFrsi;
		private System.Windows.Forms.Label labelTableFrsiSummaryDescription3;
		private System.Windows.Forms.Label labelTableFrsiSummaryData2;
		private System.Windows.Forms.Label labelTableFrsiSummaryData1;
		private System.Windows.Forms.PictureBox pictureBoxFrsi;
		private System.Windows.Forms.Label labelTableFrsiDescription;
		private System.Windows.Forms.TabPage tabPageGraphCondensation;
		private System.Windows.Forms.GroupBox groupBoxGraphSummaryDescription;
		private System.Windows.Forms.Panel panelCondensationMaths;
		private System.Windows.Forms.GroupBox groupBoxGraphDetails;
		private System.Windows.Forms.ComboBox comboBoxGraphDetailsMonth;
		private System.Windows.Forms.RadioButton radioButtonGraphDetailsGraph;
		private System.Windows.Forms.RadioButton radioButtonGraphDetailsTable;
		private System.Windows.Forms.GroupBox groupBoxGraphSummary;
		private System.Windows.Forms.RadioButton radioButtonGraphSummaryMoisture;
		private System.Windows.Forms.RadioButton radioButtonGraphSummaryTable;
		private System.Windows.Forms.RadioButton radioButtonGraphSummaryCondensation;
		private System.Windows.Forms.RadioButton radioButtonGraphDetails;
		private System.Windows.Forms.RadioButton radioButtonGraphSummary;
		private System.Windows.Forms.ColumnHeader columnHeaderIndex;
		private System.Windows.Forms.ColumnHeader columnHeaderMonth;
		private System.Windows.Forms.ColumnHeader columnHeaderGc;
		private System.Windows.Forms.ColumnHeader columnHeaderBetween;
		private System.Windows.Forms.Label labelMonths;
		private System.Windows.Forms.RadioButton radioButtonGraphSummaryInfo;
		private System.Windows.Forms.TabPage tabPageGraphUR;
		private System.Windows.Forms.Label labelGraphUDescription;
		private System.Windows.Forms.Label labelGraphRDescription;
		private System.Windows.Forms.Label labelGraphU;
		private System.Windows.Forms.Label labelGraphR;
		private System.Windows.Forms.ListView listViewSummaryFaceDescription;
		private System.Windows.Forms.Label labelSummaryFaceDescription;
		private System.Windows.Forms.Label labelSummaryDescription;
		private System.Windows.Forms.RadioButton radioButtonFrsiTable;
		private System.Windows.Forms.RadioButton radioButtonFrsiSummary;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		
		private System.Windows.Forms.GroupBox groupBoxFrsiSummary;
		private System.Windows.Forms.GroupBox groupBoxFrsi;
		
		
		private System.Windows.Forms.Label labelGraphDetailsTable;
		private System.Windows.Forms.Label labelTableFrsiSummaryDescription01;
		private System.Windows.Forms.GroupBox groupBoxFrsiSummary1;
		private System.Windows.Forms.Label labelTableFrsiSummaryDescription02;
		private System.Windows.Forms.Label labelTableFrsiSummaryDescription03;
		private System.Windows.Forms.Label labelTableFrsiSummaryDescription04;
		
		private System.Windows.Forms.GroupBox groupBoxFrsiSummary2;
		private System.Windows.Forms.Label labelTableFrsiSummaryDescription4;
		private System.Windows.Forms.TextBox labelSummaryFaceInfo;


		public System.Windows.Forms.PictureBox pictureBoxCondensation;
		private System.Windows.Forms.Panel panelCondensation;
		/// <summary>
		/// Designer size of pictureBoxCondensation, captured once. Every resize compares against
		/// this baseline rather than the current size, so the box can shrink back after a large
		/// table has been shown.
		/// </summary>
		Size pictureBoxCondensationSize;
		/// <summary>
		/// Partition being displayed; set only by UpdateReport and null before that.
		/// </summary>
		TPartition tPartition;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlObjectCalculation()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Must follow InitializeComponent so it records the designer size (575x370), not a
			// size already enlarged by a table.
			pictureBoxCondensationSize = this.pictureBoxCondensation.Size;
			// Selects January so the Details views always get a month index from 0 to 11. This
			// fires SelectedIndexChanged, which is harmless because painting skips a null
			// partition.
			comboBoxGraphDetailsMonth.SelectedIndex = 0;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.tabControlGraphCalculate = new System.Windows.Forms.TabControl();
			this.tabPageGraphUR = new System.Windows.Forms.TabPage();
			this.labelGraphR = new System.Windows.Forms.Label();
			this.labelGraphU = new System.Windows.Forms.Label();
			this.labelGraphRDescription = new System.Windows.Forms.Label();
			this.labelGraphUDescription = new System.Windows.Forms.Label();
			this.tabPageGraphFrsi = new System.Windows.Forms.TabPage();
			this.groupBoxFrsi = new System.Windows.Forms.GroupBox();
			this.radioButtonFrsiTable = new System.Windows.Forms.RadioButton();
			this.radioButtonFrsiSummary = new System.Windows.Forms.RadioButton();
			this.groupBoxFrsiSummary = new System.Windows.Forms.GroupBox();
			
			
			this.labelTableFrsiSummaryDescription4 = new System.Windows.Forms.Label();
			this.labelTableFrsiSummaryDescription04 = new System.Windows.Forms.Label();
			this.labelTableFrsiSummaryDescription01 = new System.Windows.Forms.Label();
			this.labelTableFrsiSummaryDescription3 = new System.Windows.Forms.Label();
			this.groupBoxFrsiSummary1 = new System.Windows.Forms.GroupBox();
			this.labelTableFrsiSummaryData1 = new System.Windows.Forms.Label();
			this.labelTableFrsiSummaryDescription02 = new System.Windows.Forms.Label();
			this.groupBoxFrsiSummary2 = new System.Windows.Forms.GroupBox();
			this.labelTableFrsiSummaryDescription03 = new System.Windows.Forms.Label();
			this.labelTableFrsiSummaryData2 = new System.Windows.Forms.Label();
			this.pictureBoxFrsi = new System.Windows.Forms.PictureBox();
			this.labelTableFrsiDescription = new System.Windows.Forms.Label();
			this.tabPageGraphCondensation = new System.Windows.Forms.TabPage();
			this.labelGraphDetailsTable = new System.Windows.Forms.Label();
			this.groupBoxGraphSummaryDescription = new System.Windows.Forms.GroupBox();
			this.labelSummaryFaceInfo = new System.Windows.Forms.TextBox();
			this.labelSummaryDescription = new System.Windows.Forms.Label();
			this.listViewSummaryFaceDescription = new System.Windows.Forms.ListView();
			this.columnHeaderIndex = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMonth = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderGc = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderBetween = new System.Windows.Forms.ColumnHeader();
			this.labelSummaryFaceDescription = new System.Windows.Forms.Label();
			this.panelCondensationMaths = new System.Windows.Forms.Panel();
			this.groupBoxGraphDetails = new System.Windows.Forms.GroupBox();
			this.labelMonths = new System.Windows.Forms.Label();
			this.comboBoxGraphDetailsMonth = new System.Windows.Forms.ComboBox();
			this.radioButtonGraphDetailsGraph = new System.Windows.Forms.RadioButton();
			this.radioButtonGraphDetailsTable = new System.Windows.Forms.RadioButton();
			this.groupBoxGraphSummary = new System.Windows.Forms.GroupBox();
			this.radioButtonGraphSummaryInfo = new System.Windows.Forms.RadioButton();
			this.radioButtonGraphSummaryMoisture = new System.Windows.Forms.RadioButton();
			this.radioButtonGraphSummaryTable = new System.Windows.Forms.RadioButton();
			this.radioButtonGraphSummaryCondensation = new System.Windows.Forms.RadioButton();
			this.radioButtonGraphDetails = new System.Windows.Forms.RadioButton();
			this.radioButtonGraphSummary = new System.Windows.Forms.RadioButton();
			this.panelCondensation = new System.Windows.Forms.Panel();
			this.pictureBoxCondensation = new System.Windows.Forms.PictureBox();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.tabControlGraphCalculate.SuspendLayout();
			this.tabPageGraphUR.SuspendLayout();
			this.tabPageGraphFrsi.SuspendLayout();
			this.groupBoxFrsi.SuspendLayout();
			this.groupBoxFrsiSummary.SuspendLayout();
			this.groupBoxFrsiSummary1.SuspendLayout();
			this.groupBoxFrsiSummary2.SuspendLayout();
			this.tabPageGraphCondensation.SuspendLayout();
			this.groupBoxGraphSummaryDescription.SuspendLayout();
			this.panelCondensationMaths.SuspendLayout();
			this.groupBoxGraphDetails.SuspendLayout();
			this.groupBoxGraphSummary.SuspendLayout();
			this.panelCondensation.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlGraphCalculate
			// 
			this.tabControlGraphCalculate.Controls.Add(this.tabPageGraphUR);
			this.tabControlGraphCalculate.Controls.Add(this.tabPageGraphFrsi);
			this.tabControlGraphCalculate.Controls.Add(this.tabPageGraphCondensation);
			this.tabControlGraphCalculate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlGraphCalculate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tabControlGraphCalculate.ItemSize = new System.Drawing.Size(206, 20);
			this.tabControlGraphCalculate.Location = new System.Drawing.Point(0, 0);
			this.tabControlGraphCalculate.Name = "tabControlGraphCalculate";
			this.tabControlGraphCalculate.SelectedIndex = 0;
			this.tabControlGraphCalculate.Size = new System.Drawing.Size(744, 416);
			this.tabControlGraphCalculate.TabIndex = 4;
			// 
			// tabPageGraphUR
			// 
			this.tabPageGraphUR.Controls.Add(this.labelGraphR);
			this.tabPageGraphUR.Controls.Add(this.labelGraphU);
			this.tabPageGraphUR.Controls.Add(this.labelGraphRDescription);
			this.tabPageGraphUR.Controls.Add(this.labelGraphUDescription);
			this.tabPageGraphUR.Location = new System.Drawing.Point(4, 24);
			this.tabPageGraphUR.Name = "tabPageGraphUR";
			this.tabPageGraphUR.Size = new System.Drawing.Size(736, 388);
			this.tabPageGraphUR.TabIndex = 2;
			this.tabPageGraphUR.Text = "Współczynniki U i R";
			// 
			// labelGraphR
			// 
			this.labelGraphR.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelGraphR.BackColor = System.Drawing.SystemColors.Control;
			this.labelGraphR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelGraphR.ForeColor = System.Drawing.Color.Black;
			this.labelGraphR.Location = new System.Drawing.Point(372, 146);
			this.labelGraphR.Name = "labelGraphR";
			this.labelGraphR.Size = new System.Drawing.Size(280, 16);
			this.labelGraphR.TabIndex = 8;
			this.labelGraphR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelGraphU
			// 
			this.labelGraphU.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelGraphU.BackColor = System.Drawing.SystemColors.Control;
			this.labelGraphU.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelGraphU.ForeColor = System.Drawing.Color.Black;
			this.labelGraphU.Location = new System.Drawing.Point(372, 122);
			this.labelGraphU.Name = "labelGraphU";
			this.labelGraphU.Size = new System.Drawing.Size(280, 16);
			this.labelGraphU.TabIndex = 7;
			this.labelGraphU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelGraphRDescription
			// 
			this.labelGraphRDescription.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelGraphRDescription.BackColor = System.Drawing.SystemColors.Control;
			this.labelGraphRDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelGraphRDescription.ForeColor = System.Drawing.Color.Black;
			this.labelGraphRDescription.Location = new System.Drawing.Point(84, 146);
			this.labelGraphRDescription.Name = "labelGraphRDescription";
			this.labelGraphRDescription.Size = new System.Drawing.Size(280, 16);
			this.labelGraphRDescription.TabIndex = 6;
			this.labelGraphRDescription.Text = "Całkowity opór cieplny przegrody:";
			this.labelGraphRDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelGraphUDescription
			// 
			this.labelGraphUDescription.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelGraphUDescription.BackColor = System.Drawing.SystemColors.Control;
			this.labelGraphUDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelGraphUDescription.ForeColor = System.Drawing.Color.Black;
			this.labelGraphUDescription.Location = new System.Drawing.Point(84, 122);
			this.labelGraphUDescription.Name = "labelGraphUDescription";
			this.labelGraphUDescription.Size = new System.Drawing.Size(280, 16);
			this.labelGraphUDescription.TabIndex = 4;
			this.labelGraphUDescription.Text = "Współczynnik przenikania ciepła przegrody:";
			this.labelGraphUDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabPageGraphFrsi
			// 
			this.tabPageGraphFrsi.Controls.Add(this.groupBoxFrsi);
			this.tabPageGraphFrsi.Controls.Add(this.groupBoxFrsiSummary);
			this.tabPageGraphFrsi.Controls.Add(this.pictureBoxFrsi);
			this.tabPageGraphFrsi.Controls.Add(this.labelTableFrsiDescription);
			this.tabPageGraphFrsi.Location = new System.Drawing.Point(4, 24);
			this.tabPageGraphFrsi.Name = "tabPageGraphFrsi";
			this.tabPageGraphFrsi.Size = new System.Drawing.Size(736, 388);
			this.tabPageGraphFrsi.TabIndex = 0;
			this.tabPageGraphFrsi.Text = "Współczynnik temperaturowy f(Rsi)";
			// 
			// groupBoxFrsi
			// 
			this.groupBoxFrsi.Controls.Add(this.radioButtonFrsiTable);
			this.groupBoxFrsi.Controls.Add(this.radioButtonFrsiSummary);
			this.groupBoxFrsi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxFrsi.Location = new System.Drawing.Point(8, 8);
			this.groupBoxFrsi.Name = "groupBoxFrsi";
			this.groupBoxFrsi.Size = new System.Drawing.Size(120, 64);
			this.groupBoxFrsi.TabIndex = 33;
			this.groupBoxFrsi.TabStop = false;
			// 
			// radioButtonFrsiTable
			// 
			this.radioButtonFrsiTable.Checked = true;
			this.radioButtonFrsiTable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonFrsiTable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonFrsiTable.Location = new System.Drawing.Point(8, 16);
			this.radioButtonFrsiTable.Name = "radioButtonFrsiTable";
			this.radioButtonFrsiTable.Size = new System.Drawing.Size(96, 16);
			this.radioButtonFrsiTable.TabIndex = 30;
			this.radioButtonFrsiTable.TabStop = true;
			this.radioButtonFrsiTable.Text = "Tabela";
			this.radioButtonFrsiTable.CheckedChanged += new System.EventHandler(this.radioButtonFrsiTable_CheckedChanged);
			// 
			// radioButtonFrsiSummary
			// 
			this.radioButtonFrsiSummary.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonFrsiSummary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonFrsiSummary.Location = new System.Drawing.Point(8, 40);
			this.radioButtonFrsiSummary.Name = "radioButtonFrsiSummary";
			this.radioButtonFrsiSummary.Size = new System.Drawing.Size(96, 16);
			this.radioButtonFrsiSummary.TabIndex = 31;
			this.radioButtonFrsiSummary.Text = "Wnioski";
			this.radioButtonFrsiSummary.CheckedChanged += new System.EventHandler(this.radioButtonFrsiSummary_CheckedChanged);
			// 
			// groupBoxFrsiSummary
			// 
			this.groupBoxFrsiSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxFrsiSummary.Controls.Add(this.labelTableFrsiSummaryDescription4);
			this.groupBoxFrsiSummary.Controls.Add(this.labelTableFrsiSummaryDescription04);
			this.groupBoxFrsiSummary.Controls.Add(this.labelTableFrsiSummaryDescription01);
			this.groupBoxFrsiSummary.Controls.Add(this.labelTableFrsiSummaryDescription3);
			this.groupBoxFrsiSummary.Controls.Add(this.groupBoxFrsiSummary1);
			this.groupBoxFrsiSummary.Controls.Add(this.groupBoxFrsiSummary2);
			this.groupBoxFrsiSummary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxFrsiSummary.Location = new System.Drawing.Point(136, 8);
			this.groupBoxFrsiSummary.Name = "groupBoxFrsiSummary";
			this.groupBoxFrsiSummary.Size = new System.Drawing.Size(592, 372);
			this.groupBoxFrsiSummary.TabIndex = 32;
			this.groupBoxFrsiSummary.TabStop = false;
			this.groupBoxFrsiSummary.Visible = false;
			// 
			// labelTableFrsiSummaryDescription4
			// 
			this.labelTableFrsiSummaryDescription4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTableFrsiSummaryDescription4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTableFrsiSummaryDescription4.ForeColor = System.Drawing.Color.Red;
			this.labelTableFrsiSummaryDescription4.Location = new System.Drawing.Point(8, 353);
			this.labelTableFrsiSummaryDescription4.Name = "labelTableFrsiSummaryDescription4";
			this.labelTableFrsiSummaryDescription4.Size = new System.Drawing.Size(576, 15);
			this.labelTableFrsiSummaryDescription4.TabIndex = 13;
			// 
			// labelTableFrsiSummaryDescription04
			// 
			this.labelTableFrsiSummaryDescription04.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTableFrsiSummaryDescription04.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTableFrsiSummaryDescription04.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTableFrsiSummaryDescription04.Location = new System.Drawing.Point(64, 257);
			this.labelTableFrsiSummaryDescription04.Name = "labelTableFrsiSummaryDescription04";
			this.labelTableFrsiSummaryDescription04.Size = new System.Drawing.Size(472, 32);
			this.labelTableFrsiSummaryDescription04.TabIndex = 10;
			this.labelTableFrsiSummaryDescription04.Text = "Element budynku należy tak projektować, aby f(Rsi,max) było zawsze przekroczone, t" +
				"zn. f(Rsi) > f(Rsi,max)";
			this.labelTableFrsiSummaryDescription04.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelTableFrsiSummaryDescription01
			// 
			this.labelTableFrsiSummaryDescription01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTableFrsiSummaryDescription01.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTableFrsiSummaryDescription01.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTableFrsiSummaryDescription01.Location = new System.Drawing.Point(8, 9);
			this.labelTableFrsiSummaryDescription01.Name = "labelTableFrsiSummaryDescription01";
			this.labelTableFrsiSummaryDescription01.Size = new System.Drawing.Size(576, 104);
			this.labelTableFrsiSummaryDescription01.TabIndex = 7;
			this.labelTableFrsiSummaryDescription01.Text = "Obliczanie minimalnego czynnika temperaturowego na powierzchni wewnętrznej wykonu" +
				"je się w celu zapobieżenia szkodliwym zjawiskom związanym z krytyczną wilgotnośc" +
				"ią powierzchni, np. rozwojowi pleśni. Kondensacja powierzchniowa może powodować" +
				" zniszczenie materiałów budowlanych wrażliwych na wilgoć i niezabezpieczonych. Z" +
				"jawisko to można akceptować, jeżeli dotyczy krótkiego czasu i niewielkiego obszar" +
				"u, np. na oknach i kafelkach w łazienkach, gdy powierzchnia nie absorbuje wilgoci" +
				" i gdy podjęto odpowiednie kroki w celu zapobieżenia jej kontaktu z innymi wrażl" +
				"iwymi materiałami.";
			// 
			// labelTableFrsiSummaryDescription3
			// 
			this.labelTableFrsiSummaryDescription3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTableFrsiSummaryDescription3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTableFrsiSummaryDescription3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTableFrsiSummaryDescription3.Location = new System.Drawing.Point(8, 313);
			this.labelTableFrsiSummaryDescription3.Name = "labelTableFrsiSummaryDescription3";
			this.labelTableFrsiSummaryDescription3.Size = new System.Drawing.Size(576, 31);
			this.labelTableFrsiSummaryDescription3.TabIndex = 6;
			
			// 
			// groupBoxFrsiSummary1
			// 
			this.groupBoxFrsiSummary1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxFrsiSummary1.Controls.Add(this.labelTableFrsiSummaryData1);
			this.groupBoxFrsiSummary1.Controls.Add(this.labelTableFrsiSummaryDescription02);
			this.groupBoxFrsiSummary1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxFrsiSummary1.Location = new System.Drawing.Point(56, 113);
			this.groupBoxFrsiSummary1.Name = "groupBoxFrsiSummary1";
			this.groupBoxFrsiSummary1.Size = new System.Drawing.Size(488, 80);
			this.groupBoxFrsiSummary1.TabIndex = 11;
			this.groupBoxFrsiSummary1.TabStop = false;
			// 
			// labelTableFrsiSummaryData1
			// 
			this.labelTableFrsiSummaryData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTableFrsiSummaryData1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTableFrsiSummaryData1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTableFrsiSummaryData1.Location = new System.Drawing.Point(104, 57);
			this.labelTableFrsiSummaryData1.Name = "labelTableFrsiSummaryData1";
			this.labelTableFrsiSummaryData1.Size = new System.Drawing.Size(288, 16);
			this.labelTableFrsiSummaryData1.TabIndex = 4;
			this.labelTableFrsiSummaryData1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTableFrsiSummaryDescription02
			// 
			this.labelTableFrsiSummaryDescription02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTableFrsiSummaryDescription02.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTableFrsiSummaryDescription02.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTableFrsiSummaryDescription02.Location = new System.Drawing.Point(8, 9);
			this.labelTableFrsiSummaryDescription02.Name = "labelTableFrsiSummaryDescription02";
			this.labelTableFrsiSummaryDescription02.Size = new System.Drawing.Size(475, 48);
			this.labelTableFrsiSummaryDescription02.TabIndex = 8;
			this.labelTableFrsiSummaryDescription02.Text = "Efektywna wartość czynnika temperaturowego na powierzchni wewnętrznej przegrody w" +
				"yznaczona na podstawie wartości współczynnika przenikania ciepła elementu oraz od" +
				"poru przejmowania ciepła na powierzchni wewnętrznej:";
			// 
			// groupBoxFrsiSummary2
			// 
			this.groupBoxFrsiSummary2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxFrsiSummary2.Controls.Add(this.labelTableFrsiSummaryDescription03);
			this.groupBoxFrsiSummary2.Controls.Add(this.labelTableFrsiSummaryData2);
			this.groupBoxFrsiSummary2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxFrsiSummary2.Location = new System.Drawing.Point(56, 193);
			this.groupBoxFrsiSummary2.Name = "groupBoxFrsiSummary2";
			this.groupBoxFrsiSummary2.Size = new System.Drawing.Size(488, 56);
			this.groupBoxFrsiSummary2.TabIndex = 12;
			this.groupBoxFrsiSummary2.TabStop = false;
			// 
			// labelTableFrsiSummaryDescription03
			// 
			this.labelTableFrsiSummaryDescription03.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTableFrsiSummaryDescription03.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTableFrsiSummaryDescription03.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTableFrsiSummaryDescription03.Location = new System.Drawing.Point(8, 9);
			this.labelTableFrsiSummaryDescription03.Name = "labelTableFrsiSummaryDescription03";
			this.labelTableFrsiSummaryDescription03.Size = new System.Drawing.Size(464, 16);
			this.labelTableFrsiSummaryDescription03.TabIndex = 9;
			this.labelTableFrsiSummaryDescription03.Text = "Wartość czynnika temperaturowego f(Rsi,min) dla krytycznego miesiąca:";
			// 
			// labelTableFrsiSummaryData2
			// 
			this.labelTableFrsiSummaryData2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTableFrsiSummaryData2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTableFrsiSummaryData2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTableFrsiSummaryData2.Location = new System.Drawing.Point(104, 33);
			this.labelTableFrsiSummaryData2.Name = "labelTableFrsiSummaryData2";
			this.labelTableFrsiSummaryData2.Size = new System.Drawing.Size(288, 16);
			this.labelTableFrsiSummaryData2.TabIndex = 5;
			this.labelTableFrsiSummaryData2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBoxFrsi
			// 
			this.pictureBoxFrsi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxFrsi.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBoxFrsi.Location = new System.Drawing.Point(144, 40);
			this.pictureBoxFrsi.Name = "pictureBoxFrsi";
			this.pictureBoxFrsi.Size = new System.Drawing.Size(584, 344);
			this.pictureBoxFrsi.TabIndex = 0;
			this.pictureBoxFrsi.TabStop = false;
			this.pictureBoxFrsi.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxFrsi_Paint);
			// 
			// labelTableFrsiDescription
			// 
			this.labelTableFrsiDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTableFrsiDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelTableFrsiDescription.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTableFrsiDescription.Location = new System.Drawing.Point(144, 16);
			this.labelTableFrsiDescription.Name = "labelTableFrsiDescription";
			this.labelTableFrsiDescription.Size = new System.Drawing.Size(584, 16);
			this.labelTableFrsiDescription.TabIndex = 1;
			this.labelTableFrsiDescription.Text = "Wartość obliczeniowa współczynnika f(Rsi, min) dla poszczególnych miesięcy";
			this.labelTableFrsiDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPageGraphCondensation
			// 
			this.tabPageGraphCondensation.Controls.Add(this.labelGraphDetailsTable);
			this.tabPageGraphCondensation.Controls.Add(this.groupBoxGraphSummaryDescription);
			this.tabPageGraphCondensation.Controls.Add(this.panelCondensationMaths);
			this.tabPageGraphCondensation.Controls.Add(this.panelCondensation);
			this.tabPageGraphCondensation.Location = new System.Drawing.Point(4, 24);
			this.tabPageGraphCondensation.Name = "tabPageGraphCondensation";
			this.tabPageGraphCondensation.Size = new System.Drawing.Size(736, 388);
			this.tabPageGraphCondensation.TabIndex = 1;
			this.tabPageGraphCondensation.Text = "Kondensacja międzywarstwowa";
			this.tabPageGraphCondensation.Visible = false;
			// 
			// labelGraphDetailsTable
			// 
			this.labelGraphDetailsTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelGraphDetailsTable.BackColor = System.Drawing.Color.Transparent;
			this.labelGraphDetailsTable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelGraphDetailsTable.Location = new System.Drawing.Point(216, 16);
			this.labelGraphDetailsTable.Name = "labelGraphDetailsTable";
			this.labelGraphDetailsTable.Size = new System.Drawing.Size(456, 24);
			this.labelGraphDetailsTable.TabIndex = 5;
			this.labelGraphDetailsTable.Text = "Tabela rozkładu temperatury i ciśnienia pary wodnej";
			this.labelGraphDetailsTable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBoxGraphSummaryDescription
			// 
			this.groupBoxGraphSummaryDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGraphSummaryDescription.Controls.Add(this.labelSummaryFaceInfo);
			this.groupBoxGraphSummaryDescription.Controls.Add(this.labelSummaryDescription);
			this.groupBoxGraphSummaryDescription.Controls.Add(this.listViewSummaryFaceDescription);
			this.groupBoxGraphSummaryDescription.Controls.Add(this.labelSummaryFaceDescription);
			this.groupBoxGraphSummaryDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxGraphSummaryDescription.Location = new System.Drawing.Point(144, 8);
			this.groupBoxGraphSummaryDescription.Name = "groupBoxGraphSummaryDescription";
			this.groupBoxGraphSummaryDescription.Size = new System.Drawing.Size(592, 372);
			this.groupBoxGraphSummaryDescription.TabIndex = 4;
			this.groupBoxGraphSummaryDescription.TabStop = false;
			this.groupBoxGraphSummaryDescription.Visible = false;
			// 
			// labelSummaryFaceInfo
			// 
			this.labelSummaryFaceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelSummaryFaceInfo.AutoSize = false;
			this.labelSummaryFaceInfo.BackColor = System.Drawing.SystemColors.Control;
			this.labelSummaryFaceInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.labelSummaryFaceInfo.HideSelection = false;
			this.labelSummaryFaceInfo.Location = new System.Drawing.Point(16, 217);
			this.labelSummaryFaceInfo.Multiline = true;
			this.labelSummaryFaceInfo.Name = "labelSummaryFaceInfo";
			this.labelSummaryFaceInfo.ReadOnly = true;
			this.labelSummaryFaceInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.labelSummaryFaceInfo.Size = new System.Drawing.Size(560, 143);
			this.labelSummaryFaceInfo.TabIndex = 11;
			this.labelSummaryFaceInfo.Text = "";
			// 
			// labelSummaryDescription
			// 
			this.labelSummaryDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelSummaryDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelSummaryDescription.Location = new System.Drawing.Point(16, 17);
			this.labelSummaryDescription.Name = "labelSummaryDescription";
			this.labelSummaryDescription.Size = new System.Drawing.Size(560, 48);
			this.labelSummaryDescription.TabIndex = 9;
			this.labelSummaryDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// listViewSummaryFaceDescription
			// 
			this.listViewSummaryFaceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewSummaryFaceDescription.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																											 this.columnHeaderIndex,
																											 this.columnHeaderMonth,
																											 this.columnHeaderGc,
																											 this.columnHeaderBetween});
			this.listViewSummaryFaceDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.listViewSummaryFaceDescription.FullRowSelect = true;
			this.listViewSummaryFaceDescription.GridLines = true;
			this.listViewSummaryFaceDescription.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewSummaryFaceDescription.Location = new System.Drawing.Point(16, 105);
			this.listViewSummaryFaceDescription.Name = "listViewSummaryFaceDescription";
			this.listViewSummaryFaceDescription.Size = new System.Drawing.Size(560, 104);
			this.listViewSummaryFaceDescription.TabIndex = 8;
			this.listViewSummaryFaceDescription.View = System.Windows.Forms.View.Details;
			this.listViewSummaryFaceDescription.Resize += new System.EventHandler(this.listViewSummaryFaceDescription_Resize);
			// 
			// columnHeaderIndex
			// 
			this.columnHeaderIndex.Text = "Nr";
			this.columnHeaderIndex.Width = 30;
			// 
			// columnHeaderMonth
			// 
			this.columnHeaderMonth.Text = "Miesiąc";
			this.columnHeaderMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderMonth.Width = 64;
			// 
			// columnHeaderGc
			// 
			this.columnHeaderGc.Text = "gc";
			this.columnHeaderGc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderGc.Width = 75;
			// 
			// columnHeaderBetween
			// 
			this.columnHeaderBetween.Text = "Na powierzchni stykowej pomiędzy";
			this.columnHeaderBetween.Width = 370;
			// 
			// labelSummaryFaceDescription
			// 
			this.labelSummaryFaceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelSummaryFaceDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelSummaryFaceDescription.Location = new System.Drawing.Point(8, 73);
			this.labelSummaryFaceDescription.Name = "labelSummaryFaceDescription";
			this.labelSummaryFaceDescription.Size = new System.Drawing.Size(576, 24);
			this.labelSummaryFaceDescription.TabIndex = 1;
			this.labelSummaryFaceDescription.Text = "Maksymalna ilość kondensatu występująca na powierzchniach stykowych";
			this.labelSummaryFaceDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelCondensationMaths
			// 
			this.panelCondensationMaths.Controls.Add(this.groupBoxGraphDetails);
			this.panelCondensationMaths.Controls.Add(this.groupBoxGraphSummary);
			this.panelCondensationMaths.Controls.Add(this.radioButtonGraphDetails);
			this.panelCondensationMaths.Controls.Add(this.radioButtonGraphSummary);
			this.panelCondensationMaths.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelCondensationMaths.Location = new System.Drawing.Point(0, 0);
			this.panelCondensationMaths.Name = "panelCondensationMaths";
			this.panelCondensationMaths.Size = new System.Drawing.Size(136, 388);
			this.panelCondensationMaths.TabIndex = 3;
			// 
			// groupBoxGraphDetails
			// 
			this.groupBoxGraphDetails.Controls.Add(this.labelMonths);
			this.groupBoxGraphDetails.Controls.Add(this.comboBoxGraphDetailsMonth);
			this.groupBoxGraphDetails.Controls.Add(this.radioButtonGraphDetailsGraph);
			this.groupBoxGraphDetails.Controls.Add(this.radioButtonGraphDetailsTable);
			this.groupBoxGraphDetails.Enabled = false;
			this.groupBoxGraphDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxGraphDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBoxGraphDetails.Location = new System.Drawing.Point(8, 152);
			this.groupBoxGraphDetails.Name = "groupBoxGraphDetails";
			this.groupBoxGraphDetails.Size = new System.Drawing.Size(120, 104);
			this.groupBoxGraphDetails.TabIndex = 15;
			this.groupBoxGraphDetails.TabStop = false;
			// 
			// labelMonths
			// 
			this.labelMonths.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labelMonths.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelMonths.Location = new System.Drawing.Point(8, 16);
			this.labelMonths.Name = "labelMonths";
			this.labelMonths.Size = new System.Drawing.Size(72, 16);
			this.labelMonths.TabIndex = 28;
			this.labelMonths.Text = "Miesiąc:";
			// 
			// comboBoxGraphDetailsMonth
			// 
			this.comboBoxGraphDetailsMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGraphDetailsMonth.Items.AddRange(new object[] {
																		   "Styczeń",
																		   "Luty",
																		   "Marzec",
																		   "Kwiecień",
																		   "Maj",
																		   "Czerwiec",
																		   "Lipiec",
																		   "Sierpień",
																		   "Wrzesień",
																		   "Październik",
																		   "Listopad",
																		   "Grudzień"});
			this.comboBoxGraphDetailsMonth.Location = new System.Drawing.Point(8, 32);
			this.comboBoxGraphDetailsMonth.MaxDropDownItems = 12;
			this.comboBoxGraphDetailsMonth.Name = "comboBoxGraphDetailsMonth";
			this.comboBoxGraphDetailsMonth.Size = new System.Drawing.Size(104, 21);
			this.comboBoxGraphDetailsMonth.TabIndex = 27;
			this.comboBoxGraphDetailsMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxGraphDetailsMonth_SelectedIndexChanged);
			// 
			// radioButtonGraphDetailsGraph
			// 
			this.radioButtonGraphDetailsGraph.Checked = true;
			this.radioButtonGraphDetailsGraph.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonGraphDetailsGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonGraphDetailsGraph.Location = new System.Drawing.Point(8, 64);
			this.radioButtonGraphDetailsGraph.Name = "radioButtonGraphDetailsGraph";
			this.radioButtonGraphDetailsGraph.Size = new System.Drawing.Size(96, 16);
			this.radioButtonGraphDetailsGraph.TabIndex = 8;
			this.radioButtonGraphDetailsGraph.TabStop = true;
			this.radioButtonGraphDetailsGraph.Text = "Wykres";
			this.radioButtonGraphDetailsGraph.CheckedChanged += new System.EventHandler(this.radioButtonGraphDetailsGraph_CheckedChanged);
			// 
			// radioButtonGraphDetailsTable
			// 
			this.radioButtonGraphDetailsTable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonGraphDetailsTable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonGraphDetailsTable.Location = new System.Drawing.Point(8, 80);
			this.radioButtonGraphDetailsTable.Name = "radioButtonGraphDetailsTable";
			this.radioButtonGraphDetailsTable.Size = new System.Drawing.Size(96, 16);
			this.radioButtonGraphDetailsTable.TabIndex = 7;
			this.radioButtonGraphDetailsTable.Text = "Tabela";
			this.radioButtonGraphDetailsTable.CheckedChanged += new System.EventHandler(this.radioButtonGraphDetailsTable_CheckedChanged);
			// 
			// groupBoxGraphSummary
			// 
			this.groupBoxGraphSummary.Controls.Add(this.radioButtonGraphSummaryInfo);
			this.groupBoxGraphSummary.Controls.Add(this.radioButtonGraphSummaryMoisture);
			this.groupBoxGraphSummary.Controls.Add(this.radioButtonGraphSummaryTable);
			this.groupBoxGraphSummary.Controls.Add(this.radioButtonGraphSummaryCondensation);
			this.groupBoxGraphSummary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxGraphSummary.Location = new System.Drawing.Point(8, 32);
			this.groupBoxGraphSummary.Name = "groupBoxGraphSummary";
			this.groupBoxGraphSummary.Size = new System.Drawing.Size(120, 88);
			this.groupBoxGraphSummary.TabIndex = 14;
			this.groupBoxGraphSummary.TabStop = false;
			// 
			// radioButtonGraphSummaryInfo
			// 
			this.radioButtonGraphSummaryInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonGraphSummaryInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonGraphSummaryInfo.Location = new System.Drawing.Point(8, 64);
			this.radioButtonGraphSummaryInfo.Name = "radioButtonGraphSummaryInfo";
			this.radioButtonGraphSummaryInfo.Size = new System.Drawing.Size(104, 16);
			this.radioButtonGraphSummaryInfo.TabIndex = 12;
			this.radioButtonGraphSummaryInfo.Text = "Podsumowanie";
			this.radioButtonGraphSummaryInfo.CheckedChanged += new System.EventHandler(this.radioButtonGraphSummaryInfo_CheckedChanged);
			// 
			// radioButtonGraphSummaryMoisture
			// 
			this.radioButtonGraphSummaryMoisture.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonGraphSummaryMoisture.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonGraphSummaryMoisture.Location = new System.Drawing.Point(8, 48);
			this.radioButtonGraphSummaryMoisture.Name = "radioButtonGraphSummaryMoisture";
			this.radioButtonGraphSummaryMoisture.Size = new System.Drawing.Size(104, 16);
			this.radioButtonGraphSummaryMoisture.TabIndex = 11;
			this.radioButtonGraphSummaryMoisture.Text = "Wilgoć";
			this.radioButtonGraphSummaryMoisture.CheckedChanged += new System.EventHandler(this.radioButtonGraphSummaryMoisture_CheckedChanged);
			// 
			// radioButtonGraphSummaryTable
			// 
			this.radioButtonGraphSummaryTable.Checked = true;
			this.radioButtonGraphSummaryTable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonGraphSummaryTable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonGraphSummaryTable.Location = new System.Drawing.Point(8, 16);
			this.radioButtonGraphSummaryTable.Name = "radioButtonGraphSummaryTable";
			this.radioButtonGraphSummaryTable.Size = new System.Drawing.Size(104, 16);
			this.radioButtonGraphSummaryTable.TabIndex = 9;
			this.radioButtonGraphSummaryTable.TabStop = true;
			this.radioButtonGraphSummaryTable.Text = "Tabela zbiorcza";
			this.radioButtonGraphSummaryTable.CheckedChanged += new System.EventHandler(this.radioButtonGraphSummaryTable_CheckedChanged);
			// 
			// radioButtonGraphSummaryCondensation
			// 
			this.radioButtonGraphSummaryCondensation.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonGraphSummaryCondensation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonGraphSummaryCondensation.Location = new System.Drawing.Point(8, 32);
			this.radioButtonGraphSummaryCondensation.Name = "radioButtonGraphSummaryCondensation";
			this.radioButtonGraphSummaryCondensation.Size = new System.Drawing.Size(104, 16);
			this.radioButtonGraphSummaryCondensation.TabIndex = 10;
			this.radioButtonGraphSummaryCondensation.Text = "Kondensacja";
			this.radioButtonGraphSummaryCondensation.CheckedChanged += new System.EventHandler(this.radioButtonGraphSummaryCondensation_CheckedChanged);
			// 
			// radioButtonGraphDetails
			// 
			this.radioButtonGraphDetails.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonGraphDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonGraphDetails.Location = new System.Drawing.Point(8, 136);
			this.radioButtonGraphDetails.Name = "radioButtonGraphDetails";
			this.radioButtonGraphDetails.Size = new System.Drawing.Size(112, 16);
			this.radioButtonGraphDetails.TabIndex = 26;
			this.radioButtonGraphDetails.Text = "Szczegóły";
			this.radioButtonGraphDetails.CheckedChanged += new System.EventHandler(this.radioButtonGraphDetails_CheckedChanged);
			// 
			// radioButtonGraphSummary
			// 
			this.radioButtonGraphSummary.Checked = true;
			this.radioButtonGraphSummary.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonGraphSummary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonGraphSummary.Location = new System.Drawing.Point(8, 16);
			this.radioButtonGraphSummary.Name = "radioButtonGraphSummary";
			this.radioButtonGraphSummary.Size = new System.Drawing.Size(112, 16);
			this.radioButtonGraphSummary.TabIndex = 29;
			this.radioButtonGraphSummary.TabStop = true;
			this.radioButtonGraphSummary.Text = "Zbiorcze";
			this.radioButtonGraphSummary.CheckedChanged += new System.EventHandler(this.radioButtonGraphSummary_CheckedChanged);
			// 
			// panelCondensation
			// 
			this.panelCondensation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelCondensation.AutoScroll = true;
			this.panelCondensation.Controls.Add(this.pictureBoxCondensation);
			this.panelCondensation.Location = new System.Drawing.Point(140, 1);
			this.panelCondensation.Name = "panelCondensation";
			this.panelCondensation.Size = new System.Drawing.Size(596, 383);
			this.panelCondensation.TabIndex = 6;
			// 
			// pictureBoxCondensation
			// 
			this.pictureBoxCondensation.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBoxCondensation.Location = new System.Drawing.Point(7, 7);
			this.pictureBoxCondensation.Name = "pictureBoxCondensation";
			this.pictureBoxCondensation.Size = new System.Drawing.Size(575, 370);
			this.pictureBoxCondensation.TabIndex = 1;
			this.pictureBoxCondensation.TabStop = false;
			this.pictureBoxCondensation.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxCondensation_Paint);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Nr";
			this.columnHeader1.Width = 30;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Miesiąc";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 64;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "gc";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 75;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Na powierzchni stykowej pomiędzy";
			this.columnHeader4.Width = 325;
			// 
			// UserControlObjectCalculation
			// 
			this.Controls.Add(this.tabControlGraphCalculate);
			this.Name = "UserControlObjectCalculation";
			this.Size = new System.Drawing.Size(744, 416);
			this.tabControlGraphCalculate.ResumeLayout(false);
			this.tabPageGraphUR.ResumeLayout(false);
			this.tabPageGraphFrsi.ResumeLayout(false);
			this.groupBoxFrsi.ResumeLayout(false);
			this.groupBoxFrsiSummary.ResumeLayout(false);
			this.groupBoxFrsiSummary1.ResumeLayout(false);
			this.groupBoxFrsiSummary2.ResumeLayout(false);
			this.tabPageGraphCondensation.ResumeLayout(false);
			this.groupBoxGraphSummaryDescription.ResumeLayout(false);
			this.panelCondensationMaths.ResumeLayout(false);
			this.groupBoxGraphDetails.ResumeLayout(false);
			this.groupBoxGraphSummary.ResumeLayout(false);
			this.panelCondensation.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		/// <summary>
		/// Pushes the partition's values into the labels, then rebuilds the condensation face list
		/// and the summary text. Call it before InvalidateFrsi or InvalidateCondensation so the
		/// repaint uses the new partition.
		/// </summary>
		public void UpdateReport(TPartition tlPartition)
		{
			tPartition =tlPartition;
			labelGraphU.Text = "U = " +FormIso.DoubleToString(tPartition.fU) +" [W/m²K]";
			labelGraphR.Text = "R = " +FormIso.DoubleToString(tPartition.fR)+"[m²K/W]";
			labelTableFrsiSummaryData1.Text = "f(Rsi) = " + FormIso.DoubleToString(tPartition.fRsiCalc);
			labelTableFrsiSummaryData2.Text = "f(Rsi, max) = " + FormIso.DoubleToString(tPartition.fRsiCritical);
			labelTableFrsiSummaryDescription3.Text = tPartition.GetFrsiSummaryDescription();
			labelTableFrsiSummaryDescription4.Text = tPartition.GetFrsiSummaryDescriptionRed();

			// With no faces, the face list and the two graph radio buttons are disabled or hidden,
			// and the info text box moves up from y=216 to y=72 to fill the freed space.
			if(tPartition.lFaces.Count>0)
			{
				labelSummaryFaceDescription.Visible=true;
				listViewSummaryFaceDescription.Visible=true;
				radioButtonGraphSummaryCondensation.Enabled=true;
				radioButtonGraphSummaryMoisture.Enabled=true;
				labelSummaryFaceInfo.Location = new Point(16,216);
			}
			else
			{
				labelSummaryFaceDescription.Visible=false;
				listViewSummaryFaceDescription.Visible=false;
				radioButtonGraphSummaryCondensation.Enabled=false;
				radioButtonGraphSummaryMoisture.Enabled=false;
				labelSummaryFaceInfo.Location = new Point(16,72);
			}

			labelSummaryDescription.Text = tPartition.GetSummaryDescription();
			
			if(tPartition.lFaces.Count!=0)
			{
				// Items are rebuilt only when faces exist; with none the list was hidden above
				// instead.
				listViewSummaryFaceDescription.Items.Clear();
				for(int i=0;i<tPartition.lFaces.Count;i++)
				{
					TFace objTFace = (TFace)tPartition.lFaces[i];
					// Each row names the interface between layer iIndex and the next one, so
					// iIndex 2 gives "2-3". lLayersCalc must therefore hold an entry at iIndex+1,
					// and lCondensation must hold an entry at iGMaxMonth.
					ListViewItem item =  listViewSummaryFaceDescription.Items.Add(objTFace.iIndex.ToString() + "-" + (objTFace.iIndex+1).ToString());
					item.SubItems.Add(Iso.Graph.ZGraph.GetMonth(tPartition.lCondensation[objTFace.iGMaxMonth].iMonth));
					item.SubItems.Add(FormIso.DoubleToString(objTFace.fGMaxValue));
					item.SubItems.Add(((TMaterial)tPartition.lLayersCalc[objTFace.iIndex]).sName + " i " + ((TMaterial)tPartition.lLayersCalc[objTFace.iIndex+1]).sName);
				}
			}
			// An empty face summary hides the text box entirely rather than showing a blank area.
			if(tPartition.GetFaceSummaryDescription() == "")
				labelSummaryFaceInfo.Visible=false;
			else
			{
				labelSummaryFaceInfo.Visible=true;
				labelSummaryFaceInfo.Text = tPartition.GetFaceSummaryDescription();
			}
		}

		private void pictureBoxFrsi_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(tPartition==null)
				return;
			// The table is drawn 6 pixels below the top of the picture box, at the box's current
			// size.
			Iso.Graph.ZGraphTable.DrawTable(e.Graphics,tPartition,pictureBoxFrsi.Size,new Point(0,6),false);
		}

		private void radioButtonGraphSummary_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires on both the button losing the check and the one gaining it;
			// this guard runs the switch only for the newly checked one.
			if(radioButtonGraphSummary.Checked==false)
				return;
			groupBoxGraphSummary.Enabled=true;
			groupBoxGraphDetails.Enabled=false;
			labelGraphDetailsTable.Visible = false;
			// The info choice replaces the drawing panel with the text group, while the other
			// summary choices show the panel.
			if(radioButtonGraphSummaryInfo.Checked == true)
			{
				panelCondensation.Visible=false;
				groupBoxGraphSummaryDescription.Visible=true;
			}
			else
			{
				panelCondensation.Visible=true;
				groupBoxGraphSummaryDescription.Visible=false;
			}
			InvalidateCondensation();
		}

		private void radioButtonGraphDetails_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonGraphDetails.Checked==false)
				return;
			groupBoxGraphSummary.Enabled=false;
			groupBoxGraphDetails.Enabled=true;
			groupBoxGraphSummaryDescription.Visible=false;
			panelCondensation.Visible=true;
			InvalidateCondensation();
		}

		private void comboBoxGraphDetailsMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			InvalidateCondensation();
		}

		private void radioButtonGraphSummaryTable_CheckedChanged(object sender, System.EventArgs e)
		{
			InvalidateCondensation();
		}

		private void radioButtonGraphSummaryCondensation_CheckedChanged(object sender, System.EventArgs e)
		{
			InvalidateCondensation();
		}

		private void radioButtonGraphSummaryMoisture_CheckedChanged(object sender, System.EventArgs e)
		{
			InvalidateCondensation();
		}

		private void radioButtonGraphDetailsGraph_CheckedChanged(object sender, System.EventArgs e)
		{
			InvalidateCondensation();
		}

		private void radioButtonGraphDetailsTable_CheckedChanged(object sender, System.EventArgs e)
		{
			InvalidateCondensation();
		}

		/// <summary>
		/// Chooses what to draw from the checked buttons. Summary mode picks from three exclusive
		/// buttons; Details mode draws either the month's line graph or its table.
		/// </summary>
		private void pictureBoxCondensation_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(tPartition==null)
				return;

			if(radioButtonGraphSummary.Checked==true)
			{
				labelGraphDetailsTable.Visible = false;
				if(radioButtonGraphSummaryTable.Checked == true)
				{
					// Widens the box when the two-column table is wider than the baseline, adding
					// a 10-pixel margin. For example, a 700-pixel table against the 575 baseline
					// gives 710x370, and the panel then scrolls horizontally. Otherwise the box is
					// reset to the baseline.
					if(pictureBoxCondensationSize.Width < Iso.Graph.ZGraphTableTwoColumn.GetSizeTableTwoColumn(tPartition,new Point(0,6))[0])
						pictureBoxCondensation.Size = new Size(Iso.Graph.ZGraphTableTwoColumn.GetSizeTableTwoColumn(tPartition,new Point(0,6))[0]+10,pictureBoxCondensationSize.Height);
					else
						pictureBoxCondensation.Size = new Size(pictureBoxCondensationSize.Width,pictureBoxCondensationSize.Height);

					Iso.Graph.ZGraphTableTwoColumn.DrawTable(e.Graphics,tPartition,pictureBoxCondensation.Size,new Point(0,6),false);	
				}
				
				if(radioButtonGraphSummaryCondensation.Checked == true)
				{
					// sGraphTitle is static on ZGraphColumn, so it is set just before each
					// DrawGraph call. The boolean then chooses condensation (true) or accumulated
					// moisture (false).
					Iso.Graph.ZGraphColumn.sGraphTitle = "Kondensacja międzywarstwowa";
					Iso.Graph.ZGraphColumn.DrawGraph(e.Graphics,tPartition,true,pictureBoxCondensation.Size,new Point(0,0));
				}
				if(radioButtonGraphSummaryMoisture.Checked == true)
				{
					Iso.Graph.ZGraphColumn.sGraphTitle = "Zakumulowana ilość wilgoci";
					Iso.Graph.ZGraphColumn.DrawGraph(e.Graphics,tPartition,false,pictureBoxCondensation.Size,new Point(0,0));
				}
			}
			else
			{
				if(radioButtonGraphDetailsGraph.Checked == true)
				{
					labelGraphDetailsTable.Visible = false;
					Iso.Graph.ZGraphLine.DrawGraph(e.Graphics,tPartition,comboBoxGraphDetailsMonth.SelectedIndex,pictureBoxCondensation.Size,new Point(0,0));
				}
				if(radioButtonGraphDetailsTable.Checked == true)
				{
					labelGraphDetailsTable.Visible = false;
					// Same approach as the width case, but for height. The table starts at y=40,
					// which leaves room for the title drawn at the top; the box grows to the table
					// height plus 10 when that exceeds the baseline height.
					if(pictureBoxCondensationSize.Height < Iso.Graph.ZGraphTableTwoTable.GetSizeTableTwoTable(tPartition,comboBoxGraphDetailsMonth.SelectedIndex,new Point(0,40))[1])
						pictureBoxCondensation.Size = new Size(pictureBoxCondensationSize.Width,Iso.Graph.ZGraphTableTwoTable.GetSizeTableTwoTable(tPartition,comboBoxGraphDetailsMonth.SelectedIndex,new Point(0,40))[1]+10);
					else
						pictureBoxCondensation.Size = new Size(pictureBoxCondensationSize.Width,pictureBoxCondensationSize.Height);

					Font objFont = new Font("Arial",10,FontStyle.Bold);
					SolidBrush objSolidBrush = new SolidBrush(System.Drawing.Color.Black);
					Pen objPen = new Pen(System.Drawing.Color.Transparent);
					// The title is drawn into the picture rather than shown on
					// labelGraphDetailsTable, so it scrolls together with the table.
					Iso.Graph.ZGraph.DrawStringCenter(e.Graphics,"Tabela rozkładu temperatury i ciśnienia pary wodnej",objFont,objSolidBrush,pictureBoxCondensation.Size.Width,20,0,0,objPen,"Center");
					Iso.Graph.ZGraphTableTwoTable.DrawTable(e.Graphics,tPartition,comboBoxGraphDetailsMonth.SelectedIndex,pictureBoxCondensation.Size,new Point(0,40),false);
					// The font, brush and pen are created on every paint and disposed here to
					// release their GDI handles.
					objFont.Dispose();
					objSolidBrush.Dispose();
					objPen.Dispose();


				}
			}
		}

		private void radioButtonGraphSummaryInfo_CheckedChanged(object sender, System.EventArgs e)
		{
			// Mirrors the branch in radioButtonGraphSummary_CheckedChanged, but runs on both check
			// and uncheck, so leaving the info choice brings the panel back.
			if(radioButtonGraphSummaryInfo.Checked)
			{
				groupBoxGraphSummaryDescription.Visible=true;
				panelCondensation.Visible=false;
			}
			else
			{
				groupBoxGraphSummaryDescription.Visible=false;
				panelCondensation.Visible=true;
			}
			InvalidateCondensation();
		}

		public void InvalidateFrsi()
		{
			pictureBoxFrsi.Invalidate();
		}

		/// <summary>
		/// Works out the background and border each view needs. Graph views get WhiteSmoke with a
		/// single border and the baseline size; table and info views get the control color with no
		/// border. If nothing changes, the box is invalidated explicitly. Otherwise, setting
		/// BackColor or BorderStyle triggers the repaint itself.
		/// </summary>
		public void InvalidateCondensation()
		{
			Color objColor = SystemColors.Control;
			BorderStyle objBorderStyle =BorderStyle.None;
			// The inner if/else has no braces, so its else pairs with the inner condition and
			// applies only in Summary mode.
			if(radioButtonGraphSummary.Checked == true)
				if(radioButtonGraphSummaryTable.Checked==true || radioButtonGraphSummaryInfo.Checked ==true	)
				{
					objColor = SystemColors.Control;
					objBorderStyle = BorderStyle.None;
				}
				else
				{
					objColor = Color.WhiteSmoke;
					objBorderStyle = BorderStyle.FixedSingle;
					pictureBoxCondensation.Size = new Size(pictureBoxCondensationSize.Width,pictureBoxCondensationSize.Height);
				}
			if(radioButtonGraphDetails.Checked == true)
			{
				if(radioButtonGraphDetailsTable.Checked==true)
				{
					objColor = SystemColors.Control;
					objBorderStyle = BorderStyle.None;
				}
				else
				{
					pictureBoxCondensation.Size = new Size(pictureBoxCondensationSize.Width,pictureBoxCondensationSize.Height);
					objColor = Color.WhiteSmoke;
					objBorderStyle = BorderStyle.FixedSingle;
				}
			}
			if(pictureBoxCondensation.BackColor==objColor && pictureBoxCondensation.BorderStyle == objBorderStyle)
				pictureBoxCondensation.Invalidate();
			else
			{
				pictureBoxCondensation.BackColor = objColor;
				pictureBoxCondensation.BorderStyle = objBorderStyle;
			}

		}

		private void radioButtonFrsiTable_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shows the drawn f(Rsi) table and its caption, and hides the written summary group.
			labelTableFrsiDescription.Visible = true;
			pictureBoxFrsi.Visible = true;
			groupBoxFrsiSummary.Visible = false;
		}

		private void radioButtonFrsiSummary_CheckedChanged(object sender, System.EventArgs e)
		{
			// Hides the table and its caption and shows the summary group filled in by
			// UpdateReport.
			labelTableFrsiDescription.Visible = false;
			pictureBoxFrsi.Visible = false;
			groupBoxFrsiSummary.Visible = true;
		}

		private void listViewSummaryFaceDescription_Resize(object sender, System.EventArgs e)
		{
			// Gives the last column whatever width the other three columns leave. For example, a
			// 560-pixel list gives 560-30-64-75-4 = 387.
			columnHeaderBetween.Width = listViewSummaryFaceDescription.Size.Width-columnHeaderIndex.Width-columnHeaderMonth.Width-columnHeaderGc.Width-4;
		}
	}
}
