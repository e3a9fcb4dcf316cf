/*
 * Builds the create dialog and its presenter. The presenter is handed the view and model passed in
 * by the caller, plus the ini file and Shower kept by this object. The methods are virtual, so a
 * subclass can swap in other views or presenters. Only the shower argument is checked for null.
 */
using ATSIICore;
using GenericGUI;

namespace ProfileTargetEditor.Create
{
    public class ProfileTargetCreateConstructor
    {
        private readonly ATS2IniFile _ats2INIFile;
        private readonly Shower m_shower;

        public ProfileTargetCreateConstructor(ATS2IniFile ats2INIFile, Shower shower)
        {
            if(shower == null)
            {
                throw new System.ArgumentNullException("shower");
            }
            _ats2INIFile = ats2INIFile;
            m_shower = shower;
        }

        /// <summary>
        /// Leaves both fields null, so a subclass that keeps the base
        /// CreateProfileTargetCreatePresenter passes null ini file and shower to the presenter.
        /// </summary>
        protected ProfileTargetCreateConstructor(){}

        public virtual IProfileTargetCreateView CreateProfileTargetCreateView()
        {
            return new DlgProfileTargetCreate();
        }

        public virtual ProfileTargetCreatePresenter CreateProfileTargetCreatePresenter(
                        IProfileTargetCreateView view, IProfileTargetCreateModel model)
        {
            return new ProfileTargetCreatePresenter(
                            model, view, m_shower, _ats2INIFile);
        }
    }
}
