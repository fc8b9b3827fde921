/*
 * Edits descriptive text about the current object: its name, description, investment address,
 * investor, design unit, two designers and three elaboration entries. The constructor builds the
 * controls, then copies each string field of tInfo, taken from FormIso.tObject, into its matching
 * text box. buttonOk_Click refuses an empty name and keeps the dialog open. Otherwise it sets
 * DialogResult to OK and copies every text box back into the same tInfo fields. Cancel only sets
 * DialogResult.Cancel, so edits made before it are never written to tInfo.
 */
namespace Iso
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Dialog for editing the descriptive information of the object.
	/// </summary>
	public class FormMoreInfo : Form
	{
		/// <summary>
		/// The controls below are created and laid out in InitializeComponent. The constructor and
		/// buttonOk_Click each pair every text box with one string field of tInfo.
		/// </summary>
		private TabControl tabControl;
		private TabPage tabPageAddress;
		private TabPage tabPageUnitProject;
		private TabPage tabPageDesigners;
		private TabPage tabPageElaboration;
		private Button buttonOk;
		private Button buttonCancel;
		private Panel panel;
		private TextBox textBoxInvestor;
		private Label labelInvestor;
		private TextBox textBoxUnitProjectAdress;
		private Label labelUnitProjectAdress;
		private TextBox textBoxUnitProjectName;
		private Label labelUnitProjectName;
		private TextBox textBoxDesignerData;
		private Label labelDesignerData;
		private TextBox textBoxDesignerRightNumber;
		private Label labelDesignerRightNumber;
		private TextBox textBoxDesignerSpecjality;
		private Label labelDesignerSpecjality;
		private TextBox textBoxDesigner;
		private Label labelDesigner;
		private TextBox textBoxDesignerSecondData;
		private Label labelDesignerSecondData;
		private TextBox textBoxDesignerSecondRightNumber;
		private Label labelDesignerSecondRightNumber;
		private TextBox textBoxDesignerSecondSpecjality;
		private Label labelDesignerSecondSpecjality;
		private TextBox textBoxDesignerSecond;
		private Label labelDesignerSecond;
		private TextBox textBoxElaborationNumber;
		private Label labelElaborationNumber;
		private TextBox textBoxElaboration;
		private Label labelElaboration;
		private TextBox textBoxElaborationNumberSecond;
		private Label labelElaborationNumberSecond;
		private TextBox textBoxElaborationSecond;
		private Label labelElaborationSecond;
		private TextBox textBoxElaborationNumberThird;
		private Label labelElaborationNumberThird;
		private TextBox textBoxElaborationThird;
		private Label labelElaborationThird;
		private TabPage tabPageDescription;
		private TextBox textBoxDescription;
		private Label labelDescription;
		private TextBox textBoxName;
		private Label labelName;
		private Label labelInvestorAdress;
		private GroupBox groupBox1;
		private TextBox textBoxParceNumber;
		private Label labelParceNumber;
		private TextBox textBoxAdress;
		private Label labelAdress;
		private TextBox textBoxPlace;
		private Label labelPlace;
		private TextBox textBoxDistrict;
		private Label labelDistrict;
		private TextBox textBoxProvince;
		private Label labelProvince;
		private TextBox textBoxGrounds;
		private Label labelGrounds;
		private TextBox textBoxInvestorAdress;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The constructor replaces this fresh instance with FormIso.tObject.tInfo, so it only
		/// holds a value until then.
		/// </summary>
		private TInfo tInfo = new TInfo();

		public FormMoreInfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// InitializeComponent must have run first, because the text boxes used below are null
			// before it. If FormIso.tObject or its tInfo is null, the loads below throw a
			// NullReferenceException.
			tInfo = FormIso.tObject.tInfo;
			// Each load here has a matching write-back in buttonOk_Click. A new field needs a line
			// in both places, or its edits are shown but lost.
			textBoxName.Text							= tInfo.sName;
			textBoxDescription.Text						= tInfo.sDescription;
			textBoxInvestor.Text						= tInfo.sInvestor;
			textBoxGrounds.Text							= tInfo.sGrounds;
			textBoxParceNumber.Text						= tInfo.sParceNumber;
			textBoxAdress.Text							= tInfo.sAdress;
			textBoxPlace.Text							= tInfo.sPlace;
			textBoxDistrict.Text						= tInfo.sDistrict;
			textBoxProvince.Text						= tInfo.sProvince;
			textBoxInvestorAdress.Text					= tInfo.sInvestorAdress;
			textBoxUnitProjectAdress.Text				= tInfo.sUnitProjectAdress;
			textBoxUnitProjectName.Text					= tInfo.sUnitProjectName;
			textBoxDesignerData.Text					= tInfo.sDesignerData;
			textBoxDesignerRightNumber.Text				= tInfo.sDesignerRightNumber;
			textBoxDesignerSpecjality.Text				= tInfo.sDesignerSpecjality;
			textBoxDesigner.Text						= tInfo.sDesigner;
			textBoxDesignerSecondData.Text				= tInfo.sDesignerSecondData;
			textBoxDesignerSecondRightNumber.Text		= tInfo.sDesignerSecondRightNumber;
			textBoxDesignerSecondSpecjality.Text		= tInfo.sDesignerSecondSpecjality;
			textBoxDesignerSecond.Text					= tInfo.sDesignerSecond;
			textBoxElaborationNumber.Text				= tInfo.sElaborationNumber;
			textBoxElaboration.Text						= tInfo.sElaboration;
			textBoxElaborationNumberSecond.Text			= tInfo.sElaborationNumberSecond;
			textBoxElaborationSecond.Text				= tInfo.sElaborationSecond;
			textBoxElaborationNumberThird.Text			= tInfo.sElaborationNumberThird;
			textBoxElaborationThird.Text				= tInfo.sElaborationThird;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Without braces, the nested if is this if's whole body, so base.Dispose below runs
			// whether or not disposing is true.
			if( disposing )
			
				if( components != null )
					components.Dispose();
			
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMoreInfo));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageDescription = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBoxParceNumber = new System.Windows.Forms.TextBox();
			this.labelParceNumber = new System.Windows.Forms.Label();
			this.textBoxAdress = new System.Windows.Forms.TextBox();
			this.labelAdress = new System.Windows.Forms.Label();
			this.textBoxPlace = new System.Windows.Forms.TextBox();
			this.labelPlace = new System.Windows.Forms.Label();
			this.textBoxDistrict = new System.Windows.Forms.TextBox();
			this.labelDistrict = new System.Windows.Forms.Label();
			this.textBoxProvince = new System.Windows.Forms.TextBox();
			this.labelProvince = new System.Windows.Forms.Label();
			this.textBoxGrounds = new System.Windows.Forms.TextBox();
			this.labelGrounds = new System.Windows.Forms.Label();
			this.labelDescription = new System.Windows.Forms.Label();
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.tabPageUnitProject = new System.Windows.Forms.TabPage();
			this.textBoxUnitProjectAdress = new System.Windows.Forms.TextBox();
			this.labelUnitProjectAdress = new System.Windows.Forms.Label();
			this.textBoxUnitProjectName = new System.Windows.Forms.TextBox();
			this.labelUnitProjectName = new System.Windows.Forms.Label();
			this.tabPageAddress = new System.Windows.Forms.TabPage();
			this.labelInvestorAdress = new System.Windows.Forms.Label();
			this.textBoxInvestor = new System.Windows.Forms.TextBox();
			this.labelInvestor = new System.Windows.Forms.Label();
			this.textBoxInvestorAdress = new System.Windows.Forms.TextBox();
			this.tabPageDesigners = new System.Windows.Forms.TabPage();
			this.textBoxDesignerSecondData = new System.Windows.Forms.TextBox();
			this.labelDesignerSecondData = new System.Windows.Forms.Label();
			this.textBoxDesignerSecondRightNumber = new System.Windows.Forms.TextBox();
			this.labelDesignerSecondRightNumber = new System.Windows.Forms.Label();
			this.textBoxDesignerSecondSpecjality = new System.Windows.Forms.TextBox();
			this.labelDesignerSecondSpecjality = new System.Windows.Forms.Label();
			this.textBoxDesignerSecond = new System.Windows.Forms.TextBox();
			this.labelDesignerSecond = new System.Windows.Forms.Label();
			this.textBoxDesignerData = new System.Windows.Forms.TextBox();
			this.labelDesignerData = new System.Windows.Forms.Label();
			this.textBoxDesignerRightNumber = new System.Windows.Forms.TextBox();
			this.labelDesignerRightNumber = new System.Windows.Forms.Label();
			this.textBoxDesignerSpecjality = new System.Windows.Forms.TextBox();
			this.labelDesignerSpecjality = new System.Windows.Forms.Label();
			this.textBoxDesigner = new System.Windows.Forms.TextBox();
			this.labelDesigner = new System.Windows.Forms.Label();
			this.tabPageElaboration = new System.Windows.Forms.TabPage();
			this.textBoxElaborationNumberSecond = new System.Windows.Forms.TextBox();
			this.textBoxElaborationNumberThird = new System.Windows.Forms.TextBox();
			this.labelElaborationNumberThird = new System.Windows.Forms.Label();
			this.textBoxElaborationThird = new System.Windows.Forms.TextBox();
			this.labelElaborationThird = new System.Windows.Forms.Label();
			this.labelElaborationNumberSecond = new System.Windows.Forms.Label();
			this.textBoxElaborationSecond = new System.Windows.Forms.TextBox();
			this.labelElaborationSecond = new System.Windows.Forms.Label();
			this.textBoxElaborationNumber = new System.Windows.Forms.TextBox();
			this.labelElaborationNumber = new System.Windows.Forms.Label();
			this.textBoxElaboration = new System.Windows.Forms.TextBox();
			this.labelElaboration = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.panel = new System.Windows.Forms.Panel();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.tabControl.SuspendLayout();
			this.tabPageDescription.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPageUnitProject.SuspendLayout();
			this.tabPageAddress.SuspendLayout();
			this.tabPageDesigners.SuspendLayout();
			this.tabPageElaboration.SuspendLayout();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageDescription);
			this.tabControl.Controls.Add(this.tabPageUnitProject);
			this.tabControl.Controls.Add(this.tabPageAddress);
			this.tabControl.Controls.Add(this.tabPageDesigners);
			this.tabControl.Controls.Add(this.tabPageElaboration);
			this.tabControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tabControl.Location = new System.Drawing.Point(8, 40);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(562, 392);
			this.tabControl.TabIndex = 1;
			// 
			// tabPageDescription
			// 
			this.tabPageDescription.Controls.Add(this.groupBox1);
			this.tabPageDescription.Controls.Add(this.labelDescription);
			this.tabPageDescription.Controls.Add(this.textBoxDescription);
			this.tabPageDescription.Location = new System.Drawing.Point(4, 22);
			this.tabPageDescription.Name = "tabPageDescription";
			this.tabPageDescription.Size = new System.Drawing.Size(554, 366);
			this.tabPageDescription.TabIndex = 4;
			this.tabPageDescription.Text = "Obiekt";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBoxParceNumber);
			this.groupBox1.Controls.Add(this.labelParceNumber);
			this.groupBox1.Controls.Add(this.textBoxAdress);
			this.groupBox1.Controls.Add(this.labelAdress);
			this.groupBox1.Controls.Add(this.textBoxPlace);
			this.groupBox1.Controls.Add(this.labelPlace);
			this.groupBox1.Controls.Add(this.textBoxDistrict);
			this.groupBox1.Controls.Add(this.labelDistrict);
			this.groupBox1.Controls.Add(this.textBoxProvince);
			this.groupBox1.Controls.Add(this.labelProvince);
			this.groupBox1.Controls.Add(this.textBoxGrounds);
			this.groupBox1.Controls.Add(this.labelGrounds);
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 10F);
			this.groupBox1.Location = new System.Drawing.Point(9, 184);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(536, 176);
			this.groupBox1.TabIndex = 20;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Adres inwestycji";
			// 
			// textBoxParceNumber
			// 
			this.textBoxParceNumber.Location = new System.Drawing.Point(176, 120);
			this.textBoxParceNumber.Name = "textBoxParceNumber";
			this.textBoxParceNumber.Size = new System.Drawing.Size(352, 24);
			this.textBoxParceNumber.TabIndex = 6;
			this.textBoxParceNumber.Text = "";
			// 
			// labelParceNumber
			// 
			this.labelParceNumber.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelParceNumber.Location = new System.Drawing.Point(74, 120);
			this.labelParceNumber.Name = "labelParceNumber";
			this.labelParceNumber.Size = new System.Drawing.Size(96, 24);
			this.labelParceNumber.TabIndex = 11;
			this.labelParceNumber.Text = "Nr działki:";
			this.labelParceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxAdress
			// 
			this.textBoxAdress.Location = new System.Drawing.Point(176, 96);
			this.textBoxAdress.Name = "textBoxAdress";
			this.textBoxAdress.Size = new System.Drawing.Size(352, 24);
			this.textBoxAdress.TabIndex = 5;
			this.textBoxAdress.Text = "";
			// 
			// labelAdress
			// 
			this.labelAdress.BackColor = System.Drawing.Color.Transparent;
			this.labelAdress.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelAdress.Location = new System.Drawing.Point(11, 96);
			this.labelAdress.Name = "labelAdress";
			this.labelAdress.Size = new System.Drawing.Size(168, 24);
			this.labelAdress.TabIndex = 9;
			this.labelAdress.Text = "Ulica (osiedle) nr budynku:";
			this.labelAdress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxPlace
			// 
			this.textBoxPlace.Location = new System.Drawing.Point(176, 72);
			this.textBoxPlace.Name = "textBoxPlace";
			this.textBoxPlace.Size = new System.Drawing.Size(352, 24);
			this.textBoxPlace.TabIndex = 4;
			this.textBoxPlace.Text = "";
			// 
			// labelPlace
			// 
			this.labelPlace.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelPlace.Location = new System.Drawing.Point(74, 72);
			this.labelPlace.Name = "labelPlace";
			this.labelPlace.Size = new System.Drawing.Size(96, 24);
			this.labelPlace.TabIndex = 7;
			this.labelPlace.Text = "Miejscowość:";
			this.labelPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxDistrict
			// 
			this.textBoxDistrict.Location = new System.Drawing.Point(176, 48);
			this.textBoxDistrict.Name = "textBoxDistrict";
			this.textBoxDistrict.Size = new System.Drawing.Size(352, 24);
			this.textBoxDistrict.TabIndex = 3;
			this.textBoxDistrict.Text = "";
			// 
			// labelDistrict
			// 
			this.labelDistrict.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDistrict.Location = new System.Drawing.Point(75, 48);
			this.labelDistrict.Name = "labelDistrict";
			this.labelDistrict.Size = new System.Drawing.Size(96, 24);
			this.labelDistrict.TabIndex = 5;
			this.labelDistrict.Text = "Powiat:";
			this.labelDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxProvince
			// 
			this.textBoxProvince.Location = new System.Drawing.Point(176, 24);
			this.textBoxProvince.Name = "textBoxProvince";
			this.textBoxProvince.Size = new System.Drawing.Size(352, 24);
			this.textBoxProvince.TabIndex = 2;
			this.textBoxProvince.Text = "";
			// 
			// labelProvince
			// 
			this.labelProvince.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelProvince.Location = new System.Drawing.Point(76, 24);
			this.labelProvince.Name = "labelProvince";
			this.labelProvince.Size = new System.Drawing.Size(96, 24);
			this.labelProvince.TabIndex = 3;
			this.labelProvince.Text = "Województwo:";
			this.labelProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxGrounds
			// 
			this.textBoxGrounds.Location = new System.Drawing.Point(176, 144);
			this.textBoxGrounds.Name = "textBoxGrounds";
			this.textBoxGrounds.Size = new System.Drawing.Size(352, 24);
			this.textBoxGrounds.TabIndex = 7;
			this.textBoxGrounds.Text = "";
			// 
			// labelGrounds
			// 
			this.labelGrounds.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelGrounds.Location = new System.Drawing.Point(74, 144);
			this.labelGrounds.Name = "labelGrounds";
			this.labelGrounds.Size = new System.Drawing.Size(96, 24);
			this.labelGrounds.TabIndex = 13;
			this.labelGrounds.Text = "Obręb:";
			this.labelGrounds.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelDescription
			// 
			this.labelDescription.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDescription.Location = new System.Drawing.Point(8, 8);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(96, 16);
			this.labelDescription.TabIndex = 19;
			this.labelDescription.Text = "Opis obiektu:";
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.textBoxDescription.Location = new System.Drawing.Point(8, 32);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxDescription.Size = new System.Drawing.Size(536, 144);
			this.textBoxDescription.TabIndex = 1;
			this.textBoxDescription.Text = "";
			// 
			// tabPageUnitProject
			// 
			this.tabPageUnitProject.Controls.Add(this.textBoxUnitProjectAdress);
			this.tabPageUnitProject.Controls.Add(this.labelUnitProjectAdress);
			this.tabPageUnitProject.Controls.Add(this.textBoxUnitProjectName);
			this.tabPageUnitProject.Controls.Add(this.labelUnitProjectName);
			this.tabPageUnitProject.Location = new System.Drawing.Point(4, 22);
			this.tabPageUnitProject.Name = "tabPageUnitProject";
			this.tabPageUnitProject.Size = new System.Drawing.Size(554, 366);
			this.tabPageUnitProject.TabIndex = 1;
			this.tabPageUnitProject.Text = "Jednostka projektowa";
			// 
			// textBoxUnitProjectAdress
			// 
			this.textBoxUnitProjectAdress.Location = new System.Drawing.Point(8, 96);
			this.textBoxUnitProjectAdress.Multiline = true;
			this.textBoxUnitProjectAdress.Name = "textBoxUnitProjectAdress";
			this.textBoxUnitProjectAdress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxUnitProjectAdress.Size = new System.Drawing.Size(536, 264);
			this.textBoxUnitProjectAdress.TabIndex = 2;
			this.textBoxUnitProjectAdress.Text = "";
			// 
			// labelUnitProjectAdress
			// 
			this.labelUnitProjectAdress.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelUnitProjectAdress.Location = new System.Drawing.Point(8, 72);
			this.labelUnitProjectAdress.Name = "labelUnitProjectAdress";
			this.labelUnitProjectAdress.Size = new System.Drawing.Size(216, 16);
			this.labelUnitProjectAdress.TabIndex = 18;
			this.labelUnitProjectAdress.Text = "Adres jednostki projektowej:";
			// 
			// textBoxUnitProjectName
			// 
			this.textBoxUnitProjectName.Location = new System.Drawing.Point(8, 32);
			this.textBoxUnitProjectName.Multiline = true;
			this.textBoxUnitProjectName.Name = "textBoxUnitProjectName";
			this.textBoxUnitProjectName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxUnitProjectName.Size = new System.Drawing.Size(536, 32);
			this.textBoxUnitProjectName.TabIndex = 1;
			this.textBoxUnitProjectName.Text = "";
			// 
			// labelUnitProjectName
			// 
			this.labelUnitProjectName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelUnitProjectName.Location = new System.Drawing.Point(8, 8);
			this.labelUnitProjectName.Name = "labelUnitProjectName";
			this.labelUnitProjectName.Size = new System.Drawing.Size(215, 16);
			this.labelUnitProjectName.TabIndex = 17;
			this.labelUnitProjectName.Text = "Nazwa jednostki projektowej:";
			// 
			// tabPageAddress
			// 
			this.tabPageAddress.Controls.Add(this.labelInvestorAdress);
			this.tabPageAddress.Controls.Add(this.textBoxInvestor);
			this.tabPageAddress.Controls.Add(this.labelInvestor);
			this.tabPageAddress.Controls.Add(this.textBoxInvestorAdress);
			this.tabPageAddress.Location = new System.Drawing.Point(4, 22);
			this.tabPageAddress.Name = "tabPageAddress";
			this.tabPageAddress.Size = new System.Drawing.Size(554, 366);
			this.tabPageAddress.TabIndex = 0;
			this.tabPageAddress.Text = "Inwestor";
			// 
			// labelInvestorAdress
			// 
			this.labelInvestorAdress.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelInvestorAdress.Location = new System.Drawing.Point(8, 128);
			this.labelInvestorAdress.Name = "labelInvestorAdress";
			this.labelInvestorAdress.Size = new System.Drawing.Size(120, 16);
			this.labelInvestorAdress.TabIndex = 16;
			this.labelInvestorAdress.Text = "Adres inwestora:";
			// 
			// textBoxInvestor
			// 
			this.textBoxInvestor.Location = new System.Drawing.Point(8, 32);
			this.textBoxInvestor.Multiline = true;
			this.textBoxInvestor.Name = "textBoxInvestor";
			this.textBoxInvestor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxInvestor.Size = new System.Drawing.Size(536, 88);
			this.textBoxInvestor.TabIndex = 1;
			this.textBoxInvestor.Text = "";
			// 
			// labelInvestor
			// 
			this.labelInvestor.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelInvestor.Location = new System.Drawing.Point(8, 8);
			this.labelInvestor.Name = "labelInvestor";
			this.labelInvestor.Size = new System.Drawing.Size(128, 16);
			this.labelInvestor.TabIndex = 14;
			this.labelInvestor.Text = "Nazwa inwestora:";
			// 
			// textBoxInvestorAdress
			// 
			this.textBoxInvestorAdress.Location = new System.Drawing.Point(8, 152);
			this.textBoxInvestorAdress.Multiline = true;
			this.textBoxInvestorAdress.Name = "textBoxInvestorAdress";
			this.textBoxInvestorAdress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxInvestorAdress.Size = new System.Drawing.Size(536, 208);
			this.textBoxInvestorAdress.TabIndex = 2;
			this.textBoxInvestorAdress.Text = "";
			// 
			// tabPageDesigners
			// 
			this.tabPageDesigners.Controls.Add(this.textBoxDesignerSecondData);
			this.tabPageDesigners.Controls.Add(this.labelDesignerSecondData);
			this.tabPageDesigners.Controls.Add(this.textBoxDesignerSecondRightNumber);
			this.tabPageDesigners.Controls.Add(this.labelDesignerSecondRightNumber);
			this.tabPageDesigners.Controls.Add(this.textBoxDesignerSecondSpecjality);
			this.tabPageDesigners.Controls.Add(this.labelDesignerSecondSpecjality);
			this.tabPageDesigners.Controls.Add(this.textBoxDesignerSecond);
			this.tabPageDesigners.Controls.Add(this.labelDesignerSecond);
			this.tabPageDesigners.Controls.Add(this.textBoxDesignerData);
			this.tabPageDesigners.Controls.Add(this.labelDesignerData);
			this.tabPageDesigners.Controls.Add(this.textBoxDesignerRightNumber);
			this.tabPageDesigners.Controls.Add(this.labelDesignerRightNumber);
			this.tabPageDesigners.Controls.Add(this.textBoxDesignerSpecjality);
			this.tabPageDesigners.Controls.Add(this.labelDesignerSpecjality);
			this.tabPageDesigners.Controls.Add(this.textBoxDesigner);
			this.tabPageDesigners.Controls.Add(this.labelDesigner);
			this.tabPageDesigners.Location = new System.Drawing.Point(4, 22);
			this.tabPageDesigners.Name = "tabPageDesigners";
			this.tabPageDesigners.Size = new System.Drawing.Size(554, 366);
			this.tabPageDesigners.TabIndex = 2;
			this.tabPageDesigners.Text = "Projektanci";
			// 
			// textBoxDesignerSecondData
			// 
			this.textBoxDesignerSecondData.Location = new System.Drawing.Point(176, 256);
			this.textBoxDesignerSecondData.Name = "textBoxDesignerSecondData";
			this.textBoxDesignerSecondData.Size = new System.Drawing.Size(368, 21);
			this.textBoxDesignerSecondData.TabIndex = 8;
			this.textBoxDesignerSecondData.Text = "";
			// 
			// labelDesignerSecondData
			// 
			this.labelDesignerSecondData.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDesignerSecondData.Location = new System.Drawing.Point(121, 256);
			this.labelDesignerSecondData.Name = "labelDesignerSecondData";
			this.labelDesignerSecondData.Size = new System.Drawing.Size(48, 24);
			this.labelDesignerSecondData.TabIndex = 29;
			this.labelDesignerSecondData.Text = "Data:";
			this.labelDesignerSecondData.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxDesignerSecondRightNumber
			// 
			this.textBoxDesignerSecondRightNumber.Location = new System.Drawing.Point(176, 228);
			this.textBoxDesignerSecondRightNumber.Name = "textBoxDesignerSecondRightNumber";
			this.textBoxDesignerSecondRightNumber.Size = new System.Drawing.Size(368, 21);
			this.textBoxDesignerSecondRightNumber.TabIndex = 7;
			this.textBoxDesignerSecondRightNumber.Text = "";
			// 
			// labelDesignerSecondRightNumber
			// 
			this.labelDesignerSecondRightNumber.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDesignerSecondRightNumber.Location = new System.Drawing.Point(80, 232);
			this.labelDesignerSecondRightNumber.Name = "labelDesignerSecondRightNumber";
			this.labelDesignerSecondRightNumber.Size = new System.Drawing.Size(94, 24);
			this.labelDesignerSecondRightNumber.TabIndex = 27;
			this.labelDesignerSecondRightNumber.Text = "Nr uprawnień:";
			this.labelDesignerSecondRightNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxDesignerSecondSpecjality
			// 
			this.textBoxDesignerSecondSpecjality.Location = new System.Drawing.Point(176, 188);
			this.textBoxDesignerSecondSpecjality.Multiline = true;
			this.textBoxDesignerSecondSpecjality.Name = "textBoxDesignerSecondSpecjality";
			this.textBoxDesignerSecondSpecjality.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxDesignerSecondSpecjality.Size = new System.Drawing.Size(368, 32);
			this.textBoxDesignerSecondSpecjality.TabIndex = 6;
			this.textBoxDesignerSecondSpecjality.Text = "";
			// 
			// labelDesignerSecondSpecjality
			// 
			this.labelDesignerSecondSpecjality.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDesignerSecondSpecjality.Location = new System.Drawing.Point(8, 188);
			this.labelDesignerSecondSpecjality.Name = "labelDesignerSecondSpecjality";
			this.labelDesignerSecondSpecjality.Size = new System.Drawing.Size(162, 34);
			this.labelDesignerSecondSpecjality.TabIndex = 25;
			this.labelDesignerSecondSpecjality.Text = "Zakres opracowania/specjalność:";
			this.labelDesignerSecondSpecjality.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxDesignerSecond
			// 
			this.textBoxDesignerSecond.Location = new System.Drawing.Point(176, 160);
			this.textBoxDesignerSecond.Name = "textBoxDesignerSecond";
			this.textBoxDesignerSecond.Size = new System.Drawing.Size(368, 21);
			this.textBoxDesignerSecond.TabIndex = 5;
			this.textBoxDesignerSecond.Text = "";
			// 
			// labelDesignerSecond
			// 
			this.labelDesignerSecond.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDesignerSecond.Location = new System.Drawing.Point(70, 160);
			this.labelDesignerSecond.Name = "labelDesignerSecond";
			this.labelDesignerSecond.Size = new System.Drawing.Size(104, 24);
			this.labelDesignerSecond.TabIndex = 23;
			this.labelDesignerSecond.Text = "Projektant 2:";
			this.labelDesignerSecond.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxDesignerData
			// 
			this.textBoxDesignerData.Location = new System.Drawing.Point(176, 104);
			this.textBoxDesignerData.Name = "textBoxDesignerData";
			this.textBoxDesignerData.Size = new System.Drawing.Size(368, 21);
			this.textBoxDesignerData.TabIndex = 4;
			this.textBoxDesignerData.Text = "";
			// 
			// labelDesignerData
			// 
			this.labelDesignerData.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDesignerData.Location = new System.Drawing.Point(121, 104);
			this.labelDesignerData.Name = "labelDesignerData";
			this.labelDesignerData.Size = new System.Drawing.Size(48, 24);
			this.labelDesignerData.TabIndex = 21;
			this.labelDesignerData.Text = "Data:";
			this.labelDesignerData.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxDesignerRightNumber
			// 
			this.textBoxDesignerRightNumber.Location = new System.Drawing.Point(176, 76);
			this.textBoxDesignerRightNumber.Name = "textBoxDesignerRightNumber";
			this.textBoxDesignerRightNumber.Size = new System.Drawing.Size(368, 21);
			this.textBoxDesignerRightNumber.TabIndex = 3;
			this.textBoxDesignerRightNumber.Text = "";
			// 
			// labelDesignerRightNumber
			// 
			this.labelDesignerRightNumber.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDesignerRightNumber.Location = new System.Drawing.Point(80, 80);
			this.labelDesignerRightNumber.Name = "labelDesignerRightNumber";
			this.labelDesignerRightNumber.Size = new System.Drawing.Size(94, 24);
			this.labelDesignerRightNumber.TabIndex = 19;
			this.labelDesignerRightNumber.Text = "Nr uprawnień:";
			this.labelDesignerRightNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxDesignerSpecjality
			// 
			this.textBoxDesignerSpecjality.Location = new System.Drawing.Point(176, 36);
			this.textBoxDesignerSpecjality.Multiline = true;
			this.textBoxDesignerSpecjality.Name = "textBoxDesignerSpecjality";
			this.textBoxDesignerSpecjality.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxDesignerSpecjality.Size = new System.Drawing.Size(368, 32);
			this.textBoxDesignerSpecjality.TabIndex = 2;
			this.textBoxDesignerSpecjality.Text = "";
			// 
			// labelDesignerSpecjality
			// 
			this.labelDesignerSpecjality.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDesignerSpecjality.Location = new System.Drawing.Point(8, 36);
			this.labelDesignerSpecjality.Name = "labelDesignerSpecjality";
			this.labelDesignerSpecjality.Size = new System.Drawing.Size(162, 34);
			this.labelDesignerSpecjality.TabIndex = 17;
			this.labelDesignerSpecjality.Text = "Zakres opracowania/specjalność:";
			this.labelDesignerSpecjality.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxDesigner
			// 
			this.textBoxDesigner.Location = new System.Drawing.Point(176, 8);
			this.textBoxDesigner.Name = "textBoxDesigner";
			this.textBoxDesigner.Size = new System.Drawing.Size(368, 21);
			this.textBoxDesigner.TabIndex = 1;
			this.textBoxDesigner.Text = "";
			// 
			// labelDesigner
			// 
			this.labelDesigner.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelDesigner.Location = new System.Drawing.Point(70, 8);
			this.labelDesigner.Name = "labelDesigner";
			this.labelDesigner.Size = new System.Drawing.Size(104, 24);
			this.labelDesigner.TabIndex = 15;
			this.labelDesigner.Text = "Projektant 1:";
			this.labelDesigner.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tabPageElaboration
			// 
			this.tabPageElaboration.Controls.Add(this.textBoxElaborationNumberSecond);
			this.tabPageElaboration.Controls.Add(this.textBoxElaborationNumberThird);
			this.tabPageElaboration.Controls.Add(this.labelElaborationNumberThird);
			this.tabPageElaboration.Controls.Add(this.textBoxElaborationThird);
			this.tabPageElaboration.Controls.Add(this.labelElaborationThird);
			this.tabPageElaboration.Controls.Add(this.labelElaborationNumberSecond);
			this.tabPageElaboration.Controls.Add(this.textBoxElaborationSecond);
			this.tabPageElaboration.Controls.Add(this.labelElaborationSecond);
			this.tabPageElaboration.Controls.Add(this.textBoxElaborationNumber);
			this.tabPageElaboration.Controls.Add(this.labelElaborationNumber);
			this.tabPageElaboration.Controls.Add(this.textBoxElaboration);
			this.tabPageElaboration.Controls.Add(this.labelElaboration);
			this.tabPageElaboration.Location = new System.Drawing.Point(4, 22);
			this.tabPageElaboration.Name = "tabPageElaboration";
			this.tabPageElaboration.Size = new System.Drawing.Size(554, 366);
			this.tabPageElaboration.TabIndex = 3;
			this.tabPageElaboration.Text = "Opracowanie";
			// 
			// textBoxElaborationNumberSecond
			// 
			this.textBoxElaborationNumberSecond.Location = new System.Drawing.Point(96, 96);
			this.textBoxElaborationNumberSecond.Name = "textBoxElaborationNumberSecond";
			this.textBoxElaborationNumberSecond.Size = new System.Drawing.Size(448, 21);
			this.textBoxElaborationNumberSecond.TabIndex = 4;
			this.textBoxElaborationNumberSecond.Text = "";
			// 
			// textBoxElaborationNumberThird
			// 
			this.textBoxElaborationNumberThird.Location = new System.Drawing.Point(96, 160);
			this.textBoxElaborationNumberThird.Name = "textBoxElaborationNumberThird";
			this.textBoxElaborationNumberThird.Size = new System.Drawing.Size(448, 21);
			this.textBoxElaborationNumberThird.TabIndex = 6;
			this.textBoxElaborationNumberThird.Text = "";
			// 
			// labelElaborationNumberThird
			// 
			this.labelElaborationNumberThird.AutoSize = true;
			this.labelElaborationNumberThird.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelElaborationNumberThird.Location = new System.Drawing.Point(8, 160);
			this.labelElaborationNumberThird.Name = "labelElaborationNumberThird";
			this.labelElaborationNumberThird.Size = new System.Drawing.Size(91, 20);
			this.labelElaborationNumberThird.TabIndex = 17;
			this.labelElaborationNumberThird.Text = "Nr uprawnień:";
			this.labelElaborationNumberThird.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxElaborationThird
			// 
			this.textBoxElaborationThird.Location = new System.Drawing.Point(96, 136);
			this.textBoxElaborationThird.Name = "textBoxElaborationThird";
			this.textBoxElaborationThird.Size = new System.Drawing.Size(448, 21);
			this.textBoxElaborationThird.TabIndex = 5;
			this.textBoxElaborationThird.Text = "";
			// 
			// labelElaborationThird
			// 
			this.labelElaborationThird.AutoSize = true;
			this.labelElaborationThird.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelElaborationThird.Location = new System.Drawing.Point(8, 136);
			this.labelElaborationThird.Name = "labelElaborationThird";
			this.labelElaborationThird.Size = new System.Drawing.Size(86, 20);
			this.labelElaborationThird.TabIndex = 15;
			this.labelElaborationThird.Text = "Opracował 3:";
			this.labelElaborationThird.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelElaborationNumberSecond
			// 
			this.labelElaborationNumberSecond.AutoSize = true;
			this.labelElaborationNumberSecond.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelElaborationNumberSecond.Location = new System.Drawing.Point(8, 96);
			this.labelElaborationNumberSecond.Name = "labelElaborationNumberSecond";
			this.labelElaborationNumberSecond.Size = new System.Drawing.Size(91, 20);
			this.labelElaborationNumberSecond.TabIndex = 13;
			this.labelElaborationNumberSecond.Text = "Nr uprawnień:";
			this.labelElaborationNumberSecond.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxElaborationSecond
			// 
			this.textBoxElaborationSecond.Location = new System.Drawing.Point(96, 72);
			this.textBoxElaborationSecond.Name = "textBoxElaborationSecond";
			this.textBoxElaborationSecond.Size = new System.Drawing.Size(448, 21);
			this.textBoxElaborationSecond.TabIndex = 3;
			this.textBoxElaborationSecond.Text = "";
			// 
			// labelElaborationSecond
			// 
			this.labelElaborationSecond.AutoSize = true;
			this.labelElaborationSecond.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelElaborationSecond.Location = new System.Drawing.Point(8, 72);
			this.labelElaborationSecond.Name = "labelElaborationSecond";
			this.labelElaborationSecond.Size = new System.Drawing.Size(86, 20);
			this.labelElaborationSecond.TabIndex = 11;
			this.labelElaborationSecond.Text = "Opracował 2:";
			this.labelElaborationSecond.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxElaborationNumber
			// 
			this.textBoxElaborationNumber.Location = new System.Drawing.Point(96, 32);
			this.textBoxElaborationNumber.Name = "textBoxElaborationNumber";
			this.textBoxElaborationNumber.Size = new System.Drawing.Size(448, 21);
			this.textBoxElaborationNumber.TabIndex = 2;
			this.textBoxElaborationNumber.Text = "";
			// 
			// labelElaborationNumber
			// 
			this.labelElaborationNumber.AutoSize = true;
			this.labelElaborationNumber.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelElaborationNumber.Location = new System.Drawing.Point(8, 32);
			this.labelElaborationNumber.Name = "labelElaborationNumber";
			this.labelElaborationNumber.Size = new System.Drawing.Size(91, 20);
			this.labelElaborationNumber.TabIndex = 9;
			this.labelElaborationNumber.Text = "Nr uprawnień:";
			this.labelElaborationNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxElaboration
			// 
			this.textBoxElaboration.Location = new System.Drawing.Point(96, 8);
			this.textBoxElaboration.Name = "textBoxElaboration";
			this.textBoxElaboration.Size = new System.Drawing.Size(448, 21);
			this.textBoxElaboration.TabIndex = 1;
			this.textBoxElaboration.Text = "";
			// 
			// labelElaboration
			// 
			this.labelElaboration.AutoSize = true;
			this.labelElaboration.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelElaboration.Location = new System.Drawing.Point(8, 8);
			this.labelElaboration.Name = "labelElaboration";
			this.labelElaboration.Size = new System.Drawing.Size(86, 20);
			this.labelElaboration.TabIndex = 7;
			this.labelElaboration.Text = "Opracował 1:";
			this.labelElaboration.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonOk.Location = new System.Drawing.Point(432, 8);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(136, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonCancel.Location = new System.Drawing.Point(8, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(136, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Anuluj";
			// 
			// panel
			// 
			this.panel.Controls.Add(this.buttonCancel);
			this.panel.Controls.Add(this.buttonOk);
			this.panel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel.Location = new System.Drawing.Point(0, 440);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(578, 40);
			this.panel.TabIndex = 2;
			// 
			// textBoxName
			// 
			this.textBoxName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.textBoxName.Location = new System.Drawing.Point(152, 8);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(416, 21);
			this.textBoxName.TabIndex = 0;
			this.textBoxName.Text = "";
			// 
			// labelName
			// 
			this.labelName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelName.Location = new System.Drawing.Point(8, 8);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(136, 20);
			this.labelName.TabIndex = 3;
			this.labelName.Text = "Nazwa obiektu:";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FormMoreInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(578, 480);
			this.ControlBox = false;
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.panel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMoreInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Informacje o obiekcie";
			this.tabControl.ResumeLayout(false);
			this.tabPageDescription.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tabPageUnitProject.ResumeLayout(false);
			this.tabPageAddress.ResumeLayout(false);
			this.tabPageDesigners.ResumeLayout(false);
			this.tabPageElaboration.ResumeLayout(false);
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// A click closes the dialog only when this handler sets DialogResult to OK, after the
		/// name check. Cancel has no handler, so only OK writes the entries back.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Only an exactly empty name is rejected; a name made only of spaces passes this
			// check.
			if(textBoxName.Text == "")
			{
				// Passing this as the owner makes the warning appear over the dialog.
				MessageBox.Show(this, "Nie została podana nazwa obiektu", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Resetting DialogResult to None stops the click from closing the form, so the
				// user can still enter a name. tInfo is left unchanged on this path.
				DialogResult = DialogResult.None;
				return;
			}
			else DialogResult = DialogResult.OK;

			// The write-back runs only after the name check passes. It completes before the
			// handler returns and the dialog closes with DialogResult OK.
			tInfo.sName								= textBoxName.Text;
			tInfo.sDescription						= textBoxDescription.Text;
			tInfo.sInvestor							= textBoxInvestor.Text;
			tInfo.sGrounds							= textBoxGrounds.Text;
			tInfo.sParceNumber						= textBoxParceNumber.Text;
			tInfo.sAdress							= textBoxAdress.Text;
			tInfo.sPlace							= textBoxPlace.Text;
			tInfo.sDistrict							= textBoxDistrict.Text;
			tInfo.sProvince							= textBoxProvince.Text;
			tInfo.sInvestorAdress					= textBoxInvestorAdress.Text;
			tInfo.sUnitProjectAdress				= textBoxUnitProjectAdress.Text;
			tInfo.sUnitProjectName					= textBoxUnitProjectName.Text;
			tInfo.sDesignerData						= textBoxDesignerData.Text;
			tInfo.sDesignerRightNumber				= textBoxDesignerRightNumber.Text;
			tInfo.sDesignerSpecjality				= textBoxDesignerSpecjality.Text;
			tInfo.sDesigner							= textBoxDesigner.Text;
			tInfo.sDesignerSecondData				= textBoxDesignerSecondData.Text;
			tInfo.sDesignerSecondRightNumber		= textBoxDesignerSecondRightNumber.Text;
			tInfo.sDesignerSecondSpecjality			= textBoxDesignerSecondSpecjality.Text;
			tInfo.sDesignerSecond					= textBoxDesignerSecond.Text;
			tInfo.sElaboration						= textBoxElaboration.Text;
			tInfo.sElaborationNumber				= textBoxElaborationNumber.Text;
			tInfo.sElaborationSecond				= textBoxElaborationSecond.Text;
			tInfo.sElaborationNumberSecond			= textBoxElaborationNumberSecond.Text;
			tInfo.sElaborationThird					= textBoxElaborationThird.Text;
			tInfo.sElaborationNumberThird			= textBoxElaborationNumberThird.Text;
		}
	}
}
