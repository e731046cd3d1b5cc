/*
 * Hides the portable control record set whenever a mobile control record exists, so that only one
 * of the two control heads is shown.
 */
using System;
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("PortableControl", ConstraintLevel.External)]
    public static class PortableControl_External
    {
        #region ConMobilePortableControlHeadMutex

        [ReferSet("MobileControl")]
        [HostNode("Visible", "RecSet")]
        public static Boolean ConMobilePortableControlHeadMutex(INode self)
        {
            IRecSet recSet = self.GetRecSetOfTopLevel("MobileControl");
            // Even a single MobileControl record hides the set. It is visible only when TotalNum
            // is 0.
            if (0 < recSet.TotalNum)
                return false;
            return true;
        }

        #endregion

    }
}
