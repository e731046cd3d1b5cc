/*
 * Decides whether the message alias text and number fields apply, using the message alias enable
 * flag of the trunking system that the enclosing fixed network equipment record refers to. When
 * that record refers to no trunking system, the fields count as applicable.
 */
using System.Linq;
using BL.Core.Interface;
using BL.Utility;
using Common.RadioFeatures.Consts;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFNEMessageAlias
{
    [ConstraintSettingClass(ConstraintGroupName.CommonTypeIIFNEMessageAlias, ConstraintLevel.EXTERNAL)]
    public class CommonTypeIIFNEMessageAlias_External
    {
        [HostNode("Applicable", FieldName.TrkSysMessageAliasMessageAliasText_A8503)]
        [HostNode("Applicable", FieldName.TrkSysMessageAliasMessageAliasNumber_A8500)]
        [ReferSet(SetName.CommonTypeIITrunkingSystem)]
        [ReferSet(SetName.CommonTypeIIFixedNetworkEquipment)]
        public static bool ConBoolTrkSysTrkMsgAlsIndicatorIsEnableAndTrkSysTypeNotAstro25(INode self)
        {
            var fnRcd = ((INodePath)self).GetIntraTopSetRecord(SetName.CommonTypeIIFixedNetworkEquipment);
            var trkSysRefFieldList = fnRcd.ListAllReferFieldsInSet(SetName.CommonTypeIITrunkingSystem);
            if (trkSysRefFieldList.Any())
            {
                // Only the first reference is used. The enable flag is read from the record that
                // owns that reference field, and its value is returned as the applicability
                // result.
                var refNode = trkSysRefFieldList[0];
                var trkSyss = refNode.Parent as IRecord;
                var currentNode = ((INodePath)trkSyss).GetField(FieldName.TrkSysMessageAliasMessageAliasEnable_A8505) as IBoolField;
                return currentNode.Value;
            }
            return true;
        }
    }
}
