/*
 * Drives the material list, the results dialog, the moisture graph and the printed report against
 * a small object built in code. The forms read the static FormIso.tObject, so TwoWalls sets it
 * before a form opens. Dialogs are answered through Ui.Answer, whose handlers run in the order the
 * windows appear. The report tests reach TPrint's private print handlers by reflection and step
 * them one page at a time, so no printer is needed.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Iso;
using Xunit;

namespace Iso.Tests
{
	/// <summary>
	/// The material list, the results dialog and the report.
	/// </summary>
	public class DialogTests
	{
		/// <summary>
		/// An object in zone IIIa with a condensing wall (a foil outside) and an open one.
		/// </summary>
		static TObject TwoWalls()
		{
			FormIso.tObject = new TObject();
			FormIso.tObject.tRegion = Ui.Zone("Strefa IIIa");
			// The selection is static and may be left over from an earlier test.
			FormIso.tPartitionSel = null;
			string[] names = { "Ściana z folią", "Ściana otwarta" };
			for (int i = 0; i < 2; i++)
			{
				TPartition p = new TPartition();
				p.sName = names[i]; p.iType = 0; p.iTypeHomogeneous = 1;
				p.lLayers.Add(Ui.Layer("Wełna", 0.15 + i * 0.05, 0.04, 1));
				// With i = 0 the layers become foil, wool and plate, so the foil is outermost;
				// with i = 1 they become wool, foil and plate, so the foil sits on the warm side
				// and the wall stays open.
				p.lLayers.Insert(i, Ui.Foil());
				p.lLayers.Add(Ui.Layer("Płyta g-k", 0.0125, 0.25, 8));
				p.Calculate();
				FormIso.tObject.lPartitions.Add(p);
			}
			return FormIso.tObject;
		}

		static string UserFile()
		{
			// The user group is stored in MaterialsUser.dat under the folder the stream loader
			// reads from.
			return System.IO.File.ReadAllText(Stream.TStream.sPath + "MaterialsUser.dat");
		}

		[Fact]
		public void UserMaterialIsAddedToAndRemovedFromTheUserFile()
		{
			Ui.Run(() =>
			{
				Ui.CopyData();
				TMaterial.Init();
				FormMaterials form = new FormMaterials(false, false);
				form.Show();
				// With the name still empty, Add shows a warning, which is confirmed, and nothing
				// is added.
				Ui.Answer(() => Ui.Get<Button>(form, "buttonAdd").PerformClick(), Ui.Message("Ostrzeżenie", DialogResult.OK));
				Assert.Empty(TMaterial.tUser.lList);

				Ui.Get<TextBox>(form, "textBoxName").Text = "Tynk własny";
				Ui.Get<NumericUpDown>(form, "numericUpDownD").Value = 0.02m;
				Ui.Get<NumericUpDown>(form, "numericUpDownLambda").Value = 0.5m;
				Ui.Get<NumericUpDown>(form, "numericUpDownMi").Value = 12;
				Ui.Get<Button>(form, "buttonAdd").PerformClick();
				// Reloading the library shows the material was written to the user file, not only
				// kept in memory.
				TMaterial.Init();
				TMaterial added = (TMaterial)Assert.Single(TMaterial.tUser.lList);
				Assert.Equal("Tynk własny", added.sName);
				// sd is thickness times the diffusion factor: 0.02 m × 12 = 0.24 m.
				Assert.Equal(0.24, added.fSd, 6);
				form.Dispose();

				// The form is opened again with its second flag set; the new material is the first
				// row of its list.
				form = new FormMaterials(false, true);
				form.Show();
				ListView list = Ui.Get<ListView>(form, "listViewMaterials");
				list.Items[0].Selected = true;
				Ui.Answer(() => Ui.Get<Button>(form, "buttonRemove").PerformClick(), Ui.Message("Usuwanie", DialogResult.Yes));
				Assert.DoesNotContain("Tynk własny", UserFile());
				form.Dispose();
			});
		}

		[Fact]
		public void SelectionModeHandsBackTheChosenMaterial()
		{
			Ui.Run(() =>
			{
				Ui.CopyData();
				TMaterial.Init();
				FormMaterials form = new FormMaterials(true, false);
				DialogResult result = DialogResult.None;
				// The handlers answer in turn: OK with nothing picked gives a warning, the warning
				// is confirmed, and Pick then chooses the material and presses OK.
				Ui.Answer(() => result = form.ShowDialog(),
					f => Ui.Get<Button>(f, "buttonOk").PerformClick(),
					Ui.Message("Ostrzeżenie", DialogResult.OK),
					ProgramTests.Pick("Wełna mineralna skalna"));
				Assert.Equal(DialogResult.OK, result);
				Assert.Equal("Wełna mineralna skalna", form.tMaterial.sName);
				form.Dispose();
			});
		}

		[Fact]
		public void ResultsDialogShowsThePickedPartition()
		{
			Ui.Run(() =>
			{
				FormIso main = Ui.Start();
				TObject o = TwoWalls();
				TPartition wet = (TPartition)o.lPartitions[0], dry = (TPartition)o.lPartitions[1];
				FormCalculations form = new FormCalculations();
				form.Show();
				UserControlObjectCalculation panel = Ui.Get<UserControlObjectCalculation>(form, "userControlObjectCalculation");
				// The dialog opens on the first partition, the condensing wall, so its U value,
				// its condensation faces and its summary are shown.
				Assert.Equal("U = " + FormIso.DoubleToString(wet.fU) + " [W/m²K]", Ui.Get<Label>(panel, "labelGraphU").Text);
				Assert.Equal(wet.lFaces.Count, Ui.Get<ListView>(panel, "listViewSummaryFaceDescription").Items.Count);
				Assert.Equal(wet.GetSummaryDescription(), Ui.Get<Label>(panel, "labelSummaryDescription").Text);

				// Choosing the second entry refills the same panel with the open wall's values.
				Ui.Get<ComboBox>(form, "comboBoxPartition").SelectedIndex = 1;
				Assert.Equal("R = " + FormIso.DoubleToString(dry.fR) + "[m²K/W]", Ui.Get<Label>(panel, "labelGraphR").Text);
				Assert.Equal(dry.GetSummaryDescription(), Ui.Get<Label>(panel, "labelSummaryDescription").Text);
				form.Dispose();
				main.Dispose();
			});
		}

		/// <summary>
		/// A humid room keeps the foil wall condensing all year; the moisture graph's bars, drawn
		/// from its zero line, stay under the frame's top edge (y 60 in a 400 px graph).
		/// </summary>
		[Fact]
		public void MoistureGraphKeepsItsBarsInsideTheFrame()
		{
			Ui.Run(() => Ui.Start().Dispose());
			TPartition wet = (TPartition)TwoWalls().lPartitions[0];
			// Humidity 0.9 in every month keeps the foil wall condensing all year; Calculate must
			// be called again to take it up.
			for (int i = 0; i < 12; i++) wet.tRegion.fFi[i] = 0.9;
			wet.Calculate();
			// The second colour of the graph's rectangle list is the one its moisture bars are
			// filled with.
			Color bar = (Color)Graph.ZGraph.lColorRectangle[1];
			using (Bitmap graph = new Bitmap(600, 400))
			using (Graphics g = Graphics.FromImage(graph))
			{
				g.Clear(Color.White);
				Graph.ZGraphColumn.DrawGraph(g, wet, false, graph.Size, new Point(0, 0));
				// Rows 50 to 59 lie just above the frame's top edge at y 60; none of their pixels
				// may have the bar colour.
				for (int y = 50; y < 60; y++)
					for (int x = 90; x < 510; x++)
						Assert.NotEqual(bar.ToArgb(), graph.GetPixel(x, y).ToArgb());
			}
		}

		[Fact]
		public void ReportWithoutATickedPartitionWarns()
		{
			Ui.Run(() =>
			{
				FormIso main = Ui.Start();
				TwoWalls();
				FormReport form = new FormReport();
				form.Show();
				UserControlObjectReport report = Ui.Get<UserControlObjectReport>(form, "userControlObjectReport");
				// No partition is ticked for printing, so Print shows the "Drukowanie" message,
				// which is confirmed.
				Ui.Answer(() => Ui.Get<Button>(report, "buttonPrint").PerformClick(), Ui.Message("Drukowanie", DialogResult.OK));
				form.Dispose();
				main.Dispose();
			});
		}

		/// <summary>
		/// The report's pages run through TPrint's own BeginPrint and PrintPage handlers; the
		/// section of each page is listed, a hundred pages at most.
		/// </summary>
		static List<EPrint> Pages()
		{
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
			// ePrint is the section TPrint will print on its next page; it is read before each
			// page so the list records what every page held.
			FieldInfo section = typeof(TPrint).GetField("ePrint", flags);
			// The begin-print handler resets TPrint's page state; it is called once before the
			// first page.
			typeof(TPrint).GetMethod("PrintDocument_PrintInit", flags).Invoke(null, new object[] { null, new PrintEventArgs() });
			MethodInfo printPage = typeof(TPrint).GetMethod("PrintDocument_PrintPage", flags);
			List<EPrint> pages = new List<EPrint>();
			using (Bitmap sheet = new Bitmap(850, 1100))
			using (Graphics g = Graphics.FromImage(sheet))
			{
				PrintPageEventArgs e;
				do
				{
					pages.Add((EPrint)section.GetValue(null));
					// A fresh event argument is needed each page, since the handler sets
					// HasMorePages on it; the 650 × 900 margin box sits inside an 850 × 1100
					// sheet.
					e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
					printPage.Invoke(null, new object[] { null, e });
				} while (e.HasMorePages && pages.Count < 100);
			}
			return pages;
		}

		[Fact]
		public void ReportPrintsItsSectionsInOrderWithTheContentsLast()
		{
			Ui.Run(() => Ui.Start().Dispose());
			TObject o = TwoWalls();
			TPrint.lPartition.Clear();
			// Both walls are ticked, with every description item and two months (January and July)
			// chosen.
			TPrint.lPartition.AddRange(o.lPartitions);
			TPrint.bDescription = true;
			for (int i = 0; i < 8; i++) TPrint.blDescription[i] = true;
			for (int i = 0; i < 12; i++) TPrint.bMonth[i] = i == 0 || i == 6;

			List<EPrint> pages = Pages();

			Assert.Equal(EPrint.Title, pages[0]);
			Assert.Equal(EPrint.Description, pages[1]);
			Assert.Equal(EPrint.ListOfContent, pages[pages.Count - 1]);
			// The page counter ends equal to the number of pages printed.
			Assert.Equal(pages.Count, TPrint.iPage);
			// Two months a partition, one a page; each partition ends with its summary.
			Assert.Equal(4, pages.FindAll(p => p == EPrint.DataMonth).Count);
			Assert.Equal(2, pages.FindAll(p => p == EPrint.SummaryReport).Count);
			List<EPrint> firsts = new List<EPrint>();
			foreach (EPrint p in pages) if (!firsts.Contains(p)) firsts.Add(p);
			// The sections, in the order each first appears, must follow the report's layout.
			Assert.Equal(new[] { EPrint.Title, EPrint.Description, EPrint.DataPartitionInfo, EPrint.DataFrsi, EPrint.DataCondensation, EPrint.DataMonth, EPrint.SummaryReport, EPrint.ListOfContent }, firsts.ToArray());
			// The description, then four sections and the summary for each partition.
			Assert.Equal(11, TPrint.lContent.Count);
		}

		[Fact]
		public void ReportEndsWithoutAPartitionAndPastADescriptionTallerThanAPage()
		{
			Ui.Run(() => Ui.Start().Dispose());
			TObject o = TwoWalls();
			TPrint.lPartition.Clear();
			TPrint.bDescription = true;
			for (int i = 0; i < 8; i++) TPrint.blDescription[i] = i == 0;
			for (int i = 0; i < 12; i++) TPrint.bMonth[i] = false;
			// With no partition ticked, the report stops after the title page.
			Assert.Equal(new[] { EPrint.Title }, Pages().ToArray());

			TPrint.lPartition.Add(o.lPartitions[0]);
			// A hundred lines of description are taller than one page, so the description runs on
			// to a second page.
			o.tInfo.sDescription = string.Join("\n", Enumerable.Repeat("Wiersz opisu", 100));
			List<EPrint> pages = Pages();
			Assert.Equal(2, pages.FindAll(p => p == EPrint.Description).Count);
			Assert.Equal(EPrint.ListOfContent, pages[pages.Count - 1]);
		}
	}
}
