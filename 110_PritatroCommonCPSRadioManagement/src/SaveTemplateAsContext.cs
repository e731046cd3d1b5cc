/*
 * Holds the state of a save-template-as view: the full radio option list, a separate showing list,
 * a view of referenced radios, a default template name, a selected-radio count and a cancel flag.
 * RadioOptions, ReferencedRadios, DefaultTemplateName and SelectedRadiosCount store only differing
 * values and notify only while IsLoading is false. ShowingRadioOptions and IsCancel are plain auto
 * properties without notification.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SaveTemplateAsContext : ContextBase
    {
        private ICollectionView refRadios;
        private ObservableCollection<RadioOption> radioOptions;
        public ObservableCollection<RadioOption> RadioOptions
        {
            get { return radioOptions; }
            set
            {
                if (value != radioOptions)
                {
                    radioOptions = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => RadioOptions);
                    }
                }
            }
        }

        /// <summary>
        /// Independent of RadioOptions: nothing here fills or filters it, and replacing it raises
        /// no notification.
        /// </summary>
        public ObservableCollection<RadioOption> ShowingRadioOptions { get; set; }
        
        public ICollectionView ReferencedRadios
        {
            get { return refRadios; }
            set
            {
                if (value != refRadios)
                {
                    refRadios = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => ReferencedRadios);
                    }
                }
            }
        }

        string defaultTemplateName;
        public string DefaultTemplateName
        {
            get { return defaultTemplateName; }
            set
            {
                if (value != defaultTemplateName)
                {
                    defaultTemplateName = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => DefaultTemplateName);
                    }
                }
            }
        }
        public  bool IsCancel { get; set; }

        private int selectedCnt;
        /// <summary>
        /// Stored as given rather than derived from RadioOptions; this class never recomputes it
        /// when options change.
        /// </summary>
        public int SelectedRadiosCount
        {
            get { return selectedCnt; }
            set
            {
                if(value != selectedCnt)
                {
                    selectedCnt = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => SelectedRadiosCount);
                    }
                }
            }
        }

    }
}
