/*
 * Checks whether the trunking and conventional selected display-menu lists are acceptable. Both
 * checks read the keypad type from radio-wide feature 2045, and when it equals 1 a list may hold
 * at most three items. Smart messaging items, and in conventional lists tactical services items,
 * are then checked by private helpers that also set each item's ItemValidity flag. Each helper
 * result is ANDed into the list result.
 */
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.MenuItems
{
    public static class MenuItemsConstraints
    {
        public static bool conMenuItemsTrkSel(IAcpFeatureSection self, int index)
        {
            bool result = true;
            if ((((FeatureManager.GetFeature(2045))[0] as RadioWide.RadioWide).Labtool.RadWideLabtoolKeypadType_A8372).Value == 1 && (self as General).DispMenuTrunkingSelectedMenuItems_A21735.Items != null)
            {
                // For example, four selected items under keypad type 1 make the result false, and
                // later item checks cannot turn it back to true because they are ANDed in.
                result = (self as General).DispMenuTrunkingSelectedMenuItems_A21735.Items.Count <= 3;
            }
            foreach (ListItem item in (self as General).DispMenuTrunkingSelectedMenuItems_A21735.Items)
            {
                if (item.ItemName == AcgResources.ID_TMS)
                {
                    result &= MenuItemValidityBasedOnSmartMessaging(item);
                }
            }
            return result;
        }
        public static bool conMenuItemsCnvSel(IAcpFeatureSection self, int index)
        {
            bool result = true;
            if ((((FeatureManager.GetFeature(2045))[0] as RadioWide.RadioWide).Labtool.RadWideLabtoolKeypadType_A8372).Value == 1 && (self as General).DispMenuConventionalSelectedMenuItems_A21736.Items != null)
            {
                result = (self as General).DispMenuConventionalSelectedMenuItems_A21736.Items.Count <= 3;
            }
            foreach (ListItem item in (self as General).DispMenuConventionalSelectedMenuItems_A21736.Items)
            {
                if (item.ItemName == AcgResources.ID_SVCS)
                {
                    // The current result is passed in, and the helper returns it unchanged when no
                    // conventional personality has an ASTRO call node, so an earlier failure stays
                    // false.
                    result &= MenuItemValidityBasedOnTacticalServiceOperation(result, item);
                }
                else if (item.ItemName == AcgResources.ID_TMS)
                {
                    result &= MenuItemValidityBasedOnSmartMessaging(item);
                }
            }
            return result;
        }

        /// <summary>
        /// The item is valid when any conventional personality's ASTRO call (node 10141) has
        /// tactical services operation 2 or 3, and the first such match ends the search.
        /// </summary>
        private static bool MenuItemValidityBasedOnTacticalServiceOperation(bool result, ListItem item)
        {
            ConventionalPersonality.ConventionalPersonalityRecset recset = (FeatureManager.GetFeature(2059) as ConventionalPersonality.ConventionalPersonalityRecset);

            if (recset != null)
            {
                foreach (FeatureNode node in recset)
                {
                    ASTROCall aSTROCall = (node as IAcpFeatureNode)[10141] as ASTROCall;
                    if (aSTROCall != null)
                    {
                        int tacticalServices = aSTROCall.CnvPerASTROCallTacticalServicesOperation.Value;
                        int uninhibitDecodeAction = aSTROCall.CnvPerASTROCallRadioUninhibitDecodeAction_A9045.Value;
                        if((tacticalServices == 2 || tacticalServices == 3))
                        {
                            item.ItemValidity = true;
                            result = true;
                            break;
                        }
                        else
                        {
                            // A non-matching node marks the item invalid, but a later node with
                            // value 2 or 3 still overrides this before the loop ends.
                            item.ItemValidity = false;
                            result = false;
                        }
                    }
                }
            }
            else
            {
                // Without the personality recordset the item fails, and its ItemValidity is left
                // as it was.
                return false;
            }

            return result;
        }

        private static bool MenuItemValidityBasedOnSmartMessaging(ListItem item)
        {
            // Smart message mode 1 or 2 makes the item invalid; any other value, or a missing
            // Features or mode object, leaves it valid.
            if ((FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide)?.Features?.RadWideFeaturesSmartMessagingSmartMessageMode?.Value == 1 || (FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide)?.Features?.RadWideFeaturesSmartMessagingSmartMessageMode?.Value == 2)
            {
                item.ItemValidity = false;
                return false;
            }
            item.ItemValidity = true;
            return true;
        }
    }
}
