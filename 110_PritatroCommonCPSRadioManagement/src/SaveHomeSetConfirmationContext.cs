using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Model for the dialog that confirms saving a home set that radios use: the impacted radios,
    /// whether proceeding is allowed and the user's answer.
    /// </summary>
    public class SaveHomeSetConfirmationContext : ContextBase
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

        ICollectionView impactedRadios;
        public ICollectionView ImpactedRadios
        {
            get { return impactedRadios; }
            set
            {
                if (value != impactedRadios)
                {
                    impactedRadios = value;
                    RaisePropertyChanged(() => ImpactedRadios);
                }
            }
        }

        /// <summary>
        /// Starts false, so a dialog closed without an explicit confirmation reads as not
        /// confirmed.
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
    }
}
