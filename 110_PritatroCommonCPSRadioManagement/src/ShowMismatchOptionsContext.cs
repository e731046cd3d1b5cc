/*
 * Carries two observable collections of feature option status for a mismatch view: one for the
 * radio's options and one for its extended options. Both setters suppress their change
 * notification while the base class's IsLoading flag is set. A collection assigned during loading
 * is therefore stored silently, and nothing in this class announces it afterwards.
 */
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ShowMismatchOptionsContext : ContextBase
    {
        private ObservableCollection<FeatureOptionStatus> _radioFeatureOptionStatus;
        private ObservableCollection<FeatureOptionStatus> _extendedRadioFeatureOptionStatus;

        public ObservableCollection<FeatureOptionStatus> RadioFeatureOptionStatus
        {
            get
            {
                return _radioFeatureOptionStatus;
            }
            set
            {
                if (_radioFeatureOptionStatus != value)
                {
                    _radioFeatureOptionStatus = value;
                    // The notification is skipped, not deferred: while loading, only the field is
                    // updated.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => RadioFeatureOptionStatus);
                    }
                }
            }
        }

        public ObservableCollection<FeatureOptionStatus> ExtendedRadioFeatureOptionStatus
        {
            get
            {
                return _extendedRadioFeatureOptionStatus;
            }
            set
            {
                if (_extendedRadioFeatureOptionStatus != value)
                {
                    _extendedRadioFeatureOptionStatus = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => ExtendedRadioFeatureOptionStatus);
                    }
                }
            }
        }
    }
}
