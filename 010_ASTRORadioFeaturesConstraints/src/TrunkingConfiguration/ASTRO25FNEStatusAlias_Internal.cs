/*
 * Range validator for the Status Alias number of a Status Alias record, accepting values from 1 to
 * 16 inclusive.
 */
using BL.Core.Interface;
using BL.Constructor.Attribute;

using ASTRO.RadioFeatures.Constraints.Utility;

using Pritatro.Common.CustomException;
using Common.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    [ConstraintSettingClass("ASTRO25FNEStatusAlias", ConstraintLevel.Record)]
    public static class ASTRO25FNEStatusAlias_Internal
    {
        /// <summary>
        /// Validates the range for the Status Number
        /// Min value is 1
        /// Max value is 16
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [HostNode(NodeInteraction.Valid,"TrkSysStatusAliasStatusAliasNumber_A9190")]
        public static bool conSetMinAndMaxForStatusNumBasedOnSystemType(INode self)
        {
            IIntegerField StatusAliasNumField = self as IIntegerField;
            // The value is widened to long before comparing; 0 and 17 both fail.
            if ((long)StatusAliasNumField.Value >= 1 && (long)StatusAliasNumField.Value <= 16)
            {
                return true;
            }
            // Out-of-range values report this CPS error code through SendInvalidError before
            // returning false.
            self.SendInvalidError(CPSErrorCodes.FNE_StatusAliasNameMustBeUnique);
            return false;
            
        }
    }

}
