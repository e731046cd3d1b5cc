/*
 * Holds one entitlement's license counts and the registration quantity a user enters for it.
 * Setters notify bindings only when IsLoading is false. RegistrationQuantity is capped at 1 when
 * SingleRegistration is set. IsEditable is true only while AvailableCount is above zero.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class EIDDetail: UIModelBase
    {
        /// <summary>
        /// It will set whether the radio license is selected or no
        /// </summary>
        private bool isSelected;

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                if (this.isSelected != value)
                {
                    this.isSelected = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IsSelected);
                    }
                }
            }
        }

        public string ActivationID { get; set; }

        public int AvailableCount { get; set; }

        public string EntitlementID { get; set; }

        public int PurchasedCount { get; set; }

        public int AlreadyActivatedCount { get; set; }

        public byte[] CapabilityResponse { get; set; }


        /// <summary>
        /// Set this before RegistrationQuantity for the cap to apply; turning it on later leaves an
        /// already stored larger quantity unchanged.
        /// </summary>
        public bool SingleRegistration { get; set; }

        public bool CapacityMaxLicense { get; set; }

        private int registrationQuantity;
        public int RegistrationQuantity
        {
            get
            {
                return this.registrationQuantity;
            }
            set
            {
                // In single Reg mode the value cannot exceed 1
                if (value == registrationQuantity)
                {
                    return;
                }
                else if (SingleRegistration && value > 1)
                {
                    registrationQuantity = 1;
                }
                else
                {
                    registrationQuantity = value;
                }

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => RegistrationQuantity);
                }
            }
        }

        public bool IsEditable
        {
            get
            {
                // A zero or negative available count makes the row read-only.
                if (AvailableCount > 0)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
