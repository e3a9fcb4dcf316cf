/*
 * Tests exporting a chart to a file and importing it back through the library screen's handlers.
 * SetUp gives one chart named Six a non-default value in every field that the import test checks.
 * It opens a TestLibrary over a database holding that chart, points the shower's file dialogs at a
 * temp file, selects Six and exports it, so each test starts with an exported file on disk. The
 * tests then import into a second empty library, into the same library, or from files that are
 * locked, overwritten or hold another serialized type. They read the outcome from the shower's
 * recorded messages and from the stored rows.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using ATSIICore.Profiling;
using NUnit.Framework;
using ProxyPort;

namespace ProfileTargetEditor.Tests
{
	/// <summary>
	/// Export of a chart to a .pft file and its import.
	/// </summary>
	[TestFixture]
	public class ExportImportTests
	{
		private TestLibrary m_source;
		/// <summary>
		/// Temp file that the export writes and the imports read; the shower returns it from both
		/// file dialogs.
		/// </summary>
		private string m_file;

		[SetUp]
		public void SetUp()
		{
			ProfilingTargetItem chart = TestLibrary.Chart("Six");
			chart.TargetScrambled = true;
			chart.TargetColorSpace = mgColorSpace.mgColorSpaceN6CHAN;
			chart.TargetInkLimit = 350;
			chart.TargetType = mgOutputTargetType.mgOutputTargetTypeExtreme;
			chart.TargetSubtype = mgOutputTargetSubType.mgOutputTargetSubTypeNChannel;
			chart.Size = 300.5;
			chart.Aperture = eApertureType.eApertureCustom;
			chart.PatchWidth = 4.5;
			chart.PatchHeight = 5.25;
			chart.PatchNumRows = 7;
			// Two spot colours with distinct positions, libraries and names, so the import test
			// can check each field and their order.
			chart.SpotColors = new[] { new SpotColor(1, "Library 1", "Orange"), new SpotColor(2, "Library 2", "Green") };
			m_source = TestLibrary.Open(chart);
			m_file = Path.GetTempFileName();
			// The shower answers the export and import dialogs with this path, so no dialog opens.
			m_source.Shower.FileName = m_file;
			m_source.Select("Six");
			m_source.Export();
		}

		[TearDown]
		public void TearDown()
		{
			m_source.Close();
			File.Delete(m_file);
		}

		[Test]
		public void ImportIntoAnotherDatabaseBringsBackEveryField()
		{
			TestLibrary target = TestLibrary.Open();
			try
			{
				target.Shower.FileName = m_file;
				target.Import();
				// The second library started empty, so the only listed name must be the imported
				// chart.
				Assert.AreEqual("Six", target.ListedNames());
				ProfilingTargetItem chart = target.Stored()[0];
				Assert.AreEqual("Six", chart.Name);
				Assert.IsTrue(chart.TargetScrambled);
				Assert.AreEqual(mgColorSpace.mgColorSpaceN6CHAN, chart.TargetColorSpace);
				Assert.AreEqual(350, chart.TargetInkLimit);
				Assert.AreEqual(mgOutputTargetType.mgOutputTargetTypeExtreme, chart.TargetType);
				Assert.AreEqual(mgOutputTargetSubType.mgOutputTargetSubTypeNChannel, chart.TargetSubtype);
				Assert.AreEqual(300.5, chart.Size);
				Assert.AreEqual(eApertureType.eApertureCustom, chart.Aperture);
				Assert.AreEqual(4.5, chart.PatchWidth);
				Assert.AreEqual(5.25, chart.PatchHeight);
				Assert.AreEqual(7, chart.PatchNumRows);
				Assert.AreEqual(2, chart.SpotColors.Length);
				Assert.AreEqual("1 Library 1 Orange", chart.SpotColors[0].Position + " " + chart.SpotColors[0].LibName + " " + chart.SpotColors[0].ClrName);
				Assert.AreEqual("2 Library 2 Green", chart.SpotColors[1].Position + " " + chart.SpotColors[1].LibName + " " + chart.SpotColors[1].ClrName);
			}
			finally
			{
				target.Close();
			}
		}

		[Test]
		public void ImportOfAStoredNameIsRefused()
		{
			// Imports the file back into the library it came from, where Six is still stored; the
			// refusal message is expected and the stored count stays at 1.
			m_source.Import();
			Assert.AreEqual("The database already contains a Profile Chart named Six.", m_source.Shower.Messages[0]);
			Assert.AreEqual(1, m_source.Stored().Length);
		}

		[Test]
		public void ExportToAFileOpenElsewhereShowsTheError()
		{
			// FileShare.None makes any other open of the file fail while this stream lives, so the
			// export fails and only its error message is recorded.
			using (new FileStream(m_file, FileMode.Open, FileAccess.Read, FileShare.None))
			{
				m_source.Export();
			}
			CollectionAssert.AreEqual(new[] { "An error has occurred while exporting the selected chart." }, m_source.Shower.Messages);
		}

		[Test]
		public void ImportReadsAFileThatIsOpenElsewhereForReading()
		{
			TestLibrary target = TestLibrary.Open();
			try
			{
				target.Shower.FileName = m_file;
				// This stream shares the file for reading only, so the import succeeds only if it
				// asks for read access and not write access.
				using (new FileStream(m_file, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					target.Import();
				}
				Assert.AreEqual("Six", target.ListedNames());
			}
			finally
			{
				target.Close();
			}
		}

		/// <summary>
		/// A type that is not part of a chart; it notes when a file's reader makes one.
		/// </summary>
		[Serializable]
		public class NotAChart : IDeserializationCallback
		{
			/// <summary>
			/// Set by OnDeserialization, which SoapFormatter calls once it has built the object;
			/// the test clears it before the import and expects it to stay false.
			/// </summary>
			public static bool Made;

			public void OnDeserialization(object sender)
			{
				Made = true;
			}
		}

		[Test]
		public void ImportOfAnotherTypeMakesNoneOfItAndStoresNothing()
		{
			using (FileStream stream = File.Create(m_file))
			{
				// Overwrites the exported chart with a well-formed SOAP stream whose root is this
				// foreign type.
				new SoapFormatter().Serialize(stream, new NotAChart());
			}
			NotAChart.Made = false;
			m_source.Shower.FileName = m_file;
			m_source.Import();
			// Still false: the import failed without building a NotAChart, because building one
			// would have run the callback.
			Assert.IsFalse(NotAChart.Made);
			// EndsWith allows other text before the fixed sentence.
			StringAssert.EndsWith("An error has occurred while importing a profiling chart.", m_source.Shower.Messages[0]);
			// Only the chart from SetUp is stored.
			Assert.AreEqual(1, m_source.Stored().Length);
		}

		[Test]
		public void ImportOfAFileThatIsNotAChartShowsTheErrorAndStoresNothing()
		{
			// Plain text replaces the export and is read by a library whose database is empty.
			File.WriteAllText(m_file, "not a chart");
			TestLibrary target = TestLibrary.Open();
			try
			{
				target.Shower.FileName = m_file;
				target.Import();
				StringAssert.EndsWith("An error has occurred while importing a profiling chart.", target.Shower.Messages[0]);
				Assert.AreEqual(0, target.Stored().Length);
			}
			finally
			{
				target.Close();
			}
		}
	}
}
