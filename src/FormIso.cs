/*
 * Runs the main window. It reads the command line, loads shared tables, and swaps a start screen
 * and an object screen inside one panel. The open object lives in the static tObject, where other
 * forms can reach it. ShowObject keeps the menus, title, start button and visible control in step
 * with whether an object is open. New, open, save, close and exit all go through it, and
 * SaveAsObject picks a file before any first save.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Diagnostics;
using System.Windows.Forms;

namespace Iso
{
	public class FormIso : System.Windows.Forms.Form
	{
		#region Variables FormIso

		/// <summary>
		/// The object being edited; null whenever none is open, because ShowObject(false) clears
		/// it.
		/// </summary>
		public static		TObject			tObject;

		public StatusBar	statusBar;

		public static		TPartition		tPartitionSel;

		/// <summary>
		/// Numeric format that FloatToString and DoubleToString apply before trimming.
		/// </summary>
		public static string		sPrecision = "n4";
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.Panel panel;
		private UserControlObject userControlObject;
		private UserControlStart userControlStart;

		#region Components

		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemFileNewObject;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemHelpIso;
		private System.Windows.Forms.MenuItem menuItemFileExit;
		private System.Windows.Forms.MenuItem menuItemFileLoadObject;
		private System.Windows.Forms.MenuItem menuItemFileSaveObject;
		private System.Windows.Forms.MenuItem menuItemFileSaveAsObject;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.MenuItem menuItemAuthors;
		private System.Windows.Forms.MenuItem menuItemSeparatorAuthors;
		
		private System.Windows.Forms.MenuItem menuItemSettingsMaterials;
		private System.Windows.Forms.MenuItem menuItemObjectCalculate;
		private System.Windows.Forms.MenuItem menuItemObjectReport;
		private System.Windows.Forms.MenuItem menuItemSeparatorExit;
		private System.Windows.Forms.MenuItem menuItemSeparatorSave;
		private System.Windows.Forms.MenuItem menuItemFileCloseObject;
		private System.Windows.Forms.PictureBox pictureBoxPrintLogo;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Button buttonStart;
		/// <summary>
		/// Set in the constructor from the hidden pictureBoxPrintLogo, so the resource image is
		/// reachable without this form's controls.
		/// </summary>
		public static		Image		printLogo;
		private System.ComponentModel.Container components = null;

		#endregion

		#endregion
		#region Constructor FormIso
		public FormIso()
		{
			string[] sArg = System.Environment.GetCommandLineArgs();
			// Rejoins the arguments after the program name with single spaces, rebuilding a split
			// path: C:\My and Docs\a.iix become C:\My Docs\a.iix.
			for( int i = 1; i < sArg.Length; i++ ) { Stream.TStream.sPath += ( i == 1 ) ? sArg[i] : " " + sArg[i]; }
			string sFileName = Stream.TStream.sPath;
			// When an argument is present, sFileName keeps it while sPath becomes a folder read
			// from the registry, ending in a backslash so file names can be appended, as the help
			// handler does.
			if( sFileName != "" )
			{
				Microsoft.Win32.RegistryKey sp = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( "Software\\calsabex_mmc\\iso" );
				Stream.TStream.sPath = (string)sp.GetValue( "iso_install_Gallebex" );
				sp.Close();
				Stream.TStream.sPath += "\\";
			}
			// Controls must exist before InitUserControls fills the panel and before ShowObject
			// touches the menus.
			InitializeComponent();
			
			TMaterial.Init();
			TCountry.Init();

			Iso.Graph.ZGraph.Init();

			InitUserControls();
			ShowUserControl( EControl.Start );

			DateTime dtTime1		= new DateTime( 2005, 11, 2, 0, 0, 0 );
			DateTime dtTime2		= DateTime.Now;
			TimeSpan tsDifference	= dtTime2 - dtTime1;
			double val				= tsDifference.TotalHours;

			printLogo = this.pictureBoxPrintLogo.Image;

			// Only a path ending in .iix, in any letter case, is loaded at start.
			if( sFileName.Length > 4 && sFileName.Substring( sFileName.Length - 4 ).ToLower() == ".iix" ) 
			{
				tObject = new TObject();
				tObject.Load( sFileName );
				this.ShowObject( true );
			}
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Methods FormIso (Private)
		/// <summary>
		/// Besides layout, wires events: the Start button runs the new-object handler, the F1 item
		/// opens the help file, and menuItemHelpIso shows the info dialog.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormIso));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemFileNewObject = new System.Windows.Forms.MenuItem();
			this.menuItemFileLoadObject = new System.Windows.Forms.MenuItem();
			this.menuItemFileCloseObject = new System.Windows.Forms.MenuItem();
			this.menuItemSeparatorSave = new System.Windows.Forms.MenuItem();
			this.menuItemFileSaveObject = new System.Windows.Forms.MenuItem();
			this.menuItemFileSaveAsObject = new System.Windows.Forms.MenuItem();
			this.menuItemSeparatorExit = new System.Windows.Forms.MenuItem();
			this.menuItemFileExit = new System.Windows.Forms.MenuItem();
			this.menuItemObjectReport = new System.Windows.Forms.MenuItem();
			this.menuItemObjectCalculate = new System.Windows.Forms.MenuItem();
			this.menuItemSettingsMaterials = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemSeparatorAuthors = new System.Windows.Forms.MenuItem();
			this.menuItemHelpIso = new System.Windows.Forms.MenuItem();
			this.menuItemAuthors = new System.Windows.Forms.MenuItem();
			this.panel = new System.Windows.Forms.Panel();
			this.pictureBoxPrintLogo = new System.Windows.Forms.PictureBox();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.buttonStart = new System.Windows.Forms.Button();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemFile,
																					 this.menuItemObjectReport,
																					 this.menuItemObjectCalculate,
																					 this.menuItemSettingsMaterials,
																					 this.menuItemHelp});
			// 
			// menuItemFile
			// 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemFileNewObject,
																						 this.menuItemFileLoadObject,
																						 this.menuItemFileCloseObject,
																						 this.menuItemSeparatorSave,
																						 this.menuItemFileSaveObject,
																						 this.menuItemFileSaveAsObject,
																						 this.menuItemSeparatorExit,
																						 this.menuItemFileExit});
			this.menuItemFile.Text = "&Plik";
			// 
			// menuItemFileNewObject
			// 
			this.menuItemFileNewObject.Index = 0;
			this.menuItemFileNewObject.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.menuItemFileNewObject.Text = "&Nowy obiekt";
			this.menuItemFileNewObject.Click += new System.EventHandler(this.menuItemFileNewObject_Click);
			// 
			// menuItemFileLoadObject
			// 
			this.menuItemFileLoadObject.Index = 1;
			this.menuItemFileLoadObject.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.menuItemFileLoadObject.Text = "&Otwórz obiekt";
			this.menuItemFileLoadObject.Click += new System.EventHandler(this.menuItemFileLoadObject_Click);
			// 
			// menuItemFileCloseObject
			// 
			this.menuItemFileCloseObject.Index = 2;
			this.menuItemFileCloseObject.Text = "Za&mknij obiekt";
			this.menuItemFileCloseObject.Click += new System.EventHandler(this.menuItemFileCloseObject_Click);
			// 
			// menuItemSeparatorSave
			// 
			this.menuItemSeparatorSave.Index = 3;
			this.menuItemSeparatorSave.Text = "-";
			// 
			// menuItemFileSaveObject
			// 
			this.menuItemFileSaveObject.Enabled = false;
			this.menuItemFileSaveObject.Index = 4;
			this.menuItemFileSaveObject.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.menuItemFileSaveObject.Text = "&Zapisz obiekt";
			this.menuItemFileSaveObject.Click += new System.EventHandler(this.menuItemFileSaveObject_Click);
			// 
			// menuItemFileSaveAsObject
			// 
			this.menuItemFileSaveAsObject.Enabled = false;
			this.menuItemFileSaveAsObject.Index = 5;
			this.menuItemFileSaveAsObject.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
			this.menuItemFileSaveAsObject.Text = "Z&apisz obiekt jako...";
			this.menuItemFileSaveAsObject.Click += new System.EventHandler(this.menuItemFileSaveAsObject_Click);
			// 
			// menuItemSeparatorExit
			// 
			this.menuItemSeparatorExit.Index = 6;
			this.menuItemSeparatorExit.Text = "-";
			// 
			// menuItemFileExit
			// 
			this.menuItemFileExit.Index = 7;
			this.menuItemFileExit.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.menuItemFileExit.Text = "Za&kończ";
			this.menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
			// 
			// menuItemObjectReport
			// 
			this.menuItemObjectReport.Index = 1;
			this.menuItemObjectReport.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			this.menuItemObjectReport.Text = "&Raport";
			this.menuItemObjectReport.Visible = false;
			this.menuItemObjectReport.Click += new System.EventHandler(this.menuItemObjectReport_Click);
			// 
			// menuItemObjectCalculate
			// 
			this.menuItemObjectCalculate.Index = 2;
			this.menuItemObjectCalculate.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
			this.menuItemObjectCalculate.Text = "&Wyniki obliczeń";
			this.menuItemObjectCalculate.Visible = false;
			this.menuItemObjectCalculate.Click += new System.EventHandler(this.menuItemObjectCalculate_Click);
			// 
			// menuItemSettingsMaterials
			// 
			this.menuItemSettingsMaterials.Index = 3;
			this.menuItemSettingsMaterials.Text = "&Lista materiałów";
			this.menuItemSettingsMaterials.Click += new System.EventHandler(this.menuItemSettingsMaterials_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 4;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItem1,
																						  this.menuItemSeparatorAuthors,
																						  this.menuItemHelpIso,
																						  this.menuItemAuthors});
			this.menuItemHelp.Text = "Pomo&c";
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.menuItem1.Text = "Pomo&c";
			this.menuItem1.Click += new System.EventHandler(this.menuItemHelpIso_Click);
			// 
			// menuItemSeparatorAuthors
			// 
			this.menuItemSeparatorAuthors.Index = 1;
			this.menuItemSeparatorAuthors.Text = "-";
			// 
			// menuItemHelpIso
			// 
			this.menuItemHelpIso.Index = 2;
			this.menuItemHelpIso.Text = "&Informacja o programie";
			this.menuItemHelpIso.Click += new System.EventHandler(this.menuItemInfoIso_Click);
			// 
			// menuItemAuthors
			// 
			this.menuItemAuthors.Index = 3;
			this.menuItemAuthors.Text = "Autorzy";
			this.menuItemAuthors.Click += new System.EventHandler(this.menuItemAuthors_Click);
			// 
			// panel
			// 
			this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.panel.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.buttonStart,
																				this.pictureBoxPrintLogo});
			this.panel.Location = new System.Drawing.Point(8, 8);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(776, 509);
			this.panel.TabIndex = 0;
			// 
			// pictureBoxPrintLogo
			// 
			this.pictureBoxPrintLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPrintLogo.Image")));
			this.pictureBoxPrintLogo.Location = new System.Drawing.Point(560, 16);
			this.pictureBoxPrintLogo.Name = "pictureBoxPrintLogo";
			this.pictureBoxPrintLogo.Size = new System.Drawing.Size(204, 79);
			this.pictureBoxPrintLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxPrintLogo.TabIndex = 0;
			this.pictureBoxPrintLogo.TabStop = false;
			this.pictureBoxPrintLogo.Visible = false;
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "Iso|*.iix";
			this.openFileDialog.Title = "Wczytaj obiekt";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "Iso|*.iix";
			this.saveFileDialog.Title = "Zapisz obiekt";
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 523);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(792, 22);
			this.statusBar.TabIndex = 1;
			this.statusBar.Text = " v. 1.0.000.X";
			// 
			// buttonStart
			// 
			this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonStart.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonStart.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonStart.Location = new System.Drawing.Point(568, 424);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(160, 40);
			this.buttonStart.TabIndex = 4;
			this.buttonStart.Text = "Rozpocznij analizę";
			this.buttonStart.Click += new System.EventHandler(this.menuItemFileNewObject_Click);
			// 
			// FormIso
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(792, 545);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panel,
																		  this.statusBar});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu;
			this.Name = "FormIso";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gallebex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormIso_Closing);
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Windows Forms dialogs need a single-threaded apartment; visual styles are enabled before
		/// the first window exists.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new FormIso());
		}

		/// <summary>
		/// Both controls are docked to fill the panel and start hidden; ShowUserControl decides
		/// which one shows.
		/// </summary>
		private void InitUserControls()
		{
			this.userControlObject = new UserControlObject();
			this.userControlStart  = new UserControlStart();

			this.userControlObject.Visible	= false;
			this.userControlObject.Dock		= DockStyle.Fill;
			this.userControlObject.Location	= new System.Drawing.Point(0, 0);
			this.userControlObject.Size		= new System.Drawing.Size(752, 528);
			this.userControlObject.TabIndex = 0;

			this.userControlStart.Visible	= false;
			this.userControlStart.Dock		= DockStyle.Fill;
			this.userControlStart.Location	= new System.Drawing.Point(0, 0);
			this.userControlStart.Size		= new System.Drawing.Size(752, 528);
			this.userControlStart.TabIndex	= 0;

			this.panel.Controls.Add( this.userControlObject );
			this.panel.Controls.Add( this.userControlStart  );
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="eControl"></param>
		private void ShowUserControl( EControl eControl )
		{
			// Hiding both first keeps at most one visible; a value other than Object or Start
			// leaves neither shown.
			this.userControlObject.Visible	= false;
			this.userControlStart.Visible	= false;

			switch( eControl )
			{
				case EControl.Object:{ this.userControlObject.Visible = true; break; }
				case EControl.Start:{ this.userControlStart.Visible = true; break; }
			}
		}

		/// <summary>
		/// With a never-saved object, closing is cancelled if the user agrees to save but dismisses
		/// the save dialog. A saved object may be saved back to its file. With no object, the user
		/// just confirms leaving.
		/// </summary>
		private void FormIso_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if( tObject != null )
			{
				if( tObject.sFileName == "" )
				{ 
					if( MessageBox.Show( "Czy chcesz zapisać zmiany w obiekcie?", "Wyjście", MessageBoxButtons.YesNo ) == DialogResult.Yes )
					{
						if( this.SaveAsObject() == false ) { e.Cancel = true; }
					}
					return;
				}
				if( MessageBox.Show( "Czy chcesz zapisać zmiany w obiekcie?", "Wyjście", MessageBoxButtons.YesNo ) == DialogResult.Yes ) { tObject.Save(); }
				return;
			}
			if( MessageBox.Show( "Czy na pewno chcesz wyjść?", "Wyjście", MessageBoxButtons.YesNo ) == DialogResult.Yes ) { e.Cancel = false; return; }
			e.Cancel = true;
		}
		private void menuItemFileNewObject_Click(object sender, System.EventArgs e)
		{
			// Stored before the dialogs open, replacing any previous object.
			tObject					= new TObject();
			FormMoreInfo tMoreForm	= new FormMoreInfo();
			if( tMoreForm.ShowDialog( this ) == DialogResult.OK )
			{
				FormLocation tForm	= new FormLocation();
				if( tForm.ShowDialog( this ) == DialogResult.OK )
				{
					this.Text							= "Obiekt: \"" + tObject.tInfo.sName + "\"";
					this.userControlObject.labelZone.Text = tObject.sCountry + " - " + tObject.tRegion.sName;
					this.ShowObject( true );
				}
				else
				{
					// Cancelling either dialog returns to the start screen; ShowObject(false)
					// already clears tObject.
					this.ShowObject( false );
					tObject = null;
				}
			}
			else
			{
				this.ShowObject( false );
				tObject = null;
			}
		}
		private void menuItemFileLoadObject_Click(object sender, System.EventArgs e)
		{
			if( this.openFileDialog.ShowDialog( this ) == DialogResult.OK )
			{
				tObject = new TObject();
				tObject.Load( this.openFileDialog.FileName );
				this.ShowObject( true );
			}
		}
		private void menuItemFileExit_Click(object sender, System.EventArgs e) { this.Close(); }
		private void menuItemInfoIso_Click(object sender, System.EventArgs e) { new FormInfo().ShowDialog( this ); }
		private void menuItemHelpIso_Click(object sender, System.EventArgs e) { OpenDocument( Stream.TStream.sPath + "NorraTor_help.chm" ); }
		private void menuItemFileSaveObject_Click(object sender, System.EventArgs e)
		{
			// Reachable only while ShowObject(true) has the item enabled; an object with no file
			// name goes through save-as.
			if( tObject.sFileName == "" ) { this.SaveAsObject(); return; }
			tObject.Save();
		}
		private void menuItemFileSaveAsObject_Click(object sender, System.EventArgs e) { this.SaveAsObject(); }
		private void menuItemAuthors_Click(object sender, System.EventArgs e) { new FormAuthors().ShowDialog( this ); }
		private void menuItemSettingsMaterials_Click(object sender, System.EventArgs e) { new FormMaterials( false, false ).ShowDialog( this ); }
		private void menuItemObjectReport_Click(object sender, System.EventArgs e) { if( tObject != null ) { new FormReport().ShowDialog( this ); } }
		private void menuItemObjectCalculate_Click(object sender, System.EventArgs e) { if( tObject != null ) { new FormCalculations().ShowDialog( this ); } }
		private void menuItemFileCloseObject_Click(object sender, System.EventArgs e)
		{
			if( tObject != null )
			{
				if( tObject.sFileName == "" )
				{ 
					if( MessageBox.Show( "Obiekt nigdy nie został zapisany, zapisać go teraz?", "Wyjście", MessageBoxButtons.YesNo ) == DialogResult.Yes )
					{
						// Dismissing the save dialog returns before ShowObject, leaving the object
						// open.
						if( this.SaveAsObject() == false ) { return; }
					}
				}
				else if( MessageBox.Show( "Czy zapisać obiekt?", "Wyjście", MessageBoxButtons.YesNo ) == DialogResult.Yes ) { tObject.Save(); }
				this.ShowObject( false );
			}
		}
		/// <summary>
		/// Returns true only once a file is chosen; the name is set before Save so that later saves
		/// reuse it.
		/// </summary>
		private bool SaveAsObject()
		{
			if( this.saveFileDialog.ShowDialog( this ) == DialogResult.OK ) { tObject.sFileName = this.saveFileDialog.FileName; tObject.Save(); return true; }
			return false;
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="blShow"></param>
		private void ShowObject( bool blShow )
		{
			// Passing true needs a non-null tObject, since its name becomes the title.
			menuItemFileSaveObject.Enabled			= blShow;
			menuItemFileSaveAsObject.Enabled		= blShow;
			menuItemObjectReport.Visible			= blShow;
			menuItemObjectCalculate.Visible			= blShow;
			if( blShow )
			{
				userControlObject.Init();

				this.ShowUserControl( EControl.Object );
				this.Text								= "Obiekt: \"" + tObject.tInfo.sName + "\"";

				this.buttonStart.Visible				= false;
			}
			else
			{
				this.ShowUserControl( EControl.Start );
				this.Text = "Gallebex";

				this.buttonStart.Visible				= true;

				tObject			= null;
				tPartitionSel	= null;
			}
		}
		#endregion

		#region Methods FormIso
		/// <summary>
		/// Hands a file or an address to the desktop's opener. Mono does not shell-open documents,
		/// so on Linux they go to xdg-open.
		/// </summary>
		public static void OpenDocument( string slName )
		{
			// Quoting keeps a path with spaces as one xdg-open argument; backslashes become
			// slashes.
			if( Environment.OSVersion.Platform == PlatformID.Unix ) Process.Start( "xdg-open", "\"" + slName.Replace( '\\', '/' ) + "\"" );
			else Process.Start( slName );
		}
		/// <summary>
		/// Where the decimal mark is a comma, 12.5 formats as 12,5000 and trims to 12,5; 3 gives
		/// 3,0000, then 3, and finally 3.
		/// </summary>
		public static string FloatToString( float flValue )
		{
			return flValue.ToString( FormIso.sPrecision ).TrimEnd( new char[]{'0'} ).TrimEnd( new char[]{','} );
		}
		/// <summary>
		/// Same trimming as FloatToString, for doubles.
		/// </summary>
		public static string DoubleToString( double flValue )
		{
			return flValue.ToString( FormIso.sPrecision ).TrimEnd( new char[]{'0'} ).TrimEnd( new char[]{','} );
		}
		#endregion
	}
}
