using Iso;
using Xunit;

namespace Iso.Tests
{
	public class TCalcTests
	{
		[Fact]
		public void AirLayerResistanceIsInterpolatedBetweenTableRows()
		{
			Assert.Equal(0.12, TCalc.GetRp(0.006, 0), 4);
		}
	}
}
