/*
 * Recomputes the configuration type of the site selectable alert list when its table entries
 * change, and supplies display strings for the type's two choices. The section's parent recordset
 * and the list selection above it must both cast successfully; otherwise nothing is queued.
 */
using AcpBusinessLayer;
using System;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;

namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    public static class SSAConstraints
    {
        /// <summary>
        /// Chooses DecodeAndEncode if at least one inner entry has VASSASubscriberEncodable set,
        /// and DecodeOnly otherwise; the loop stops at the first match. The value is queued as an
        /// undoable task on the given ContainerTask rather than written directly.
        /// </summary>
        internal static void ConUpdateSSAConfigType(IAcpFeatureSection self, ContainerTask task)
        {
            bool decodeAndEncode = false;
            SiteSelectableAlertTableInnerRecset siteSelectableAlertList = self.Parent.Parent as SiteSelectableAlertTableInnerRecset;
            SiteSelectableAlertList41985 ssaListSelection = self.ParentRecset.ParentSection as SiteSelectableAlertList41985;

            if (siteSelectableAlertList != null && ssaListSelection != null)
            {
                foreach (FeatureNode feature in siteSelectableAlertList)
                {
                    SiteSelectableAlertTableInner node = feature as SiteSelectableAlertTableInner;

                    if (node != null && node.SiteSelectableAlertTableInnerSection.VASSASubscriberEncodable_A41992.Value)
                    {
                        decodeAndEncode = true;
                        break;
                    }
                }

                if (decodeAndEncode)
                {
                    task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(ssaListSelection.SiteSelectableAlertListConfigurationType_A42058, (Int32)SiteSelectableAlertList42697.new_cpsSiteSelectableAlertListConfigurationType_A42058.DecodeAndEncode));
                }
                else
                {
                    task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<Int32>(ssaListSelection.SiteSelectableAlertListConfigurationType_A42058, (Int32)SiteSelectableAlertList42697.new_cpsSiteSelectableAlertListConfigurationType_A42058.DecodeOnly));
                }
            }
        }
    }

    public static class LOVs
    {
        /// <summary>
        /// Display strings for the configuration type choice list, with decode only first and
        /// decode-and-encode second.
        /// </summary>
        public static String[] SiteSelectableAlertListConfigurationType_A42058LovStrs = { AppResources.ID_DECODEONLY, AppResources.ID_DECODEENACODE };

    }
}
