/*
 * Drives the library screen's list and handlers over a database seeded in SetUp with charts B and
 * A. Each test checks both what is stored, read through a fresh connection, and what the list
 * shows. Names for the name dialog and yes/no answers are queued on the TestShower before a
 * handler is called, and the dialogs and messages it records are asserted afterwards.
 */
using NUnit.Framework;

namespace ProfileTargetEditor.Tests
{
	/// <summary>
	/// The library screen's jobs on a database of the test's own.
	/// </summary>
	[TestFixture]
	public class LibraryTests
	{
		private TestLibrary m_library;

		[SetUp]
		public void SetUp()
		{
			m_library = TestLibrary.Open(TestLibrary.Chart("B"), TestLibrary.Chart("A"));
		}

		[TearDown]
		public void TearDown()
		{
			m_library.Close();
		}

		[Test]
		public void ListsStoredChartsAndTurnsButtonsOnWhenOneIsSelected()
		{
			// Seeded as B then A but listed as A,B, so the list is expected to be sorted by name.
			Assert.AreEqual("A,B", m_library.ListedNames());
			Assert.IsTrue(m_library.Button("Create").Enabled && m_library.Button("Import").Enabled);
			foreach (string button in new[] { "Edit", "Duplicate", "Rename", "Delete", "Export" })
			{
				// With nothing selected, only Create and Import are enabled; the message argument
				// names the button that failed.
				Assert.IsFalse(m_library.Button(button).Enabled, button);
			}
			m_library.Select("B");
			foreach (string button in new[] { "Edit", "Duplicate", "Rename", "Delete", "Export" })
			{
				Assert.IsTrue(m_library.Button(button).Enabled, button);
			}
		}

		[Test]
		public void DuplicateStoresACopyUnderTheNewName()
		{
			m_library.Select("A");
			m_library.Shower.Names.Enqueue("A copy");
			m_library.Duplicate();
			Assert.AreEqual("Duplicate Profile Chart: A", m_library.Shower.Dialogs[0]);
			Assert.AreEqual("A,A copy,B", m_library.StoredNames());
			Assert.AreEqual("A,A copy,B", m_library.ListedNames());
		}

		[Test]
		public void DuplicateCancelledStoresNothing()
		{
			m_library.Select("A");
			// A null name makes the shower answer Cancel.
			m_library.Shower.Names.Enqueue(null);
			m_library.Duplicate();
			Assert.AreEqual("A,B", m_library.StoredNames());
		}

		[Test]
		public void RenameStoresAndListsTheChartUnderTheNewName()
		{
			// Stored()[0] is A here, and after the rename C sorts after B at index 1, so both
			// reads refer to the same chart.
			int id = m_library.Stored()[0].ID;
			m_library.Select("A");
			m_library.Shower.Names.Enqueue("C");
			m_library.Rename();
			Assert.AreEqual("Rename Profile Chart: A", m_library.Shower.Dialogs[0]);
			Assert.AreEqual("B,C", m_library.StoredNames());
			Assert.AreEqual(id, m_library.Stored()[1].ID);
			Assert.AreEqual("B,C", m_library.ListedNames());
		}

		[Test]
		public void EmptyAndStoredNamesAreRefusedAndAskedAgain()
		{
			m_library.Select("A");
			// The empty name and then the taken name B each show a message and reopen the dialog.
			// C is accepted on the third showing, which gives 3 dialogs and 2 messages.
			m_library.Shower.Names.Enqueue("");
			m_library.Shower.Names.Enqueue("B");
			m_library.Shower.Names.Enqueue("C");
			m_library.Rename();
			Assert.AreEqual(3, m_library.Shower.Dialogs.Count);
			Assert.AreEqual(2, m_library.Shower.Messages.Count);
			StringAssert.Contains("B", m_library.Shower.Messages[1]);
			Assert.AreEqual("B,C", m_library.StoredNames());
		}

		[TestCase(true, "B")]
		[TestCase(false, "A,B")]
		public void DeleteAsksAndRemovesOnlyOnYes(bool yes, string remaining)
		{
			m_library.Select("A");
			m_library.Shower.YesNoAnswer = yes;
			m_library.Delete();
			// The confirmation is shown whatever the answer, and A is deleted only on Yes.
			Assert.AreEqual("Profile Chart [A] will be permanently deleted. Are you sure?", m_library.Shower.Messages[0]);
			Assert.AreEqual(remaining, m_library.StoredNames());
			Assert.AreEqual(remaining, m_library.ListedNames());
		}
	}
}
