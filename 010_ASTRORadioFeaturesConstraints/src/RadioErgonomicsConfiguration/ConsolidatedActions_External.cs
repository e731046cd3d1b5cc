/*
 * Validates rows of the consolidated actions table against their zone, channel and owning
 * action-consolidation record at the Link level. Channel validity and applicability depend on the
 * action being Mode with a zone selected, and the zone reference is checked against the zone's
 * dynamic flag and assignment mode. The action choice is checked against the owning record's
 * action type and GPS report flag, three Parent steps above the field, with a separate error code
 * for each rejected combination.
 */
using System;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("ConsolidatedActions", ConstraintLevel.Link)]
    class ConsolidatedActions_External
    {
        [ReferSet("Zones")]
        [HostNode(Subject.Valid_PrependValue, "RadioErgoConfigACGeneralChannel_A36593")]
        public static bool ConChannelValidity(INode self, string value)
        {
            bool result = true;

            // Last channel is rejected only for a Mode action with a zone selected, and any other
            // action, or no zone, accepts every value.
            if ((self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField).Value == RadioErgoConfigACActionID_A36590_Lov.ID_MODE.Key)
            {
                if ((self.GetSibling("RadioErgoConfigACGeneralZone_A36592") as IRefField).SelRecord != null)
                {
                    if (value == RadioErgoConfigACGeneralChannel_A36593_Lov.ID_LASTCHANNEL.Key)
                    {
                        result = false;
                        self.SendInvalidError(CPSErrorCodes.ConsolidatedActionErrCode1);
                    }
                }
            }
            return result;
        }

        [ReferSet("Zones")]
        [HostNode(Subject.Applicable, "RadioErgoConfigACGeneralChannel_A36593")]
        public static bool ConChannelApplicable(INode self)
        {
            IRefField zoneField = (self.GetSibling("RadioErgoConfigACGeneralZone_A36592") as IRefField);

            // A dynamic zone makes the channel inapplicable before the action is checked.
            if (zoneField.SelRecord != null)
            {
                if ((zoneField.SelRecord.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value == true)
                {
                    return false;
                }
            }

            // Otherwise the channel applies only to a Mode action with a zone selected.
            if ((self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField).Value == RadioErgoConfigACActionID_A36590_Lov.ID_MODE.Key)
            {
                
                if (zoneField.SelRecord != null)
                {
                    return true;
                }
            }
            return false;
        }

        [ReferSet("Zones")]
        [HostNode(Subject.Valid_Record, "RadioErgoConfigACGeneralZone_A36592")]
        public static bool ConZoneReferencedIsNormalOrDynamicOneBased(INode self, IRecord refRecord)
        {
            // A cleared reference maps to record number 0 and is accepted below.
            int targetRecordNum = refRecord != null ? refRecord.RecNum : 0;
            IRecSet zoneSet = null;
            if (refRecord != null)
            {
                zoneSet = refRecord.Parent as IRecSet;
            }
            

            // A record number beyond the set's TotalNum is accepted without reading its fields,
            // and the null test comes first so zoneSet is read only when a record was given.
            if (refRecord == null || targetRecordNum > zoneSet.TotalNum)
            {
                return true;
            }

            if (refRecord != null)
            {
                IBoolField dynamicZoneField = refRecord.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
                IListField zoneAssignmentField = refRecord.GetChild("ZoneChannelAssignmentRSIMode_A41831") as IListField;

                // Only normal zones pass: a dynamic zone, or an assignment mode other than
                // disabled, sends error code 7.
                if (dynamicZoneField.Value || zoneAssignmentField.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ConsolidatedActionErrCode7);
                    return false;
                }
            }
            return true;
        }

        [ReferSet("ActionConsolidation")]
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode(Subject.Valid_ItemValue, "RadioErgoConfigACActionID_A36590")]
        public static bool ConModeAndGPSCannotBothBeConfigured_717(INode self, string value)
        {
            // Field, row, table, record: three Parent steps reach the owning action-consolidation
            // record, whose action type governs every branch below.
            IRecord actionConsolidationRecord = self.Parent.Parent.Parent as IRecord;
            IListField actionTypeField = actionConsolidationRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;

            if (value == RadioErgoConfigACActionID_A36590_Lov.ID_MODE.Key)
            {
                IBoolField GPSField = actionConsolidationRecord.GetField("RadioErgoConfigACGpsReport_A36587") as IBoolField;
                // Mode is refused when GPS report is on, matching the GPS rule in the internal
                // constraints, or when the type is personnel accountability or exit geofence.
                if (GPSField.Value || actionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_PERSONNELACCOUNTABILITY.Key || actionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ConsolidatedActionErrCode2);
                    return false;
                }
            }
            else if (value == RadioErgoConfigACActionID_A36590_Lov.ID_DIRECTSTATUS.Key)
            {
                if (actionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_PERSONNELACCOUNTABILITY.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ConsolidatedActionErrCode3);
                    return false;
                }
            }
            else if (value == RadioErgoConfigACActionID_A36590_Lov.ID_VOICEANNOUCEMENT.Key)
            {
                if (actionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ConsolidatedActionErrCode4);
                    return false;
                }
            }
             else if (value == RadioErgoConfigACActionID_A36590_Lov.ID_TXPOWER.Key ||
                     value == RadioErgoConfigACActionID_A36590_Lov.ID_MUTESSA.Key)
            {
                if (actionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key
                    || actionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_PERSONNELACCOUNTABILITY.Key
                    || actionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ConsolidatedActionErrCode5);
                    return false;
                }
            }
             else if (value == RadioErgoConfigACActionID_A36590_Lov.ID_TEXTMESSAGE.Key || value == RadioErgoConfigACActionID_A36590_Lov.ID_DIRECTMESSAGE.Key)
             {
                 if (actionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_PERSONNELACCOUNTABILITY.Key
                     || actionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key)
                 {
                     self.SendInvalidError(CPSErrorCodes.ConsolidatedActionErrCode6);
                     return false;
                 }
             }

            // An action not listed above, or a listed action under an allowed type, is valid.
            return true;
        }
    }
}
