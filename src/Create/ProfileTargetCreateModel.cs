/*
 * Holds the profiling target item edited in the first chart dialog, along with the rules that
 * dialog checks: a non-empty name, a name not already in use, and whether the chosen color space
 * uses extra inks. The setters write straight into the held item.
 * LaunchDlgProfileTargetSecondCreate hands that item to the second dialog's model before opening
 * it.
 */
using System;
using ProxyPort;
using System.Windows.Forms;
using System.Collections;
using ATSIICore;
using ProfileTargetEditor.Create;
using ATSIICore.Profiling;

namespace ProfileTargetEditor.Create
{
	public class ProfileTargetCreateModel : IProfileTargetCreateModel
	{
		private ProfilingTargetItem m_targetProfileItem;
		private readonly EApplicationType applicationType;
		private readonly ProfileTargetSecondCreateLauncher m_createSecondLauncher;
		private readonly IWin32Window m_window;
		/// <summary>
		/// Names already in use. They must be set through SetProfilingTargetNamesArray before
		/// GetGoodProfileTargetName is called, which throws otherwise.
		/// </summary>
		private ArrayList m_alItems;

		public ProfileTargetCreateModel(IWin32Window window, ProfileTargetSecondCreateLauncher createSecLauncher, 
			ProfilingTargetItem target, EApplicationType applicationType)
		{
			if(target == null)
				throw new ArgumentNullException("ProfileTargetCreateModel");

			m_targetProfileItem = target;
			this.applicationType =applicationType;
			m_createSecondLauncher = createSecLauncher;
			m_window = window;
		}

        public virtual void SetProfilingTargetItem(ProfilingTargetItem item)
        {
            m_targetProfileItem = item;
        }

        public virtual void SetProfilingTargetNamesArray(ArrayList nameList)
        {
            m_alItems = nameList;
        }

		/// <summary>
		/// An empty name throws ApplicationException with a localized message and leaves the item's
		/// name unchanged; the presenter catches that type and shows it. A null name fails on
		/// Length instead.
		/// </summary>
		public virtual void SetProfileTargetName(string strTargetName)
		{
			if (strTargetName.Length == 0)
			{
				throw new ApplicationException(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().
					GetString("Please enter the Profile Chart name again."));
			}
			m_targetProfileItem.Name = strTargetName;
		}

        public void SetProfileTargetScrambledPatches(bool bScrambled)
        {
            m_targetProfileItem.TargetScrambled = bScrambled;
        }
		
        public void SetProfilePrinterType(mgColorSpace colorSpace)
        {
            m_targetProfileItem.TargetColorSpace = colorSpace;
        }

		/// <summary>
		/// Returns true when the name is free. ArrayList.Contains compares strings by equality, so
		/// "Chart" is taken if the list holds "Chart", but "chart" still passes.
		/// </summary>
		public bool GetGoodProfileTargetName(string strProfiletargetName)
		{
			bool bExist = false;
			if(m_alItems == null)
				throw new Exception("Profile Chart Item array has not been initialized.");
			bExist = m_alItems.Contains(strProfiletargetName);
			return !bExist;
		}		
		
		public ProfilingTargetItem GetProfileTargetItem()
		{
			return m_targetProfileItem;
		}
     
		/// <summary>
		/// Every color space other than CMYK counts as having extra inks, so NCHAN gives true and
		/// CMYK gives false.
		/// </summary>
		public bool CheckPrinterTypeHasExtraInks(mgColorSpace colorSpace)
		{
			bool bExtraInkColors = false;
			if (colorSpace != mgColorSpace.mgColorSpaceCMYK) 
			{			
				bExtraInkColors = true;
			}
			return bExtraInkColors;
		}

		public bool CheckUserSelectedAllNumberOfInkWells(ProfileLibraryMPL.AItemColorSpace space)
		{
			// True when the color space calls for more extra spot colors than the item holds. For
			// example, 3 required against 2 present gives true.
			return space.NumberExtraSpotColor > m_targetProfileItem.SpotColors.Length;
		}

		public EApplicationType ApplicationType
		{
			get
			{
				return applicationType;
			}
		}
        
        public void LaunchDlgProfileTargetSecondCreate(bool bIsEditing)
        {
            // The item is set on the second dialog's model before launch, so that dialog starts
            // from the values entered here; m_window serves as its owner.
            m_createSecondLauncher.ProfileTargetModel.ProfileTargetItem = m_targetProfileItem;
            m_createSecondLauncher.LaunchProfileSecondTargetCreateDlg(m_window, bIsEditing);
        }
	}
}
