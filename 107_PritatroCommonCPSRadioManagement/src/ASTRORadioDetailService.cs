using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using CommonUtility;

using Configuration = Pritatro.CommonCPS.Server.EntityModel.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    internal class ASTRORadioDetailService : RadioDetailService, IASTRORadioDetailService
    {
        #region Construcotr
        public ASTRORadioDetailService(IServerAccessor serverAccessor, IASTROValidationService astroValidateService) : base(serverAccessor, astroValidateService)
        {
        }

        #endregion Construcotr

     #region Overrided Method

        /// <summary>
        /// Throws CommonException when the restore is not allowed; returns normally otherwise.
        /// </summary>
        public override void PacSpecial_Validate_AllowRestore(Radio radio, PbaObject historical_PbaObject, DeviceInfo historical_DeviceInfo, PbaObject current_PbaObject)
        {
            Rule_CpVerNoLessThanFwVer_PciFieldsNotChanged(radio, historical_PbaObject, historical_DeviceInfo, current_PbaObject);
        }

        /// <summary>
        /// Beyond the base checks, the first selected job's flash code must match the radio's
        /// current flash code byte for byte.
        /// </summary>
        public override bool ValidateRestore_PreSchedule(IList<HistoricalJob> selectedItems, RadioBase device, RadioDetails radioDetail, out string error)
        {
            if (base.ValidateRestore_PreSchedule(selectedItems, device, radioDetail, out error))
            {
                HistoricalJob historicalJob = selectedItems[0];
                byte[] currentRadioFlashCode = radioDetail.RadioFlashCode;

                if (!CommonBase.Utility.Utility.IsEquals(historicalJob.JobFlashCode, currentRadioFlashCode))
                {
                    error = Resources.Astro_Restore_FlashCode_invalid;
                    return false;
                }
                return true;
            }
            return false;
        }
        protected override void FixIncorrectData_LPPackage(Codeplug codeplug, Configuration configuration, ref List<ValidatedField> validateEntityList)
        {
            base.FixIncorrectData_LPPackage(codeplug, configuration, ref validateEntityList);
            // Uses the first language setting only, so the list must be non-empty. The latest
            // language pack for the firmware is then attached and recorded as a validated field.
            var deserializeObject = ObjectSeralizeUtility.JsonToObject<List<LanguageSettingDesc>>((codeplug as APXCodeplug).LanguageSetting);
            var lpPackage = ServerAccessor.GetLatestASTROLPPackagesByFirmwareVersion(codeplug.FirmwareVersion, deserializeObject[0].LanguageID);
            (codeplug as APXCodeplug).ASTROLanguagePack = lpPackage;
            CommonBase.Utility.Utility.AppendValidatedField(validateEntityList, lpPackage);
        }
        #endregion Overrided Method

    #region private Method

        //2.17 Validation of RestoreRadio Feature Requirement for 2.13 Feature-Validation changes
        // ARS: 2.17
        private void Rule_CpVerNoLessThanFwVer_PciFieldsNotChanged(Radio radio, PbaObject historical_PbaObject, DeviceInfo historical_DeviceInfo, PbaObject current_PbaObject)
        {
            // Defaults to failing with Restore_Not_Support; only the branches below can pass it or
            // change the error code.
            bool validatePassed = false;
            CommonErrorCode errorCode = CommonErrorCode.Restore_Not_Support;
            //all coming from ASTRO APX radio
            string currentRadio_FW = radio.CurrentCodeplug.FirmwareVersion;
            string targetRadio_Cp = current_PbaObject.CodeplugData.CPVersion;

            string currentRadio_Cp = historical_DeviceInfo.SoftwareVersion;
            string targetRadio_FW = historical_PbaObject.CodeplugData.CPVersion;

            //Both the Radio FW and CP version are same. --> Allow Restore
            //PCI same as Radio FW change,  CP same as Radio CP → Allow Restore
            if (VersionUtility.NoSignificantChange(targetRadio_Cp, targetRadio_FW) && VersionUtility.NoSignificantChange(currentRadio_FW, currentRadio_Cp))
            {
                validatePassed = true;
            }
            // PCI same as Radio FW change,  CP changed → Allow Restore
            else if (!VersionUtility.NoSignificantChange(targetRadio_Cp, targetRadio_FW) && VersionUtility.NoSignificantChange(currentRadio_FW, currentRadio_Cp))
            {
                validatePassed = true;
            }
            //2.11.	 1. (CP.major.minor.* is changed and New CP is newer) AND PCI does not change AND (Restore Radio FW not changed) --> Allow Restore
            //  （CP.major.minor is changed and New CP is newer and FW are same） AND PCI do not change → Allow Restore
            else if (VersionUtility.NoSignificantChange(targetRadio_Cp, targetRadio_FW) && !VersionUtility.NoSignificantChange(currentRadio_FW, currentRadio_Cp))
            {
                //Step1: Check PCI does not change
                //Step2： 提取字段的二进制值，首先将最低位置1(最低位为专用位，不会影响实际的PCI值)，然后先判断字段的长度(byte数)是否一致
                //Step4: 然后再判断字段的二进制值是否一致
                if (PCIFieldsNotChanged(historical_PbaObject, current_PbaObject))
                    validatePassed = true;
            }
            //2.11.	 2. (CP.major is changed and New CP is newer) and (Restore Radio FW is newer)  and (PCI does not change) --> Allow Restore
            else if (!VersionUtility.NoSignificantChange(targetRadio_Cp, targetRadio_FW) && !VersionUtility.NoSignificantChange(currentRadio_FW, currentRadio_Cp))
            {
                //  (CP.major.minor is changed and New CP is newer and 新FW大于老FW)　AND PCI do not change → Allow Restore
                if (!VersionUtility.CpNoLessThanFW_Major(targetRadio_FW, currentRadio_FW))
                {
                    validatePassed = false;
                    errorCode = CommonErrorCode.ASTRO_SchemaUpdateRequired;
                }
                else if (PCIFieldsNotChanged(historical_PbaObject, current_PbaObject))
                    validatePassed = true;
            }

            if (!validatePassed)
                throw new CommonException(errorCode);
        }

        //2.17 Validation of RestoreRadio Feature Requirement for 2.13 Feature-Validation changes
        private bool PCIFieldsNotChanged(PbaObject historical_PbaObject, PbaObject current_PbaObject)
        {
            var dataBlock = historical_PbaObject.GetCodeplugInIshItemCollection();

            DataBlock historical_block = FindMdfBlock(historical_PbaObject);
            DataBlock current_block = FindMdfBlock(current_PbaObject);

            // The blocks are compared only when both length fields agree; a length mismatch means
            // the PCI changed. A null block from FindMdfBlock would throw here.
            if (current_block.LegthInBits != historical_block.LegthInBits ||
                current_block.PacketValue.Length != historical_block.PacketValue.Length)
            {
                return false;
            }

            byte[] historical_MDFbyteValue = getPCIByteArray(historical_block);
            byte[] current_MDFbyteValue = getPCIByteArray(current_block);

            if (!historical_MDFbyteValue.SequenceEqual(current_MDFbyteValue))
            {
                return false;
            }
            return true;
        }

        private byte[] getPCIByteArray(DataBlock MdfBlock)
        {
            int headerBytes = 1; // 长度标识位
            int tailBytes = 2; // 校验位
            // Drops the one-byte length header and the two-byte checksum. For example, a 96-bit
            // block (12 bytes) gives 12 - 1 - 2 = 9 PCI bytes, copied from offset 1.
            byte[] byteValue = new byte[(MdfBlock.LegthInBits / 8) - headerBytes - tailBytes];

            // 拷贝数据
            Array.Copy(MdfBlock.PacketValue, headerBytes, byteValue, 0, byteValue.Length);
            // 将PCI最低字节的bit0设置为1
            byte mask = 0x01;
            // Bit 0 of the first PCI byte is a reserved bit, so it is forced to 1 on both sides
            // and cannot cause a mismatch.
            byteValue[0] = (byte)(byteValue[0] | mask);
            return byteValue;
        }


        /// <summary>
        /// Returns the last block with type 0x0387 across all partitions, or null if there is none.
        /// </summary>
        static DataBlock FindMdfBlock(PbaObject historical_PbaObject)
        {
            DataBlock historical_block = null;

            foreach (var CodeplugInIshItem in historical_PbaObject.CodeplugData.DataPartitions)
            {
                //1. validate MDF
                foreach (var block in CodeplugInIshItem.DataBlocks)
                {
                    if (block.BlockType == 0x0387)
                    {
                        historical_block = block;
                    }
                }
            }
            return historical_block;
        }

        #endregion
    }
}
