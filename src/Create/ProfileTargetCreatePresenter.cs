/*
 * Drives the first profile chart dialog. It subscribes to the view's events, fills the view from
 * the model's target item, and turns user actions into model calls. The ink button opens a
 * separate ink color dialog and replaces the model's item when that dialog returns OK. Next
 * validates the name, stores name, printer type and scrambling on the model, closes this dialog
 * and asks the model to open the second one.
 */
using System;
using ATSIICore;
using ATSIICore.ColorLibrary;
using ATSIICore.Inks;
using ATSIICore.Profiling;
using ColorBarEditor;
using ColorLibrary.UI;
using GenericGUI;
using ProfileLibraryMPL;
using ProfileTargetEditor.Create;
using XRite.ColorEnumerations;

namespace ProfileTargetEditor.Create
{
	public class ProfileTargetCreatePresenter
	{
		private readonly IProfileTargetCreateModel m_model;
		private readonly IProfileTargetCreateView m_view;
		private readonly Shower m_shower;
        /// <summary>
        /// Passed on to the color library and ink dialogs; it is not checked for null here.
        /// </summary>
        private readonly ATS2IniFile _ats2INIFile;

		public ProfileTargetCreatePresenter(IProfileTargetCreateModel model, IProfileTargetCreateView view,
		 Shower shower, ATS2IniFile ats2INIFile)
		{
			if(model == null)
				throw new ArgumentNullException("model");

			if(view == null)
				throw new ArgumentNullException("view");

           if (shower == null)
                throw new ArgumentNullException("shower");

			m_model = model;
			m_view = view;
			m_shower = shower;
            _ats2INIFile = ats2INIFile;
			// Handlers are attached before the view is filled. The view's IsEditing must already
			// be set, because InitCreateDialog reads it for the title.
			AddListeners();
            InitCreateDialog();
		
		}
        protected ProfileTargetCreatePresenter() { }

        private void AddListeners()
        {
            m_view.AddEnterProfileTargetName(OnEnterProfileTargetName);
            m_view.AddProfilingInkSelection(OnInkControlSelection);
            m_view.AddNextClickButton(OnNextClickButton);
            m_view.AddPrinterTypeItemSelected(OnPrinterTypeSelection);
            m_view.Load += OnViewLoad;
        }
 
        private void InitCreateDialog()
        {
            // Looks up the color space object by the item's stored color space. A key missing from
            // the table gives null, and the next line then fails.
            AItemColorSpace colorSpace = (AItemColorSpace)m_view.HashPrinterType[m_model.GetProfileTargetItem().TargetColorSpace];
            // Writes the item's saved ink limit into the color space object held by the view's
            // table.
            colorSpace.SetMaxTotalInk(m_model.GetProfileTargetItem().TargetInkLimit);
            
			m_view.InkColorEnabled = m_model.CheckPrinterTypeHasExtraInks(colorSpace.GetColorSpace());
            m_view.ProfileTargetName = m_model.GetProfileTargetItem().Name;
            m_view.PrinterType = m_model.GetProfileTargetItem().TargetColorSpace;
            m_view.ScrambledPatches = m_model.GetProfileTargetItem().TargetScrambled;
            // If the resource strings return their keys, editing yields the title "Edit: Profile
            // Chart" and creating yields "Create: Profile Chart".
            string dialogTitleFormat = (m_view.IsEditing) ? ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Edit: {0}") :
														   ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Create: {0}");
            m_view.SetTitle(string.Format(dialogTitleFormat, ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Profile Chart")));
        }

		private void OnEnterProfileTargetName()
		{
			try
			{
				// Only ApplicationException, which is raised for an empty name, becomes an error
				// box; other exceptions propagate to the view.
				m_model.SetProfileTargetName(m_view.ProfileTargetName);
			}
			catch(ApplicationException appExc)
			{
				m_shower.PopupErrorMessageBox(appExc);
			}

		}

		private void OnInkControlSelection()
		{
			// A fresh ink model, color library model and dialog are built on every click, with
			// illuminant M1 and status T fixed.
			InkColorChangerModel inkColorModel = new InkColorChangerModel(new InkWellsInterface(), EIllumObs.Illum_M1, EDensityStatus.Status_T,
				m_model.ApplicationType);

            FrmInkColorChanger view = new FrmInkColorChanger();
            ColorLibraryModel colorModel = new ColorLibraryModel(new ColorDataSourceFactory(), EIllumObs.Illum_M1, EDensityStatus.Status_T, 
														m_model.ApplicationType, _ats2INIFile);
            // The ink count comes from the printer type currently selected in the view, which may
            // not yet be stored on the model.
            int iNumberOfInks = ((AItemColorSpace)m_view.HashPrinterType[m_view.PrinterType]).NumberOfInks;
            ProfilingTargetItem profilingItem = m_model.GetProfileTargetItem();
            InkColorChangerProfilingPresenter presenter =
                new InkColorChangerProfilingPresenter(view, profilingItem, colorModel,
                                                    new ProfilingInkUnitLabeler(iNumberOfInks, 4u),
                                                    inkColorModel,
                                                    new ColorLibraryControllerConstructor(),
                                                    new InkColorChangerConstructor(), new ColorDataSourceFactory(), _ats2INIFile);
			
            // Only OK replaces the model's item with the presenter's result; any other result
            // leaves the item as it was.
            if (view.ShowDialog(m_view) == System.Windows.Forms.DialogResult.OK)
			{
				m_model.SetProfilingTargetItem(presenter.ProfilingTarget);
			}
			view.Dispose();
		}

		private void OnPrinterTypeSelection()
		{
			AItemColorSpace colorSpace = (AItemColorSpace)m_view.HashPrinterType[m_view.PrinterType];
			// Changing the printer type resets the item's ink limit to the new color space's
			// maximum, discarding any earlier limit.
			m_model.GetProfileTargetItem().TargetInkLimit = colorSpace.GetMaxTotalInkAvailable();
            m_view.InkColorEnabled = m_model.CheckPrinterTypeHasExtraInks(colorSpace.GetColorSpace());
		}

		private void OnNextClickButton()
		{
			try
			{
				// Values are stored only after validation passes. The name check throws when the
				// known names were never set, and the catch below shows that message.
				if (ValidateData())
				{
					m_model.SetProfileTargetScrambledPatches(m_view.ScrambledPatches);
					m_model.SetProfileTargetName(m_view.ProfileTargetName);
					m_model.SetProfilePrinterType(m_view.PrinterType);

					m_view.CloseDialog();
					m_model.LaunchDlgProfileTargetSecondCreate(m_view.IsEditing);
				}
			}
			catch(Exception exc)
			{
				m_shower.PopupMessageBox(exc.Message);
			}
			finally
			{
				// Runs on success, failure and rejected validation alike, so the view's Next flag
				// is cleared after every click.
				m_view.NextButtonSelected = false;
			}

		}
		
		private bool ValidateData()
		{
			bool bGoodInformation = true;
			// Only new charts are checked for duplicate names; an edited chart's name is not
			// tested.
			if (!m_view.IsEditing)
			{
				if(!m_model.GetGoodProfileTargetName(m_view.ProfileTargetName))
				{
					bGoodInformation = false;
					m_shower.PopupMessageBox(string.Format(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("The database already contains a Profile Chart named {0}."),
					m_view.ProfileTargetName));
				}
			}
			return bGoodInformation;
		}
		
		private void OnViewLoad(object sender, EventArgs e)
		{
			if (!m_view.IsEditing) 
			{
				m_view.FireEditBoxClick();  //select the name string if new profile chart
			}
		}
	}
}
