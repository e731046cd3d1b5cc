using System.Collections.Generic;
using System.Linq;
using CommonResources;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using SpecialFeatures.Clone_Configuration.Common;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// The checks of a radio before the open codeplug is written or cloned to it, on the items
    /// that the radio's block read returned (ParseDataHelper reads them). A check that refuses
    /// the write throws a CommonException with the reason.
    /// </summary>
    internal static class RadioOperationValidator
    {
        private const ushort AllIDs = ushort.MaxValue;

        /// <summary>
        /// Adds to the block read the items that the checks read and the list lacks: the feature
        /// descriptor block, the customer ID, the programming path and the ASK programming history.
        /// </summary>
        internal static void CheckAndReviseBlockList(List<IshHeader> blockList)
        {
            IshHeader[] needed =
            {
                new IshHeader((byte)PBAPartition.HWFW_Version, (ushort)ItemType.FeatureDescriptorBlock, 0),
                new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.CustomerId, 0),
                new IshHeader((byte)PBAPartition.RadioGenericAliasMemory, (ushort)ItemType.OnPremises, 0),
                new IshHeader((byte)PBAPartition.Security, (ushort)ItemType.ASKProgrammingHistory, AllIDs),
            };
            blockList.AddRange(needed.Where(header => !blockList.Any(listed => listed.IshType == header.IshType)));
        }

        /// <summary>
        /// The radio's feature descriptor block must hold a valid flashcode.
        /// </summary>
        internal static void RadioFlashCodeCheck(PbaObject radioPBA, COMMS_OP writeType)
        {
            byte[] fdb = ParseDataHelper.GetFDB(radioPBA);
            if (fdb.Length == 0)
            {
                throw new CommonException(AppResources.GetFlashcodeFromFDB_Got_Invalid_Parameter);
            }
            if (!Flashport.FlashRadio.FlashcodeValidator.Validate(ParseDataHelper.GetRadioFlashcodeFromFBD(fdb)))
            {
                throw new CommonException(AppResources.Invalid_value_for_flashcode);
            }
        }

        /// <summary>
        /// A codeplug is written to the radio it was made for: its model number must be the
        /// radio's, and its serial number, when it has one, too. A clone writes to another radio
        /// of a compatible model (PerformCompatibilityChecks).
        /// </summary>
        internal static void CompareRadioParams(RadioParams codeplugParams, RadioParams radioParams, COMMS_OP writeType)
        {
            if (writeType is COMMS_OP.USB_CLONE or COMMS_OP.OTAP_CLONE or COMMS_OP.BLUETOOTH_CLONE)
            {
                return;
            }
            if (codeplugParams.ModelNumber != radioParams.ModelNumber)
            {
                throw new CommonException(AppResources.Invalid_radio_model_number);
            }
            if (ParseDataHelper.RadioSNToString(codeplugParams.SerialNumber).Length > 0
                && ParseDataHelper.RadioSNToString(codeplugParams.SerialNumber) != ParseDataHelper.RadioSNToString(radioParams.SerialNumber))
            {
                throw new CommonException(AppResources.Invalid_radio_serial_number);
            }
        }

        /// <summary>
        /// Whether a codeplug of the one model may be cloned to a radio of the other: the same
        /// model, or a supported APX Next pair. Else the reason is in msg.
        /// </summary>
        internal static bool PerformCompatibilityChecks(PbaObject radioPBA, string codeplugModelNumber, string radioModelNumber, ref string msg)
        {
            if (codeplugModelNumber == radioModelNumber || AllowCloning.IsSupportedApxNextSingleConfiguration(codeplugModelNumber, radioModelNumber))
            {
                return true;
            }
            msg = AppResources.Unable_to_clone_due_to_the_incompatibility_between_source_and_models;
            return false;
        }

        /// <summary>
        /// Whether the radio's 800 MHz band is enabled (its feature descriptor block, byte 3): bits
        /// 4 and 3 are the 700/800 MHz selection of a Freon radio (800 or both), bits 4 to 0 the
        /// primary band of another (7/800 MHz).
        /// </summary>
        internal static bool Is800MHzBandEnabledInRadio(RadioParams radioPara, PbaObject radioPBA)
        {
            byte[] fdb = ParseDataHelper.GetFDB(radioPBA);
            if (fdb.Length <= 3)
            {
                return false;
            }
            if (ConstraintHelper.UtilityMack.IsFreonCodeplug(radioPara.ModelNumber))
            {
                int band = fdb[3] >> 3 & 3;
                return band == 2 || band == 3;
            }
            return (fdb[3] & 0x1F) == 1;
        }

        /// <summary>
        /// What the write checks in the radio before it writes: that it still holds the
        /// capability bits and the feature descriptor block it was checked with.
        /// </summary>
        internal static List<ValidationField> PopulateWriteValidationFields(PbaObject radioPBA)
        {
            List<ValidationField> fields = new List<ValidationField>();
            foreach (KeyValuePair<IshHeader, IshItem> item in radioPBA.GetCodeplugInIshItemCollection())
            {
                if (item.Key.IshType == (ushort)ItemType.ModelInformation || item.Key.IshType == (ushort)ItemType.FeatureDescriptorBlock)
                {
                    fields.Add(new ValidationField
                    {
                        PartitionID = item.Key.PartitionNumber,
                        BlockType = item.Key.IshType,
                        BlockID = item.Key.IshID,
                        LengthInBits = (uint)item.Value.Data.Length * 8,
                        Content = item.Value.Data,
                    });
                }
            }
            return fields;
        }
    }
}
