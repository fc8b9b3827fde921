/*
 * Checks TPartition's calculation rules: how the partition type and sub-type change R and U, how
 * the moisture mode sets the critical surface factor, and where interstitial condensation forms
 * and whether it dries. Each test builds layers in code, with index 0 the outermost layer, and
 * calls Calculate before reading any result.
 */
using Iso;
using Xunit;

namespace Iso.Tests
{
	/// <summary>
	/// TPartition's rules: U and R by type, f(Rsi,max) by moisture mode, condensation.
	/// </summary>
	public class TPartitionTests
	{
		/// <summary>
		/// xUnit creates a new instance for every test, so each one starts with a fresh current
		/// object in zone IIIa.
		/// </summary>
		public TPartitionTests()
		{
			FormIso.tObject = new TObject();
			FormIso.tObject.tRegion = Ui.Zone("Strefa IIIa");
		}

		/// <summary>
		/// Plaster 15 mm (λ 0.82), an air layer 40 mm (λ 0.025), wool 100 mm (λ 0.04).
		/// </summary>
		static TPartition Partition(int type)
		{
			TPartition p = new TPartition();
			p.iType = type;
			p.lLayers.Add(Ui.Layer("Tynk", 0.015, 0.82, 15, false));
			p.lLayers.Add(Ui.Layer("Powietrze", 0.04, 0.025, 1, true));
			p.lLayers.Add(Ui.Layer("Wełna", 0.1, 0.04, 1, false));
			return p;
		}

		/// <summary>
		/// Columns: type, sub-type, flow direction, roof setting, ground zone dimension, ground
		/// height and expected R. The plaster gives 0.015 / 0.82 = 0.0182927 and the wool 0.1 /
		/// 0.04 = 2.5. In the ground rows the air layer counts as a plain layer, 0.04 / 0.025 =
		/// 1.6, and a ground resistance is added, 0.75 for a 5 m zone (GetRg(5)) or 0.24 for a 0.6
		/// m height.
		/// </summary>
		[Theory]
		[InlineData(0, 1, -1, -1, 0, 0, 0.0182927 + 0.18 + 2.5 + 0.13 + 0.04)]
		[InlineData(1, 0, 2, -1, 0, 0, 0.0182927 + 0.101 + 2.5 + 0.17 + 0.04)]
		[InlineData(1, 1, -1, -1, 0, 0, 2 * 0.04 + 2.5 + 0.04 + 0.13)]
		[InlineData(1, 2, -1, 1, 0, 0, 0.2 + 2.5 + 0.04 + 0.1)]
		[InlineData(2, 0, -1, -1, 0, 0, 0.0182927 + 1.6 + 2.5 + 0.17 + 0.04 + 0.5)]
		[InlineData(2, 1, -1, -1, 5, 0, 0.0182927 + 1.6 + 2.5 + 0.17 + 0.04 + 0.75)]
		[InlineData(3, -1, -1, -1, 0, 0.6, 0.0182927 + 1.6 + 2.5 + 0.13 + 0.04 + 0.24)]
		public void ResistanceFollowsTypeAndSubType(int type, int sub, int direction, int roof, double zone, double height, double r)
		{
			TPartition p = Partition(type);
			// One value is set into every sub-type field, so whichever field the chosen type reads
			// receives it.
			p.iTypeHomogeneous = sub;
			p.iTypeAirRegulator = sub;
			p.iTypeOnGround = sub;
			p.iTypeAirRegulatorFaintly = direction;
			p.iTypeAirRegulatorRoof = roof;
			p.fZoneSecondDimension = zone;
			p.fAdjoinGroundHeight = height;
			p.Calculate();
			Assert.Equal(r, p.fR, 4);
			// U is always the inverse of R.
			Assert.Equal(1 / r, p.fU, 4);
		}

		[Theory]
		[InlineData(0, 3, 0.7589963)]
		[InlineData(0, 5, 0.9125084)]
		[InlineData(1, 3, 0.7717437)]
		public void CriticalFactorFollowsTheMoistureMode(int moisture, int destination, double expected)
		{
			TRegion outside = new TRegion();
			// Outside air at 0 °C and 80 % humidity in every month.
			for (int i = 0; i < 12; i++) { outside.fTeta[i] = 0; outside.fFi[i] = 0.8; }
			FormIso.tObject.tRegion = outside;
			TPartition p = Partition(0);
			p.iTypeHomogeneous = 1;
			p.iMoisture = moisture;
			p.iMoistureDestination = destination;
			p.fMoistureSolidDimension = 0.6;
			p.Calculate();
			Assert.Equal(expected, p.fRsiCritical, 5);
			// Every month's flag must be set under this climate.
			Assert.All(p.bRsiCritical, Assert.True);
		}

		[Fact]
		public void VapourTightOutsideLayerCondensesAndDoesNotDryOut()
		{
			TPartition p = new TPartition();
			p.iType = 0; p.iTypeHomogeneous = 1;
			p.lLayers.Add(Ui.Foil());
			p.lLayers.Add(Ui.Layer("Wełna", 0.15, 0.04, 1, false));
			p.lLayers.Add(Ui.Layer("Płyta g-k", 0.0125, 0.25, 8, false));
			p.Calculate();
			Assert.Single(p.lFaces);
			// One face forms at index 1, where the foil meets the wool.
			Assert.Equal(1, ((TFace)p.lFaces[0]).iIndex);
			Assert.False(p.WillEvaporation());
			Assert.Contains("nie wyparowuje", p.GetSummaryDescription());
		}

		[Fact]
		public void CondensateMustDryFromEveryFace()
		{
			TPartition p = new TPartition();
			p.iType = 0; p.iTypeHomogeneous = 1;
			TMaterial outer = Ui.Foil(), inner = Ui.Foil();
			// The outer foil is tighter than the inner one (sd 5 against 2).
			outer.fSd = 5; inner.fSd = 2;
			p.lLayers.Add(outer);
			p.lLayers.Add(Ui.Layer("Wełna", 0.08, 0.04, 1, false));
			p.lLayers.Add(inner);
			p.lLayers.Add(Ui.Layer("Wełna", 0.08, 0.04, 1, false));
			p.lLayers.Add(Ui.Layer("Płyta g-k", 0.0125, 0.25, 8, false));
			p.Calculate();
			Assert.Equal(2, p.lFaces.Count);
			// The face behind the outer foil does not dry but the other does; one face that does
			// not dry is enough to make the partition fail.
			Assert.False(((TFace)p.lFaces[0]).bEvaporation);
			Assert.True(((TFace)p.lFaces[1]).bEvaporation);
			Assert.False(p.WillEvaporation());
			Assert.Contains("nie wyparowuje", p.GetSummaryDescription());
		}

		/// <summary>
		/// Under an unheated attic the air layer becomes the outer edge, so the vapour pressure runs
		/// from there to the inside pressure at the inner surface.
		/// </summary>
		[Fact]
		public void RoofAirLayerStartsTheVapourPathAnew()
		{
			TPartition p = Partition(1);
			p.iTypeAirRegulator = 1;
			p.Calculate();
			TCondensation january = p.Get(0);
			// The inside vapour pressure is humidity times saturation pressure at the inside
			// temperature, here for January.
			double inside = p.tRegion.fFi[0] * TCalc.Temp2Pressure(p.tRegion.fTeta[0]);
			// The last value of the pressure line is at the inner surface.
			Assert.Equal(inside, january.lPn[january.lPn.Length - 1], 6);
		}

		[Fact]
		public void OpenWallHasNoCondensation()
		{
			TPartition p = new TPartition();
			p.iType = 0; p.iTypeHomogeneous = 1;
			p.lLayers.Add(Ui.Layer("Wełna", 0.15, 0.04, 1, false));
			// The foil sits on the warm side, so vapour cannot reach the cold wool and no face
			// forms.
			p.lLayers.Add(Ui.Foil());
			p.lLayers.Add(Ui.Layer("Płyta g-k", 0.0125, 0.25, 8, false));
			p.Calculate();
			Assert.Empty(p.lFaces);
			Assert.True(p.WillEvaporation());
			Assert.Equal("Przegroda jest wolna od wewnętrznej kondensacji.", p.GetSummaryDescription());
		}

		[Fact]
		public void CondensateThatDriesInSummerEvaporates()
		{
			TPartition p = new TPartition();
			p.iType = 2; p.iTypeOnGround = 0;
			// A floor on the ground: concrete outermost, then polystyrene and screed.
			p.lLayers.Add(Ui.Layer("Beton", 0.2, 1.7, 100, false));
			p.lLayers.Add(Ui.Layer("Styropian", 0.12, 0.038, 60, false));
			p.lLayers.Add(Ui.Layer("Jastrych", 0.05, 1, 50, false));
			p.Calculate();
			Assert.Single(p.lFaces);
			Assert.True(p.WillEvaporation());
			Assert.Contains("nastąpi wyparowanie", p.GetSummaryDescription());
		}
	}
}
