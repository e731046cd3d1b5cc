using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Common.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFNEStatusAlias
{
    [ConstraintSettingClass("CommonTypeIIFNEStatusAlias", ConstraintLevel.Internal)]
    public static class CommonTypeIIFNEStatusAlias_Internal
    {
        /// <summary>
        /// Rejects status numbers outside 1 to 8 and reports the range error on this field.
        /// </summary>
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Valid", "TrkSysStatusAliasStatusAliasNumber_A9190")]
        public static bool conSetMinAndMaxForStatusNumBasedOnSystemType(INode self)
        {
            IIntegerField statusAliasNum = self as IIntegerField;
            // valid range must be 1 - 8
            if (statusAliasNum.Value >= 1 && statusAliasNum.Value <= 8)
            {
                return true;
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.StatusNumberOutOfRange); // Status Number out of range (1 ~ 8)
                return false;
            }
        }

        /// <summary>
        /// The number must equal the record position plus one, so records 0, 1, 2 carry numbers 1,
        /// 2, 3.
        /// </summary>
        [ProductCPVersion(Product = ProductFamily.CPS23)]
        [HostNode("Valid", "TrkSysStatusAliasStatusAliasNumber_A9190")]
        public static bool StatusAliasNumber_valid(INode self)
        {
            IRecord statusAlsRecord = self.Parent as IRecord;
            // Inserting or removing a record shifts every later position, so those later numbers
            // fail until renumbered.
            if ((self as IIntegerField).Value != statusAlsRecord.RecNum + 1)
            {
                self.SendInvalidError(CPSErrorCodes.StatusAliasNumberNotSequential); // 'Status Alias Number' of Status Aliases should reflect sequential numbering ["In CPS, R79"]
                return false;
            }
            return true;
        }

        /// <summary>
        /// make sure the status number keeped the connecting with status id by human
        /// </summary>
        [HostNode("Editable", "TrkSysStatusAliasStatusAliasNumber_A9190")]
        [ProductCPVersion(Product = ProductFamily.CPS23)]
        public static bool StatusAliasNumber_edit(INode self)
        {
            // Always read only, so the number only ever follows record order and can never be
            // typed in.
            return false;
        }
    }
}
