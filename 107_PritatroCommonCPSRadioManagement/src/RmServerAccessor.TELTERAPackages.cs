using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The server's services of the TELTERA radios' packages.
    /// </summary>
    public partial class RmServerAccessor
    {
        public RadioSummary ApplyTELTERAPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet)
        {
            try
            {
                return RMServer.ApplyTELTERAPackagesToRadio(batchJobContainerUuid, radioUuid, packageUuids, packageType, packageName, validSet);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ApplyTELTERAPackagesToRadio", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public RadioSummary UpdateTELTERAPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet)
        {
            try
            {
                return RMServer.UpdateTELTERAPackagesToRadio(batchJobContainerUuid, radioUuid, packageUuids, packageType, packageName, validSet);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:UpdateTELTERAPackagesToRadio", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public RadioSummary ApplyGeneralPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet)
        {
            try
            {
                return RMServer.ApplyGeneralPackagesToRadio(batchJobContainerUuid, radioUuid, packageUuids, packageType, packageName, validSet);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ApplyGeneralPackagesToRadio", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public void DeleteTELTERAPassword(Guid passwordUuid)
        {
            try
            {
                RMServer.DeleteTELTERAPassword(passwordUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:DeleteTELTERAPassword", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
    }
}
