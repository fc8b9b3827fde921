/*
 * Checks the shipped data files by loading them through the program's own static loaders: the
 * country and zone file, the material library with its user group, and the help file beside the
 * program. Each test first calls Ui.CopyData so the loaders read fresh copies of the files.
 */
using Iso;
using Xunit;

namespace Iso.Tests
{
	/// <summary>
	/// The shipped data files, read by the program's own loaders.
	/// </summary>
	public class DataTests
	{
		[Fact]
		public void CountryFileHoldsThePolishZonesInMapOrder()
		{
			Ui.CopyData();
			TCountry.Init();
			TCountry polska = TCountry.Get("Polska");
			string[] names = { "Strefa I", "Strefa II", "Strefa IIIa", "Strefa IIIb", "Strefa IV", "Strefa V" };
			Assert.Equal(names.Length, polska.lRegions.Count);
			for (int i = 0; i < names.Length; i++)
			{
				TRegion region = (TRegion)polska.lRegions[i];
				Assert.Equal(names[i], region.sName);
				// Every monthly relative humidity of every zone must lie between 0.5 and 1.
				Assert.All(region.fFi, fi => Assert.InRange(fi, 0.5, 1));
				// January (index 0) must be below freezing and July (index 6) above 15 °C.
				Assert.True(region.fTeta[0] < 0 && region.fTeta[6] > 15);
			}
			Assert.Equal("Strefa IIIa", TCountry.GetDefaultRegion("Polska").sName);
			// A colder zone has a colder January.
			Assert.True(((TRegion)polska.lRegions[5]).fTeta[0] < ((TRegion)polska.lRegions[0]).fTeta[0]);
		}

		[Fact]
		public void MaterialFilesHoldTheLibraryAndAnEmptyUserGroup()
		{
			Ui.CopyData();
			// The static list is cleared first, so Init's groups are counted once even when
			// another test has already loaded them.
			TMaterial.lList.Clear();
			TMaterial.Init();
			bool air = false, sd = false;
			foreach (TMaterialGroup group in TMaterial.lList)
				foreach (TMaterial m in group.lList)
				{
					Assert.True(m.fD > 0 && m.fLambda > 0);
					air |= m.bAir;
					// A vapour layer counts only if it also carries a positive sd value.
					sd |= m.bSd && m.fSd > 0;
				}
			Assert.True(TMaterial.lList.Count >= 5);
			Assert.True(air && sd);
			Assert.Equal("User", TMaterial.tUser.sName);
			Assert.Empty(TMaterial.tUser.lList);
		}

		[Fact]
		public void HelpFileBesideTheProgramIsACompiledHelp()
		{
			byte[] head = new byte[4];
			using (System.IO.FileStream file = System.IO.File.OpenRead(System.IO.Path.Combine(Ui.Folder, "NorraTor_help.chm")))
				file.Read(head, 0, 4);
			// Compiled help files begin with the four ASCII bytes ITSF, so reading the first four
			// bytes is enough to tell the file is one.
			Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(head));
		}
	}
}
