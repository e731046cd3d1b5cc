/*
 * Ties each message alias number to its record's position: the number must equal the record number
 * plus one. The field is never editable, so the value cannot be changed directly.
 */
using BL.Core.Interface;
using BL.Utility;
using Common.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFNEMessageAlias
{
    [ConstraintSettingClass(ConstraintGroupName.CommonTypeIIFNEMessageAlias, ConstraintLevel.INTERNAL)]
    public class CommonTypeIIFNEMessageAlias_Internal
    {
        [HostNode("Valid", FieldName.TrkSysMessageAliasMessageAliasNumber_A8500)]
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        public static bool MessageAliasNumber_valid(INode self)
        {
            var parentNode = self.Parent as IRecord;
            var currentNode = self as IIntegerField;
            // For example, record number 2 must hold 3. Any other value sends the invalid error
            // and fails validation.
            if (currentNode.Value != parentNode.RecNum + 1)
            {
                ((INodeInteraction)self).SendInvalidError(CommonFNEControleChannelConsts.ERRORINFO_MESSAGEALIASNUMBER_VALID);
                return false;
            }
            return true;
        }

        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        [HostNode("Editable", FieldName.TrkSysMessageAliasMessageAliasNumber_A8500)]
        public static bool MessageAliasNumber_edit(INode self)
        {
            // Always false, so the number cannot be edited in any state.
            return false;
        }
    }
}
