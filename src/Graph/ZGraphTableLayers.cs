/*
 * Draws a table of a partition's material layers onto a GDI+ Graphics surface, in either screen
 * colours or print colours. DrawTable fills the shared static column-width list and centres the
 * table horizontally within the given size and offset. It then paints a column-title band, an
 * outside label band, one striped row per layer and an inside label band, and returns the table
 * height. GetKolumnWidth sums the widths DrawTable stores, so it depends on DrawTable having
 * filled lTableKolumnWidth first. All layout constants are public statics shared by every caller.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;



namespace Iso.Graph {
    /// <summary>
    /// Tabela wyników wielowarstwowej
    /// </summary>
    public class ZGraphTableLayers {
        
        /// <summary>
        /// Domyślna czcionka dla tabeli
        /// </summary>
        public static string fontGraph = "Arial";

        /// <summary>
        /// Wysokość nagłówka
        /// </summary>
        public static float fNaglowek2Height = 40;
        /// <summary>
        /// Height of each single-line label band; the table draws two of them, one above and one
        /// below the layer rows.
        /// </summary>
        public static float fNaglowek3Height = 20;
        /// <summary>
        /// Wysokość danych
        /// </summary>
        public static float fDaneHeight = 20;
        /// <summary>
        /// Wymagana ilość miejsc po przecinku
        /// </summary>
        public static string sDanePrecision = "n3";

        /// <summary>
        /// Widths of the six drawn columns; DrawTable clears and refills this list on every call,
        /// and GetKolumnWidth reads it afterwards.
        /// </summary>
        public static ArrayList lTableKolumnWidth = new ArrayList();

        /// <summary>
        /// Budowanie tabeli do grafiki
        /// </summary>
        public static int DrawTable(Graphics g, TPartition tlPartition, Size size, Point offset, bool blPrint) {
            // Favours speed over blending quality for the fills and text drawn below.
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            
            int ilSX = size.Width;
            int ilSY = size.Height;

            // Indices 3 to 8 are the column titles drawn in the top band, and 11 and 12 label the
            // outside and inside bands; the other entries are not drawn here.
            ArrayList larrNaglowek = new ArrayList();
            larrNaglowek.Add("Obliczenia");
            larrNaglowek.Add("Przegroda");
            larrNaglowek.Add("Powierzchnie stykowe");

            larrNaglowek.Add("Nr");
            larrNaglowek.Add("Nazwa warstwa");
            larrNaglowek.Add("d\n[m]");
            larrNaglowek.Add("λ\n[W/mK]");
            larrNaglowek.Add("µ");
            larrNaglowek.Add("Sd\n[m]");

            larrNaglowek.Add("P(n,sat)\n[Pa]");
            larrNaglowek.Add("P(n)\n[Pa]");

            larrNaglowek.Add("Na zewnątrz");
            larrNaglowek.Add("Wewnątrz");
            lTableKolumnWidth.Clear();
            // Six widths summing to 590, one for each of the titles at header indices 3 to 8.
            lTableKolumnWidth.Add((float)30);
            lTableKolumnWidth.Add((float)255);
            lTableKolumnWidth.Add((float)55);
            lTableKolumnWidth.Add((float)60);
            lTableKolumnWidth.Add((float)100);
            lTableKolumnWidth.Add((float)90);
            
            float flRealWidth = 0;
            for (int i = 0; i < lTableKolumnWidth.Count; i++)
                flRealWidth += (float)lTableKolumnWidth[i];

            // Total height is 40 for the title band, two 20-high label bands and 20 per layer; for
            // example, 3 layers give 40 + 40 + 60 = 140.
            float flTableSY = fNaglowek2Height + fNaglowek3Height * 2 + fDaneHeight * tlPartition.lLayers.Count;

            // The left edge centres the 590-wide table in the available width and then shifts it
            // by offset.X; for example, width 800 and offset 0 give x = 105.
            int ilX1 = (int)((ilSX - flRealWidth) / 2) + offset.X;
            int ilY1 = offset.Y;
            int ilX2 = ilSX - ilX1 + offset.X;
            int ilY2 = ilSY + offset.Y;

            int ilTableSX = ilX2 - ilX1;
            int ilTableSY = ilY2 - ilY1;

            float flFontSize = 8;
            for (int i = 8; i > 0; i--) {
                if (ilTableSX > flRealWidth) { flFontSize = i; break; }
            }

            Font fNaglowek = new Font(fontGraph, flFontSize, FontStyle.Bold);
            Font fDane = new Font(fontGraph, flFontSize, FontStyle.Regular);
            Font fBolded = new Font(fontGraph, flFontSize, FontStyle.Bold);

            SolidBrush brBlack = new SolidBrush(Color.Black);

            //nagłówek pierwszy
            float flKolWidth = 0;
            // Screen mode draws white text and grid lines over coloured fills; print mode switches
            // to black text and the print pen colour.
            Color cTextColor = Color.White;
            Color cPenColor = Color.White;
            if (blPrint) {
                cTextColor = Color.Black;
                cPenColor = ZGraph.cColorTablePrint;
            }

            SolidBrush brWhite = new SolidBrush(cTextColor);

            //górny nagłówek
                if (blPrint)
                    g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTablePrint[3]), ilX1, ilY1, flRealWidth, fNaglowek2Height);
                else
                    g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTable[3]), ilX1, ilY1, flRealWidth, fNaglowek2Height);

                // Each title is header entry i + 3, placed at the running sum of the previous
                // column widths.
                for (int i = 0; i < lTableKolumnWidth.Count; i++) {
                    ZGraph.DrawStringCenter(g, larrNaglowek[i + 3].ToString(), fNaglowek, brWhite, (float)lTableKolumnWidth[i], fNaglowek2Height, (float)(ilX1 + flKolWidth), ilY1, new Pen(cPenColor, 1), "Center");
                    flKolWidth += (float)lTableKolumnWidth[i];
                }
            //nagłówek drugi
            if (blPrint)
                g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTablePrint[4]), ilX1, ilY1 + fNaglowek2Height, GetKolumnWidth(5), fNaglowek3Height);
            else
                g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTable[4]), ilX1, ilY1 + fNaglowek2Height, GetKolumnWidth(5), fNaglowek3Height);
            // The outside label band spans all six columns (500 + 90 = 590) and is left aligned.
            ZGraph.DrawStringCenter(g, larrNaglowek[11].ToString(), fNaglowek, brWhite, GetKolumnWidth(4) + (float)lTableKolumnWidth[5], fNaglowek3Height, ilX1, ilY1 + fNaglowek2Height, new Pen(cPenColor, 1), "Left");
            flKolWidth = 0;
            for (int i = 0; i < tlPartition.lLayers.Count; i++) {

                // Each entry of lLayers is cast to TMaterial, so the list must hold only that
                // type.
                TMaterial tTemp = (TMaterial)tlPartition.lLayers[i];
                // Stripes alternate between palette entries 0 and 1, and row i starts below the
                // 40-high title band and the 20-high label band.
                if (blPrint)
                    g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTablePrint[i % 2]), ilX1, ilY1 + fNaglowek2Height + fNaglowek3Height + fDaneHeight * i, GetKolumnWidth(5), fDaneHeight);
                else
                    g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTable[i % 2]), ilX1, ilY1 + fNaglowek2Height + fNaglowek3Height + fDaneHeight * i, GetKolumnWidth(5), fDaneHeight);

                ZGraph.DrawStringCenter(g, (i + 1).ToString(), fDane, brBlack, (float)lTableKolumnWidth[0], fDaneHeight, ilX1, ilY1 + fNaglowek2Height + fNaglowek3Height + fDaneHeight * i, new Pen(cPenColor, 1), "Center");
                // The name is shortened with an ellipsis to fit the 255-wide column, whose left
                // edge is GetKolumnWidth(0) = 30; in general, GetKolumnWidth(k) is the x offset of
                // column k + 1.
                ZGraph.DrawStringCenter(g, ZGraph.StringCut(g, tTemp.sName, fDane, (float)lTableKolumnWidth[1], "..."), fDane, brBlack, (float)lTableKolumnWidth[1], fDaneHeight, (float)(ilX1 + GetKolumnWidth(0)), ilY1 + fNaglowek2Height + fNaglowek3Height + fDaneHeight * i, new Pen(cPenColor, 1), "Left");

                // When bSd is set, the thickness cell shows fixed text instead of fD.
                if (tTemp.bSd) ZGraph.DrawStringCenter(g, "< 1 [mm]", fDane, brBlack, (float)lTableKolumnWidth[2], fDaneHeight, (float)(ilX1 + GetKolumnWidth(1)), ilY1 + fNaglowek2Height + fNaglowek3Height + fDaneHeight * i, new Pen(cPenColor, 1));
                else ZGraph.DrawStringCenter(g, tTemp.fD.ToString(sDanePrecision), fDane, brBlack, (float)lTableKolumnWidth[2], fDaneHeight, (float)(ilX1 + GetKolumnWidth(1)), ilY1 + fNaglowek2Height + fNaglowek3Height + fDaneHeight * i, new Pen(cPenColor, 1));

                ZGraph.DrawStringCenter(g, tTemp.fLambda.ToString(sDanePrecision), fDane, brBlack, (float)lTableKolumnWidth[3], fDaneHeight, (float)(ilX1 + GetKolumnWidth(2)), ilY1 + fNaglowek2Height + fNaglowek3Height + fDaneHeight * i, new Pen(cPenColor, 1));

                ZGraph.DrawStringCenter(g, tTemp.fMi.ToString(sDanePrecision), fDane, brBlack, (float)lTableKolumnWidth[4], fDaneHeight, (float)(ilX1 + GetKolumnWidth(3)), ilY1 + fNaglowek2Height + fNaglowek3Height + fDaneHeight * i, new Pen(cPenColor, 1));

                ZGraph.DrawStringCenter(g, tTemp.fSd.ToString(sDanePrecision), fDane, brBlack, (float)lTableKolumnWidth[5], fDaneHeight, (float)(ilX1 + GetKolumnWidth(4)), ilY1 + fNaglowek2Height + fNaglowek3Height + fDaneHeight * i, new Pen(cPenColor, 1));
            }

            // The inside band sits at 40 + 20 * (count + 1), directly under the last layer row, as
            // long as fDaneHeight and fNaglowek3Height are both 20.
            if (blPrint)
                g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTablePrint[4]), ilX1, ilY1 + fNaglowek2Height + fDaneHeight * (tlPartition.lLayers.Count + 1), GetKolumnWidth(5), fNaglowek3Height);
            else
                g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTable[4]), ilX1, ilY1 + fNaglowek2Height + fDaneHeight * (tlPartition.lLayers.Count + 1), GetKolumnWidth(5), fNaglowek3Height);


            ZGraph.DrawStringCenter(g, larrNaglowek[12].ToString(), fNaglowek, brWhite, GetKolumnWidth(5), fNaglowek3Height, ilX1, ilY1 + fNaglowek2Height + fDaneHeight * (tlPartition.lLayers.Count + 1), new Pen(cPenColor, 1), "Left");
            //ramki
            if (!blPrint)
                g.DrawRectangle(new Pen(Color.Gray, 2), ilX1 - 2, ilY1 - 2, flRealWidth + 4, flTableSY + 4);
            
            fNaglowek.Dispose(); fDane.Dispose(); fBolded.Dispose(); brBlack.Dispose(); brWhite.Dispose();
            // Returns the computed table height rather than size.Height.
            return (int)flTableSY;

        }

        /// <summary>
        /// Zwrací wymiar kolumny
        /// </summary>
        private static float GetKolumnWidth(int ilIndex) {
            float flWidth = 0;
            // Inclusive sum of widths 0 to ilIndex; for example, index 1 gives 30 + 255 = 285 and
            // index 5 gives the full 590. An index above 5 makes ArrayList throw, because the list
            // holds six entries.
            for (int i = 0; i <= ilIndex; i++)
                flWidth += (float)lTableKolumnWidth[i];
            return flWidth;
        }
    }
}
