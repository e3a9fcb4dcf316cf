/*
 * NUnit tests that run the create and edit chart dialogs end to end. SetUp builds the editor model
 * over a create launcher whose model launches the second dialog. Both constructors are subclassed
 * so that each dialog they build runs a test delegate once shown. The delegates act as the user
 * through Find, Click, Pick and Type on named controls. A failure inside a delegate is kept in a
 * static field and closes the dialog, and Launch rethrows it after LaunchCreate or LaunchEdit
 * returns. Assertions then read the stored data source and the messages the TestShower recorded.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Profiling;
using NUnit.Framework;
using ProfileTargetEditor.Create;
using ProxyPort;
using XRite.UI.Scalable.Control;
using XRite.Utility.IniFile;

namespace ProfileTargetEditor.Tests
{
	/// <summary>
	/// Creating and editing a chart through the two setup dialogs, joined as Program joins them; the
	/// test plays the user once each dialog is shown.
	/// </summary>
	[TestFixture]
	public class CreateEditTests
	{
		/// <summary>
		/// Overrides the view factory so each first-dialog form passes through Driven before it is
		/// returned; Drive must be set before Launch.
		/// </summary>
		private class DrivenCreateConstructor : ProfileTargetCreateConstructor
		{
			public Action<Form> Drive;

			/// <summary>
			/// Builds the base over an ATS2IniFile on a TestingINIFileFactory and the shared
			/// TestShower.
			/// </summary>
			public DrivenCreateConstructor(TestShower shower) : base(new ATS2IniFile(new TestingINIFileFactory()), shower) {}

			public override IProfileTargetCreateView CreateProfileTargetCreateView()
			{
				return (IProfileTargetCreateView)Driven((Form)base.CreateProfileTargetCreateView(), Drive);
			}
		}

		/// <summary>
		/// Same hook for the second dialog, whose factory method has the same name but returns the
		/// second view interface.
		/// </summary>
		private class DrivenSecondCreateConstructor : ProfileTargetSecondCreateConstructor
		{
			public Action<Form> Drive;

			public DrivenSecondCreateConstructor(TestShower shower) : base(shower) {}

			public override IProfileTargetSecondCreateView CreateProfileTargetCreateView()
			{
				return (IProfileTargetSecondCreateView)Driven((Form)base.CreateProfileTargetCreateView(), Drive);
			}
		}

		/// <summary>
		/// Static because the Shown handlers added by the static Driven write it; SetUp clears it
		/// so one test's failure cannot leak into another.
		/// </summary>
		private static Exception m_failure;
		private TestDataSourceFactory m_factory;
		private TestShower m_shower;
		private DrivenCreateConstructor m_first;
		private DrivenSecondCreateConstructor m_second;
		private ProfileTargetEditorModel m_model;
		private Form m_owner;

		[SetUp]
		public void SetUp()
		{
			m_failure = null;
			m_factory = new TestDataSourceFactory();
			m_shower = new TestShower();
			// A shown owner form is handed both to the create model and to each launch.
			m_owner = new Form();
			m_owner.Show();
			// Built inner to outer: the create model takes the second launcher, and the editor
			// model takes the create launcher.
			m_second = new DrivenSecondCreateConstructor(m_shower);
			ProfileTargetSecondCreateModel secondModel = new ProfileTargetSecondCreateModel(m_factory, new ProfileTargetCalculator(), m_shower);
			ProfileTargetCreateModel createModel = new ProfileTargetCreateModel(m_owner, new ProfileTargetSecondCreateLauncher(secondModel, m_second),
				new ProfilingTargetItem(), EApplicationType.ProfileTargetEditor);
			m_first = new DrivenCreateConstructor(m_shower);
			m_model = new ProfileTargetEditorModel(new ProfileTargetCreateLauncher(createModel, m_first), m_factory);
			m_model.ReloadItemNames();
		}

		[TearDown]
		public void TearDown()
		{
			m_owner.Close();
			// Removes the file at the factory's FilePath after each test.
			System.IO.File.Delete(m_factory.FilePath);
		}

		[Test]
		public void CreateStoresTheChartWithTheValuesShown()
		{
			m_first.Drive = delegate(Form dlg)
			{
				Assert.AreEqual("Create: Profile Chart", dlg.Text);
				((IProfileTargetCreateView)dlg).ProfileTargetName = "Chart A";
				// Index 2 is expected to give the six-colour space, hence the ink limit of 600,
				// which is 6 × 100.
				Pick(dlg, "m_listPrinterType", 2);
				Click(dlg, "m_btnScrambledPatches");
				Click(dlg, "m_btnNext");
			};
			m_second.Drive = delegate(Form dlg)
			{
				Click(dlg, "m_btnMediumAperture");
				Type(dlg, "m_btnOutputTargetLength", "100");
				Click(dlg, "m_btnSaveTarget");
			};
			Launch(false);

			ProfilingTargetItem stored = Stored.GetProfilingTargetByName(null, "Chart A");
			Assert.AreEqual(mgColorSpace.MG_SIX_COLOR, stored.TargetColorSpace);
			Assert.AreEqual(600, stored.TargetInkLimit);
			Assert.IsTrue(stored.TargetScrambled);
			Assert.AreEqual(eApertureType.ApertureSizeMedium, stored.Aperture);
			Assert.AreEqual(ProfileTargetPatch.DefaultPatchHeightMedium, stored.PatchHeight);
			Assert.AreEqual(100d, stored.Size);
			// 31 patches fit in 100 mm at 3.18 mm a patch.
			Assert.AreEqual(Math.Ceiling(((ProfileLibraryMPL.AItemNumberOfPatch)new ProfilingPatchGenerator(new ProfileLibraryMPL.ItemColorSpace6Colors(), 600).GetArrayPatchesNumber()[0]).NumberOfPatches / 31d), stored.PatchNumRows);
			// Reloaded because the names list read in SetUp predates the new chart.
			m_model.ReloadItemNames();
			CollectionAssert.Contains(m_model.GetItemNames(), "Chart A");
		}

		[Test]
		public void EditShowsTheStoredChartAndReplacesIt()
		{
			ProfilingTargetItem item = TestLibrary.Chart("Chart B");
			item.TargetColorSpace = mgColorSpace.MG_FIVE_COLOR;
			item.TargetInkLimit = 450;
			int id = Stored.AddProfilingTargetItem(null, item);
			m_model.ReloadItemNames();
			// Index 0 selects the only stored chart, which Launch(true) then edits.
			m_model.ItemListIndex = 0;
			m_first.Drive = delegate(Form dlg)
			{
				Assert.AreEqual("Edit: Profile Chart", dlg.Text);
				// In edit mode the name field is disabled.
				Assert.IsFalse(Find(dlg, "m_btnProfileTargetName").Enabled);
				Assert.AreEqual(mgColorSpace.MG_FIVE_COLOR, ((IProfileTargetCreateView)dlg).PrinterType);
				Click(dlg, "m_btnNext");
			};
			m_second.Drive = delegate(Form dlg)
			{
				Assert.AreEqual(450f, ((IProfileTargetSecondCreateView)dlg).PreInkLimiting);
				Type(dlg, "m_btnOutputTargetLength", "300");
				Click(dlg, "m_btnSaveTarget");
			};
			Launch(true);

			// Still one chart, with the same ID, so the edit replaced the stored item rather than
			// adding one.
			Assert.AreEqual(1, Stored.GetTargetList().Length);
			ProfilingTargetItem stored = Stored.GetProfilingTargetByName(null, "Chart B");
			Assert.AreEqual(300d, stored.Size);
			Assert.AreEqual(id, stored.ID);
		}

		[Test]
		public void NextRefusesAnEmptyOrStoredName()
		{
			Stored.AddProfilingTargetItem(null, TestLibrary.Chart("Chart C"));
			m_model.ReloadItemNames();
			m_first.Drive = delegate(Form dlg)
			{
				// The first Next has an empty name and the second a stored one; both are refused
				// and the dialog stays open until Cancel closes it, so Launch can return.
				Click(dlg, "m_btnNext");
				((IProfileTargetCreateView)dlg).ProfileTargetName = "Chart C";
				Click(dlg, "m_btnNext");
				Assert.IsTrue(dlg.Visible);
				((Button)dlg.CancelButton).PerformClick();
			};
			Launch(false);

			// AreEqual requires exactly these two messages, in this order.
			CollectionAssert.AreEqual(new[] { "Please enter the Profile Chart name again.",
				"The database already contains a Profile Chart named Chart C." }, m_shower.Messages);
			Assert.AreEqual(1, Stored.GetTargetList().Length);
		}

		[Test]
		public void SaveRefusesALengthOver2032AndALimitUnder200()
		{
			m_first.Drive = delegate(Form dlg)
			{
				((IProfileTargetCreateView)dlg).ProfileTargetName = "Chart D";
				Click(dlg, "m_btnNext");
			};
			m_second.Drive = delegate(Form dlg)
			{
				// Both values are out of range; IsSubsetOf below allows other messages as well.
				Type(dlg, "m_btnOutputTargetLength", "2033");
				Type(dlg, "m_btnPreInkLimiting", "150");
				Click(dlg, "m_btnSaveTarget");
				((Button)dlg.CancelButton).PerformClick();
			};
			Launch(false);

			CollectionAssert.IsSubsetOf(new[] { "The Maximum Output Chart Length allowed is 2032",
				"The minimum PreInk limiting allowed is 200, Please try again." }, m_shower.Messages);
			Assert.AreEqual(0, Stored.GetTargetList().Length);
		}

		[Test]
		public void QualityAndApertureFollowTheUsersChoices()
		{
			m_first.Drive = delegate(Form dlg)
			{
				((IProfileTargetCreateView)dlg).ProfileTargetName = "Chart E";
				Click(dlg, "m_btnNext");
			};
			m_second.Drive = delegate(Form dlg)
			{
				IProfileTargetSecondCreateView view = (IProfileTargetSecondCreateView)dlg;
				Pick(dlg, "m_listBoxQuality", 2);
				// Measured before the limit is lowered; a limit of 250 keeps the selection but
				// must yield fewer patches.
				int fullInk = view.NumberOfPatches.NumberOfPatches;
				Type(dlg, "m_btnPreInkLimiting", "250");
				Assert.AreEqual(2, view.NumberOfPatchesSelectedIndex);
				Assert.Less(view.NumberOfPatches.NumberOfPatches, fullInk);
				Assert.IsTrue(Find(dlg, "m_btnPreInkLimiting").Enabled);
				// Quality index 5 disables the pre-ink field.
				Pick(dlg, "m_listBoxQuality", 5);
				Assert.IsFalse(Find(dlg, "m_btnPreInkLimiting").Enabled);
				Assert.IsFalse(Find(dlg, "m_btnCustomWidth").Visible);
				Click(dlg, "m_btnCustomAperture");
				Assert.IsTrue(Find(dlg, "m_btnCustomWidth").Visible && Find(dlg, "m_btnCustomHeight").Visible);
				((Button)dlg.CancelButton).PerformClick();
			};
			Launch(false);
		}

		[Test]
		public void QualityCanBeSetBeforeAnyoneListens()
		{
			// Sets NumberOfPatches on a fresh dialog with no listener attached; the test passes if
			// nothing throws.
			using (DlgProfileTargetSecondCreate dlg = new DlgProfileTargetSecondCreate())
			{
				dlg.NumberOfPatches = new ProfileLibraryMPL.ItemNumberOfPatch378();
			}
		}

		private DBTemplateProfilingTargetDataSource Stored
		{
			get { return m_factory.GetDBTemplateTargetDataSource(); }
		}

		private void Launch(bool bEditing)
		{
			if (bEditing)
				m_model.LaunchEdit(m_owner, m_model.GetProfilingSelectedTarget());
			else
				m_model.LaunchCreate(m_owner, new ProfilingTargetItem());
			// Rethrows the first failure caught inside a dialog, so NUnit reports it against the
			// test.
			if (m_failure != null)
				throw m_failure;
		}

		/// <summary>
		/// Runs the test's steps once the dialog is shown; a failure closes it and is rethrown by
		/// Launch.
		/// </summary>
		private static Form Driven(Form dlg, Action<Form> drive)
		{
			// The handler runs while the dialog is open, so the steps act on live controls.
			dlg.Shown += delegate
			{
				try
				{
					drive(dlg);
				}
				catch (Exception ex)
				{
					// Only the first failure is kept; closing the dialog lets the launch call
					// return.
					m_failure = m_failure ?? ex;
					dlg.Close();
				}
			};
			return dlg;
		}

		private static Control Find(Form dlg, string name)
		{
			// Searches child controls recursively and takes the first match; a missing name throws
			// IndexOutOfRangeException.
			return dlg.Controls.Find(name, true)[0];
		}

		private static void Click(Form dlg, string name)
		{
			((Button)Find(dlg, name)).PerformClick();
		}

		/// <summary>
		/// Picks a list entry as the user does.
		/// </summary>
		private static void Pick(Form dlg, string name, int index)
		{
			// Sets the index on each ListBox child of the named control; a control with no ListBox
			// child is left unchanged.
			foreach (Control control in Find(dlg, name).Controls)
			{
				if (control is ListBox)
					((ListBox)control).SelectedIndex = index;
			}
		}

		/// <summary>
		/// Types into a numeric field and leaves it, as the user does.
		/// </summary>
		private static void Type(Form dlg, string name, string text)
		{
			// The first child of the numeric field is taken as its text box.
			Control box = ((BtnNumericEditable)Find(dlg, name)).Controls[0];
			box.Text = text;
			// OnLeave is protected, so it is invoked by reflection to run the field's leave
			// handling as losing focus would.
			typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
		}
	}
}
