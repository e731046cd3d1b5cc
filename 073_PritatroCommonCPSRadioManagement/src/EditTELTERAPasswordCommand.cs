/*
 * Applies one property edit to a password item. It clones the item, sets the named property on the
 * copy by reflection, sends the copy's TELTERA password to the local service, and tells the view
 * cache the item changed. The object passed in is not modified.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.Generic;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class EditTELTERAPasswordCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            string validateMessage=string.Empty;
            // Expects three arguments: the password item, a property name and the new value. With
            // fewer arguments nothing happens and true is still returned.
            if (paras!=null && paras.Length>2)
            {
                PBBUIPassword oldPassword = paras[0] as PBBUIPassword;
                string propertyName = paras[1] as string;
                object propertyValue = paras[2];
                PBBUIPassword newPassword = oldPassword.Clone() as PBBUIPassword;
                if (newPassword != null)
                {
                    // GetProperty is looked up on the clone's runtime type, so the name must match
                    // one of its public properties exactly.
                    newPassword.GetType().GetProperty(propertyName).SetValue(newPassword, propertyValue, null);
                    IPBBDenaliLocalService localService = LocalService as IPBBDenaliLocalService;
                    localService.UpdateTELTERAPassword(newPassword.GetTELTERAPassword());
                    ViewCacheNotifier.NotifyViewCacheUpdateItems<PBBUIPassword>(new List<PBBUIPassword> { newPassword });
                }
                else
                {
                    // Reached when Clone does not yield a PBBUIPassword; the message passed is the
                    // empty validateMessage.
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.NullAssignmentNotAllowed, validateMessage);
                }
            }
            return true;
        }
    }
}
