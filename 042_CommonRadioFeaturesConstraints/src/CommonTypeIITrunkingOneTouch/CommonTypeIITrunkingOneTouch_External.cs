/*
 * Validates a trunking one-touch button record. The first constraint checks that choosing the
 * status or message feature is backed by the matching alias enable flag on the owning record; any
 * other feature value passes. The second checks the button index for its selected feature:
 * disabled always passes, private call and call alert need 1 to 100, and phone, status and message
 * also cap the index at the number of records in their lists. Each failure raises SendInvalidError
 * with a code for that constraint, then returns false.
 */
using System;
using System.Linq;
using Common.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Common.RadioFeatures.Constraints.CommonTypeIITrunkingOneTouch
{
    [ConstraintSettingClass("CommonTypeIITrunkingOneTouch", ConstraintLevel.External)]
    public static class CommonTypeIITrunkingOneTouch_External
    {
        /// <summary>
        /// To validate the property TrkSysOneTouchFeature_A8614.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <param name="index">Index</param>
        /// <returns>yes if the property is valid for the specified value; otherwise no</returns>
        [ReferSet("CommonTypeIITrunkingSystem")]
        [HostNode("Valid_ItemValue", "TrkSysOneTouchFeature_A8614")]
        public static bool conOneTchBtnIsStsAndStsAlsIsEnOrMsgAndMsgAlsEnAndTrkSysTypeNotAstro25OrNotStsOrMsg(INode self, string index)
        {

            // The record that owns this button's record set holds the alias enable flags read
            // below.
            IRecord _rec = (self.RecSet.Parent) as IRecord;
            // Starts true so that features other than status and message pass without a check.
            bool value = true;

            if (index == CommonTrkSysOneTouchFeature_A8614_Lov.ID_STATUS.Key)
             value = (_rec.GetField("TrkSysStatusAliasStatusAliasEnable_A9195") as IBoolField).Value;
            else if (index == CommonTrkSysOneTouchFeature_A8614_Lov.ID_MESSAGE.Key)
             value = (_rec.GetField("TrkSysMessageAliasMessageAliasEnable_A8505") as IBoolField).Value;

            if (value)
                return (true);
            // Reached only when the needed alias enable flag is false, so the return below yields
            // false.
            self.SendInvalidError((CPSErrorCodes)600100200);

            return value;
        }

        /// <summary>
        /// To set the value validity for the property TrkSysOneTouchIndex_A8618.
        /// </summary>
        /// <param name="self">INode instance for which the value is to be checked</param>
        /// <returns>True or False, depending on the validation result</returns>
        [ReferSet("CommonTypeIIFNEStatusAlias")]
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("PhoneHotList", Optional = true)]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [ReferSet("PhoneHotItem", Optional = true)]
        [ReferSet("CommonTypeIIFNEMessageAlias")]
        [HostNode("Valid", "TrkSysOneTouchIndex_A8618")]
        public static bool ConIsTrkOneTouchIndexValid(INode self)
        {
            IRecord _rec = self.Parent as IRecord;
            IListField _field = _rec.GetField(
                "TrkSysOneTouchFeature_A8614") as IListField;
            IIntegerField _idx = _rec.GetField(
                "TrkSysOneTouchIndex_A8618") as IIntegerField;
            // The message and status alias lists come from the first fixed network equipment
            // record.
            IRecSet _msgRecSet = self.GetRecSetOfTopLevel("CommonTypeIIFixedNetworkEquipment")[0].GetChild("CommonTypeIIFNEMessageAlias") as IRecSet;
            IRecSet _statusRecSet = self.GetRecSetOfTopLevel("CommonTypeIIFixedNetworkEquipment")[0].GetChild("CommonTypeIIFNEStatusAlias") as IRecSet;

            IRecSet _phoneRecSet = self.GetRecSetOfTopLevel("PhoneHotList");

            // Stays null when there is no PhoneHotList record or it has no PhoneHotItem child,
            // which makes the phone check below fail.
            IRecSet _phoneHotItemRecSet = null;
            if (_phoneRecSet != null && _phoneRecSet.Count() > 0)
               {
                  if (_phoneRecSet[0].GetChild("PhoneHotItem") != null) _phoneHotItemRecSet = _phoneRecSet[0].GetChild("PhoneHotItem") as IRecSet;
               }
            
            if (_field.Value == CommonTrkSysOneTouchFeature_A8614_Lov.ID_DISABLED.Key)
                return (true);

            // The phone index must be 1 to 100 and no larger than the hot item count; for example,
            // with 3 hot items, index 4 fails.
            if (_phoneHotItemRecSet != null && _field.Value == CommonTrkSysOneTouchFeature_A8614_Lov.ID_PHONE.Key &&
                     _idx.Value > 0 && _idx.Value <= 100 &&
                    _phoneHotItemRecSet.Count() > 0 && _idx.Value <= _phoneHotItemRecSet.Count())
                return true;

            if ((_field.Value == CommonTrkSysOneTouchFeature_A8614_Lov.ID_PRIVATECALL.Key ||
                 _field.Value == CommonTrkSysOneTouchFeature_A8614_Lov.ID_CALLALERT.Key) &&
                    (_idx.Value > 0 && _idx.Value <= 100))
                return true;

            // Status is capped at 8 and at the status alias count; for example, with 5 aliases,
            // index 6 fails even though it is under 8.
            if (_field.Value == CommonTrkSysOneTouchFeature_A8614_Lov.ID_STATUS.Key && _idx.Value > 0 && _idx.Value <= 8 &&
                    _statusRecSet.Count() > 0 && _idx.Value <= _statusRecSet.Count())
                return true;

            if (_field.Value == CommonTrkSysOneTouchFeature_A8614_Lov.ID_MESSAGE.Key && _idx.Value > 0 && _idx.Value <= 16
                    && _msgRecSet.Count() > 0 && _idx.Value <= _msgRecSet.Count())
                return true;


            // Reached by any feature not matched above, or by a matched feature whose index is out
            // of range.
            self.SendInvalidError((CPSErrorCodes)600100201);

            return false;
        }
    }
}
