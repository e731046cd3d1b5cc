/*
 * Holds the state of a dialog that matches radios to loaded system key data: the radio list, the
 * key data on offer, a dictionary from each radio to its chosen key data, and a selection flag.
 * Each setter ignores an assignment of the same reference. Radios and RadioASKMapping also stay
 * silent while IsLoading is true, whereas LoadedASKs and IsSelected notify on every real change.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SelectASKForCFSContext : ContextBase
    {
        #region Private Members
        private ObservableCollection<RadioBase> radios = null;
        private ObservableCollection<ISystemKeyData> loadedASKs = null;
        private bool isSelected = false;
        private Dictionary<RadioBase, ISystemKeyData> radioASKMapping = null;
        #endregion

        #region Public Members
        public SelectASKForCFSContext() { }
        public ObservableCollection<RadioBase> Radios
        {
            get { return radios; }
            set
            {
                if (value != radios)
                {
                    radios = value;

                    // While IsLoading is set, the new list is stored without notification, so
                    // bound views are not told of it at that point.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Radios);
                    }
                }
            }
        }

        public Dictionary<RadioBase, ISystemKeyData> RadioASKMapping
        {
            get { return radioASKMapping; }
            set
            {
                // Dictionary has no equality operator, so this compares references. Editing the
                // existing dictionary in place never notifies; only assigning a different instance
                // does.
                if(value != radioASKMapping)
                {
                    radioASKMapping = value;

                    if(!IsLoading)
                    {
                        RaisePropertyChanged(() => RadioASKMapping);
                    }
                }
            }
        }

        public ObservableCollection<ISystemKeyData> LoadedASKs
        {
            get { return loadedASKs; }
            set
            {
                if (value != loadedASKs)
                {
                    loadedASKs = value;

                    // Unlike Radios and RadioASKMapping, this notifies even while IsLoading is
                    // true.
                    RaisePropertyChanged(() => LoadedASKs);
                }
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if(value != isSelected)
                {
                    isSelected = value;
                    RaisePropertyChanged(() => IsSelected);
                }
            }
        }
        #endregion

    }
}
