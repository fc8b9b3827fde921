/*
 * Provides static building-physics helpers plus small result and reference-data classes. TCalc
 * holds resistance tables with range-lookup getters, and closed-form formulas that link
 * temperature, saturation vapour pressure, humidity and interface temperature, ending in a
 * condensation rate from pressures and S values on both sides of a boundary. TCondensation keeps
 * per-month boundary arrays and TCond entries, which the graph table reads by boundary index.
 * TCountry fills a static list of countries and regions from Country.dat once Init runs, and TFace
 * records every instance it creates in a static list.
 */
using System;
using System.Collections;

namespace Iso
{
	public class TCalc
	{
		#region VARIABLE
        public static double fDefRsi = 0.25;
        public static double fDefRse = 0.04f;
        /// <summary>
        /// Default multiplier used by the six-argument CondensationRate overload.
        /// </summary>
        public static double fDelta0 = 0.0000000002f;
        /// <summary>
        /// Each entry is the month's day count × 86400, e.g. 31 × 86400 = 2678400, for a non-leap
        /// year.
        /// </summary>
        public static int[] iMonthSec = new int[] { 2678400, 2419200, 2678400, 2592000, 2678400, 2592000, 2678400, 2678400, 2592000, 2678400, 2592000, 2678400 }; //{ 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
        public static double fSafetyMargin = 1.1f;

        //Rsi - opor wewnatrz
        private static double[] fRsi = new double[] { 0.1f, 0.13f, 0.17f };

        //Rse - opor na zewnatrz
        private static double[] fRse = new double[] { 0.04f, 0.04f, 0.04f };

        //Roof - opor dachu
        private static double[] fRoof = new double[] {0.06f, 0.2f, 0.3f, 0.3f }; 

        //Rp - opor w powietrznych wargstwach przegród o grubości powietrznej
        //{Powietrzna od;Powietrzna do; Ra; Rb1 Rb2}
        private static double[,] fRp = new double[,]
        {
            { 0.000, 0.000, 0.11f, 0.11f, 0.11f },
            { 0.000, 0.005f, 0.11f, 0.11f, 0.11f },
            { 0.005f, 0.007f, 0.13f, 0.13f, 0.13f },
            { 0.007f, 0.010f, 0.15f, 0.15f, 0.15f },
            { 0.010f, 0.015f, 0.16f, 0.17f, 0.17f },
            { 0.015f, 0.025f, 0.16f, 0.18f, 0.19f },
            { 0.025f, 0.050f, 0.16f, 0.18f, 0.21f },
            { 0.050f, 0.100f, 0.16f, 0.18f, 0.23f },
            { 0.100f, 0.300f, 0.16f, 0.18f, 0.23f }
        };

        //Rg - opor towarzyszacy gruntowi
        //Szerokosc scian piwnicy	Odpowiadajacy opor cieplny
        //od m2	do m2    <-- Szerokość piwnicy
        private static double[,] fRg = new double[,]
        {
            {0,		4,		0.6f,	0.6f},
            {4,		6,		0.6f,	0.9f},
            {6,		8,		0.9f,	1.0},
            {8,		10,		1.0,	1.1f},
            {10,	15,		1.1f,	1.5},
            {15,	20,		1.5,	1.7f},
            {20,	25,		1.7f,	2.0},
            {25,	50,		2.0,	3.6f},
            {50,	75,		3.6f,	5.2f},
            {75,	100,	5.2f,	5.7f}
        };

        //Rgw - opor towarzyszacy scianie piwnicy znajdujacej sie bezposrednio pod terenem
        //Wspolczynnik Af/P	Opor cieplny Rgw
        private static double[,] fRgw = new double[,]
        {
            {0,			0.5,		0.2f,	0.20f},
            {0.5,		0.75,		0.2f,	0.30f},
            {0.75,		1,			0.3f,	0.40f},
            {1.0,		1.5,		0.4f,	0.50},
            {1.5,		2.0,		0.5,	0.60f},
            {2.0,		3.0,		0.6f,	0.80f},
            {3.0,		4.0,		0.8f,	1.00},
            {4.0,		5.0,		1.0,	1.10f},
            {5.0,		10.0,		1.1f,	1.90f}
        };
		#endregion
		
		
		public TCalc()
		{
		}

        /// <summary>
        /// Reads the table directly with no range check: ilType 0 to 2 is valid, e.g. 1 returns
        /// 0.13, and any other value throws IndexOutOfRangeException.
        /// </summary>
        public static double GetRsi(int ilType)
        {
            return fRsi[ilType];
        }
        
        /// <summary>
        /// ilType 0 to 2 is valid; every entry is 0.04.
        /// </summary>
        public static double GetRse(int ilType)
        {
            return fRse[ilType];
        }

        /// <summary>
        /// fRoof has four entries, so ilType 0 to 3 is valid.
        /// </summary>
        public static double GetRoof(int ilType)
        {
            return fRoof[ilType];
        }

        /// <summary>
        /// Finds the row whose range (from, to] holds ilSize and interpolates linearly between the
        /// previous row's value and this row's value in column ilType+2, with ilType from 0 to 2.
        /// Example: 0.006 with type 0 falls in (0.005, 0.007], so 0.5 × (0.13 − 0.11) + 0.11 =
        /// 0.12. A size of 0 or less matches no row and returns 0.
        /// </summary>
        public static double GetRp(double ilSize, int ilType)
        {
            // fRp.Length / 5 is the row count (9); sizes above the last upper bound, 0.3, are
            // clamped to it.
            if (ilSize > fRp[fRp.Length / 5 - 1, 1]) ilSize = fRp[fRp.Length / 5 - 1, 1];
            // Row 0 spans (0, 0] and so never matches, which guarantees that i − 1 always names a
            // real row.
            for (int i = 0; i < fRp.Length / 5; i++)
                if (ilSize > fRp[i, 0] && ilSize <= fRp[i, 1]) return (((ilSize - fRp[i, 0]) / (fRp[i, 1] - fRp[i, 0])) * (fRp[i, ilType + 2] - fRp[i - 1, ilType + 2]) + fRp[i - 1, ilType + 2]);
            return 0;
        }

        /// <summary>
        /// Clamps to 100, finds the (from, to] row and returns (c2 + c3) × size / (from + to).
        /// Example: 5 in (4, 6] gives 1.5 × 5 / 10 = 0.75. A size of 0 or less returns 0.
        /// </summary>
        public static double GetRg(double ilSize)
        {
            if (ilSize > fRg[fRg.Length / 4 -1, 1]) ilSize = fRg[fRg.Length / 4 - 1, 1];
            for (int i = 0; i < fRg.Length / 4; i++)
                if (ilSize > fRg[i, 0] && ilSize <= fRg[i, 1]) return (fRg[i, 2] + fRg[i, 3]) / ((fRg[i, 0] + fRg[i, 1]) / ilSize);
            return 0;
        }

        /// <summary>
        /// Same rule as GetRg over fRgw, clamped to 10; e.g. 1.25 in (1.0, 1.5] gives 0.9 × 1.25 /
        /// 2.5 = 0.45.
        /// </summary>
        public static double GetRgw(double ilSize)
        {
            if (ilSize > fRgw[fRgw.Length / 4 - 1, 1]) ilSize = fRgw[fRgw.Length / 4 - 1, 1];
            for (int i = 0; i < fRgw.Length / 4; i++)
                if (ilSize > fRgw[i, 0] && ilSize <= fRgw[i, 1]) return (fRgw[i, 2] + fRgw[i, 3]) / ((fRgw[i, 0] + fRgw[i, 1]) / ilSize);
            return 0;
        }

        /// <summary>
        /// When the inside-outside difference is under 0.1, the denominator is forced to ±0.1 to
        /// avoid dividing by near zero. The sign follows the difference. For example,
        /// 19, 20 and 0 give 19/20 = 0.95.
        /// </summary>
        public static double TemperatureFactor(double flTetaSi, double flTetaI, double flTetaE)
        {
            double flDenominator = flTetaI - flTetaE;
            // Equal temperatures also land here and use +0.1, e.g. 19.5, 20 and 20 give (19.5 −
            // 20) / 0.1 = −5.
            if (System.Math.Abs(flTetaI - flTetaE) < 0.1) 
                if (flDenominator >= 0) flDenominator = 0.1; else flDenominator = -0.1;
            return (flTetaSi - flTetaE) / flDenominator;
        }

        /// <summary>
        /// Double division: flPSat 0 gives infinity or NaN, not an exception.
        /// </summary>
        public static double RelativeHumidity(double flP, double flPSat)
        {
            return flP / flPSat;
        }

        /// <summary>
        /// Product of the two inputs, e.g. 50 and 0.2 give 10.
        /// </summary>
        public static double WaterVapourDiffusionEquivalent(double flMi, double flD)
        {
            return flMi * flD;
        }

        public static double ExternalPressure(double flFiE, double flPSat)
        {
            return flFiE * flPSat;
        }

        public static double ExternalMoisture(double flFiE, double flNiSat)
        {
            return flFiE * flNiSat;
        }

        public static double InternalPressure(double flPE, double flPDelta)
        {
            return flPE + flPDelta;
        }

        public static double InternalMoisture(double flNiE, double flNiDelta)
        {
            return flNiE + flNiDelta;
        }

        /// <summary>
        /// Same as the two-argument overload with flFiSat 0.8, e.g. 8 gives 10.
        /// </summary>
        public static double SaturationHumidity(double flNiI)
        {
            return flNiI / 0.8f;
        }

        public static double SaturationHumidity(double flNiI, double flFiSat)
        {
            return flNiI / flFiSat;
        }

        /// <summary>
        /// Same as the two-argument overload with flFiSat 0.8.
        /// </summary>
        public static double SaturationPressure(double flPi)
        {
            return flPi / 0.8f;
        }

        public static double SaturationPressure(double flPi, double flFiSat)
        {
            return flPi / flFiSat;
        }

        /// <summary>
        /// Quotient flD / flLambda, e.g. 0.2 and 0.04 give 5.
        /// </summary>
        public static double HeatFlow(double flD, double flLambda)
        {
            return flD / flLambda;
        }

        /// <summary>
        /// Linear in flRN: 0 gives flTetaE and flRT gives flTetaI, so flRN counts from the outside;
        /// 20, 0, 1 and 4 give 5.
        /// </summary>
        public static double InterfaceTemperature(double flTetaI, double flTetaE, double flRN, double flRT)
        {
            return flTetaE + (flRN / flRT) * (flTetaI - flTetaE);
        }

        /// <summary>
        /// flStandardDelta times the pressure slope after the boundary minus the slope before it;
        /// equal S values on either side divide by zero and give infinity or NaN.
        /// </summary>
        public static double CondensationRate(double flPNxt, double flPN, double flPPrv, double flSNxt, double flSN, double flSPrv, double flStandardDelta)
        {
            return flStandardDelta * ((flPNxt - flPN) / (flSNxt - flSN) - (flPN - flPPrv) / (flSN - flSPrv));
        }

        public static double CondensationRate(double flPNxt, double flPN, double flPPrv, double flSNxt, double flSN, double flSPrv)
        {
            return CondensationRate(flPNxt, flPN, flPPrv, flSNxt, flSN, flSPrv, fDelta0);
        }

        /// <summary>
        /// ilType 1 to 4 selects a line that falls from flConstant at 0 °C to 0 at 20 °C; any other
        /// ilType gives 0. Type 2 at 10 gives −27 × 10 + 540 = 270.
        /// </summary>
        public static double PDelta(int ilType, double flT)
		{
			double flResult = 0;

            double flFactor = 0;
            double flConstant = 0;
            switch (ilType)
            {
                case 1: flFactor = -13.5; flConstant = 270; break;
                case 2: flFactor = -27;   flConstant = 540; break;
                case 3: flFactor = -40.5; flConstant = 810; break;
                case 4: flFactor = -54;   flConstant = 1080; break;
            }

           if (flT <= 0) flResult = flConstant;
           else if (flT >= 20) flResult = 0;
           else flResult = flFactor * flT + flConstant;

			return flResult;
		}

        /// <summary>
        /// Separate constants above and below 0 °C; both give 610.5 at 0. At 20: exp(345.38 /
        /// 257.3) ≈ 3.828, so about 2337 Pa.
        /// </summary>
        public static double Temp2Pressure(double flT)
		{
            if (flT >= 0) return 610.5 * System.Math.Exp((17.269 * flT) / (237.3 + flT));
            else return 610.5 * System.Math.Exp((21.875 * flT) / (265.5 + flT));
		}    

        /// <summary>
        /// Inverse of Temp2Pressure; the branch at 610.5 Pa matches 0 °C, and 2337 Pa returns about
        /// 20. flPSat must be positive for the logarithm.
        /// </summary>
        public static double Pressure2Temp(double flPSat)
		{
            double flConstant = System.Math.Log(flPSat / 610.5);
            if (flPSat >= 610.5) return (237.3f * flConstant) / (17.269f - flConstant);
            else return (265.5 * flConstant) / (21.875 - flConstant);
		}
	}

    /// <summary>
    /// Per-month results with one slot per boundary; DrawTable reads lTn, lPnSat and lPn at indices
    /// 0 to lLayersCalc.Count − 1.
    /// </summary>
    public class TCondensation
    {
        public int iMonth = 0;
        public bool bCondensation = false;

        public double[] lTn;
        public double[] lPnSat;
        public double[] lPn;
        public TCond[] lCond;

        #region GET

        public TCondensation()
        {
        }

        public TCondensation(int ilCount, int ilMonth)
        {
            iMonth = ilMonth;
            // With ilCount 0 all four arrays stay null.
            if (ilCount == 0) return;
            lTn = new double[ilCount];
            lPnSat = new double[ilCount];
            lPn = new double[ilCount];
            lCond = new TCond[ilCount];
        }

        #endregion

        /// <summary>
        /// Needs lCond allocated and every element set; a null array or element throws
        /// NullReferenceException.
        /// </summary>
        public bool IsCond()
        {
            foreach (TCond tlCond in lCond)
                if (tlCond.bCond == true) return true;

            return false;
        }
    }

    /// <summary>
    /// Values for one boundary; bCond, fG and fM start at false and 0, and nothing in this class
    /// changes them.
    /// </summary>
    public class TCond
    {
        public int iIndex;
        public double fPnSat;
        public double fSdn;
        public bool bCond = false;
        public double fG = 0;
        public double fM = 0;

        public TCond(int ilIndex, double flPnSat, double flSdn)
        {
            iIndex = ilIndex;
            fPnSat = flPnSat;
            fSdn = flSdn;
        }
    }

    public class TCountry
    {
        public string sName;
        public string sDefaultRegion;
        public ArrayList lRegions = new ArrayList();
        /// <summary>
        /// Filled only by Init and searched by Get.
        /// </summary>
        private static ArrayList lCountries = new ArrayList();

        public TCountry()
        {

        }

        /// <summary>
        /// Each top-level entry of Country.dat becomes one TCountry and each "Region" parameter one
        /// TRegion; other names are ignored. Calling Init again appends the countries a second
        /// time.
        /// </summary>
        public static void Init()
        {
            Stream.TStream tlStreams = new Stream.TStream(Stream.TStream.sPath + "Country.dat", "\t", "|");
            foreach (Stream.TStream tlStream in tlStreams.lList)
            {
                TCountry tlCountry = new TCountry();
                foreach (Stream.TStream tlParameter in tlStream.lList)
                {
                    switch (tlParameter.sName)
                    {
                        case "Name": tlParameter.Get(ref tlCountry.sName); break;
                        case "DefaultRegion": tlParameter.Get(ref tlCountry.sDefaultRegion); break;
                        case "Region": tlCountry.lRegions.Add(new TRegion(tlParameter)); break;
                    }
                }
                lCountries.Add(tlCountry);
            }
        }

        /// <summary>
        /// Returns the first country with that name, or a new empty TCountry, never null.
        /// </summary>
        public static TCountry Get(string slName)
        {
            foreach (TCountry tCountry in lCountries)
                if (tCountry.sName == slName) return tCountry;

            return new TCountry();
        }

        /// <summary>
        /// An unknown country, or no region named sDefaultRegion, yields a new TRegion.
        /// </summary>
        public static TRegion GetDefaultRegion(string slCountry)
        {
            TCountry tlCountry = Get(slCountry);
            foreach (TRegion tRegion in tlCountry.lRegions)
                if (tRegion.sName == tlCountry.sDefaultRegion) return tRegion;

            return new TRegion();
        }
    }

    public class TFace
    {
        /// <summary>
        /// Every TFace ever constructed is added here, and this class never removes one.
        /// </summary>
        public static ArrayList lList = new ArrayList();

        public int iIndex = 0;
        public double fValue = 0;
        public int iGMaxMonth = 0;
        public double fGMaxValue = 0;
        public bool bEvaporation = false;

        public TFace(int ilIndex)
        {
            iIndex = ilIndex;
            lList.Add(this);
        }

        /// <summary>
        /// True if any registered face has this index.
        /// </summary>
        public static bool Is(int ilIndex)
        {
            foreach (TFace tFace in lList)
                if (tFace.iIndex == ilIndex) return true;

            return false;
        }
    }
}
