/*
 * Draws a monthly condensation results table with GDI+ and reports its size. DrawTable paints a
 * 90-unit header band, then twelve 20-unit month rows, each showing the month, a TAK/NIE
 * condensation flag and a g(c) and M(a) pair for every face of the partition.
 * GetSizeTableTwoColumn repeats the same width and height arithmetic without drawing. Both rely on
 * the shared static header height, row height and number format. The column widths in the two
 * methods must stay identical for the sizes to agree.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;



namespace Iso.Graph {
    /// <summary>
    /// Tabela wyników dwukolumnowa
    /// </summary>
    public class ZGraphTableTwoColumn {

        /// <summary>
        /// Domyślna czcionka dla tabeli
        /// </summary>
        public static string fontGraph = "Arial";

        /// <summary>
        /// Wysokość nagłówka
        /// </summary>
        public static float fNaglowekHeight = 90;
        /// <summary>
        /// Wysokość danych
        /// </summary>
        public static float fDaneHeight = 20;
        /// <summary>
        /// Wymagana ilość miejsc po przecinku
        /// </summary>
        public static string sDanePrecision = "n3";

        /// <summary>
        /// Buduje tabelę do grafiki
        /// </summary>
        public static int DrawTable(Graphics g, TPartition tlPartition, Size size, Point offset, bool blPrint) {
            // Returns the header plus twelve rows as the height, whatever size.Height is. The
            // table is centred horizontally in size.Width and starts at offset.Y. tlPartition must
            // hold at least twelve condensation entries, and each entry's lCond must be indexable
            // by every face's iIndex.
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            
            int ilSX = size.Width;
            int ilSY = size.Height;
            string sTemp = "";

            ArrayList larrNaglowek = new ArrayList();
            larrNaglowek.Add("Wartość obliczeniowego współczynnika f(Rsi,min) dla poszczególnych miesięcy");
            larrNaglowek.Add("Miesiąc");
            larrNaglowek.Add("Kondensacja");
            larrNaglowek.Add("Powierzchnia\nstykowa");
            larrNaglowek.Add("g(c)\n[kg/m²]");
            larrNaglowek.Add("M(a)\n[kg/m²]");

            // Column widths: month, condensation flag, then the g(c) and M(a) pair repeated for
            // each face.
            ArrayList larrKWidth = new ArrayList();
            larrKWidth.Add((float)65);
            larrKWidth.Add((float)80);
            larrKWidth.Add((float)60);
            larrKWidth.Add((float)60);

            // Example: two faces give (60 + 60) * 2 + 65 + 80 = 385 units wide.
            float flRealWidth = ((float)larrKWidth[2] + (float)larrKWidth[3]) * tlPartition.lFaces.Count;
            for (int i = 0; i < larrKWidth.Count - 2; i++)
                flRealWidth += (float)larrKWidth[i];

            // With the default heights this is 90 + 20 * 12 = 330, one row per month.
            float flTableSY = fNaglowekHeight + fDaneHeight * 12;

            // Centres the table: with size.Width 800, width 385 and offset.X 0, ilX1 = (800 - 385)
            // / 2 = 207 after truncation.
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
            Color cTextColor = Color.White;
            Color cPenColor = Color.White;
            // Print mode turns the header text from white to black and takes fills from the print
            // palette. Palette index 3 is the header, 0 and 1 alternate the rows, and 2 marks
            // condensation rows.
            if (blPrint) {
                cPenColor = Color.Black;
                cTextColor = ZGraph.cColorTablePrint;
            }
            SolidBrush brWhite = new SolidBrush(cPenColor);
            if (blPrint)
                g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTablePrint[3]), ilX1, ilY1, flRealWidth, fNaglowekHeight);
            else
                g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTable[3]), ilX1, ilY1, flRealWidth, fNaglowekHeight);
            float flKolWidth = 0;
            // The month and condensation headers span the full header height; flKolWidth ends at
            // 145, where the face columns start.
            for (int i = 0; i < 2; i++) {
                ZGraph.DrawStringCenter(g, larrNaglowek[i + 1].ToString(), fNaglowek, brWhite, (float)larrKWidth[i], fNaglowekHeight, (float)(ilX1 + flKolWidth), ilY1, new Pen(cTextColor, 1), "Center");
                flKolWidth += (float)larrKWidth[i];
            }

            // Each face gets a 120-wide block: its number on the top half, the g(c) and M(a)
            // captions side by side on the bottom half.
            for (int i = 0; i < tlPartition.lFaces.Count; i++) {
                ZGraph.DrawStringCenter(g, larrNaglowek[3].ToString() + " " + ((TFace)tlPartition.lFaces[i]).iIndex.ToString(), fNaglowek, brWhite, (float)larrKWidth[2] + (float)larrKWidth[3], fNaglowekHeight / 2, ilX1 + flKolWidth + ((float)larrKWidth[2] + (float)larrKWidth[3]) * i, ilY1, new Pen(cTextColor, 1), "Center");
                ZGraph.DrawStringCenter(g, larrNaglowek[4].ToString(), fNaglowek, brWhite, (float)larrKWidth[2], fNaglowekHeight / 2, ilX1 + flKolWidth + ((float)larrKWidth[2] + (float)larrKWidth[3]) * i, ilY1 + fNaglowekHeight / 2, new Pen(cTextColor, 1), "Center");
                ZGraph.DrawStringCenter(g, larrNaglowek[5].ToString(), fNaglowek, brWhite, (float)larrKWidth[3], fNaglowekHeight / 2, ilX1 + flKolWidth + (float)larrKWidth[3] + ((float)larrKWidth[2] + (float)larrKWidth[3]) * i, ilY1 + fNaglowekHeight / 2, new Pen(cTextColor, 1), "Center");
            }

            for (int i = 0; i < 12; i++) {
                if (blPrint)
                    g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTablePrint[i % 2]), ilX1, ilY1 + fNaglowekHeight + fDaneHeight * i, flRealWidth, fDaneHeight);
                else
                    g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTable[i % 2]), ilX1, ilY1 + fNaglowekHeight + fDaneHeight * i, flRealWidth, fDaneHeight);

                if (tlPartition.lCondensation[i].bCondensation) sTemp = "TAK";
                else sTemp = "NIE";

                // A month with condensation is repainted over its stripe colour so the whole row
                // stands out.
                if (tlPartition.lCondensation[i].bCondensation)
                    if (blPrint)
                        g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTablePrint[2]), ilX1, ilY1 + fNaglowekHeight + fDaneHeight * i, flRealWidth, fDaneHeight);
                    else
                        g.FillRectangle(new SolidBrush((System.Drawing.Color)ZGraph.lColorTable[2]), ilX1, ilY1 + fNaglowekHeight + fDaneHeight * i, flRealWidth, fDaneHeight);

                // Month name left-aligned in the first column, flag in bold in the second.
                ZGraph.DrawStringCenter(g, ZGraph.GetMonth(tlPartition.lCondensation[i].iMonth), fDane, brBlack, (float)larrKWidth[0], fDaneHeight, ilX1, ilY1 + fNaglowekHeight + fDaneHeight * i, new Pen(cTextColor, 1), "Left");
                ZGraph.DrawStringCenter(g, sTemp, fBolded, brBlack, (float)larrKWidth[1], fDaneHeight, ilX1 + (float)larrKWidth[0], ilY1 + fNaglowekHeight + fDaneHeight * i, new Pen(cTextColor, 1), "Center");
                // Moves back to the start of the face columns for this row.
                flKolWidth = (float)larrKWidth[0] + (float)larrKWidth[1];

                for (int j = 0; j < tlPartition.lFaces.Count; j++) {
                    // Values are looked up by the face's iIndex, not its position j. Widths
                    // alternate between entries 2 and 3 by j, which lines up with the header only
                    // while both widths are equal.
                    ZGraph.DrawStringCenter(g, tlPartition.lCondensation[i].lCond[((TFace)tlPartition.lFaces[j]).iIndex].fG.ToString(sDanePrecision), fDane, brBlack, (float)larrKWidth[2 + j % 2], fDaneHeight, ilX1 + flKolWidth, ilY1 + fNaglowekHeight + fDaneHeight * i, new Pen(cTextColor, 1), "Center");
                    flKolWidth += (float)larrKWidth[2 + j % 2];
                    ZGraph.DrawStringCenter(g, tlPartition.lCondensation[i].lCond[((TFace)tlPartition.lFaces[j]).iIndex].fM.ToString(sDanePrecision), fDane, brBlack, (float)larrKWidth[2 + j % 2], fDaneHeight, ilX1 + flKolWidth, ilY1 + fNaglowekHeight + fDaneHeight * i, new Pen(cTextColor, 1), "Center");
                    flKolWidth += (float)larrKWidth[2 + j % 2];
                }
            }
            //ramki
            if (!blPrint)
                g.DrawRectangle(new Pen(Color.Gray, 2), ilX1 - 2, ilY1 - 2, flRealWidth + 4, flTableSY + 4);
            
            fNaglowek.Dispose(); fDane.Dispose(); fBolded.Dispose(); brBlack.Dispose(); brWhite.Dispose();
            // The returned height leaves out offset.Y, unlike GetSizeTableTwoColumn.
            return (int)flTableSY;
        }

        /// <summary>
        /// zwraca wielkość tabeli
        /// </summary>
        public static int[] GetSizeTableTwoColumn(TPartition tlPartition, Point offset) {
            // Same widths as DrawTable; change the two methods together.
            ArrayList larrKWidth = new ArrayList();
            larrKWidth.Add((float)65);
            larrKWidth.Add((float)80);
            larrKWidth.Add((float)60);
            larrKWidth.Add((float)60);
            float flRealWidth = ((float)larrKWidth[2] + (float)larrKWidth[3]) * tlPartition.lFaces.Count;

            for (int i = 0; i < larrKWidth.Count - 2; i++)
                flRealWidth += (float)larrKWidth[i];

            float flTableSY = fNaglowekHeight + fDaneHeight * 12;
            // Returns {width, height + offset.Y}, ignoring offset.X; two faces with offset.Y 10
            // give {385, 340}.
            return new int[2] { (int)flRealWidth, (int)flTableSY + offset.Y };
        }
    }
}
