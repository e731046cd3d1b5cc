/*
 * Defines the option lists for scan list settings and a serializable scan list feature node that
 * builds its four sections and exposes each one by a numeric section id. The normal constructor
 * adds the sections while the codeplug status is set to construction-complete, then restores the
 * caller's status. The serialization constructor adds no sections and only sets the names and page
 * path again. A static lookup returns the first feature with id 2057, from the default document in
 * library mode or from the feature manager otherwise.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Timers;
using System.Windows;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using AcpUI;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
    /// <summary>
    /// Option lists for scan list settings, with display strings taken from the resource class.
    /// </summary>
    public static class LOVs
    {
        public static string[] ScanLstGeneralNonPriorityMembers_A8569LovStrs = new string[] { AcgResources.ID_FIXED, AcgResources.ID_OPERATORSELECT };
        public static string[] ScanLstGeneralPriority1Type_A8745LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_FIXED, AcgResources.ID_SELECTEDCHAN, AcgResources.ID_OPERATORSELECT };
        public static string[] ScanLstGeneralPriority2Type_A8748LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_FIXED, AcgResources.ID_SELECTEDCHAN, AcgResources.ID_OPERATORSELECT };
        public static string[] ScanLstGeneralScanType_A9058LovStrs = new string[] { AcgResources.ID_CONVENTIONAL, AcgResources.ID_PRIORITYMON, AcgResources.ID_MULTISYSTEMTALKGROUP, AcgResources.ID_VOTINGSCAN, AcgResources.ID_INTELLIGENTPRIORITY };
        /// <summary>
        /// Holds one entry per scan type string, in the same order, so ID_PRIORITYMON at position 1
        /// sits beside 2 and ID_INTELLIGENTPRIORITY at position 4 sits beside 1.
        /// </summary>
        public static int[] indexScanLstGeneralScanType_A9058LovStrs = new int[] { 0, 2, 3, 4, 1 };
        /// <summary>
        /// Lists the resource key names as literals, in the same order as the display strings
        /// above.
        /// </summary>
        public static string[] idScanLstGeneralScanType_A9058LovStrs = new string[] { "ID_CONVENTIONAL", "ID_PRIORITYMON", "ID_MULTISYSTEMTALKGROUP", "ID_VOTINGSCAN", "ID_INTELLIGENTPRIORITY" };
        public static string[] ScanLstGeneralDesignatedVoiceTxMemberType_A21524LovStrs = new string[] { AcgResources.ID_FIXED, AcgResources.ID_SELECTEDCHANNEL, AcgResources.ID_TALKBACK };
        /// <summary>
        /// Holds one entry per member type string, in the same order, starting at 1 rather than 0.
        /// </summary>
        public static int[] indexScanLstGeneralDesignatedVoiceTxMemberType_A21524LovStrs = new int[] { 1, 2, 3 };
        public static string[] idScanLstGeneralDesignatedVoiceTxMemberType_A21524LovStrs = new string[] { "ID_FIXED", "ID_SELECTEDCHANNEL", "ID_TALKBACK" };
        public static string[] ScanLstGeneralDesignatedDataTxRxType_A21525LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_FIXED, AcgResources.ID_SELECTEDCHANNEL };
    }
    

    [Serializable]
    public class ScanList : FeatureNode
    {
        /// <summary>
        /// The scan type list (Conventional, Priority Monitor, Multi-System Talkgroup, Voting,
        /// Intelligent Priority) holds no intra-channel scan, so the value is negative and never
        /// matches.
        /// </summary>
        public enum ScanLstGeneralScanType_A9058_EnumType
        {
            ScanList_IntraChannel = -1,
        }

        /// <summary>
        /// The ids of the sections the rules reach
        /// </summary>
        public static class FeatureCode
        {
            /// <summary>
            /// Uses the same id, 10132, that the ScanListMembers getter reads.
            /// </summary>
            public static readonly FeatureClassCode C10116_ScanListMembers = new FeatureClassCode(10132);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="parent">recordset</param>
        public ScanList(Recordset parent)
            : base(parent)
        {

            this.FeatureName = "Scan List";
            this.UIName = AcgResources.ID_SCANLIST;
            this.UIPagePath = "AllFeatures;Component\\Scan Configuration\\Scan List\\ScanList.xaml";
         

            // Disable database validation.
            CodeplugStatus tempStatus = CodeplugStatusManager.Status;
            // Sections are created under this status, so every AddFeatureSection call below runs
            // with it in place.
            CodeplugStatusManager.Status = CodeplugStatus.CodeplugConstructionComplete;

            AddFeatureSection(new General(this));
            AddFeatureSection(new Advanced(this));
            AddFeatureSection(new ScanListMembers(this));
            AddFeatureSection(new Labtool(this));

            // Puts back the status saved before construction, so the caller's status is unchanged
            // once the node is built.
            CodeplugStatusManager.Status = tempStatus;
        }

        /// <summary>
        /// Calls no AddFeatureSection and leaves the codeplug status alone, so the section getters
        /// rely on whatever the base deserialization supplies.
        /// </summary>
        protected ScanList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

            this.FeatureName = "Scan List";
            this.UIName = AcgResources.ID_SCANLIST;
            this.UIPagePath = "AllFeatures;Component\\Scan Configuration\\Scan List\\ScanList.xaml";
        }


        /// <summary>
        /// Each getter looks up its section by a fixed id and casts the result: 10131 here, 10130
        /// for Advanced, 10132 for members and 10129 for Labtool.
        /// </summary>
        public General General
        {
            get
            {
                return (General)this[10131];
            }
        }

        public Advanced Advanced
        {
            get
            {
                return (Advanced)this[10130];
            }
        }

        public ScanListMembers ScanListMembers
        {
            get
            {
                return (ScanListMembers)this[10132];
            }
        }

        public Labtool Labtool
        {
            get
            {
                return (Labtool)this[10129];
            }
        }

        public static IAcpFeatureNode GetScanList()
        {
            IAcpFeatureNode scanListNode = null;

            // Library mode reads from the default document; every other mode goes through the
            // feature manager. Both take element 0 of the result for id 2057.
            if (AppInfoManager.AppMode == ApplicationMode.LibraryMode)
            {
                scanListNode = AppInfoManager.DefaultDocument.GetFeature(2057)[0];
            }
            else
            {
                scanListNode = FeatureManager.GetFeature(2057)[0];
            }

            return scanListNode;
        }
    }
}
