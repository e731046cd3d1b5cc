/*
 * Enforces, for ten light-bar relay pattern list fields, that records in the same record set do
 * not mix the "on" and "on-shared" choices for the same relay. Each public method is bound by its
 * HostNode attribute to the Valid_ItemValue check of one field. It passes that field's own list
 * keys to the shared ConRelayPatternRelayValid. That helper walks the sibling records of the
 * node's parent. On the first conflict it reports a field-specific error code through the node and
 * returns false. Two records holding the same key, or values other than the two keys, never fail
 * the check.
 */
using System;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioWide
{
    //V15.00.00 OCM_Enhancements_PartII
    [ConstraintSettingClass("RelayPattern",ConstraintLevel.Node)]
    public static class RelayPattern_Internal
    {
        #region Constraints

        #region ConValid(SelfNode, value) Constraint

        #region ConRelayPatternRelay1Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay1_A36506")]
        public static bool ConRelayPatternRelay1Valid(INode self, string value)
        {
            // The candidate value is checked before it is stored. Passing this field's own ID_ON
            // and ID_ONSHARED keys lets the shared helper compare raw key strings across records
            // without knowing which relay it serves.
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay1_A36506_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay1_A36506_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ConRelayPatternRelay2Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay2_A36507")]
        public static bool ConRelayPatternRelay2Valid(INode self, string value)
        {
            // Same shape as relay 1, with only the list type that supplies the two keys changed. A
            // new relay field needs its own wrapper with its own list keys and a matching name
            // branch in the helper.
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay2_A36507_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay2_A36507_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ConRelayPatternRelay3Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay3_A36508")]
        public static bool ConRelayPatternRelay3Valid(INode self, string value)
        {
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay3_A36508_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay3_A36508_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ConRelayPatternRelay4Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay4_A36509")]
        public static bool ConRelayPatternRelay4Valid(INode self, string value)
        {
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay4_A36509_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay4_A36509_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ConRelayPatternRelay5Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay5_A36510")]
        public static bool ConRelayPatternRelay5Valid(INode self, string value)
        {
            // Each wrapper must pass keys from its own field's list, because the helper compares
            // them with that same field's values in the other records.
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay5_A36510_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay5_A36510_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ConRelayPatternRelay6Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay6_A36511")]
        public static bool ConRelayPatternRelay6Valid(INode self, string value)
        {
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay6_A36511_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay6_A36511_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ConRelayPatternRelay7Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay7_A36512")]
        public static bool ConRelayPatternRelay7Valid(INode self, string value)
        {
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay7_A36512_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay7_A36512_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ConRelayPatternRelay8Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay8_A36513")]
        public static bool ConRelayPatternRelay8Valid(INode self, string value)
        {
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay8_A36513_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay8_A36513_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ConRelayPatternRelay9Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay9_A36515")]
        public static bool ConRelayPatternRelay9Valid(INode self, string value)
        {
            // Relay 9 and relay 10 field names end in A36515 and A36516. The helper's name checks
            // must use these exact strings, or no error code is sent for them.
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay9_A36515_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay9_A36515_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ConRelayPatternRelay10Valid
        //V10.00.00 OCM_Enhancements_PartII
        [HostNode("Valid_ItemValue", "RadWideGenLightBarPatternRelay10_A36516")]
        public static bool ConRelayPatternRelay10Valid(INode self, string value)
        {
            return ConRelayPatternRelayValid(self, value, RadWideGenLightBarPatternRelay10_A36516_Lov.ID_ON.Key, RadWideGenLightBarPatternRelay10_A36516_Lov.ID_ONSHARED.Key);
        }
        #endregion

        #region ReusableFunction
        /// <summary>
        /// Returns true unless another record of self.RecSet holds the opposing key in the field
        /// named like self. Values are compared with string ==, so matching is ordinal and
        /// case-sensitive. Example: with records 1 to 3, record 2's relay 3 holds ID_ON and record
        /// 1's relay 3 is being set to ID_ONSHARED. The loop skips record 1, finds the clash at
        /// record 2, sends ConstraintViolationError_2 and returns false.
        /// </summary>
        private static bool ConRelayPatternRelayValid(INode self, string value, String ID_ON, String ID_ONSHARED)
        {
            IRecSet recSet = self.RecSet;
            Boolean bConstarintValid = true;
            // The parent record is the one being edited. Skipping it by reference comparison keeps
            // a record from conflicting with itself. If Parent is not an IRecord, currRecord is
            // null and no record is skipped.
            IRecord currRecord = self.Parent as IRecord;

            // The loop stops at the first conflicting record, so at most one error is sent per
            // call even when several siblings conflict.
            foreach (IRecord record in recSet)//record instance - eg. instance 1,2 ..
            {
                if (currRecord == record)
                    continue;

                // Each sibling's field is looked up by self.Name, so only the same relay is
                // compared across records. Relays with different numbers never conflict with each
                // other.
                if (value == ID_ONSHARED && ( record.GetField(self.Name) as IListField).Value == ID_ON)
                {
                    //We need to make sure that RadWideGenLightBarPatternRelay(i)_A36506 is not "On"
                    if (self.Name == "RadWideGenLightBarPatternRelay1_A36506")
                    {
                        // Codes of the form ConstraintViolationError_n, where n is the relay
                        // number minus one and relay 1 has no suffix, mark a new On-Shared that
                        // clashes with an existing On elsewhere.
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay2_A36507")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError_1);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay3_A36508")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError_2);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay4_A36509")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError_3);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay5_A36510")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError_4);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay6_A36511")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError_5);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay7_A36512")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError_6);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay8_A36513")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError_7);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay9_A36515")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError_8);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay10_A36516")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError_9);
                    }

                    //set the flag false
                    bConstarintValid = false;
                    // The flag is cleared even when self.Name matched none of the branches. In
                    // that case the check still fails, but no error code is sent.
                    break;
                }
                else if (value == ID_ON && (record.GetField(self.Name) as IListField).Value == ID_ONSHARED)
                {
                    //We need to make sure that RadWideGenLightBarPatternRelay(i)_A36506 is not "On-Shared"
                    if (self.Name == "RadWideGenLightBarPatternRelay1_A36506")
                    {
                        // The second family, ConstraintViolationError1 and
                        // ConstraintViolationError1_n, marks the reverse case: a new On that
                        // clashes with an existing On-Shared in another record.
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay2_A36507")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1_1);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay3_A36508")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1_2);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay4_A36509")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1_3);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay5_A36510")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1_4);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay6_A36511")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1_5);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay7_A36512")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1_6);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay8_A36513")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1_7);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay9_A36515")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1_8);
                    }
                    else if (self.Name == "RadWideGenLightBarPatternRelay10_A36516")
                    {
                        self.SendInvalidError(CPSErrorCodes.ConstraintViolationError1_9);
                    }
                    //set the flag false
                    bConstarintValid = false;
                    // Leaving here keeps the first conflict's error as the only one reported. If
                    // the loop finishes without a clash, including when the set holds only the
                    // current record or is empty, the method returns true.
                    break;
                }
            }//for

            //show error only if bConstarintValid = false
            return bConstarintValid;
        }
        #endregion

        #endregion
        #endregion       
    }

}
