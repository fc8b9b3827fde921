using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Iso.Tests
{
	/// <summary>
	/// Drives the program's forms: reads their controls and answers the modal dialogs that a
	/// click opens, one handler per dialog in the order they appear.
	/// </summary>
	static class Ui
	{
		public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

		static BlockingCollection<Action> work;

		/// <summary>
		/// Runs a test's body on the one thread that owns every form of the tests.
		/// </summary>
		public static void Run(Action body)
		{
			if (work == null)
			{
				work = new BlockingCollection<Action>();
				Thread thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
				thread.IsBackground = true;
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();
			}
			Exception error = null;
			ManualResetEvent done = new ManualResetEvent(false);
			work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
			done.WaitOne();
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		public static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		public static void Call(object owner, string name, params object[] args)
		{
			owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
		}

		/// <summary>
		/// Runs the action; each modal dialog that opens meanwhile (MessageBoxes included) is
		/// handed to the next handler. A dialog left without a handler is cancelled and fails the
		/// test.
		/// </summary>
		public static void Answer(Action action, params Action<Form>[] handlers)
		{
			Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
			HashSet<Form> running = new HashSet<Form>();
			bool pending = false;
			Exception failure = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			// A tick only picks the dialog on top; the handler runs later from the message loop,
			// since the timer does not tick again while its own handler runs.
			timer.Tick += delegate
			{
				Form top = null;
				foreach (Form f in Application.OpenForms)
					if (f.Modal && f.Visible && f.DialogResult == DialogResult.None) top = f;
				if (top == null || pending || running.Contains(top)) return;
				if (queue.Count == 0 || failure != null)
				{
					if (failure == null) failure = new Exception("Unexpected dialog: " + top.Text);
					top.DialogResult = DialogResult.Cancel;
					return;
				}
				Action<Form> handler = queue.Dequeue();
				pending = true;
				top.BeginInvoke((MethodInvoker)delegate
				{
					pending = false;
					running.Add(top);
					try { handler(top); }
					catch (Exception e) { failure = e; top.DialogResult = DialogResult.Cancel; }
					running.Remove(top);
				});
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			if (failure != null) throw failure;
			Assert.Empty(queue);
		}

		/// <summary>
		/// Answers a MessageBox after checking its caption.
		/// </summary>
		public static Action<Form> Message(string caption, DialogResult answer)
		{
			return f => { Assert.Equal(caption, f.Text); f.DialogResult = answer; };
		}

		/// <summary>
		/// Starts the program as Main does, its folder set as an install sets it (the test host's
		/// own arguments make FormIso read it from the registry).
		/// </summary>
		public static FormIso Start()
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\calsabex_mmc\\iso");
			object install = key.GetValue("iso_install_Gallebex");
			key.SetValue("iso_install_Gallebex", Folder);
			key.Close();
			FormIso.tObject = null;
			FormIso form = new FormIso();
			// The machine's own install folder is put back.
			key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\calsabex_mmc\\iso");
			if (install != null) key.SetValue("iso_install_Gallebex", install);
			else key.DeleteValue("iso_install_Gallebex");
			key.Close();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// A Polish climate zone, the shipped zones read once.
		/// </summary>
		public static TRegion Zone(string name)
		{
			if (TCountry.Get("Polska").lRegions.Count == 0) { CopyData(); TCountry.Init(); }
			return TRegion.Get(name, TCountry.Get("Polska"));
		}

		/// <summary>
		/// A layer whose Sd follows from µ and d (0.01 for an air layer).
		/// </summary>
		public static TMaterial Layer(string name, double d, double lambda, double mi, bool air = false)
		{
			TMaterial m = new TMaterial();
			m.sName = name; m.fD = d; m.fLambda = lambda; m.fMi = mi; m.bAir = air;
			m.fSd = air ? 0.01 : mi * d;
			return m;
		}

		/// <summary>
		/// A vapour barrier foil given by its Sd of 20 m.
		/// </summary>
		public static TMaterial Foil()
		{
			TMaterial m = Layer("Folia", 0.0002, 0.33, 100000);
			m.bSd = true; m.fSd = 20;
			return m;
		}

		/// <summary>
		/// A copy of the shipped data files in a folder of its own, made the program's folder.
		/// </summary>
		public static string CopyData()
		{
			string folder = Path.Combine(Path.GetTempPath(), "iso-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			foreach (string name in new string[] { "Country.dat", "Materials.dat", "MaterialsUser.dat" })
				File.Copy(Path.Combine(Folder, name), Path.Combine(folder, name));
			Stream.TStream.sPath = folder + "/";
			return folder;
		}
	}
}
