using System.Collections.ObjectModel;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that registers a capacity licence: a radio licence registration
    /// whose devices are Capacity Max system controllers. Its EID details are made with it, as
    /// the EID query adds to them.
    /// </summary>
    public class RegisterCapacityMaxLicenseContext : RegisterRadioLicenseContext
    {
        private Visibility astroPCRVisibility = Visibility.Collapsed;

        public RegisterCapacityMaxLicenseContext()
        {
            EIDDetails = new ObservableCollection<EIDDetail>();
        }

        public Visibility AstroPCRVisibility
        {
            get
            {
                return astroPCRVisibility;
            }
            set
            {
                if (value != astroPCRVisibility)
                {
                    astroPCRVisibility = value;
                    RaisePropertyChanged(() => AstroPCRVisibility);
                }
            }
        }
    }
}
