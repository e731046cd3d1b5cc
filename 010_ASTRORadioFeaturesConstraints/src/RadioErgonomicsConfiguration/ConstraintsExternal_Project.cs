/*
 * Caps a radio's custom menu selection at three items when the radio-wide keypad setting reports
 * menu keys. Each of the four validators takes the first record of the top-level Radios set and
 * the first record of its ExtendedFields child, then passes that record to the UtilityMack keypad
 * test. Only when that test holds and the validated list field has a record set is the set's
 * TotalNum compared with three. The mobile and portable checks for a mode are hooked to the same
 * field and differ only in the error code they send. The conventional and trunking checks differ
 * in the field they are hooked to.
 */
using ASTRO.RadioFeatures.Utility;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// 校验移动台常规模式自定义菜单项的个数上限 (若支持按键)
    /// </summary>
    [ConstraintSettingClass("MobileConvSelectedMenuItems", ConstraintLevel.CPS)]
    public static class MobileConvSelectedMenuItems_External
    {
        [HostNode("Valid_ItemValue", "DispMenuConventionalSelectedMenuItems_A21736")]
        [ReferSet("Radios")]
        public static bool conMenuItemsCnvSel(INode self, string value)
        {
            // Starts as valid, so a radio without menu keys, or a list with no record set, passes
            // and no error is sent.
            bool isValidMaxConvSelectedMenuItems = true;

            // Index 0 needs the Radios set to hold at least one record; the next line reads the
            // ExtendedFields child of that record the same way.
            IRecord rec = ((INodePath)self).GetRecSetOfTopLevel("Radios")[0];
            IRecord lbRec = (rec.GetChild("ExtendedFields") as IRecSet)[0];

            // The limit applies only when the keypad test on the ExtendedFields record holds;
            // otherwise any number of items is accepted.
            if (UtilityMack.IsRadWide_LabtoolKeyPadType_Value_MenuKeys(lbRec))
            {
                if ((self as IListField).RecSet != null)
                {
                    // The limit is inclusive: with 3 selected items TotalNum <= 3 holds and the
                    // value passes, and with 4 it fails.
                    isValidMaxConvSelectedMenuItems = (self as IListField).RecSet.TotalNum <= 3;
                    if (!isValidMaxConvSelectedMenuItems)
                    {
                        // The error is raised on the node itself, and false is still returned, so
                        // the caller gets both the message and the failed result.
                        self.SendInvalidError(CPSErrorCodes.kMCB_Mobile_Cnv_Selected_Menu_Items_Invaild);
                    }
                }
            }
            return isValidMaxConvSelectedMenuItems;
        }
    }

    /// <summary>
    /// 校验便携台常规模式自定义菜单项的个数上限(若支持按键)
    /// </summary>
    [ConstraintSettingClass("PortableConvSelectedMenuItems", ConstraintLevel.CPS)]
    public static class PortableConvSelectedMenuItems_External
    {
        [HostNode("Valid_ItemValue", "DispMenuConventionalSelectedMenuItems_A21736")]
        [ReferSet("Radios")]
        public static bool conMenuItemsCnvSel(INode self, string value)
        {
            bool isValidMaxConvSelectedMenuItems = true;
            IRecord rec = ((INodePath)self).GetRecSetOfTopLevel("Radios")[0];
            IRecord lbRec = (rec.GetChild("ExtendedFields") as IRecSet)[0];

            if (UtilityMack.IsRadWide_LabtoolKeyPadType_Value_MenuKeys(lbRec))
            {
                if ((self as IListField).RecSet != null)
                {

                    // Same inclusive limit of three as the mobile conventional check.
                    isValidMaxConvSelectedMenuItems = (self as IListField).RecSet.TotalNum <= 3;
                    if (!isValidMaxConvSelectedMenuItems)
                    {
                        // Portable error code; only this differs from the mobile conventional
                        // check.
                        self.SendInvalidError(CPSErrorCodes.kPCB_Portable_Cnv_Selected_Menu_Items_Invaild);
                    }

                }
                    
            }
            return isValidMaxConvSelectedMenuItems;
        }
    }

    /// <summary>
    /// 校验移动台有中心模式自定义菜单项的个数上限 (若支持按键)
    /// </summary>
    [ConstraintSettingClass("MobileTrunkingSelectedMenuItems", ConstraintLevel.CPS)]
    public static class MobileTrunkingSelectedMenuItems_External
    {

        [HostNode("Valid_ItemValue", "DispMenuTrunkingSelectedMenuItems_A21735")]
        [ReferSet("Radios")]
        public static bool conMenuItemsTrkSel(INode self, string value)
        {
            bool isValidMaxTrunkingSelectedMenuItems = true;

            IRecord rec = ((INodePath)self).GetRecSetOfTopLevel("Radios")[0];
            IRecord lbRec = (rec.GetChild("ExtendedFields") as IRecSet)[0];

            if (UtilityMack.IsRadWide_LabtoolKeyPadType_Value_MenuKeys(lbRec))
            {
                if ((self as IListField).RecSet != null)
                {
                    // Trunking menu list, same inclusive limit: 4 selected items fail and 3 pass.
                    isValidMaxTrunkingSelectedMenuItems = (self as IListField).RecSet.TotalNum <= 3;
                    if (!isValidMaxTrunkingSelectedMenuItems)
                    {
                        self.SendInvalidError(CPSErrorCodes.kMCB_Mobile_Trk_Selected_Menu_Items_Invaild);
                    }
                }
            }
            return isValidMaxTrunkingSelectedMenuItems;
        }
    }

    /// <summary>
    /// 校验便携台有中心模式自定义菜单项的个数上限(若支持按键)
    /// </summary>
    [ConstraintSettingClass("PortableTrunkingSelectedMenuItems", ConstraintLevel.CPS)]
    public static class PortableTrunkingSelectedMenuItems_External
    {

        [HostNode("Valid_ItemValue", "DispMenuTrunkingSelectedMenuItems_A21735")]
        [ReferSet("Radios")]
        public static bool conMenuItemsTrkSel(INode self, string value)
        {
            bool isValidMaxTrunkingSelectedMenuItems = true;

            IRecord rec = ((INodePath)self).GetRecSetOfTopLevel("Radios")[0];
            IRecord lbRec = (rec.GetChild("ExtendedFields") as IRecSet)[0];

            if (UtilityMack.IsRadWide_LabtoolKeyPadType_Value_MenuKeys(lbRec))
            {
                if ((self as IListField).RecSet != null)
                {
                    isValidMaxTrunkingSelectedMenuItems = (self as IListField).RecSet.TotalNum <= 3;
                    if (!isValidMaxTrunkingSelectedMenuItems)
                    {
                        // Portable trunking error code; the rest matches the mobile trunking
                        // check.
                        self.SendInvalidError(CPSErrorCodes.kPCB_Portable_Trk_Selected_Menu_Items_Invaild);
                    }
                }
            }
            return isValidMaxTrunkingSelectedMenuItems;
        }
    }

}
