/*
 * Loads a profiling target's spot colours into an ink colour changer form and writes the user's
 * ink choices back to the target. The constructor stores its collaborators, registers the save and
 * well-selected handlers, and then builds the view. Building the view sizes the ink wells from the
 * labeler, passes the form and shared model to the ink colour changer constructor, and, when the
 * target has spot colours, selects the library of the first one and puts each colour into the next
 * well. Saving replaces the target's spot colours with one entry per well.
 */
using ATSIICore.ColorLibrary;
using ATSIICore.Inks;
using ATSIICore.Profiling;
using ColorBarEditor;
using ColorLibrary.UI;

namespace ProfileTargetEditor
{
  public class InkColorChangerProfilingPresenter
  {

    private readonly FrmInkColorChanger m_frmInkColorChanger;
    private readonly InkColorChangerModel m_inkColorChangerModel;
    private readonly ColorLibraryControllerConstructor m_colorLibraryControllerConstructor;
    private readonly ProfilingInkUnitLabeler m_inkUnitLabeler;
    private readonly InkColorChangerConstructor m_inkColorChangerConstructor;
    private readonly ColorDataSourceFactory m_colorDataSourceFactory;
    private readonly ATSIICore.ATS2IniFile _ats2INIFile;
    private readonly ColorLibraryModel m_colorLibraryModel;
    /// <summary>
    /// Not readonly: the ProfilingTarget setter can swap it, and SaveInkColorChanger writes into
    /// whichever target is current at save time.
    /// </summary>
    private ProfilingTargetItem m_profilingTarget;

    /// <summary>
    /// Initializes a new instance of the <see cref="InkColorChangerProfilingPresenter"/> class.
    /// </summary>
    public InkColorChangerProfilingPresenter( FrmInkColorChanger inkColorChangerFrm,
                                              ProfilingTargetItem profilingTarget,
                                              ColorLibraryModel colorLibraryModel,
                                              ProfilingInkUnitLabeler inkUnitLabeler,
                                              InkColorChangerModel inkColorModel,
                                              ColorLibraryControllerConstructor colorlibraryController,
                                              InkColorChangerConstructor inkColorConstructor,
                                              ColorDataSourceFactory datacolorFactory,
                                              ATSIICore.ATS2IniFile ats2INIFile)
    {
      m_frmInkColorChanger = inkColorChangerFrm;
      m_inkColorChangerModel = inkColorModel;
      m_inkUnitLabeler = inkUnitLabeler;
      m_inkColorChangerConstructor = inkColorConstructor;
      m_colorDataSourceFactory = datacolorFactory;
      _ats2INIFile = ats2INIFile;
      m_colorLibraryControllerConstructor = colorlibraryController;
      m_profilingTarget = profilingTarget;
      m_colorLibraryModel = colorLibraryModel;
      // Handlers are registered before InitializeView, so the well-selected event raised at the
      // end of InitializeView already reaches OnEnableSaveInkWell and sets the save button's
      // state.
      AddListener();
      InitializeView();
    }

    #region Private functions

    /// <summary>
    /// Initializes the FrmInkColorChanger Dlg.
    /// </summary>
    private void InitializeView()
    {
      m_frmInkColorChanger.ColorLibraryUserControl.ProcessColorsVisible = false;

      // The visible well count, the well labels and the model's well size all come from the
      // labeler, so view and model hold the same number of wells.
      m_frmInkColorChanger.InkWellSelectionUserControl.VisibleInkWells = m_inkUnitLabeler.GetNumberOfInks();
      m_frmInkColorChanger.InkWellSelectionUserControl.Labels = m_inkUnitLabeler.GetInkUnitNames();
      m_inkColorChangerModel.InkWellSize = m_inkUnitLabeler.GetNumberOfInks();

      m_inkColorChangerConstructor.GetInkColorChangerPresenter(m_frmInkColorChanger, m_inkColorChangerModel, m_colorDataSourceFactory, m_colorLibraryControllerConstructor, _ats2INIFile );

      // InitializeColorLibrary reads SpotColors[0], so both steps run only when the target has at
      // least one spot colour.
      if (m_profilingTarget.SpotColors.Length > 0)
      {
        InitializeColorLibrary();
        InitializeSpotColors();
      }

      m_frmInkColorChanger.InkWellSelectionUserControl.FireInkWellSelectedEvent(1);
    }

    private void InitializeColorLibrary()
    {
      // The library named by the first spot colour is loaded into the model; the loop then selects
      // it in the view by its position in the name list, with no selection made if no name
      // matches.
      m_colorLibraryModel.LoadLibraryName(m_profilingTarget.SpotColors[0].LibName);
      int index = 0;
      foreach (string libName in m_colorLibraryModel.GetColorLibraryNames())
      {
        if (libName.Equals(m_profilingTarget.SpotColors[0].LibName))
        {
          m_frmInkColorChanger.ColorLibraryUserControl.SelectLibrary(index);
        }
        index++;
      }
    }

    private void InitializeSpotColors()
    {
      // Solid target colours of the loaded library are collected here; any exception while reading
      // them is swallowed, so the list may end up empty or partial.
      System.Collections.ArrayList arrayListcolors = new System.Collections.ArrayList();
      int spotidx = 1;

      try
      {
        foreach (string colorKey in m_colorLibraryModel.GetCurrentTargetColors(ColorBar.EPatchType.Solid))
        {
          arrayListcolors.Add(m_colorLibraryModel.GetCurrentTargetColor(colorKey));
        }
      }
      catch
      { }

      ATSIICore.Targets.TargetColor tc;
      foreach (SpotColor spColor in m_profilingTarget.SpotColors)
      {
        // A chart whose printer type now has fewer inks fills only the wells shown.
        if (spotidx > m_inkUnitLabeler.GetNumberOfInks())
          break;
        // With no library colours available, each spot colour becomes a solid built from its own
        // colour and library names plus the default paper colour data.
        if (arrayListcolors.Count == 0)
        {
          tc = ATSIICore.Targets.TargetColor.CreateSolid(spColor.ClrName, spColor.LibName, ATSIICore.ATSIIConstants.GetDefaultPaperColorData(ATSIICore.ATSIIConstants.ILLUMOBS, ATSIICore.ATSIIConstants.EDENSITYSTATUS));
          SetFoundSpotColor(tc, ref spotidx);
        }
        else
        {
          // The start well is kept so spotidx moves by exactly one per spot colour: from 2, a
          // match makes SetFoundSpotColor raise it to 3 and it is set to 3 again; with no match it
          // also becomes 3.
          int iWell = spotidx;
          for (int i = 0; i < arrayListcolors.Count; i++)
          {
            tc = (ATSIICore.Targets.TargetColor)arrayListcolors[i];

            // Matching is by colour name alone, and the first matching library colour wins.
            if (tc.ColorName.Equals(spColor.ClrName))
            {
              SetFoundSpotColor(tc, ref spotidx);
              break;
            }
          }
          // A colour missing from the library leaves its well empty; the next colour takes the next well.
          spotidx = iWell + 1;
        }
      }
    }

    /// <summary>
    /// The same well number keys both the view's colour swatch and the model's ink; spotidx is
    /// raised after the ink is stored.
    /// </summary>
    private void SetFoundSpotColor( ATSIICore.Targets.TargetColor tc, ref int spotidx)
    {
      m_frmInkColorChanger.InkWellSelectionUserControl.SetInkWellColor(spotidx, tc.GetColor());
      Ink ink = new Ink(tc);
      m_inkColorChangerModel.SetInk(spotidx++, ink);
    }

    /// <summary>
    /// Saves the ink color changers.
    /// </summary>
    private void SaveInkColorChanger()
    {
      // Model wells are numbered from 1 while the array is zero-based, so well 1 becomes
      // spotColors[0] with position 0; each well is expected to hold an ink, which the save button
      // gating checks.
      int numberOfInks = m_inkUnitLabeler.GetNumberOfInks();
      SpotColor[] spotColors = new SpotColor[numberOfInks];

      for (int inkWellPosition = 0; inkWellPosition < numberOfInks; inkWellPosition++)
      {
        Ink ink = m_inkColorChangerModel.GetInk(inkWellPosition + 1);
        string colorgroup = ink.GetColorGroupName();
        string colorname = ink.GetColorName();
        spotColors[inkWellPosition] = new SpotColor(inkWellPosition, colorgroup, colorname);
      }

      m_profilingTarget.SpotColors = spotColors;
    }

    /// <summary>
    /// Stops at the first empty well; with zero inks the loop never runs and true is returned.
    /// </summary>
    private bool IsAllInkWellsFill()
    {
      int numberOfInks = m_inkUnitLabeler.GetNumberOfInks();
      for (int inkwell = 0; inkwell < numberOfInks; inkwell++)
      {
        if (m_inkColorChangerModel.GetInk(inkwell + 1) == null)
        {
          return false;
        }
      }
      return true;
    }
    #endregion

    #region Public property
    /// <summary>
    /// Gets/Sets the current profiling target
    /// </summary>
    public ProfilingTargetItem ProfilingTarget
    {
      get { return m_profilingTarget; }
      set { m_profilingTarget = value; }
    }
    #endregion

    #region Event Handlers
    /// <summary>
    /// Adds the listener.
    /// </summary>
    private void AddListener()
    {
      m_frmInkColorChanger.AddSaveInkColorChanger(SaveInkColorChanger);
      m_frmInkColorChanger.InkWellSelectionUserControl.AddInkWellSelected(OnEnableSaveInkWell);
    }

    /// <summary>
    /// The selected well number is not used; every selection rechecks all wells.
    /// </summary>
    private void OnEnableSaveInkWell(int inkWell)
    {
      m_frmInkColorChanger.InkPickerSaveButtonEnable = IsAllInkWellsFill();
    }
    #endregion
  }
}
