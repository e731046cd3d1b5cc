/*
 * Holds the state of a confirmation shown before a set is saved: the save scenario, a view of
 * impacted configurations, whether proceeding anyway is allowed, and whether it was confirmed.
 * Every setter stores only a differing value and then always raises a change notification, with no
 * IsLoading gating.
 */
using Pritatro.CommonCPS.ResourceRepository;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SaveSetConfirmationContext :ContextBase
    {
        private bool canProceedAnyway;
        public bool CanProceedAnyway
        {
            get { return canProceedAnyway; }
            set
            {
                if (value != canProceedAnyway)
                {
                    canProceedAnyway = value;
                    RaisePropertyChanged(() => this.CanProceedAnyway);
                }
            }
        }

        /// <summary>
        /// Stores the view object as given; this class neither builds, filters nor sorts it.
        /// </summary>
        ICollectionView impactedConfigurations;
        public ICollectionView ImpactedConfigurations
        {
            get { return impactedConfigurations; }
            set
            {
                if (value != impactedConfigurations)
                {
                    impactedConfigurations = value;
                    RaisePropertyChanged(() => ImpactedConfigurations);
                }
            }
        }

        /// <summary>
        /// Starts false; only an explicit assignment makes it true, and resetting to false notifies
        /// again.
        /// </summary>
        private bool isConfirmed = false;
        public bool IsConfirmed
        {
            get { return isConfirmed; }
            set
            {
                if (value != isConfirmed)
                {
                    isConfirmed = value;
                    RaisePropertyChanged(() => IsConfirmed);
                }
            }
        }

        private SaveScenario scenario;
        public SaveScenario Scenario
        {
            get
            {
                return scenario;
            }

            set
            {
                if (value != scenario)
                {
                    scenario = value;
                    RaisePropertyChanged(() => Scenario);
                }
            }
        }
    }
}
