/*
 * Keeps the full list of templates and the subset selected for conversion.
 */
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class TemplateConversionContext : ContextBase
    {
        public TemplateConversionContext()
        {
        }

        /// <summary>
        /// Both collections start empty rather than null. Their setters replace the instance
        /// without raising a change notification, so only edits inside a collection reach bound
        /// views, through ObservableCollection's own events.
        /// </summary>
        private ObservableCollection<TemplateBase> _templates = new ObservableCollection<TemplateBase>();

        public ObservableCollection<TemplateBase> Templates
        {
            get { return _templates; }
            set { _templates = value; }
        }

        private ObservableCollection<TemplateBase> _selectedTemplates = new ObservableCollection<TemplateBase>();

        public ObservableCollection<TemplateBase> SelectedTemplates
        {
            get { return _selectedTemplates; }
            set { _selectedTemplates = value; }
        }
    }
}
