/*
 * Declares the contracts between the two-step profile-chart creation dialogs and their presenters.
 * Each view reports user actions through the delegate types below, which a presenter hands to the
 * view's Add methods. The view also exposes the values the presenter reads and writes. Each model
 * holds the ProfilingTargetItem being built, answers validation questions about it, and, on the
 * second step, stores it.
 */
using System;
using System.Collections;
using ProfileLibraryMPL;
using System.Windows.Forms;
using ProxyPort;
using ATSIICore.Profiling;

namespace ProfileTargetEditor.Create
{
    #region Delegates
    /// <summary>
    /// Callbacks a view invokes when the user acts; the presenter supplies the target methods when
    /// it registers them.
    /// </summary>
    public delegate void ApertureSizeButtonDelegate(eApertureType apertureType);
    public delegate void SaveClickButtonDelegate();
    public delegate void NumberOfPatchesChangeDelegate();
    public delegate void PreInkLimitValueChangeDelegate(float fValue);
    public delegate void EnterProfileTargetNameDelegate();
    public delegate void InkSelectionDelegate();
    public delegate void NextClickButtonDelegate();
    public delegate void PrinterTypeItemSelectedDelegate();
    #endregion

    /// <summary>
    /// Model for the first step: it takes the chart name, scrambling and printer colour space,
    /// checks the name and ink choices, and can open the second step.
    /// </summary>
    public interface IProfileTargetCreateModel
    {
        void SetProfilingTargetItem(ProfilingTargetItem item);
        void SetProfileTargetName(string strTargetName);
        void SetProfileTargetScrambledPatches(bool bScrambled);
        void SetProfilePrinterType(mgColorSpace colorSpace);
        /// <summary>
        /// The flag tells the second step whether an existing chart is being edited rather than a
        /// new one created.
        /// </summary>
        void LaunchDlgProfileTargetSecondCreate(bool bIsEditing);

        bool GetGoodProfileTargetName(string strProfileTarget);
        ProfilingTargetItem GetProfileTargetItem();

        bool CheckPrinterTypeHasExtraInks(mgColorSpace colorSpace);
        bool CheckUserSelectedAllNumberOfInkWells(AItemColorSpace space);

        ATSIICore.EApplicationType ApplicationType { get;}
    }

    /// <summary>
    /// View for the first step; it derives from IWin32Window so it can act as the owner window of
    /// dialogs it opens.
    /// </summary>
    public interface IProfileTargetCreateView : IWin32Window
    {
        DialogResult ShowDialog(IWin32Window parent);
        void SetTitle(string strTitle);
        string ProfileTargetName { get; set; }
        bool ScrambledPatches { get; set; }
        mgColorSpace PrinterType { get; set; }
        Hashtable HashPrinterType { get;}
        bool IsEditing { get; set; }
        void CloseDialog();
        void AddEnterProfileTargetName(EnterProfileTargetNameDelegate del);
        void AddProfilingInkSelection(InkSelectionDelegate del);
        void AddNextClickButton(NextClickButtonDelegate del);
        void AddPrinterTypeItemSelected(PrinterTypeItemSelectedDelegate del);
        bool NextButtonSelected { get; set; }
        bool InkColorEnabled { get; set; }

        //for test
        event EventHandler Load;
        void FireEditBoxClick();
    }

    /// <summary>
    /// Model for the second step; ProfileTargetItem is the item the presenter fills from the page
    /// before SaveProfilingTargetToDB stores it.
    /// </summary>
    public interface IProfileTargetSecondCreateModel
    {
        ProfilingTargetItem ProfileTargetItem { get; set; }
        void SaveProfilingTargetToDB();
        void SetTargetType(AItemNumberOfPatch numberOfPatches);
        bool CheckValidPreInkLimiting(int iPreinkLimit);
        /// <summary>
        /// The presenter passes the page's custom patch width and height here whatever aperture is
        /// chosen, plus its fixed maximum target height.
        /// </summary>
        bool CheckValidOutputTargetSize(int iNumberOfPatchesTotal, eApertureType apertureType, double dTargetLength,
            double dPatchWidth, double dPatchHeight, int IMaxTargetHeight);
        ArrayList GetPatchNumberArray();
        AItemNumberOfPatch GetNumberOfPatches();
        int GetMaxTotalInk();
        bool NeedPreInkLimit(AItemNumberOfPatch patches);
    }

    /// <summary>
    /// View for the second step: output length, aperture, pre-ink limit, patch count and custom
    /// patch size.
    /// </summary>
    public interface IProfileTargetSecondCreateView
    {

        DialogResult ShowDialog(IWin32Window parent);

        void AddSaveClickButtonListener(SaveClickButtonDelegate del);
        void AddApertureSizeButtonDelegate(ApertureSizeButtonDelegate del);
        void AddPreInkLimitValueChangeDelegate(PreInkLimitValueChangeDelegate del);
        void AddNumberOfPatchesChangeDelegate(NumberOfPatchesChangeDelegate del);

        double OutputTargetLength { get; set; }
        eApertureType Aperture { get; set; }
        float PreInkLimiting { get; set; }
        AItemNumberOfPatch NumberOfPatches { get; set; }
        /// <summary>
        /// Write-only; the presenter sets it from the model's NeedPreInkLimit whenever the
        /// patch-count choice changes.
        /// </summary>
        bool PreInkLimitEnabled { set; }
        /// <summary>
        /// Read and rewritten by the presenter around a refill of the patch list, so the user's
        /// choice survives the refill.
        /// </summary>
        int NumberOfPatchesSelectedIndex { get; set; }

        void CloseDialog();
        void SetTitle(string strTitle);

        void SetAndDisplayNumberOfPatches(ArrayList patchArray);
        /// <summary>
        /// Maximum comes first and minimum second, the reverse of the usual order.
        /// </summary>
        void SetMinMaxPreInkLimiting(int iMaxPreInkLimit, int iMinPreInkLimit);
        void SetMinMaxOutputTargetLength(int iMaxLength, int iMinLengt);

        bool SaveButtonSelected { get; set; }
        /// <summary>
        /// Width and height pairs for the small, medium and density apertures, in that order.
        /// </summary>
        void SetApertureSizes(double dWidthSmall, double dHeightSmall, double dWidthMedium, double dHeightMedium, double dWidthDP, double dHeightDP);
        double CustomPatchWidth { get; set; }
        double CustomPatchHeight { get; set; }
    }

}
