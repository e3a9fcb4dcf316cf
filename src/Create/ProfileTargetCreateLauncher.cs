/*
 * Opens the first profile chart dialog, either for a new chart or for editing one. On each launch
 * the injected constructor builds a fresh view and a presenter bound to the shared create model.
 * The view is then shown modally over the given owner, so the call returns only when the dialog
 * closes.
 */
using System;
using System.Windows.Forms;

namespace ProfileTargetEditor.Create
{
	public class ProfileTargetCreateLauncher   
    {
        private ProfileTargetCreateConstructor m_profileConstructor;
        private ProfileTargetCreateModel m_modelCreateTarget;

        public ProfileTargetCreateLauncher(ProfileTargetCreateModel modelCreate, ProfileTargetCreateConstructor constructor)
		{
            if(constructor == null)
                throw new ArgumentNullException("constructor");
            if(modelCreate == null)
                throw new ArgumentNullException("Model Create");
            m_profileConstructor = constructor;
            m_modelCreateTarget = modelCreate;
		}

        /// <summary>
        /// Leaves both fields null, so only a subclass that overrides the virtual members can use
        /// an instance made this way.
        /// </summary>
        protected ProfileTargetCreateLauncher()
        {}
    
        public virtual ProfileTargetCreateModel ProfileTargetModel
        {
            get
                {
                    return m_modelCreateTarget;
                }
        }
       
        public virtual void LaunchProfileTargetCreateDlg(IWin32Window owner)
        {
            if(owner == null)
                throw new ArgumentNullException("owner");

            // A new view is built on every launch, so no dialog state carries over between
            // openings.
            IProfileTargetCreateView profileView = m_profileConstructor.CreateProfileTargetCreateView();
            
            profileView.IsEditing=false; //flag to make sure if new chart was  created
            // The returned presenter is not stored. IsEditing is set just before this call because
            // ProfileTargetCreatePresenter reads it while being built, to pick the Create or Edit
            // title.
            m_profileConstructor.CreateProfileTargetCreatePresenter(profileView, m_modelCreateTarget);
            profileView.ShowDialog(owner);
        }

        public virtual void LaunchProfileTargetEditDlg(IWin32Window owner)
        {
            if(owner == null)
                throw new ArgumentNullException("owner");

            IProfileTargetCreateView profileView = m_profileConstructor.CreateProfileTargetCreateView();
            profileView.IsEditing=true; //flag to make sure if new chart was  created
            m_profileConstructor.CreateProfileTargetCreatePresenter(profileView, m_modelCreateTarget);
            profileView.ShowDialog(owner);
        }

	}
}
