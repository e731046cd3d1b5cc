/*
 * Holds the state for applying templates to related radios: the available templates, the template
 * and radio pairs taken from the radio tree, the pairs the user has selected, and which operation
 * to run. The three collection properties raise change notifications only when a different
 * collection instance is assigned. ContextOperation is a plain stored value with no notification.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ApplyTemplatetoRelatedRadiosContext : ContextBase
    {
        private ObservableCollection<TemplateBase> _templates;
        /// <summary>
        /// The radio template pair  selected from the radio tree
        /// </summary>
        private ObservableCollection<TemplateRadioPair> _RadioPairs;
        /// <summary>
        /// Unlike the other two collections, which start null, this one starts as an empty
        /// ObservableCollectionFast, so code reading SelectedRadioPairs never gets null unless null
        /// is assigned.
        /// </summary>
        private ObservableCollection<TemplateRadioPair> _selectedRadioPairs = new ObservableCollectionFast<TemplateRadioPair>();

        public ObservableCollection<TemplateRadioPair> RadioPairs
        {
            get
            {
                return _RadioPairs;
            }
            set
            {
                // This is a reference comparison. Adding or removing items in the current
                // collection does not reach this setter; only the collection's own events report
                // those changes.
                if (_RadioPairs != value)
                {
                    _RadioPairs = value;
                    RaisePropertyChanged(() => RadioPairs);
                }
            }
        }
        public ObservableCollection<TemplateRadioPair> SelectedRadioPairs
        {
            get
            {
                return _selectedRadioPairs;
            }
            set
            {
                if (_selectedRadioPairs != value)
                {
                    _selectedRadioPairs = value;
                    RaisePropertyChanged(() => SelectedRadioPairs);
                }
            }
        }
        public ObservableCollection<TemplateBase> Templates
        {
            get
            {
                return _templates;
            }
            set
            {
                if (_templates != value)
                {
                    _templates = value;
                    RaisePropertyChanged(() => Templates);
                }
            }
        }

        /// <summary>
        /// UpgradeLP is an alias: it has the same value (0) as UpgradeLanguagePackforAPX, and
        /// UpdateFirmware is 1.
        /// </summary>
        public enum Operation
        {
            UpgradeLanguagePackforAPX,
            UpdateFirmware,
            UpgradeLP = UpgradeLanguagePackforAPX,
        }
        /// <summary>
        /// Until it is set, this holds the enum default 0, which is UpgradeLanguagePackforAPX
        /// (UpgradeLP).
        /// </summary>
        private Operation _opertaion;
        public Operation ContextOperation
        {
            get
            {
                return this._opertaion;
            }
            set
            {
                this._opertaion = value;
            }
        }
    }

}
