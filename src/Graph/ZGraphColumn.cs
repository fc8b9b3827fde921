/*
 * Draws a column chart of a partition's condensation inside the given size and offset. There is
 * one bar per contact face for each of the first 12 months, showing fG when blDrawG is true and fM
 * otherwise. DrawGraph scans every bar for a value range that includes zero, pads that range and
 * maps it onto a plot box with fixed margins. It then draws the frame, zero axis, face legend, Y
 * labels with gridlines, month names, bars and captions. Colors come from ZGraph.lColorRectangle,
 * so ZGraph.Init must run first.
 */
using System;
using System.Collections;
using System.Drawing;

namespace Iso.Graph
{
	public class ZGraphColumn
	{
        public static string fontGraph = "Arial";
        public static string sGraphTitle = "Kondensacja międzywarstwowa";
        public static string sGraphOpisX = "miesiące";
        public static string sGraphOpisY = "gc [kg/m²]";
        /// <summary>
        /// "n5" formats every Y label with five decimals and culture-dependent separators.
        /// </summary>
        public static string sDanePrecision = "n5";



        public ZGraphColumn()
		{
		}


        /// <summary>
        /// Draws nothing when there are fewer than two layers or no faces. lCondensation needs 12
        /// months, and each month's lCond must accept every face's iIndex.
        /// </summary>
        public static void DrawGraph(Graphics g, TPartition tlPartition, bool blDrawG, Size size, Point offset)
        {
            if (tlPartition.lLayers.Count < 2)
                return;

            if (tlPartition.lFaces.Count == 0)
                return;

            int iw = size.Width;
            int ih = size.Height;

            string slFaces = "Powierzchnia stykowa  ";
            ArrayList lFaceIndex = new ArrayList();

            for (int j = 0; j < tlPartition.lFaces.Count; j++)
            {
                TFace tlFace1 = (TFace) tlPartition.lFaces[j];
                slFaces = slFaces + " " + tlFace1.iIndex.ToString() + "  ";
                lFaceIndex.Add(" " + tlFace1.iIndex.ToString() + " ");
            }

            // Max starts at 0 and min at the first drawn value or 0, whichever is lower, so the value
            // range always takes in zero; the zero axis drawn later relies on this.
            double dColumnDMax = 0f;
            double dColumnDMin = 0f;

            dColumnDMin = Math.Min(0, blDrawG ? tlPartition.lCondensation[0].lCond[((TFace)tlPartition.lFaces[0]).iIndex].fG : tlPartition.lCondensation[0].lCond[((TFace)tlPartition.lFaces[0]).iIndex].fM);

            double dValue;
            for (int i = 0; i < 12; i++)
            {
                if (blDrawG)
                {
                    for (int j = 0; j < tlPartition.lFaces.Count; j++)
                    {
                        dValue = tlPartition.lCondensation[i].lCond[((TFace)tlPartition.lFaces[j]).iIndex].fG;
                        if (dValue < dColumnDMin) dColumnDMin = dValue;
                        if (dValue > dColumnDMax) dColumnDMax = dValue;
                    }
                }
                else
                {
                    for (int j = 0; j < tlPartition.lFaces.Count; j++)
                    {
                        dValue = tlPartition.lCondensation[i].lCond[((TFace)tlPartition.lFaces[j]).iIndex].fM;
                        if (dValue < dColumnDMin) dColumnDMin = dValue;
                        if (dValue > dColumnDMax) dColumnDMax = dValue;
                    }
                }
            }


            // The margins are 15% at the left, right and top and 20% at the bottom. dFactor is
            // 0.15f widened to double, slightly above 0.15, so truncation can lose a pixel:
            // 400×300 with zero offset gives ix0 60, ix1 339, iy0 45 and iy1 239.
            double dFactor = 0.15f;
            int ix0 = (int)(dFactor * iw) + offset.X;
            int iy0 = (int)(dFactor * ih) + offset.Y;
            int ix1 = (int)(iw - dFactor * iw) + offset.X;
            int iy1 = (int)(ih - (dFactor + 0.05) * ih) + offset.Y;
            int ilwidth2 = ix1 - ix0;
            int ilheight2 = iy1 - iy0;
            // If every value is zero the range is zero, and dFactor2 is then 0, so the bars lie on
            // the axis.
            double ydiff = dColumnDMax - dColumnDMin;

            // Pads the range by 10% on each side; the minimum stays at or below zero, so
            // |dColumnDMin| is the distance from the bottom of the box to the zero line. For
            // example, values from -2 to 8 become -3 to 9, giving 194/12, about 16.17 pixels per
            // unit, with zero at 239 - 48.5 = 190.5.
            dColumnDMin = (float)(dColumnDMin - 0.1 * ydiff);
            dColumnDMax = (float)(dColumnDMax + 0.1 * ydiff);
            double dColumnDRange = dColumnDMax - dColumnDMin;
            double dFactor2 = dColumnDRange == 0 ? 0 : ilheight2 / dColumnDRange;
            float flFontSize = 8;

            // Uses the largest size from 8 down at which the bold Y caption, two sizes larger,
            // fits inside ix0. If no size fits, 8 is kept.
            for (int i = 8; i > 0; i--)
            {
                if (ix0 > g.MeasureString(sGraphOpisY, new Font(fontGraph, i + 2, FontStyle.Bold)).Width)
                {
                    flFontSize = i;
                    break;
                }
            }

            g.FillRectangle(new SolidBrush(Color.White), ix0, iy0, ilwidth2, ilheight2);
            g.DrawRectangle(new Pen(Color.Black, 1), ix0, iy0, ilwidth2, ilheight2);

            g.DrawLine(new Pen(Color.Black, 1), ix0 - 5, (float)(iy1 - dFactor2 * Math.Abs(dColumnDMin)), ix1, (float)(iy1 - dFactor2 * Math.Abs(dColumnDMin)));
            g.DrawString(0.0.ToString(sDanePrecision), new Font(fontGraph, flFontSize, FontStyle.Regular), new SolidBrush(Color.Black), (float)(ix0 - g.MeasureString(0.0.ToString(sDanePrecision), new Font(fontGraph, flFontSize, FontStyle.Regular)).Width - 0.05 * ix0), (float)(iy1 - dFactor2 * Math.Abs(dColumnDMin) - g.MeasureString(0.0.ToString(sDanePrecision), new Font(fontGraph, flFontSize, FontStyle.Bold)).Height / 2));

            Font FontFaces = new Font(fontGraph, flFontSize + 2, FontStyle.Bold);

            Font FontLabelY = new Font(fontGraph, flFontSize, FontStyle.Regular);
            SolidBrush SolidBrushLabelY = new SolidBrush(Color.Black);

            // slFacesLabel grows by the same pieces as slFaces, so measuring it gives the X
            // position of face j's index inside the centered legend text. A box in that face's bar
            // color is drawn behind the index. The text is drawn after the boxes so it stays on
            // top.
            string slFacesLabel = "Powierzchnia stykowa  ";
            for (int j = 0; j < tlPartition.lFaces.Count; j++)
            {
                float fLabelX = ix0 + ilwidth2 / 2 - g.MeasureString(slFaces, FontFaces).Width / 2 + g.MeasureString(slFacesLabel, FontFaces).Width;
                float fLabelY = offset.Y + 29;

                float fLabelYWidth = g.MeasureString(lFaceIndex[j].ToString(), FontFaces).Width;
                float fLabelYHeight = g.MeasureString(lFaceIndex[j].ToString(), FontFaces).Height;

                g.FillRectangle(new SolidBrush((Color)ZGraph.lColorRectangle[((j + 1) % 12)]), fLabelX, fLabelY, fLabelYWidth, fLabelYHeight);
                g.DrawRectangle(new Pen(Color.Black, 1), fLabelX, fLabelY, fLabelYWidth, fLabelYHeight);

                slFacesLabel = slFacesLabel + lFaceIndex[j].ToString() + " ";
            }

            g.DrawString(slFaces, FontFaces, new SolidBrush(Color.Black), (float)(ix0 + ilwidth2 / 2 - g.MeasureString(slFaces, FontFaces).Width / 2), offset.Y + 30);

            
            // Draws ten labels, i from 0 to 9, in steps of range / 9, running from the padded
            // minimum up to the padded maximum.
            int iTickSteps = 9;
            string slTemp = "";

            float               fLabelX2;
            float               fLabelY2;
            float               flY, flYOffset;

            // A tick whose label top lies within one label height of the zero label is skipped. In
            // the example, i = 2 gives -0.33333 at about 195.9, so it is skipped. With a zero
            // range every tick lands on the zero label and is skipped.
            flY = (float)(iy1 - dFactor2 * Math.Abs(dColumnDMin) - g.MeasureString(0.0.ToString(sDanePrecision), new Font(fontGraph, flFontSize, FontStyle.Bold)).Height / 2);
            flYOffset = (g.MeasureString(0.0.ToString(sDanePrecision), new Font(fontGraph, flFontSize, FontStyle.Bold)).Height);

            for (int i = 0; i < 10; i++)
            {
                slTemp = ((float)(dColumnDMin + (dColumnDRange) / iTickSteps * i)).ToString(sDanePrecision);

                fLabelX2 = (float)(ix0 - g.MeasureString(slTemp, new Font(fontGraph, flFontSize, FontStyle.Bold)).Width - 0.05 * ix0);
                fLabelY2 = (float)(iy1 - (dColumnDRange) / iTickSteps * i * dFactor2 - g.MeasureString(slTemp, new Font(fontGraph, flFontSize, FontStyle.Bold)).Height / 2);

                if (fLabelY2 < flY - flYOffset || fLabelY2 > flY + flYOffset)
                {
                    g.DrawLine(new Pen(Color.Black, 1), ix0 - 5, (float)(iy1 - (dColumnDRange) / iTickSteps * i * dFactor2), ix0, (float)(iy1 - (dColumnDRange) / iTickSteps * i * dFactor2));

                    g.DrawString(slTemp, FontLabelY, SolidBrushLabelY, fLabelX2, fLabelY2);
                    ZGraph.DrawLinePrzerywana(g, new Pen(Color.LightGray, 1), new Pen(Color.White, 1), 3, 5, ix0, (float)(iy1 - (dColumnDRange) / iTickSteps * i * dFactor2), ix1, (float)(iy1 - (dColumnDRange) / iTickSteps * i * dFactor2));
                }
            }

            // Each month gets ilwidth2 / 12 pixels, using integer division. Its name comes from
            // iMonth rather than from i1, and it is drawn vertically below the box.
            for (int i1 = 0; i1 < 12; i1++)
            {
                TCondensation tlCondensation1 = tlPartition.lCondensation[i1];
                g.DrawString(ZGraph.GetMonth(tlCondensation1.iMonth), new Font(fontGraph, flFontSize, FontStyle.Regular), new SolidBrush(Color.Black), (float)(ix0 + ilwidth2 / 12 * i1 + ilwidth2 / 12 / 2 - g.MeasureString(sGraphOpisX, new Font(fontGraph, flFontSize, FontStyle.Bold)).Height / 2), (float)(iy1 + 0.01 * ilheight2 + 1), new StringFormat(StringFormatFlags.DirectionVertical));

                for (int i2 = 0; i2 < tlPartition.lFaces.Count; i2++)
                {
                    TFace tlFace2 = (TFace)tlPartition.lFaces[i2];
                    double dBarValue;

                    if (blDrawG)
                        dBarValue = tlCondensation1.lCond[tlFace2.iIndex].fG;
                    else
                        dBarValue = tlCondensation1.lCond[tlFace2.iIndex].fM;

                    // One extra sub-slot per month stays empty as a gap. A 279 wide box gives 23
                    // pixels per month, and two faces give 23 / 3 = 7 pixels per bar. With 23 or
                    // more faces the bars are 0 wide.
                    int ilcount = tlPartition.lFaces.Count + 1;

                    if (dBarValue < 0)
                    {
                        g.FillRectangle(new SolidBrush((Color)ZGraph.lColorRectangle[((i2 + 1) % 12)]), ix0 + ilwidth2 / 12 * i1 + ilwidth2 / 12 / ilcount * i2, (float)(iy1 - dFactor2 * Math.Abs(dColumnDMin)), ilwidth2 / 12 / ilcount, (float)(dFactor2 * Math.Abs(dBarValue)));
                        g.DrawRectangle(new Pen(Color.Gray, 1), ix0 + ilwidth2 / 12 * i1 + ilwidth2 / 12 / ilcount * i2, (float)(iy1 - dFactor2 * Math.Abs(dColumnDMin)), ilwidth2 / 12 / ilcount, (float)(dFactor2 * Math.Abs(dBarValue)));
                    }

                    // A zero value becomes a line on the zero axis in the face's color, so it
                    // stays visible.
                    if (dBarValue == 0)
                    {
                        g.DrawLine(new Pen((Color)ZGraph.lColorRectangle[((i2 + 1) % 12)], 1), ix0 + ilwidth2 / 12 * i1 + ilwidth2 / 12 / ilcount * i2, (float)(iy1 - (dFactor2 * Math.Abs(dColumnDMin) + dFactor2 * Math.Abs(dBarValue))), ix0 + ilwidth2 / 12 * i1 + ilwidth2 / 12 / ilcount * i2 + ilwidth2 / 12 / ilcount, (float)(iy1 - (dFactor2 * Math.Abs(dColumnDMin) + dFactor2 * Math.Abs(dBarValue))));
                    }

                    // The fill is one pixel taller than its outline.
                    if (dBarValue > 0)
                    {
                        g.FillRectangle(new SolidBrush((Color)ZGraph.lColorRectangle[((i2 + 1) % 12)]), ix0 + ilwidth2 / 12 * i1 + ilwidth2 / 12 / ilcount * i2, (float)(iy1 - (dFactor2 * Math.Abs(dColumnDMin) + dFactor2 * Math.Abs(dBarValue))), ilwidth2 / 12 / ilcount, (float)(dFactor2 * Math.Abs(dBarValue) + 1));
                        g.DrawRectangle(new Pen(Color.Gray, 1), ix0 + ilwidth2 / 12 * i1 + ilwidth2 / 12 / ilcount * i2, (float)(iy1 - (dFactor2 * Math.Abs(dColumnDMin) + dFactor2 * Math.Abs(dBarValue))), ilwidth2 / 12 / ilcount, (float)(dFactor2 * Math.Abs(dBarValue)));
                    }
                }
            }


            // Podpisy
            flFontSize++;
            // The captions use the label size plus one, and the title is two sizes above that. The
            // X caption sits 0.72 of the width of the longest month name below the box, and the Y
            // caption ends at ix0.
            g.DrawString(sGraphTitle, new Font(fontGraph, flFontSize+2, FontStyle.Bold), new SolidBrush(Color.Black), ix0 + ilwidth2 / 2 - g.MeasureString(sGraphTitle, new Font(fontGraph, flFontSize+2, FontStyle.Bold)).Width / 2, offset.Y + 6);
            g.DrawString(sGraphOpisX, new Font(fontGraph, flFontSize, FontStyle.Bold), new SolidBrush(Color.Black), ix0 + ilwidth2 / 2 - g.MeasureString(sGraphOpisX, new Font(fontGraph, flFontSize, FontStyle.Bold)).Width / 2, (float)(iy1 + 0.72 * g.MeasureString("październik", new Font(fontGraph, flFontSize, FontStyle.Bold)).Width));
            g.DrawString(sGraphOpisY, new Font(fontGraph, flFontSize, FontStyle.Bold), new SolidBrush(Color.Black), (float)(ix0 - g.MeasureString(sGraphOpisY, new Font(fontGraph, flFontSize, FontStyle.Bold)).Width), iy0 + ilheight2 / 2 - (float)(g.MeasureString(sGraphOpisY, new Font(fontGraph, flFontSize, FontStyle.Bold)).Height / 2));
        }
    }
}
