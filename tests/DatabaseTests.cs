/*
 * Checks how charts saved through the second setup step's model end up in a temp SQLite database:
 * a save replacing a chart by name, an edit keeping its ID, a rename, and the remove check. SetUp
 * builds a fresh factory and model for each test. Save pushes a chart through the model, and
 * Reopen reads through a new data source from the same factory, so the assertions see what was
 * written rather than objects held in memory. TearDown deletes the factory's temp file.
 */
using System.IO;
using ATSIICore.Profiling;
using NUnit.Framework;
using ProfileTargetEditor.Create;

namespace ProfileTargetEditor.Tests
{
	/// <summary>
	/// The stored charts on a database of the test's own.
	/// </summary>
	[TestFixture]
	public class DatabaseTests
	{
		private TestDataSourceFactory m_factory;
		private ProfileTargetSecondCreateModel m_model;

		[SetUp]
		public void SetUp()
		{
			m_factory = new TestDataSourceFactory();
			m_model = new ProfileTargetSecondCreateModel(m_factory, new ProfileTargetCalculator(), new TestShower());
		}

		[TearDown]
		public void TearDown()
		{
			// Deletes the file the factory got from Path.GetTempFileName, so no database carries
			// over into the next test.
			File.Delete(m_factory.FilePath);
		}

		private void Save(ProfilingTargetItem chart)
		{
			// The model stores whatever chart it currently holds, so the chart is set first and
			// saved second.
			m_model.ProfileTargetItem = chart;
			m_model.SaveProfilingTargetToDB();
		}

		/// <summary>
		/// The charts read back through a fresh connection.
		/// </summary>
		private DBTemplateProfilingTargetDataSource Reopen()
		{
			return m_factory.GetDBTemplateTargetDataSource();
		}

		[Test]
		public void SavingReplacesAChartOfTheSameName()
		{
			Save(TestLibrary.Chart("A"));
			ProfilingTargetItem second = TestLibrary.Chart("A");
			second.TargetInkLimit = 300;
			Save(second);
			ProfilingTargetItem[] stored = Reopen().GetTargetList();
			// One row, not two: saving a second chart named A replaced the first, and its ink
			// limit of 300 is what was kept.
			Assert.AreEqual(1, stored.Length);
			Assert.AreEqual(300, stored[0].TargetInkLimit);
		}

		[Test]
		public void SavingAnEditedChartKeepsItsID()
		{
			Save(TestLibrary.Chart("A"));
			Save(TestLibrary.Chart("B"));
			// Read back from the database so that the edited chart carries the ID it was stored
			// under.
			ProfilingTargetItem edited = Reopen().GetProfilingTargetByName(null, "A");
			int id = edited.ID;
			edited.TargetScrambled = true;
			Save(edited);
			ProfilingTargetItem stored = Reopen().GetProfilingTargetByName(null, "A");
			Assert.AreEqual(id, stored.ID);
			Assert.IsTrue(stored.TargetScrambled);
			// Still two charts: saving the edited A updated it in place instead of adding a third
			// row.
			Assert.AreEqual(2, Reopen().GetTargetList().Length);
		}

		[Test]
		public void RenameKeepsTheChartUnderTheNewName()
		{
			Save(TestLibrary.Chart("A"));
			int id = Reopen().GetProfilingTargetByName(null, "A").ID;
			Reopen().RenameProfilingTarget(null, "A", "C");
			// After the rename, the old name finds nothing and the new name finds the same ID.
			Assert.IsNull(Reopen().GetProfilingTargetByName(null, "A"));
			Assert.AreEqual(id, Reopen().GetProfilingTargetByName(null, "C").ID);
		}

		[Test]
		public void AChartNotStoredCannotBeRemoved()
		{
			Save(TestLibrary.Chart("A"));
			Assert.IsTrue(Reopen().CanRemoveProfilingTarget(null, "A"));
			// X was never saved, so it is reported as not removable.
			Assert.IsFalse(Reopen().CanRemoveProfilingTarget(null, "X"));
		}
	}
}
