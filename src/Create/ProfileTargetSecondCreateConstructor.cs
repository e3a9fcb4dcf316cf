/*
 * Factory for the second profile chart dialog. It builds a new dialog view and a presenter that
 * joins that view to a given model. The presenter receives the shower given at construction and
 * the editing flag.
 */
using System;
using GenericGUI;
using ProfileTargetEditor.Create;
namespace ProfileTargetEditor.Create
{
	public class ProfileTargetSecondCreateConstructor
    {
        private Shower m_shower;

        public ProfileTargetSecondCreateConstructor(Shower shower)
		{
            if(shower == null)
                throw new ArgumentNullException("shower");
            m_shower = shower;
		}
        
        /// <summary>
        /// Leaves the shower null, so a presenter built through an instance made this way receives
        /// a null shower.
        /// </summary>
        protected ProfileTargetSecondCreateConstructor()
        {}
 
        public virtual IProfileTargetSecondCreateView CreateProfileTargetCreateView()
        {
            return new DlgProfileTargetSecondCreate();                    
        }
 
        public virtual ProfileTargetSecondCreatePresenter CreateProfileTargetCreatePresenter(IProfileTargetSecondCreateView view, 
                                                                                                IProfileTargetSecondCreateModel model, 
                                                                                                bool bIsEditing)
        {
            return new ProfileTargetSecondCreatePresenter(model, view, m_shower, bIsEditing);
        }

    }
}
