using System;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using SeldeTro.UndoRedo;
using AcpUI;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using AcpUITTS;
using SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList;
using Pritatro.CommonCPS.Common;
using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
using CommonResources;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// A class to host Fixup specific to Alerts
    /// </summary>
    public class AlertFixups
    {
        /// <summary>
        /// To initialise Alert list table by 0-15 Index and its default Alias (Alert-&lt;Index&gt;).
        /// </summary>
        public static void AlertListTableInit()
        {
            // Nothing is done when the feature is absent or holds no record; only the first
            // record's embedded alert list is touched.
            VirtualPartnerAlertRecset pMVPRecSet = FeatureManager.GetFeature(4231) as VirtualPartnerAlertRecset;
            //if there is virtual partner alert record need to init alert list alias.
            if (pMVPRecSet != null && pMVPRecSet.Count > 0)
            {
                AlertListInnerRecset pMAlertListInnerRecset = pMVPRecSet[0][10891].EmbeddedRecset as AlertListInnerRecset;
                if (pMAlertListInnerRecset != null)
                {
                    // Used to replace ID_Alert_0 -> AppResources.ID_Alert_0;
                    string[] DefaultAliases = { AppResources.ID_Alert_0, AppResources.ID_Alert_1, AppResources.ID_Alert_2, AppResources.ID_Alert_3,
                                                 AppResources.ID_Alert_4, AppResources.ID_Alert_5, AppResources.ID_Alert_6, AppResources.ID_Alert_7,
                                                 AppResources.ID_Alert_8, AppResources.ID_Alert_9, AppResources.ID_Alert_10, AppResources.ID_Alert_11,
                                                 AppResources.ID_Alert_12, AppResources.ID_Alert_13, AppResources.ID_Alert_14, AppResources.ID_Alert_15};
                    //build the Alert list table,use VirtualPartnerAlertListResultCode_43682 replace VirtualPartnerAlertValue_43681 
                    for (int i = 0; i < 16; ++i)
                    {
                        // Missing rows up to index 15 are appended one at a time, so after the
                        // loop the table holds at least 16 records; rows beyond 16 are left as
                        // they are.
                        if (i >= pMAlertListInnerRecset.Count)
                        {
                            pMAlertListInnerRecset.AddRecord(pMAlertListInnerRecset.CreateDefaultRecord());
                        }
                        (pMAlertListInnerRecset[i] as AlertListInner).AlertListInnerSection.VirtualPartnerAlertListResultCode_43682.SetValue(i);

                        AcpField<string> pMAlertAlias = (pMAlertListInnerRecset[i] as AlertListInner).AlertListInnerSection.VirtualPartnerAlertAlias_A43683;
                        if (string.IsNullOrEmpty(pMAlertAlias.Value))
                        {
                            // An alias the user already set is kept; only a null or empty alias
                            // gets the default, so index 3 gets the ID_Alert_3 text.
                            pMAlertAlias.SetValue(DefaultAliases[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// To Initialise Site Selectable Alert Table, when it holds fewer than 15 records, 
        /// with 15 records and their default Aliases (Alert-1 to Alert-15).
        /// </summary>
        public static void SiteSelectableAlertTableInit()
        {
            // Nothing is done when the feature is absent or empty; only the first record's
            // embedded table is used.
            SiteSelectableAlertListRecset pMSSARecSet = FeatureManager.GetFeature(4145) as SiteSelectableAlertListRecset;

            //if there is site selectable alert record need to init alert table alias.
            if (pMSSARecSet != null && pMSSARecSet.Count > 0)
            {
                SiteSelectableAlertTableInnerRecset pMSSEmbededRecset = pMSSARecSet[0][10765].EmbeddedRecset as SiteSelectableAlertTableInnerRecset;

                // A table that already has 15 or more records is left entirely untouched, aliases
                // included.
                if (pMSSEmbededRecset != null && pMSSEmbededRecset.Count< 15)
                {
                    //if SS alert table count is less than 15 . First add the required numbert of alerts
                    while (pMSSEmbededRecset.Count < 15)
                    {
                        // Rows are appended until the count reaches exactly 15, so a table of 12
                        // gains 3 records.
                        pMSSEmbededRecset.AddRecord(pMSSEmbededRecset.CreateDefaultRecord());
                    }

                    // Used to replace ID_Alert_0 -> AppResources.ID_Alert_0;
                    
                    string[] DefaultAliases = {AppResources.ID_Alert_1, AppResources.ID_Alert_2, AppResources.ID_Alert_3,
                                                 AppResources.ID_Alert_4, AppResources.ID_Alert_5, AppResources.ID_Alert_6, AppResources.ID_Alert_7,
                                                 AppResources.ID_Alert_8, AppResources.ID_Alert_9, AppResources.ID_Alert_10, AppResources.ID_Alert_11,
                                                 AppResources.ID_Alert_12, AppResources.ID_Alert_13, AppResources.ID_Alert_14, AppResources.ID_Alert_15};

                    // The alias array starts at ID_Alert_1, so row i receives alias i+1; row 0
                    // gets ID_Alert_1 and row 14 gets ID_Alert_15.
                    for (int i = 0; i < 15 && pMSSEmbededRecset != null && i < pMSSEmbededRecset.Count; ++i)
                    {
                        AcpField<string> pMAlertAlias = (pMSSEmbededRecset[i] as SiteSelectableAlertTableInner).SiteSelectableAlertTableInnerSection.SSAFrontDisplayAlertAlias_A41987;

                        // Unlike the alert list init, every alias is overwritten here, including
                        // ones the user already entered.
                        pMAlertAlias.SetValue(DefaultAliases[i]);
                    }
                }
            }

        }
    }
}
