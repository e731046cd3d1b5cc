/*
 * Validates whitelist entries in two ways. The record-set check reports each record whose label,
 * ID, version and hash all repeat those of an earlier record. The field check rejects an empty
 * value in any of those four fields. Duplicate messages are gathered into one error, which is sent
 * on the set rather than on the individual records.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BL.Core.Interface;
using TELTERA.RadioFeatures.Constraints;
using RFResourceRepository;
using Pritatro.Common.CustomException;

namespace TELTERA.RadioFeatures.Constraints.WhiteList
{
    [ConstraintSettingClass("WhiteApp", ConstraintLevel.IndexRec)]
    public static class WhiteList_Internal
    {
        [HostNode("Valid", "RecSet")]
        [ReferSet("WhiteApp")]
        public static bool conWhiteListFileValidity(INode self)
        {
            IRecSet current = self as IRecSet;
            StringBuilder sb = new StringBuilder();
            Dictionary<string, string> dict = new Dictionary<string, string>();
            String TELTERAWhiteListLabel, TELTERAWhiteListID, TELTERAWhiteListVersion, TELTERAWhiteListHash, key, recNum;
            String error;
            foreach (IRecord record in current)
            {
                // Record numbers are shown one-based, so RecNum 0 becomes "1".
                recNum = (record.RecNum + 1).ToString();
                TELTERAWhiteListLabel = (record.GetField("TELTERAWhiteListLabel") as IStrField).Value;
                TELTERAWhiteListID = (record.GetField("TELTERAWhiteListID") as IStrField).Value;
                TELTERAWhiteListVersion = (record.GetField("TELTERAWhiteListVersion") as IStrField).Value;
                TELTERAWhiteListHash = (record.GetField("TELTERAWhiteListHash") as IStrField).Value;
                // The four values joined with spaces form the identity key compared across
                // records.
                key = TELTERAWhiteListLabel + " " + TELTERAWhiteListID + " " + TELTERAWhiteListVersion + " " + TELTERAWhiteListHash;
                // The dictionary keeps the first record number seen for each key, so every later
                // copy is reported against that first record. For example, identical records 2, 5
                // and 7 produce two lines, formatted with ("2","5") and ("2","7").
                if (dict.TryGetValue(key, out error))
                {
                    error = string.Format(RFResources.WhiteList_Already_Exists_MSG, error, recNum);
                    sb.AppendLine(error);
                }
                else
                {
                    dict.Add(key, recNum);
                }
            }
            if (sb.Length > 0)
            {
                // The trailing newline left by the last AppendLine is cut off before the combined
                // message is sent.
                self.SendInvalidError(CPSErrorCodes.ERR_TELTERA_WHITELIST_LABEL_ID_VERSION_HASH_NOT_UNIQUE, sb.ToString().Substring(0, sb.Length - Environment.NewLine.Length));
                return false;
            }
            return true;
        }

        [ReferSet("WhiteApp")]
        [HostNode("Valid", "TELTERAWhiteListHash")]
        [HostNode("Valid", "TELTERAWhiteListLabel")]
        [HostNode("Valid", "TELTERAWhiteListVersion")]
        [HostNode("Valid", "TELTERAWhiteListID")]
        public static bool conWhiteListLabelValidity(INode self)
        {
            IStrField field = self as IStrField;
            // A null or empty value triggers the required-input error; whitespace-only text
            // passes.
            if (String.IsNullOrEmpty(field.Value))
            {
                self.SendInvalidError(CPSErrorCodes.ERR_TELTERA_WHITELIST_LABEL_ID_VERSION_HASH_MUST_BE_INPUTTED);
                return false;
            }
            return true;
        }
    }
}
