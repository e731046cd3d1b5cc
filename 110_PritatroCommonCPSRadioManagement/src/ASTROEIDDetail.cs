/*
 * Holds ASTRO EID detail data: source and target flash codes, a source model number and an
 * observable list of per-feature licenses. ASTRORadioLicense adds a flash code to RadioLicenseBase
 * and raises change notification for it unless the base reports loading.
 */
using System;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
   public class ASTROEIDDetail : EIDDetail
    {
  
        public string SourceFlashcode { get; set; }
        
        public string SourceModelNumber { get; set; }

        public string TargetFlashcode { get; set; }

        ObservableCollection<ASTRORadioLicense> licensedFeatureList;
        public ObservableCollection<ASTRORadioLicense> LicensedFeatureList
        {
            get
            {
                return licensedFeatureList;
            }
            set
            {
                licensedFeatureList = value;
            }
        }

        
    }

    public class ASTRORadioLicense : RadioLicenseBase
    {
        private string flashCode = String.Empty;

        public ASTRORadioLicense()
        {
            flashCode = String.Empty;
        }

        public string FlashCode
        {
            get => flashCode;

            set
            {
                // Only a non-null value equal to the current one is ignored; null is always stored
                // and notified, even if already null.
                if ((value != null) && (value == flashCode))
                {
                    return;
                }
                flashCode = value;

                if (!IsLoading) RaisePropertyChanged(() => FlashCode);
            }
        }


    }
}
