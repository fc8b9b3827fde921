/*
 * Renders one month of a partition's vapour pressure data as a chart on a Graphics surface, plus
 * three static line-geometry helpers. DrawGraph takes cumulative Sd widths of lLayersCalc for X
 * and the month's lPn and lPnSat arrays for Y. It fits both into the area left after a 15% margin,
 * then paints coloured layer bands, axis ticks and labels, the lPn line in blue, the lPnSat
 * polyline in red, a title with legend and numbered layer circles. The static strings are shared,
 * so changing them alters every later chart. GetXY builds on GetA and GetC to intersect two lines.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Text;

namespace Iso.Graph
{
public class ZGraphLine
{
	static public string fontGraph = "Arial";
	
	static public string sGraphTitle = "Wykres rozkładu ciśnienia pary wodnej";
	static public string sGraphOpisX = "Sd [m]";
	static public string sGraphOpisY = "P, P(sat)\n    [Pa]";
	static public string sGraphOpisBonus1 = "na zewnątrz";
	static public string sGraphOpisBonus2 = "wewnątrz";
	static public string sGraphSubTitle1 = "P(sat) - ciśnienie nasycenia";
	static public string sGraphSubTitle2 = "P - ciśnienie";
	
	/// <summary>
	/// Numeric format for the Sd labels on the X axis; "n2" prints two decimals with group
	/// separators, so a boundary at 1.5 shows as 1.50.
	/// </summary>
	static public string sDanePrecision ="n2";
	
	static public ArrayList slTest = new ArrayList();
	
	public ZGraphLine()
	{
	}
	
	
	/// <summary>
	/// Draws month ilMonth inside a rectangle of the given size whose top-left corner is offset.
	/// tlPartition.Get(ilMonth) must supply lPnSat with at least one entry per layer in
	/// lLayersCalc, since the red polyline and its markers index lPnSat up to Count-1.
	/// </summary>
	public static void DrawGraph(Graphics g, TPartition tlPartition, int ilMonth, Size size, Point offset)
	{
		// Every layer loop below starts at index 1, so with fewer than two layers no band exists
		// and nothing is painted.
		if(tlPartition.lLayersCalc.Count < 2) return;
		
		int ilWidth = size.Width;
    	int ilHeight = size.Height;
    	
    	//wspolrzedne
    	double dPosXMin = 0;
    	double dPosXMax = 0;
    	double dPosYMin = 0;
    	double dPosYMax = 0;
    	
    	double dPosYMinGr = 0;
    	double dPosYMaxGr = 0;
    	
    	//maksymalne i minimalne ciśnienia
    	dPosYMinGr = tlPartition.Get(ilMonth).lPnSat[0];
      	
    	// The Gr bounds cover both series so one Y scale fits the lPnSat and lPn curves together;
    	// the max bound starts at 0 rather than at an element.
    	foreach(double dPnSat in tlPartition.Get(ilMonth).lPnSat)
    	{
    		if(dPnSat < dPosYMinGr) dPosYMinGr = dPnSat;
    		if(dPnSat > dPosYMaxGr) dPosYMaxGr = dPnSat;
    	}
    	
    	// dPosYMin and dPosYMax track lPn alone; they become the two ends of the blue line and its
    	// right-hand labels.
    	dPosYMin = tlPartition.Get(ilMonth).lPn[0];
    	foreach(double dPn in tlPartition.Get(ilMonth).lPn)
    	{
    		if(dPn < dPosYMinGr) dPosYMinGr = dPn;
    		if(dPn > dPosYMaxGr) dPosYMaxGr = dPn;
    		if(dPn < dPosYMin) dPosYMin = dPn;
    		if(dPn > dPosYMax) dPosYMax = dPn;
    	}
    	
    	//minimalne i maksymalne grubosci scian
    	foreach(TMaterial tMaterial in tlPartition.lLayersCalc)
    	{
    		// dPosXMax ends as the total Sd of all layers, the full X extent of the plot.
    		dPosXMax += tMaterial.fSd;
    	}
    	
    	double dZw;
    	
    	// Fraction of width and height kept as margin on each side. Example: width 600 with
    	// offset.X 0 gives ilPosX1 = 90 and ilPosX2 = 510, a plot 420 pixels wide.
    	dZw = 0.15f;//czesc wykresu
    	
    	//wspolrzedne
    	int ilPosX1 = (int)(dZw*ilWidth) + offset.X;
    	int ilPosY1 = (int)(dZw*ilHeight) + offset.Y;

    	int ilPosX2 = (int)(ilWidth - dZw*ilWidth) + offset.X;
    	int ilPosY2 = (int)(ilHeight - dZw*ilHeight) + offset.Y;

    	int ilSzerokosc = ilPosX2 - ilPosX1;
    	int ilWysokosc = ilPosY2 - ilPosY1;
    	
    	//OBLICZENIE SKALI    	
    	
    	
    	double dWsp_Y = dPosYMaxGr - dPosYMinGr;
    	
    	// Pads the Y range by 10% of its span at both ends. Example: pressures 600 to 2000 give
    	// dWsp_Y = 1400 and a drawn range of 460 to 2140. dWsp_Y keeps the unpadded span and is
    	// reused for the ticks and the dashed guide lines.
    	dPosYMinGr = (dPosYMinGr - 0.1*dWsp_Y);
    	dPosYMaxGr = (dPosYMaxGr + 0.1*dWsp_Y);
    	   
    	//głosnośc rysunku
    	
    	double dWspX = (dPosXMax - dPosXMin);
    	
    	double dWspY = (dPosYMaxGr - dPosYMinGr); // P ob-satP
    	
    	// Pixels per unit of Sd and per unit of pressure; a value v maps to x = ilPosX1 +
    	// v*dElementX and y = ilPosY2 - (v - dPosYMinGr)*dElementY, so Y grows upwards.
    	double dElementX = ilSzerokosc/dWspX;
    	
    	double dElementY = ilWysokosc/dWspY;
    	
    	//Wielkosc font
    	float flFontSize = 8;//max
    	// Takes the largest size from 8 down to 1 at which the Y axis caption fits in the left
    	// margin ilPosX1; if none fits the size stays 8. Each test font is disposed right after
    	// measuring.
    	for(int j=8; j>0; j--)
    	{
    		Font fontTest = new Font(fontGraph, j);
    		SizeF size2 = g.MeasureString(sGraphOpisY, fontTest);
    		fontTest.Dispose();
    		
    		if(ilPosX1 > (int)size2.Width)
    		{
    			flFontSize = j;
    			break;
    		}
    	}
    	
    	// Pens, brushes and fonts are made once for the whole chart and released at its end.
    	Pen penGray = new Pen(Color.Gray, 1);
    	Pen penWhite = new Pen(Color.White, 1);
    	Pen penBlack = new Pen(Color.Black, 1);
    	SolidBrush brushBlack = new SolidBrush(Color.Black);
    	SolidBrush brushBand = new SolidBrush(Color.White);
    	Font fontData = new Font(fontGraph, flFontSize);
    	Font fontBold = new Font(fontGraph, flFontSize, FontStyle.Bold);

    	//OBRYS
     	 ZGraph.DrawLinePrzerywana(g, penGray, penWhite, 3, 3, ilPosX1, ilPosY1-30, ilPosX1, ilPosY2+40);
    	 ZGraph.DrawLinePrzerywana(g, penGray, penWhite, 3, 3, ilPosX2, ilPosY1-30, ilPosX2, ilPosY2+40);
    	
    	//KRESKI NA OSI OX (+ Kedry)
    	double dSdSuma = dPosXMax;
    	dPosXMin = 0;
    	dPosXMax = 0;
    	// Bands start at the end of layer 0, so layer 0's Sd is an empty stretch at the left. Each
    	// pass fills the band of layer i between the cumulative Sd before and after it, picking
    	// its colour by (i-1)%12 so colours repeat every 12 bands, then outlines it.
    	dPosXMax = ((TMaterial)tlPartition.lLayersCalc[0]).fSd;
    	for(int i=1; i<tlPartition.lLayersCalc.Count; i++)
    	{
    		dPosXMin = dPosXMax;
    		dPosXMax += ((TMaterial)tlPartition.lLayersCalc[i]).fSd;
    		
    		brushBand.Color = (Color)ZGraph.lColorRectangle[(i-1)%12];
    		g.FillRectangle(brushBand,
			                                 (float)((dPosXMin*dElementX) + ilPosX1),
			                                 ilPosY1,
			                                 (float)((dPosXMax*dElementX) + ilPosX1 - ((dPosXMin*dElementX) + ilPosX1)),
			                                 ilWysokosc);
    		
    		g.DrawRectangle(penGray, (float)((dPosXMin*dElementX) + ilPosX1),
    					                             ilPosY1,
    					                             (float)((dPosXMax*dElementX) + ilPosX1 - ((dPosXMin*dElementX) + ilPosX1)),
    					                             ilWysokosc);
    	}
    	
    	// The first X label is 0, at the left edge of the plot.
    	dPosXMax = 0;
    	
    	g.DrawString((dPosXMax).ToString(sDanePrecision), fontData, brushBlack,
                       (float)((dPosXMax*dElementX) + ilPosX1) - g.MeasureString((dPosXMax).ToString(sDanePrecision), fontBold).Width/2,
                       (float)(ilPosY2 + (0.01*ilWysokosc)) + 1);
    	
    	dPosXMax = ((TMaterial)tlPartition.lLayersCalc[0]).fSd; //ustawiamy druga krawedz
    	dPosXMin = 0; 
    	
    	// Labels each boundary after layer i. Odd i put the label one text height lower with a
    	// dashed leader line, so neighbouring boundary labels are staggered on two rows.
    	for(int i=1; i<tlPartition.lLayersCalc.Count; i++)
    	{
    		dPosXMax += ((TMaterial)tlPartition.lLayersCalc[i]).fSd;
    		
    		if(i%2 == 0)
    		{
    			g.DrawString((dPosXMax).ToString(sDanePrecision), fontData, brushBlack,
    			             (float)((dPosXMax*dElementX) + ilPosX1) - g.MeasureString((dPosXMax).ToString(sDanePrecision), fontBold).Width/2,
    			             (float)(ilPosY2 + (0.01*ilWysokosc)) + 1);
    		}else{
    			ZGraph.DrawLinePrzerywana(g, penBlack, penWhite, 3, 3,
    			                          (float)((dPosXMax*dElementX) + ilPosX1), ilPosY2, 
    			                          (float)((dPosXMax*dElementX) + ilPosX1), ilPosY2 + 2 + g.MeasureString((dPosXMax).ToString(sDanePrecision), fontBold).Height); 
    			
    			g.DrawString((dPosXMax).ToString(sDanePrecision), fontData, brushBlack,
    			             (float)((dPosXMax*dElementX) + ilPosX1) - g.MeasureString((dPosXMax).ToString(sDanePrecision), fontBold).Width/2,
    			             (float)(ilPosY2 + (0.01*ilWysokosc) + 1 + g.MeasureString((dPosXMax).ToString(sDanePrecision), fontBold).Height));
    		}
    		
   			// Short tick below the axis at this boundary.
   			g.DrawLine(penBlack, (float)((dPosXMax*dElementX) + ilPosX1),
    				  ilPosY2, (float)((dPosXMax*dElementX) + ilPosX1),
    				  ilPosY2+5);
    	}
    	
    	//KRESKI NA OSI OY
 		for(int i=0; i<6; i++)
    	{
    		// Six ticks at steps of dWsp_Y/5 from the padded minimum, with labels truncated to
    		// int. With the example above they read 460, 740, 1020, 1300, 1580 and 1860; the
    		// padded top at 2140 has no tick.
    		g.DrawLine(penBlack, ilPosX1 - 5,
    		           (float)(ilPosY2 - dWsp_Y/5 * i * dElementY),
    		           ilPosX1,
    		           (float)(ilPosY2 - dWsp_Y/5 * i * dElementY));
  		
    		g.DrawString( ((int)(dPosYMinGr + dWsp_Y/5 * i)).ToString(), fontData, brushBlack,
                       (float) (ilPosX1 - g.MeasureString( ((int)(dPosYMinGr + dWsp_Y/5 * i)).ToString(), fontBold).Width - 0.05*ilPosX1),
                       (float)(ilPosY2 - dWsp_Y/5 * i * dElementY - g.MeasureString(((int)(dPosYMinGr + dWsp_Y/5 * i)).ToString(), fontBold).Height/2));
    	}
    	Color color;
    	
    	color = Color.Blue;
    	Pen penColor = new Pen(color, 1);
    	SolidBrush brushColor = new SolidBrush(color);
    	dPosXMax = ((TMaterial)tlPartition.lLayersCalc[0]).fSd;
    	
    	// The blue lPn line is straight from its minimum at the end of layer 0 to its maximum at
    	// the total Sd; only the two extremes are plotted, not each lPn value.
    	g.DrawLine(penColor, (float)((dPosXMax*dElementX) + ilPosX1),
    		           (float)(ilPosY2 - (dPosYMin-dPosYMinGr) * dElementY),
    		           (float)((dSdSuma*dElementX) + ilPosX1), 
    		           (float)(ilPosY2 - (dPosYMax-dPosYMinGr) * dElementY));
    	
    	//strzalka 
    	g.DrawLine(penColor,
    	           ilPosX2, (float)(ilPosY2 - (dPosYMin-dPosYMinGr) * dElementY),
    	           ilPosX2+5, (float)(ilPosY2 - (dPosYMin-dPosYMinGr) * dElementY));

    	// Right-axis labels for the lPn extremes, level with the short ticks drawn at ilPosX2.
    	g.DrawString(((int)dPosYMin).ToString(), fontData, brushColor,
                   (float)(ilPosX2 + 0.09*ilPosX1), (float)(ilPosY2 - (dPosYMin-dPosYMinGr) * dElementY) - g.MeasureString(((int)dPosYMin).ToString(), fontBold).Height/2);
    	
    	g.DrawString(((int)dPosYMax).ToString(), fontData, brushColor,
                   (float)(ilPosX2 + 0.09*ilPosX1), (float)(ilPosY2 - (dPosYMax-dPosYMinGr) * dElementY) - g.MeasureString(((int)dPosYMax).ToString(), fontBold).Height/2);
    
      	g.DrawLine(penColor,
    	           ilPosX2, (float)(ilPosY2 - (dPosYMax-dPosYMinGr) * dElementY),
    	           ilPosX2+5, (float)(ilPosY2 - (dPosYMax-dPosYMinGr) * dElementY));
    	
    	//wykres P(sat)
    	color = Color.Red;
    	// Pen and brush are recoloured rather than recreated, so the same objects serve both
    	// series and are disposed once.
    	penColor.Color = color;
    	brushColor.Color = color;
    	
    	dPosXMax = 0;
    	dPosXMax = ((TMaterial)tlPartition.lLayersCalc[0]).fSd;
    	
    	slTest.Clear();
    	for(int i=1; i<tlPartition.lLayersCalc.Count; i++)
    	{
    		dPosXMin = dPosXMax;
    		dPosXMax += ((TMaterial)tlPartition.lLayersCalc[i]).fSd;

    		// Segment i joins lPnSat[i-1] at the band's left boundary to lPnSat[i] at its right
    		// boundary.
    		dPosYMin = tlPartition.Get(ilMonth).lPnSat[i-1];
    		dPosYMax = tlPartition.Get(ilMonth).lPnSat[i];
    		
    		g.DrawLine(penColor, (float)(dPosXMin*dElementX) + ilPosX1,
    		           (float)(ilPosY2 - (dPosYMin-dPosYMinGr) * dElementY),
    		           (float)(dPosXMax*dElementX) + ilPosX1, 
    		           (float)(ilPosY2 - (dPosYMax-dPosYMinGr) * dElementY));
   		}
    	Console.WriteLine("END");
    	
    	//strzalka 
    	g.DrawLine(penColor,
    	           ilPosX1 - 5, (float)(ilPosY2 - (tlPartition.Get(ilMonth).lPnSat[0]-dPosYMinGr) * dElementY),
    	           ilPosX1, (float)(ilPosY2 - (tlPartition.Get(ilMonth).lPnSat[0]-dPosYMinGr) * dElementY));
    	
    	// Label for the tick just drawn at lPnSat[0], right-aligned against the left axis like the
    	// grid labels; the next block does the same for lPnSat[Count-1].
    	g.DrawString(((int)tlPartition.Get(ilMonth).lPnSat[0]).ToString(), fontData, brushColor,
    	             (float)(ilPosX1 - g.MeasureString(((int)tlPartition.Get(ilMonth).lPnSat[0]).ToString(), fontBold).Width - 0.05*ilPosX1),
    	             (float)(ilPosY2 - (tlPartition.Get(ilMonth).lPnSat[0]-dPosYMinGr) * dElementY) - g.MeasureString(((int)tlPartition.Get(ilMonth).lPnSat[0]).ToString(), fontBold).Height/2);

    	g.DrawLine(penColor,
    	           ilPosX1 - 5, (float)(ilPosY2 - (tlPartition.Get(ilMonth).lPnSat[tlPartition.lLayersCalc.Count-1]-dPosYMinGr) * dElementY),
    	           ilPosX1, (float)(ilPosY2 - (tlPartition.Get(ilMonth).lPnSat[tlPartition.lLayersCalc.Count-1]-dPosYMinGr) * dElementY));
	
    	g.DrawString(((int)tlPartition.Get(ilMonth).lPnSat[tlPartition.lLayersCalc.Count-1]).ToString(), fontData, brushColor,
    	             (float)(ilPosX1 - g.MeasureString(((int)tlPartition.Get(ilMonth).lPnSat[tlPartition.lLayersCalc.Count-1]).ToString(), fontBold).Width - 0.05*ilPosX1),
    	             (float)(ilPosY2 - (tlPartition.Get(ilMonth).lPnSat[tlPartition.lLayersCalc.Count-1]-dPosYMinGr) * dElementY) - g.MeasureString(((int)tlPartition.Get(ilMonth).lPnSat[tlPartition.lLayersCalc.Count-1]).ToString(), fontBold).Height/2);
	
    	//rectangle
    	g.DrawRectangle(penBlack, ilPosX1, ilPosY1, ilSzerokosc, ilWysokosc);

    
     	//#2(napis tytulowy)
    	Font fontTitle = new Font(fontGraph, flFontSize+2, FontStyle.Bold);
    	// Title and the two legend rows are centred on the plot at 6, 24 and 38 pixels below
    	// offset.Y; each legend swatch is a short line from 15 to 3 pixels left of its centred
    	// text.
    	g.DrawString(sGraphTitle, fontTitle, brushBlack,
    	             ilPosX1 + ilSzerokosc/2 - g.MeasureString(sGraphTitle, fontTitle).Width/2, offset.Y + 6);
    	
    	Pen penLegendRed = new Pen(Color.Red, 2);
    	Pen penLegendBlue = new Pen(Color.Blue, 2);
    	g.DrawLine(penLegendRed,
    	           ilPosX1 + ilSzerokosc/2 - g.MeasureString(sGraphSubTitle1, fontData).Width/2 - 15,
    	           offset.Y + 24 + (float)g.MeasureString(sGraphSubTitle1, fontData).Height/2, 
    	           ilPosX1 + ilSzerokosc/2 - g.MeasureString(sGraphSubTitle1, fontData).Width/2 - 3,
    	           offset.Y + 24 + (float)g.MeasureString(sGraphSubTitle1, fontData).Height/2); 
    	
     	g.DrawString(sGraphSubTitle1, fontData, brushBlack,
    	             ilPosX1 + ilSzerokosc/2 - g.MeasureString(sGraphSubTitle1, fontData).Width/2, offset.Y + 24);
    	
     	g.DrawLine(penLegendBlue,
    	           ilPosX1 + ilSzerokosc/2 - g.MeasureString(sGraphSubTitle2, fontData).Width/2 - 15, offset.Y + 38 + (float)g.MeasureString(sGraphSubTitle2, fontData).Height/2, 
    	           ilPosX1 + ilSzerokosc/2 - g.MeasureString(sGraphSubTitle2, fontData).Width/2 - 3, offset.Y + 38 + (float)g.MeasureString(sGraphSubTitle2, fontData).Height/2);
    	
     	g.DrawString(sGraphSubTitle2, fontData, brushBlack,
    	             ilPosX1 + ilSzerokosc/2 - g.MeasureString(sGraphSubTitle2, fontData).Width/2, offset.Y + 38);
    	
    	//#3 (napisy os)
    	g.DrawString(sGraphOpisX, fontBold, brushBlack,
    	             ilPosX1 + ilSzerokosc/2 - g.MeasureString(sGraphOpisX, fontBold).Width/2, ilPosY2 + 30);
    	
    	// The Y caption is right-aligned 34 pixels left of the axis; it is the same string the
    	// font-size loop measured against the margin.
    	g.DrawString(sGraphOpisY, fontBold, brushBlack,
    	             ilPosX1 - g.MeasureString(sGraphOpisY, fontBold).Width -  34 ,
    	             ilPosY1 + ilWysokosc/2 - g.MeasureString(sGraphOpisY, fontBold).Height/2);

    	//#4 (napisy bonus-wewn/zew)
    	g.DrawString(sGraphOpisBonus1, fontData, brushBlack,
    	             ilPosX1 - g.MeasureString(sGraphOpisBonus1, fontData).Width,
    	             ilPosY2 + 30);
    	
    	// The two side captions sit below the plot, one ending at the left axis and one starting
    	// at the right axis.
    	g.DrawString(sGraphOpisBonus2, fontData, brushBlack, ilPosX2, ilPosY2 + 30);
    	
    	//5 (wykres fi)  
    	//pkt rosy
    	ZGraph.DrawLinePrzerywana(g, penBlack, penWhite, 10, 10, ilPosX1, (float)(ilPosY2 - (0.1*dWsp_Y*dElementY)), ilPosX2, (float)(ilPosY2 - (0.1*dWsp_Y*dElementY)));
    	ZGraph.DrawLinePrzerywana(g, penBlack, penWhite, 10, 10, ilPosX1, (float)(ilPosY1 + (0.1*dWsp_Y*dElementY)), ilPosX2, (float)(ilPosY1 + (0.1*dWsp_Y*dElementY))); 
    	
    	//ponumerowane wartstwy
    	Pen penCircle = new Pen(Color.Black, 2);
    	SolidBrush brushWhite = new SolidBrush(Color.White);

    	// Numbers each band from 1, matching the band loop, with a white circle of diameter
    	// flFontSize+6 centred in the band just below the top edge.
    	dPosXMax = ((TMaterial)tlPartition.lLayersCalc[0]).fSd; 

    	for(int i=1; i<tlPartition.lLayersCalc.Count; i++)
    	{
    		dPosXMin = dPosXMax;
    		dPosXMax += ((TMaterial)tlPartition.lLayersCalc[i]).fSd;
    		
   			g.DrawEllipse(penCircle, 
			                          new System.Drawing.Rectangle((int)((dPosXMin*dElementX) + ilPosX1 + ((dPosXMax*dElementX) + ilPosX1 - ((dPosXMin*dElementX) + ilPosX1))/2 - (flFontSize+6)/2),
    					                                   (int)(ilPosY1 + 0.01*ilWysokosc), (int)flFontSize+6, (int)flFontSize+6));
   			
			g.FillEllipse(brushWhite, new System.Drawing.Rectangle((int)((dPosXMin*dElementX) + ilPosX1 + ((dPosXMax*dElementX) + ilPosX1 - ((dPosXMin*dElementX) + ilPosX1))/2 - (flFontSize+6)/2),
    					                                   (int)(ilPosY1 + 0.01*ilWysokosc), (int)flFontSize+6, (int)flFontSize+6));
			
			g.DrawString(i.ToString(), fontBold, brushBlack,
			             (int)((dPosXMin*dElementX) + ilPosX1 + ((dPosXMax*dElementX) + ilPosX1 - ((dPosXMin*dElementX) + ilPosX1))/2 - (flFontSize+6)/2) + 3, 
			             (int)(ilPosY1 + 0.01*ilWysokosc) + 1);
    	}

    	penGray.Dispose(); penWhite.Dispose(); penBlack.Dispose(); penColor.Dispose(); penLegendRed.Dispose(); penLegendBlue.Dispose(); penCircle.Dispose();
    	brushBlack.Dispose(); brushBand.Dispose(); brushColor.Dispose(); brushWhite.Dispose();
    	fontData.Dispose(); fontBold.Dispose(); fontTitle.Dispose();
    }
	
	
	/// <summary>
	/// Linear interpolation along the line through (flX1, flY1) and (flX2, flY2); flX1 and flX2
	/// must differ. Example: points (0, 0) and (2, 10) with flX = 1 give 5.
	/// </summary>
	public static float GetY(float flX1, float flY1, float flX2, float flY2, float flX)
	{
		return (flY2 - flY1)/(flX2-flX1)*(flX - flX1) + flY1;
	}
	
	/// <summary>
	/// Negated slope, so the line reads A*x + y = C with B = 1; points (0, 0) and (1, 2) give -2.
	/// </summary>
	public static float GetA(float flX1, float flY1, float flX2, float flY2)
	{
		return -1f*((flY2 - flY1)/(flX2-flX1));
	}
	
	/// <summary>
	/// Y intercept of the line through the two points, the C in A*x + y = C; points (1, 3) and (2,
	/// 5) give 3 - 2*1 = 1.
	/// </summary>
	public static float GetC(float flX1, float flY1, float flX2, float flY2)
	{
		return flY1 - ((flY2 - flY1)/(flX2-flX1))*flX1;
	}
	
	//Wyznacza punkt przecięcia się prostych
	public static float[] GetXY(float flX1, float flY1, float flX2, float flY2, float flX3, float flY3, float flX4, float flY4)
	{
		//przeksztalc pkt na proste 
		
		float flA1 = GetA(flX1, flY1, flX2, flY2);
		float flA2 = GetA(flX3, flY3, flX4, flY4);
		float flB1 = 1; 
		float flB2 = 1; 
		float flC1 = GetC(flX1, flY1, flX2, flY2); 
		float flC2 = GetC(flX3, flY3, flX4, flY4);
		
		// Cramer's rule on A1*x + y = C1 and A2*x + y = C2. Example: through (0, 0) and (1, 1)
		// gives A1 = -1, C1 = 0; through (0, 2) and (2, 0) gives A2 = 1, C2 = 2; then W = -2, Wx =
		// -2, Wy = -2, so the result is (1, 1).
		float flW = flA1 * flB2 - flA2 * flB1;
		float flWx = flC1 * flB2 - flC2 * flB1;
		float flWy = flA1 * flC2 - flA2 * flC1;
		
		float[] flResult = new float[2];
		
		// Parallel lines give W = 0 and the result is then (0, 0), the same value as a true
		// crossing at the origin.
		if(flW != 0)
		{
			float flWynikX = flWx / flW;
			float flWynikY = flWy / flW;

			flResult[0] = flWynikX;
			flResult[1] = flWynikY;
		}else{
			flResult[0] = 0;
			flResult[1] = 0;
		}
		
		return flResult;
	}
	
	
}
}
