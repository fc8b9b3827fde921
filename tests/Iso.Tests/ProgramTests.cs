/*
 * Drives the main window through its menu and buttons the way a user would: start, new object,
 * object info, adding, editing and removing a partition, changing the location, closing and
 * exiting, and the help dialogs. Each test starts a fresh window with Ui.Start and answers every
 * dialog through Ui.Answer, whose handlers run in the order the windows appear. The current object
 * is static, so Dispose clears it before the window goes, keeping one test's object out of the
 * next.
 */
using System.Windows.Forms;
using Xunit;

namespace Iso.Tests
{
	/// <summary>
	/// The main window's jobs, driven through its menu and buttons.
	/// </summary>
	public class ProgramTests
	{
		static void Dispose(FormIso form)
		{
			FormIso.tObject = null;
			form.Dispose();
		}

		/// <summary>
		/// Plik > Nowy obiekt: FormMoreInfo (an empty name warns and stays), then FormLocation
		/// (no zone warns and stays; a map label picks the zone).
		/// </summary>
		static void NewObject(FormIso form, string name)
		{
			// The handlers answer in turn: OK with an empty name warns; the name is typed and
			// confirmed; OK with no zone warns; then the zone II map label is clicked through its
			// private handler and OK is pressed.
			Ui.Answer(() => Ui.Get<MenuItem>(form, "menuItemFileNewObject").PerformClick(),
				f => Ui.Get<Button>(f, "buttonOk").PerformClick(),
				Ui.Message("Ostrzeżenie", DialogResult.OK),
				f => { Ui.Get<TextBox>(f, "textBoxName").Text = name; Ui.Get<Button>(f, "buttonOk").PerformClick(); },
				f => Ui.Get<Button>(f, "buttonOk").PerformClick(),
				Ui.Message("Ostrzeżenie", DialogResult.OK),
				f => { Ui.Call(f, "pictureBoxMap_Strefa_Click", Ui.Get<PictureBox>(f, "pictureBoxMap_Strefa_II"), System.EventArgs.Empty); Ui.Get<Button>(f, "buttonOk").PerformClick(); });
		}

		[Fact]
		public void StartShowsTheStartScreenWithTheLibraryAndZonesLoaded()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				// With no object open, the title is the program's name alone.
				Assert.Equal("Gallebex", form.Text);
				Assert.True(Ui.Get<UserControlStart>(form, "userControlStart").Visible);
				Assert.False(Ui.Get<UserControlObject>(form, "userControlObject").Visible);
				Assert.True(Ui.Get<Button>(form, "buttonStart").Visible);
				Assert.NotEmpty(TMaterial.lList);
				Assert.NotNull(TMaterial.tUser);
				// The zone file holds the six Polish zones.
				Assert.Equal(6, TCountry.Get("Polska").lRegions.Count);
				Dispose(form);
			});
		}

		[Fact]
		public void NewObjectGoesThroughBothDialogsToTheObjectView()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				NewObject(form, "Dom");
				UserControlObject view = Ui.Get<UserControlObject>(form, "userControlObject");
				Assert.True(view.Visible);
				Assert.Equal("Polska - Strefa II", view.labelZone.Text);
				Assert.Equal("Obiekt: \"Dom\"", form.Text);
				Dispose(form);
			});
		}
	
		/// <summary>
		/// "Dodaj przegrodę": an empty name warns; then a horizontal-flow wall of three layers picked
		/// from the library.
		/// </summary>
		static TPartition AddWall(FormIso form, UserControlObject view)
		{
			// The handlers answer in turn: OK with no name warns; then the form is filled in; each
			// of the three layer-add clicks opens the material list, answered by one Pick each.
			Ui.Answer(() => Ui.Get<Button>(view, "buttonPartitionAdd").PerformClick(),
				f => Ui.Get<Button>(f, "buttonOk").PerformClick(),
				Ui.Message("Ostrzeżenie", DialogResult.OK),
				f =>
				{
					Ui.Get<TextBox>(f, "textBoxName").Text = "Ściana";
					Ui.Get<ComboBox>(f, "comboBoxType").SelectedIndex = 0;
					// Sub-type 1 is the horizontal-flow wall used in the R value below.
					Ui.Get<UserControlPartitionTypeHomogeneous>(f, "ucptHomogeneous").comboBoxTypeHomogeneous.SelectedIndex = 1;
					// The layer buttons are on the second tab.
					Ui.Get<TabControl>(f, "tabControl").SelectedIndex = 1;
					for (int i = 0; i < 3; i++) Ui.Get<Button>(f, "buttonLayerAdd").PerformClick();
					Ui.Get<Button>(f, "buttonOk").PerformClick();
				},
				Pick("Beton komórkowy 600"), Pick("Styropian EPS 100-038"), Pick("Tynk cementowo-wapienny"));
			// The new partition is appended last to the object's list.
			return (TPartition)FormIso.tObject.lPartitions[FormIso.tObject.lPartitions.Count - 1];
		}

		/// <summary>
		/// Picks a material by name in FormMaterials' selection mode.
		/// </summary>
		public static System.Action<Form> Pick(string name)
		{
			// Each group is selected in turn, since the list shows one group at a time; the first
			// item with the exact name is chosen and OK pressed, and an unknown name throws.
			return f =>
			{
				ComboBox groups = Ui.Get<ComboBox>(f, "comboBoxGroup");
				ListView list = Ui.Get<ListView>(f, "listViewMaterials");
				for (int g = 0; g < groups.Items.Count; g++)
				{
					groups.SelectedIndex = g;
					foreach (ListViewItem item in list.Items)
						if (item.Text == name) { item.Selected = true; Ui.Get<Button>(f, "buttonOk").PerformClick(); return; }
				}
				throw new System.Exception("No material " + name);
			};
		}

		static ListViewItem Row(UserControlObject view)
		{
			return view.listViewPartitions.Items[0];
		}

		[Fact]
		public void ObjectInfoRenamesTheObjectInTheTitle()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				NewObject(form, "Dom");
				UserControlObject view = Ui.Get<UserControlObject>(form, "userControlObject");
				Ui.Answer(() => Ui.Get<Button>(view, "buttonObjectInfo").PerformClick(),
					f => { Assert.Equal("Dom", Ui.Get<TextBox>(f, "textBoxName").Text); Ui.Get<TextBox>(f, "textBoxName").Text = "Dom 2"; Ui.Get<Button>(f, "buttonOk").PerformClick(); });
				Assert.Equal("Dom 2", FormIso.tObject.tInfo.sName);
				Assert.Equal("Obiekt: \"Dom 2\"", form.Text);
				// Cancel after the empty-name warning keeps the object as it was.
				Ui.Answer(() => Ui.Get<Button>(view, "buttonObjectInfo").PerformClick(),
					f => { Ui.Get<TextBox>(f, "textBoxName").Text = ""; Ui.Get<TextBox>(f, "textBoxDescription").Text = "Opis"; Ui.Get<Button>(f, "buttonOk").PerformClick(); },
					Ui.Message("Ostrzeżenie", DialogResult.OK),
					f => Ui.Get<Button>(f, "buttonCancel").PerformClick());
				Assert.Equal("Dom 2", FormIso.tObject.tInfo.sName);
				// The description typed before Cancel is dropped too, so it stays empty.
				Assert.Equal("", FormIso.tObject.tInfo.sDescription);
				Assert.Equal("Obiekt: \"Dom 2\"", form.Text);
				Dispose(form);
			});
		}

		[Fact]
		public void AddedPartitionShowsItsCalculatedValues()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				NewObject(form, "Dom");
				UserControlObject view = Ui.Get<UserControlObject>(form, "userControlObject");
				TPartition p = AddWall(form, view);
				Assert.Equal(3, p.lLayers.Count);
				Assert.Equal("Beton komórkowy 600", ((TMaterial)p.lLayers[0]).sName);
				// 0.24/0.21 + 0.12/0.038 + 0.015/0.82 + Rsi 0.13 + Rse 0.04
				Assert.Equal(4.48905, p.fR, 4);
				Assert.Equal("Ściana", Row(view).Text);
				// Column 2 holds U, column 3 R and column 5 the critical factor, each formatted by
				// DoubleToString.
				Assert.Equal(FormIso.DoubleToString(p.fU), Row(view).SubItems[2].Text);
				Assert.Equal(FormIso.DoubleToString(p.fRsiCritical), Row(view).SubItems[5].Text);
				Dispose(form);
			});
		}

		[Fact]
		public void EditedThicknessIsRecalculatedAndCancelChangesNothing()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				NewObject(form, "Dom");
				UserControlObject view = Ui.Get<UserControlObject>(form, "userControlObject");
				TPartition p = AddWall(form, view);
				System.Action<Form> thicker = f =>
				{
					// The layer editor is on the second tab; row 1 is the polystyrene layer, 0.12
					// m thick.
					Ui.Get<TabControl>(f, "tabControl").SelectedIndex = 1;
					Ui.Get<ListView>(f, "listViewLayers").Items[1].Selected = true;
					Ui.Get<NumericUpDown>(f, "numericUpDownLayerD").Value = 0.2m;
				};
				Ui.Answer(() => Ui.Get<Button>(view, "buttonPartitionEdit").PerformClick(),
					f => { thicker(f); Assert.Equal("0,2", Ui.Get<ListView>(f, "listViewLayers").Items[1].SubItems[1].Text); Ui.Get<Button>(f, "buttonCancel").PerformClick(); });
				Assert.Equal(4.48905, p.fR, 4);
				Assert.Equal(0.12, ((TMaterial)p.lLayers[1]).fD, 6);

				Ui.Answer(() => Ui.Get<Button>(view, "buttonPartitionEdit").PerformClick(),
					f => { thicker(f); Ui.Get<Button>(f, "buttonOk").PerformClick(); });
				// Only the polystyrene term changes: (0.2 − 0.12) / 0.038 ≈ 2.105 is added to R.
				Assert.Equal(4.48905 + 0.08 / 0.038, p.fR, 4);
				Assert.Equal(FormIso.DoubleToString(p.fR), Row(view).SubItems[3].Text);
				Dispose(form);
			});
		}

		[Fact]
		public void RemovedPartitionLeavesListAndObject()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				NewObject(form, "Dom");
				UserControlObject view = Ui.Get<UserControlObject>(form, "userControlObject");
				AddWall(form, view);
				// Removal asks first; Yes removes the row and the partition.
				Ui.Answer(() => Ui.Get<Button>(view, "buttonPartitionRemove").PerformClick(), Ui.Message("Usuwanie", DialogResult.Yes));
				Assert.Empty(view.listViewPartitions.Items);
				Assert.Empty(FormIso.tObject.lPartitions);
				Dispose(form);
			});
		}

		[Fact]
		public void ChangedLocationRefreshesZoneAndRows()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				NewObject(form, "Dom");
				UserControlObject view = Ui.Get<UserControlObject>(form, "userControlObject");
				TPartition p = AddWall(form, view);
				double before = p.fRsiCritical;
				Ui.Answer(() => Ui.Get<Button>(view, "buttonLocationChange").PerformClick(),
					f => { Ui.Get<ComboBox>(f, "comboBoxZone").SelectedIndex = 5; Ui.Get<Button>(f, "buttonOk").PerformClick(); });
				Assert.Equal("Polska - Strefa V", view.labelZone.Text);
				// Another zone's climate must give a different critical factor once the partition
				// is recalculated.
				Assert.NotEqual(before, p.fRsiCritical);
				Assert.Equal(FormIso.DoubleToString(p.fRsiCritical), Row(view).SubItems[5].Text);
				Dispose(form);
			});
		}

		[Fact]
		public void CloseObjectAsksToSaveAndReturnsToTheStartScreen()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				NewObject(form, "Dom");
				// The object is closed without saving; the answer No to the "Wyjście" question
				// lets the close go on.
				Ui.Answer(() => Ui.Get<MenuItem>(form, "menuItemFileCloseObject").PerformClick(), Ui.Message("Wyjście", DialogResult.No));
				Assert.Null(FormIso.tObject);
				Assert.True(Ui.Get<UserControlStart>(form, "userControlStart").Visible);
				Assert.Equal("Gallebex", form.Text);
				Dispose(form);
			});
		}

		[Fact]
		public void ExitAsksFirstAndNoKeepsTheWindow()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				// No keeps the window open; Yes lets it close.
				Ui.Answer(() => Ui.Get<MenuItem>(form, "menuItemFileExit").PerformClick(), Ui.Message("Wyjście", DialogResult.No));
				Assert.True(form.Visible);
				Ui.Answer(() => Ui.Get<MenuItem>(form, "menuItemFileExit").PerformClick(), Ui.Message("Wyjście", DialogResult.Yes));
				Assert.False(form.Visible);
				Dispose(form);
			});
		}

		[Fact]
		public void AboutAndAuthorsDialogsOpenFromTheHelpMenu()
		{
			Ui.Run(() =>
			{
				FormIso form = Ui.Start();
				Ui.Answer(() => Ui.Get<MenuItem>(form, "menuItemHelpIso").PerformClick(),
					f =>
					{
						Assert.IsType<FormInfo>(f);
						Assert.Contains("Gallebex", Ui.Get<Label>(f, "labelName").Text);
						// The about dialog shows a fixed version text.
						Assert.Equal("v. 1.0.000.X", Ui.Get<Label>(f, "labelVersion").Text);
						Ui.Get<Button>(f, "buttonOk").PerformClick();
					});
				Ui.Answer(() => Ui.Get<MenuItem>(form, "menuItemAuthors").PerformClick(),
					f => { Assert.IsType<FormAuthors>(f); Ui.Get<Button>(f, "buttonOk").PerformClick(); });
				Dispose(form);
			});
		}
	}
}
