using System.IO;
using Stream;
using Xunit;

namespace Iso.Tests
{
	public class TStreamTests
	{
		static TStream Tree()
		{
			TStream t = new TStream();
			t.CreateStruct("Object");
			t.AddData("Name", "Dom");
			t.CreateStruct("Layer");
			t.AddData("Values", new double[] { 1.5, -0.25 });
			t.EndStruct();
			t.AddData("Count", 2);
			t.EndStruct();
			return t;
		}

		static void AssertTree(TStream t)
		{
			TStream o = t.GetStruct("Object");
			Assert.Equal("Dom", o.GetStruct("Name").GetString(0));
			TStream values = o.GetStruct("Layer").GetStruct("Values");
			Assert.Equal(1.5, values.GetDouble(0));
			Assert.Equal(-0.25, values.GetDouble(1));
			Assert.Equal(2, o.GetStruct("Count").GetInt(0));
		}

		[Fact]
		public void NestedStructsComeBackFromAPlainFile()
		{
			string file = Path.GetTempFileName();
			Tree().Save(file);
			Assert.Contains("\tLayer\t{", File.ReadAllText(file));
			AssertTree(new TStream(file));
		}

		[Fact]
		public void EncodedFileHidesItsTextAndLoadsBack()
		{
			string file = Path.GetTempFileName();
			Tree().Save(file, true);
			Assert.DoesNotContain("Layer", File.ReadAllText(file));
			AssertTree(new TStream(file));
		}
	}
}
