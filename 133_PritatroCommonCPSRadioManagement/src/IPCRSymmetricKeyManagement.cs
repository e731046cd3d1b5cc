using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRSymmetricKeyManagement
{
    public interface IPCRSymmetricKeyManagementContext : IPCRKeyManagementContext<SymmetricKey>
    {
    }

    public interface IPCRSymmetricKeyManagementViewModel : IPCRKeyManagementViewModel
    {
    }
}
