/*
 * Builds the main window and its shared services, then the chain of profile-chart creation steps.
 * It puts the library screen in the window, connects it to a controller and runs the message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Help;
using ATSIICore.Profiling;
using ATSIICore.Util;
using GenericGUI;
using LibraryUI;
using ProfileTargetEditor.Create;
using XRite.Utility.IniFile;

namespace ProfileTargetEditor
{
	/// <summary>
	/// Starts the program: the main window showing the library of stored profile charts.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and the
		/// clipboard.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// Must run before any control is created, or those controls keep the classic look.
			Application.EnableVisualStyles();
			INIFileFactory iniFactory = new INIFileFactory();
			ATS2IniFile ats2IniFile = new ATS2IniFile(iniFactory);
			InstrumentOptions instrumentOptions = new InstrumentOptions(iniFactory);
			Form mainWindow = new Form();
			mainWindow.Text = "Profile Charts";
			mainWindow.ClientSize = new Size(800, 600);
			Shower shower = new Shower(mainWindow);
			ProfilingTargetDataSourceFactory factory = new ProfilingTargetDataSourceFactory();

			// The steps are built from last to first, because each model or launcher takes the one
			// that runs after it.
			ProfileTargetSecondCreateModel secondModel = new ProfileTargetSecondCreateModel(factory, new ProfileTargetCalculator(), shower);
			ProfileTargetSecondCreateLauncher secondLauncher = new ProfileTargetSecondCreateLauncher(secondModel, new ProfileTargetSecondCreateConstructor(shower));
			ProfileTargetCreateModel createModel = new ProfileTargetCreateModel(mainWindow, secondLauncher, new ProfilingTargetItem(), EApplicationType.ProfileTargetEditor);
			ProfileTargetCreateLauncher createLauncher = new ProfileTargetCreateLauncher(createModel, new ProfileTargetCreateConstructor(ats2IniFile, shower));
			ProfileTargetEditorModel model = new ProfileTargetEditorModel(createLauncher, factory);

			LibraryUserControl userControl = new LibraryUserControl();
			userControl.Dock = DockStyle.Fill;
			mainWindow.Controls.Add(userControl);
			// The controller is not stored anywhere. The handlers it attaches to the user
			// control's events keep it alive for as long as the window.
			new ProfileTargetEditorController(userControl, model, shower,
				HelpHelper.CreateHelpEvent(typeof(Program), mainWindow, "PTE_Library.htm"), ats2IniFile, instrumentOptions);
			Application.Run(mainWindow);
		}
	}
}
