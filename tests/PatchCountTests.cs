/*
 * Checks patch counts from ProfileTargetSecondCreateModel using the real calculator, the layout
 * lists from ProfilingPatchGenerator, and the second step's size check. SetUp gives the model a
 * factory whose data source is null, so no database is involved. It also gives the model a
 * RecordingShower that keeps each message and answers No to every question. CountAt sets the ink
 * limit on the model's current chart before asking for the count, so both the layout type and the
 * ink limit feed into the result.
 */
using System.Collections;
using System.Collections.Generic;
using ATSIICore.Profiling;
using GenericGUI;
using NUnit.Framework;
using ProfileLibraryMPL;
using ProfileTargetEditor.Create;
using ProxyPort;

namespace ProfileTargetEditor.Tests
{
	/// <summary>
	/// Patch counts of the chart layouts under the pre-ink limit, and the layout check of the
	/// second step with the real calculator.
	/// </summary>
	[TestFixture]
	public class PatchCountTests
	{
		private ProfileTargetSecondCreateModel m_model;
		private RecordingShower m_shower;

		[SetUp]
		public void SetUp()
		{
			m_shower = new RecordingShower();
			m_model = new ProfileTargetSecondCreateModel(new NoDBFactory(), new ProfileTargetCalculator(), m_shower);
		}

		private int CountAt(int iInkLimit)
		{
			m_model.ProfileTargetItem.TargetInkLimit = iInkLimit;
			return m_model.GetNumberOfPatches().NumberOfPatches;
		}

		[Test]
		public void LowerInkLimitGivesFewerPatchesForANumberedLayout()
		{
			m_model.SetTargetType(new ItemNumberOfPatch378());
			int iAt300 = CountAt(300);
			int iAt200 = CountAt(200);
			// The 378 layout holds 378 patches at full ink (see FullInkCountsEachCMYKLayoutWhole),
			// so a limit of 300 must drop some patches and a limit of 200 must drop more.
			Assert.Less(iAt300, 378);
			Assert.Less(iAt200, iAt300);
		}

		[Test]
		public void LayoutWithoutPreInkLimitKeepsItsCount()
		{
			m_model.SetTargetType(new ItemNumberOfPatchECI());
			Assert.IsFalse(m_model.NeedPreInkLimit(new ItemNumberOfPatchECI()));
			// ECI needs no pre-ink limit, so even at 200 it keeps the 1485 patches it has at full
			// ink.
			Assert.AreEqual(1485, CountAt(200));
		}

		[Test]
		public void FullInkCountsEachCMYKLayoutWhole()
		{
			// 400 stands for full ink in CMYK here, and the seven counts are compared in the
			// generator's list order.
			ArrayList layouts = new ProfilingPatchGenerator(new ItemColorSpaceCMYK(), 400).GetArrayPatchesNumber();
			List<int> counts = new List<int>();
			foreach (AItemNumberOfPatch layout in layouts)
			{
				counts.Add(layout.NumberOfPatches);
			}
			CollectionAssert.AreEqual(new[] { 378, 530, 917, 1379, 2989, 1485, 1617 }, counts);
		}

		[Test]
		public void CMYKOffersSevenLayoutsAndEachMultiInkSpaceOne()
		{
			ProfilingPatchGenerator generator = new ProfilingPatchGenerator(new ItemColorSpaceCMYK(), 400);
			Assert.AreEqual(7, generator.GetArrayPatchesNumber().Count);
			// Asked a second time; the second call must still give 7.
			Assert.AreEqual(7, generator.GetArrayPatchesNumber().Count);
			AItemColorSpace[] spaces = { new ItemColorSpace5Colors(), new ItemColorSpace6Colors(), new ItemColorSpace7Colors(), new ItemColorSpace8Colors() };
			foreach (AItemColorSpace space in spaces)
			{
				// Each multi-ink space is built at its own maximum total ink, and ToString names
				// the space if the assertion fails.
				Assert.AreEqual(1, new ProfilingPatchGenerator(space, (uint)space.GetMaxTotalInkAvailable()).GetArrayPatchesNumber().Count, space.ToString());
			}
		}

		[Test]
		public void NoPatchPerRowIsRefused()
		{
			// A 6 mm custom patch does not fit in a 5 mm chart.
			Assert.IsFalse(m_model.CheckValidOutputTargetSize(378, eApertureType.Custom, 5d, 6d, 6d, 36));
			// The refusal shows only this message and asks no question.
			CollectionAssert.AreEqual(new[] { "Not a valid profile chart definition. There must be at least one patch per row." }, m_shower.Messages);
		}

		[Test]
		public void SeveralPagesAskAndNoRefuses()
		{
			// 31 small patches per 100 mm row: 2989 patches take 97 rows, 3 pages of 36 rows.
			Assert.IsFalse(m_model.CheckValidOutputTargetSize(2989, eApertureType.ApertureSizeSmall, 100d, 0d, 0d, 36));
			// The RecordingShower answers No to the page question, so the check returns false with
			// only that question recorded.
			CollectionAssert.AreEqual(new[] { "This profile chart results in 3 pages. Do you want to continue?" }, m_shower.Messages);
		}

		private class NoDBFactory : ProfilingTargetDataSourceFactory
		{
			/// <summary>
			/// Returns null so the model never gets a data source; these tests only count patches
			/// and check sizes.
			/// </summary>
			public override DBTemplateProfilingTargetDataSource GetDBTemplateTargetDataSource()
			{
				return null;
			}
		}

		/// <summary>
		/// Records each message and answers No.
		/// </summary>
		private class RecordingShower : Shower
		{
			public readonly List<string> Messages = new List<string>();

			public RecordingShower() : base(null) { }

			public override void PopupMessageBox(string message)
			{
				Messages.Add(message);
			}

			public override bool PopupYesNoMessageBox(string message, string title)
			{
				Messages.Add(message);
				return false;
			}
		}
	}
}
