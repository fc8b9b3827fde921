/*
 * Writes an object with one floor partition to a temporary file and reads it back into a new
 * object, comparing what the file must keep: the description with its line break, the zone, the
 * partition's own climate values, its layer and its calculated results.
 */
using System.IO;
using Iso;
using Xunit;

namespace Iso.Tests
{
	public class ObjectFileTests
	{
		[Fact]
		public void SavedObjectLoadsBackWithTheSameValues()
		{
			TObject o = new TObject();
			// Save and Load work through the static current object, so it is set before each of
			// them.
			FormIso.tObject = o;
			o.tInfo.sName = "Dom";
			o.tInfo.sDescription = "Pierwszy wiersz\r\ndrugi wiersz";
			o.tRegion = Ui.Zone("Strefa IV");
			TPartition p = new TPartition();
			p.sName = "Podłoga"; p.iType = 2; p.iTypeOnGround = 1; p.fZoneSecondDimension = 5.5;
			// The partition's own climate values are changed, and the changes must survive the
			// round trip.
			p.tRegion.fTeta[0] = 18.5; p.tRegion.fFi[0] = 0.6;
			TMaterial m = new TMaterial();
			m.sName = "Beton"; m.fD = 0.2; m.fLambda = 1.7; m.fMi = 100; m.fSd = 20;
			p.lLayers.Add(m);
			o.lPartitions.Add(p);
			o.Calculate();
			o.sFileName = Path.GetTempFileName();
			o.Save();
			// The saved text must begin with the character 0xFFFF.
			Assert.Equal((char)0xFFFF, File.ReadAllText(o.sFileName)[0]);

			TObject loaded = new TObject();
			FormIso.tObject = loaded;
			loaded.Load(o.sFileName);
			Assert.Equal(o.tInfo.sDescription, loaded.tInfo.sDescription);
			// Loading resolves the zone to the same shared region instance, not to a new one.
			Assert.Same(o.tRegion, loaded.tRegion);
			TPartition q = (TPartition)Assert.Single(loaded.lPartitions);
			Assert.Equal("Podłoga", q.sName);
			Assert.Equal(5.5, q.fZoneSecondDimension);
			Assert.Equal(18.5, q.tRegion.fTeta[0]);
			Assert.Equal(0.6, q.tRegion.fFi[0]);
			Assert.Equal("Beton", ((TMaterial)Assert.Single(q.lLayers)).sName);
			// The loaded partition is recalculated, so its R and critical factor must match the
			// original to six places.
			Assert.Equal(p.fR, q.fR, 6);
			Assert.Equal(p.fRsiCritical, q.fRsiCritical, 6);
		}
	}
}
