using System;

using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// EIDInfo is a ui model for represent license info
    /// </summary>
    public class EIDInfo : UIModelBase
    {
        /// <summary>
        /// Entitlemen ID for license
        /// </summary>
        private string entitlement;

        /// <summary>
        /// Activation ID for license
        /// </summary>
        private string activationID;

        /// <summary>
        /// Product name for license
        /// </summary>
        private string productName;

        /// <summary>
        /// Feature name for license
        /// </summary>
        private string featureName;

        /// <summary>
        /// Quantity purchased for license
        /// </summary>
        private string qtyPurchased;

        /// <summary>
        /// Number of available license
        /// </summary>
        private string available;

        /// <summary>
        /// Number of radios license has been registered to
        /// </summary>
        private string radioCount;

        // Check if Initial Entry Focus is needed while initializing column for EID Info table
        private bool enterQtyFocus;

        /// <summary>
        /// Times Radio Count is Updated in edit feature for Overflow and UnderFlow Situation
        /// </summary>
        private int radioCountUpdates;

        /// <summary>
        /// EIDInfo constructor
        /// </summary>
        public EIDInfo()
        {
            // Every text field starts as an empty string rather than null, so bindings and string
            // comparisons see a value before any setter has run.
            this.entitlement = string.Empty;
            this.activationID = string.Empty;
            this.productName = string.Empty;
            this.featureName = string.Empty;
            this.qtyPurchased = string.Empty;
            this.available = string.Empty;
            this.radioCount = string.Empty;
            this.enterQtyFocus = false;
            this.radioCountUpdates = 0;
        }

        /// <summary>
        /// Eidinfo model
        /// </summary>
        /// <param name="newEntitlement"></param>
        /// <param name="newActivationID"></param>
        /// <param name="newProductName"></param>
        /// <param name="newFeatureName"></param>
        /// <param name="newQtyPurchased"></param>
        /// <param name="newAvailable"></param>
        /// <param name="newRadioCount"></param>
        public EIDInfo(string newEntitlement, string newActivationID, string newProductName, 
            string newFeatureName, string newQtyPurchased, string newAvailable, string newRadioCount)
        {
            this.entitlement = newEntitlement;
            this.activationID = newActivationID;
            this.productName = newProductName;
            this.featureName = newFeatureName;
            this.qtyPurchased = newQtyPurchased;
            this.available = newAvailable;
            this.radioCount = newRadioCount;
            // Only records built through this constructor are marked editable for radio count
            // updates; the parameterless constructor leaves IsRadioCountUpdatesEditable false.
            IsRadioCountUpdatesEditable = true;
        }

        /// <summary>
        /// Entitlement for license
        /// </summary>
        public string Entitlement
        {
            get
            {
                return entitlement;
            }
            set
            {
                // A null value is ignored rather than stored, so the field keeps its last value,
                // and setting the same value raises no change notification.
                if (value == null || value == entitlement)
                {
                    return;
                }
                entitlement = value;

                // While IsLoading is set the field still changes but the interface is not told, so
                // a bulk load does not raise one notification per property.
                if (!IsLoading)
                {
                    RaisePropertyChanged(() => Entitlement);
                }
            }
        }

        /// <summary>
        /// Activation ID for license
        /// </summary>
        public string ActivationID
        {
            get
            {
                return activationID;
            }
            set
            {
                if (value == null || value == activationID)
                {
                    return;
                }
                activationID = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => ActivationID);
                }
            }
        }

        /// <summary>
        /// Product name for license
        /// </summary>
        public string ProductName
        {
            get
            {
                return productName;
            }
            set
            {
                if (value == null || value == productName)
                {
                    return;
                }
                productName = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => ProductName);
                }
            }
        }

        /// <summary>
        /// Feature name for license
        /// </summary>
        public string FeatureName
        {
            get
            {
                return featureName;
            }
            set
            {
                if (value == null || value == featureName)
                {
                    return;
                }
                featureName = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => FeatureName);
                }
            }
        }

        /// <summary>
        /// Quantity purchased for license
        /// </summary>
        public string QtyPurchased
        {
            get
            {
                return qtyPurchased;
            }
            set
            {
                if (value == null || value == qtyPurchased)
                {
                    return;
                }
                qtyPurchased = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => QtyPurchased);
                }
            }
        }

        /// <summary>
        /// Available of license
        /// </summary>
        public string Available
        {
            get
            {
                return available;
            }
            set
            {
                if (value == null || value == available)
                {
                    return;
                }
                available = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => Available);
                }
            }
        }

        /// <summary>
        /// Radio count for license
        /// </summary>
        public string RadioCount
        {
            get
            {
                return radioCount;
            }
            set
            {
                if (value == null || value == radioCount)
                {
                    return;
                }
                radioCount = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => RadioCount);
                }
            }
        }

        /// <summary>
        /// Check if Initial Entry Focus is needed while initializing column for EID Info table
        /// </summary>
        public bool EnterQtyFocus
        {

            get
            {
                return enterQtyFocus;
            }
            set
            {
                // Unlike the string properties there is no null check here, because a bool cannot
                // be null; only an unchanged value is skipped.
                if (value == enterQtyFocus)
                {
                    return;
                }

                enterQtyFocus = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => EnterQtyFocus);
                }
            }
        }

        //Check if Radio Count is Editable during Add License
        public bool IsRadioCountUpdatesEditable
        {
            get;
            set;
        }

        //Number of radio count updates during Add License
        public int RadioCountUpdates
        {
            get
            {
                return radioCountUpdates;
            }
            set
            {
                // In single Reg mode the value cannot exceed 1
                if (value == radioCountUpdates)
                {
                    // The equality check runs before the single-registration clamp, so a value of
                    // 5 still reaches the clamp when the current count is 1, stores 1 and raises a
                    // notification for an unchanged count.
                    return;
                }
                else if (IsSingleRegister && value > 1)
                {
                    radioCountUpdates = 1;
                }
                else
                {
                    radioCountUpdates = value;
                }

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => RadioCountUpdates);
                }
            }
        }

        //Check if Software is in Single Register mode during Add License
        public bool IsSingleRegister
        {
            get;
            set;
        }

        //Region name of the License
        public RegionName? Region
        {
            get;
            set;
        }
    }
}
