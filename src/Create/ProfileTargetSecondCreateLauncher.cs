/*
 * Opens the second profile chart dialog modally over a given owner. Each launch gets a fresh view
 * and presenter from the constructor, bound to the current second-stage model. The first-stage
 * model sets the target item on that model just before calling here.
 */
using System;
using System.Windows.Forms;
namespace ProfileTargetEditor.Create
{
    
    public class ProfileTargetSecondCreateLauncher
    {
        private ProfileTargetSecondCreateConstructor m_profileConstructor;
        private ProfileTargetSecondCreateModel m_modelCreateSecondTarget;

        public ProfileTargetSecondCreateLauncher(ProfileTargetSecondCreateModel modelCreate, ProfileTargetSecondCreateConstructor constructor)
        {
            if (constructor == null)
                throw new ArgumentNullException("constructor");
            if (modelCreate == null)
                throw new ArgumentNullException("Model Create");
            m_profileConstructor = constructor;
            m_modelCreateSecondTarget = modelCreate;
        }

        protected ProfileTargetSecondCreateLauncher()
        { }

        public virtual ProfileTargetSecondCreateModel ProfileTargetModel
        {
            get
            {
                return m_modelCreateSecondTarget;
            }
            // Replacing the model changes what every later launch binds to.
            set
            {
                m_modelCreateSecondTarget = value;
            }
        }

        public virtual void LaunchProfileSecondTargetCreateDlg(IWin32Window owner, bool bIsEditing)
        {
            if (owner == null)
                throw new ArgumentNullException("owner");

            IProfileTargetSecondCreateView profileView = m_profileConstructor.CreateProfileTargetCreateView();
            // Unlike in the first launcher, the editing flag goes to the presenter rather than
            // onto the view. The presenter itself is not stored.
            m_profileConstructor.CreateProfileTargetCreatePresenter(profileView, m_modelCreateSecondTarget, bIsEditing);
            profileView.ShowDialog(owner);
        }
		
	}
}
