/*
 * Checks the TStream text tree: nested structs written with CreateStruct, AddData and EndStruct
 * must read back by name and index from a plain file, under a culture whose decimal separator is a
 * dot, with a custom indent, and from an encoded file. Tree builds the sample and AssertTree
 * checks it, so every test is a write followed by a read of the same values.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using Stream;
using Xunit;

namespace Iso.Tests
{
	public class TStreamTests
	{
		static TStream Tree()
		{
			TStream t = new TStream();
			// Each CreateStruct opens a level that the matching EndStruct closes, so the two calls
			// must pair up.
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
			// The plain file indents each level by a tab and opens each struct with a brace.
			Assert.Contains("\tLayer\t{", File.ReadAllText(file));
			AssertTree(new TStream(file));
		}

		/// <summary>
		/// A file written where the decimal separator is a dot loads the same values.
		/// </summary>
		[Fact]
		public void NumbersLoadTheSameUnderADotCulture()
		{
			string file = Path.GetTempFileName();
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// The thread culture is switched to one with a dot separator and restored in finally,
			// so later tests are unaffected.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			try
			{
				Tree().Save(file);
				AssertTree(new TStream(file));
			}
			finally { Thread.CurrentThread.CurrentCulture = culture; }
		}

		/// <summary>
		/// A second Load replaces the tree, and an indent of several characters is taken off.
		/// </summary>
		[Fact]
		public void LoadReplacesTheTreeAndTakesAnyIndent()
		{
			string file = Path.GetTempFileName();
			TStream written = Tree();
			// The writer and the reader are given the same two settings, an indent of two spaces
			// among them.
			written.Set("  ", "|");
			written.Save(file);
			TStream t = new TStream(file, "  ", "|");
			// The second Load must replace the tree from the constructor rather than add to it,
			// leaving one top-level struct.
			t.Load(file);
			Assert.Single(t.lList);
			AssertTree(t);
		}

		[Fact]
		public void EncodedFileHidesItsTextAndLoadsBack()
		{
			string file = Path.GetTempFileName();
			// With the second argument set, the saved text no longer shows the struct names, yet
			// the plain constructor still reads it back.
			Tree().Save(file, true);
			Assert.DoesNotContain("Layer", File.ReadAllText(file));
			AssertTree(new TStream(file));
		}
	}
}
