/*
 * Backs the second profile chart dialog. It maps each printer color space to its color space
 * object, derives patch count choices and ink limits from the item's color space and ink limit,
 * checks chart size through a calculator, and writes the finished item to the template database.
 * Every lookup keys on the item's TargetColorSpace, so the item set by the first dialog must hold
 * a space from the table. A nested NUnit fixture tests the size check with Rhino Mocks.
 */
using System;
using System.Collections;
using ProfileLibraryMPL;
using ProxyPort;
using ATSIICore.Profiling;
using GenericGUI;

namespace ProfileTargetEditor.Create
{
public class ProfileTargetSecondCreateModel : IProfileTargetSecondCreateModel 
{
    /// <summary>
    /// Lowest pre ink limit that CheckValidPreInkLimiting accepts.
    /// </summary>
    private const int MIN_PRELIMIT = 200;
    
    /// <summary>
    /// Starts as an empty item; the first-stage model replaces it through ProfileTargetItem before
    /// the dialog opens.
    /// </summary>
    private ProfilingTargetItem m_profileTargetItem = new ProfilingTargetItem();
    private ATSIICore.Profiling.DBTemplateProfilingTargetDataSource m_targetDataSource;
    private readonly ProfileTargetCalculator m_calculator;
    private readonly Shower m_shower;

    private ArrayList m_patchesNumber = new ArrayList();
    /// <summary>
    /// Maps five color space values to their color space objects; InitHashTable fills it once from
    /// the constructor.
    /// </summary>
    private Hashtable m_hashPrinterType = new Hashtable();

    public ProfileTargetSecondCreateModel(ATSIICore.Profiling.ProfilingTargetDataSourceFactory factory, ProfileTargetCalculator calculator, Shower shower)
    {
        // Only a missing factory is rejected; the calculator and shower are not checked.
        if (factory == null)
            throw new ApplicationException("model");

        m_calculator = calculator;
        m_shower = shower;
        m_targetDataSource = factory.GetDBTemplateTargetDataSource();
        InitHashTable();
    }

    /// <summary>
    /// Hashtable.Add throws ArgumentException on a duplicate key, so a second call on the same
    /// instance fails at the first entry.
    /// </summary>
    public void InitHashTable()
    {
        m_hashPrinterType.Add(mgColorSpace.mgColorSpaceCMYK, new ItemColorSpaceCMYK());
        m_hashPrinterType.Add(mgColorSpace.mgColorSpaceNCHAN, new ItemColorSpace5Colors());
        m_hashPrinterType.Add(mgColorSpace.mgColorSpaceN6CHAN, new ItemColorSpace6Colors());
        m_hashPrinterType.Add(mgColorSpace.mgColorSpaceN7CHAN, new ItemColorSpace7Colors());
        m_hashPrinterType.Add(mgColorSpace.mgColorSpaceN8CHAN, new ItemColorSpace8Colors());
    }

    public virtual ProfilingTargetItem ProfileTargetItem
    {
        get
        {
            return m_profileTargetItem;
        }
        set
        {
            m_profileTargetItem = value;
        }
    }

    protected ProfileTargetSecondCreateModel()
    { }

	/// <summary>
	/// Accepts limits from 200 up to the color space's maximum, with both ends included. With a
	/// maximum of 300, 199 and 301 fail while 200 and 300 pass.
	/// </summary>
	public bool CheckValidPreInkLimiting(int iPreinkLimit)
	{
		AItemColorSpace aItemColorSpace = (AItemColorSpace)m_hashPrinterType[m_profileTargetItem.TargetColorSpace];
		if ( (iPreinkLimit > aItemColorSpace.GetMaxTotalInkAvailable()) || (iPreinkLimit < MIN_PRELIMIT) )
		{
			return false;
		}
		return true;
	}

	// tell profiling to calculate a new Patch Number Array based on the Printer Type...
	public ArrayList GetPatchNumberArray()
	{
		// The generator is rebuilt on each call from the current color space and ink limit, so the
		// list follows any change to either.
		ProfilingPatchGenerator patchGenerator = new ProfilingPatchGenerator((AItemColorSpace)m_hashPrinterType[m_profileTargetItem.TargetColorSpace], (uint)m_profileTargetItem.TargetInkLimit);
		ArrayList newPatchNumber = patchGenerator.GetArrayPatchesNumber();

		// A null result keeps the previous list. Clearing before replacing empties the list object
		// returned by an earlier call, so a caller holding that list sees it go empty.
		if (newPatchNumber != null)
		{
			m_patchesNumber.Clear();
			m_patchesNumber = newPatchNumber;
		}
		return m_patchesNumber;
	}
	
    public int GetMaxTotalInk()
	{
		AItemColorSpace colorSpace = (AItemColorSpace)m_hashPrinterType[m_profileTargetItem.TargetColorSpace];
		return colorSpace.GetMaxTotalInkAvailable();
	}
	
	/// <summary>
	/// IT8.5, IT8.3 and Extreme chart types need no pre ink limit; every other output type does.
	/// </summary>
	public bool NeedPreInkLimit(AItemNumberOfPatch patches)
	{
		if ((patches.GetOutputTargetType() == mgOutputTargetType.mgOutputTargetTypeIT8_5)
			|| (patches.GetOutputTargetType() == mgOutputTargetType.mgOutputTargetTypeIT8_3)
			|| (patches.GetOutputTargetType() == mgOutputTargetType.mgOutputTargetTypeExtreme))
		{
			return false;
		}
		return true;
	}

	public void SaveProfilingTargetToDB()
	{
		// An ID of -1 marks an item that was never stored, so only an existing item is synced from
		// its old ID to the new one.
		int iOldTargetId = m_profileTargetItem.ID;
		// Removing by name before adding keeps one stored chart per name. An edited chart 12
		// re-added as 30 is then synced from 12 to 30.
		m_targetDataSource.RemoveProfilingTarget(null, m_profileTargetItem.Name);
		int iNewTargetId = m_targetDataSource.AddProfilingTargetItem(null, m_profileTargetItem);
		if (iOldTargetId != -1)
		{
			m_targetDataSource.SyncProfilingTargetItem(null, iOldTargetId, iNewTargetId);
		}
	}

	public void SetTargetType(AItemNumberOfPatch numPatches)
	{
		m_profileTargetItem.TargetType = numPatches.GetOutputTargetType();
		m_profileTargetItem.TargetSubtype = numPatches.GetOutputTargetSubType();
	}

	public AItemNumberOfPatch GetNumberOfPatches()
	{
		// Regenerates the list as GetPatchNumberArray does, but leaves the cached list alone, then
		// returns the entry matching the item's type and subtype.
		ProfilingPatchGenerator patchGenerator = new ProfilingPatchGenerator((AItemColorSpace)m_hashPrinterType[m_profileTargetItem.TargetColorSpace], (uint)m_profileTargetItem.TargetInkLimit);
		ArrayList newPatchNumber = patchGenerator.GetArrayPatchesNumber();
		return (AItemNumberOfPatch)newPatchNumber[GetObjectItemNumberOfPatches(newPatchNumber)];
	}

	private int GetObjectItemNumberOfPatches(ArrayList newPatchNumber)
	{
		// Falls back to index 0 when no entry matches, and the last match wins if several do. An
		// empty list makes index 0 out of range for the caller.
		int iIndex = 0;
		for (int i = 0; i < newPatchNumber.Count; i++)
		{
			AItemNumberOfPatch patches = (AItemNumberOfPatch)newPatchNumber[i];
			if (m_profileTargetItem.TargetType == patches.GetOutputTargetType()
				&& m_profileTargetItem.TargetSubtype == patches.GetOutputTargetSubType())
			{
				iIndex = i;
			}
		}
		return iIndex;
	}

	public bool CheckValidOutputTargetSize(int iNumberOfPatchesTotal, eApertureType apertureType, double dTargetLength,
		double dCustomPatchWidth, double dCustomPatchHeight, int IMaxTargetHeight)
	{
		m_calculator.Initialize(iNumberOfPatchesTotal, apertureType, dTargetLength, dCustomPatchWidth, dCustomPatchHeight, IMaxTargetHeight);
		// Patch width is stored on the item before any check, so it is kept even when the method
		// returns false.
		ProfileTargetItem.PatchWidth = m_calculator.PatchWidth;
		// Zero patches per row stops with a message and returns false; PageCount is then never
		// read.
		if (m_calculator.NumberOfPatchesPerRow == 0)
		{
			m_shower.PopupMessageBox(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Not a valid profile chart definition. There must be at least one patch per row."));
			return false;
		}
		int iPageCount = m_calculator.PageCount;
		// One page or fewer passes without a prompt. More pages ask the user, and the answer
		// decides the result: for example, 3 pages answered No gives false.
		return iPageCount <= 1
			|| m_shower.PopupYesNoMessageBox(string.Format(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("This profile chart results in {0} pages. Do you want to continue?"), iPageCount),
				ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Profile Chart"));
	}
	
	#region For ProfileTargetCreateSecondModelTest Class ONLY

    /// <summary>
    /// Nested fixture using Rhino Mocks record and replay. Each test records the expected calls on
    /// the calculator and shower mocks, then replays them and builds the model.
    /// </summary>
    [NUnit.Framework.TestFixture]
    public class ProfileTargetCreateSecondModelTest
    {

        public ProfileTargetCreateSecondModelTest()
        { }

        #region test variables for ProfileTargetCreateSecondModelTest Class
        private ProfileTargetSecondCreateModel m_model;
        private Rhino.Mocks.MockRepository mocks;
        private ProfileTargetCalculator calculatorMock;
        private ProfilingTargetDataSourceFactoryMock profilingTargetDataSourceFactoryMock;
        private Shower showerMock;
        #endregion

        //NUNIT methods
        [NUnit.Framework.SetUp]
        public void SetUp()
        {
            mocks = new Rhino.Mocks.MockRepository();
            // A factory subclass whose data source is null, so only members that skip the database
            // can be exercised.
            profilingTargetDataSourceFactoryMock = new ProfilingTargetDataSourceFactoryMock();
            calculatorMock = mocks.CreateMock<ProfileTargetCalculator>();
            showerMock = mocks.CreateMock<Shower>();
        }

        [NUnit.Framework.TearDown]
        public void TearDown()
        {}

        // The method that has replay all to allow the method call..."leave this out of the SetUp!!!"
        private void PrepareToPlay()
        {
            mocks.ReplayAll();
            m_model = new ProfileTargetSecondCreateModel(profilingTargetDataSourceFactoryMock, calculatorMock, showerMock);
        }

        [NUnit.Framework.Test]
        [NUnit.Framework.Ignore("Not implemented yet")]
        public void testThisClass()
        {
            PrepareToPlay();
            NUnit.Framework.Assert.Fail("Implement me!");	
        }
        [NUnit.Framework.Test]
        public void test_CheckValidOutputTargetSize()
        {
            // Calls made on a mock before ReplayAll record expected calls with these exact
            // arguments rather than running code.
            calculatorMock.Initialize(530, eApertureType.Custom, 530d, 5d, 5d, 36);
            Rhino.Mocks.Expect.Call(calculatorMock.PatchWidth).Return(5d);
            Rhino.Mocks.Expect.Call(calculatorMock.NumberOfPatchesPerRow).Return(100);
            Rhino.Mocks.Expect.Call(calculatorMock.PageCount).Return(1);
            PrepareToPlay();

            NUnit.Framework.Assert.IsTrue(m_model.CheckValidOutputTargetSize(530, eApertureType.Custom, 530d, 5d, 5d, 36));
        }

        [NUnit.Framework.Test]
        public void test_test_CheckValidOutputTargetSize__PatchesPerRowTooSmall()
        {
            calculatorMock.Initialize(530, eApertureType.Custom, 530d, 5d, 5d, 36);
            Rhino.Mocks.Expect.Call(calculatorMock.PatchWidth).Return(5d);
            Rhino.Mocks.Expect.Call(calculatorMock.NumberOfPatchesPerRow).Return(0);
            // The expected text equals the resource key, so the test passes only when the bundle
            // returns that key unchanged.
            showerMock.PopupMessageBox("Not a valid profile chart definition. There must be at least one patch per row.");
            PrepareToPlay();

            NUnit.Framework.Assert.IsFalse(m_model.CheckValidOutputTargetSize(530, eApertureType.Custom, 530d, 5d, 5d, 36));
        }

        [NUnit.Framework.Test]
        public void test_CheckValidOutputTargetSize_multiplePages()
        {
            calculatorMock.Initialize(530, eApertureType.Custom, 530d, 5d, 5d, 36);
            Rhino.Mocks.Expect.Call(calculatorMock.PatchWidth).Return(5d);
                Rhino.Mocks.Expect.Call(calculatorMock.NumberOfPatchesPerRow).Return(100);
            Rhino.Mocks.Expect.Call(calculatorMock.PageCount).Return(2);
            
            // With 2 pages, the prompt is expected with "2" in its text, and answering yes makes
            // the check pass.
            Rhino.Mocks.Expect.Call(showerMock.PopupYesNoMessageBox("This profile chart results in 2 pages. Do you want to continue?", "Profile Chart"))
                .Return(true);
            PrepareToPlay();

            NUnit.Framework.Assert.IsTrue(m_model.CheckValidOutputTargetSize(530, eApertureType.Custom, 530d, 5d, 5d, 36));
        }

        [NUnit.Framework.Test]
        public void test_CheckValidOutputTargetSize_multiplePages_userQuits()
        {
            calculatorMock.Initialize(530, eApertureType.Custom, 530d, 5d, 5d, 36);
            Rhino.Mocks.Expect.Call(calculatorMock.PatchWidth).Return(5d);
            Rhino.Mocks.Expect.Call(calculatorMock.NumberOfPatchesPerRow).Return(100);
            Rhino.Mocks.Expect.Call(calculatorMock.PageCount).Return(3);
            Rhino.Mocks.Expect.Call(showerMock.PopupYesNoMessageBox("This profile chart results in 3 pages. Do you want to continue?", "Profile Chart"))
                .Return(false);
            PrepareToPlay();

            NUnit.Framework.Assert.IsFalse(m_model.CheckValidOutputTargetSize(530, eApertureType.Custom, 530d, 5d, 5d, 36));
        }

        private class ProfilingTargetDataSourceFactoryMock : ProfilingTargetDataSourceFactory
        {
            protected override Mono.Data.Sqlite.SqliteConnection GetConnection()
            {
                return null;
            }

            public override DBTemplateProfilingTargetDataSource GetDBTemplateTargetDataSource()
            {
                return null;
            }
        }
    }
	#endregion
}
}
