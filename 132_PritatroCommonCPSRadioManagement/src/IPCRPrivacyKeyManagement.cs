using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRPrivacyKeyManagement
{
    public interface IPCRPrivacyKeyManagementContext : IPCRKeyManagementContext<PrivacyKey>
    {
    }

    public interface IPCRPrivacyKeyManagementViewModel : IPCRKeyManagementViewModel
    {
    }
}
