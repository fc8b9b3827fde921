/*
 * Builds a multi-page printed report for the partitions in lPartition with
 * System.Drawing.Printing, either straight to the printer or through a preview dialog. Print wires
 * BeginPrint to PrintDocument_PrintInit, which resets all progress state, and PrintPage to a
 * handler that draws one page per call. Each page dispatches on ePrint to a section method; that
 * method either finishes its section and calls SetNextPrintSection, or returns early so the same
 * section resumes on the next page. Static fields carry the vertical cursor, page counter and
 * per-section progress between calls. The page number of each section heading is appended to
 * lContent and read back, in the same order, by the table of contents printed last.
 */
using System;
using System.Drawing.Text;
using System.ComponentModel;
using System.Collections; 
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Iso
{
	public partial class TPrint
	{

		//! Tablica przechowujaca partycje (przegrody).
		public static ArrayList lPartition = new ArrayList();
		//! Licznik przegród, które aktualnie są w trakcie wydruku.
		static int iPartition = 0;
		/// <summary>
		/// The fonts below are built from sFontName once, when the type initializes, so assigning
		/// sFontName afterwards does not change them.
		/// </summary>
		public static string sFontName = "Arial";
		static Font fTitle = new Font(sFontName, 16, FontStyle.Bold);
		static Font fReportSection = new Font(sFontName, 16, FontStyle.Bold);
		static Font fReportSubSection = new Font(sFontName, 14, FontStyle.Bold);
		static Font fReportData = new Font(sFontName, 12, FontStyle.Regular);
		static Font fReportDataBold = new Font(sFontName, 12, FontStyle.Bold);
		static Font fReportDataBold_Small = new Font(sFontName, 10, FontStyle.Bold);
		static Font fPageDesc = new Font(sFontName, 10, FontStyle.Regular);
		static Font fPageDescSmall = new Font(sFontName, 6, FontStyle.Regular);
		static SolidBrush brushBlack = new SolidBrush(Color.Black);
		static Pen penBoldBlack = new Pen(Color.Black, 2);
		static Pen penBlack = new Pen(Color.Black, 1);
		/// <summary>
		/// Page counter: incremented at the start of every page, shown in the footer and recorded
		/// in lContent for section headings.
		/// </summary>
		public static int iPage = 0;
		public static string sContent = "";
		/// <summary>
		/// Page numbers of section headings, as boxed ints, in print order. PrintListOfContent
		/// reads them back by position, so the order in which sections add entries must match the
		/// order in which it lists them.
		/// </summary>
		public static ArrayList lContent = new ArrayList();
		/// <summary>
		/// Current report section. It chooses what PrintPage draws and stays unchanged while a
		/// section spans several pages.
		/// </summary>
		private static EPrint ePrint = EPrint.Title;
		/// <summary>
		/// Vertical drawing cursor. PrintPage resets it to the page top, and every drawing step
		/// adds the height it used.
		/// </summary>
		public static int iPosY = 0;
		/// <summary>
		/// Number of months already printed for the current partition. It is used in table and
		/// figure numbers, and zero marks the first page of the month section.
		/// </summary>
		static int iMonth = 0;
		/// <summary>
		/// Index (0–11) from which the next month-section page resumes scanning bMonth.
		/// </summary>
		static int iMonthIndex = 0;
		/// <summary>
		/// Stage of the condensation section: 0 heading and table, 1 condensation graph, 2 moisture
		/// graph, 3 summary text.
		/// </summary>
		static int iPrintDataCondensation = 0;
		/// <summary>
		/// Section switches read both by SetNextPrintSection and by PrintListOfContent. They must
		/// not change during a print run, or the contents list will pair labels with the wrong
		/// lContent entries.
		/// </summary>
		public static bool bDataPartitionInfo = true;
		public static bool bDataFrsi = true;
		public static bool bDataCondensation = true;
		public static bool bDataCondensationGraph = true;
		public static bool bDataMoistureGraph = true;
		public static bool bDataMonth = true;
		/// <summary>
		/// One flag per month, indices 0–11, passed as the month index to the table, graph and
		/// GetMonth calls.
		/// </summary>
		public static bool[] bMonth = new bool[12];
		public static bool bDescription = false;
		/// <summary>
		/// Selects the description groups; index order matches the eight groups drawn in
		/// PrintDescription.
		/// </summary>
		public static bool[] blDescription = new bool[8];
		/// <summary>
		/// Next Roman section number. Each section heading takes one and increments it.
		/// </summary>
		public static int iMainNumber = 1;
		static bool blPrintedDescriptionTitle = false;
		/// <summary>
		/// Marks description groups already drawn, so a continuation page skips them.
		/// </summary>
		static bool[] blPrintedDescription = new bool[8];
		static bool blPrintedDescriptionBlock = false;
		/// <summary>
		/// Set once the partition heading and layer table are drawn, so a continuation page of that
		/// section does not draw them again.
		/// </summary>
		static bool blPrintedDataPartitionInfoLayers = false;
		static bool blPrintedDataPunktRosy = false;
		/// <summary>
		/// Offsets applied to the printer's MarginBounds in PrintPage. Negative left and top values
		/// push those edges outward; positive right and bottom values pull those edges inward.
		/// </summary>
		public static int iPageMarginLeft = -20;
		public static int iPageMarginRight = 40;
		public static int iPageMarginTop = -80;
		public static int iPageMarginBottom = 90;
		/// <summary>
		/// Horizontal indent for value lines under a subheading.
		/// </summary>
		public static int iPageTabulatorLeft = 10;



        /// <summary>
        /// Recreated on every Print call, with fresh event handlers.
        /// </summary>
        static PrintDocument printDocument;
		/// <summary>
		/// Partition being printed. The contents page also reuses it as its loop variable.
		/// </summary>
		public static TPartition tPartition;
		//! Obiekt w którym są przechowywane wymiary strony
		public static Rectangle rPage = new Rectangle();

		#region - Metody -

		/// <summary>
		/// All members are static, so an instance carries no state.
		/// </summary>
		public TPrint()
		{
		}

		/// <summary>
		/// With blPreview false the document goes straight to the printer. Otherwise a modal
		/// preview dialog renders it, and the dialog is disposed after it closes.
		/// </summary>
		public static void Print(bool blPreview)
		{
			printDocument = new PrintDocument();
			printDocument.BeginPrint += new PrintEventHandler(PrintDocument_PrintInit);
			printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
			// Pages are laid out for portrait orientation only.
			printDocument.DefaultPageSettings.Landscape = false;

			if (!blPreview) printDocument.Print();
			else
			{
				PrintPreviewDialog d = new PrintPreviewDialog();
				d.Document = printDocument;
				d.ShowDialog(Form.ActiveForm);
				d.Dispose();
			}
		}

		/// <summary>
		/// BeginPrint fires at the start of every rendering, including each preview render and a
		/// print started from the preview. Resetting here makes each run start again at the title
		/// page with empty contents and counters.
		/// </summary>
		static void PrintDocument_PrintInit(object sender, PrintEventArgs e)
		{
			// reset all values.
			sContent = "";
			lContent.Clear();

			iPartition = 0;
			iPrintDataCondensation = 0;
			blPrintedDataPartitionInfoLayers = false;
			iMonth = 0;
			iMonthIndex = 0;
			iPage = 0;
			iPosY = 0;
			ePrint = EPrint.Title;

			for (int i = 0; i < blPrintedDescription.Length; i++)
				blPrintedDescription[i] = false;

			blPrintedDescriptionTitle = false;
			blPrintedDescriptionBlock = false;

			iMainNumber = 1;
		}

		/// <summary>
		/// Each call draws one page. PrintPage returns whether another page must
		/// follow, and that becomes HasMorePages.
		/// </summary>
		static void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Anti-aliasing applies to the lines and graphs drawn on the page.
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// Call method that draws the page.
			e.HasMorePages = PrintPage(e.Graphics, e.MarginBounds);
		}

		/// <summary>
		/// Draws one page of the current section and returns whether another page must follow.
		/// </summary>
		static bool PrintPage(Graphics g, Rectangle rMargin)
		{
			// Example: MarginBounds of left 100, top 100, right 750, bottom 1000 gives rPage with
			// left 80, top 20, right 710, bottom 910.
			rPage = Rectangle.FromLTRB(rMargin.Left + iPageMarginLeft, rMargin.Top + iPageMarginTop, rMargin.Right - iPageMarginRight, rMargin.Bottom - iPageMarginBottom);
			iPage++;
			// Every page starts its cursor at the top of the adjusted page area; PrintPageIndex
			// then moves it below the header.
			iPosY = rPage.Top;

			switch (ePrint)
			{
				case EPrint.Title: PrintTitle(g); break;
				case EPrint.Description: PrintDescription(g); break;
				case EPrint.DataPartitionInfo: PrintDataPartitionInfo(g); break;
				case EPrint.DataFrsi: PrintDataFrsi(g); break;
				case EPrint.DataCondensation: PrintDataCondensation(g); break;
				case EPrint.DataMonth: PrintDataMonth(g); break;
				case EPrint.SummaryReport: PrintSummaryReport(g); break;
				case EPrint.ListOfContent: PrintListOfContent(g); break;
			}
			// Only PrintListOfContent sets End, so the contents page is always the last page.
			return ePrint != EPrint.End;
		}


		/// <summary>
		/// Advances ePrint past the section just finished. When a section's switch is off, goto
		/// case falls into that section's own case and keeps skipping. Example: with bDescription
		/// false and bDataPartitionInfo true, Title jumps to case Description and ends at
		/// DataPartitionInfo. ListOfContent and End are left unchanged.
		/// </summary>
		static void SetNextPrintSection()
		{
			switch (ePrint)
			{
				case EPrint.Title:
					// Leaving the title page also loads the first partition and runs its
					// calculation. After this, iPartition is 1, which is the partition's number in
					// headings.
					if (lPartition.Count > 0)
					{
						tPartition = (TPartition)lPartition[iPartition++];
						tPartition.Calculate();
                    }
					else
					{
						// With no partition the report ends after the title page.
						ePrint = EPrint.End;
						break;
					}

					if (bDescription)
						ePrint = EPrint.Description;
					else goto case EPrint.Description;

					break;
				case EPrint.Description:
					if (bDataPartitionInfo)
						ePrint = EPrint.DataPartitionInfo;
					else goto case EPrint.DataPartitionInfo;

					break;


				case EPrint.DataPartitionInfo:
					if (bDataFrsi)
						ePrint = EPrint.DataFrsi;
					else goto case EPrint.DataFrsi;

					break;


				case EPrint.DataFrsi:
					if (bDataCondensation)
						ePrint = EPrint.DataCondensation;
					else goto case EPrint.DataCondensation;

					break;


				case EPrint.DataCondensation:
					if (bDataMonth)
						ePrint = EPrint.DataMonth;
					else goto case EPrint.DataMonth;

					break;


				// The summary has no switch, so every partition ends with it.
				case EPrint.DataMonth:
					ePrint = EPrint.SummaryReport;
					break;


				case EPrint.SummaryReport:
					ePrint = EPrint.ListOfContent;
					break;
			}
		}


		///<summary>
		///Metoda wypełnia zawartością podaną w parametrze obiekt Graphics
		///</summary>
		///<param name="g">
		///Obiekt w którym chcemy narysować
		///</param>
		static void PrintTitle(Graphics g)
		{
			// The title page always fits on one page and then hands over to the next section.
			PrintPageIndex(g);

			DrawStringLeft(g, "Cieplno-wilgotnościowe właściwości\nprzegród budowlanych wg normy\nPN-EN ISO 13788", fTitle, rPage.Y + 370);

			DrawString(g, "1)", fReportSubSection, rPage.X + 442, rPage.Y + 416);
			// The footnote is bottom-aligned 30 units above the page bottom; its measured height
			// is then used to put the small "1)" marker at the footnote's first line.
			int height = DrawStringBottom(g, "    PN-EN ISO 13788: Cieplno - wilgotnościowe właściwości komponentów budowlanych i elementów budynku. Temperatura powierzchni wewnętrznej konieczna do uniknięcia krytycznej wilgotności powierzchni i kondensacja miedzywarstwowa. Metody obliczania.", fPageDesc, rPage.Y + rPage.Height - 30);
			DrawString(g, "1)", fPageDescSmall, rPage.X, rPage.Y + rPage.Height - height - 30);

			SetNextPrintSection();
		}


		///<summary>
		///Metoda wypełnia zawartością podaną w parametrze obiekt Graphics
		///</summary>
		///<param name="g">
		///Obiekt w którym chcemy narysować
		///</param>
		static void PrintDescription(Graphics g)
		{
			PrintPageIndex(g);
			// A page that the description starts without its heading takes its first block even
			// when that block is taller than the page, so such a block cannot hold the report.
			bool blPageEmpty = blPrintedDescriptionTitle;

			// The section heading is drawn only on the first page of the description, and that
			// page is recorded for the contents list.
			if (!blPrintedDescriptionTitle)
			{
				blPrintedDescriptionTitle = true;
				iPosY += 10;
				iPosY += (int)DrawString(g, GetRomanNumber(iMainNumber++) + ". Opis obiektu", fReportSection, rPage.X, iPosY).Height + 10;
				lContent.Add(iPage);
            }


            // Each group is drawn only when the sum of its measured line heights fits above
            // rPage.Bottom, or when the page is empty. Otherwise the method returns without
            // advancing ePrint, so the next page resumes at this group, and earlier groups are
            // skipped through blPrintedDescription.
            if(blDescription[0] && !blPrintedDescription[0])
				if (g.MeasureString("Nazwa obiektu:", fReportSubSection, rPage.Width).Height + 
                    g.MeasureString(FormIso.tObject.tInfo.sName, fReportData, rPage.Width).Height + 
                    g.MeasureString("Opis obiektu:", fReportSubSection, rPage.Width).Height + 
                    g.MeasureString(FormIso.tObject.tInfo.sDescription, fReportData, rPage.Width).Height + iPosY < rPage.Bottom || blPageEmpty)
				{
					blPrintedDescription[0] = true;
					blPageEmpty = false;

					iPosY += (int)DrawString(g, "Nazwa obiektu:", fReportSubSection, rPage.X, iPosY).Height;
					iPosY += (int)DrawString(g, FormIso.tObject.tInfo.sName, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height + 5;
					iPosY += (int)DrawString(g, "Opis obiektu:", fReportSubSection, rPage.X, iPosY).Height;
					iPosY += (int)DrawString(g, FormIso.tObject.tInfo.sDescription, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					// blPrintedDescriptionBlock records that some block is already on the report. The 10-unit
					// gaps between groups are added only after that, so the first group drawn is
					// not pushed down.
					blPrintedDescriptionBlock = true;
				}
				else return;

			if(blDescription[1] && !blPrintedDescription[1])
				if (g.MeasureString("Adres inwestycji:", fReportSubSection, rPage.Width).Height +
                    g.MeasureString("Województwo: " + FormIso.tObject.tInfo.sProvince, fReportData, rPage.Width).Height +
                    g.MeasureString("Powiat: " + FormIso.tObject.tInfo.sDistrict, fReportData, rPage.Width).Height +
					g.MeasureString("Miejscowość: " + FormIso.tObject.tInfo.sPlace, fReportData, rPage.Width).Height + 
                    g.MeasureString("Ulica (osiedle) nr budynku: " + FormIso.tObject.tInfo.sAdress, fReportData, rPage.Width).Height + 
                    g.MeasureString("Nr działki: " + FormIso.tObject.tInfo.sParceNumber, fReportData, rPage.Width).Height + 
                    g.MeasureString("Obręb: " + FormIso.tObject.tInfo.sGrounds, fReportData, rPage.Width).Height + iPosY < rPage.Bottom || blPageEmpty)
				{
					blPrintedDescription[1] = true;
					blPageEmpty = false;

					iPosY += (int)DrawString(g, "Adres inwestycji:", fReportSubSection, rPage.X, iPosY).Height;
					iPosY += (int)DrawString(g, "Województwo: " + FormIso.tObject.tInfo.sProvince, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					iPosY += (int)DrawString(g, "Powiat: " + FormIso.tObject.tInfo.sDistrict, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					iPosY += (int)DrawString(g, "Miejscowość: " + FormIso.tObject.tInfo.sPlace, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					iPosY += (int)DrawString(g, "Ulica (osiedle) nr budynku: " + FormIso.tObject.tInfo.sAdress, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					iPosY += (int)DrawString(g, "Nr działki: " + FormIso.tObject.tInfo.sParceNumber, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					iPosY += (int)DrawString(g, "Obręb: " + FormIso.tObject.tInfo.sGrounds, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					blPrintedDescriptionBlock = true;
				}
				else return;

			// A 10-unit gap separates this pair of groups from earlier ones; it is added only if
			// some group has already been drawn.
			if(blDescription[2] || blDescription[3])
				if(blPrintedDescriptionBlock) iPosY += 10;
			
			if(blDescription[2] && !blPrintedDescription[2])
				if (g.MeasureString("Nazwa inwestora:", fReportSubSection, rPage.Width).Height + g.MeasureString(FormIso.tObject.tInfo.sInvestor, fReportData, rPage.Width).Height + iPosY < rPage.Bottom || blPageEmpty)
				{
					blPrintedDescription[2] = true;
					blPageEmpty = false;

					iPosY += (int)DrawString(g, "Nazwa inwestora:", fReportSubSection, rPage.X, iPosY).Height;
					iPosY += (int)DrawString(g, FormIso.tObject.tInfo.sInvestor, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					blPrintedDescriptionBlock = true;
				}
				else return;

			if(blDescription[3] && !blPrintedDescription[3])
				if (g.MeasureString("Adres inwestora:", fReportSubSection, rPage.Width).Height + g.MeasureString(FormIso.tObject.tInfo.sInvestorAdress, fReportData, rPage.Width).Height + iPosY < rPage.Bottom || blPageEmpty)
				{
					blPrintedDescription[3] = true;
					blPageEmpty = false;
						
					iPosY += (int)DrawString(g, "Adres inwestora:", fReportSubSection, rPage.X, iPosY).Height;
					iPosY += (int)DrawString(g, FormIso.tObject.tInfo.sInvestorAdress, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					blPrintedDescriptionBlock = true;
				}
				else return;

			if(blDescription[4] || blDescription[5])
				if(blPrintedDescriptionBlock) iPosY += 10;

			if(blDescription[4] && !blPrintedDescription[4])
				if (g.MeasureString("Nazwa jednostki projektowej:", fReportSubSection, rPage.Width).Height + g.MeasureString(FormIso.tObject.tInfo.sUnitProjectName, fReportData, rPage.Width).Height + iPosY < rPage.Bottom || blPageEmpty)
				{
					blPrintedDescription[4] = true;
					blPageEmpty = false;
						
					iPosY += (int)DrawString(g, "Nazwa jednostki projektowej:", fReportSubSection, rPage.X, iPosY).Height;
					iPosY += (int)DrawString(g, FormIso.tObject.tInfo.sUnitProjectName, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					blPrintedDescriptionBlock = true;
				}
				else return;

			if(blDescription[5] && !blPrintedDescription[5])
				if (g.MeasureString("Adres jednostki projektowej:", fReportSubSection, rPage.Width).Height + g.MeasureString(FormIso.tObject.tInfo.sUnitProjectAdress, fReportData, rPage.Width).Height + iPosY < rPage.Bottom || blPageEmpty)
				{
					blPrintedDescription[5] = true;
					blPageEmpty = false;
						
					iPosY += (int)DrawString(g, "Adres jednostki projektowej:", fReportSubSection, rPage.X, iPosY).Height;
					iPosY += (int)DrawString(g, FormIso.tObject.tInfo.sUnitProjectAdress, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					blPrintedDescriptionBlock = true;
				}
				else return;

			// The fit test counts all nine lines, but each designer's four lines are drawn only
			// when at least one of that designer's fields is not an empty string.
			if (blDescription[6])
			{
				if(blPrintedDescriptionBlock) iPosY += 10;

					if (!blPrintedDescription[6])
						if (g.MeasureString("Projektanci:", fReportSubSection, rPage.Width).Height +
							g.MeasureString("Projektant 1: " + FormIso.tObject.tInfo.sDesigner, fReportData, rPage.Width).Height +
							g.MeasureString("Zakres opracowania/specjalność: " + FormIso.tObject.tInfo.sDesignerSpecjality, fReportData, rPage.Width).Height +
							g.MeasureString("Nr uprawnień: " + FormIso.tObject.tInfo.sDesignerRightNumber, fReportData, rPage.Width).Height +
							g.MeasureString("Data: " + FormIso.tObject.tInfo.sDesignerData, fReportData, rPage.Width).Height +
							g.MeasureString("Projektant 2: " + FormIso.tObject.tInfo.sDesignerSecond, fReportData, rPage.Width).Height +
							g.MeasureString("Zakres opracowania/specjalność: " + FormIso.tObject.tInfo.sDesignerSecondSpecjality, fReportData, rPage.Width).Height +
							g.MeasureString("Nr uprawnień: " + FormIso.tObject.tInfo.sDesignerSecondRightNumber, fReportData, rPage.Width).Height +
							g.MeasureString("Data: " + FormIso.tObject.tInfo.sDesignerSecondData, fReportData, rPage.Width).Height + iPosY < rPage.Bottom || blPageEmpty)
						{
							blPrintedDescription[6] = true;
							blPageEmpty = false;

							iPosY += (int)DrawString(g, "Projektanci:", fReportSubSection, rPage.X, iPosY).Height;

							if (FormIso.tObject.tInfo.sDesigner != "" || FormIso.tObject.tInfo.sDesignerSpecjality != "" || FormIso.tObject.tInfo.sDesignerRightNumber != "" || FormIso.tObject.tInfo.sDesignerData != "")
							{
								iPosY += (int)DrawString(g, "Projektant 1: " + FormIso.tObject.tInfo.sDesigner, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
								iPosY += (int)DrawString(g, "Zakres opracowania/specjalność: " + FormIso.tObject.tInfo.sDesignerSpecjality, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
								iPosY += (int)DrawString(g, "Nr uprawnień: " + FormIso.tObject.tInfo.sDesignerRightNumber, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
								iPosY += (int)DrawString(g, "Data: " + FormIso.tObject.tInfo.sDesignerData, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
							}

							if (FormIso.tObject.tInfo.sDesignerSecond != "" || FormIso.tObject.tInfo.sDesignerSecondSpecjality != "" || FormIso.tObject.tInfo.sDesignerSecondRightNumber != "" || FormIso.tObject.tInfo.sDesignerSecondData != "")
							{
								iPosY += (int)DrawString(g, "Projektant 2: " + FormIso.tObject.tInfo.sDesignerSecond, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
								iPosY += (int)DrawString(g, "Zakres opracowania/specjalność: " + FormIso.tObject.tInfo.sDesignerSecondSpecjality, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
								iPosY += (int)DrawString(g, "Nr uprawnień: " + FormIso.tObject.tInfo.sDesignerSecondRightNumber, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
								iPosY += (int)DrawString(g, "Data: " + FormIso.tObject.tInfo.sDesignerSecondData, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
							}
							blPrintedDescriptionBlock = true;
						}
						else return;
			}

			// The fit test counts all seven lines, but each author's pair of lines is drawn only
			// when its name or number is not an empty string.
			if (blDescription[7])
			{
				if(blPrintedDescriptionBlock) iPosY += 10;

					if (!blPrintedDescription[7])
						if (g.MeasureString("Opracowanie:", fReportSubSection, rPage.Width).Height +
							g.MeasureString("Opracował 1: " + FormIso.tObject.tInfo.sElaboration, fReportData, rPage.Width).Height +
							g.MeasureString("Uprawnienia budowlane nr: " + FormIso.tObject.tInfo.sElaborationNumber, fReportData, rPage.Width).Height +
							g.MeasureString("Opracował 2: " + FormIso.tObject.tInfo.sElaborationSecond, fReportData, rPage.Width).Height +
							g.MeasureString("Uprawnienia budowlane nr: " + FormIso.tObject.tInfo.sElaborationNumberSecond, fReportData, rPage.Width).Height +
							g.MeasureString("Opracował 3: " + FormIso.tObject.tInfo.sElaborationThird, fReportData, rPage.Width).Height +
							g.MeasureString("Uprawnienia budowlane nr: " + FormIso.tObject.tInfo.sElaborationNumberThird, fReportData, rPage.Width).Height + iPosY < rPage.Bottom || blPageEmpty)
						{
							blPrintedDescription[7] = true;
							blPageEmpty = false;

							iPosY += (int)DrawString(g, "Opracowanie:", fReportSubSection, rPage.X, iPosY).Height;

							if (FormIso.tObject.tInfo.sElaboration != "" || FormIso.tObject.tInfo.sElaborationNumber != "")
							{
								iPosY += (int)DrawString(g, "Opracował 1: " + FormIso.tObject.tInfo.sElaboration, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
								iPosY += (int)DrawString(g, "Uprawnienia budowlane nr: " + FormIso.tObject.tInfo.sElaborationNumber, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
							}
							if (FormIso.tObject.tInfo.sElaborationSecond != "" || FormIso.tObject.tInfo.sElaborationNumberSecond != "")
							{
								iPosY += (int)DrawString(g, "Opracował 2: " + FormIso.tObject.tInfo.sElaborationSecond, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
								iPosY += (int)DrawString(g, "Uprawnienia budowlane nr: " + FormIso.tObject.tInfo.sElaborationNumberSecond, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
							}
							if (FormIso.tObject.tInfo.sElaborationThird != "" || FormIso.tObject.tInfo.sElaborationNumberThird != "")
							{
								iPosY += (int)DrawString(g, "Opracował 3: " + FormIso.tObject.tInfo.sElaborationThird, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
								iPosY += (int)DrawString(g, "Uprawnienia budowlane nr: " + FormIso.tObject.tInfo.sElaborationNumberThird, fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
							}
							blPrintedDescriptionBlock = true; 
						}
						else return; 
			}
			
			// Reached only once every selected group is drawn, which ends the description.
			SetNextPrintSection();
		}

		static void PrintDataPartitionInfo(Graphics g)
		{
			PrintPageIndex(g);

            // On the section's first page: a numbered section heading with its page recorded, then
            // the partition title and the layer table.
            if (!blPrintedDataPartitionInfoLayers)
			{
				blPrintedDataPartitionInfoLayers = true;

				iPosY += 10;
				iPosY += (int)DrawString(g, GetRomanNumber(iMainNumber++) + ". Wyniki analizy", fReportSection, rPage.X, iPosY).Height + 10;
				lContent.Add(iPage);

				// iPartition has already been incremented past the current partition, so it equals
				// that partition's 1-based number.
				iPosY += (int)DrawString(g, iPartition + ". Przegroda: " + tPartition.sName, fReportSubSection, rPage.X, iPosY).Height + 10;

				iPosY += (int)DrawString(g, iPartition + ".1. Typ przegrody, właściwości materiałów, spodziewane warunki klimatyczne w pomieszczeniu", fReportSubSection, rPage.X, iPosY).Height + 10;
				iPosY += (int)DrawString(g, "Tab." + iPartition + ".1.1 Właściwości zastosowanych materiałów przegrody", fReportSubSection, rPage.X, iPosY).Height + 10;
				// The table helper returns the height it drew, which moves the cursor below it.
				iPosY += Graph.ZGraphTableLayers.DrawTable(g, tPartition, new Size(rPage.Width, 288), new Point(rPage.Left, iPosY), true);
			}

            // The rest of the section needs at least 400 units. If less remains, the method
            // returns without advancing, and the next page draws the conditions table at its top;
            // the layers are not redrawn because their flag is set.
            if (iPosY + 400 < rPage.Bottom)
			{
				iPosY += 20;
				iPosY += (int)DrawString(g, "Tab." + iPartition + ".1.2 Warunki wewnętrzne", fReportSubSection, rPage.X, iPosY).Height + 10;
				iPosY += Graph.ZGraphTableConditions.DrawTable(g, tPartition, new Size(rPage.Width, 288), new Point(rPage.Left, iPosY), true) + 20;

				iPosY += (int)DrawString(g, "Typ przegrody:", fReportSubSection, rPage.X, iPosY).Height;

				// Types 0 to 3 each get a description line; any other value draws only the
				// heading.
				switch (tPartition.iType)
				{
					case 0:
						iPosY += (int)DrawString(g, "Przegroda złożona z warstw jednorodnych", fReportData, rPage.X, iPosY).Height + 10;
						break;

					case 1:
						iPosY += (int)DrawString(g, "Przegroda z warstwami powietrznymi wentylowanymi", fReportData, rPage.X, iPosY).Height + 10;
						break;

					case 2:
						iPosY += (int)DrawString(g, "Podłoga na gruncie", fReportData, rPage.X, iPosY).Height + 10;
						break;

					case 3:
						iPosY += (int)DrawString(g, "Ściana przyległa do gruntu", fReportData, rPage.X, iPosY).Height + 10;
						break;
				}

				SetNextPrintSection();
			}
		}

		/// <summary>
		/// The whole section is drawn on one page without any fit check, then the report moves on.
		/// </summary>
		static void PrintDataFrsi(Graphics g)
		{
			int k = 0;

			PrintPageIndex(g);

			iPosY += 10;
			iPosY += (int)DrawString(g, GetRomanNumber(iMainNumber++) + ". Obliczenia przegrody, sprawdzanie zgodności projektu przegrody z obowiązującymi normami", fReportSection, rPage.X, iPosY).Height + 10;
			lContent.Add(iPage);

			iPosY += (int)DrawString(g, "Obliczanie minimalnego czynnika temperaturowego na powierzchni wewnętrznej wykonuje się w celu zapobieżenia szkodliwym zjawiskom związanym z krytyczną wilgotnością powierzchni, np. rozwojowi pleśni. Kondensacja powierzchniowa może powodować zniszczenie materiałów budowlanych wrażliwych na wilgoć\ni niezabezpieczonych. Zjawisko to można akceptować, jeżeli dotyczy krótkiego czasu i niewielkiego obszaru, np. na oknach i kafelkach w łazienkach, gdy powierzchnia nie absorbuje wilgoci i gdy podjęto odpowiednie kroki w celu zapobieżenia jej kontaktu z innymi wrażliwymi materiałami.", fReportData, rPage.X, iPosY).Height + 10;
			iPosY += 10;

			// The label's width becomes the X offset of the bold value, so label and value share a
			// line; only the value's height moves the cursor.
			k = (int)DrawString(g, "Całkowity opór cieplny przegrody: ", fReportData, rPage.X, iPosY).Width;
			iPosY += (int)DrawString(g, "R = " + FormIso.DoubleToString(tPartition.fR) + " [m²K/W]", fReportDataBold, rPage.X + k, iPosY).Height;

			k = (int)DrawString(g, "Współczynnik przenikania ciepła przegrody: ", fReportData, rPage.X, iPosY).Width;
			iPosY += (int)DrawString(g, "U = " + FormIso.DoubleToString(tPartition.fU) + " [W/m²K]", fReportDataBold, rPage.X + k, iPosY).Height + 10;
			iPosY += 10;

			iPosY += (int)DrawString(g, "Efektywna wartość czynnika temperaturowego na powierzchni wewnętrznej przegrody wyznaczona na podstawie wartości współczynnika przenikania ciepła elementu oraz oporu przejmowania ciepła na powierzchni wewnętrznej:", fReportData, rPage.X, iPosY).Height + 5;
			// Centres the value: the left edge sits at the page middle minus half the measured
			// text width.
			iPosY += (int)DrawString(g, "f(Rsi) = " + FormIso.DoubleToString(tPartition.fRsiCalc), fReportDataBold, rPage.X + rPage.Width / 2 - (int)((g.MeasureString("f(Rsi) = " + FormIso.DoubleToString(tPartition.fRsiCalc), fReportDataBold).Width / 2)), iPosY).Height + 10;
			iPosY += 10;

			int bufPosY = iPosY;
			// iMainNumber - 1 is the Roman number just used for this section's heading, so the
			// table number follows the section.
			iPosY = bufPosY + (int)DrawString(g, "Tab." + iPartition + "." + (iMainNumber - 1) + ".1 Wartości obliczeniowego współczynnika temperatury f(Rsi, min)", fReportSubSection, rPage.X, iPosY).Height + 10;
			iPosY += Graph.ZGraphTable.DrawTable(g, tPartition, new Size(rPage.Width, 288), new Point(rPage.Left, iPosY), true) + 20;
			iPosY += 10;

			iPosY += (int)DrawString(g, "Wartość czynnika temperaturowego f(Rsi,min) dla krytycznego miesiąca:", fReportData, rPage.X, iPosY).Height + 5;
			iPosY += (int)DrawString(g, "f(Rsi, max) = " + FormIso.DoubleToString(tPartition.fRsiCritical), fReportDataBold, rPage.X + rPage.Width / 2 - (int)((g.MeasureString("f(Rsi, max) = " + FormIso.DoubleToString(tPartition.fRsiCritical), fReportDataBold).Width / 2)), iPosY).Height + 10;
			iPosY += 10;

			// The check is strict: when the two values are equal, the failing message is printed.
			if (tPartition.fRsiCalc > tPartition.fRsiCritical)
			{
				DrawString(g, "Ponieważ warunek f(Rsi) > f(Rsi,max) jest spełniony, zatem analizowana przegroda zaprojektowana została prawidłowo pod kątem uniknięcia rozwoju pleśni.", fReportData, rPage.X, iPosY);
			}
			else
			{
				iPosY += (int)DrawString(g, "Wartość współczynnika f(Rsi) przegrody jest mniejsza niż wartość współczynnika f(Rsi,max) dla miesiąca krytycznego.", fReportData, rPage.X, iPosY).Height;
				iPosY += 10;
				iPosY += (int)DrawString(g, "Przegroda została zaprojektowana nieprawidłowo pod kątem uniknięcia rozwoju pleśni.", fReportDataBold, rPage.X, iPosY).Height;
			}
            SetNextPrintSection();
		}

		/// <summary>
		/// Spreads the section over pages by stage, returning once two items have been drawn on the
		/// current page. Example with both graphs on and faces present: page one gets the heading,
		/// table and condensation graph (r = 2, stage becomes 2). Page two gets the moisture graph
		/// and then the summary text. With both graphs off, all of it fits on one page.
		/// </summary>
		static void PrintDataCondensation(Graphics g)
		{
			PrintPageIndex(g);
			// Counts the items placed on this page.
			int r = 0;

			if (iPrintDataCondensation == 0)
			{
				r++;

				iPosY += 10;
				iPosY += (int)DrawString(g, GetRomanNumber(iMainNumber++) + ". Wyniki obliczeń rocznego bilansu wilgoci oraz obliczenia maksymalnej ilości wilgoci zakumulowanej", fReportSection, rPage.X, iPosY).Height + 20;
				lContent.Add(iPage);

				iPosY += Graph.ZGraphTableTwoColumn.DrawTable(g, tPartition, new Size(rPage.Width, 372), new Point(rPage.Left, iPosY), true);
				iPrintDataCondensation = 1;
			}

			if (iPrintDataCondensation == 1)
			{
				// Each graph is drawn only when its switch is on and the partition has faces;
				// otherwise the stage still advances, without drawing.
				if (bDataCondensationGraph && (tPartition.lFaces.Count > 0))
				{
					iPosY += 30;
					r++;
					Graph.ZGraphColumn.sGraphTitle = "Kondensacja międzywarstwowa";
					Graph.ZGraphColumn.DrawGraph(g, tPartition, true, new Size(rPage.Width, 372), new Point(rPage.Left, iPosY));
					iPosY += 372;
					DrawStringCenter(g, "Rys." + iPartition + ".2.2 Wykres kondensacji", fReportData, iPosY);
				}
				iPrintDataCondensation = 2;

				// The stage is advanced before returning, so the next page continues with the
				// following item.
				if (r == 2) return;
			}

			if (iPrintDataCondensation == 2)
			{
				if (bDataMoistureGraph && (tPartition.lFaces.Count > 0))
				{
					r++;
					Graph.ZGraphColumn.sGraphTitle = "Zakumulowana ilość wilgoci";
					Graph.ZGraphColumn.DrawGraph(g, tPartition, false, new Size(rPage.Width, 372), new Point(rPage.Left, iPosY));
					iPosY += 372;
					DrawStringCenter(g, "Rys." + iPartition + ".2.3 Wykres wilgoci", fReportData, iPosY);
				}
				iPrintDataCondensation = 3;

				if (r == 2) return;
			}

			// The summary text is drawn without a height check, after any graphs on this page.
			if (iPrintDataCondensation == 3)
			{
				iPosY += 30; 
                iPosY += (int)DrawString(g, tPartition.GetSummaryDescription(), fReportDataBold_Small, rPage.X, iPosY).Height + 10;
				iPosY += (int)DrawString(g, tPartition.GetFaceSummaryDescription(), fReportDataBold_Small, rPage.X, iPosY).Height + 10;
			}
			SetNextPrintSection();
		}

		/// <summary>
		/// Prints one selected month per page. Example with only months 0 and 2 selected: the first
		/// page holds the heading and month 0, and iMonthIndex becomes 1. Month 2 remains, so the
		/// method returns. The next page finds month 2, finds no later month, finishes the loop and
		/// advances the section.
		/// </summary>
		static void PrintDataMonth(Graphics g)
		{
			PrintPageIndex(g);

			if (iMonth == 0)
			{
				iPosY += 20;
				// The Y argument reduces to iPosY.
				iPosY += (int)DrawString(g, GetRomanNumber(iMainNumber++) + ". Szczegółowe wyniki rozkładu temperatury i ciśnienia pary wodnej w przegrodzie dla wybranych miesięcy", fReportSection, rPage.X, rPage.Y + iPosY - rPage.Y).Height;
				lContent.Add(iPage);
			}


			// With no month selected, the page holds only the heading, which is still recorded for
			// the contents.
			for (int i = iMonthIndex; i < 12; i++)
				if (bMonth[i])
				{
					iMonth++;

					iPosY += 20;
					iPosY += (int)DrawString(g, "Tab." + iPartition + "." + (iMainNumber - 1) + "." + iMonth + " Wyniki dla miesiąca: " + Graph.ZGraph.GetMonth(i), fReportSubSection, rPage.X, iPosY).Height;
					iPosY += 20;

					iPosY += Graph.ZGraphTableTwoTable.DrawTable(g, tPartition, i, new Size(rPage.Width, 288), new Point(rPage.Left, iPosY), true);
					iPosY += 40;
					
                    Graph.ZGraphLine.DrawGraph(g, tPartition, i, new Size(rPage.Width, 372), new Point(rPage.Left, iPosY));
					iPosY += 372;

					DrawStringCenter(g, "Rys." + iPartition + "." + (iMainNumber - 1) + "." + iMonth + " Wykres rozkładu ciśnienia w przegrodzie", fReportData, iPosY);

					// Stores where the next page resumes before the early return below.
					iMonthIndex = i + 1;

					// Stops after this month only when another selected month remains; otherwise
					// the loop runs to the end and the section advances.
					for (int h = i + 1; h < 12; h++)
						if (bMonth[h]) return;
				}

			SetNextPrintSection();
		}

		/// <summary>
		/// Draws the partition summary, then either restarts the partition sections for the next
		/// partition or leads to the contents page.
		/// </summary>
		static void PrintSummaryReport(Graphics g)
		{
			PrintPageIndex(g);

			iPosY += 10;
			iPosY += (int)DrawString(g, GetRomanNumber(iMainNumber++) + ". Podsumowanie wyników dla przegrody: " + tPartition.sName, fReportSection, rPage.X, iPosY).Height + 10;
			lContent.Add(iPage);

			iPosY += (int)DrawString(g, tPartition.GetSummaryDescription(), fReportDataBold, rPage.X, iPosY).Height + 10;
			iPosY += (int)DrawString(g, tPartition.GetFrsiSummaryDescription(), fReportDataBold, rPage.X, iPosY).Height + 10;

			// When partitions remain, the next one is loaded and calculated, and its counters and
			// flags are cleared. ePrint is set to Description, so the SetNextPrintSection call
			// below moves straight past the description, which is printed only once per report.
			if (iPartition < lPartition.Count)
			{
				tPartition = (TPartition)lPartition[iPartition++];
                tPartition.Calculate();

                ePrint = EPrint.Description;
				iMonth = 0;
				iMonthIndex = 0;
				iPrintDataCondensation = 0;

				PrintedReset();
            }
			// After the last partition, ePrint is still SummaryReport here, so this call moves it
			// to ListOfContent.
			SetNextPrintSection();
		}

		/// <summary>
		/// Rebuilds the section list from the same switches and partition order the body used,
		/// reading lContent sequentially. It must add exactly one entry per heading the body
		/// recorded. Everything is drawn on one page.
		/// </summary>
		static void PrintListOfContent(Graphics g)
		{
			// Restarting at 1 makes the listed Roman numbers begin at I.
			iMainNumber = 1;
			int k = 1;
			int iGetIndex = 0;

			PrintPageIndex(g);

			iPosY += 10;
			iPosY += (int) DrawString(g, "SPIS TREŚCI", fReportSection, rPage.X, iPosY).Height + 30;

			if (bDescription)
			{
				iPosY += (int) DrawString(g, GetRomanNumber(iMainNumber++) + ". Opis obiektu", fReportSubSection, rPage.X, iPosY).Height;
				// The page number is right-aligned to the page edge and raised by its own height,
				// so it sits on the line just drawn, because iPosY has already moved past that
				// line.
				DrawString(g, lContent[iGetIndex].ToString(), fReportSubSection, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).X, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).Y);
                iGetIndex++;
				iPosY += 20;	
			}
			iPosY += (int)DrawString(g, GetRomanNumber(iMainNumber++) + ". Wyniki analizy", fReportSubSection, rPage.X, iPosY).Height + 15;
		
			// Reassigns tPartition for each entry, so after this loop it refers to the last
			// partition.
			for (int i = 0; i < lPartition.Count; i++)
			{
				tPartition = (TPartition)lPartition[i];

				iPosY += (int)DrawString(g, (k++) + ". Przegroda: " + tPartition.sName, fReportDataBold, rPage.X, iPosY).Height + 10;

				if (bDataPartitionInfo)
				{
					iPosY += (int)DrawString(g, "Typ przegrody, właściwości materiałów, spodziewane warunki klimatyczne\nw pomieszczeniu", fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					DrawString(g, lContent[iGetIndex].ToString(), fReportData, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).X, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).Y);
                    iGetIndex++;
					iPosY += 5; 
				}
				if (bDataFrsi)
				{
					iPosY += (int)DrawString(g, "Obliczenia przegrody, sprawdzanie zgodności projektu przegrody\nz obowiązującymi normami", fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					DrawString(g, lContent[iGetIndex].ToString(), fReportData, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).X, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).Y);
                    iGetIndex++;
					iPosY += 5;
				}
				if (bDataCondensation)
				{
					iPosY += (int)DrawString(g, "Wyniki obliczeń rocznego bilansu wilgoci oraz obliczenia\nmaksymalnej ilości wilgoci zakumulowanej", fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					DrawString(g, lContent[iGetIndex].ToString(), fReportData, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).X, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).Y);
                    iGetIndex++;
					iPosY += 5;
				}
				if (bDataMonth)
				{
					iPosY += (int)DrawString(g, "Szczegółowe wyniki rozkładu temperatury i ciśnienia pary wodnej\nw przegrodzie dla wybranych miesięcy", fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
					DrawString(g, lContent[iGetIndex].ToString(), fReportData, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).X, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).Y);
                    iGetIndex++;
					iPosY += 5;
				}
				iPosY += (int)DrawString(g, "Podsumowanie wyników dla przegrody", fReportData, rPage.X + iPageTabulatorLeft, iPosY).Height;
				DrawString(g, lContent[iGetIndex].ToString(), fReportData, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).X, GetPageNumberContentPosition(g, lContent[iGetIndex].ToString(), fReportSubSection, rPage.X + rPage.Width, iPosY).Y);
                iGetIndex++;
				iPosY += 15;
			}

			// End makes PrintPage report no further pages.
			ePrint = EPrint.End;
		}











        /// <summary>
        /// Draws the shared page frame: the logo at top left, a title beside it, the current date
        /// at the right edge and a rule under the logo. It moves the cursor below the header. The
        /// footer rule lies on the page bottom, and the page number is centred 16 units below it.
        /// </summary>
        static void PrintPageIndex(Graphics g)
        {
            g.DrawImage(FormIso.printLogo, rPage.X, rPage.Y, FormIso.printLogo.Width, FormIso.printLogo.Height);

            int iImageFrameHeight = FormIso.printLogo.Height + 2;

            DrawString(g, "Cieplno-wilgotnościowe właściwości\nprzegród budowlanych.", fPageDesc, rPage.X + FormIso.printLogo.Width + 23, rPage.Y + iImageFrameHeight / 2 - 4);
            // Despite its name, DrawStringLeft places the text against the right edge of rPage.
            DrawStringLeft(g, System.DateTime.Now.ToString("dd.MM.yyyy"), fPageDesc, rPage.Y + iImageFrameHeight / 2 - 4);

            g.DrawLine(penBlack, rPage.X, rPage.Y + iImageFrameHeight + 2, rPage.X + rPage.Width, rPage.Y + iImageFrameHeight + 2);
            iPosY += iImageFrameHeight + 2;

            DrawStringCenter(g, "Strona " + iPage, fPageDesc, rPage.Y + rPage.Height + 16);
            g.DrawLine(penBlack, rPage.X, rPage.Y + rPage.Height, rPage.X + rPage.Width, rPage.Y + rPage.Height);
        }

		/// <summary>
		/// Clears the per-partition drawing flags so the next partition's sections draw their
		/// headings and tables again.
		/// </summary>
		static void PrintedReset()
		{
			blPrintedDataPartitionInfoLayers = false;

			for (int i = 0; i < blPrintedDescription.Length; i++)
				blPrintedDescription[i] = false;

			blPrintedDescriptionTitle = false;
			blPrintedDescriptionBlock = false;
			blPrintedDataPunktRosy = false;
		}

		/// <summary>
		/// Measures the text wrapped to the page width and draws it in a rectangle of that width
		/// starting at posX. It returns the size so callers can add its Height to iPosY.
		/// </summary>
		static SizeF DrawString(Graphics g, string text, Font font, int posX, int posY)
		{
			SizeF size = g.MeasureString(text, font, rPage.Width);
			g.DrawString(text, font, brushBlack, new RectangleF(posX, posY, rPage.Width, size.Height));
			return (size);
		}

		/// <summary>
		/// Draws a single unwrapped line whose right end touches the right edge of rPage.
		/// </summary>
		static void DrawStringLeft(Graphics g, string text, Font font, int posY)
		{
			g.DrawString(text, font, brushBlack, rPage.X + rPage.Width - (int)g.MeasureString(text, font).Width, posY);
		}

		/// <summary>
		/// Centres one unwrapped line horizontally on rPage and returns its height.
		/// </summary>
		static int DrawStringCenter(Graphics g, string text, Font font, int posY)
		{
			SizeF size = g.MeasureString(text, font);
			g.DrawString(text, font, brushBlack, rPage.X + (rPage.Width / 2) - (int)size.Width / 2, posY);
			return ((int)size.Height);
		}

		/// <summary>
		/// Draws wrapped text whose bottom lies at posY and returns its height. The caller can use
		/// that height to find the text's top line.
		/// </summary>
		static int DrawStringBottom(Graphics g, string text, Font font, int posY)
		{
			int height = (int) g.MeasureString(text, font, rPage.Width).Height;
			g.DrawString(text, font, brushBlack, new RectangleF(rPage.X, posY - height, rPage.Width, height));
			return (height);
		}

		/// <summary>
		/// Greedy conversion: from the largest value down, it appends each symbol as many times as
		/// it still fits. Example: 14 takes X (4 left), then IV, giving "XIV". Zero or a negative
		/// number gives an empty string.
		/// </summary>
		static string GetRomanNumber(int ilNumber)
		{
			string[] RomanLetter = { "I", "IV", "V", "IX", "X", "XL", "L", "XC", "C", "CD", "D", "CM", "M" };
			int[] RomanNumber = { 1,    4,    5,    9,    10,   40,   50,   90,   100,  400,  500,  900,  1000};
			string result = "";

			for (int i = 12; i >= 0; i--)
			{
				while (ilNumber >= RomanNumber[i])
				{
					ilNumber -= RomanNumber[i];
					result += RomanLetter[i];
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the top-left point at which the text ends at ilPosX and has its bottom at
		/// ilPosY, both measured unwrapped in the given font.
		/// </summary>
		static Point GetPageNumberContentPosition(Graphics g, string slText, Font lFont, int ilPosX, int ilPosY)
		{
			Point lPoint = new Point();
			lPoint.X = ilPosX - (int)g.MeasureString(slText, lFont).Width;
			lPoint.Y = ilPosY - (int)g.MeasureString(slText, lFont).Height;
			return lPoint;
		}
 
		#endregion
	}
}
