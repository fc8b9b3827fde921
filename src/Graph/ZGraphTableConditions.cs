/*
 * Draws a four-column table of twelve numbered months with each month's temperature fTeta and
 * humidity fFi from tlPartition.tRegion, centred horizontally in the given area. Column widths sit
 * in the static lTableKolumnWidth, refilled on each call, and the private GetKolumnWidth turns
 * them into cumulative offsets for placing cells. blPrint picks between ZGraph's screen and print
 * palettes. The return value is the table height in pixels, 40 + 20*12 = 280 with the defaults.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Iso.Graph
{
public class ZGraphTableConditions
{
	static public string fontGraph = "Arial";
 	
	public static ArrayList lTableKolumnWidth = new ArrayList();
	
	public static float fNaglowekHeight = 40;
	public static float fDaneHeight = 20;
	
	public static string sDanePrecision ="n3";
	
	public ZGraphTableConditions()
	{
	}
	
	public static int DrawTable(Graphics g, TPartition tlPartition, Size size, Point offset, bool blPrint)
	{
		// This compositing setting stays on the caller's Graphics after the call returns.
		g.CompositingQuality = CompositingQuality.HighSpeed;
		
		int ilWidth = size.Width;
		int ilHeight = size.Height;

		ArrayList lTableOpis = new ArrayList();
		lTableOpis.Add("Nr");
		lTableOpis.Add("Miesiąc");
		lTableOpis.Add("Temperatura\n[ºC]");
		lTableOpis.Add("Wilgotność\nwzględna");
		
		lTableKolumnWidth.Clear();
		// Columns total 30 + 78 + 100 + 100 = 308 pixels.
		lTableKolumnWidth.Add((float)30);
		lTableKolumnWidth.Add((float)78);
		lTableKolumnWidth.Add((float)100);
		lTableKolumnWidth.Add((float)100);

		
		
		float flKolumnWidth = 0;
		for(int i=0; i<lTableKolumnWidth.Count; i++) flKolumnWidth += (float)lTableKolumnWidth[i];
		
		float flKolumnHeight = fNaglowekHeight + fDaneHeight*12; 
		
		//wspolrzedne
		int ilPosX1 = (int)((ilWidth - flKolumnWidth)/2) + offset.X;
		
		
		int ilPosX2 = ilWidth - ilPosX1 + offset.X;
		int ilPosY1 = offset.Y;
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
		
		Font naglowek = new Font(fontGraph, flFontSize, FontStyle.Bold);
		Font dane = new Font(fontGraph, flFontSize, FontStyle.Regular);
		Font opis = new Font(fontGraph, flFontSize, FontStyle.Bold);
		SolidBrush sbrSolid = new SolidBrush(System.Drawing.Color.Black);
		
		//naglowek
		float flKL = 0;
		Color cColor = System.Drawing.Color.White;
		Color cColor2 = System.Drawing.Color.White;
		if(blPrint)
		{
			cColor = System.Drawing.Color.Black;
			cColor2 = ZGraph.cColorTablePrint;
		}
		SolidBrush font = new SolidBrush(cColor);
		
		//naglowek(3)
		if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[3]), ilPosX1, ilPosY1, flKolumnWidth, fNaglowekHeight);
		else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[3]), ilPosX1, ilPosY1, flKolumnWidth, fNaglowekHeight);
		
		//wyisywanie naglowkow
		for(int i=0; i<lTableKolumnWidth.Count; i++)
		{
			// Header cells are placed side by side, flKL accumulating each column's width.
			ZGraph.DrawStringCenter(g, lTableOpis[i].ToString(), naglowek, font, (float)lTableKolumnWidth[i], fNaglowekHeight, ilPosX1 + flKL, ilPosY1, new Pen(cColor2, 1), "Center");
			flKL+= (float)lTableKolumnWidth[i];
		}
		
		flKL = 0;
		//wypisywanie danych
		for(int i=0; i<12; i++)
		{
			//naglowek(2)
			if(blPrint) g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTablePrint[i%2]), ilPosX1, ilPosY1 + fNaglowekHeight + fDaneHeight*i, GetKolumnWidth(3), fDaneHeight);
			else g.FillRectangle(new SolidBrush((Color)ZGraph.lColorTable[i%2]), ilPosX1, ilPosY1 + fNaglowekHeight + fDaneHeight*i, GetKolumnWidth(3), fDaneHeight);
			
			// Each row's stripe spans GetKolumnWidth(3), the full 308 pixels, and column k+1
			// starts at ilPosX1 + GetKolumnWidth(k).
			ZGraph.DrawStringCenter(g, (i+1).ToString(), dane, sbrSolid, (float)lTableKolumnWidth[0], fDaneHeight, ilPosX1, ilPosY1 + fNaglowekHeight + fDaneHeight*i, new Pen(cColor2, 1), "Center");
			
			ZGraph.DrawStringCenter(g, " " + ZGraph.GetMonth(i) , dane, sbrSolid, (float)lTableKolumnWidth[1], fDaneHeight, ilPosX1 + GetKolumnWidth(0), ilPosY1 + fNaglowekHeight + fDaneHeight*i, new Pen(cColor2, 1), "Left");
			
			// Temperature prints with no decimals and humidity with two, so 0.85 stays 0.85.
			ZGraph.DrawStringCenter(g, tlPartition.tRegion.fTeta[i].ToString("n0") , dane, sbrSolid, (float)lTableKolumnWidth[2], fDaneHeight, ilPosX1 + GetKolumnWidth(1), ilPosY1 + fNaglowekHeight + fDaneHeight*i, new Pen(cColor2, 1), "Center");
  			ZGraph.DrawStringCenter(g, tlPartition.tRegion.fFi[i].ToString("n2"), dane, sbrSolid, (float)lTableKolumnWidth[3], fDaneHeight, ilPosX1 + GetKolumnWidth(2), ilPosY1 + fNaglowekHeight + fDaneHeight*i, new Pen(cColor2, 1), "Center");
		}
		
		
		//obrys
		if(blPrint == false) g.DrawRectangle(new Pen(Color.Gray, 2), ilPosX1 - 2, ilPosY1 - 2, flKolumnWidth + 4 , flKolumnHeight + 4); 
		naglowek.Dispose(); dane.Dispose(); opis.Dispose(); sbrSolid.Dispose(); font.Dispose();
		return (int)flKolumnHeight;
	}
	
	/// <summary>
	/// Sum of the widths of columns 0 to ilIndex inclusive, the right edge of that column relative
	/// to ilPosX1; GetKolumnWidth(1) = 30 + 78 = 108. It reads the static list, so it works only
	/// after DrawTable has filled it, and an index past 3 throws.
	/// </summary>
	private static float GetKolumnWidth(int ilIndex)
	{
		float flWidth = 0;
		for(int i=0; i<= ilIndex; i++) flWidth += (float)lTableKolumnWidth[i];
			
		return flWidth;
	}
}
}
