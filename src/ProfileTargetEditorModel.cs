/*
 * A library model for profile targets that keeps a list of target names read from a
 * database-backed data source and sends remove, rename and add requests to that source. Create and
 * edit both go through a launcher. The launcher is first given the same name list this model
 * returns from GetItemNames, plus the item to work on. After the dialog call returns, the shared
 * list is sorted again.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Library.Model;
using ATSIICore.Profiling;
using ProfileTargetEditor.Create;
using XRite.Localization;

namespace ProfileTargetEditor
{
    public class ProfileTargetEditorModel : LibraryModel
    {
        private readonly ProfileTargetCreateLauncher m_createLauncher;
        private readonly ProfilingTargetDataSourceFactory m_factory;
        private readonly DBTemplateProfilingTargetDataSource m_targetDataSource;
        /// <summary>
        /// The same ArrayList instance is returned by GetItemNames and given to the launcher, and
        /// ReloadItemNames empties it in place, so anyone holding a reference keeps seeing current
        /// contents.
        /// </summary>
        private readonly ArrayList m_alItems;
        private ProfilingTargetItem[] m_targetItemArray;
        public ProfileTargetEditorModel(ProfileTargetCreateLauncher createLauncher, ProfilingTargetDataSourceFactory factory)
        {
            if(createLauncher == null)
            {
                throw new ArgumentNullException("createLauncher");
            }
            if(factory == null)
            {
                throw new ArgumentNullException("factory");
            }
            m_createLauncher = createLauncher;
            m_factory = factory;
            m_targetDataSource = factory.GetDBTemplateTargetDataSource();
            m_alItems = new ArrayList();
        }

        protected ProfileTargetEditorModel(){}

        /// <summary>
        /// ItemListIndex is an index into the name list, so the selected entry's name is resolved
        /// and then looked up in the data source. With no selection, this throws a localized
        /// ApplicationException instead.
        /// </summary>
        public virtual ProfilingTargetItem GetProfilingSelectedTarget()
        {
            if(!IsItemSelectionListSelected)
            {
                ResourceBundle resourcebundle = ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor();
                string sMessage = resourcebundle.GetString("No Project name is selected in the List Selection Box");
                throw new ApplicationException(sMessage);
            }
            // return the selected item
            return m_targetDataSource.GetProfilingTargetByName(null, GetItemNames()[ItemListIndex] as string);
        }
        public override bool CanRemoveLibraryItem(string strName)
        {
            return m_targetDataSource.CanRemoveProfilingTarget(null, strName); 
        }

        public override void RenameLibraryItem(string strCurrentName, string strNewName)
        {
            m_targetDataSource.RenameProfilingTarget(null, strCurrentName, strNewName);
        }

        /// <summary>
        /// The names array and the item must be set on the launcher's model before the dialog is
        /// launched. The sort afterwards puts the shared list back in ascending order using the
        /// default string comparer.
        /// </summary>
        public virtual void LaunchCreate(IWin32Window window, ProfilingTargetItem item)
        {
            if(window == null)
            {
                throw new Exception("User control is null");
            }
            m_createLauncher.ProfileTargetModel.SetProfilingTargetNamesArray(m_alItems);
            m_createLauncher.ProfileTargetModel.SetProfilingTargetItem(item);
            m_createLauncher.LaunchProfileTargetCreateDlg(window);
            m_alItems.Sort();

        }
        /// <summary>
        /// Same sequence as LaunchCreate, but it opens the edit dialog instead of the create
        /// dialog.
        /// </summary>
        public virtual void LaunchEdit(IWin32Window window, ProfilingTargetItem item)
        {
            if(window == null)
            {
                throw new Exception("User control is null");
            }
            m_createLauncher.ProfileTargetModel.SetProfilingTargetNamesArray(m_alItems);
            m_createLauncher.ProfileTargetModel.SetProfilingTargetItem(item);
            m_createLauncher.LaunchProfileTargetEditDlg(window);
            m_alItems.Sort();
        }

        public override void RemoveLibraryItem(string name)
        {
            m_targetDataSource.RemoveProfilingTarget(null, name);
        }

        public override string GetLibraryType()
        {
            ResourceBundle resourcebundle = ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor();
            return resourcebundle.GetString("Profile Chart");
        }

        public override ArrayList GetItemNames()
        {
            return m_alItems;
        }

        public override void ReloadItemNames()
        {
            // RemoveRange over the full count empties the existing list instead of replacing it,
            // which keeps shared references valid.
            m_alItems.RemoveRange(0, m_alItems.Count);
            m_targetItemArray = m_targetDataSource.GetTargetList();

            // Names are copied in the data source's order; unlike after a launch, no sort is done
            // here.
            for (int i = 0; i < m_targetItemArray.Length; i++)
            {
                m_alItems.Add(m_targetItemArray[i].Name);
            }
        }

        public override string GetFileFilterString(bool bForImport)
        {
            ResourceBundle resourcebundle = ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor();
            return resourcebundle.GetString("Profile Type Library files (*.pft)|*.pft");
        }

        /// <summary>
        /// Returns true only when the base class's IsInvalidItemName rejects nothing and the item
        /// has been handed to the data source; false means nothing was written. A null target
        /// throws before any check.
        /// </summary>
        public virtual bool WriteProfilingTarget(ProfilingTargetItem target)
        {
            bool bDone = false;
            
            if (target == null)
            {
                throw new Exception("Target Selected is null");
            }
            if (!IsInvalidItemName(target.Name))
            {
                bDone = true;
                m_targetDataSource.AddProfilingTargetItem(null, target);
            }
            return bDone;
            
        }
    }
}
