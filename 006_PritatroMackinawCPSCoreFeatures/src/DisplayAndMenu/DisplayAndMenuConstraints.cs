/*
 * Constraint predicates for display-and-menu settings. Each one casts the section being checked to
 * its concrete section type and returns whether a field, or one entry of a selectable list when an
 * index is passed, is valid, enabled or applicable. Some rules read other features through
 * FeatureManager.GetFeature, such as the dual-radio selection and multi-codeplug settings. A few
 * act mainly through side effects: registering or removing status messages, hiding language list
 * items, or setting Valid on voice announcement fields from a confusability map built across every
 * zone and channel.
 */
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpUI;
using CommonResources;
using Features.Zone_Channel_Assignment;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    public static class DisplayAndMenuConstraints
    {
        /// <summary>
        /// Substring matched against field names to find each zone's announcement field; because
        /// Contains is used, any field whose name includes it also matches.
        /// </summary>
        private static string _vczoneannouncementA21515 = "VCZoneAnnouncement_A21515";

        /// <summary>
        /// Returns true when the PTT ID display setting of the owning DisplayAndMenu is nonzero;
        /// the owner must be a DisplayAndMenu on either lookup path.
        /// </summary>
        internal static bool ConIdDispIsEnabled(IAcpFeatureSection self)
        {
            DisplayAndMenu displayAndMenu = null;

            // A section inside an embedded recordset reaches DisplayAndMenu through the
            // recordset's parent section; a top-level section's Parent is already the
            // DisplayAndMenu.
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                displayAndMenu = self.ParentRecset.ParentSection.Parent as DisplayAndMenu;
            }
            else
            {
                displayAndMenu = self.Parent as DisplayAndMenu;
            }

            return (displayAndMenu.IDDisplay.DispMenuIDDisplayPTTIDDisplay_A8221.Value != 0);
        }

        internal static bool ConTstModPasswdEnable(IAcpFeatureSection self)
        {
            TestMode tester = self as TestMode;
            return tester.DispMenuTestModeTestModePasswordEnabled_A4971.Value;
        }

        internal static bool ConSetUpperLimitAsSlowScrollRate(IAcpFeatureSection self)
        {
            General general = self as General;

            // Slow scroll rate must be at least the fast rate, e.g. slow 300 with fast 200 passes,
            // slow 100 with fast 200 fails.
            return (general.DispMenuGeneralSlowScrollRatems_A9161.Value >= general.DispMenuGeneralFastScrollRatems_A8014.Value);
        }

        internal static bool conIsValueInRange3to120(IAcpFeatureSection self)
        {
            Advanced advanced = self as Advanced;
            AcpSimpleRangeField inactivityTimeout = advanced.DispMenuAdvancedFeatureInactivityTimeoutSec_A20011;

            // && binds tighter than ||, so 0 and 3..120 pass; 1, 2 and 121 fail.
            return (inactivityTimeout.Value >= 3 && inactivityTimeout.Value <= 120 || inactivityTimeout.Value == 0);

        }

        internal static bool ConPrefixIDTxtLengthValid(IAcpFeatureSection self)
        {
            IDDisplayTableInnerSection iDDisplayTableInnerSection = self as IDDisplayTableInnerSection;
            DisplayAndMenu displayAndMenu = self.ParentRecset.ParentSection.Parent as DisplayAndMenu;
            AcpFieldX<string, string> currentId = iDDisplayTableInnerSection.DispMenuIDDisplayID_A8738;

            // A null ID fails outright; otherwise the length is compared with the prefix size,
            // e.g. size 8 accepts "ABCDEFGH" and rejects nine characters.
            if (currentId.Value == null)
            {
                return false;
            }
            return currentId.Value.Length <= displayAndMenu.IDDisplay.PrefixIDTextSize_A22465.Value;
        }

        internal static bool ConFeatureInactivityAlertToneSelection(IAcpFeatureSection self,int index) 
        {
            Advanced advanced = self as Advanced;
            bool result = true;

            // When the inactivity timeout is 0, entries 0, 1 and 3 are unavailable; every other
            // index, and every index when the timeout is nonzero, stays allowed.
            switch (index)
                    {
                        case 0:
                        case 1:
                        case 3:
                            if((int)advanced.DispMenuAdvancedFeatureInactivityTimeoutSec_A20011 == 0)
                            {
                                result = false;
                            }
                            break;
                    }             
            return result;
        }

        internal static bool ConPretendColorIsEditable(IAcpFeatureSection self)
        {
            BacklightColorsInnerSection backlightColorsInnerSection = self as BacklightColorsInnerSection;
            // Two Parent steps up from the field is the row node, and its position in the owning
            // Recordset decides editability.
            IAcpFeatureNode node = backlightColorsInnerSection.DispMenuLabtoolColorText1_A7689.Parent.Parent;
            int count = ((Recordset)node.Parent).IndexOf(node);

            // Only rows 4 through 9 inclusive are editable; rows 0 to 3, 10 and above, and -1 (not
            // found) are not.
            if (count>=4 && count <= 9)
            {
                return true;
            }

            return false;
        }
        internal static bool ConCheckDefaultColorisValidity(IAcpFeatureSection self,int index)
        {
            // Only list entries 0 to 4 are valid, whatever the section.
            if (index >= 0 && index < 5)
            {
                return true;
            }
            return false;

        }
        internal static bool ConDisplayMenuTimerIsnotInfinite(IAcpFeatureSection self)
        {
            Advanced advanced = self as Advanced;
            return (advanced.AdvancedDisplayLightTimeSec_A7875.Value != 0);
        }

        /// <summary>
        /// Keeps two info messages in step with the language value: one is registered only while it
        /// is 7, the other only while it is 8, then the TTS audio length check runs. It always
        /// returns true, so it never marks the value invalid.
        /// </summary>
        public static bool conSetOutputMesgForChinese(IAcpFeatureSection self)
        {
            string messageLanguageMessage = AcgResources.ID_CPSALLOWSENTRYOFMORECHARACTERSTHANCANBEDISPLAYEDINTHERADIOFORTHESELECTEDLANGUAGEREFERTOTHEHELPFORMOREINFO;
            string messageTextMessage = AcgResources.ID_RADIOFRONTDISPLAYONLYSUPPORTS8CHARACTERSWHENINARABICDIACRITICCHARACTERSARENOTSUPPORTED;
            Advanced advanced = self as Advanced;

            if (advanced.DispMenuAdvancedLanguageSelection_A8386.Value == 7)
            {
                // The ContainsField check keeps repeated runs from registering the same message
                // twice.
                if (!AppInfoManager.StatusMsgReport.ContainsField(messageLanguageMessage))
                {
                    AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.e_INFO, messageLanguageMessage);
                }
            }
            else
            {
                if (AppInfoManager.StatusMsgReport.ContainsField(messageLanguageMessage))
                {
                    AppInfoManager.StatusMsgReport.UnregisterMessage(messageLanguageMessage);
                }
            }

            if (advanced.DispMenuAdvancedLanguageSelection_A8386.Value == 8)
            {
                if (!AppInfoManager.StatusMsgReport.ContainsField(messageTextMessage))
                {
                    AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.e_INFO, messageTextMessage);
                }
            }
            else
            {
                if (AppInfoManager.StatusMsgReport.ContainsField(messageTextMessage))
                {
                    AppInfoManager.StatusMsgReport.UnregisterMessage(messageTextMessage);
                }
            }
            Tts.TTSUtils.RunTTSAudioLenCheck();
            return true;
        }

        public static void runConfusabilityCheck()
        {

            // Each entry of feature 2051 contributes its channel recordset, checked here, and its
            // zone section, checked after the loop.
            var channels = FeatureManager.GetFeature(2051);
            List<IAcpFeatureSection> getRowSectionOfGlobalZoneAnnouncement = new List<IAcpFeatureSection>();
            for (int i = 0; i < channels.Count; i++)
            {
                
                // First section whose name contains "Channels"; a null result passes null on to
                // ProcessChannelConstraints.
                var channel = channels[i].FeatureSectionsCollection.ToList().FirstOrDefault(item => item.FeatureSectionName.Contains("Channels"));
                ProcessChannelConstraints(channel?.EmbeddedRecset);
                var zone = channels[i].FeatureSectionsCollection.ToList().FirstOrDefault(item => item.FeatureSectionName.Contains("Zone"));
                getRowSectionOfGlobalZoneAnnouncement.Add(zone);


            }
            // Builds a map from each zone announcement text to the texts it collides with, using
            // the current language code.
            Dictionary<string, List<string>> Zones_collidingWith = VoiceAnnouncementCollisionChecker.GlobalConfusabilityMap(getRowSectionOfGlobalZoneAnnouncement.Select(zoneSection => zoneSection.FieldsCollection.FirstOrDefault(field => field.Name.Contains(_vczoneannouncementA21515))?.ToString()), VoiceAnnouncementCollisionChecker.GetLanguageCode());

            foreach (var collision in Zones_collidingWith)
            {
                if (collision.Value.Count > 0)
                {
                    // A colliding key marks invalid only the announcement field of the first zone
                    // whose text equals the key.
                    getRowSectionOfGlobalZoneAnnouncement.FirstOrDefault(zoneSection => zoneSection.FieldsCollection.FirstOrDefault(field => field.Name.Contains(_vczoneannouncementA21515)).ToString().Equals(collision.Key)).FieldsCollection.FirstOrDefault(field => field.Name.Contains(_vczoneannouncementA21515)).Valid = false;
                    continue;
                }
                // A key with no collisions marks that first matching zone's field valid again,
                // undoing an earlier invalid mark.
                getRowSectionOfGlobalZoneAnnouncement.FirstOrDefault(zoneSection => zoneSection.FieldsCollection.FirstOrDefault(field => field.Name.Contains(_vczoneannouncementA21515)).ToString().Equals(collision.Key)).FieldsCollection.FirstOrDefault(field => field.Name.Contains(_vczoneannouncementA21515)).Valid = true;
            }

        }

        /// <summary>
        /// Same confusability check applied to the announcement field of each channel row in one
        /// recordset.
        /// </summary>
        private static void ProcessChannelConstraints(IAcpRecordset channels)
        {

            List<IAcpField> getRowSectionOfGlobalvcchannel = new List<IAcpField>();
            for (int i = 0; i < channels.Count; i++)
            {

                // Takes the first section of the row; a row without a matching field adds null to
                // the list.
                IAcpField announcementField = channels[i].FeatureSectionsCollection.ToList().FirstOrDefault()?.FieldsCollection.FirstOrDefault(item => item.Name.Contains("VCChannelAnnouncement_A20176"));

                getRowSectionOfGlobalvcchannel.Add(announcementField);

            }

            Dictionary<string, List<string>> Channels_collidingWith = VoiceAnnouncementCollisionChecker.GlobalConfusabilityMap(getRowSectionOfGlobalvcchannel.Select(voiceAnnouncementField => voiceAnnouncementField.ToString()), VoiceAnnouncementCollisionChecker.GetLanguageCode());
            foreach (var keyValuePair in Channels_collidingWith)
            {
                if (keyValuePair.Value.Count > 0)
                {
                    // Every channel with the colliding text is marked invalid, not just the first.
                    getRowSectionOfGlobalvcchannel.FindAll(field => field.ToString() == keyValuePair.Key).ToList().ForEach(field =>
                    {
                        field.Valid = false;
                    });
                    continue;
                }

                // Without collisions, only the first field with that text is set back to valid.
                getRowSectionOfGlobalvcchannel.FirstOrDefault(field => field.ToString() == keyValuePair.Key).Valid = true;

            }

        }
        internal static bool conFeatureInactivityTimeoutIsInfinite(IAcpFeatureSection self)
        {
            Advanced advanced = self as Advanced;
            // Zero here is the same value that conIsValueInRange3to120 accepts outside 3..120.
            return (advanced.DispMenuAdvancedFeatureInactivityTimeoutSec_A20011.Value == 0);
        }
        internal static bool ConSaveDayNightModeApp(IAcpFeatureSection self)
        {
            General general = self as General;

            // Allowed for every dual-radio selection except 2.
            return !(general.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 2);
        }
        internal static bool ConPTTIdOrDisplayPeerLocationIsEnabled(IAcpFeatureSection self)
        {
            IDDisplay currentSection = self as IDDisplay;
            // Enabled when PTT ID display is nonzero or when the radio-wide display peer location
            // field converts to true.
            return ((currentSection.DispMenuIDDisplayPTTIDDisplay_A8221.Value != 0) || (bool)currentSection.RefRadioWide.Location.RadWideLocationDisplayPeerLocation_42433);
        }

        internal static bool ConRadioDisplyLanguageLovVisibleForVertex(IAcpFeatureSection self)
        {
            Advanced advanced = self as Advanced;
            // On non-Vertex products the list is left untouched.
            if (Common.Product.IsVertex() == false)
                return true;
            // On Vertex, every item whose name lacks "English" is hidden; nothing here makes items
            // visible again.
            for (int i = 0; i < advanced.DispMenuAdvancedLanguageSelection_A8386.Items.Count; i++)
            {
                if (!advanced.DispMenuAdvancedLanguageSelection_A8386.Items[i].ItemName.Contains("English"))
                    advanced.DispMenuAdvancedLanguageSelection_A8386.Items[i].ItemVisibility = false;
            }
            return true;
        }

        internal static void ConRadioDisplyLanguageChangedWhenEditingPrimaryCodeplug(IAcpFeatureSection self, ContainerTask task)
        {
            var radiowide = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            if (radiowide == null)
            {
                return;
            }
            var multiCodeplug = radiowide.MultiCodeplug;
            if (multiCodeplug == null)
            {
                return;
            }
            // The warning appears only when the radio-wide feature and its multi-codeplug section
            // exist and multi-codeplug is enabled.
            if (!RadioWideConstraints.ConMultiCodeplugEnableIsEnabled(multiCodeplug))
            {
                return;
            }
            // Registered without a ContainsField check, unlike the messages in
            // conSetOutputMesgForChinese.
            AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.e_WARNING, AppResources.MultiCodeplug_Language_Change_Warning);
        }

        internal static bool ConChannelColorBacklightApplicable(IAcpFeatureSection self)
        {
            Advanced self_self_object = self as Advanced;
            var radiowide = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            // Reduces to: dual-radio selection is 0, or channel color backlight is nonzero; e.g.
            // selection 1 with backlight 0 fails.
            return radiowide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 ||
                (radiowide.DualRadio.RadWideDualRadioSelection_A42236.Value != 0 && self_self_object.RadioErgDispAdvanceChannelColorBacklight_43747.Value != 0);
        }

        internal static bool ConChannelColorBacklightIndexValid(IAcpFeatureSection self, int index)
        {
            var radiowide = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            bool result = true;
            // Entries 1 and 2 are refused while dual-radio selection is nonzero; other indices
            // always pass.
            switch (index)
            {
                case 1:
                case 2:
                    if ((int)radiowide.DualRadio.RadWideDualRadioSelection_A42236 != 0)
                    {
                        result = false;
                    }
                    break;
            }
            return result;
        }

    }

}
