using System;
using System.Linq;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

using SharedUtility;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.SecureConfiguration
{
    [ConstraintSettingClass("EncryptionKeyList", ConstraintLevel.Internal)]
    public static class EncryptionKeyList_Internal
    {

        /// <summary>
        /// FIPS and CKR fields are only applicable for hardware type
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideMultikeyListCKR_A7665")]
        [ReferSet("SecureWide")]
        public static bool ConSecOperationIsHardware(INode self)
        {
            // CKR applies only when secure operation is hardware.
            return SecureUtility.SecureOperationIsHardWare(self);
        }

        /// <summary>
        /// CKR cannot be blank or less than 1
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "SecWideMultikeyListCKR_A7665")]
        [ReferSet("SecureWide")]
        public static bool ConValueNotBlankNorDuplicated(INode self)
        {
            bool isHardware = SecureUtility.SecureOperationIsHardWare(self);
            IIntegerField thisField = self as IIntegerField;
            IRecSet ekSet = self.RecSet;
            // A CKR of 0 is rejected only under hardware operation; any other value, and any value
            // under non-hardware operation, passes.
            if (isHardware && thisField.Value == 0)
            {
                self.SendInvalidError(CPSErrorCodes.CKR_NotInValidHexaDecimalValue_107000101);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Applicable if secure operation is set to hardware, PID key management is set to enabled
        /// and the record number is less than 8
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("SecureWide")]
        [HostNode("Applicable", "SecWideMultikeyListIndexed_A8282")]
        public static bool ConSecOperIsHwAndPidKeyMngmtIsEnAndRecordNumLt9(INode self)
        {
            IRecord secWideRec = self.GetIntraTopSetRecord("SecureWide");
            if ((secWideRec.GetField("SecWideGeneralSecureOperation_A9067") as IListField).Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
            {
                // RecNum values 0 through 7 pass, so at most the first eight records can be marked
                // indexed.
                int ekRecNum = (self.Parent as IRecord).RecNum;
                IBoolField asnModeMgmtField = secWideRec.GetField("SecWideMultikeyPIDKeyManagementforASNMode_A8704") as IBoolField;
                // Requires both PID key management for ASN mode and a record number below 8; any
                // secure operation other than hardware returns false.
                return (asnModeMgmtField.Value && ekRecNum < 8);
            }
            return false;
        }

        /// <summary>
        /// Selectable ADP KeyStreams and selectable ADP KeyIDs are only applicable for ADP secure operation
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideMultikeyListSelectableADPKeyID_A9107")]
        [HostNode("Applicable", "SecWideMultikeyListSelectableADPKeyData_A9106")]
        [ReferSet("SecureWide")]
        public static bool ConSecOperationIsADP(INode self)
        {
            IListField thisField = SecureUtility.GetSecureOperation(self);
            // Both selectable ADP fields apply only when secure operation is advanced digital
            // privacy.
            return thisField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key;
        }

        /// <summary>
        /// Show the Slot A values if secure operation is hardware, PID key management is
        /// enabled and the indexed keys leave room for this record.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideMultikeyListSlotA_A9155")]
        public static bool ConSlotAIsApplicable(INode self)
        {
            if (!SecureUtility.SecureOperationIsHardWare(self))
            {
                return false;
            }
            IRecord secWideRec = self.GetIntraTopSetRecord("SecureWide");
            if (!(secWideRec.GetField("SecWideMultikeyPIDKeyManagementforASNMode_A8704") as IBoolField).Value)
            {
                return false;
            }

            // Counts every indexed record in the whole list, not just the ones before this record.
            int indexedKeyListCount = 0;
            IRecSet ekSet = self.RecSet;
            foreach (IRecord ekRec in ekSet)
            {
                if ((ekRec["SecWideMultikeyListIndexed_A8282"] as IBoolField).Value)
                {
                    indexedKeyListCount++;
                }
            }

            int ekRecNum = (self.Parent as IRecord).RecNum;
            // Slot A shows while the indexed count plus this record number stays under 16. For
            // example, 3 indexed keys allow record numbers 0 through 12. Nine or more indexed keys
            // hide slot A everywhere.
            if (indexedKeyListCount < 9)
            {
                return (indexedKeyListCount + ekRecNum < 16);
            }

            return false;
        }

        /// <summary>
        /// Selectable ADP KeyIDs must not be longer than 4 hex characters
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "SecWideMultikeyListSelectableADPKeyID_A9107")]
        public static bool ConCheckForDuplicateADPKeyIDs(INode self)
        {
            // read the SelAdpKeyID field
            IStrField selAdpKeyIDField = self as IStrField;
            // Only length is checked here, so an empty value passes, and the hex content is not
            // validated by this rule.
            if (selAdpKeyIDField.Value.Length > 4)
            {
                self.SendInvalidError(CPSErrorCodes.KeyStreamsandKeyIDsMustBe4HexCharacters_107000301);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Selectable ADP KeyStreams should be valid
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "SecWideMultikeyListSelectableADPKeyData_A9106")]
        public static bool ConIsADPKeyDataValid(INode self)
        {
            // read the SelAdpKeystream field
            IStrField selAdpKeystreamField = self as IStrField;

            long number = 0;
            // The value must parse as a hex long, or contain the ten-asterisk placeholder so that
            // a masked keystream is accepted. An empty string fails both checks and is rejected.
            bool isValidFormat = long.TryParse(selAdpKeystreamField.Value, System.Globalization.NumberStyles.HexNumber, null, out number)||selAdpKeystreamField.Value.Contains("**********");
            if (isValidFormat)
            {                
                return true;
            }
            self.SendInvalidError(CPSErrorCodes.SelAdpKeystreamMustbeValidHex_107000401);
            return false;
        }

        /// <summary>
        /// SelAdpKeystream and SelAdpKeyID when entered in Customer Programming Software, to display correctly in the Astro 25 CSV, all Keystream and KeyID input with 10 and 4 hex values have to be formatted and converted accordingly, in order to align with BLOB file configuration. Consider the following:
        /// SelAdpKeystream:
        /// 1.For Input as "0": Will be converted as 0000000000
        /// 2.For Input as "000788": Will be converted as 0000000788
        /// 3.For Input as "**********":Will be converted as **********
        /// SelAdpKeyID:
        /// 1.For Input as "1": Will be converted as 0001
        /// 2.For Input as "A01": Will be converted as 0A01
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [HostNode("ValueConverterToSetValue", "SecWideMultikeyListSelectableADPKeyData_A9106")]
        public static string ConFormatADPKeystreamsAndKeyIDsForSelAdpKeystream(INode self, string value)
        {
            #region Conditional Logic
            // set the value as it is by default 
            string convertedValue = value;
            

            int l = 0;
            // A null value is treated as length 0, so it becomes ten asterisks.
            if (value != null)
                l = value.Length;
            string s = "**********";
            // s1 is the asterisk prefix with the same length as the input. An input made only of
            // asterisks is padded with more asterisks instead of zeros; for example "***" becomes
            // "**********" and "788" becomes "0000000788".
            string s1 = s.Substring(0, Math.Min(l, s.Length));

            // if the string is having less than 10 hex character/s (meaning between 0 to 9 hex character/s)
            if (l < 10)
            {
                // when there is no character, fill with '*' )
                if (l == 0)
                    convertedValue = string.Empty.PadLeft(10, '*');
                // check for '*' string
                else if (value.Equals(s1) == true)
                    convertedValue = value.PadLeft(10, '*');
                else
                    // any other value pad with '0'
                    convertedValue = value.PadLeft(10, '0');
            }
            #endregion

            #region Result Output
            // A value of 10 or more characters is returned unchanged, with no truncation.
            return convertedValue;
            #endregion
        }

        /// <summary>
        /// SelAdpKeystream and SelAdpKeyID when entered in Customer Programming Software, to display correctly in the Astro 25 CSV, all Keystream and KeyID input with 10 and 4 hex values have to be formatted and converted accordingly, in order to align with BLOB file configuration. Consider the following:
        /// SelAdpKeystream:
        /// 1.For Input as "0": Will be converted as 0000000000
        /// 2.For Input as "000788": Will be converted as 0000000788
        /// 3.For Input as "**********":Will be converted as **********
        /// SelAdpKeyID:
        /// 1.For Input as "1": Will be converted as 0001
        /// 2.For Input as "A01": Will be converted as 0A01
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [HostNode("ValueConverterToSetValue", "SecWideMultikeyListSelectableADPKeyID_A9107")]
        public static string ConFormatADPKeystreamsAndKeyIDsForSelAdpKeyID(INode self, string value)
        {
            #region Conditional Logic
            // set the value as it is by default 
            string convertedValue = value;

            // if the string is less than four hex character/s (meaning between 0 to 3 hex character/s)
            if (value.Length < 4)
            {
                // pad with leading '0'
                convertedValue = value.PadLeft(4, '0');
            }
            #endregion

            #region Result Output
            return convertedValue;
            #endregion
        }

        [HostNode("ActiveValueSetter", "RecSet")]
        public static void conSetSecPIDIndexMapAndSlotAAndSlotBValues(INode self, INode trigger)
        {
            // Slot A runs first and slot B second; each pass recomputes its numbering from the
            // start of the list, so the two field sets are independent.
            conSetSecPIDIndexMapAndSlotAAndSlotBValues(self as IRecSet, "SecWideMultikeyListSlotA_A9155");
            conSetSecPIDIndexMapAndSlotAAndSlotBValues(self as IRecSet, "SecWideMultikeyListSlotB_A9158");
        }

        /// <summary>
        /// The key name is not applicable when Secure Operation is Disabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideMultikeyListKeyName_A8362")]
        [ReferSet("SecureWide")]
        public static bool ConSecureOperationIsNotDisabled(INode self)
        {
            IListField thisField = SecureUtility.GetSecureOperation(self);
            // The key name applies under every secure operation except disabled.
            return thisField.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key;
        }


        /// <summary>
        /// KeyName Spaces and Periods Check -  It will Accept Space and Dot(.) character any where except in
        /// the Forward Direction
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "SecWideMultikeyListKeyName_A8362")]
        public static bool ConInvalidIfLeadingSpacesAndPeriodsExist(INode self)
        {
            //Read the Key Name field value
            string thisFieldValue = ((IStrField)self).Value;

            //If Key Name Starts with Space OR Period(.), then Display the Error Message
            if (thisFieldValue.StartsWith(" ", System.StringComparison.OrdinalIgnoreCase)
                 ||
                 thisFieldValue.StartsWith(".", System.StringComparison.OrdinalIgnoreCase)
             )
            {
                self.SendInvalidError(CPSErrorCodes.KeynameNotBeginWithSpace_107000201);
                return false;
            }

            return true;
        }



        private static void conSetSecPIDIndexMapAndSlotAAndSlotBValues(IRecSet encryptionKeyList, string fieldName)
        {
            // The counter starts at -1 so that the first value assigned is 0.
            int indexedKeyNum = -1;
            foreach (IRecord ekRec in encryptionKeyList)
            {
                IBoolField indexedField = ekRec["SecWideMultikeyListIndexed_A8282"] as IBoolField;
                IIntegerField secPidIndexMapField = ekRec[fieldName] as IIntegerField;
                // Once the counter reaches 15, every remaining record gets the value 1.
                if (indexedKeyNum < 15)
                {
                    // An indexed record takes two consecutive numbers. Slot A gets the even one
                    // and slot B the odd one; for example, a first indexed record gets A=0 and
                    // B=1, and the counter ends at 1. A non-indexed record takes a single number,
                    // the same in both slots.
                    if (indexedField.Value)
                    {
                        if (fieldName == "SecWideMultikeyListSlotA_A9155")
                        {
                            secPidIndexMapField.Value = ++indexedKeyNum;
                            indexedKeyNum = indexedKeyNum + 1;
                        }
                        else
                        {
                            indexedKeyNum = indexedKeyNum + 1;
                            secPidIndexMapField.Value = ++indexedKeyNum;
                        }
                    }
                    else
                    {
                        indexedKeyNum = indexedKeyNum + 1;
                        secPidIndexMapField.Value = indexedKeyNum;
                    }
                }
                else
                {
                    secPidIndexMapField.Value = 1;
                }

            }

        }

    }
}
