using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Profiling;
using ATSIICore.Util;
using GenericGUI;
using LibraryUI;
using Mono.Data.Sqlite;
using ProfileTargetEditor.Create;
using XRite.Help.UI;
using XRite.Utility.IniFile;

namespace ProfileTargetEditor.Tests
{
	/// <summary>
	/// A database of the test's own: a temp SQLite file.
	/// </summary>
	public class TestDataSourceFactory : ProfilingTargetDataSourceFactory
	{
		public readonly string FilePath = Path.GetTempFileName();

		protected override SqliteConnection GetConnection()
		{
			return new SqliteConnection("Data Source=" + FilePath);
		}
	}

	/// <summary>
	/// Answers the dialogs instead of the user and records what was shown.
	/// </summary>
	public class TestShower : Shower
	{
		/// <summary>The names typed in the name dialog, one per showing; null presses Cancel.</summary>
		public readonly Queue<string> Names = new Queue<string>();
		/// <summary>Title and name each name dialog opened with, as "title: name".</summary>
		public readonly List<string> Dialogs = new List<string>();
		public readonly List<string> Messages = new List<string>();
		public bool YesNoAnswer;
		public string FileName;

		public TestShower() : base(null)
		{
		}

		public override DialogResult PopupDialogAndBlock(Form form)
		{
			FrmChangeName dialog = (FrmChangeName)form;
			Dialogs.Add(dialog.TitleText + ": " + dialog.NameUserControl.ItemName);
			string name = Names.Dequeue();
			if (name == null)
			{
				return DialogResult.Cancel;
			}
			dialog.NameUserControl.ItemName = name;
			return DialogResult.OK;
		}

		public override void PopupMessageBox(string message)
		{
			Messages.Add(message);
		}

		public override void PopupErrorMessageBox(Exception ex)
		{
			Messages.Add(ex.Message);
		}

		public override bool PopupYesNoMessageBox(string message, string title)
		{
			Messages.Add(message);
			return YesNoAnswer;
		}

		public override string PopupExportFileDialogWithDefaultFileName(string filter, string defaultName)
		{
			return FileName;
		}

		public override string PopupImportFileDialog(string filter, string libraryType, string folder)
		{
			return FileName;
		}
	}

	/// <summary>
	/// The library screen with its model and controller joined as Program joins them, over a
	/// database of its own holding the given charts; the buttons' handlers are called directly.
	/// </summary>
	public class TestLibrary : ProfileTargetEditorController
	{
		public readonly TestDataSourceFactory Factory;
		public readonly TestShower Shower;
		public readonly LibraryUserControl Screen;

		public static TestLibrary Open(params ProfilingTargetItem[] charts)
		{
			TestDataSourceFactory factory = new TestDataSourceFactory();
			foreach (ProfilingTargetItem chart in charts)
			{
				factory.GetDBTemplateTargetDataSource().AddProfilingTargetItem(null, chart);
			}
			TestShower shower = new TestShower();
			INIFileFactory iniFactory = new TestingINIFileFactory();
			ATS2IniFile ats2IniFile = new ATS2IniFile(iniFactory);
			ProfileTargetSecondCreateLauncher secondLauncher = new ProfileTargetSecondCreateLauncher(
				new ProfileTargetSecondCreateModel(factory, new ProfileTargetCalculator(), shower), new ProfileTargetSecondCreateConstructor(shower));
			ProfileTargetCreateModel createModel = new ProfileTargetCreateModel(null, secondLauncher, new ProfilingTargetItem(), EApplicationType.ProfileTargetEditor);
			ProfileTargetEditorModel model = new ProfileTargetEditorModel(
				new ProfileTargetCreateLauncher(createModel, new ProfileTargetCreateConstructor(ats2IniFile, shower)), factory);
			return new TestLibrary(new LibraryUserControl(), model, shower, factory, ats2IniFile, new InstrumentOptions(iniFactory));
		}

		private TestLibrary(LibraryUserControl screen, ProfileTargetEditorModel model, TestShower shower, TestDataSourceFactory factory, ATS2IniFile ats2IniFile, InstrumentOptions options)
			: base(screen, model, shower, new HelpEvent(), ats2IniFile, options)
		{
			Screen = screen;
			Shower = shower;
			Factory = factory;
		}

		public static ProfilingTargetItem Chart(string name)
		{
			ProfilingTargetItem chart = new ProfilingTargetItem();
			chart.Name = name;
			return chart;
		}

		public ListBox List
		{
			get { return (ListBox)Screen.Controls[0]; }
		}

		public Button Button(string text)
		{
			foreach (Control control in Screen.Controls[1].Controls)
			{
				if (control.Text == text)
				{
					return (Button)control;
				}
			}
			return null;
		}

		/// <summary>
		/// Picks the name in the screen's list as the user would.
		/// </summary>
		public void Select(string name)
		{
			List.SelectedIndex = List.Items.IndexOf(name);
		}

		/// <summary>
		/// The charts in the database, read through a fresh connection.
		/// </summary>
		public ProfilingTargetItem[] Stored()
		{
			return Factory.GetDBTemplateTargetDataSource().GetTargetList();
		}

		public string StoredNames()
		{
			List<string> names = new List<string>();
			foreach (ProfilingTargetItem chart in Stored())
			{
				names.Add(chart.Name);
			}
			return string.Join(",", names.ToArray());
		}

		public string ListedNames()
		{
			List<string> names = new List<string>();
			foreach (object name in List.Items)
			{
				names.Add((string)name);
			}
			return string.Join(",", names.ToArray());
		}

		public void Duplicate() { DuplicateEventHandler(); }
		public void Rename() { RenameEventHandler(); }
		public void Delete() { DeleteEventHandler(); }
		public void Export() { ExportEventHandler(); }
		public void Import() { ImportEventHandler(); }

		public void Close()
		{
			Screen.Dispose();
			File.Delete(Factory.FilePath);
		}
	}
}
