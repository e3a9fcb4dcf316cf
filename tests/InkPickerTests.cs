/*
 * Builds the spot-ink picker view together with its model, its colour library model and a
 * presenter around a chart, shows the view, and drives it through the colour library control and
 * its buttons. Open wires the presenter to the given chart and to an ink-well labeler for
 * iNumberOfInks inks. The tests read the wells from the view and the picked inks from the model,
 * and check what Save or Cancel writes back to the chart's SpotColors. TearDown disposes the view.
 */
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.ColorLibrary;
using ATSIICore.Inks;
using ATSIICore.Profiling;
using ColorBarEditor;
using ColorLibrary.UI;
using NUnit.Framework;
using XRite.ColorEnumerations;
using XRite.Utility.IniFile;

namespace ProfileTargetEditor.Tests
{
	/// <summary>
	/// The spot-ink picker of a 6-colour chart, built as the first dialog's Inks button builds it.
	/// </summary>
	[TestFixture]
	public class InkPickerTests
	{
		private FrmInkColorChanger m_view;
		private InkColorChangerModel m_model;
		private ColorLibraryModel m_colorModel;

		/// <summary>
		/// iNumberOfInks counts all the chart's inks. With the labeler's 4u, the tests expect 6
		/// inks to give two wells labelled 5 and 6, 7 inks to give three wells, and 5 inks to give
		/// one.
		/// </summary>
		private void Open(ProfilingTargetItem item, int iNumberOfInks = 6)
		{
			ATS2IniFile ini = new ATS2IniFile(new TestingINIFileFactory());
			m_model = new InkColorChangerModel(new InkWellsInterface(), EIllumObs.Illum_M1, EDensityStatus.Status_T, EApplicationType.ProfileTargetEditor);
			m_view = new FrmInkColorChanger();
			m_colorModel = new ColorLibraryModel(new ColorDataSourceFactory(), EIllumObs.Illum_M1, EDensityStatus.Status_T,
				EApplicationType.ProfileTargetEditor, ini);
			new InkColorChangerProfilingPresenter(m_view, item, m_colorModel, new ProfilingInkUnitLabeler(iNumberOfInks, 4u), m_model,
				new ColorLibraryControllerConstructor(), new InkColorChangerConstructor(), new ColorDataSourceFactory(), ini);
			m_view.Show();
		}

		private static Button FindButton(Control parent, string text)
		{
			foreach (Control child in parent.Controls)
			{
				// Depth-first: a child that is not the wanted button is itself searched, so
				// buttons nested inside panels or user controls are found too.
				Button found = child is Button && child.Text == text ? (Button)child : FindButton(child, text);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		[TearDown]
		public void CloseView()
		{
			m_view.Dispose();
		}

		[Test]
		public void PickedColorsAreSavedAndShownAgain()
		{
			ProfilingTargetItem item = new ProfilingTargetItem();
			Open(item);
			InkWellSelectionUserControl wells = m_view.InkWellSelectionUserControl;
			Assert.AreEqual(2, wells.VisibleInkWells);
			Assert.AreEqual(new string[] { "5", "6" }, wells.Labels);
			// Wells are numbered from 1, and the first spot well is selected on open. The test
			// expects Save to be off with none or one of the two wells filled, and on only once
			// both are filled.
			Assert.AreEqual(1, wells.SelectedInkWell);
			Assert.IsFalse(m_view.InkPickerSaveButtonEnable);

			m_view.ColorLibraryUserControl.SelectLibrary(1);
			// Picks colour 0 of library 1 into the selected well 1, leaving well 2 empty.
			m_view.ColorLibraryUserControl.FireColorPickedEvent(0);
			Assert.AreEqual("Bright Orange", m_model.GetInk(1).GetColorName());
			Assert.IsNull(m_model.GetInk(2));
			Assert.IsFalse(m_view.InkPickerSaveButtonEnable);
			// Clicking the button labelled 6 selects the second well, so the next pick, colour 2,
			// fills it.
			FindButton(wells, "6").PerformClick();
			m_view.ColorLibraryUserControl.FireColorPickedEvent(2);
			Assert.IsTrue(m_view.InkPickerSaveButtonEnable);
			FindButton(m_view, "Save").PerformClick();
			Assert.AreEqual(DialogResult.OK, m_view.DialogResult);
			// Save writes the picked inks into the chart as spot colours, in well order.
			Assert.AreEqual(2, item.SpotColors.Length);
			Assert.AreEqual("Bright Inks", item.SpotColors[0].LibName);
			Assert.AreEqual("Bright Orange", item.SpotColors[0].ClrName);
			Assert.AreEqual("Bright Pink", item.SpotColors[1].ClrName);
			m_view.Dispose();

			// Editing the chart shows its colours again; closing without Save keeps them.
			Open(item);
			Assert.AreEqual("Bright Orange", m_model.GetInk(1).GetColorName());
			Assert.AreEqual("Bright Pink", m_model.GetInk(2).GetColorName());
			// The well's button shows the stored colour as its back colour, looked up by name in
			// the colour model.
			Assert.AreEqual(m_colorModel.GetCurrentTargetColor("Bright Pink").GetColor(), FindButton(m_view, "6").BackColor);
			Assert.IsTrue(m_view.InkPickerSaveButtonEnable);
			// A new pick followed by Cancel must leave the chart's first spot colour as it was
			// saved.
			m_view.ColorLibraryUserControl.FireColorPickedEvent(4);
			FindButton(m_view, "Cancel").PerformClick();
			Assert.AreEqual(DialogResult.Cancel, m_view.DialogResult);
			Assert.AreEqual("Bright Orange", item.SpotColors[0].ClrName);
		}

		[Test]
		public void AColorMissingFromTheLibraryLeavesOnlyItsWellEmpty()
		{
			ProfilingTargetItem item = new ProfilingTargetItem();
			// Three stored colours for three wells; the test expects the middle one not to load,
			// so GetInk(2) is null while its neighbours still load.
			item.SpotColors = new[] { new SpotColor(0, "Basic Inks", "Orange"), new SpotColor(1, "Bright Inks", "Bright Pink"), new SpotColor(2, "Basic Inks", "Green") };
			Open(item, 7);
			Assert.AreEqual("Orange", m_model.GetInk(1).GetColorName());
			Assert.IsNull(m_model.GetInk(2));
			Assert.AreEqual("Green", m_model.GetInk(3).GetColorName());
		}

		[Test]
		public void FewerWellsThanStoredColorsShowTheFirstColors()
		{
			ProfilingTargetItem item = new ProfilingTargetItem();
			item.SpotColors = new[] { new SpotColor(0, "Basic Inks", "Orange"), new SpotColor(1, "Basic Inks", "Green") };
			Open(item, 5);
			// Five inks leave a single well, so of the two stored colours only the first, Orange,
			// is shown.
			Assert.AreEqual(1, m_model.InkWellSize);
			Assert.AreEqual("Orange", m_model.GetInk(1).GetColorName());
		}
	}
}
