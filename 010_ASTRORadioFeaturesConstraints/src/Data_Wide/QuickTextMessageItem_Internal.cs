using System.IO.Ports;
using System.IO.Compression;
using System.Resources;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using CPSErrorCodes = Pritatro.Common.CustomException.CPSErrorCodes;
using Common.RadioFeatures.Consts;
using ASK.Interface;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Data_Wide
{
    /// <summary>
    /// This class defines the constraint methods and is called by the CPS server.
    /// Each constraint name is defined as the key attribute.
    /// Internally the method names do not need to match the constraint names.
    /// </summary>
    [BL.Core.Interface.ConstraintSettingClass("QuickTextMessageItem", ConstraintLevel.IntraRec)]
    public static class QuickTextMessageItem_Internal
    {
        #region IS Text Length Valid
        /// <summary>
        /// Constraint for 'NumberedQuickTextMessageListQuickTextMessage'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DataWideQuickTextMessageListQuickTextMessage_A8810")]
        public static bool ConIsTextLengthValid(INode self)
        {
            var message = self as IStrField;
            // Null and empty values are both rejected. A value of spaces only passes this check.
            if (string.IsNullOrEmpty(message.Value))
            {
                self.SendInvalidError(CPSErrorCodes.DATAWIDE_QUICKTEXTMESSAGELIST_QUICKTEXTMESSAGES_CANNOT_BE_EMPTY_EC_105000301);
                return false;
            }
            return true;
        }

        # endregion
    }
}
