/*
 * Drives the second page of creating or editing a profile chart. It loads the view from the
 * model's ProfilingTargetItem, reacts to the view's events, and on save checks the page before
 * copying its values into that item and asking the model to store it. The constructor first
 * registers four handlers with the view and then runs InitDialog. The handlers and the save path
 * all change the same item through m_model.ProfileTargetItem. A nested NUnit fixture with
 * hand-written model, view and Shower mocks exercises these paths by invoking the stored delegates
 * directly.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using ProfileTargetEditor;
using NUnit.Framework;
using ATSIICore.Profiling;
using GenericGUI;
using ProfileLibraryMPL;
using Rhino.Mocks;

namespace ProfileTargetEditor.Create
{
    public class ProfileTargetSecondCreatePresenter
    {
        /// <summary>
        /// Upper bound for the output chart length; ValidateData rejects anything above it, so
        /// exactly 2032 passes and 2033 fails.
        /// </summary>
        private const int MAX_OUTPUT_TARGET_SIZE = 2032;
        /// <summary>
        /// Lower bound for the output length; it is only handed to the view as its minimum and is
        /// not rechecked on save.
        /// </summary>
        private const int MIN_OUTPUT_TARGET_SIZE = 1;
        /// <summary>
        /// Maximum target height, passed unchanged to the model's CheckValidOutputTargetSize.
        /// </summary>
        private const int MAX_OUTPUT_TARGET_HEIGHT = 36;
        /// <summary>
        /// Lower bound for the pre-ink limit shown by the view; the upper bound comes from the
        /// model's GetMaxTotalInk.
        /// </summary>
        private const int MIN_PRE_INKLIMIT = 200;
        private IProfileTargetSecondCreateModel m_model;
        private IProfileTargetSecondCreateView m_view;
        /// <summary>
        /// Shows plain messages for validation failures and error boxes for exceptions caught
        /// during save.
        /// </summary>
        private Shower m_shower;

        /// <summary>
        /// The editing flag only decides whether the title reads as Edit or Create; the item's
        /// values are loaded in either case.
        /// </summary>
        public ProfileTargetSecondCreatePresenter(IProfileTargetSecondCreateModel model, IProfileTargetSecondCreateView view, Shower shower, bool bIsEditing)
        {
            if (model == null)
                throw new ArgumentNullException("model");

            if (view == null)
                throw new ArgumentNullException("view");

            if (shower == null)
                throw new ArgumentNullException("shower");

            m_model = model;
            m_view = view;
            m_shower = shower;
            // Handlers are registered before InitDialog writes the first values into the view.
            AddListener();
            InitDialog(bIsEditing);
        }

        /// <summary>
        /// Pushes limits, then the item's current values, then the patch choices, then the title
        /// and the fixed aperture sizes into the view. The model must already hold a
        /// ProfileTargetItem, because every value is read from it.
        /// </summary>
        public void InitDialog(bool bIsEditing)
        {
            // The view's ink-limit range runs from the model's total-ink maximum down to 200; in
            // the tests the maximum is 400 unless a test sets m_iMaxTotalInk.
            m_view.SetMinMaxPreInkLimiting(m_model.GetMaxTotalInk(), MIN_PRE_INKLIMIT);
            m_view.SetMinMaxOutputTargetLength(MAX_OUTPUT_TARGET_SIZE, MIN_OUTPUT_TARGET_SIZE);
            m_view.PreInkLimiting = m_model.ProfileTargetItem.TargetInkLimit;
            m_view.OutputTargetLength = m_model.ProfileTargetItem.Size;
            m_view.Aperture = m_model.ProfileTargetItem.Aperture;
            m_view.CustomPatchWidth = m_model.ProfileTargetItem.PatchWidth;
            m_view.CustomPatchHeight = m_model.ProfileTargetItem.PatchHeight;
            // The list of patch-count options is filled before the current patch count is set on
            // the view.
            m_view.SetAndDisplayNumberOfPatches(m_model.GetPatchNumberArray());
            m_view.NumberOfPatches = m_model.GetNumberOfPatches();

            //Form title
            String strTitle = bIsEditing ? ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Edit: {0}") :
                ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Create: {0}");
            // The chosen format string holds one placeholder, filled with the localized chart
            // name; for a new chart this gives "Create: Profile Chart".
            m_view.SetTitle(String.Format(strTitle, ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Profile Chart")));
            // Set the three different Aperture Sizes.
            m_view.SetApertureSizes(ProfileTargetPatch.DefaultPatchWidthSmall, ProfileTargetPatch.DefaultPatchHeigthSmall,
                ProfileTargetPatch.DefaultPatchWidthMedium, ProfileTargetPatch.DefaultPatchHeightMedium,
                ProfileTargetPatch.DefaultPatchWidthDP, ProfileTargetPatch.DefaultPatchHeightDP);
        }

        //these function exposed to ut for test
        public void AddListener()
        {
            m_view.AddSaveClickButtonListener(new SaveClickButtonDelegate(this.OnSaveClickButton));
            m_view.AddApertureSizeButtonDelegate(new ApertureSizeButtonDelegate(this.OnApertureButtonClick));
            m_view.AddPreInkLimitValueChangeDelegate(new PreInkLimitValueChangeDelegate(this.OnPreInkLimitValueChanged));
            m_view.AddNumberOfPatchesChangeDelegate(new NumberOfPatchesChangeDelegate(this.OnNumberOfPatchesSelection));
        }

        /// <summary>
        /// Runs when the user changes the pre-ink limit. The patch-count options are rebuilt after
        /// the item's limit is updated, so the list reflects the new limit. The fractional part is
        /// cut off: 300.7 becomes 300.
        /// </summary>
        public void OnPreInkLimitValueChanged(float fValue)
        {
            // Captured before the list is refilled so the same index can be selected again
            // afterwards.
            int previousSelectedIndex = m_view.NumberOfPatchesSelectedIndex;
            if (m_model.CheckValidPreInkLimiting((int)fValue))
            {
                m_model.ProfileTargetItem.TargetInkLimit = (int)fValue;
                m_view.SetAndDisplayNumberOfPatches(m_model.GetPatchNumberArray());
            }
            else
            {
                // When the new value fails the model's check, the item takes whatever the view's
                // PreInkLimiting property currently holds instead of the rejected value.
                m_model.ProfileTargetItem.TargetInkLimit = (int)m_view.PreInkLimiting;
                m_view.SetAndDisplayNumberOfPatches(m_model.GetPatchNumberArray());
            }
            // Restores the earlier index position; if the rebuilt list holds different entries,
            // that index may now point to a different patch count.
            m_view.NumberOfPatchesSelectedIndex = previousSelectedIndex;
        }

        /// <summary>
        /// Enables the pre-ink control only when the model says the selected patch count needs an
        /// ink limit.
        /// </summary>
        public void OnNumberOfPatchesSelection()
        {
            m_view.PreInkLimitEnabled = m_model.NeedPreInkLimit(m_view.NumberOfPatches);
        }

        public void OnApertureButtonClick(eApertureType type)
        {
            m_view.Aperture = type;
        }

        /// <summary>
        /// Saves the page in a fixed order: validate, copy view values into the item, set patch
        /// size from the aperture, derive the row count, store, then close. A validation failure
        /// leaves the item untouched and the dialog open. Any exception is shown in an error box
        /// and also keeps the dialog open. The finally block clears SaveButtonSelected on success,
        /// on validation failure and on exception alike.
        /// </summary>
        public void OnSaveClickButton()
        {
            try
            {
                if (ValidateData())
                {
                    m_model.ProfileTargetItem.Aperture = m_view.Aperture;
                    m_model.ProfileTargetItem.Size = m_view.OutputTargetLength;
                    m_model.ProfileTargetItem.TargetInkLimit = (int)m_view.PreInkLimiting;
                    // The model derives the target type from the chosen patch-count item.
                    m_model.SetTargetType(m_view.NumberOfPatches);

                    // The three fixed apertures take the library's default patch sizes, and custom
                    // takes the sizes typed into the view. Any other aperture value leaves the
                    // item's patch size as it was.
                    switch (m_view.Aperture)
                    {
                        case eApertureType.eApertureSmall200:
                            m_model.ProfileTargetItem.PatchWidth = ProfileTargetPatch.DefaultPatchWidthSmall;
                            m_model.ProfileTargetItem.PatchHeight = ProfileTargetPatch.DefaultPatchHeigthSmall;
                            break;
                        case eApertureType.eApertureMedium201:
                            m_model.ProfileTargetItem.PatchWidth = ProfileTargetPatch.DefaultPatchWidthMedium;
                            m_model.ProfileTargetItem.PatchHeight = ProfileTargetPatch.DefaultPatchHeightMedium;
                            break;
                        case eApertureType.eApertureDensity:
                            m_model.ProfileTargetItem.PatchWidth = ProfileTargetPatch.DefaultPatchWidthDP;
                            m_model.ProfileTargetItem.PatchHeight = ProfileTargetPatch.DefaultPatchHeightDP;
                            break;
                        case eApertureType.eApertureCustom:
                            m_model.ProfileTargetItem.PatchWidth = m_view.CustomPatchWidth;
                            m_model.ProfileTargetItem.PatchHeight = m_view.CustomPatchHeight;
                            break;
                    }

                    // Patches per row is the length divided by the patch width, truncated: a
                    // length of 1000 with width 3.17646706 gives 314.81, so 314 patches per row.
                    int patchPerRow = (int)(m_model.ProfileTargetItem.Size / m_model.ProfileTargetItem.PatchWidth);
                    // Rows are rounded up so a partly filled last row still counts: 530 patches
                    // over 314 per row is 1.69, which becomes 2 rows. The result is narrowed to a
                    // byte.
                    m_model.ProfileTargetItem.PatchNumRows = (byte)Math.Ceiling((double)m_view.NumberOfPatches.NumberOfPatches / patchPerRow);

                    // The item is fully filled before storing. CloseDialog follows only if storing
                    // does not throw.
                    m_model.SaveProfilingTargetToDB();
                    m_view.CloseDialog();
                }
            }
            catch (Exception ex)
            {
                m_shower.PopupErrorMessageBox(ex);
            }
            finally
            {
                m_view.SaveButtonSelected = false;
            }
        }

        /// <summary>
        /// Runs all three checks even after one fails, so every relevant message is shown, and
        /// returns true only if none failed. Only the upper length bound is tested here. The
        /// output-size check gets the custom patch size whatever the aperture, and it shows no
        /// message of its own from this method.
        /// </summary>
        private bool ValidateData()
        {
            bool bRetVal = true;
            if (m_view.OutputTargetLength > MAX_OUTPUT_TARGET_SIZE)
            {
                bRetVal = false;
                m_shower.PopupMessageBox(String.Format(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("The Maximum Output Chart Length allowed is {0}"), MAX_OUTPUT_TARGET_SIZE));
            }

            if (!m_model.CheckValidPreInkLimiting((int)m_view.PreInkLimiting))
            {
                bRetVal = false;
                // The pre-ink value is passed as a format argument after the message text has been
                // looked up.
                m_shower.PopupMessageBox(String.Format(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("The minimum PreInk limiting allowed is 200, Please try again."), m_view.PreInkLimiting));
            }

            if (!m_model.CheckValidOutputTargetSize(m_view.NumberOfPatches.NumberOfPatches, m_view.Aperture, m_view.OutputTargetLength, m_view.CustomPatchWidth, m_view.CustomPatchHeight, MAX_OUTPUT_TARGET_HEIGHT))
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        #region Unit Test

        /// <summary>
        /// PreCondition: All the ProfileTargetSecondPage can be displayed correctly based on the apperture when InitDialog() and AddLister() running.
        /// When the OnSaveClickButton() has been called:
        ///			1. ValidateData() check the output Target Length and the Custom sizes.
        ///			2. If Validate passed, the ProfileTargetItem would be retrieved with all the info by View;
        ///			3. Then call saveProfileTargetItem() and close dialog.
        /// 
        /// PostCondition: false if ValidateData failed or saveProfileTargetItem failed, else , this function would 
        /// save ProfileTargetItem and close dialog.
        /// </summary>
        [TestFixture]
        public class ProfileTargetSecondCreatePresenterTest
        {
            private ProfileTargetSecondCreateModelMock m_modelMock;
            private ProfileTargetSecondCreateViewMock m_viewMock;
            private ShowerMock m_showerMock;
            private ProfileTargetSecondCreatePresenter m_presenter;


            [SetUp]
            public void SetUp()
            {
                m_modelMock = new ProfileTargetSecondCreateModelMock();
                m_viewMock = new ProfileTargetSecondCreateViewMock();
                m_showerMock = new ShowerMock();
                // Building the presenter already registers its handlers with the view mock and
                // runs InitDialog against the model mock.
                m_presenter = new ProfileTargetSecondCreatePresenter(m_modelMock, m_viewMock, m_showerMock, false);
            }

            [Test]
            public void test_InitDialog()
            {
                //1. promote to Create, title should be set to Create 
                Assert.AreEqual("Create: Profile Chart", m_viewMock.m_strSetTitle);

                //2. set a target, and promote for Edit, the Edit button should be enabled and visible
                ProfilingTargetItem target = new ProfilingTargetItem();
                target.Size = 1000;
                target.Aperture = eApertureType.eApertureSmall200;
                m_modelMock.m_iMaxTotalInk = 380;
                m_modelMock.ProfileTargetItem = target;
                // A second presenter is built in Edit mode over the same mocks. It registers its
                // handlers on the same view mock again and overwrites the title and limits
                // recorded by the first one.
                ProfileTargetSecondCreatePresenter presenter = new ProfileTargetSecondCreatePresenter(m_modelMock, m_viewMock, m_showerMock, true);
                Assert.AreEqual(m_viewMock.OutputTargetLength, m_modelMock.ProfileTargetItem.Size);
                Assert.AreEqual(m_viewMock.Aperture, m_modelMock.ProfileTargetItem.Aperture);
                Assert.AreEqual(m_modelMock.ProfileTargetItem.Size, m_viewMock.OutputTargetLength);
                Assert.AreEqual(m_modelMock.m_iMaxTotalInk, m_viewMock.m_iMaxPreInkLimit);
                Assert.AreEqual(MIN_PRE_INKLIMIT, m_viewMock.m_iMinPreInkLimit);
                Assert.AreEqual(MAX_OUTPUT_TARGET_SIZE, m_viewMock.m_iMaxOutputLength);
                Assert.AreEqual(MIN_OUTPUT_TARGET_SIZE, m_viewMock.m_iMinOutputLength);

                Assert.AreEqual("Edit: Profile Chart", m_viewMock.m_strSetTitle);
                // These values must match the ProfileTargetPatch defaults that InitDialog passes
                // to SetApertureSizes.
                Assert.AreEqual(3.17646706, m_viewMock.m_dWidthSmall);
                Assert.AreEqual(2.1, m_viewMock.m_dHeightSmall);
                Assert.AreEqual(3.17646706, m_viewMock.m_dWidthMedium);
                Assert.AreEqual(3.35, m_viewMock.m_dHeightMedium);
                Assert.AreEqual(3.53, m_viewMock.m_dWidthDP);
                Assert.AreEqual(3.53, m_viewMock.m_dHeightDP);
            }

            [Test]
            public void test_ValidateData()
            {
                // One above the maximum of 2032, so the length check alone makes validation fail.
                m_viewMock.OutputTargetLength = 2033;
                Assert.IsFalse(m_presenter.ValidateData());
            }

            [Test]
            public void test_OnSaveClickButton()
            {
                //1. Validate data passed and save a new target, FireSaveClickButtonDelegate would pass ProfileTargetSecondPage to ProfileTargetItem and close the dialog
                m_viewMock.Aperture = eApertureType.eApertureMedium201;
                m_viewMock.OutputTargetLength = 1000;
                m_viewMock.PreInkLimiting = 300;
                m_viewMock.SaveButtonSelected = true;
                // The model mock's checks return true by default, so validation passes and the
                // full save path runs, including the row calculation.
                m_viewMock.FireSaveClickButtonDelegate();
                Assert.AreEqual(m_modelMock.ProfileTargetItem.TargetInkLimit, m_viewMock.PreInkLimiting);
                Assert.AreEqual(m_modelMock.ProfileTargetItem.Aperture, m_viewMock.Aperture);
                Assert.AreEqual(m_modelMock.ProfileTargetItem.Size, m_viewMock.OutputTargetLength);
                Assert.IsTrue(m_modelMock.m_bSaveProfilingTargetToDBCalled);
                Assert.IsTrue(m_viewMock.m_bCloseDialogCalled);
                Assert.IsFalse(m_viewMock.m_bSaveButtonSelected);
            }

            [Test]
            public void test_OnSaveClickButtonFailed()
            {
                // Makes the model mock's save throw, which checks that the exception reaches the
                // Shower, that the dialog stays open, and that the save flag is still cleared.
                m_modelMock.m_bSaveProfilingTagetError = true;
                m_viewMock.m_bSaveButtonSelected = true;
                m_viewMock.FireSaveClickButtonDelegate();
                Assert.IsNotNull(m_showerMock.m_ex);
                Assert.IsFalse(m_viewMock.m_bCloseDialogCalled);
                Assert.IsFalse(m_viewMock.m_bSaveButtonSelected);
            }

            [Test]
            public void test_ApertureSizeSelect()
            {
                //1. change from Small to medium
                m_viewMock.m_apertureSmall = false;
                m_viewMock.FireApertureSizeButtonDelegate(eApertureType.eApertureMedium201);
                Assert.IsTrue(m_viewMock.ApertureMediumSelect);
                Assert.IsFalse(m_viewMock.ApertureSmallSelect);
            }

            [Test]
            public void test_PreInkLimitValueChanged()
            {
                // The index is set first to show that OnPreInkLimitValueChanged puts the selection
                // back after refilling the list.
                m_viewMock.NumberOfPatchesSelectedIndex = 2;
                // The model mock accepts any ink limit by default, so the valid branch writes 300
                // straight into the item.
                m_viewMock.FirePreInkLimitValueChangeDelegate(300);
                Assert.AreEqual(300, m_modelMock.ProfileTargetItem.TargetInkLimit);
            }

            #region testObject
            /// <summary>
            /// Model mock whose answers are set through public fields: validation results, the
            /// patch list, the default patch-count item and the maximum total ink. It also records
            /// whether saving was requested and which target type was set.
            /// </summary>
            public class ProfileTargetSecondCreateModelMock : IProfileTargetSecondCreateModel
            {
                /// <summary>
                /// Starts with a new empty item, so tests that do not replace it still have an item
                /// for InitDialog and the save path to read and write.
                /// </summary>
                private ProfilingTargetItem m_targetItem = new ProfilingTargetItem();
                public bool m_bSaveProfilingTargetToDBCalled;
                public bool m_bSaveProfilingTagetError;

                public bool m_bGoodPreInkLimit = true;

                public bool m_bGoodOutputTargetSize = true;

                public AItemNumberOfPatch numberPatchTargetType;
                public AItemNumberOfPatch numberPatch = new ItemNumberOfPatch530();
                public ArrayList m_patchesArray;
                public int m_iMaxTotalInk = 400;

                #region IProfileTargetSecondCreateModel Members

                public ATSIICore.Profiling.ProfilingTargetItem ProfileTargetItem
                {
                    get
                    {
                        return m_targetItem;
                    }
                    set
                    {
                        m_targetItem = value;
                    }
                }

                /// <summary>
                /// Throws before setting the called flag when the error switch is on, so a failed
                /// save never counts as called.
                /// </summary>
                public void SaveProfilingTargetToDB()
                {
                    if (m_bSaveProfilingTagetError)
                    {
                        throw new Exception("Error");
                    }
                    m_bSaveProfilingTargetToDBCalled = true;
                }

                public void SetTargetType(AItemNumberOfPatch numberOfPatches)
                {
                    numberPatchTargetType = numberOfPatches;
                }

                public bool CheckValidPreInkLimiting(int iPreInkLimit)
                {
                    return m_bGoodPreInkLimit;
                }

                public bool CheckValidOutputTargetSize(int iNumberOfPatchesTotal, eApertureType apertureType, double dTargetLength,
                    double dPatchWidth, double dPatchHeight, int iMaxTargetHeigth)
                {
                    return m_bGoodOutputTargetSize;
                }

                // this is for Rev 2.0. In : 2.0 all lenghts are represented in mils. So Max target height is 36000 and dTargetPitch
                // always returned as 1.
                public bool CheckValidOutputTargetSize(int iNumberOfPatchesTotal, eApertureType apertureType, double dTargetLength,
                    int iMaxTargetHeigth)
                {
                    return m_bGoodOutputTargetSize;
                }

                public ArrayList GetPatchNumberArray()
                {
                    return m_patchesArray;
                }

                public AItemNumberOfPatch GetNumberOfPatches()
                {
                    return numberPatch;
                }

                public int GetMaxTotalInk()
                {
                    return m_iMaxTotalInk;
                }

                public bool NeedPreInkLimit(AItemNumberOfPatch patches) 
                {
                    throw new Exception("The method or operation is not implemented.");
                }
                #endregion
            }

            /// <summary>
            /// View mock that keeps every value in public fields. Registered handlers are stored in
            /// the public Fire delegate fields, which tests invoke to imitate user actions.
            /// </summary>
            public class ProfileTargetSecondCreateViewMock : IProfileTargetSecondCreateView
            {
                public SaveClickButtonDelegate FireSaveClickButtonDelegate;
                public ApertureSizeButtonDelegate FireApertureSizeButtonDelegate;
                public PreInkLimitValueChangeDelegate FirePreInkLimitValueChangeDelegate;
                public NumberOfPatchesChangeDelegate FireNumberOfPatchesChangeDelegate;
                public double m_outputTargetLength;
                public bool m_ScrambledPatches;
                public bool m_apertureSmall;
                public bool m_apertureMedium;
                public bool m_bSmallApertureSelect;
                public bool m_bMediumApertureSelect;
                public float m_iPreInkLimiting;
                public AItemNumberOfPatch numberOfPatches;
                public int selectNumberPatchesIndex;
                public bool m_bCloseDialogCalled;
                public string m_strSetTitle;

                public ArrayList m_patchArray;
                public int m_iMaxPreInkLimit, m_iMinPreInkLimit;
                public int m_iMaxOutputLength, m_iMinOutputLength;
                public bool m_bSaveButtonSelected;
                public double m_dWidthSmall, m_dHeightSmall;
                public double m_dWidthMedium, m_dHeightMedium;
                public double m_dWidthDP, m_dHeightDP;

                #region IProfileTargetSecondCreateView Members

                public DialogResult ShowDialog(IWin32Window parent)
                {
                    throw new Exception("The method or operation is not implemented.");
                }

                public void AddSaveClickButtonListener(SaveClickButtonDelegate del)
                {
                    // Combining with += means each presenter built over this mock adds its
                    // handler, and firing the delegate calls all of them in order.
                    FireSaveClickButtonDelegate += del;
                }

                public void AddApertureSizeButtonDelegate(ApertureSizeButtonDelegate del)
                {
                    FireApertureSizeButtonDelegate += del;
                }

                public void AddPreInkLimitValueChangeDelegate(PreInkLimitValueChangeDelegate del)
                {
                    FirePreInkLimitValueChangeDelegate += del;
                }

                public void AddNumberOfPatchesChangeDelegate(NumberOfPatchesChangeDelegate del)
                {
                    FireNumberOfPatchesChangeDelegate += del;
                }

                public double OutputTargetLength
                {
                    get
                    {
                        return m_outputTargetLength;
                    }
                    set
                    {
                        m_outputTargetLength = value;
                    }
                }

                public bool ScrambledPatches
                {
                    get
                    {
                        return m_ScrambledPatches;
                    }
                    set
                    {
                        m_ScrambledPatches = value;
                    }
                }
                /// <summary>
                /// Models only two states: small, and everything else stored as medium. A custom or
                /// density aperture set here reads back as medium.
                /// </summary>
                public eApertureType Aperture
                {
                    get
                    {
                        return m_apertureSmall ? eApertureType.eApertureSmall200 : eApertureType.eApertureMedium201;
                    }
                    set
                    {
                        if (value == eApertureType.eApertureSmall200)
                        {
                            m_apertureSmall = true;
                            m_apertureMedium = false;
                            this.ApertureSmallSelect = true;
                            this.ApertureMediumSelect = false;
                        }
                        else
                        {
                            m_apertureSmall = false;
                            m_apertureMedium = true;
                            this.ApertureSmallSelect = false;
                            this.ApertureMediumSelect = true;
                        }
                    }
                }

                public bool ApertureSmallSelect
                {
                    get
                    {
                        return m_bSmallApertureSelect;
                    }
                    set
                    {
                        m_bSmallApertureSelect = value;
                    }
                }

                public bool ApertureMediumSelect
                {
                    get
                    {
                        return m_bMediumApertureSelect;
                    }
                    set
                    {
                        m_bMediumApertureSelect = value;
                    }
                }


                public float PreInkLimiting
                {
                    get
                    {
                        return m_iPreInkLimiting;
                    }
                    set
                    {
                        m_iPreInkLimiting = value;
                    }
                }

                public AItemNumberOfPatch NumberOfPatches
                {
                    get
                    {
                        return numberOfPatches;
                    }
                    set
                    {
                        numberOfPatches = value;
                    }
                }

                public bool PreInkLimitEnabled
                {
                    set
                    {
                        throw new Exception();
                    }
                }

                public int NumberOfPatchesSelectedIndex
                {
                    get
                    {
                        return selectNumberPatchesIndex;
                    }
                    set
                    {
                        selectNumberPatchesIndex = value;
                    }
                }

                public void CloseDialog()
                {
                    m_bCloseDialogCalled = true;
                }

                public void SetTitle(string strTitle)
                {
                    m_strSetTitle = strTitle;
                }

                public void SetAndDisplayNumberOfPatches(ArrayList patchArray)
                {
                    m_patchArray = patchArray;
                }

                public void SetMinMaxPreInkLimiting(int iMaxPreInkLimit, int iMinPreInkLimit)
                {
                    m_iMaxPreInkLimit = iMaxPreInkLimit;
                    m_iMinPreInkLimit = iMinPreInkLimit;
                }

                public void SetMinMaxOutputTargetLength(int iMaxLength, int iMinLength)
                {
                    m_iMaxOutputLength = iMaxLength;
                    m_iMinOutputLength = iMinLength;
                }
                #endregion

                #region IProfileTargetSecondCreateView Members


                public bool SaveButtonSelected
                {
                    get
                    {
                        return m_bSaveButtonSelected;
                    }
                    set
                    {
                        m_bSaveButtonSelected = value;
                    }
                }

                #endregion

                #region IProfileTargetSecondCreateView Members


                public void SetApertureSizes(double dWidthSmall, double dHeightSmall, double dWidthMedium, double dHeightMedium, double dWidthDP, double dHeightDP)
                {
                    m_dWidthSmall = dWidthSmall;
                    m_dHeightSmall = dHeightSmall;
                    m_dWidthMedium = dWidthMedium;
                    m_dHeightMedium = dHeightMedium;
                    m_dWidthDP = dWidthDP;
                    m_dHeightDP = dHeightDP;
                }

                private double customPatchHeight;

                public double CustomPatchHeight
                {
                    get { return customPatchHeight; }
                    set { customPatchHeight = value; }
                }
                private double customPatchWidth;

                public double CustomPatchWidth
                {
                    get { return customPatchWidth; }
                    set { customPatchWidth = value; }
                }
                #endregion
            }
            /// <summary>
            /// Shower mock that records the last exception shown and sets flags when either message
            /// box is requested instead of displaying anything.
            /// </summary>
            public class ShowerMock : Shower
            {
                public Exception m_ex;
                public bool bMessageBox;
                public bool m_bPopupMessageBox;
                public ShowerMock()
                    : base(null)
                {
                }

                public override void PopupErrorMessageBox(Exception ex)
                {
                    m_ex = ex;
                }

                public override void PopupErrorMessageBox(string strErrorText, string strErrorDetail)
                {
                    bMessageBox = true;
                }

                public override void PopupMessageBox(string message)
                {
                    m_bPopupMessageBox = true;
                }
            }
            #endregion // Test Objects
        }

        #endregion // Unit Test
    }
}
