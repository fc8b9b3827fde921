/*
 * Checks the static building-physics helpers on known values: air layer resistance, ground
 * resistances, the inside vapour excess by humidity class, saturation pressure against dew point,
 * and the temperature factor.
 */
using Iso;
using Xunit;

namespace Iso.Tests
{
	public class TCalcTests
	{
		[Fact]
		public void AirLayerResistanceIsInterpolatedAndCapped()
		{
			// A 6 mm air layer with heat flow 0 has a resistance of 0.12.
			Assert.Equal(0.12, TCalc.GetRp(0.006, 0), 4);
			// Thicker than 0.3 m is taken as 0.3 m.
			Assert.Equal(0.23, TCalc.GetRp(0.5, 2), 4);
			// A layer of zero thickness has no resistance.
			Assert.Equal(0, TCalc.GetRp(0, 0));
		}

		[Fact]
		public void GroundResistancesScaleWithTheirTableRow()
		{
			// A ground zone 5 m wide gives 0.75; a height of 0.6 gives 0.24 from GetRgw.
			Assert.Equal(0.75, TCalc.GetRg(5), 4);
			// A zone wider than 100 m is taken as 100 m.
			Assert.Equal((5.2 + 5.7) / 1.75, TCalc.GetRg(200), 4);
			Assert.Equal(0.24, TCalc.GetRgw(0.6), 4);
		}

		[Fact]
		public void InsideVapourExcessFallsWithTemperatureByClass()
		{
			// Class 1 at 10 °C gives an excess of 135 Pa; class 4 at −5 °C gives 1080 Pa.
			Assert.Equal(135, TCalc.PDelta(1, 10), 6);
			Assert.Equal(1080, TCalc.PDelta(4, -5), 6);
			// Above a temperature the excess falls to zero, and class 7 gives zero as well.
			Assert.Equal(0, TCalc.PDelta(2, 25), 6);
			Assert.Equal(0, TCalc.PDelta(7, 10), 6);
		}

		[Fact]
		public void SaturationPressureAndDewPointInvertEachOther()
		{
			// Water vapour saturates at about 2337 Pa at 20 °C; Pressure2Temp must recover the
			// temperature both above and below freezing.
			Assert.Equal(2337, TCalc.Temp2Pressure(20), 0);
			Assert.Equal(20, TCalc.Pressure2Temp(TCalc.Temp2Pressure(20)), 4);
			Assert.Equal(-10, TCalc.Pressure2Temp(TCalc.Temp2Pressure(-10)), 4);
		}

		[Fact]
		public void TemperatureFactorGuardsANearZeroDifference()
		{
			// (19 − 0) / (20 − 0) = 0.95.
			Assert.Equal(0.95, TCalc.TemperatureFactor(19, 20, 0), 6);
			// The plain quotient would be (19 − 19.95) / (20 − 19.95) = −19; −9.5 follows only if
			// the 0.05 difference is raised to 0.1.
			Assert.Equal(-9.5, TCalc.TemperatureFactor(19, 20, 19.95), 4);
		}
	}
}
