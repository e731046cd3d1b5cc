/*
 * Imports radio records from a CSV file for one product family, the family this code calls Matrix,
 * by building on the general CSV import. The base import creates each row's request through
 * CreateImportCSVRequest and then calls ValidateSpecialFields to normalise that row's
 * family-specific columns. Columns that are blank in a row go into IgnoreColumns. A delete marker
 * clears the value instead. CheckIsNeedUpdated then compares the request with the stored codeplug,
 * skipping any ignored column. ResetToDefault swaps an "N/A" cell for a fixed default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// CSV import for Matrix radios. It handles RadioId, CAI, FiveToneId, SubscriberIP and
    /// AccessoryIP, and leaves the other columns to ImportCSVBatchOp.
    /// </summary>
    public class PCRImportCSVBatchOp : ImportCSVBatchOp
    {
        public PCRImportCSVBatchOp(string groupName, System.Globalization.CultureInfo cultureInfo, CsvFile csvFile)
            : base(groupName, cultureInfo, csvFile)
        {
            // Sets the inherited pac field for this import to PacIdentifier.Medium.
            pac = PacIdentifier.Medium;
        }

        /// <summary>
        /// Runs the base checks first, then applies one rule to each Matrix column. A delete marker
        /// clears the value so the stored value is wiped. An empty cell adds the column to
        /// IgnoreColumns so the stored value is kept.
        /// </summary>
        protected override void ValidateSpecialFields(ImportRadioFromCSVRequest radioRq, Radio existedRadio, IList<string> delCharFields)
        {
            base.ValidateSpecialFields(radioRq, existedRadio, delCharFields);
            // The cast relies on CreateImportCSVRequest having produced an
            // ImportMatrixRadioFromCSVRequest for this row.
            var pcrRq = radioRq as ImportMatrixRadioFromCSVRequest;

            // delCharFields holds the columns whose cell held the delete marker. Clearing RadioId
            // to null makes the import erase it rather than skip it.
            if (delCharFields.Contains("RadioId"))
            {
                pcrRq.RadioId = null;
            }
            else if (pcrRq.RadioId == null)
            {
                pcrRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => pcrRq.RadioId));
            }

            if (delCharFields.Contains("CAI"))
            {
                pcrRq.CAI = null;
            }
            else if (pcrRq.CAI == null)
            {
                pcrRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => pcrRq.CAI));
            }

            // FiveToneId is a string, so it is tested directly. Both the delete marker and the
            // localized Not_Applicable text clear it.
            if (string.IsNullOrEmpty(pcrRq.FiveToneId))
            {
                pcrRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => pcrRq.FiveToneId));
            }
            else
            {
                if (CommonBase.Utility.Utility.IsDeleteChar(pcrRq.FiveToneId) || pcrRq.FiveToneId == Resources.Not_Applicable)
                {
                    pcrRq.FiveToneId = null;
                }
            }

            // Records that SubscriberIP was blank. A blank SubscriberIP and a deleted one both end
            // up null below, and only this flag tells them apart.
            bool needAddToIgnore = false;
            if (string.IsNullOrEmpty(pcrRq.SubscriberIP))
            {
                pcrRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => pcrRq.SubscriberIP));
                needAddToIgnore = true;
            }
            else
            {
                if (CommonBase.Utility.Utility.IsDeleteChar(pcrRq.SubscriberIP))
                {
                    pcrRq.SubscriberIP = null;
                }
            }
            if (!string.IsNullOrEmpty(pcrRq.SubscriberIP))
            {
                pcrRq.AccessoryIP = CommonBase.Utility.Utility.GenerateRelatedIP(pcrRq.SubscriberIP);
            }
            else 
            {
                // Blank SubscriberIP: AccessoryIP is ignored too, so both stored addresses stay as
                // they are. Deleted SubscriberIP: AccessoryIP is only nulled, so both addresses
                // are cleared on update.
                if (needAddToIgnore == true)
                {
                    pcrRq.IgnoreColumns.Add(PropertyHelper.GetPropertyName(() => pcrRq.AccessoryIP));
                    pcrRq.AccessoryIP = null;
                }
                else
                {
                    pcrRq.AccessoryIP = null;
                }
            }
        }

        /// <summary>
        /// Gives the base import the Matrix-specific request type, which the casts in this class
        /// rely on.
        /// </summary>
        protected override ImportRadioFromCSVRequest CreateImportCSVRequest()
        {
            return new ImportMatrixRadioFromCSVRequest();
        }

        /// <summary>
        /// Accepts an empty FiveToneId, or one of 1 to 8 hexadecimal digits. For example, "1A2B"
        /// passes, while "12345G" and "123456789" fail.
        /// </summary>
        protected override bool IsFiveToneIdFormatValid(Radio existedRadioClone)
        {
            string fiveToneId = (existedRadioClone.WorkingCodeplug as MatrixCodeplug).FiveToneId;
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("^[0-9a-fA-F]{1,8}$");

            if (string.IsNullOrEmpty(fiveToneId))
            {
                return true;
            }
            else if (fiveToneId.Length > 8 || !reg.IsMatch(fiveToneId))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns true as soon as the base comparison or a supplied IPProgramSystemUuid differs. A
        /// null IPProgramSystemUuid counts as no change.
        /// </summary>
        protected override bool CheckIsNeedUpdated(ImportRadioFromCSVRequest radioRq, Radio existedRadio)
        {
            bool isNeedUpdate = base.CheckIsNeedUpdated(radioRq, existedRadio);
            if (isNeedUpdate)
            {
                return true;
            }
            var pcrRq = radioRq as ImportMatrixRadioFromCSVRequest;
            if (pcrRq.IPProgramSystemUuid.HasValue && pcrRq.IPProgramSystemUuid != existedRadio.IPProgramSystemUuid)
            {
                return true;
            }
            MatrixCodeplug mcp = existedRadio.WorkingCodeplug as MatrixCodeplug;
            // With no Matrix codeplug stored, any supplied RadioId, CAI or IP value means the
            // radio must be updated.
            if (mcp == null)
            {
                if (pcrRq.RadioId != null || pcrRq.CAI != null || !string.IsNullOrEmpty(pcrRq.SubscriberIP) || !string.IsNullOrEmpty(pcrRq.AccessoryIP))
                {
                    isNeedUpdate = true;
                }
            }
            else
            {
                string MCPSubscriberIP = mcp.SubscriberIP;
                if (mcp.SubscriberIP != null)
                {
                    MCPSubscriberIP = mcp.SubscriberIP.Trim();
                }
                string MCPAccessoryIP = mcp.AccessoryIP;
                if (mcp.AccessoryIP != null)
                {
                    MCPAccessoryIP = mcp.AccessoryIP.Trim();
                }

                // A difference in a column listed in IgnoreColumns does not count, because that
                // column was blank in the CSV.
                if (pcrRq.RadioId != mcp.RadioId)
                {
                    if (!pcrRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => pcrRq.RadioId)))
                        isNeedUpdate = true;
                }
                if (pcrRq.CAI != mcp.CAI)
                {
                    if (!pcrRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => pcrRq.CAI)))
                        isNeedUpdate = true;
                }
                if (pcrRq.FiveToneId != mcp.FiveToneId)
                {
                    if (!pcrRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => pcrRq.FiveToneId)))
                        isNeedUpdate = true;
                }
                // Null and empty are treated as equal for the IP columns, so a null on one side
                // and "" on the other is not a change.
                if ((pcrRq.SubscriberIP ?? string.Empty) != (MCPSubscriberIP ?? string.Empty))
                {
                    if (!pcrRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => pcrRq.SubscriberIP)))
                        isNeedUpdate = true;
                }
                if ((pcrRq.AccessoryIP ?? string.Empty) != (MCPAccessoryIP ?? string.Empty))
                {
                    if (!pcrRq.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => pcrRq.AccessoryIP)))
                        isNeedUpdate = true;
                }
            }
            return isNeedUpdate;
        }

        /// <summary>
        /// Replaces an "N/A" cell in RadioId, SubscriberIP or CAI with a fixed default and returns
        /// true. Any other field, any other value, or a non-Matrix request returns false and
        /// changes nothing.
        /// </summary>
        protected override bool ResetToDefault(ImportRadioFromCSVRequest req, string fieldName, string value)
        {
            bool isResetOk = false;

            ImportMatrixRadioFromCSVRequest importMatrixRadioFromCSVRequest = req as ImportMatrixRadioFromCSVRequest;
            if (importMatrixRadioFromCSVRequest != null)
            {
                switch (fieldName)
                {
                    case "RadioId":
                        if ("N/A".Equals(value))
                        {
                            importMatrixRadioFromCSVRequest.RadioId = 1;
                            isResetOk = true;
                        }
                        break;
                    case "SubscriberIP":
                        if ("N/A".Equals(value))
                        {
                            importMatrixRadioFromCSVRequest.SubscriberIP = "192.168.10.1";
                            isResetOk = true;
                        }
                        break;
                    case "CAI":
                        if ("N/A".Equals(value))
                        {
                            importMatrixRadioFromCSVRequest.CAI = 12;
                            isResetOk = true;
                        }
                        break;
                }
            }
            return isResetOk;
        }
    }
}
