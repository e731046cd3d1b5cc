/*
 * Holds the state of a template selection dialog: the target radios, a view over the available
 * templates, and the templates the user picks. selectedTemplates starts as an
 * ObservableCollectionFast, a type assignable to ObservableCollection, so selection works before
 * anything is assigned. Radios and Templates stay null until set. All three setters notify only
 * when a different reference is assigned, and TotalCount never notifies.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SelectTemplateContext : ContextBase
    {
        #region Private members
        private IList<RadioBase> radios;
        private ObservableCollection<TemplateBase> selectedTemplates;
        private ICollectionView templates;//ICollectionView can bind to UI, but ICollection can't.
        #endregion

        #region Public members
        public SelectTemplateContext()
        {
            this.selectedTemplates = new ObservableCollectionFast<TemplateBase>();
        }

        /// <summary>
        /// A plain auto-property, so views bound to it read only the value present when they bind.
        /// </summary>
        public int TotalCount { get; set; }

        public IList<RadioBase> Radios
        {
            get
            {
                return radios;
            }
            set
            {
                if (value != radios)
                {
                    radios = value;

                    RaisePropertyChanged(() => Radios);
                }
            }
        }

        /// <summary>
        /// Save user's selected templates.
        /// </summary>
        public ObservableCollection<TemplateBase> SelectedTemplates
        {
            get
            {
                return selectedTemplates;
            }
            set
            {
                // Only assigning a different collection notifies; adding or removing templates is
                // reported by the collection itself.
                if (value != selectedTemplates)
                {
                    selectedTemplates = value;

                    RaisePropertyChanged(() => SelectedTemplates);
                }
            }
        }

        public ICollectionView Templates
        {
            get
            {
                return templates;
            }
            set
            {
                if (value != templates)
                {
                    templates = value;

                    RaisePropertyChanged(() => Templates);
                }
            }
        }
        #endregion
    }
}
