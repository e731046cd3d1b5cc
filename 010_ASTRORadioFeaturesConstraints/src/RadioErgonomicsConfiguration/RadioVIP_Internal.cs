/*
 * Enforces rules for the RadioVIP records held under the MobileControl record, with each method
 * bound to a host field through HostNode attributes. One predicate tests whether the DEK box count
 * equals the zero list entry, and that test gates the applicability and editability of the VIP
 * fields. Two passive setters fill the input and output feature of each VIP record by its position
 * when there are zero DEK boxes, and reset them to blank or null otherwise. Two validators reject
 * a transmit-inhibit choice when another VIP record already uses it. Every method reaches
 * MobileControl through GetIntraTopSetRecord and finds its own VIP record as the parent of the
 * node.
 */
using System;
using System.Diagnostics;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("RadioVIP", ConstraintLevel.MCOB)]
    public static class RadioVIP_Internal
    {
        /// <summary>
        /// Every listed attribute shares one zero-DEK test, so these VIP fields are applicable, and
        /// the input feature is editable, only while the DEK box count is zero.
        /// </summary>
        [HostNode("Applicable", "RadVipInputBCO_A21328")]
        [HostNode("Applicable", "RadVipOutputBCO_A20946")]
        [HostNode("Applicable", "RadVipInputFeature_A21329")]
        [HostNode("Applicable", "RadVipKey_A22500")]
        [HostNode("Editable", "RadVipInputFeature_A21329")]
        [HostNode("Applicable", "RadVipOutputFeature_A20947")]
        public static bool ConNumOfDekBoxesIs0_ConNumOfDekBoxesIs0Editbl(INode self)
        {
            return IsNumberOfDekBoxesZero(self);
        }

        /// <summary>
        /// Casts without null checks, so a missing MobileControl record or
        /// DEKNumberofDEKBoxes_A8579 field throws NullReferenceException rather than returning
        /// false.
        /// </summary>
        internal static bool IsNumberOfDekBoxesZero(INode self)
        {
            IRecord MCOB = self.GetIntraTopSetRecord("MobileControl");
            IListField fNumerOfDekBoxes = MCOB.GetField("DEKNumberofDEKBoxes_A8579") as IListField;

            return (fNumerOfDekBoxes.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_0.Key);
        }

        #region VIP Input Feature
        /// <summary>
        /// The VIP Input Feature setter. This PASV is an addition to VIP Limits UI (Radio MCOB 153 T3.13 -
        /// VIP Limits on Radio Super Sheet). It sets the RadVipInputFeature_A21329 to be horn or
        /// ring for the first VIP record, monitor for the last VIP record, or blank for all others.
        /// </summary>
        [HostNode("PassiveValueSetter", "RadVipInputFeature_A21329")]
        public static void ConValueSetOfDEKBoxNum_InputFeature(INode self)
        {
            IRecord MCOB = self.GetIntraTopSetRecord("MobileControl");
            System.Diagnostics.Debug.Assert(MCOB != null);
            // RecNum of the owning VIP record is its position in the set, and the mapping below
            // only handles positions 0 to 4.
            IRecord carry = self.Parent as IRecord;
            int carryRecNum = carry.RecNum;
            IListField fNumerOfDekBoxes = MCOB.GetField("DEKNumberofDEKBoxes_A8579") as IListField;
            // Every write is guarded by an inequality check, so the field is assigned only when
            // its value would change; with any nonzero DEK count the input feature is forced to
            // blank.
            if ((fNumerOfDekBoxes.Value != DEKNumberofDEKBoxes_A8579_Lov.ID_0.Key) && (self as IListField).Value != RadVipInputFeature_A21329_Lov.ID_BLANK.Key)
            {
                (self as IListField).Value = RadVipInputFeature_A21329_Lov.ID_BLANK.Key;
            }
            else if (fNumerOfDekBoxes.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_0.Key)
            {
                // With zero DEK boxes, record 0 gets HORNRING, records 1 to 3 get BLANK and record
                // 4 gets MONITOR. For example, record 2 holding HORNRING is set to BLANK. Records
                // numbered above 4 keep their value.
                if (carryRecNum == 0 && (self as IListField).Value != RadVipInputFeature_A21329_Lov.ID_HORNRING.Key)
                {
                    (self as IListField).Value = RadVipInputFeature_A21329_Lov.ID_HORNRING.Key;
                }
                else if ((1 <= carryRecNum && carryRecNum <= 3) && (self as IListField).Value != RadVipInputFeature_A21329_Lov.ID_BLANK.Key)
                {
                    (self as IListField).Value = RadVipInputFeature_A21329_Lov.ID_BLANK.Key;
                }
                else if (carryRecNum == 4 && (self as IListField).Value != RadVipInputFeature_A21329_Lov.ID_MONITOR.Key)
                {
                    (self as IListField).Value = RadVipInputFeature_A21329_Lov.ID_MONITOR.Key;
                }
            }
        }

        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Valid_ItemValue", "RadVipInputFeature_A21329")]
        public static bool conRadioVIPInputSelectionIsValid_Internal(INode self, string value)
        {
            // The value is compared with a key from GCAIVipInputFeature_42623_Lov rather than this
            // field's own list. Duplicate detection is left to
            // RadioErgoBase.IsMoreThanOneTxInhibitForInput, and every other value is accepted.
            if (value == GCAIVipInputFeature_42623_Lov.ID_TXINHIBIT.Key)
            {
                bool isValid = !RadioErgoBase.IsMoreThanOneTxInhibitForInput(self);
                // The error is sent before returning false, so the host gets the specific error
                // code along with the rejection.
                if (!isValid)
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.T_RADIO_184_RadioVIP_OnlyOneTXInhibitRequest);
                return isValid;
            }
            return true;
        }

        #endregion

        #region VIP Output Feature
        


        /// <summary>
        /// The VIP Output Feature setter (Radio MCOB 153 T3.2).
        /// </summary>
        [HostNode("PassiveValueSetter", "RadVipOutputFeature_A20947")]
        public static void ConValueSetOfDEKBoxNum_OutputFeature(INode self)
        {
            IRecord MCOB = self.GetIntraTopSetRecord("MobileControl");
            System.Diagnostics.Debug.Assert(MCOB != null);
            IRecord carry = self.Parent as IRecord;
            int carryRecNum = carry.RecNum;
            IListField fNumerOfDekBoxes = MCOB.GetField("DEKNumberofDEKBoxes_A8579") as IListField;
            // Mirrors the input setter, but the reset value for a nonzero DEK count is NULL
            // instead of BLANK.
            if ((fNumerOfDekBoxes.Value != DEKNumberofDEKBoxes_A8579_Lov.ID_0.Key) && (self as IListField).Value != RadVipOutputFeature_A20947_Lov.ID_NULL.Key)
            {
                (self as IListField).Value = RadVipOutputFeature_A20947_Lov.ID_NULL.Key;
            }
            else if (fNumerOfDekBoxes.Value == DEKNumberofDEKBoxes_A8579_Lov.ID_0.Key)
            {
                // With zero DEK boxes, records 0 to 4 get HORN, LIGHTS, HORNRINGTRNS,
                // CHANNELACTIVITY and NULL in that order, and any higher record number is left
                // untouched.
                if (carryRecNum == 0 && (self as IListField).Value != RadVipOutputFeature_A20947_Lov.ID_HORN.Key)
                {
                    (self as IListField).Value = RadVipOutputFeature_A20947_Lov.ID_HORN.Key;
                }
                else if (carryRecNum == 1 && (self as IListField).Value != RadVipOutputFeature_A20947_Lov.ID_LIGHTS.Key)
                {
                    (self as IListField).Value = RadVipOutputFeature_A20947_Lov.ID_LIGHTS.Key;
                }
                else if (carryRecNum == 2 && (self as IListField).Value != RadVipOutputFeature_A20947_Lov.ID_HORNRINGTRNS.Key)
                {
                    (self as IListField).Value = RadVipOutputFeature_A20947_Lov.ID_HORNRINGTRNS.Key;
                }
                else if (carryRecNum == 3 && (self as IListField).Value != RadVipOutputFeature_A20947_Lov.ID_CHANNELACTIVITY.Key)
                {
                    (self as IListField).Value = RadVipOutputFeature_A20947_Lov.ID_CHANNELACTIVITY.Key;
                }
                else if (carryRecNum == 4 && (self as IListField).Value != RadVipOutputFeature_A20947_Lov.ID_NULL.Key)
                {
                    (self as IListField).Value = RadVipOutputFeature_A20947_Lov.ID_NULL.Key;
                }
            }
        }

        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Valid_ItemValue", "RadVipOutputFeature_A20947")]
        public static bool ConRadioVIPOutputFeaturesSelect_Internal(INode self, string value)
        {
            // Only TXINHIBITSTATUS is restricted. It is refused, and an error is sent, when some
            // other VIP record already holds it, which keeps it to a single record.
            if (value == RadVipOutputFeature_A20947_Lov.ID_TXINHIBITSTATUS.Key)
            {
                if (IsMoreThanOneTxInhibitStatus(self))
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.T_RADIO_VIP_OutputTXInhibitStatusSelectionError);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Walks every record in the RadioVIP set under MobileControl and returns true at the first
        /// record, other than the one owning self, whose output feature is TXINHIBITSTATUS. An
        /// empty set, or one where only the owner holds it, returns false.
        /// </summary>
        public static bool IsMoreThanOneTxInhibitStatus(INode self)
        {
            IRecord MCOB = self.GetIntraTopSetRecord("MobileControl");
            INode carry = self.Parent;
            Debug.Assert(carry != null);
            Debug.Assert(MCOB != null);
            IRecSet radioVipSetInMCOB = MCOB.GetChild("RadioVIP") as IRecSet;
            foreach (IRecord oneVip in radioVipSetInMCOB)
            {
                // The owner is skipped by reference comparison, so a record can reselect its own
                // current TXINHIBITSTATUS without being flagged as a duplicate.
                if (oneVip != carry)
                {
                    // The cast assumes every VIP record has the output feature field; a missing
                    // one would throw when its Value is read.
                    IListField outputfeature = oneVip.GetField("RadVipOutputFeature_A20947") as IListField;
                    if (outputfeature.Value == RadVipOutputFeature_A20947_Lov.ID_TXINHIBITSTATUS.Key)
                        return true;
                }
            }
            return false;
        }
        #endregion
    }
}
