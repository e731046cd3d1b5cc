/*
 * Declares per-column edit checks for SAC and TGSA records. Each takes the old record, the edited
 * field name and the new value, and returns a bool with an error message.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
 
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public interface IPCRMamageSystemUIValidaionService : IValidationUIServiceBase
    {
      
        bool ValidateWhenEditSACRecordColumn(PCRManageSystemSACInfo oldSACRecord, string editedFieldName, object newValue, out string error);
        bool ValidateWhenEditTGSARecordColumn(PCRManageSystemTGSAInfo oldSACRecord, string editedFieldName, object newValue, out string error);
    }
}
