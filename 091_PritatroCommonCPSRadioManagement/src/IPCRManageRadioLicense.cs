using Pritatro.CommonCPS.RadioManagement.Infrastructure.ItemsProvider;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.Services
{
    public interface IPCRManageRadioLicenseService : IManageRadioLicenseService<PCREIDDetail, PCRRadioLicense>
    {
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.ViewModels
{
    public interface IPCRManageRadioLicenseContext : IManageRadioLicenseContext<PCREIDDetail, PCRRadioLicense>
    {
    }

    public interface IPCRManageRadioLicenseProvider : IItemsProvider<PCRRadioLicense>
    {
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense
{
    public interface IPCRManageRadioLicenseViewModel : IManageRadioLicenseViewModel
    {
    }
}
