/*
 * Models a building partition as an ordered list of material layers and works out its thermal
 * resistance and U value, a monthly surface temperature factor for mould, and month-by-month
 * interstitial condensation and drying. Calculate runs CalculateUR, then CalculateFRSI, which
 * needs the fU just set, then CalculateCondensation. CalculateCondensation rebuilds a working
 * layer list, fills twelve TCondensation results and rotates them to start at the first condensing
 * month after a dry one, then tracks moisture per condensing interface (TFace). The partition's
 * own tRegion is passed where the inside climate is expected and the shared
 * FormIso.tObject.tRegion where the outside one is, and CalculatePressureEnv writes vapour
 * pressures into both. Results are read through Get, WillEvaporation and the Get...Description
 * methods; Save and Load persist only the inputs, and Load recalculates.
 */
using System;
using System.Collections;

namespace Iso
{
    // Wykrywanie kondensacji w przegrodzie
    public class TPartition 
    {
        public string sName = "";
        /// <summary>
        /// Values 0 to 3 select the rules in CalculateUR; value 1 with an air layer also switches
        /// SetWall to the roof handling instead of CheckSmallSd.
        /// </summary>
        public int iType = -1;      // Typ przegrody
        public int iTypeOnGround = -1;   // Typ szczegółowy przegrody na gruncie
        public int iTypeHomogeneous = -1; // Typ szczegółowy przegrody jednorodnej
        /// <summary>
        /// Under iType 1, values 0, 1 and 2 select the loft rules in CalculateUR; each of the other
        /// subtype fields is read only by the matching branch there.
        /// </summary>
        public int iTypeAirRegulator = -1; // Typ szczegółowy przegrody nieogrzewane poddasze
        public int iTypeAirRegulatorFaintly = -1;    // Typ szczegółowy przegrody nieogrzewane poddasze, słabo wentylowane
        public int iTypeAirRegulatorRoof = -1;       // Typ szczegółowy przegrody nieogrzewane poddasze, dach
        /// <summary>
        /// 0 selects the monthly method in CalculateFRSI, 1 the fixed relative humidity, and -1
        /// skips the mould calculation.
        /// </summary>
        public int iMoisture = 0;   // Sposób określenia parametrów wilgotnościowych
        public double fZoneSecondDimension = 0;  // Wymiar drugi strefy na rzucie budynku dla przegrody zewnętrznej spoczywającej na gruncie (mniejszy z wymiarów strefy D1 i D2)        
        public double fAdjoinGroundHeight = 0;   // Wysokość przegrody ponad poziom gruntu
        /// <summary>
        /// Value 5 makes CalculateFRSI use iMoisturePressureDimension directly; any other value
        /// goes through TCalc.PDelta.
        /// </summary>
        public int iMoistureDestination=3;   // Przeznaczenie obiektu
        public int iMoisturePressureDimension=1080;   // Ciśnienie parcjalne pary wodnej
        public double fMoistureSolidDimension=0.550000011920929;    // Wilgotność względna powietrza    
        /// <summary>
        /// Filled by CalculateCondensation with one entry per month and then rotated by
        /// SetMonthsOrder, so position k is not month k; each entry's iMonth holds its calendar
        /// month. Null until Calculate first runs.
        /// </summary>
        public TCondensation[] lCondensation;   // Wyniki obliczeń kondensacji
        /// <summary>
        /// Supplies this side's monthly temperature and humidity; the other side always comes from
        /// FormIso.tObject.tRegion.
        /// </summary>
        public TRegion tRegion = new TRegion();
        /// <summary>
        /// Holds TMaterial entries in layer order; Load appends to it and Copy replaces it.
        /// Calculations never change these objects, because SetWall works on copies.
        /// </summary>
        public ArrayList lLayers = new ArrayList();          //przechowuje i zarządza materialami tworzącymi przegrodę 
        public double fU = 0;                // Współczynnik przenikania ciepła U
        public double fR = 0;               // Opór cieplny R               
        /// <summary>
        /// Indexed by calendar month; CalculateFRSI replaces the array on each run and leaves it
        /// all zero when it returns early.
        /// </summary>
        public double[] fRsi = new double[12];           // Współczynnik Rsi dla obliczeń awarii miejscowej (pleśni)
        /// <summary>
        /// Largest monthly fRsi, starting from zero.
        /// </summary>
        public double fRsiCritical = 0;     // Skonstruowana wartość krytyczna fRsi dla awarii miejscowej
        /// <summary>
        /// Several months are marked when they tie for the maximum.
        /// </summary>
        public bool[] bRsiCritical = new bool[12];  // fRsi[i]==CriticalFrsi
        /// <summary>
        /// Computed from fU as (1/fU - TCalc.fDefRsi)/(1/fU) and compared with fRsiCritical by the
        /// summary methods.
        /// </summary>
        public double fRsiCalc = 0;         // Skonstruowana wartość awarii miejscowej (pleśni)

        // Sumy wartości dla wszystkich warstw
        public double fDTotal = 0;       // Grubość całkowita
        /// <summary>
        /// Sum of layer Sd values from SetWall; after ModifyLayersForRoof it covers only the layers
        /// from the air layer on. It is the Sd at the far boundary in the pressure and rate
        /// formulas.
        /// </summary>
        public double fSdTotal = 0;      // Współczynnik paroprzepuszczalności całkowitej
        /// <summary>
        /// Sums every layer's fR and sets CheckSmallSd's resistance threshold; it is not reduced
        /// when layers are later dropped or merged.
        /// </summary>
        public double fRTotalNoSiSe = 0; // Opór całkowity bez oporu powierzchni wewn. i zew.
        public double fRTotal = 0;       // Opór całkowity 
        /// <summary>
        /// CheckSmallSd never merges the layer whose fR equals this value.
        /// </summary>
        public double fRMax = 0;         // Największy dla warstw opór cieplny

        // Wyliczanie kondensacji w przegrodzie
        public ArrayList lLayersCalc = new ArrayList();      // Lista warstw poddawana obliczeniom procesu powstawania kondensacji
        /// <summary>
        /// Filled only by ModifyLayersForRoof with the working entries from the surface entry up to
        /// and including the first air layer; cleared there before each fill.
        /// </summary>
        public ArrayList lLayersRoofCalc = new ArrayList();  // Kopia lLayersCalc do szczegółowych obliczeń na temat dachu

        // Warstwy
        public ArrayList lFaces = new ArrayList();          // Wszystkie powierzchnie stykowe z kondensacją
        /// <summary>
        /// Holds the TMaterial copies dropped by CheckSmallSd's first pass; read only by
        /// GetFaceSummaryDescription.
        /// </summary>
        public ArrayList lFaceRemove = new ArrayList();     // Lista parowanych ostatecznie usuniętych
        /// <summary>
        /// Holds two-element TMaterial arrays: the thin layer and the neighbour that absorbed its
        /// thickness.
        /// </summary>
        public ArrayList lFaceJoin = new ArrayList();       // Lista parowanych ostatecznie połączonych

        /// <summary>
        /// Starts every month at a temperature of 20 and at the same relative humidity as
        /// fMoistureSolidDimension's default, so both arrays already have twelve entries when Copy
        /// or Calculate index them.
        /// </summary>
        public TPartition()
        {
            tRegion.fTeta = new double[] { 20,20,20,20,20,20,20,20,20,20,20,20 };
            tRegion.fFi = new double[] { 0.550000011920929,0.550000011920929,0.550000011920929,0.550000011920929,0.550000011920929,0.550000011920929,0.550000011920929,0.550000011920929,0.550000011920929,0.550000011920929,0.550000011920929,0.550000011920929  };
        }

        /// <summary>
        /// Copies inputs only; results such as fU, fRsi and lCondensation stay as they were, so
        /// Calculate must run afterwards.
        /// </summary>
        public void Copy( TPartition tlPartition )
        {
            sName = tlPartition.sName;
            iType = tlPartition.iType;
            iTypeOnGround = tlPartition.iTypeOnGround;
            iTypeHomogeneous = tlPartition.iTypeHomogeneous;
            iTypeAirRegulator = tlPartition.iTypeAirRegulator;
            iTypeAirRegulatorFaintly = tlPartition.iTypeAirRegulatorFaintly;
            iTypeAirRegulatorRoof = tlPartition.iTypeAirRegulatorRoof;
            iMoisture = tlPartition.iMoisture;
            fZoneSecondDimension	= tlPartition.fZoneSecondDimension;
            fAdjoinGroundHeight = tlPartition.fAdjoinGroundHeight;
            fMoistureSolidDimension = tlPartition.fMoistureSolidDimension;
            iMoistureDestination = tlPartition.iMoistureDestination;
            iMoisturePressureDimension = tlPartition.iMoisturePressureDimension;
            // Copying into this partition's existing arrays keeps them separate from the source's;
            // they need at least the source's length.
            tlPartition.tRegion.fTeta.CopyTo( tRegion.fTeta, 0 );
            tlPartition.tRegion.fFi.CopyTo( tRegion.fFi, 0 );
            // Each layer is copied, so editing one partition's layers leaves the other's alone.
            lLayers = new ArrayList();
            foreach( TMaterial tMaterial in tlPartition.lLayers ) lLayers.Add( new TMaterial( tMaterial ) );
        }

 
        /// <summary>
        /// Reads the bEvaporation flags set by FacesEvaporate, so the answer reflects the last
        /// Calculate.
        /// </summary>
        public bool WillEvaporation()
        {
            // With no condensing faces, the partition counts as drying out; otherwise every face
            // must dry out.
            if( lFaces.Count==0 ) return true;
            foreach( TFace face in lFaces )
                if( !face.bEvaporation ) return false;
            return true;
        }

        /// <summary>
        /// The order matters: CalculateFRSI divides by the fU that CalculateUR sets.
        /// CalculateCondensation rebuilds its own working layers, so each call recomputes
        /// everything from lLayers and the two climates.
        /// </summary>
        public void Calculate() 
        {
            CalculateUR();
            CalculateFRSI();
            CalculateCondensation();
        }

        /// <summary>
        /// Looks up by calendar month rather than by position, because SetMonthsOrder rotates
        /// lCondensation; a month with no entry yields a fresh TCondensation. lCondensation is null
        /// until Calculate has run, and the foreach then throws.
        /// </summary>
        public TCondensation Get( int ilMonth ) 
        {
            foreach( TCondensation con in lCondensation )
                if( con.iMonth==ilMonth ) return con;
            return new TCondensation();
        }

        /// <summary>
        /// Sums layer resistances by a rule chosen by iType and its subtype field, then adds
        /// surface and extra resistances. Any early return leaves fR and fU at zero, and an
        /// unmatched type or subtype never assigns fR, so it stays zero before the final division.
        /// </summary>
        private void CalculateUR() 
        {
            fR = 0;
            fU = 0;
            if( lLayers.Count==0 )  
                return;
            double r = 0;
            double rp;
            switch( iType ) 
            {
                // Przegroda pionowa jednorodna
                case 0:
                    if( iTypeHomogeneous==-1 ) return;
                    foreach( TMaterial m in lLayers ) 
                    {
                        // Air layers take a resistance from TCalc.GetRp by thickness and subtype;
                        // other layers use thickness over conductivity.
                        if( m.bAir )    r += TCalc.GetRp( m.fD, iTypeHomogeneous );
                        else           r += m.fD / m.fLambda;
                    }
                    fR = r + TCalc.GetRsi(iTypeHomogeneous) + TCalc.GetRse(iTypeHomogeneous);
                    break;

                    // Przegroda pozioma oddzielająca pomieszczenie ogrzewane od poddasza nieogrzewanego
                case 1:
                    switch (iTypeAirRegulator)
                    {
                        case 0: // Poddasze bez izolacji*
                            if (iTypeAirRegulatorFaintly == -1) return;
                            foreach (TMaterial m in lLayers)
                            {
                                if (m.bAir)
                                {
                                    // Air resistance is halved and capped at 0.15: a GetRp value
                                    // of 0.18 adds 0.09, while a value of 0.40 gives 0.20 and adds
                                    // 0.15.
                                    rp = TCalc.GetRp(m.fD, iTypeAirRegulatorFaintly) / 2;
                                    if (rp > 0.15f) r += 0.15f; else r += rp;                                    
                                }
                                else r += m.fD / m.fLambda;
                            }
                            fR = r + TCalc.GetRsi(iTypeAirRegulatorFaintly) + TCalc.GetRse(iTypeAirRegulatorFaintly);
                            break;

                        case 1: // Poddasze z izolacją*
                            foreach (TMaterial m in lLayers)
                            {
                                // Assignment, not addition: an air layer discards the resistance
                                // summed from earlier layers and restarts from twice GetRse(1).
                                // Only the last air layer and the layers after it count.
                                if (m.bAir) r = (2 * TCalc.GetRse(1));
                                else r += m.fD / m.fLambda;
                            }
                            fR = r + TCalc.GetRse(1) + TCalc.GetRsi(1);
                            break;

                        case 2: // Poddasze z izolacją dach*
                            if (iTypeAirRegulatorRoof == -1) return;
                            foreach (TMaterial m in lLayers)
                            {
                                // Same restart as the insulated loft case, with GetRoof for the
                                // roof subtype replacing the earlier sum.
                                if (m.bAir)  r = TCalc.GetRoof(iTypeAirRegulatorRoof);
                                else r += m.fD / m.fLambda;
                            }
                            fR = r + TCalc.GetRse(0) + TCalc.GetRsi(0);
                            break;
                    }
                    break;

                    // Przegroda podłogowa na gruncie
                case 2:
                    // Ground floors treat air layers like any other layer. Subtype 0 adds a fixed
                    // 0.5, subtype 1 a ground resistance from fZoneSecondDimension, and any other
                    // subtype leaves fR zero.
                    if( iTypeOnGround==-1 ) return;
                    foreach( TMaterial m in lLayers )
                        r += m.fD / m.fLambda;
                    switch (iTypeOnGround)
                    {
                        case 0:
                            fR = r + TCalc.GetRsi(2) + TCalc.GetRse(2) + 0.5;
                            break;

                        case 1:
                            fR = r + TCalc.GetRsi(2) + TCalc.GetRse(2) + TCalc.GetRg(fZoneSecondDimension);
                            break;
                    }
                    break;
                // Przegroda pozioma oddzielająca pomieszczenie ogrzewane od garażu 
                case 3: 
                    foreach( TMaterial m in lLayers )
                        r += m.fD / m.fLambda;
                    fR = r + TCalc.GetRsi(1) + TCalc.GetRse(1) + TCalc.GetRgw(fAdjoinGroundHeight);
                    break;
            }
            fU = 1/fR;
        }

		/// <summary>
		/// For each month it derives a vapour pressure pe and turns it into the temperature tsat
		/// for TCalc.SaturationPressure with factor 0.8. It stores TCalc.TemperatureFactor of tsat
		/// between this side's and the FormIso side's temperatures. The largest monthly value
		/// becomes fRsiCritical, and fRsiCalc, derived from fU, is the partition's own factor.
		/// </summary>
		private void CalculateFRSI() 
        {
            fRsi = new double[12];
			// These early returns happen before fRsiCalc, fRsiCritical and bRsiCritical are
			// recomputed, so those keep their previous values.
			if( iMoisture==-1 ) return;
            if (lLayers.Count == 0) return;
			double pa = 0;
			double pe = 0;
            for (int i = 0; i < 12; i++)
            {
                switch (iMoisture)
                {
                    case 0:  // Miesieczna
                        // Mode 0: destination 5 takes the stored iMoisturePressureDimension as pa,
                        // and other destinations get pa from TCalc.PDelta at the FormIso month's
                        // temperature. pa is scaled by fSafetyMargin and added to that side's
                        // vapour pressure.
                        if (iMoistureDestination == 5) pa = iMoisturePressureDimension;
                        else pa = TCalc.PDelta(iMoistureDestination, FormIso.tObject.tRegion.fTeta[i]);
                        pe = (pa * TCalc.fSafetyMargin + TCalc.Temp2Pressure(FormIso.tObject.tRegion.fTeta[i]) * FormIso.tObject.tRegion.fFi[i]);
                        break;

                    case 1: // Stała wilgotność względna
                        // Mode 1 uses this partition's monthly temperature with the fixed relative
                        // humidity. Any other iMoisture value leaves pe at the previous month's
                        // value, starting from 0.
                        pe = TCalc.Temp2Pressure(tRegion.fTeta[i]) * fMoistureSolidDimension;
                        break;
                }
                double tsat = TCalc.Pressure2Temp(TCalc.SaturationPressure(pe, 0.8f));
                fRsi[i] = TCalc.TemperatureFactor(tsat, tRegion.fTeta[i], FormIso.tObject.tRegion.fTeta[i]);
            }
            // This is (R - Rsi)/R with R = 1/fU: for example, fU 0.25 gives R 4, and if fDefRsi
            // were 0.25 the result would be 3.75/4 = 0.9375.
            fRsiCalc=(1 / fU - TCalc.fDefRsi) / (1 / fU);
			// Starting at zero means months with negative factors never become critical.
			fRsiCritical=0;
			foreach( double d in fRsi ) {
				if( d>fRsiCritical ) 
					fRsiCritical = d;
			}
            bRsiCritical = new bool[12];
            // Exact comparison finds the maxima, because fRsiCritical is itself one of the fRsi
            // values.
            for (int i = 0; i < 12; i++)
                if (fRsi[i] == fRsiCritical) bRsiCritical[i] = true;
        }

        /// <summary>
        /// Builds the working layers once. Then, for each month, it computes interface temperatures
        /// and saturation and actual vapour pressures, flags interfaces where the actual pressure
        /// exceeds saturation, and computes their rates. After the loop it rotates the months,
        /// accumulates moisture per condensing interface over the year, and sets each face's peak
        /// month and drying flag. Each step relies on fields filled by the one before.
        /// </summary>
        private void CalculateCondensation() 
        {
            SetWall();
            // Must run before the monthly loop, because CalculateCondensationRate and
            // CalculateEvaporation read the fP arrays it fills.
            CalculatePressureEnv();
            CalculateRSn();
            lCondensation = new TCondensation[12];
            for( int i=0; i<12; i++ ) 
            {
                // Each month's arrays have one slot per working entry, with index 0 for the
                // surface entry SetWall adds.
                TCondensation con = new TCondensation(lLayersCalc.Count, i);
                lCondensation[i] = con;
                CalculateInterfaceTemperature(con, tRegion.fTeta[i], FormIso.tObject.tRegion.fTeta[i]);
                CalculateVapourPressure(con);
                CalculatePressure(con, tRegion.fTeta[i], tRegion.fFi[i], FormIso.tObject.tRegion.fTeta[i], FormIso.tObject.tRegion.fFi[i]);
                CheckCondensationSet(con, i);
                CalculateCondensationRate(con, i);
            }
            SetMonthsOrder();
            CalculateEvaporation();
            FindMaxG();
            FacesEvaporate();
        }

        /// <summary>
        /// Rebuilds lLayersCalc as a blank surface entry followed by copies of lLayers. Each copy
        /// gets its resistance and Sd by layer kind, and the method accumulates totals and the
        /// running Sd (fSdn). iIndex keeps the copy's position in lLayers, since later steps remove
        /// or shift entries.
        /// </summary>
        private void SetWall() 
        {
            bool bAir=false;
            fDTotal = 0;
            fSdTotal = 0;
            fRTotalNoSiSe = 0;
            fRMax = 0;

            lLayersCalc.Clear();
            // The blank entry at index 0 is the outer surface: CalculateRSn gives it fDefRse, and
            // the pressure line starts there.
            lLayersCalc.Add( new TMaterial() );
            for( int j=0; j < lLayers.Count; j++) 
            {
                TMaterial tmr = new TMaterial((TMaterial)lLayers[j]);

                lLayersCalc.Add( tmr );
                tmr.iIndex = j;
                
                // Warstwa powietrza
                if( tmr.bAir ) 
                    bAir = true;

                // Warstwa o zadanym Sd
                if( tmr.bSd && !tmr.bAir ) 
                {
                    // A layer given only by its Sd gets a thickness of about 1e-8, so it adds
                    // almost no thermal resistance while keeping its stated fSd.
                    tmr.fD = 10.0E-9f;
                    tmr.fR = TCalc.HeatFlow( tmr.fD, tmr.fLambda);
                }
                
                // Warstwa powietrza bez zadanego Sd
                if( !tmr.bSd && tmr.bAir ) 
                {
                    // Air without a given Sd uses GetRp with subtype 1 and a fixed Sd of 0.01.
                    tmr.fR = TCalc.GetRp( tmr.fD, 1 );
                    tmr.fSd = 0.01f;
                }

                // Materiały stałe
                if( !tmr.bSd && !tmr.bAir ) 
                {
                    tmr.fR = TCalc.HeatFlow( tmr.fD, tmr.fLambda);
                    tmr.CalcSd();
                }
                // An air layer with a given Sd matches none of the three branches and contributes
                // its copied fR and fSd. These totals include every layer, even ones later removed
                // or merged.
                fDTotal += tmr.fD;
                fSdTotal += tmr.fSd;
                fRTotalNoSiSe = fRTotalNoSiSe + tmr.fR;
                if( tmr.fR > fRMax )   
                    fRMax = tmr.fR;
                // fSdn is the cumulative Sd up to and including this layer, so the last entry's
                // fSdn equals fSdTotal.
                tmr.fSdn = fSdTotal;
            }
            // a teraz zastąpienie robiącą kondensację warstwę powietrza zimnym dachem            
            if( iType==1 && bAir != false )   
                ModifyLayersForRoof();
            else 
                CheckSmallSd();
        }

        /// <summary>
        /// Simplifies the working list in two passes, scanning from the end so that RemoveAt
        /// doesn't shift entries still to be visited. The thresholds are 10% of the mean Sd and 5%
        /// of the mean resistance of the real layers (Count-1 skips the surface entry): with 4
        /// layers, total Sd 2.0 and total R 3.0, they are 0.05 and 0.0375. The first pass drops
        /// layers under both thresholds, and the second merges layers under the Sd threshold into a
        /// neighbour.
        /// </summary>
        private void CheckSmallSd() 
        {
            // Znajdź warstę o najmniejszym Sd (po Sd(max)=Sd(tot)/(nWarstw-1)*10%)
            double fSdLower = fSdTotal / ( lLayersCalc.Count-1 ) * 0.1f;
            double fRLower = fRTotalNoSiSe / ( lLayersCalc.Count-1 ) * 0.05f;
            lFaceRemove.Clear();
            lFaceJoin.Clear();
            for( int i=lLayersCalc.Count-1; i>=1; i--) 
            {
                TMaterial tlr = (TMaterial)lLayersCalc[i];
                // Only layers with conductivity above 0.08 qualify, and the loop bound keeps index
                // 0, the surface entry, out of both passes.
                if( tlr.fSd<fSdLower && tlr.fR<fRLower && tlr.fLambda>0.08 ) 
                {
                    lFaceRemove.Add(  (TMaterial)lLayersCalc[i] );
                    lLayersCalc.RemoveAt( i );
                }
            }
            for( int i=lLayersCalc.Count-1; i>=1; i-- ) 
            {
                TMaterial tlr = (TMaterial)lLayersCalc[i];
                // The layer with the largest resistance is never merged away; when JoinLayers
                // refuses, the layer stays in place.
                if( tlr.fSd<fSdLower && tlr.fR != fRMax && tlr.fLambda>0.08 )
                    if( JoinLayers(i) )
                        lLayersCalc.RemoveAt(i); // usuń ostatecznie
            }
        }

        // Powrót true, jeśli warstwę ilSmall dołączono do sąsiada

        private bool JoinLayers( int ilSmall ) 
        {
            // A -1 here means no neighbour qualifies, and the caller then keeps the small layer.
            int iMargin = FindBigNeighbours( ilSmall );
            if( iMargin==-1 ) return false;

            // Recorded before the merge so GetFaceSummaryDescription can name both layers.
            lFaceJoin.Add( new TMaterial[] {
                                        (TMaterial)lLayersCalc[ ilSmall ],
                                        (TMaterial)lLayersCalc[ iMargin ]} );

            // powiększ sąsiada
            TMaterial tlpSmall = (TMaterial)lLayersCalc[ ilSmall ];
            TMaterial tlpNewSmall = (TMaterial)lLayersCalc[ iMargin ];
            // The neighbour absorbs the thickness, and its resistance and Sd are recomputed from
            // its own conductivity and data: for example, 0.002 merged into 0.10 gives 0.102.
            tlpNewSmall.fD += tlpSmall.fD;
            tlpNewSmall.fR = TCalc.HeatFlow( tlpNewSmall.fD, tlpNewSmall.fLambda);
            tlpNewSmall.CalcSd();
            return true;
        }

        /// <summary>
        /// Only interior layers qualify, so neither the first real layer at index 1 nor the last
        /// one can be merged. It returns the neighbour with the strictly larger resistance if that
        /// neighbour is solid with no given Sd, and -1 otherwise, including when both resistances
        /// are equal.
        /// </summary>
        private int FindBigNeighbours( int ilIndex ) 
        {
            if( ilIndex>1 && ilIndex < lLayersCalc.Count-1 ) 
            {
                TMaterial tlpBefore = (TMaterial)lLayersCalc[ ilIndex-1 ];
                TMaterial tlpAfter = (TMaterial)lLayersCalc[ ilIndex+1 ];
                if( !tlpBefore.bAir && !tlpBefore.bSd && tlpBefore.fR>tlpAfter.fR ) return ilIndex-1;
                if( !tlpAfter.bAir && !tlpAfter.bSd && tlpBefore.fR<tlpAfter.fR ) return ilIndex+1;
            }
            return -1;
        }

        /// <summary>
        /// When there is an air layer, the part up to and including the first air layer is copied
        /// to lLayersRoofCalc and the condensation check starts at that air layer. Example:
        /// [surface, A, B, air, C] gives lLayersRoofCalc [surface, A, B, air] and lLayersCalc [air,
        /// C].
        /// </summary>
        private void ModifyLayersForRoof() {
            lLayersRoofCalc.Clear();
            if( CheckAirLayer() ) 
            {
                foreach( TMaterial tlp in lLayersCalc ) 
                {
                    lLayersRoofCalc.Add( tlp );
                    if( tlp.bAir ) break;
                }
                // Removes Count-1 entries, so the air layer itself stays and becomes index 0, the
                // surface entry for CalculateRSn, which does not add that entry's own fR.
                lLayersCalc.RemoveRange( 0, lLayersRoofCalc.Count-1 );
                double fLastSd=0;
                // Cumulative Sd and fSdTotal must be rebuilt from the new first layer.
                foreach( TMaterial tlp in lLayersCalc )
                {
                    fLastSd += tlp.fSd;
                    tlp.fSdn = fLastSd;
                }
                fSdTotal = fLastSd;
            }
        }

        /// <summary>
        /// SetWall calls ModifyLayersForRoof only after seeing an air layer in the same copies, so
        /// this returns true on that path.
        /// </summary>
        private bool CheckAirLayer() 
        {
            foreach( TMaterial tlp in lLayersCalc ) 
                if( tlp.bAir ) return true;
            return false;
        }

        /// <summary>
        /// Writes each month's vapour pressure, relative humidity times saturation pressure at that
        /// temperature, into both climates; the FormIso.tObject.tRegion write changes an object
        /// shared beyond this partition.
        /// </summary>
        private void CalculatePressureEnv() 
        {
            for( int i=0; i<12; i++ ) 
            {
				TRegion currTlr = FormIso.tObject.tRegion;
                currTlr.fP[ i ] = currTlr.fFi[i] * TCalc.Temp2Pressure(currTlr.fTeta[i]); 
                tRegion.fP[ i ] = tRegion.fFi[ i ] * TCalc.Temp2Pressure(tRegion.fTeta[i]);
            }
        }

        /// <summary>
        /// fRsn is the resistance from the outer surface to each interface: with fDefRse 0.04 and
        /// layers of 0.5 and 2.0 it is 0.04, 0.54 and 2.54, and with fDefRsi 0.13, fRTotal is 2.67.
        /// Entry 0's own fR is not included.
        /// </summary>
        private void CalculateRSn() 
        {
            if( lLayersCalc.Count==0 ) return;
            for( int i=0; i<lLayersCalc.Count; i++ ) 
                if( i==0 ) 
                    ((TMaterial)lLayersCalc[0]).fRsn = TCalc.fDefRse; 
                else 
                    ((TMaterial)lLayersCalc[i]).fRsn = ((TMaterial)lLayersCalc[i-1]).fRsn + ((TMaterial)lLayersCalc[i]).fR;
            fRTotal = ((TMaterial)lLayersCalc[lLayersCalc.Count-1]).fRsn + TCalc.fDefRsi;
        }

        /// <summary>
        /// Each interface temperature comes from its share fRsn of fRTotal between the two monthly
        /// temperatures, so CalculateRSn must have run first.
        /// </summary>
        private void CalculateInterfaceTemperature( TCondensation tlCon, double flTetaI, double flTetaE ) 
        {
            for( int i=0; i<lLayersCalc.Count; i++) 
                tlCon.lTn[ i ] = TCalc.InterfaceTemperature( flTetaI, flTetaE, ((TMaterial)lLayersCalc[i]).fRsn, fRTotal );
        }

        /// <summary>
        /// Needs the lTn values from CalculateInterfaceTemperature.
        /// </summary>
        private void CalculateVapourPressure( TCondensation tlCon ) 
        {
            for( int i=0; i<tlCon.lTn.Length; i++)
                tlCon.lPnSat[i] = TCalc.Temp2Pressure( tlCon.lTn[i] );
        }

        /// <summary>
        /// Actual vapour pressure varies linearly with cumulative Sd, from pe at Sd 0 to pi at
        /// fSdTotal: with pe 400, pi 1200 and fSdTotal 4, an interface at fSdn 1 gets 600.
        /// </summary>
        private void CalculatePressure( TCondensation tlCon, double flTetaI, double flFiI, double flTetaE, double flFiE ) 
        {
            double pe = flFiE * TCalc.Temp2Pressure( flTetaE );
            double pi = flFiI * TCalc.Temp2Pressure( flTetaI );
            double dP = ( pi - pe ) / fSdTotal;
            for( int i=0; i<lLayersCalc.Count; i++ ) 
                tlCon.lPn[i] = pe + dP * ((TMaterial)lLayersCalc[i]).fSdn;
        }

        /// <summary>
        /// Creates a TCond for every interface, then flags condensation where saturation pressure
        /// is below the actual pressure; the last interface is never flagged, because the second
        /// loop stops one short.
        /// </summary>
        private void CheckCondensationSet( TCondensation tlCon, int ilMonth ) 
        {
            for( int i=0; i<lLayersCalc.Count; i++) 
            {
                TMaterial tlr = (TMaterial)lLayersCalc[ i ];
                tlCon.lCond[ i ] = new TCond( i, tlCon.lPnSat[i], tlr.fSdn );
            }

            for( int i=0; i<lLayersCalc.Count-1; i++ )
                if( tlCon.lPnSat[i]<tlCon.lPn[i] ) 
                    tlCon.lCond[i].bCond = true;
        }

        /// <summary>
        /// Works only on the flagged interfaces, in index order. Each rate is fDelta0 times the
        /// vapour flux arriving from the next flagged interface (or the fSdTotal boundary) minus
        /// the flux leaving toward the previous one (or the Sd 0 boundary), times the month's
        /// seconds, so a positive rate means moisture accumulates. Example: 500 at Sd 0, saturation
        /// 800 at Sd 1 and 1600 at Sd 3 gives 400 - 300 = 100 before scaling.
        /// </summary>
        private void CalculateCondensationRate( TCondensation tlCon, int ilMonth ) 
        {
            double pi = 0;
            double pii = 0;
            double pj = 0;
            double pjj= 0 ;
            ArrayList lCond = new ArrayList();

            foreach( TCond tlCond in tlCon.lCond )
                if( tlCond.bCond ) lCond.Add( tlCond );

            for( int i=0; i<lCond.Count; i++ ) 
            {
                if( i==lCond.Count-1 ) 
                {    
                    // Boundary pressures come from the fP arrays CalculatePressureEnv filled: this
                    // partition's climate at fSdTotal and FormIso.tObject's climate at Sd 0.
                    pj = tRegion.fP[ ilMonth ];
                    pjj = fSdTotal;
                }
                else
                {    
                    TCond tlCondJ = (TCond)lCond[i+1];
                    pj = tlCondJ.fPnSat;
                    pjj = tlCondJ.fSdn;
                }

                if( i==0 ) 
                {    
                    pi = FormIso.tObject.tRegion.fP[ ilMonth ];
                    pii = 0;
                }
                else
                {    
                    TCond tlCondI = (TCond)lCond[i-1];
                    pi = tlCondI.fPnSat;
                    pii = tlCondI.fSdn;
                }
                TCond tlCurrCond = (TCond)lCond[i];                  
                tlCurrCond.fG = TCalc.fDelta0 * ( ( pj-tlCurrCond.fPnSat ) / ( pjj-tlCurrCond.fSdn ) - ( tlCurrCond.fPnSat - pi ) / ( tlCurrCond.fSdn - pii ) ) * TCalc.iMonthSec[ ilMonth ];
            }
        }

        /// <summary>
        /// Rotates the twelve results so that the first month condensing after at least one
        /// non-condensing month comes first. Example: condensation in months 0-2 and 9-11 gives the
        /// order 9, 10, 11, 0, ..., 8. If no month condenses, every month does, or no condensing
        /// month follows a dry one, the order is unchanged.
        /// </summary>
        private void SetMonthsOrder( )
        {
            bool bMonthS = false;
            int iMonth = -1;
            for( int i=0; i<12; i++ ) 
            {
                if( !lCondensation[i].IsCond() )  bMonthS = true;
                if( lCondensation[i].IsCond() ) 
                    if( bMonthS ) 
                    {
                        iMonth = i; 
                        break;
                    }
            }

            if( iMonth!=-1 ) 
            {
                TCondensation[] tmp = new TCondensation[12];
                // The copy is needed because the rotation overwrites lCondensation in place.
                lCondensation.CopyTo( tmp, 0 );				
                for( int j=0; j<12; j++ ) 
                    lCondensation[j] = tmp[ (iMonth+j)%12 ];
            }
        }

        /// <summary>
        /// Walks the rotated months once, adding each month's fG to a running total per face. Where
        /// a face still holds moisture but the month has no rate, it computes a drying rate
        /// instead. fM is the moisture left at each face at the end of the month, carried over from
        /// the previous month and never below zero.
        /// </summary>
        private void CalculateEvaporation() 
        {
            lFaces.Clear();
            // TFace.lList is static and is cleared here, so faces from earlier calls don't count
            // when TFace.Is is checked.
            TFace.lList.Clear();
            foreach( TCondensation con in lCondensation ) 
                foreach( TCond tlCond in con.lCond ) 
                    if( tlCond.bCond && !TFace.Is(tlCond.iIndex) ) 
                        lFaces.Add( new TFace( tlCond.iIndex ) );

            for( int i=0; i<12; i++ ) 
            {
                TCondensation conCurr = lCondensation[i];
                TCondensation conPrev;
                // The first month reads the last month's entry, which this loop has not filled
                // yet, so it sees that entry's fM as TCond started it.
                if( i==0 ) 
                    conPrev = lCondensation[ 11 ];
                else
                    conPrev = lCondensation[ i-1 ];

                // EWAPORACJA
                int found=0;
                int iFaceWithMoisture=0;
                for( int j=0; j<lFaces.Count; j++ )
                    if( ((TFace)lFaces[j]).fValue>0 ) 
                    {
                        found++;
                        iFaceWithMoisture = j;
                    }
                // When exactly one face holds moisture, only that face can get a drying rate,
                // computed against the two boundary pressures; other faces just add any nonzero
                // fG.
                if( found==1 ) 
                {
                    TFace face = (TFace)lFaces[iFaceWithMoisture];
                    if( conCurr.lCond[ face.iIndex ].fG!=0 ) 
                        face.fValue += conCurr.lCond[ face.iIndex ].fG;
                    else if( face.fValue==0 ) 
                        conCurr.lCond[face.iIndex].fG = 0 ;
                    else 
                    {
                        double pj = tRegion.fP[ conCurr.iMonth ];
                        double pi = FormIso.tObject.tRegion.fP[ conCurr.iMonth ];
                        double psi = conCurr.lCond[ face.iIndex ].fPnSat;
                        double pjj = fSdTotal;
                        double pii = 0;
                        double sdi = conCurr.lCond[ face.iIndex ].fSdn;
                        // Same flux difference as in CalculateCondensationRate, with both
                        // neighbours at the boundaries; when the face's saturation pressure is
                        // above both boundary pressures, G is negative and drains fValue.
                        double G = TCalc.fDelta0 * ( ( pj - psi ) / (pjj - sdi ) - ( psi - pi ) / (sdi - pii ) ) * TCalc.iMonthSec[ conCurr.iMonth ];
                        conCurr.lCond[ face.iIndex ].fG  = G;					
                        face.fValue += G;						
                    }
                    for( int idx=0; idx<lFaces.Count; idx++ ) 
                    {
                        if( iFaceWithMoisture==idx ) continue;
                        TFace faceX = (TFace)lFaces[ idx ];
                        if( conCurr.lCond[faceX.iIndex].fG!=0 )
                            faceX.fValue += conCurr.lCond[ faceX.iIndex ].fG;
                        else if( conCurr.lCond[ faceX.iIndex ].fG < 0 )
                            conCurr.lCond[ faceX.iIndex ].fG = 0;
                    }
                } 
                else 
                { // Reszta
                    // With no moist face or several, each face without a rate but with moisture
                    // left gets a drying rate between its neighbours in lFaces, or the boundaries
                    // at either end of that list; a dry face gets fG 0.
                    for( int j=0; j<lFaces.Count; j++) 
                    {
                        TFace face = ((TFace)lFaces[j]);
                        if( conCurr.lCond[ face.iIndex ].fG!=0 )
                            face.fValue += conCurr.lCond[ face.iIndex ].fG;
                        else if( face.fValue>0 ) 
                        {
                            double pj=0;
                            double pjj=0;
                            double pi=0;
                            double pii=0;
                            double psi=0;
                            double sdi=0;
                            if( j==lFaces.Count-1 ) 
                            {
                                pj = tRegion.fP[ conCurr.iMonth ];
                                pjj = fSdTotal;					
                            } 
                            else 
                            {
                                pj = conCurr.lCond[ ((TFace)lFaces[j+1]).iIndex ].fPnSat;
                                pjj = conCurr.lCond[ ((TFace)lFaces[j+1]).iIndex ].fSdn;
                            }
                            if( j==0 ) 
                            {
                                pi = FormIso.tObject.tRegion.fP[ conCurr.iMonth ];
                                pii = 0;
                            } 
                            else 
                            {
                                pi = conCurr.lCond[ ((TFace)lFaces[j-1]).iIndex ].fPnSat;
                                pii = conCurr.lCond[ ((TFace)lFaces[j-1]).iIndex ].fSdn;
                            }

                            psi = conCurr.lCond[ face.iIndex ].fPnSat;
                            sdi = conCurr.lCond[ face.iIndex ].fSdn;
                            double G = TCalc.fDelta0 * ( ( pj-psi ) / ( pjj-sdi ) - ( psi - pi ) / (sdi-pii) ) * TCalc.iMonthSec[ conCurr.iMonth ];
                            conCurr.lCond[ face.iIndex ].fG = G;					
                            face.fValue += G;
                        } else conCurr.lCond[ face.iIndex ].fG = 0 ;
                    }
                }
                

                // Zapis powstałej wilgoci do przegrody
                double fM=0;
                for( int j=0; j<lFaces.Count; j++) 
                {
                    TFace face = (TFace)lFaces[ j ];
                    // Example: 120 left from the previous month and fG -200 give -80, which is
                    // stored as 0; fValue has no such floor.
                    fM = conPrev.lCond[ face.iIndex ].fM + conCurr.lCond[ face.iIndex ].fG;
                    if( fM<0 ) fM = 0;
                    conCurr.lCond[ face.iIndex ].fM = fM;
                }

                // bCondensation marks months in which any interface still gains moisture after the
                // drying rates have been written.
                foreach( TCond tmpCond in conCurr.lCond )
                    if( tmpCond.fG>0 ) 
                        conCurr.bCondensation = true;
            }
        }

        /// <summary>
        /// iGMaxMonth is a position in the rotated lCondensation, not a calendar month;
        /// lCondensation[iGMaxMonth].iMonth gives the month. Ties keep the earliest position.
        /// </summary>
        private void FindMaxG( ) 
        {
            foreach( TFace face in lFaces ) 
            {
                int iMonthHighMax = 0;
                double fMaxG = lCondensation[ 0 ].lCond[ face.iIndex ].fG;
                for( int i=1; i<12; i++ ) 
                {
                    TCond tmpCond = lCondensation[ i ].lCond[ face.iIndex ];
                    if( tmpCond.fG>fMaxG ) 
                    {
                        fMaxG = tmpCond.fG;
                        iMonthHighMax = i;
                    }
                }
                face.fGMaxValue = fMaxG;
                face.iGMaxMonth = iMonthHighMax;
            }
        }

        /// <summary>
        /// A face counts as drying out when its stored fM is exactly zero at any position after the
        /// first rotated month. Position 0 is skipped, and this method only ever sets the flag to
        /// true.
        /// </summary>
        private void FacesEvaporate() 
        {
            foreach( TFace face in lFaces )
                for( int i=1; i<12; i++ ) 
                {
                    TCond con = lCondensation[i].lCond[ face.iIndex ];
                    if( con.fM==0 ) 
                    {
                        face.bEvaporation = true;
                        break;
                    }
                }
        }

        /// <summary>
        /// Writes inputs only, no results, with layer entries after the scalars in layer order;
        /// Load reads them back by name.
        /// </summary>
        public void Save( Stream.TStream tlStream ) 
        {
            tlStream.CreateStruct("Partition");
            tlStream.AddData("Name", sName );
            tlStream.AddData("Type", iType );
            tlStream.AddData("TypeOnGround", iTypeOnGround );
            tlStream.AddData("TypeHomogeneous", iTypeHomogeneous );
            tlStream.AddData("TypeAirRegulator", iTypeAirRegulator );
            tlStream.AddData("TypeAirRegulatorFaintly", iTypeAirRegulatorFaintly );
            tlStream.AddData("TypeAirRegulatorRoof", iTypeAirRegulatorRoof );
            tlStream.AddData("Moisture", iMoisture );
            tlStream.AddData("ZoneSecondDimension", fZoneSecondDimension );
            tlStream.AddData("AdjoinGroundHeight", fAdjoinGroundHeight );
            tlStream.AddData("MoistureSolidDimension", fMoistureSolidDimension );
            tlStream.AddData("MoistureDestination", iMoistureDestination );
            tlStream.AddData("MoisturePressureDimension", iMoisturePressureDimension );
            tlStream.AddData("Teta", tRegion.fTeta );
            tlStream.AddData("Fi", tRegion.fFi );
            foreach( TMaterial material in lLayers ) 
                material.Save( tlStream );
            tlStream.EndStruct();
        }

        /// <summary>
        /// Matches child entries by name, so the order of scalar entries doesn't matter and unknown
        /// names are ignored. Material entries are appended to lLayers in stream order, which keeps
        /// the layer order Save wrote. Results are recomputed at the end.
        /// </summary>
        public void Load( Stream.TStream tlStream ) 
        {
            foreach( Stream.TStream s in tlStream.lList )
            {
                switch( s.sName ) 
                {
                    case "Name" : s.Get( ref sName ); break;
                    case "Type" : s.Get( ref iType ); break;
                    case "TypeOnGround" : s.Get( ref iTypeOnGround ); break;
                    case "TypeHomogeneous" : s.Get( ref iTypeHomogeneous ); break;
                    case "TypeAirRegulator" : s.Get( ref iTypeAirRegulator ); break;
                    case "TypeAirRegulatorFaintly" : s.Get( ref iTypeAirRegulatorFaintly ); break;
                    case "TypeAirRegulatorRoof" : s.Get( ref iTypeAirRegulatorRoof ); break;
                    case "Moisture" : s.Get( ref iMoisture ); break;
                    case "ZoneSecondDimension" : s.Get( ref fZoneSecondDimension ); break;
                    case "AdjoinGroundHeight" : s.Get( ref fAdjoinGroundHeight ); break;
                    case "MoistureSolidDimension" : s.Get( ref fMoistureSolidDimension ); break;
                    case "MoistureDestination" : s.Get( ref iMoistureDestination );break;
                    case "MoisturePressureDimension" : s.Get( ref iMoisturePressureDimension ); break;
                    case "Teta" : s.Get( ref tRegion.fTeta ); break;
                    case "Fi"  : s.Get( ref tRegion.fFi ); break;
                    case "Material" : lLayers.Add( new TMaterial( s ) ); break;
                }
            }
            Calculate();
        }

        /// <summary>
        /// Picks the message from the face count and WillEvaporation, so it reflects the last
        /// Calculate.
        /// </summary>
        public string GetSummaryDescription() 
        {
            string s="";
            if( lFaces.Count==0 ) 
                s = "Przegroda jest wolna od wewnętrznej kondensacji.";
            else 
            {
                if( lFaces.Count==1 ) 
                    s  = "W przegrodzie występuje kondensacja na 1 powierzchni stykowej, ";
                else
                    s  = "W przegrodzie występuje kondensacja na " + lFaces.Count + " powierzchniach stykowych, ";

                if( WillEvaporation() ) 
                    if( lFaces.Count==1 )
                        s+="ale przewiduje się, że nastąpi wyparowanie z niej kondensatu podczas miesięcy letnich.";
                    else
                        s+="ale z każdej z nich przewiduje się wyparowanie kondensatu podczas miesięcy letnich.";
                else
                    s+="która nie wyparowuje całkowicie podczas miesięcy letnich.";
            }
            return s;
        }


        /// <summary>
        /// For ordinary numbers exactly one message applies, since the tests are &gt; and &lt;=; if
        /// either value is NaN, both tests fail and the result is empty.
        /// </summary>
        public string GetFrsiSummaryDescription() 
        {
            string s="";
            if (fRsiCalc > fRsiCritical) 
				s += "Ponieważ warunek f(Rsi) > f(Rsi,max) jest spełniony, zatem analizowana przegroda zaprojektowana została prawidłowo pod kątem uniknięcia rozwoju pleśni.";
			if( fRsiCalc<=fRsiCritical ) 
				s += "Wartość współczynnika f(Rsi) przegrody jest mniejsza niż wartość współczynnika\nf(Rsi,max) dla miesiąca krytycznego.";
            return s;
        }

		/// <summary>
		/// Returns only the failure sentence, under the same &lt;= test as the second message
		/// above, and an empty string otherwise.
		/// </summary>
		public string GetFrsiSummaryDescriptionRed() 
		{
			string s="";
			if( fRsiCalc<=fRsiCritical ) 
               s += "Przegroda została zaprojektowana nieprawidłowo pod kątem uniknięcia rozwoju pleśni.";
			return s;
		}

        /// <summary>
        /// Adds one paragraph per dropped layer and per merge, in the order CheckSmallSd recorded
        /// them; for merges, element 0 names the thin layer and element 1 the neighbour that
        /// absorbed it.
        /// </summary>
        public string GetFaceSummaryDescription() 
        {
            string s="";
            if( lFaceRemove.Count>0 ) 
            {
                foreach( TMaterial tlrRemove in lFaceRemove ) 
                    s += "W przegrodzie wystąpiła warstwa o bardzo małej wartości współczynnika Sd oraz małym oporze cieplnym R \"" + tlrRemove.sName+"\". Ponieważ wpływ tej warstwy na wynik obliczeń jest niewielki, dlatego warstwa ta nie została uwzględniona w obliczeniach ilości kondensatu.\r\n\r\n";
            }

            if( lFaceJoin.Count>0 ) 
            {
                foreach( TMaterial[] tclJoin in lFaceJoin ) 
                    s += "W przegrodzie wystąpiła warstwa o bardzo małej wartości współczynnika Sd \"" + tclJoin[0].sName + "\". Ponieważ wpływ tej warstwy na obliczenia jest niewielki. Warstwa ta została zastąpiona dodatkową grubością materiału w warstwie sąsiadującej \"" + tclJoin[1].sName + "\"\r\n\r\n";
            }
            return s;
        }
    }
}
