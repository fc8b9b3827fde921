/*
 * Draws, with GDI+, a two-part table for one month of a TPartition. On the left is one row per
 * calculation layer with its number, name, thickness, R and Sd. On the right is one row per layer
 * boundary with T, P(n,sat) and P(n) taken from the month's TCondensation. The right-hand rows are
 * shifted half a row down so each boundary value straddles the line between two layers, and
 * boundaries listed in tlPartition.lFaces are highlighted. GetSizeTableTwoTable repeats
 * DrawTable's column widths and row-height rule so a caller can size the surface before drawing,
 * and both read the shared static row heights.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace Iso.Graph
{
	public class ZGraphTableTwoTable
	{
		/// <summary>
		/// Font family for every font DrawTable creates.
		/// </summary>
		public static string fontGraph = "Arial";
		
		/// <summary>
		/// Pixel heights shared by DrawTable and GetSizeTableTwoTable, so changing one alters both
		/// the drawn layout and the reported size. The first header row holds the two group titles,
		/// the second the two-line column titles, the third the outside and inside condition bands,
		/// and each layer row uses fDaneHeight.
		/// </summary>
		public static float fNaglowek1Height = 20;
		public static float fNaglowek2Height = 40;
        public static float fNaglowek3Height = 20;
		public static float fDaneHeight = 20;
        /// <summary>
        /// Standard .NET numeric format used for every numeric cell; "n3" prints three decimals
        /// with group separators, e.g. 1234.5 becomes "1,234.500" under an en-US culture.
        /// </summary>
        public static string sDanePrecision = "n3";

        public ZGraphTableTwoTable()
		{
		}

		/// <summary>
		/// Draws the table for month ilMonth centred in size.Width, starting at offset, and returns
		/// its height in pixels without offset.Y. ilMonth indexes fTeta and fFi of both regions,
		/// and tlPartition.Get(ilMonth) must yield a TCondensation whose lTn, lPnSat and lPn hold
		/// at least lLayersCalc.Count values. blPrint switches to dark text, the print colour table
		/// and print pens, and leaves out the grey frame.
		/// </summary>
		public static int DrawTable(Graphics g, TPartition tlPartition, int ilMonth, Size size, Point offset, bool blPrint)
		{
			// Speed is chosen over blending quality; the setting stays on g after the call
			// returns.
			g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;

			int ileLastWidth = size.Width;
			int ileLastHeight = size.Height;
            TCondensation tlCondensation = tlPartition.Get(ilMonth);
			// Index 1 and 2 are the group titles of the first header row, 3 to 10 the eight column
			// titles in column order, 11 the outside-condition band and 12 the inside-condition
			// band; "\n" splits a title over two lines of the 40-pixel row.
			ArrayList llNaglowek = new ArrayList();
			llNaglowek.Add("Obliczenia");
			llNaglowek.Add("Przegroda");
            llNaglowek.Add("Powierzchnie stykowe");
			llNaglowek.Add("Nr");
			llNaglowek.Add("Warstwa");
			llNaglowek.Add("Grubość\n[m]");
			llNaglowek.Add("R(n)\n[m²K/W]");
			llNaglowek.Add("Sd\n[m]");
            llNaglowek.Add("T(n)\n[°C]");
            llNaglowek.Add("P(n,sat)\n[Pa]");
            llNaglowek.Add("P(n)\n[Pa]");
            // Outside values come from the global FormIso.tObject.tRegion, while the inside values
            // on the next line come from the partition's own region; "n1" and "n2" give one and
            // two decimals.
            llNaglowek.Add("Na zewnątrz: T = " + FormIso.tObject.tRegion.fTeta[ilMonth].ToString("n1") + " [°C], φ = " + FormIso.tObject.tRegion.fFi[ilMonth].ToString("n2") + " [%]");
			llNaglowek.Add("Wewnątrz: T = " + tlPartition.tRegion.fTeta[ilMonth].ToString("n1") + " [°C], φ = " + tlPartition.tRegion.fFi[ilMonth].ToString("n2") + " [%]");

			//Stała ilość kolumn o stałej szerokości
			ArrayList lfColWidth = new ArrayList();
			// Columns 0 to 4 (30+170+55+60+80 = 395) form the per-layer block and columns 5 to 7
			// (45+65+65 = 175) the per-boundary block, 570 in all. GetSizeTableTwoTable keeps its
			// own copy of this list, so the two must change together.
			lfColWidth.Add(30f);
			lfColWidth.Add(170f);
			lfColWidth.Add(55f);
			lfColWidth.Add(60f);
			lfColWidth.Add(80f);
            lfColWidth.Add(45f);
            lfColWidth.Add(65f);
            lfColWidth.Add(65f);
			float flWidth = 0;
			for (int i = 0; i < lfColWidth.Count; i++) flWidth += (float)lfColWidth[i];

			// The height is 20 + 40 + 2×20 + 20×(Count−1): the two header rows, the outside and
			// inside bands, and one row for each layer from index 1. With four entries in
			// lLayersCalc this is 20+40+40+60 = 160.
			float flHeight = fNaglowek1Height + fNaglowek2Height + fNaglowek3Height * 2 + fDaneHeight * (tlPartition.lLayersCalc.Count - 1);

			// Centres the 570-pixel table in size.Width and shifts it by offset.X; a width of 800
			// with offset.X 10 gives x = 115 + 10 = 125.
			int x = (int)((ileLastWidth - flWidth) / 2) + offset.X;
			int y = offset.Y;
			int width = ileLastWidth - x + offset.X;
			int height = ileLastHeight + offset.Y;			

			//Wylicz rozmiar czcionki ktory wejdzie do komórki najwezszej i nie tnący tekstu
			int ilSize = width - x;
			float flMinFontSize = 8;
			for (int i = 8; i > 0; i--)
			{
				if (ilSize > flWidth)
				{
					flMinFontSize = i;
					break;
				}
			}
			
			// The bold font writes header and band text on the coloured bands; the regular font
			// writes the black data cells. The fonts and the two named brushes are disposed at the
			// end.
			System.Drawing.Font llFont = new Font(fontGraph, flMinFontSize, FontStyle.Bold); 
			System.Drawing.Font llFont2 = new Font(fontGraph, flMinFontSize, FontStyle.Regular); 
			System.Drawing.Font llFont3 = new Font(fontGraph, flMinFontSize, FontStyle.Bold); 
			System.Drawing.SolidBrush llBlack = new SolidBrush(Color.Black);

			// On screen the text and cell pens are white over the coloured bands; when printing
			// they become black and ZGraph.cColorTablePrint. fontColor2 is the pen colour passed
			// with every cell.
			Color fontColor = Color.White;
			Color fontColor2 = Color.White;
			if(blPrint)			
			{
				fontColor = Color.Black;
				fontColor2 = ZGraph.cColorTablePrint;
			}
			// Both ZGraph.lColorTable (screen) and lColorTablePrint (print) are indexed the same
			// way here: 0 and 1 alternate rows by parity, 2 marks a boundary listed in lFaces, 3
			// fills the two header rows, and 4 fills the condition bands.
			SolidBrush brush = new SolidBrush(fontColor);
	


			//NAGLOWKI
			if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[3]), x, y, flWidth, fNaglowek1Height + fNaglowek2Height);
			else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[3]), x, y, flWidth, fNaglowek1Height + fNaglowek2Height);
			//NAGLOWEK 1
			ZGraph.DrawStringCenter(g, llNaglowek[1].ToString(),llFont,brush, (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], fNaglowek1Height, x, y, new Pen(fontColor2),"Center");
            // The boundary group title starts right after the 395-pixel layer block, at x + 395.
            ZGraph.DrawStringCenter(g, llNaglowek[2].ToString(), llFont, brush, (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fNaglowek1Height, x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], y, new Pen(fontColor2), "Center");
			//NAGLOWEK 2
			float ilOffset = 0;
			// Each column title llNaglowek[3+i] is centred in column i, with ilOffset adding up
			// the widths of the columns before it.
			for (int i = 0; i < lfColWidth.Count; i++)
			{
				ZGraph.DrawStringCenter(g, llNaglowek[3+i].ToString(),llFont,brush, (float)lfColWidth[i], fNaglowek2Height, x + ilOffset, y + fNaglowek1Height, new Pen(fontColor2),"Center");
				ilOffset += (float)lfColWidth[i];
			}
			//NAGLOWEK 3
			if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[4]), x, y + fNaglowek1Height + fNaglowek2Height, (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4],  fNaglowek3Height);
			else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[4]), x, y + fNaglowek1Height + fNaglowek2Height, (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4],  fNaglowek3Height);
            // The outside-condition band is left-aligned across the layer block only, at y + 60.
            ZGraph.DrawStringCenter(g, llNaglowek[11].ToString(), llFont, brush, (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], fNaglowek3Height, x, y + fNaglowek1Height + fNaglowek2Height, new Pen(fontColor2), "Left");
			// On the boundary side, the third header row gets just a half-height (10 px) band, so
			// the first boundary row begins half a row above the first layer row.
			if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[4]), x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], y + fNaglowek1Height + fNaglowek2Height, (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fNaglowek3Height / 2);
			else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[4]), x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], y + fNaglowek1Height + fNaglowek2Height, (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fNaglowek3Height / 2);
            ZGraph.DrawStringCenter(g, " ", llFont, brush, (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fNaglowek3Height / 2, x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], y + fNaglowek1Height + fNaglowek2Height, new Pen(fontColor2), "Center");


            //DANE
            ilOffset = 0;
			// Layer rows start at entry 1 of lLayersCalc, and row i is numbered i and sits at y +
			// 80 + 20×(i−1). With Count 4 the rows 1 to 3 lie at y+80, y+100 and y+120, and their
			// colour alternates with i % 2.
			for (int i = 1; i < tlPartition.lLayersCalc.Count; i++)
			{
				// Every entry from index 1 must be a TMaterial, or the cast throws
				// InvalidCastException.
				TMaterial tlMaterial = (TMaterial)tlPartition.lLayersCalc[i];
				if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[i % 2]), x, y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height + fDaneHeight * (i - 1), (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], fDaneHeight);
				else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[i % 2]), x, y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height + fDaneHeight * (i - 1), (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], fDaneHeight);
				ZGraph.DrawStringCenter(g, i.ToString(), llFont2, llBlack, (float)lfColWidth[0], fDaneHeight, x, y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height + fDaneHeight * (i - 1), new Pen(fontColor2),"Center");
                // ZGraph.StringCut shortens the name to fit the 170-pixel column, using a trailing
                // "...".
                ZGraph.DrawStringCenter(g, ZGraph.StringCut(g, tlMaterial.sName, llFont2, (float)lfColWidth[1], "..."), llFont2, llBlack, (float)lfColWidth[1], fDaneHeight, x + (float)lfColWidth[0], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height + fDaneHeight * (i - 1), new Pen(fontColor2), "Left");
                // When bSd is set, the thickness cell shows "< 1 [mm]" instead of fD.
                if (tlMaterial.bSd) ZGraph.DrawStringCenter(g, "< 1 [mm]", llFont2, llBlack, (float)lfColWidth[2], fDaneHeight, x + (float)lfColWidth[0] + (float)lfColWidth[1], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height + fDaneHeight * (i - 1), new Pen(fontColor2));
                else ZGraph.DrawStringCenter(g, tlMaterial.fD.ToString(sDanePrecision), llFont2, llBlack, (float)lfColWidth[2], fDaneHeight, x + (float)lfColWidth[0] + (float)lfColWidth[1], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height + fDaneHeight * (i - 1), new Pen(fontColor2));
                ZGraph.DrawStringCenter(g, tlMaterial.fR.ToString(sDanePrecision), llFont2, llBlack, (float)lfColWidth[3], fDaneHeight, x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height + fDaneHeight * (i - 1), new Pen(fontColor2));
				ZGraph.DrawStringCenter(g, tlMaterial.fSd.ToString(sDanePrecision), llFont2, llBlack, (float)lfColWidth[4], fDaneHeight, x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height + fDaneHeight * (i - 1), new Pen(fontColor2));
			}
			// The inside band is placed at y + 60 + 20×Count, right under the last layer row
			// (y+140 for Count 4), and ends at the returned height. This lines up because
			// fNaglowek3Height and fDaneHeight are both 20.
			if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[4]), x, y + fNaglowek1Height + fNaglowek2Height + fDaneHeight * tlPartition.lLayersCalc.Count, (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], fNaglowek3Height);
			else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[4]), x, y + fNaglowek1Height + fNaglowek2Height + fDaneHeight * tlPartition.lLayersCalc.Count, (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], fNaglowek3Height);
            ZGraph.DrawStringCenter(g, llNaglowek[12].ToString(), llFont, brush, (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], fNaglowek3Height, x, y + fNaglowek1Height + fNaglowek2Height + fDaneHeight * tlPartition.lLayersCalc.Count, new Pen(fontColor2), "Left");
			
			//DANE KROPLE
			float ilOffset2 = (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4];
			// There are Count boundary rows, one more than the layer rows, because the boundaries
			// include both outer surfaces. Row i reads index i−1 and sits at y + 70 + 20×(i−1),
			// straddling the line between layer rows i−1 and i; for example, i = 1 spans y+70 to
			// y+90 across the top edge of layer row 1 at y+80.
			for (int i = 1; i < tlPartition.lLayersCalc.Count + 1 ; i++)
			{
				//Podświetl powierzchnie stykowe
				if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[i % 2]), x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4],y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * (i - 1), (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fDaneHeight);					
				else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[i % 2]), x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4],y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * (i - 1), (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fDaneHeight);
                // An lFaces entry whose iIndex equals the boundary index i−1 repaints the row with
                // colour 2 over the alternating colour; duplicate entries only repaint the same
                // fill.
                foreach (TFace tlFace in tlPartition.lFaces)
                {
                    if (i - 1 == tlFace.iIndex)
                    {
                        if (blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[2]), x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * (i - 1), (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fDaneHeight);
                        else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[2]), x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * (i - 1), (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fDaneHeight);
                    }
                }
                ZGraph.DrawStringCenter(g, tlCondensation.lTn[i - 1].ToString(sDanePrecision), llFont2, llBlack, (float)lfColWidth[5], fDaneHeight, x + ilOffset2, y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * (i - 1), new Pen(fontColor2));
                ZGraph.DrawStringCenter(g, tlCondensation.lPnSat[i - 1].ToString(sDanePrecision), llFont2, llBlack, (float)lfColWidth[6], fDaneHeight, x + ilOffset2 + (float)lfColWidth[5], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * (i - 1), new Pen(fontColor2));
                ZGraph.DrawStringCenter(g, tlCondensation.lPn[i - 1].ToString(sDanePrecision), llFont2, llBlack, (float)lfColWidth[7], fDaneHeight, x + ilOffset2 + (float)lfColWidth[5] + (float)lfColWidth[6], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * (i - 1), new Pen(fontColor2));
			}
			// A closing half-height band at y + 70 + 20×Count (y+150 to y+160 for Count 4) makes
			// the boundary block end level with the inside band.
			if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[4]), x + ilOffset2, y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * tlPartition.lLayersCalc.Count, (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fNaglowek3Height / 2);					
			else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[4]), x + ilOffset2, y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * tlPartition.lLayersCalc.Count, (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fNaglowek3Height / 2);
            ZGraph.DrawStringCenter(g, " ", llFont, brush, (float)lfColWidth[5] + (float)lfColWidth[6] + (float)lfColWidth[7], fNaglowek3Height / 2, x + (float)lfColWidth[0] + (float)lfColWidth[1] + (float)lfColWidth[2] + (float)lfColWidth[3] + (float)lfColWidth[4], y + fNaglowek1Height + fNaglowek2Height + fNaglowek3Height / 2 + fDaneHeight * tlPartition.lLayersCalc.Count, new Pen(fontColor2), "Center");

			//Ramka okalajaca
			if(!blPrint) g.DrawRectangle(new Pen(Color.Gray, 2), x - 2, y - 2, flWidth + 4, flHeight + 4);
			llFont.Dispose(); llFont2.Dispose(); llFont3.Dispose(); llBlack.Dispose(); brush.Dispose();
			// The float height is truncated to int, and offset.Y is not included.
			return (int)flHeight;
		}

        /// <summary>
        /// Returns the width and height needed for the table, with the height including offset.Y.
        /// These widths sum to 570, as in DrawTable. The height follows the same row rule as DrawTable.
        /// </summary>
        public static int[] GetSizeTableTwoTable(TPartition tlPartition, int ilMonth, Point offset)
        {
            //Stała ilość kolumn o stałej szerokości
            ArrayList lfColWidth = new ArrayList();
            // These widths must match DrawTable's column list.
            lfColWidth.Add(30f);
            lfColWidth.Add(170f);
            lfColWidth.Add(55f);
            lfColWidth.Add(60f);
            lfColWidth.Add(80f);
            lfColWidth.Add(45f);
            lfColWidth.Add(65f);
            lfColWidth.Add(65f);
            float flWidth = 0;
            for (int i = 0; i < lfColWidth.Count; i++) flWidth += (float)lfColWidth[i];

            // Same rule as DrawTable; ilMonth does not affect the result.
            float flHeight = fNaglowek1Height + fNaglowek2Height + fNaglowek3Height * 2 + fDaneHeight * (tlPartition.lLayersCalc.Count - 1);

            // Four entries in lLayersCalc with offset.Y 15 return {570, 175}.
            return new int[] { (int)flWidth, (int)flHeight + offset.Y };
        }
    
    }
}
