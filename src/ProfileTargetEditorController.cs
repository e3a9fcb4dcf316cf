/*
 * Implements the library controller for profiling targets, together with an NUnit fixture that
 * drives it through mocks. Create, edit, duplicate and import hand the work to the profiling model
 * and report failures through the shower, and then reload the selection list and refresh which
 * buttons are enabled; delete reloads only after a confirmed removal. Export writes the selected
 * target to a file with a SOAP formatter. Import reads a file back through a binder that accepts
 * only the listed chart types, and then stores the result through the model. The nested fixture
 * records what the controller sets on hand-written user control, model and shower mocks and
 * asserts which buttons end up enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Library;
using ATSIICore.Profiling;
using ATSIICore.Util;
using GenericGUI;
using LibraryUI;
using NUnit.Framework;
using ProxyPort;
using Rhino.Mocks;
using XRite.Help.UI;
using XRite.Utility.IniFile;
using XRite.UI.Scalable.Form;

namespace ProfileTargetEditor
{
	/// <summary>
	/// Controller for the ProfileTargetEditor's UserControl. 
	/// </summary>
	public class ProfileTargetEditorController : LibraryController
	{
		/// <summary>
		/// The same object the base class holds as m_model, kept here under its profiling-specific
		/// type so the profiling calls need no cast.
		/// </summary>
		private readonly ProfileTargetEditorModel m_modelProfile;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProfileTargetEditorController" /> class.
		/// </summary>
		/// <param name="userControl">The user control.</param>
		/// <param name="model">The model.</param>
		/// <param name="shower">The shower.</param>
		/// <param name="helpEvent">The help event.</param>
		/// <param name="ats2INIFile">The ats2 INI file.</param>
		/// <param name="instrumentOptions">The instrument options.</param>
		/// <exception cref="ArgumentNullException"></exception>
		public ProfileTargetEditorController(ILibraryUserControl userControl, ProfileTargetEditorModel model, Shower shower, HelpEvent helpEvent, ATS2IniFile ats2INIFile, InstrumentOptions instrumentOptions)
						: base(userControl, model, shower, helpEvent, ats2INIFile, instrumentOptions)
		{
			// The check runs only after the base constructor has already received the model.
			if (model == null)
				throw new ArgumentNullException("model");

			m_modelProfile = model;
		}

		#region Protected functions

		/// <summary>
		/// Adds a new profiling Target in the Libray.
		/// </summary>
		protected override string CreateEventHandler()
		{
			// A new empty ProfilingTargetItem is handed to the model's create launcher with the
			// user control as owner window; errors go to the shower.
			try
			{
				m_modelProfile.LaunchCreate(m_userControl, new ProfilingTargetItem());
			}
			catch (Exception ex)
			{
				m_shower.PopupErrorMessageBox(ex);
			}
			finally
			{
				// Runs on success and on failure, so the list and the button states are always
				// rebuilt after the launcher returns or throws.
				ReloadSelectionList();
				RefreshWidgetsEnabled();
			}
			// The return value is always the empty string.
			return string.Empty;
		}

		/// <summary>
		/// Edits an existing profiling Target in the Libray.
		/// </summary>
		protected override void EditEventHandler()
		{
			// Nothing happens, not even a widget refresh, when no list item is selected.
			if (m_model.IsItemSelectionListSelected)
			{
				try
				{
					ProfilingTargetItem profilingTarget = m_modelProfile.GetProfilingSelectedTarget();
					
					m_modelProfile.LaunchEdit(m_userControl, profilingTarget);
				}
				catch (Exception ex)
				{
					m_shower.PopupErrorMessageBox(ex);
				}
				finally
				{
					ReloadSelectionList();
					RefreshWidgetsEnabled();
				}
			} //End if
		}

		/// <summary>
		/// Duplicates an existing profiling Target in the Libray.
		/// </summary>
		protected override void DuplicateEventHandler()
		{
			if (m_model.IsItemSelectionListSelected)
			{
				try
				{
					// The rename form is pre-filled with the selected item's name and titled with
					// the library type; its Load handler puts focus behavior on the edit box
					// before it is shown.
					FrmChangeName frmChangeName = new FrmChangeName();
					// The name is taken from the model's name list at ItemListIndex; the as cast
					// yields null if that entry is not a string.
					frmChangeName.NameUserControl.ItemName = m_model.GetItemNames()[m_model.ItemListIndex] as string;
					frmChangeName.TitleText = string.Format(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Duplicate {0}"), m_model.GetLibraryType());
					frmChangeName.Load += FrmChangeNameLoad;
					NameUserControl nameControl = frmChangeName.NameUserControl;
					// The duplicate is written only when the name check succeeds; the selected
					// target is fetched again, given the new name and written through the model.
					if (GetGoodItemNameInformation(nameControl))
					{
						ProfilingTargetItem profilingTarget = m_modelProfile.GetProfilingSelectedTarget();
						profilingTarget.Name = frmChangeName.NameUserControl.ItemName;
						m_modelProfile.WriteProfilingTarget(profilingTarget);
					}
					frmChangeName.Dispose();
				}
				catch (Exception ex)
				{
					m_shower.PopupErrorMessageBox(ex);
				}
				finally
				{
					ReloadSelectionList();
					RefreshWidgetsEnabled();
				}
			} //End if
		}

		/// <summary>
		/// Static, since it needs nothing from the controller; it gets the form from the sender and
		/// fires its edit box click.
		/// </summary>
		private static void FrmChangeNameLoad(object sender, System.EventArgs e)
		{
			FrmChangeName form = (FrmChangeName)sender;
			form.FireEditBoxClick();
		}

		/// <summary>
		/// Deletes an existing profiling Target in the Libray.
		/// </summary>
		protected override void DeleteEventHandler()
		{
			if (m_model.IsItemSelectionListSelected)
			{
				// The confirmation text is formatted from a resource string with the library type
				// and the selected item's name.
				string message = string.Format(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("{0} [{1}] will be permanently deleted. Are you sure?"),
																m_model.GetLibraryType(),
																m_model.GetItemNames()[m_model.ItemListIndex]);
				string title = ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Delete Confirmation");
				// Removal and list reload happen only on a yes answer; a failed removal is shown
				// as an error but the list is still reloaded.
				if (m_shower.PopupYesNoMessageBox(message, title))
				{
					try
					{
						m_model.RemoveSelectedItem();
					}
					catch (Exception ex)
					{
						m_shower.PopupErrorMessageBox(ex);
          }

          ReloadSelectionList();
				}		
				// Runs whether the user answered yes or no, as long as an item was selected.
				RefreshWidgetsEnabled();
			} //End if
		}
 
		/// <summary>
		/// Generates a Report for the selected Color Target in the Library
		/// </summary>
		protected override void ReportEventHandler()
		{
			// Shows a fixed message and does nothing else.
			m_shower.PopupMessageBox("Coming soon");
		}

		/// <summary>
		/// Exports the selected Profiling Target in the Library
		/// </summary>
		protected override void ExportEventHandler()
		{
			if (m_model.IsItemSelectionListSelected)
			{
				ProfilingTargetItem profilingTarget = m_modelProfile.GetProfilingSelectedTarget();
				
				// The selected target's name is offered as the default file name; a null result
				// skips the export.
				String fileName = m_shower.PopupExportFileDialogWithDefaultFileName(m_model.GetFileFilterString(false), profilingTarget.Name);  
				if (fileName != null)
				{
					Stream stream = null;
					SoapFormatter soapFormatter = new SoapFormatter();
					try
					{
						// FileMode.Create replaces any existing file at that path before the
						// target is serialized into it.
						stream = new FileStream(fileName, FileMode.Create);
						soapFormatter.Serialize(stream, profilingTarget);
					}
					catch (Exception)
					{
						// Any failure while opening or writing shows one generic resource message;
						// the exception itself is not shown.
						m_shower.PopupMessageBox(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("An error has occurred while exporting the selected chart."));
					}
					finally
					{
						// The stream may still be null if the FileStream constructor threw, hence
						// the check before closing.
						if (stream != null)
							stream.Close();
					}
				} //End if
			} //End if
		}

		/// <summary>
		/// Imports a profiling Target in the Library
		/// </summary>
		protected override void ImportEventHandler()
		{
			// The import dialog is filtered by the import filter string and the library type; a
			// null name skips the import.
			String fileName = m_shower.PopupImportFileDialog(m_model.GetFileFilterString(true), m_model.GetLibraryType(), "ProfileTargets");
			if (fileName != null)
			{
				// The file is opened before the try, so a failure to open it leaves this method as
				// an exception instead of a message box, and the list is not reloaded.
				Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				try
				{
					SoapFormatter soapFormatter = new SoapFormatter();
					// The binder limits which types the formatter may create while reading the
					// file.
					soapFormatter.Binder = new ProfilingTargetBinder();
					ProfilingTargetItem profilingTarget = (ProfilingTargetItem)soapFormatter.Deserialize(stream);
					// A false result from WriteProfilingTarget is reported as a chart with this
					// name already being in the database.
					if (!m_modelProfile.WriteProfilingTarget(profilingTarget))
					{
						m_shower.PopupMessageBox(string.Format(ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("The database already contains a Profile Chart named {0}."), profilingTarget.Name));
					}
				}
				catch (Exception ex)
				{
					// The exception text and the resource message are joined directly, with no
					// separator between them.
					m_shower.PopupMessageBox(ex.Message + ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("An error has occurred while importing a profiling chart."));
				}
				finally
				{
					// Closes the file and rebuilds the list and button states whether the import
					// worked or not.
					stream.Close();
					ReloadSelectionList();
					RefreshWidgetsEnabled();
				}
			}
		}

		/// <summary>
		/// Lets an imported file name only the types that a chart is made of, so that no other type
		/// is made while the file is read.
		/// </summary>
		private class ProfilingTargetBinder : SerializationBinder
		{
			/// <summary>
			/// Holds the chart's own types, its enumerations and the primitive and string types its
			/// fields use; a type is accepted only if it appears here.
			/// </summary>
			private static readonly Type[] s_chartTypes = { typeof(ProfilingTargetItem), typeof(SpotColor), typeof(SpotColor[]),
				typeof(mgColorSpace), typeof(mgOutputTargetType), typeof(mgOutputTargetSubType), typeof(eApertureType),
				typeof(string), typeof(int), typeof(bool), typeof(double), typeof(byte) };

			/// <summary>
			/// Both the full type name and the simple assembly name must match a listed type; any
			/// other type throws SerializationException with its name, which the import handler
			/// turns into a message box.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				// AssemblyName reduces a full display name with version, culture and key details
				// to its simple name, so only that part is compared.
				string assemblySimpleName = new AssemblyName(assemblyName).Name;
				foreach (Type type in s_chartTypes)
				{
					if (type.FullName == typeName && type.Assembly.GetName().Name == assemblySimpleName)
						return type;
				}
				throw new SerializationException(typeName);
			}
		}
		#endregion

		#region ProfileTargetEditorControllerTest class
		/// <summary>
		/// Testing for the Profiling target editor
		/// Tries the Create new Profiling target functionality.
		/// Modyfies the Profiling target functionality
		/// Duplicates the Profiling target functionality
		/// Deletes the Profiling target functionality
		/// </summary>
    [TestFixture]
    public class ProfileTargetEditorControllerTest
    {
      // Utility Classs
      #region Utility Classes for Mocking

      /// <summary>
      /// Mock for the LibraryUserControlMock
      /// </summary>
      public class LibraryUserControlMock : LibraryUserControl
      {
        /// <summary>
        /// The list and index the controller last passed to ReloadSelectionList, read back by the
        /// tests.
        /// </summary>
        public System.Collections.ArrayList m_ArrayListSelectionList;
        public int m_iIndexSelected = -1;

        /// <summary>
        /// Each flag records the last value the controller set on the matching Enabled property, so
        /// tests can assert the final button states.
        /// </summary>
        public bool m_bImportEnabled;
        public bool m_bRenameEnabled;
        public bool m_bEditEnabled;
        public bool m_bDuplicateEnabled;
        public bool m_bCreateEnabled;
        public bool m_bDeleteEnabled;
        public bool m_bReportEnabled;
        public bool m_bExportEnabled;

        /// <summary>
        /// Reload the Selection List
        /// </summary>
        /// <param name="list"></param>
        /// <param name="iIndexToSelect"></param>
        public override void ReloadSelectionList(System.Collections.ArrayList list, int iIndexToSelect)
        {
          m_ArrayListSelectionList = list;
          m_iIndexSelected = iIndexToSelect;
        }

        public override bool ImportEnabled
        {
          set { m_bImportEnabled = value; }
        }

        public override bool RenameEnabled
        {
          set { m_bRenameEnabled = value; }
        }

        public override bool EditEnabled
        {
          set { m_bEditEnabled = value; }
        }

        public override bool DuplicateEnabled
        {
          set { m_bDuplicateEnabled = value; }
        }

        public override bool CreateEnabled
        {
          set { m_bCreateEnabled = value; }
        }

        public override bool DeleteEnabled
        {
          set { m_bDeleteEnabled = value; }
        }

        public override bool ReportEnabled
        {
          set { m_bReportEnabled = value; }
        }

        public override bool ExportEnabled
        {
          set { m_bExportEnabled = value; }
        }

        /// <summary>
        /// The Visible and Selected setters throw, so any test path that sets one of them fails.
        /// </summary>
        public override bool CreateVisible
        {
          set { throw new NotImplementedException(); }
        }

        public override bool RenameVisible
        {
          set { throw new NotImplementedException(); }
        }

        public override bool EditVisible
        {
          set { throw new NotImplementedException(); }
        }

        public override bool DuplicateVisible
        {
          set { throw new NotImplementedException(); }
        }

        public override bool DeleteVisible
        {
          set { throw new NotImplementedException(); }
        }

        public override bool ReportVisible
        {
          set { throw new NotImplementedException(); }
        }

        public override bool ExportVisible
        {
          set { throw new NotImplementedException(); }
        }

        public override bool ImportVisible
        {
          set { throw new NotImplementedException(); }
        }

        public override bool CreateSelected
        {
          set { throw new NotImplementedException(); }
        }

        public override bool RenameSelected
        {
          set { throw new NotImplementedException(); }
        }

        public override bool EditSelected
        {
          set { throw new NotImplementedException(); }
        }

        public override bool DuplicateSelected
        {
          set { throw new NotImplementedException(); }
        }

        public override bool DeleteSelected
        {
          set { throw new NotImplementedException(); }
        }

        public override bool ReportSelected
        {
          set { throw new NotImplementedException(); }
        }

        public override bool ExportSelected
        {
          set { throw new NotImplementedException(); }
        }

        public override bool ImportSelected
        {
          set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Hides the base Handle with a getter that throws.
        /// </summary>
        public new IntPtr Handle
        {
          get { throw new NotImplementedException(); }
        }
      }

      /// <summary>
      /// Mock for the ProfilingTargetDataSourceFactoryMock
      /// </summary>
      public class ProfilingTargetDataSourceFactoryMock : ProfilingTargetDataSourceFactory
      {
        /// <summary>
        /// Filled with three fixed names, so the model mock's GetItemNames always returns three
        /// entries.
        /// </summary>
        private System.Collections.ArrayList m_targetNames;

        public ProfilingTargetDataSourceFactoryMock()
        {
          m_targetNames = new System.Collections.ArrayList();
          m_targetNames.Add("Target 1");
          m_targetNames.Add("Target 2");
          m_targetNames.Add("Target 3");
        }

        /// <summary>
        /// Returns the ArrayList of Name
        /// </summary>
        public System.Collections.ArrayList GetArrayNames()
        {
          return m_targetNames;
        }
      }

      public class ProfileTargetEditorModelMock : ProfileTargetEditorModel
      {
        // Datasource factory mock
        public ProfilingTargetDataSourceFactoryMock m_targetDataFactory;

        /// <summary>
        /// Set only when LaunchCreate runs to completion with a non-null window.
        /// </summary>
        public bool bCreateLaucherCalled = false;

        // Error generation on create/edit
        public Exception m_error = null;

        // Edit profiling target
        public bool m_bEditLanucherCalled = false;
        /// <summary>
        /// The last target passed to LaunchEdit, LaunchCreate or WriteProfilingTarget.
        /// </summary>
        public ProfilingTargetItem m_targetProfilingItem = null;

        // List selection
        public bool m_bIsItemSelectionListSelected = false;
        public int m_iSelectedIndex = 0;
        /// <summary>
        /// Recorded by RemoveSelectedItem so the delete tests can see whether removal ran.
        /// </summary>
        public bool m_bRemoveSelectedProfileTarget = false;
        public int m_iReloadItemNamesCalled = 0;
        public string strProfileTargetName = null;

        /// <summary>
        /// Returned by WriteProfilingTarget; true by default.
        /// </summary>
        public bool m_bTargetNameInDatabase = true;
        public bool m_bCanRemoveLibraryItem = true;

        public ProfileTargetEditorModelMock()
        {
          m_targetDataFactory = new ProfilingTargetDataSourceFactoryMock();
        }

        /// <summary>
        /// Launcher for the "Edit" functionality
        /// </summary>
        /// <param name="window"></param>
        /// <param name="item"></param>
        public override void LaunchEdit(System.Windows.Forms.IWin32Window window, ProfilingTargetItem item)
        {
          //Emulate an exception at this point
          if (m_error != null)
            throw new Exception("Error");

          // The controller passes the user control mock as the window, so this branch runs in the
          // tests.
          if (window != null)
          {
            m_bEditLanucherCalled = true;
            m_targetProfilingItem = item;
          }
        }

        /// <summary>
        /// Launcher for the "Create" functionality
        /// </summary>
        /// <param name="window"></param>
        /// <param name="item"></param>
        public override void LaunchCreate(System.Windows.Forms.IWin32Window window, ProfilingTargetItem item)
        {
          //Emulate an exception at this point
          if (m_error != null)
            throw new Exception("Error");

          if (window != null)
          {
            bCreateLaucherCalled = true;
            m_targetProfilingItem = item;
          }
        }

        /// <summary>
        /// Writes a profiling targetinto a file
        /// </summary>
        /// <param name="target"></param>
        public override bool WriteProfilingTarget(ProfilingTargetItem target)
        {
          m_targetProfilingItem = target;
          return m_bTargetNameInDatabase;
        }

        public override bool IsItemSelectionListSelected
        {
          get { return m_bIsItemSelectionListSelected; }
        }

        public override int ItemListIndex
        {
          get { return m_iSelectedIndex; }
          set { m_iSelectedIndex = value; }
        }

        public override ProfilingTargetItem GetProfilingSelectedTarget()
        {
          // Returns a new target named "Test profiling" on every call.
          return new ProfilingTargetItem() {Name = "Test profiling"};
        }

        public override void RemoveSelectedItem()
        {
          m_bRemoveSelectedProfileTarget = true;
        }

        public override System.Collections.ArrayList GetItemNames()
        {
          return (m_targetDataFactory.GetArrayNames());
        }

        public override void ReloadItemNames()
        {
          // Counts calls so a test could check how often the name list was reloaded.
          m_iReloadItemNamesCalled++;
        }

        public override bool CanRemoveLibraryItem( string strName)
        {
          // Stores the name it was asked about and returns the preset answer.
          strProfileTargetName = strName;
          return m_bCanRemoveLibraryItem;
        }
      }

      public class HelpEventMock : HelpEvent
      {
      }


      public class ShowerMock : Shower
      {
        public Exception m_exError;
        public bool m_bPopUpMessageBoxCalled;
        public bool m_bYesNoResult;
        public bool m_bPopupYesNoMessageBoxCalled;

        public bool bPopupDlgAndBlock;
        private DialogResult result;

        /// <summary>
        /// The base is constructed with null; the overrides below never show real dialogs.
        /// </summary>
        public ShowerMock()
          : base(null)
        {
        }

        public override void PopupErrorMessageBox(Exception ex)
        {
          // Keeps the exception so tests can check that an error was reported.
          m_exError = ex;
        }

        public override void PopupMessageBox(string message)
        {
          m_bPopUpMessageBoxCalled = true;
        }

        public override bool PopupYesNoMessageBox(string message, string title)
        {
          m_bPopupYesNoMessageBoxCalled = true;
          // Returns the answer the test preset, which decides whether delete goes ahead.
          return m_bYesNoResult;
        }
        public override DialogResult PopupDialogAndBlock(Form form)
        {
          bPopupDlgAndBlock = true;
          // Every blocking dialog reports Cancel.
          result = DialogResult.Cancel;
          return result;
        }
      }

      public class ProfileTargetEditorControllerMock : ProfileTargetEditorController
      {
        public bool bGetGoodInformation;

        public ProfileTargetEditorControllerMock(ILibraryUserControl userControl, 
                                                ProfileTargetEditorModel model, 
                                                Shower shower, 
                                                HelpEvent helpEvent,
                                                ATS2IniFile ats2INIFile,
                                                InstrumentOptions instrumentOptions )
          : base(userControl, model, shower, helpEvent, ats2INIFile, instrumentOptions )
        {   
        }

        /// <summary>
        /// Replaces the interactive name check with a preset answer, so the duplicate test runs
        /// without user input.
        /// </summary>
        protected override bool GetGoodItemNameInformation(INameUserControl nameControl)
        {
          return bGetGoodInformation;
        }
      }

      public class NameUserControlMock : NameUserControl
      {
        public NameUserControlMock()
        {
         
        }
      }

      #endregion

      LibraryUserControlMock m_userControl;
      ProfileTargetEditorModelMock m_modelEditor;
      ShowerMock m_showerEditor;
      HelpEventMock m_helpEventEditor;
      ProfileTargetEditorController m_editorController;
      ATS2IniFile m_ats2INIFile;
      InstrumentOptions m_instrumentOptions;


      [SetUp]
      public void SetUp()
      {
        // Fresh mocks and a new controller are built before each test, so no flags carry over
        // between tests.
        m_userControl = new LibraryUserControlMock();
        m_modelEditor = new ProfileTargetEditorModelMock();
        m_showerEditor = new ShowerMock();
        m_helpEventEditor = new HelpEventMock();
        // One testing INI factory backs both the INI file and the instrument options.
        TestingINIFileFactory factory = new TestingINIFileFactory();
        m_ats2INIFile = new ATS2IniFile(factory);
        m_instrumentOptions = new InstrumentOptions( factory );
        m_editorController = new ProfileTargetEditorController( m_userControl, m_modelEditor, m_showerEditor, m_helpEventEditor, m_ats2INIFile, m_instrumentOptions );
      }

      /// <summary>
      /// Everything seems ok. 
      /// *Assemble - Create a ProfileTargetEditorController
      /// *Execute - call the  Create event Handler
      /// *Verify:
      ///       m_modelEditor.GetItemNames()called in order to reload the list
      /// </summary>
      [Test]
      public void test_LaunchCreateEvent()
      {
        //*Assemble - Create a ProfileTargetEditorController
        m_userControl.m_bCreateEnabled = false;
        m_userControl.m_bDeleteEnabled = false;
        m_userControl.m_bDuplicateEnabled = false;
        m_userControl.m_bEditEnabled = false;
        m_userControl.m_bExportEnabled = false;
        m_userControl.m_bImportEnabled = false;
        m_userControl.m_bRenameEnabled = false;
        //*Execute - call the  Create event Handler
        m_editorController.CreateEventHandler();
        //*Verify:
        Assert.IsTrue(m_modelEditor.bCreateLaucherCalled);
        // The selection list handed to the user control has as many entries as the model's three
        // names, showing that the list was reloaded.
        Assert.AreEqual(m_modelEditor.GetItemNames().Count, m_userControl.m_ArrayListSelectionList.Count);
        // With nothing selected, only Create and Import are expected to end up enabled.
        Assert.IsTrue(m_userControl.m_bCreateEnabled);
        Assert.IsTrue(m_userControl.m_bImportEnabled);
        Assert.IsFalse(m_userControl.m_bDeleteEnabled);
        Assert.IsFalse(m_userControl.m_bDuplicateEnabled);
        Assert.IsFalse(m_userControl.m_bEditEnabled);
        Assert.IsFalse(m_userControl.m_bExportEnabled);
        Assert.IsFalse(m_userControl.m_bRenameEnabled);
       
      }

      /// <summary>
      /// Emulates and exception 
      /// </summary>
      [Test]
      public void test_LaunchCreateEvent_Exception()
      {
        //*Assemble - Create a ProfileTargetEditorController
        m_userControl.m_bCreateEnabled = false;
        m_userControl.m_bDeleteEnabled = false;
        m_userControl.m_bDuplicateEnabled = false;
        m_userControl.m_bEditEnabled = false;
        m_userControl.m_bExportEnabled = false;
        m_userControl.m_bImportEnabled = false;
        m_userControl.m_bRenameEnabled = false;
        //In order to emulate an error:
        m_modelEditor.m_error = new Exception("Error in launcher");
        //*Execute - call the  Create event Handler
        m_editorController.CreateEventHandler();
        //*Verify:
        Assert.IsNotNull(m_showerEditor.m_exError);
        // The launcher threw before setting its flag, yet the list reload and button refresh below
        // still took place because they run in finally.
        Assert.IsFalse(m_modelEditor.bCreateLaucherCalled);
        Assert.AreEqual(m_modelEditor.GetItemNames().Count, m_userControl.m_ArrayListSelectionList.Count);
        Assert.IsTrue(m_userControl.m_bCreateEnabled);
        Assert.IsTrue(m_userControl.m_bImportEnabled);
        Assert.IsFalse(m_userControl.m_bDeleteEnabled);
        Assert.IsFalse(m_userControl.m_bDuplicateEnabled);
        Assert.IsFalse(m_userControl.m_bEditEnabled);
        Assert.IsFalse(m_userControl.m_bExportEnabled);
        Assert.IsFalse(m_userControl.m_bRenameEnabled);
      }


      [Test]
      public void test_EditProfilingTargetItem()
      {
        // With an item selected, every button is expected to end up enabled after the edit.
        m_modelEditor.m_bIsItemSelectionListSelected = true;

        m_editorController.EditEventHandler();

        Assert.IsTrue(m_modelEditor.m_bEditLanucherCalled);
        Assert.IsNotNull(m_modelEditor.m_targetProfilingItem);
        Assert.IsTrue(m_userControl.m_bCreateEnabled);
        Assert.IsTrue(m_userControl.m_bImportEnabled);
        Assert.IsTrue(m_userControl.m_bDeleteEnabled);
        Assert.IsTrue(m_userControl.m_bDuplicateEnabled);
        Assert.IsTrue(m_userControl.m_bEditEnabled);
        Assert.IsTrue(m_userControl.m_bExportEnabled);
        Assert.IsTrue(m_userControl.m_bRenameEnabled);
      }

      [Test]
      public void test_DuplicateProfilingTargetItem()
      {
        // Uses the controller mock so the name check passes without the rename dialog being shown.
        ProfileTargetEditorControllerMock editor = new ProfileTargetEditorControllerMock(m_userControl, 
                                                                                                      m_modelEditor, 
                                                                                                      m_showerEditor, 
                                                                                                      m_helpEventEditor, 
                                                                                                      m_ats2INIFile,
                                                                                                      m_instrumentOptions );
        m_modelEditor.m_bIsItemSelectionListSelected = true;
        editor.bGetGoodInformation = true;

        editor.DuplicateEventHandler();

        // A non-null target shows that the renamed duplicate reached WriteProfilingTarget.
        Assert.IsNotNull(m_modelEditor.m_targetProfilingItem);
        Assert.IsTrue(m_userControl.m_bCreateEnabled);
        Assert.IsTrue(m_userControl.m_bImportEnabled);
        Assert.IsTrue(m_userControl.m_bDeleteEnabled);
        Assert.IsTrue(m_userControl.m_bDuplicateEnabled);
        Assert.IsTrue(m_userControl.m_bEditEnabled);
        Assert.IsTrue(m_userControl.m_bExportEnabled);
        Assert.IsTrue(m_userControl.m_bRenameEnabled);
      }

      [Test]
      public void test_DeleteProfilingTargetItemAcept()
      {
        m_modelEditor.m_bIsItemSelectionListSelected = true;
        // A yes answer lets the removal and the list reload go ahead.
        m_showerEditor.m_bYesNoResult = true;
        
        m_editorController.DeleteEventHandler();

        
        // The mock records the removal; the selection stays set, so all buttons are enabled again
        // afterwards.
        Assert.IsTrue(m_modelEditor.m_bRemoveSelectedProfileTarget);
        Assert.IsTrue(m_userControl.m_bCreateEnabled);
        Assert.IsTrue(m_userControl.m_bImportEnabled);
        Assert.IsTrue(m_userControl.m_bDeleteEnabled);
        Assert.IsTrue(m_userControl.m_bDuplicateEnabled);
        Assert.IsTrue(m_userControl.m_bEditEnabled);
        Assert.IsTrue(m_userControl.m_bExportEnabled);
        Assert.IsTrue(m_userControl.m_bRenameEnabled);

      }

      [Test]
      public void test_DeleteProfilingTargetItemDecline()
      {
        m_modelEditor.m_bIsItemSelectionListSelected = true;
        // A no answer must leave the target in place.
        m_showerEditor.m_bYesNoResult = false;

        m_editorController.DeleteEventHandler();

        // No removal happened, yet the buttons are still refreshed because an item was selected.
        Assert.IsFalse(m_modelEditor.m_bRemoveSelectedProfileTarget);
        Assert.IsTrue(m_userControl.m_bCreateEnabled);
        Assert.IsTrue(m_userControl.m_bImportEnabled);
        Assert.IsTrue(m_userControl.m_bDeleteEnabled);
        Assert.IsTrue(m_userControl.m_bDuplicateEnabled);
        Assert.IsTrue(m_userControl.m_bEditEnabled);
        Assert.IsTrue(m_userControl.m_bExportEnabled);
        Assert.IsTrue(m_userControl.m_bRenameEnabled);
      }
    }// Class closing
    #endregion
	}
}
