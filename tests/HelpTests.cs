/*
 * For each setup dialog, the test shows the dialog and clicks its Help button. It then finds the
 * help window among Application.OpenForms by its caption and checks that its text box starts with
 * that dialog's page title. The finally block closes both forms so that a later test does not find
 * a leftover Help window.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;
using ProfileTargetEditor.Create;

namespace ProfileTargetEditor.Tests
{
	/// <summary>
	/// Help pressed in a setup dialog opens a help window holding that dialog's own page.
	/// </summary>
	[TestFixture]
	public class HelpTests
	{
		[TestCase(typeof(DlgProfileTargetCreate), "Profile chart setup: name and printer")]
		[TestCase(typeof(DlgProfileTargetSecondCreate), "Profile chart setup: layout")]
		public void HelpButtonShowsTheDialogsOwnPage(Type dialogType, string pageTitle)
		{
			Form dialog = (Form)Activator.CreateInstance(dialogType);
			Form helpForm = null;
			try
			{
				dialog.Show();
				Button help = null;
				// Only the form's top-level controls are searched, so the Help button must sit
				// directly on the form.
				foreach (Control control in dialog.Controls)
				{
					if (control is Button && control.Text == "Help")
					{
						help = (Button)control;
					}
				}
				help.PerformClick();
				helpForm = FindForm("Help");
				Assert.IsNotNull(helpForm);
				TextBox page = null;
				foreach (Control control in helpForm.Controls)
				{
					// Keeps the last TextBox among the help form's top-level controls; other
					// controls leave the value unchanged.
					page = control as TextBox ?? page;
				}
				StringAssert.StartsWith(pageTitle, page.Text);
			}
			finally
			{
				if (helpForm != null)
				{
					helpForm.Close();
				}
				dialog.Close();
			}
		}

		private static Form FindForm(string text)
		{
			// Returns the first open form whose caption equals text, or null if none does.
			foreach (Form form in Application.OpenForms)
			{
				if (form.Text == text)
				{
					return form;
				}
			}
			return null;
		}
	}
}
