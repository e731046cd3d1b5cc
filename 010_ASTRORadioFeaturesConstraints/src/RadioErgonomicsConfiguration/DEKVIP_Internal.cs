/*
 * Decides, per row of the DEKVIP record set in the MobileControl record, whether that row's fields
 * apply. It clears a row's feature choices once the MobileControl DEK box-count list no longer
 * covers the row, and refuses a second TX-inhibit choice. The applicability rule and both value
 * setters read DEKNumberofDEKBoxes_A8579 from the enclosing MobileControl record and compare it
 * with the zero-based RecNum of the field's parent row. The two validators act only on the
 * TX-inhibit list values and accept every other value.
 */
using System;
using System.Diagnostics;

using BL.Core.Interface;
using BL.Utility;

using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Profile-level constraint class for DEKVIP; its static methods are bound to fields through
    /// their HostNode attributes.
    /// </summary>
    [ConstraintSettingClass("DEKVIP", ConstraintLevel.Profile)]
    class DEKVIP_Internal
    {
        /// <summary>
        /// One rule drives the applicability of four fields and the editability of the input
        /// feature, so a change to ConNumOfDekBoxesForDEKVIP changes all of them at once.
        /// </summary>
        [HostNode(NodeProperty.Applicable, "DEKVIPInputBCO_A21337")]
        [HostNode(NodeProperty.Applicable, "DEKVIPKey_A22573")]
        [HostNode(NodeProperty.Applicable, "DEKVIPInputFeature_A21338")]
        [HostNode(NodeProperty.Editable, "DEKVIPInputFeature_A21338")]
        [HostNode(NodeProperty.Applicable, "DEKVIPOutputBCO_A21347")]
        public static bool ConNumOfDekBoxesForDEKVIP_ConNumOfDekBoxesForDEKVIPEditbl(INode self)
        {
            return ConNumOfDekBoxesForDEKVIP(self);
        }

        /// <summary>
        /// Shared row-limit rule, also used by the output-feature applicability method below.
        /// </summary>
        internal static bool ConNumOfDekBoxesForDEKVIP(INode self)
        {
            IRecord currRec = ((INodePath)self).GetIntraTopSetRecord("MobileControl");
            IListField deBoxNumElem = currRec.GetChild("DEKNumberofDEKBoxes_A8579") as IListField;
            // RecNum is the index of the DEKVIP row that holds this field, counted from 0.
            int currPos = (self.Parent as IRecord).RecNum;

            // && binds tighter than ||, so each line pairs one box setting with its own row range:
            // ID_1 allows rows 0-2, ID_2 rows 0-5 and ID_3 rows 0-8. Example: with ID_2 selected,
            // row 4 gives true and row 6 gives false. ID_0, or any other value, gives false for
            // every row.
            return deBoxNumElem.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_1.Key && currPos >= 0 && currPos <= 2 ||
                deBoxNumElem.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_2.Key && currPos >= 0 && currPos <= 5 ||
                deBoxNumElem.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_3.Key && currPos >= 0 && currPos <= 8;
        }

        /// <summary>
        /// Stops a row outside the allowed range from keeping an input feature. The value is forced
        /// to ID_BLANK when the box setting is ID_0, when it is ID_1 and the row is past 2, or when
        /// it is ID_2 and the row is past 5. Nothing is reset while ID_3 is selected.
        /// </summary>
        [HostNode(NodeProperty.PassiveValueSetter, "DEKVIPInputFeature_A21338")]
        public static void ConValueSetOfDEKBoxNum_InputFeature(INode self)
        {
            IRecord currRec = ((INodePath)self).GetIntraTopSetRecord("MobileControl");
            Debug.Assert(currRec != null);
            IListField dekBoxNumElem = ((INodePath)currRec).GetField("DEKNumberofDEKBoxes_A8579") as IListField;
            IRecord parRec = self.Parent as IRecord;
            int currPos = parRec.RecNum;

            if (dekBoxNumElem.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_0.Key ||
                dekBoxNumElem.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_1.Key && currPos > 2 ||
                dekBoxNumElem.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_2.Key && currPos > 5)
            {
                ((IListField)self).Value = DEKVIPInputFeature_A21338_Lov.ID_BLANK.Key;
            }
        }

        /// <summary>
        /// Uses the same row limits as the input setter, but writes the ID_NULL key of the
        /// output-feature list.
        /// </summary>
        [HostNode(NodeProperty.PassiveValueSetter, "DEKVIPOutputFeature_A21346")]
        public static void ConValueSetOfDEKBoxNum_OutputFeature(INode self)
        {
            IRecord currRec = ((INodePath)self).GetIntraTopSetRecord("MobileControl");
            Debug.Assert(currRec != null);
            IListField dekBoxNumElem = ((INodePath)currRec).GetField("DEKNumberofDEKBoxes_A8579") as IListField;
            IRecord parRec = self.Parent as IRecord;
            int currPos = parRec.RecNum;

            if (dekBoxNumElem.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_0.Key ||
                dekBoxNumElem.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_1.Key && currPos > 2 ||
                dekBoxNumElem.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_2.Key && currPos > 5)
            {
                ((IListField)self).Value = DEKVIPOutputFeature_A21346_Lov.ID_NULL.Key;
            }
        }

        /// <summary>
        /// Output-feature applicability, limited by its ProductCPVersion attribute, reuses the
        /// shared row-limit rule.
        /// </summary>
        [HostNode(NodeProperty.Applicable, "DEKVIPOutputFeature_A21346")]
        [ReferSet("MobileControl")]
        [ProductCPVersion(Version = "-12.01.00")]
        public static bool ConNumOfDekBoxesForDEKVIPForR4_beforeV1200(INode self)
        {
            return ConNumOfDekBoxesForDEKVIP(self);
        }

        [ProductCPVersion(Version = "13.01.00")]
        [HostNode(NodeProperty.Valid_ItemValue, "DEKVIPInputFeature_A21338")]
        public static bool conDEKInputSelectionsIsValid_Internal(INode self, string value)
        {
            //TXINHIBIT should not be set in more than one places.
            if (value == DEKVIPInputFeature_A21338_Lov.ID_TXINHIBIT.Key)
            {
                // Only TXINHIBIT triggers the cross-row check. The error is sent before false is
                // returned, so the user sees why the choice was refused.
                bool check = !RadioErgoBase.IsMoreThanOneTxInhibitForInput(self);
                if (!check) ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.DEKConfigVIPInputTxInhibitSettingError);
                return check;
            }
            else
            {
                return true;
            }
        }

        [HostNode(NodeProperty.Valid_ItemValue, "DEKVIPOutputFeature_A21346")]
        [ProductCPVersion(Version = "13.01.00")]
        public static bool ConEmerAlrmRxIndicTypeNotNoIndicAndVipOutFeatureIsEmergencyAlarmRx_Internal(INode self, string value)
        {
            //TXINHIBIT should not be set in more than one places.
            if (value == DEKVIPOutputFeature_A21346_Lov.ID_TXINHIBITSTATUS.Key)
            {
                // Another row that already holds TXINHIBITSTATUS makes this choice invalid.
                if (IsMoreThanOneTxInhibitStatus(self))
                {
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.DEKConfigVIPEmergencyTxPlantSettingError);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Scans every DEKVIP row except the one that holds self, compared by reference, and
        /// returns true at the first one whose output feature is TXINHIBITSTATUS. Skipping self
        /// lets a row keep its own value when it is checked again. Example: rows 0 and 3 both hold
        /// TXINHIBITSTATUS; checking row 3 finds row 0 and returns true. With no other row, the
        /// result is false.
        /// </summary>
        public static bool IsMoreThanOneTxInhibitStatus(INode self)
        {
            IRecord currRec = ((INodePath)self).GetIntraTopSetRecord("MobileControl");
            INode selfParent = self.Parent;
            Debug.Assert(selfParent != null);

            Debug.Assert(currRec != null);
            IRecSet dekVipRecSet = currRec.GetChild("DEKVIP") as IRecSet;
            foreach (IRecord rec in dekVipRecSet)
            {
                if (!ReferenceEquals(rec, selfParent))
                {
                    IListField emerAlrmRxUsageEntRxIndicTypeElem = ((INodePath)rec).GetField("DEKVIPOutputFeature_A21346") as IListField;
                    if (emerAlrmRxUsageEntRxIndicTypeElem.Value == DEKVIPOutputFeature_A21346_Lov.ID_TXINHIBITSTATUS.Key) return true;
                }
            }
            return false;
        }

    }
}
