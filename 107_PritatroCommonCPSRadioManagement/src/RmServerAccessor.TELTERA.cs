using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The server's services of the TELTERA devices.
    /// </summary>
    public partial class RmServerAccessor
    {
        public List<TELTERAPassword> ListTELTERAPasswords()
        {
            try
            {
                return RMServer.ListTELTERAPasswords();
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:ListTELTERAPasswords", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public TELTERAPassword GetTELTERAPasswordById(string passwordId)
        {
            try
            {
                return RMServer.GetTELTERAPasswordById(passwordId);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetTELTERAPasswordById", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public TELTERAPassword AddTELTERAPassword(TELTERAPassword password)
        {
            try
            {
                return RMServer.AddTELTERAPassword(password);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:AddTELTERAPassword", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public void UpdateTELTERAPassword(TELTERAPassword password)
        {
            try
            {
                RMServer.UpdateTELTERAPassword(password);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:UpdateTELTERAPassword", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public Package AddTELTERAPackage(Package package)
        {
            try
            {
                return RMServer.AddTELTERAPackage(package);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:AddTELTERAPackage", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }

        public List<ApkApplicationDesc> GetRadioApkAppDetailInfo(Guid radioUuid)
        {
            try
            {
                return RMServer.GetRadioApkAppDetailInfo(radioUuid);
            }
            catch (Exception ex)
            {
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Logger.Log("Method:GetRadioApkAppDetailInfo", ex);
                Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ED_UnknownError, genericErrorMessage);
            }
        }
    }
}
