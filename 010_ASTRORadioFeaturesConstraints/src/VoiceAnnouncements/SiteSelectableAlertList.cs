/*
 * Derives the site selectable alert list configuration type from the rows of its alert table.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.VoiceAnnouncements
{
    using Pritatro.CommonCPS.Server.EntityModel;

    [ConstraintSettingClass("SiteSelectableAlertList", ConstraintLevel.RecordChild)]
    public static class SiteSelectableAlertList
    {
        // Set the SiteSelectableAlertListConfigurationType_A42058 field.
        [HostNode("PassiveValueSetter", "SiteSelectableAlertListConfigurationType_A42058")]
        public static void ConUpdateSSAConfigType(INode self)
        {
            IListField field = self as IListField;
            IRecSet recSet = self.GetRecSetFromSelf("SiteSelectableAlertTable");
            
            // The first row marked subscriber encodable sets encode-and-decode and ends the
            // method. With no such row, including an empty table, the type falls back to decode
            // only.
            foreach (IRecord childRec in recSet)
            {
                if ((childRec.GetField("VASSASubscriberEncodable_A41992") as IBoolField).Value)
                {
                    field.Value = SiteSelectableAlertListConfigurationType_A42058_Lov.ID_DECODEENACODE.Key;
                    return;
                }
            }

            field.Value = SiteSelectableAlertListConfigurationType_A42058_Lov.ID_DECODEONLY.Key;
        }
    }
}
