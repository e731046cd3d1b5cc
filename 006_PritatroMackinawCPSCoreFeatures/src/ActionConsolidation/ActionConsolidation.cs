/*
 * Defines the option lists for the Action Consolidation settings and the feature node that holds
 * those settings. LOVs keeps static arrays of localized display strings, and for three of the
 * lists it adds two more arrays in the same order: one of numbers and one of resource key names.
 * ActionConsolidation is a FeatureNode attached to a Recordset. Its constructor sets the node's
 * names and page path, then adds a General section while the global codeplug status is set to
 * Read. GetActionConsolidation returns the first feature registered under id 4008, taken from the
 * default document in DRT mode and from FeatureManager otherwise.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    public static class LOVs
    {
        /// <summary>
        /// Each list is an array of display strings read from AcgResources when the class is first
        /// initialized; a list's position is the only link between an entry and its paired arrays
        /// below.
        /// </summary>
        public static string[] RadioErgoConfigACRelayPatternErrStrategy_A36583LovStrs = new string[]{ CommonResources.AcgResources.ID_EXITUPONERROR, 
        CommonResources.AcgResources.ID_CONTINUEUPONERROR};
        public static string[] RadioErgoConfigACSirenType_A36584LovStrs = new string[]{ CommonResources.AcgResources.ID_NOCHANGE, 
        CommonResources.AcgResources.ID_WAILON, 
        CommonResources.AcgResources.ID_SIRENON, 
        CommonResources.AcgResources.ID_YELPON, 
        CommonResources.AcgResources.ID_HILOON, 
        CommonResources.AcgResources.ID_MANUAL, 
        CommonResources.AcgResources.ID_SIRENOFF, 
        CommonResources.AcgResources.ID_ALLOFF};
        /// <summary>
        /// Each position here pairs with the display string at the same position, and the numbers
        /// are not in list order: ID_WAILON at position 1 pairs with 2, and ID_SIRENOFF at position
        /// 6 pairs with 1.
        /// </summary>
        public static int[] indexRadioErgoConfigACSirenType_A36584LovStrs = new int[] {0, 2, 3, 4, 5, 6, 1, 7};
        /// <summary>
        /// Holds the resource key names as literal text in the same order as the two arrays above,
        /// so all three arrays must stay at eight entries and change together.
        /// </summary>
        public static string[] idRadioErgoConfigACSirenType_A36584LovStrs = new string[]{ "ID_NOCHANGE", "ID_WAILON",
                         "ID_SIRENON", "ID_YELPON", "ID_HILOON", "ID_MANUAL", "ID_SIRENOFF", "ID_ALLOFF"};
        public static string[] RadioErgoConfigACSirenTypeErrStrategy_A36585LovStrs = new string[]{ CommonResources.AcgResources.ID_EXITUPONERROR, 
        CommonResources.AcgResources.ID_CONTINUEUPONERROR};
        public static string[] RadioErgoConfigACGpsReportErrStrategy_A36588LovStrs = new string[]{ CommonResources.AcgResources.ID_EXITUPONERROR, 
        CommonResources.AcgResources.ID_CONTINUEUPONERROR};
        public static string[] RadioErgoConfigAC3rdPartyNotification_A41510LovStrs = new string[]{ CommonResources.AcgResources.ID_NONE, 
        CommonResources.AcgResources.ID_ALL, 
        CommonResources.AcgResources.ID_SPECIFIED};
        public static string[] RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516LovStrs = new string[]{ CommonResources.AcgResources.ID_EXITUPONERROR, 
        CommonResources.AcgResources.ID_CONTINUEUPONERROR};
        public static string[] RadioErgoConfigACActionType_A42871LovStrs = new string[]{ CommonResources.AcgResources.ID_GENERAL, 
        CommonResources.AcgResources.ID_EXITGEOFENCE, 
        CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITY, 
        CommonResources.AcgResources.ID_CONTROL, 
        CommonResources.AcgResources.ID_VIRTUALPARTNER, 
        CommonResources.AcgResources.ID_INVALIDSIM};
        /// <summary>
        /// Position 3 (ID_CONTROL) pairs with 0 and position 0 (ID_GENERAL) pairs with 1, so a
        /// lookup must go through this array and cannot use the list position as the number.
        /// </summary>
        public static int[] indexRadioErgoConfigACActionType_A42871LovStrs = new int[] {1, 2, 3, 0, 4, 5};
        public static string[] idRadioErgoConfigACActionType_A42871LovStrs = new string[]{ "ID_GENERAL", "ID_EXITGEOFENCE",
                         "ID_PERSONNELACCOUNTABILITY", "ID_CONTROL", "ID_VIRTUALPARTNER", "ID_INVALIDSIM"};
        public static string[] RadioErgoConfigACAlertVisualResponse_A42878LovStrs = new string[]{ CommonResources.AcgResources.ID_DISABLED, 
        CommonResources.AcgResources.ID_RED_1, 
        CommonResources.AcgResources.ID_AMBER, 
        CommonResources.AcgResources.ID_GREEN_1};
        public static string[] RadioErgoConfigACActionID_A36590LovStrs = new string[]{ CommonResources.AcgResources.ID_MODE, 
        CommonResources.AcgResources.ID_DIRECTSTATUS, 
        CommonResources.AcgResources.ID_DIRECTMESSAGE, 
        CommonResources.AcgResources.ID_VOICEANNOUNCEMENT, 
        CommonResources.AcgResources.ID_TEXTMESSAGE, 
        CommonResources.AcgResources.ID_TRANSMITPOWERLEVEL, 
        CommonResources.AcgResources.ID_MUTESITESELECTABLEALERT};
        /// <summary>
        /// The numbers are not contiguous; for example ID_TEXTMESSAGE at position 4 pairs with 160,
        /// and ID_TRANSMITPOWERLEVEL at position 5 pairs with 42.
        /// </summary>
        public static int[] indexRadioErgoConfigACActionID_A36590LovStrs = new int[] {74, 75, 259, 260, 160, 42, 262};
        public static string[] idRadioErgoConfigACActionID_A36590LovStrs = new string[]{ "ID_MODE", "ID_DIRECTSTATUS", "ID_DIRECTMESSAGE",
                         "ID_VOICEANNOUNCEMENT", "ID_TEXTMESSAGE", "ID_TRANSMITPOWERLEVEL", "ID_MUTESITESELECTABLEALERT"};
        public static string[] RadioErgoConfigACGeneralErrStrategy_A36594LovStrs = new string[]{ CommonResources.AcgResources.ID_EXITUPONERROR, 
        CommonResources.AcgResources.ID_CONTINUEUPONERROR};
        public static string[] RadioErgoConfigACGeneralTxPowerChange__42916LovStrs = new string[]{ CommonResources.AcgResources.ID_SWITCHTOLOW, 
        CommonResources.AcgResources.ID_SWITCHTOMEDIUMLOW, 
        CommonResources.AcgResources.ID_SWITCHTOMEDIUMHIGH, 
        CommonResources.AcgResources.ID_SWITCHTOHIGH};
        /// <summary>
        /// The last entry, ID_SWITCHTOHIGH, pairs with 1, while the two medium levels pair with 2
        /// and 3.
        /// </summary>
        public static int[] indexRadioErgoConfigACGeneralTxPowerChange__42916LovStrs = new int[] {0, 2, 3, 1};
        public static string[] idRadioErgoConfigACGeneralTxPowerChange__42916LovStrs = new string[]{ "ID_SWITCHTOLOW", 
        "ID_SWITCHTOMEDIUMLOW", 
        "ID_SWITCHTOMEDIUMHIGH", 
        "ID_SWITCHTOHIGH"};
    }

    [Serializable]
    public class ActionConsolidation : FeatureNode
    {
        public ActionConsolidation(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Action Consolidation";
            this.UIName = CommonResources.AcgResources.ID_ACTIONCONSOLIDATION;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Action Consolidation\\ActionConsolidation.xaml";
            
            // Saves the global status first so it can be put back after the General section has
            // been added under Read status, because other code shares this global value.
            global::Common.CodeplugStatus savedStatus = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.Read;
            AddFeatureSection(new General(this));
            global::Common.CodeplugStatusManager.Status = savedStatus;
        }

        /// <summary>
        /// Serialization Constructor, All member variable should be initialized here too.
        /// </summary>
        /// <param name="info">see ISerializable</param>
        /// <param name="context">see ISerializable</param>
        protected ActionConsolidation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Deserialization does not run the public constructor, so these three assignments are
            // repeated here and must stay identical to the ones in that constructor.
            this.FeatureName = "Action Consolidation";
            this.UIName = CommonResources.AcgResources.ID_ACTIONCONSOLIDATION;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Action Consolidation\\ActionConsolidation.xaml";
        }


        public General General
        {
            // Looks up the child under key 10615 and casts it to General; the explicit cast throws
            // if the stored object is some other type.
            get { return (General)this[10615]; }
        }


        public static IAcpFeatureNode GetActionConsolidation()
        {
            IAcpFeatureNode _actionconsolidation = null;

            // The mode decides where the feature is looked up, so the same call works in both
            // modes.
            if (AppInfoManager.AppMode == ApplicationMode.DRT)
            {
                // Takes the first entry of the result returned for feature id 4008.
                _actionconsolidation = AppInfoManager.DefaultDocument.GetFeature(4008)[0];
            }
            else
            {
                _actionconsolidation = FeatureManager.GetFeature(4008)[0];
            }

            return _actionconsolidation;

        }
    }
}
