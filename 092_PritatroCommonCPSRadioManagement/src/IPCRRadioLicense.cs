namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRRadioLicense
{
    using Infrastructure.ItemsProvider;
    using Infrastructure.ViewModels;
    using PCRRadioLicense = Pritatro.CommonCPS.RadioManagement.Infrastructure.Models.PCRRadioLicense;

    public interface IPCRRadioLicenseContext : IRadioLicenseContext<PCRRadioLicense>
    {
    }

    public interface IPCRRadioLicenseProvider : IItemsProvider<PCRRadioLicense>
    {
    }

    public interface IPCRRadioLicenseViewModel : IRadioLicenseViewModel
    {
    }
}
