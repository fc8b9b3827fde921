/*
 * Draws a two-column table of twelve monthly rows, each with the month name from ZGraph.GetMonth
 * and the matching tlPartition.fRsi value, centred horizontally in the given area. Header texts
 * live in the static lTableOpis and column widths in lTableKolumnWidth, both refilled on every
 * call, and blPrint switches between ZGraph's screen and print palettes. Months flagged in
 * bRsiCritical are filled with a third colour and get a note to the right of the table. The return
 * value is the table height in pixels.
 */
using System;
using System.Collections;
using System.Drawing;

namespace Iso.Graph
{
public class ZGraphTable
{
	static public string fontGraph = "Arial";
 	
	public static ArrayList lTableOpis = new ArrayList();
	public static ArrayList lTableKolumnWidth = new ArrayList();
	
	public static float fNaglowekHeight = 35;
	public static float fDaneHeight = 20;
	
	public static string sDanePrecision ="n3";
	
	public ZGraphTable()
	{
	}
	
	/// <summary>
	/// Returns the table height, 35 + 20*12 = 275 pixels with the default row heights, whatever
	/// size is passed.
	/// </summary>
	public static int DrawTable(Graphics g, TPartition tlPartition, Size size, Point offset, bool blPrint)
	{
		Console.WriteLine("blPrint: " + blPrint);
    	
    	int ilWidth = size.Width;
		int ilHeight = size.Height;
		
		lTableOpis.Clear();
		
			// Entry 0 is a caption not drawn here; the header loop reads entries from index 1, one
			// per column.
			lTableOpis.Add("Wartość obliczeniowego współczynnika f(Rsi,min) dla poszczególnych miesięcy");
			
			lTableOpis.Add("Miesiąc");
			lTableOpis.Add("f(Rsi,min)");
		lTableKolumnWidth.Clear();
		
			lTableKolumnWidth.Add((float)78);
			lTableKolumnWidth.Add((float)110);
		
			float flKolumnWidth = 0;
			for(int i=0; i<lTableKolumnWidth.Count; i++) flKolumnWidth += (float)lTableKolumnWidth[i];
			
			float flKolumnHeight = fNaglowekHeight + fDaneHeight*12; 
			
		
			//wspolrzedne
			 int ilPosX1 = (int)((ilWidth - flKolumnWidth)/2) + offset.X;
			 // ilPosX1 centres the 188-pixel table: a width of 600 gives (600 - 188)/2 = 206, plus
			 // offset.X.
			 int ilPosY1 = offset.Y;

			 int ilPosX2 = ilWidth - ilPosX1 + offset.X;
			 int ilPosY2 = ilHeight + offset.Y;

			 int ilSzerokosc = ilPosX2 - ilPosX1;
			 int ilWysokosc = ilPosY2 - ilPosY1;
			
			
		//wielkosc czcionki
		float flFontSize = 8; //reserve
		for(int j=8; j>0; j--)
		{
			if(ilSzerokosc > (int)flKolumnWidth) 
			{	
				flFontSize = j;
				break;
			}
		}
		
		Font naglowek = new Font(fontGraph, flFontSize+2, FontStyle.Bold);
		Font dane = new Font(fontGraph, flFontSize, FontStyle.Regular);
		Font opis = new Font(fontGraph, flFontSize, FontStyle.Bold);
		SolidBrush sbrSolid = new SolidBrush(System.Drawing.Color.Black);
		Color cColor = System.Drawing.Color.White;
		Color cColor2 = System.Drawing.Color.White;
		// In print mode header text turns black and cell borders take ZGraph.cColorTablePrint; on
		// screen both are white.
		if(blPrint)
		{
			cColor = System.Drawing.Color.Black;
			cColor2 = ZGraph.cColorTablePrint;
		}
		SolidBrush font = new SolidBrush(cColor);
		
		//naglowek(3)
		if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[3]), ilPosX1, ilPosY1, flKolumnWidth, fNaglowekHeight);
		else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[3]), ilPosX1, ilPosY1, flKolumnWidth, fNaglowekHeight);
		
		//wypisz naglowki
		float flKL = 0;
		for(int i=0; i<lTableOpis.Count-1; i++)
		{
			ZGraph.DrawStringCenter(g, lTableOpis[i+1].ToString(), naglowek, font, (float)lTableKolumnWidth[i], fNaglowekHeight, ilPosX1 + flKL, ilPosY1, new Pen(cColor2, 1), "Center");
			flKL+= (float)lTableKolumnWidth[i]; 	
		}
		
		//naglowek(2)
		for(int i=0; i<12; i++)
		{
			// Rows alternate palette entries 0 and 1; a critical month is filled again with entry
			// 2 over its stripe, and its note is drawn 5 pixels (fDaneHeight/4) right of the table
			// with a transparent border.
			if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[i%2]), ilPosX1, ilPosY1 + fNaglowekHeight + fDaneHeight*i, flKolumnWidth, fDaneHeight);
			else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[i%2]), ilPosX1, ilPosY1 + fNaglowekHeight + fDaneHeight*i, flKolumnWidth, fDaneHeight);
			
		
			if(tlPartition.bRsiCritical[i])
			{
				string sOpis = "- miesiąc krytyczny";
				if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[2]), ilPosX1, ilPosY1  + fNaglowekHeight + fDaneHeight*i, flKolumnWidth, fDaneHeight);
				else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[2]), ilPosX1, ilPosY1  + fNaglowekHeight + fDaneHeight*i, flKolumnWidth, fDaneHeight);
				
				ZGraph.DrawStringCenter(g, sOpis, dane, sbrSolid, (float)lTableKolumnWidth[0], fDaneHeight, ilPosX1 + (float)flKolumnWidth + fDaneHeight/4, ilPosY1 + fNaglowekHeight + fDaneHeight*i, new Pen(Color.Transparent, 0), "Left");

			}
			
			ZGraph.DrawStringCenter(g, ZGraph.GetMonth(i) , dane, sbrSolid, (float)lTableKolumnWidth[0], fDaneHeight, ilPosX1, ilPosY1 + fNaglowekHeight + fDaneHeight*i, new Pen(cColor2, 1), "Left");
			
			// flKL is reset on each row so the value column always starts after the month column.
			flKL = (float)lTableKolumnWidth[0];
			ZGraph.DrawStringCenter(g, tlPartition.fRsi[i].ToString(sDanePrecision), dane, sbrSolid, (float)lTableKolumnWidth[1], fDaneHeight, flKL + ilPosX1, ilPosY1 + fNaglowekHeight + fDaneHeight*i, new Pen(cColor2, 1), "Center");
			flKL += (float)lTableKolumnWidth[1];
		}
		
		
		//obrys
		if(blPrint == false) g.DrawRectangle(new Pen(Color.Gray, 2), ilPosX1 - 2, ilPosY1 - 2, flKolumnWidth + 4 , flKolumnHeight + 4); 
	
		naglowek.Dispose(); dane.Dispose(); opis.Dispose(); sbrSolid.Dispose(); font.Dispose();
		return (int)flKolumnHeight;
	}
}
}
