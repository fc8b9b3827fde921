/*
 * A WinForms panel where the user picks which object-description fields, report sections and
 * months go into a printout. Pressing Print or Print Preview first checks that TPrint.lPartition
 * holds at least one entry. If it does, SetPrint copies every checkbox state into static TPrint
 * fields, and then TPrint.Print runs. The only difference between the two buttons is the flag
 * passed to Print. Each group has a "select/deselect all" box that sets every box in its group to
 * its own state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Iso
{
	public class UserControlObjectReport : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.Button buttonPrintPreview;
		private System.Windows.Forms.GroupBox groupBoxObjectInfo;
		private System.Windows.Forms.GroupBox groupBoxReportElements;
		private System.Windows.Forms.CheckBox checkBoxPartitionInfo;
		private System.Windows.Forms.CheckBox checkBoxJanuary;
		private System.Windows.Forms.CheckBox checkBoxFebruary;
		private System.Windows.Forms.CheckBox checkBoxMarch;
		private System.Windows.Forms.CheckBox checkBoxJune;
		private System.Windows.Forms.CheckBox checkBoxMay;
		private System.Windows.Forms.CheckBox checkBoxApril;
		private System.Windows.Forms.CheckBox checkBoxSeptember;
		private System.Windows.Forms.CheckBox checkBoxAugust;
		private System.Windows.Forms.CheckBox checkBoxJuly;
		private System.Windows.Forms.CheckBox checkBoxDecember;
		private System.Windows.Forms.CheckBox checkBoxNovember;
		private System.Windows.Forms.CheckBox checkBoxOctober;
		private System.Windows.Forms.CheckBox checkBoxSelectDeselectAll;
		private System.Windows.Forms.CheckBox checkBoxDataFrsi;
		private System.Windows.Forms.CheckBox checkBoxDataCondensation;
		private System.Windows.Forms.CheckBox checkBoxDataCondensationGraph;
		private System.Windows.Forms.CheckBox checkBoxDataMoistureGraph;
		private System.Windows.Forms.CheckBox checkBoxDataMonth;
		public TPartition tPartition;
		private System.Windows.Forms.CheckBox checkBoxInfoBase;
		private System.Windows.Forms.CheckBox checkBoxSelectDeselectAllInfo;
		private System.Windows.Forms.CheckBox checkBoxInfoInvestor;
		private System.Windows.Forms.CheckBox checkBoxInfoObjectAdress;
		private System.Windows.Forms.CheckBox checkBoxInfoInvestorAdress;
		private System.Windows.Forms.CheckBox checkBoxInfoUnitProjectName;
		private System.Windows.Forms.CheckBox checkBoxInfoUnitProjectAdress;
		private System.Windows.Forms.CheckBox checkBoxInfoDesigner;
		private System.Windows.Forms.CheckBox checkBoxInfoElaboration;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds and lays out every child control. None of them sets Checked, so all options start
		/// unchecked.
		/// </summary>
		public UserControlObjectReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in InitializeComponent, so it stays null and this guard
			// skips disposal.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonPrint = new System.Windows.Forms.Button();
			this.buttonPrintPreview = new System.Windows.Forms.Button();
			this.groupBoxObjectInfo = new System.Windows.Forms.GroupBox();
			this.checkBoxInfoInvestor = new System.Windows.Forms.CheckBox();
			this.checkBoxInfoBase = new System.Windows.Forms.CheckBox();
			this.checkBoxInfoObjectAdress = new System.Windows.Forms.CheckBox();
			this.checkBoxInfoInvestorAdress = new System.Windows.Forms.CheckBox();
			this.checkBoxInfoUnitProjectName = new System.Windows.Forms.CheckBox();
			this.checkBoxInfoUnitProjectAdress = new System.Windows.Forms.CheckBox();
			this.checkBoxInfoDesigner = new System.Windows.Forms.CheckBox();
			this.checkBoxInfoElaboration = new System.Windows.Forms.CheckBox();
			this.checkBoxSelectDeselectAllInfo = new System.Windows.Forms.CheckBox();
			this.groupBoxReportElements = new System.Windows.Forms.GroupBox();
			this.checkBoxSelectDeselectAll = new System.Windows.Forms.CheckBox();
			this.checkBoxDecember = new System.Windows.Forms.CheckBox();
			this.checkBoxNovember = new System.Windows.Forms.CheckBox();
			this.checkBoxOctober = new System.Windows.Forms.CheckBox();
			this.checkBoxSeptember = new System.Windows.Forms.CheckBox();
			this.checkBoxAugust = new System.Windows.Forms.CheckBox();
			this.checkBoxJuly = new System.Windows.Forms.CheckBox();
			this.checkBoxJune = new System.Windows.Forms.CheckBox();
			this.checkBoxMay = new System.Windows.Forms.CheckBox();
			this.checkBoxApril = new System.Windows.Forms.CheckBox();
			this.checkBoxMarch = new System.Windows.Forms.CheckBox();
			this.checkBoxFebruary = new System.Windows.Forms.CheckBox();
			this.checkBoxJanuary = new System.Windows.Forms.CheckBox();
			this.checkBoxDataMonth = new System.Windows.Forms.CheckBox();
			this.checkBoxDataMoistureGraph = new System.Windows.Forms.CheckBox();
			this.checkBoxDataCondensationGraph = new System.Windows.Forms.CheckBox();
			this.checkBoxDataCondensation = new System.Windows.Forms.CheckBox();
			this.checkBoxDataFrsi = new System.Windows.Forms.CheckBox();
			this.checkBoxPartitionInfo = new System.Windows.Forms.CheckBox();
			this.groupBoxObjectInfo.SuspendLayout();
			this.groupBoxReportElements.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonPrint
			// 
			this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonPrint.Location = new System.Drawing.Point(600, 368);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.TabIndex = 30;
			this.buttonPrint.Text = "Drukuj";
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// buttonPrintPreview
			// 
			this.buttonPrintPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonPrintPreview.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonPrintPreview.Location = new System.Drawing.Point(456, 368);
			this.buttonPrintPreview.Name = "buttonPrintPreview";
			this.buttonPrintPreview.Size = new System.Drawing.Size(136, 23);
			this.buttonPrintPreview.TabIndex = 29;
			this.buttonPrintPreview.Text = "Podgląd wydruku";
			this.buttonPrintPreview.Click += new System.EventHandler(this.buttonPrintPreview_Click);
			// 
			// groupBoxObjectInfo
			// 
			this.groupBoxObjectInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxObjectInfo.Controls.Add(this.checkBoxInfoInvestor);
			this.groupBoxObjectInfo.Controls.Add(this.checkBoxInfoBase);
			this.groupBoxObjectInfo.Controls.Add(this.checkBoxInfoObjectAdress);
			this.groupBoxObjectInfo.Controls.Add(this.checkBoxInfoInvestorAdress);
			this.groupBoxObjectInfo.Controls.Add(this.checkBoxInfoUnitProjectName);
			this.groupBoxObjectInfo.Controls.Add(this.checkBoxInfoUnitProjectAdress);
			this.groupBoxObjectInfo.Controls.Add(this.checkBoxInfoDesigner);
			this.groupBoxObjectInfo.Controls.Add(this.checkBoxInfoElaboration);
			this.groupBoxObjectInfo.Controls.Add(this.checkBoxSelectDeselectAllInfo);
			this.groupBoxObjectInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBoxObjectInfo.Location = new System.Drawing.Point(8, 8);
			this.groupBoxObjectInfo.Name = "groupBoxObjectInfo";
			this.groupBoxObjectInfo.Size = new System.Drawing.Size(668, 88);
			this.groupBoxObjectInfo.TabIndex = 2;
			this.groupBoxObjectInfo.TabStop = false;
			this.groupBoxObjectInfo.Text = "Informacja o obiekcie";
			// 
			// checkBoxInfoInvestor
			// 
			this.checkBoxInfoInvestor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxInfoInvestor.Location = new System.Drawing.Point(160, 16);
			this.checkBoxInfoInvestor.Name = "checkBoxInfoInvestor";
			this.checkBoxInfoInvestor.Size = new System.Drawing.Size(112, 24);
			this.checkBoxInfoInvestor.TabIndex = 3;
			this.checkBoxInfoInvestor.Text = "nazwa inwestora";
			// 
			// checkBoxInfoBase
			// 
			this.checkBoxInfoBase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxInfoBase.Location = new System.Drawing.Point(24, 16);
			this.checkBoxInfoBase.Name = "checkBoxInfoBase";
			this.checkBoxInfoBase.Size = new System.Drawing.Size(128, 24);
			this.checkBoxInfoBase.TabIndex = 1;
			this.checkBoxInfoBase.Text = "nazwa i opis obiektu";
			// 
			// checkBoxInfoObjectAdress
			// 
			this.checkBoxInfoObjectAdress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxInfoObjectAdress.Location = new System.Drawing.Point(24, 40);
			this.checkBoxInfoObjectAdress.Name = "checkBoxInfoObjectAdress";
			this.checkBoxInfoObjectAdress.TabIndex = 2;
			this.checkBoxInfoObjectAdress.Text = "adres inwestycji";
			// 
			// checkBoxInfoInvestorAdress
			// 
			this.checkBoxInfoInvestorAdress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxInfoInvestorAdress.Location = new System.Drawing.Point(160, 40);
			this.checkBoxInfoInvestorAdress.Name = "checkBoxInfoInvestorAdress";
			this.checkBoxInfoInvestorAdress.TabIndex = 4;
			this.checkBoxInfoInvestorAdress.Text = "adres inwestora";
			// 
			// checkBoxInfoUnitProjectName
			// 
			this.checkBoxInfoUnitProjectName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxInfoUnitProjectName.Location = new System.Drawing.Point(280, 16);
			this.checkBoxInfoUnitProjectName.Name = "checkBoxInfoUnitProjectName";
			this.checkBoxInfoUnitProjectName.Size = new System.Drawing.Size(168, 24);
			this.checkBoxInfoUnitProjectName.TabIndex = 5;
			this.checkBoxInfoUnitProjectName.Text = "nazwa jednostki projektowej";
			// 
			// checkBoxInfoUnitProjectAdress
			// 
			this.checkBoxInfoUnitProjectAdress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxInfoUnitProjectAdress.Location = new System.Drawing.Point(280, 40);
			this.checkBoxInfoUnitProjectAdress.Name = "checkBoxInfoUnitProjectAdress";
			this.checkBoxInfoUnitProjectAdress.Size = new System.Drawing.Size(168, 24);
			this.checkBoxInfoUnitProjectAdress.TabIndex = 6;
			this.checkBoxInfoUnitProjectAdress.Text = "adres jednostki projektowej";
			// 
			// checkBoxInfoDesigner
			// 
			this.checkBoxInfoDesigner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxInfoDesigner.Location = new System.Drawing.Point(456, 16);
			this.checkBoxInfoDesigner.Name = "checkBoxInfoDesigner";
			this.checkBoxInfoDesigner.Size = new System.Drawing.Size(80, 24);
			this.checkBoxInfoDesigner.TabIndex = 7;
			this.checkBoxInfoDesigner.Text = "projektanci";
			// 
			// checkBoxInfoElaboration
			// 
			this.checkBoxInfoElaboration.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxInfoElaboration.Location = new System.Drawing.Point(544, 16);
			this.checkBoxInfoElaboration.Name = "checkBoxInfoElaboration";
			this.checkBoxInfoElaboration.Size = new System.Drawing.Size(88, 24);
			this.checkBoxInfoElaboration.TabIndex = 8;
			this.checkBoxInfoElaboration.Text = "opracowanie";
			// 
			// checkBoxSelectDeselectAllInfo
			// 
			this.checkBoxSelectDeselectAllInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxSelectDeselectAllInfo.Location = new System.Drawing.Point(16, 64);
			this.checkBoxSelectDeselectAllInfo.Name = "checkBoxSelectDeselectAllInfo";
			this.checkBoxSelectDeselectAllInfo.Size = new System.Drawing.Size(176, 22);
			this.checkBoxSelectDeselectAllInfo.TabIndex = 9;
			this.checkBoxSelectDeselectAllInfo.Text = "zaznacz/odznacz wszystkie";
			this.checkBoxSelectDeselectAllInfo.CheckedChanged += new System.EventHandler(this.checkBoxSelectDeselectAllInfo_CheckedChanged);
			// 
			// groupBoxReportElements
			// 
			this.groupBoxReportElements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxReportElements.Controls.Add(this.checkBoxSelectDeselectAll);
			this.groupBoxReportElements.Controls.Add(this.checkBoxDecember);
			this.groupBoxReportElements.Controls.Add(this.checkBoxNovember);
			this.groupBoxReportElements.Controls.Add(this.checkBoxOctober);
			this.groupBoxReportElements.Controls.Add(this.checkBoxSeptember);
			this.groupBoxReportElements.Controls.Add(this.checkBoxAugust);
			this.groupBoxReportElements.Controls.Add(this.checkBoxJuly);
			this.groupBoxReportElements.Controls.Add(this.checkBoxJune);
			this.groupBoxReportElements.Controls.Add(this.checkBoxMay);
			this.groupBoxReportElements.Controls.Add(this.checkBoxApril);
			this.groupBoxReportElements.Controls.Add(this.checkBoxMarch);
			this.groupBoxReportElements.Controls.Add(this.checkBoxFebruary);
			this.groupBoxReportElements.Controls.Add(this.checkBoxJanuary);
			this.groupBoxReportElements.Controls.Add(this.checkBoxDataMonth);
			this.groupBoxReportElements.Controls.Add(this.checkBoxDataMoistureGraph);
			this.groupBoxReportElements.Controls.Add(this.checkBoxDataCondensationGraph);
			this.groupBoxReportElements.Controls.Add(this.checkBoxDataCondensation);
			this.groupBoxReportElements.Controls.Add(this.checkBoxDataFrsi);
			this.groupBoxReportElements.Controls.Add(this.checkBoxPartitionInfo);
			this.groupBoxReportElements.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBoxReportElements.Location = new System.Drawing.Point(8, 104);
			this.groupBoxReportElements.Name = "groupBoxReportElements";
			this.groupBoxReportElements.Size = new System.Drawing.Size(668, 256);
			this.groupBoxReportElements.TabIndex = 3;
			this.groupBoxReportElements.TabStop = false;
			this.groupBoxReportElements.Text = "Elementy raportu";
			// 
			// checkBoxSelectDeselectAll
			// 
			this.checkBoxSelectDeselectAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxSelectDeselectAll.Location = new System.Drawing.Point(32, 232);
			this.checkBoxSelectDeselectAll.Name = "checkBoxSelectDeselectAll";
			this.checkBoxSelectDeselectAll.Size = new System.Drawing.Size(176, 22);
			this.checkBoxSelectDeselectAll.TabIndex = 28;
			this.checkBoxSelectDeselectAll.Text = "zaznacz/odznacz wszystkie";
			this.checkBoxSelectDeselectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectDeselectAll_CheckedChanged);
			// 
			// checkBoxDecember
			// 
			this.checkBoxDecember.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxDecember.Location = new System.Drawing.Point(400, 208);
			this.checkBoxDecember.Name = "checkBoxDecember";
			this.checkBoxDecember.TabIndex = 27;
			this.checkBoxDecember.Text = "grudzień";
			// 
			// checkBoxNovember
			// 
			this.checkBoxNovember.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxNovember.Location = new System.Drawing.Point(400, 188);
			this.checkBoxNovember.Name = "checkBoxNovember";
			this.checkBoxNovember.TabIndex = 26;
			this.checkBoxNovember.Text = "listopad";
			// 
			// checkBoxOctober
			// 
			this.checkBoxOctober.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxOctober.Location = new System.Drawing.Point(400, 168);
			this.checkBoxOctober.Name = "checkBoxOctober";
			this.checkBoxOctober.TabIndex = 25;
			this.checkBoxOctober.Text = "pażdziernik";
			// 
			// checkBoxSeptember
			// 
			this.checkBoxSeptember.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxSeptember.Location = new System.Drawing.Point(280, 208);
			this.checkBoxSeptember.Name = "checkBoxSeptember";
			this.checkBoxSeptember.TabIndex = 24;
			this.checkBoxSeptember.Text = "wrzesień";
			// 
			// checkBoxAugust
			// 
			this.checkBoxAugust.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxAugust.Location = new System.Drawing.Point(280, 188);
			this.checkBoxAugust.Name = "checkBoxAugust";
			this.checkBoxAugust.TabIndex = 23;
			this.checkBoxAugust.Text = "sierpień";
			// 
			// checkBoxJuly
			// 
			this.checkBoxJuly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxJuly.Location = new System.Drawing.Point(280, 168);
			this.checkBoxJuly.Name = "checkBoxJuly";
			this.checkBoxJuly.TabIndex = 22;
			this.checkBoxJuly.Text = "lipiec";
			// 
			// checkBoxJune
			// 
			this.checkBoxJune.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxJune.Location = new System.Drawing.Point(160, 208);
			this.checkBoxJune.Name = "checkBoxJune";
			this.checkBoxJune.TabIndex = 21;
			this.checkBoxJune.Text = "czerwiec";
			// 
			// checkBoxMay
			// 
			this.checkBoxMay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxMay.Location = new System.Drawing.Point(160, 188);
			this.checkBoxMay.Name = "checkBoxMay";
			this.checkBoxMay.TabIndex = 20;
			this.checkBoxMay.Text = "maj";
			// 
			// checkBoxApril
			// 
			this.checkBoxApril.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxApril.Location = new System.Drawing.Point(160, 168);
			this.checkBoxApril.Name = "checkBoxApril";
			this.checkBoxApril.TabIndex = 19;
			this.checkBoxApril.Text = "kwiecień";
			// 
			// checkBoxMarch
			// 
			this.checkBoxMarch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxMarch.Location = new System.Drawing.Point(40, 208);
			this.checkBoxMarch.Name = "checkBoxMarch";
			this.checkBoxMarch.TabIndex = 18;
			this.checkBoxMarch.Text = "marzec";
			// 
			// checkBoxFebruary
			// 
			this.checkBoxFebruary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxFebruary.Location = new System.Drawing.Point(40, 188);
			this.checkBoxFebruary.Name = "checkBoxFebruary";
			this.checkBoxFebruary.TabIndex = 17;
			this.checkBoxFebruary.Text = "luty";
			// 
			// checkBoxJanuary
			// 
			this.checkBoxJanuary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxJanuary.Location = new System.Drawing.Point(40, 168);
			this.checkBoxJanuary.Name = "checkBoxJanuary";
			this.checkBoxJanuary.TabIndex = 16;
			this.checkBoxJanuary.Text = "styczeń";
			// 
			// checkBoxDataMonth
			// 
			this.checkBoxDataMonth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxDataMonth.Location = new System.Drawing.Point(16, 144);
			this.checkBoxDataMonth.Name = "checkBoxDataMonth";
			this.checkBoxDataMonth.Size = new System.Drawing.Size(608, 24);
			this.checkBoxDataMonth.TabIndex = 15;
			this.checkBoxDataMonth.Text = "szczegółowe wyniki rozkładu temperatury i ciśnienia pary wodnej w przegrodzie dla " +
				"wybranych miesięcy ";
			// 
			// checkBoxDataMoistureGraph
			// 
			this.checkBoxDataMoistureGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxDataMoistureGraph.Location = new System.Drawing.Point(40, 116);
			this.checkBoxDataMoistureGraph.Name = "checkBoxDataMoistureGraph";
			this.checkBoxDataMoistureGraph.Size = new System.Drawing.Size(328, 24);
			this.checkBoxDataMoistureGraph.TabIndex = 14;
			this.checkBoxDataMoistureGraph.Text = "wykres wilgotności materiału przegrody ";
			// 
			// checkBoxDataCondensationGraph
			// 
			this.checkBoxDataCondensationGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxDataCondensationGraph.Location = new System.Drawing.Point(40, 96);
			this.checkBoxDataCondensationGraph.Name = "checkBoxDataCondensationGraph";
			this.checkBoxDataCondensationGraph.Size = new System.Drawing.Size(464, 24);
			this.checkBoxDataCondensationGraph.TabIndex = 13;
			this.checkBoxDataCondensationGraph.Text = "wykres ilości kondensatu wykraplającego się w przegrodzie w trakcie roku";
			// 
			// checkBoxDataCondensation
			// 
			this.checkBoxDataCondensation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxDataCondensation.Location = new System.Drawing.Point(16, 72);
			this.checkBoxDataCondensation.Name = "checkBoxDataCondensation";
			this.checkBoxDataCondensation.Size = new System.Drawing.Size(272, 24);
			this.checkBoxDataCondensation.TabIndex = 12;
			this.checkBoxDataCondensation.Text = "wyniki obliczeń ilości kondensatu";
			// 
			// checkBoxDataFrsi
			// 
			this.checkBoxDataFrsi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxDataFrsi.Location = new System.Drawing.Point(16, 44);
			this.checkBoxDataFrsi.Name = "checkBoxDataFrsi";
			this.checkBoxDataFrsi.Size = new System.Drawing.Size(184, 24);
			this.checkBoxDataFrsi.TabIndex = 11;
			this.checkBoxDataFrsi.Text = "wyniki obliczeń f(Rsi)";
			// 
			// checkBoxPartitionInfo
			// 
			this.checkBoxPartitionInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxPartitionInfo.Location = new System.Drawing.Point(16, 16);
			this.checkBoxPartitionInfo.Name = "checkBoxPartitionInfo";
			this.checkBoxPartitionInfo.Size = new System.Drawing.Size(352, 24);
			this.checkBoxPartitionInfo.TabIndex = 10;
			this.checkBoxPartitionInfo.Text = "informacja o przegrodzie i jej elementach składowych";
			// 
			// UserControlObjectReport
			// 
			this.Controls.Add(this.groupBoxReportElements);
			this.Controls.Add(this.groupBoxObjectInfo);
			this.Controls.Add(this.buttonPrintPreview);
			this.Controls.Add(this.buttonPrint);
			this.Name = "UserControlObjectReport";
			this.Size = new System.Drawing.Size(688, 400);
			this.groupBoxObjectInfo.ResumeLayout(false);
			this.groupBoxReportElements.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonPrint_Click(object sender, System.EventArgs e)
		{
			// With an empty partition list, a warning is shown and nothing else happens: no flags
			// are copied to TPrint.
			if (TPrint.lPartition.Count==0)
				MessageBox.Show(this,"Nie została wybrana żadna przegroda!","Drukowanie",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			else
				{
				// SetPrint must run before Print so the printout reads the current checkbox states
				// rather than those left from an earlier print.
				SetPrint();
				// false means a direct print; the preview handler below passes true through the
				// same path.
				TPrint.Print(false);
				}
		}

		private void buttonPrintPreview_Click(object sender, System.EventArgs e)
		{
			if (TPrint.lPartition.Count==0)
				MessageBox.Show(this,"Nie została wybrana żadna przegroda!","Podgląd wydruku",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			else
				{
				SetPrint();
				TPrint.Print(true);
				}
		}

		/// <summary>
		/// Writes the form state into static TPrint fields that Print reads later. It overwrites
		/// every flag on each call, so nothing carries over from a previous run.
		/// </summary>
		private void SetPrint()
		{
			TPrint.bDataPartitionInfo=checkBoxPartitionInfo.Checked;
			TPrint.bDataFrsi=checkBoxDataFrsi.Checked;
			TPrint.bDataCondensation=checkBoxDataCondensation.Checked;
			TPrint.bDataCondensationGraph=checkBoxDataCondensationGraph.Checked;
			TPrint.bDataMoistureGraph=checkBoxDataMoistureGraph.Checked;
			TPrint.bDataMonth=checkBoxDataMonth.Checked;

            // The array indices follow the tab order of the info boxes: 0 is name/description, 1
            // is investment address, and so on up to 7 for elaboration.
            TPrint.blDescription[0] = checkBoxInfoBase.Checked;
            TPrint.blDescription[1] = checkBoxInfoObjectAdress.Checked;
            TPrint.blDescription[2] = checkBoxInfoInvestor.Checked;
            TPrint.blDescription[3] = checkBoxInfoInvestorAdress.Checked;
            TPrint.blDescription[4] = checkBoxInfoUnitProjectName.Checked;
            TPrint.blDescription[5] = checkBoxInfoUnitProjectAdress.Checked;
            TPrint.blDescription[6] = checkBoxInfoDesigner.Checked;
            TPrint.blDescription[7] = checkBoxInfoElaboration.Checked;

            // This is reset first so the loop below only ever raises it. Without the reset, a true
            // value from an earlier print would survive even after all eight boxes were cleared.
            TPrint.bDescription = false;

            // bDescription becomes true if any of the eight fields is checked. For example,
            // checking only the designers box sets index 6, which makes it true.
            for (int i = 0; i < 8; i++)
                if (TPrint.blDescription[i] == true) TPrint.bDescription = true;

            // The index is the month number minus one, so January is 0 and December is 11.
            TPrint.bMonth[0] = checkBoxJanuary.Checked;
            TPrint.bMonth[1] = checkBoxFebruary.Checked;
            TPrint.bMonth[2] = checkBoxMarch.Checked;
            TPrint.bMonth[3] = checkBoxApril.Checked;
            TPrint.bMonth[4] = checkBoxMay.Checked;
            TPrint.bMonth[5] = checkBoxJune.Checked;
            TPrint.bMonth[6] = checkBoxJuly.Checked;
            TPrint.bMonth[7] = checkBoxAugust.Checked;
            TPrint.bMonth[8] = checkBoxSeptember.Checked;
            TPrint.bMonth[9] = checkBoxOctober.Checked;
            TPrint.bMonth[10] = checkBoxNovember.Checked;
            TPrint.bMonth[11] = checkBoxDecember.Checked;
		}

		/// <summary>
		/// Pushes the master box's state onto all eight info boxes, which overwrites any individual
		/// choices. Changing a single box does not update the master box.
		/// </summary>
		private void checkBoxSelectDeselectAllInfo_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxInfoBase.Checked=checkBoxSelectDeselectAllInfo.Checked;
			checkBoxInfoObjectAdress.Checked=checkBoxSelectDeselectAllInfo.Checked;
			checkBoxInfoInvestor.Checked=checkBoxSelectDeselectAllInfo.Checked;
			checkBoxInfoInvestorAdress.Checked=checkBoxSelectDeselectAllInfo.Checked;
			checkBoxInfoUnitProjectName.Checked=checkBoxSelectDeselectAllInfo.Checked;
			checkBoxInfoUnitProjectAdress.Checked=checkBoxSelectDeselectAllInfo.Checked;
			checkBoxInfoDesigner.Checked=checkBoxSelectDeselectAllInfo.Checked;
			checkBoxInfoElaboration.Checked=checkBoxSelectDeselectAllInfo.Checked;
		}

		/// <summary>
		/// Same pattern for the twelve month boxes. The assignment order is irrelevant because each
		/// box just receives the master's value.
		/// </summary>
		private void checkBoxSelectDeselectAll_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxJanuary.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxFebruary.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxMarch.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxJune.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxMay.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxApril.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxSeptember.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxAugust.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxJuly.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxDecember.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxNovember.Checked=checkBoxSelectDeselectAll.Checked;
			checkBoxOctober.Checked=checkBoxSelectDeselectAll.Checked;
		}
	}
}
