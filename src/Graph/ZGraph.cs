/*
 * Static helpers used by the graph code. Init parses six-digit hex texts with ColorHex2RGB into
 * three palettes and one print color. The column chart takes its bar and legend colors from
 * lColorRectangle, so Init must run before any chart is drawn. The other methods draw on a
 * caller's Graphics or format text: a dashed line, multi-line text in a framed cell, text
 * shortened to a width, a month name, and a float trimmed after its decimal comma.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Iso.Graph
{
	public class ZGraph
	{
        /// <summary>
        /// Set by Init; until then it is default(Color), which equals Color.Empty.
        /// </summary>
        public static Color cColorTablePrint;

        public ZGraph()
		{
		}

        /// <summary>
        /// Appends 12 bar colors, 5 table colors and 5 print colors. A second call appends again
        /// rather than replacing, but code that indexes lColorRectangle modulo 12 still reaches
        /// only the first 12 entries.
        /// </summary>
        public static void Init()
        {
            // These 12 entries match the modulo 12 that ZGraphColumn uses, where face j gets entry
            // (j+1) % 12.
            lColorRectangle.Add(ColorHex2RGB("dfeed3"));
            lColorRectangle.Add(ColorHex2RGB("b9e3ea"));
            lColorRectangle.Add(ColorHex2RGB("faff95"));
            
            lColorRectangle.Add(ColorHex2RGB("b9cbea"));
            lColorRectangle.Add(ColorHex2RGB("e4eab9"));
            lColorRectangle.Add(ColorHex2RGB("95fbff"));

            lColorRectangle.Add(ColorHex2RGB("d5d99c"));
            lColorRectangle.Add(ColorHex2RGB("eab9e4"));
            lColorRectangle.Add(ColorHex2RGB("ffcf95"));

            lColorRectangle.Add(ColorHex2RGB("bfef9a"));
            lColorRectangle.Add(ColorHex2RGB("cf95ff"));
            lColorRectangle.Add(ColorHex2RGB("eabfb9"));


            lColorTable.Add(ColorHex2RGB("C9DEE6"));
            lColorTable.Add(ColorHex2RGB("D9E7ED"));
            lColorTable.Add(ColorHex2RGB("D5DA4D"));
            lColorTable.Add(ColorHex2RGB("48839B"));
            lColorTable.Add(ColorHex2RGB("7BA2B1"));


            lColorTablePrint.Add(ColorHex2RGB("FFFFFF"));
            lColorTablePrint.Add(ColorHex2RGB("FFFFFF"));
            lColorTablePrint.Add(ColorHex2RGB("F5F5F5"));
            lColorTablePrint.Add(ColorHex2RGB("E1E1E1"));
            lColorTablePrint.Add(ColorHex2RGB("EBEBEB"));

            cColorTablePrint = ColorHex2RGB("ABABAB");
        }

        /// <summary>
        /// The lists are created empty when the type is initialized and are filled only by Init.
        /// They hold boxed Color values, so readers cast each item back to Color.
        /// </summary>
        public static ArrayList lColorRectangle = new ArrayList();
        public static ArrayList lColorTable = new ArrayList();
        public static ArrayList lColorTablePrint = new ArrayList();



        /// <summary>
        /// Reads the first three character pairs as hex red, green and blue and returns an opaque
        /// color, so "ABABAB" gives 171, 171, 171. A text shorter than six characters makes
        /// Substring throw, and a non-hex pair such as "#A" makes int.Parse throw FormatException.
        /// </summary>
        public static Color ColorHex2RGB(string slHex)
        {
            string slR = slHex.Substring(0, 2);
            string slG = slHex.Substring(2, 2);
            string slB = slHex.Substring(4, 2);

            int ilR = int.Parse(slR, NumberStyles.HexNumber);
            int ilG = int.Parse(slG, NumberStyles.HexNumber);
            int ilB = int.Parse(slB, NumberStyles.HexNumber);

            return Color.FromArgb(ilR, ilG, ilB);
        }


        /// <summary>
        /// Alternates ilLine units drawn with plPenLine and ilPrzerwa units drawn with
        /// plPenPrzerwa, and cuts the last piece at the end point. It draws only horizontal or
        /// vertical segments whose start is below the end; any other segment draws nothing. Both
        /// lengths must be positive for the loop to advance. For example, from 0 to 10 with dash 3
        /// and gap 5: the dash covers 0 to 3, the gap 3 to 8, and the next dash is cut to 8 to 10.
        /// </summary>
        public static void DrawLinePrzerywana(Graphics g, Pen plPenLine, Pen plPenPrzerwa, int ilLine, int ilPrzerwa, float ilX1, float ilY1, float ilX2, float ilY2)
        {
            if (ilY1 == ilY2)
            {
                float ilX = ilX1;

                while (ilX < ilX2)
                {
                    ilX += ilLine;

                    if (ilX > ilX2)
                    {
                        g.DrawLine(plPenLine, ilX - ilLine, ilY1, ilX2, ilY2);
                        return;
                    }
                    else
                        g.DrawLine(plPenLine, ilX - ilLine, ilY1, ilX, ilY2);

                    ilX += ilPrzerwa;

                    if (ilX > ilX2)
                    {
                        g.DrawLine(plPenPrzerwa, ilX - ilPrzerwa, ilY1, ilX2, ilY2);
                        return;
                    }
                    else
                        g.DrawLine(plPenPrzerwa, ilX - ilPrzerwa, ilY1, ilX, ilY2);
                }
            }
            
            if (ilX1 == ilX2)
            {
                float ilY = ilY1;

                while (ilY < ilY2)
                {
                    ilY += ilLine;

                    if (ilY > ilY2)
                    {
                        g.DrawLine(plPenLine, ilX1, ilY - ilLine, ilX2, ilY2);
                        break;
                    }
                    else
                        g.DrawLine(plPenLine, ilX1, ilY - ilLine, ilX2, ilY);

                    ilY += ilPrzerwa;

                    if (ilY > ilY2)
                    {
                        g.DrawLine(plPenPrzerwa, ilX1, ilY - ilPrzerwa, ilX2, ilY2);
                        break;
                    }
                    else
                        g.DrawLine(plPenPrzerwa, ilX1, ilY - ilPrzerwa, ilX2, ilY);
                }
            }
        }


        /// <summary>
        /// Cuts the current-culture text after the decimal comma, keeping ilPrecision-1 digits,
        /// e.g. 3,14159 with precision 3 gives "3,14". A text with no comma, or with fewer digits,
        /// is returned whole.
        /// </summary>
        public static string GetFloat2StringPrecision(float flValue, int ilPrecision)
        {
            // ToString uses the current culture, so trimming happens only where that culture
            // writes a comma.
            string slValue = flValue.ToString();

            // Zero would format as "0" with no comma and be returned as is. This longer text gets
            // trimmed like other values, so precision 3 gives "0,00".
            if (flValue == 0)
                slValue = "0,0000000000000";

            if (slValue.IndexOf(",") == -1) return slValue;
            // Precision 1 keeps the comma with no digits, as in "3,", and precision 0 drops it.
            return slValue.Substring(0, Math.Min(slValue.Length, slValue.IndexOf(",") + ilPrecision));
        }


        public static void DrawStringCenter(Graphics g, string slString, Font FontlString, SolidBrush SolidBrushlString, float flValueWidth, float flValueHeight, float flPositionX, float flPositionY, Pen PenTableLine)
        {
            string slAlign = "Right";
            DrawStringCenter(g, slString, FontlString, SolidBrushlString, flValueWidth, flValueHeight, flPositionX, flPositionY, PenTableLine, slAlign, 1);
        }

        public static void DrawStringCenter(Graphics g, string slString, Font FontlString, SolidBrush SolidBrushlString, float flValueWidth, float flValueHeight, float flPositionX, float flPositionY, Pen PenTableLine, string slAlign)
        {
            DrawStringCenter(g, slString, FontlString, SolidBrushlString, flValueWidth, flValueHeight, flPositionX, flPositionY, PenTableLine, slAlign, 1);
        }

        /// <summary>
        /// Splits slString on '\n' and centers the whole block vertically in the cell, spacing
        /// lines by the block height divided by the line count. For example, a 30 high two-line
        /// block in a 40 high cell starts at +5, with lines at +5 and +20. "Left" and "Right" keep
        /// flTabX from that edge, "Center" centers each line, and any other value draws no text.
        /// </summary>
        public static void DrawStringCenter(Graphics g, string slString, Font FontlString, SolidBrush SolidBrushlString, float flValueWidth, float flValueHeight, float flPositionX, float flPositionY, Pen PenTableLine, string slAlign, float flTabX)
        {
            string[] str = slString.Split('\n');

            for (int i = 0; i < str.Length; i++)
            {
                float flX = (flValueWidth - g.MeasureString(str[i], FontlString).Width) / 2;
                float flY = (flValueHeight - g.MeasureString(slString, FontlString).Height) / 2;
                float flYOffset = (g.MeasureString(slString, FontlString).Height) / str.Length;
                float flTextWidth = g.MeasureString(str[i], FontlString).Width;

                switch (slAlign)
                {
                    case "Left":
                        g.DrawString(str[i], FontlString, SolidBrushlString, flPositionX + flTabX, flPositionY + flY + (flYOffset * i));
                        break;

                    case "Center":
                        g.DrawString(str[i], FontlString, SolidBrushlString, flPositionX + flX, flPositionY + flY + (flYOffset * i));
                        break;

                    case "Right":
                        g.DrawString(str[i], FontlString, SolidBrushlString, flPositionX + flValueWidth - flTabX - flTextWidth, flPositionY + flY + (flYOffset * i));
                        break;
                }

                // The frame is drawn inside the loop, once per line. An empty slString still gives
                // one line, so the frame is drawn.
                g.DrawRectangle(PenTableLine, flPositionX, flPositionY, flValueWidth, flValueHeight);
            }
        }


        /// <summary>
        /// Zwraca nazwę miesiąca z indeksu miesiąca
        /// </summary>
        public static string GetMonth(int ilIndex)
        {
            // The index is zero-based: 0 is January and 11 is December. Any other index returns
            // the text below instead of throwing.
            switch (ilIndex)
            {
                case 0: return "styczeń"; 
                case 1: return "luty"; 
                case 2: return "marzec"; 
                case 3: return "kwiecień"; 
                case 4: return "maj"; 
                case 5: return "czerwiec"; 
                case 6: return "lipiec"; 
                case 7: return "sierpień"; 
                case 8: return "wrzesień"; 
                case 9: return "październik"; 
                case 10: return "listopad"; 
                case 11: return "grudzień"; 
            }

            return "Month not found";
        }


	
        /// <summary>
        /// A text whose width is at most fStringWidthMax is returned unchanged. Otherwise the
        /// method drops one trailing character at a time and appends sStringEnd until the width is
        /// strictly below the limit; with "..." the text "Concrete" is tried as "Concret...", then
        /// "Concre...", and so on. If nothing fits, the first character plus sStringEnd is
        /// returned. A one-character text is never cut.
        /// </summary>
        public static string StringCut(Graphics g, string sMaterialName, Font FontlString, float fStringWidthMax, string sStringEnd)
        {
            float result;
            string s;

            s = sMaterialName;

            result = g.MeasureString(s, FontlString).Width;

            if (result > fStringWidthMax)
            {
                for (int j = s.Length - 1; j > 0; j--)
                {
                    s = sMaterialName.Substring(0, j) + sStringEnd;

                    result = g.MeasureString(s, FontlString).Width;

                    if (result < fStringWidthMax)
                        break;
                }
            }

            return s;
        }
    }
}
