/*
 * Builds the "Data Wide" feature node, which groups the data configuration sections under one page
 * and exposes each section through a typed property. The normal constructor adds every section
 * under client status. The deserialization constructor restores the display info and then makes
 * sure an LTE section exists. GetDataWide finds feature 2028 in the default document or the
 * feature manager, depending on the application mode. A separate helper checks friendly names
 * against a printable-ASCII pattern.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using Common;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    [Serializable]
    public class DataWide : FeatureNode
    {
        public DataWide(Recordset parent)
            : base(parent)
        {
            FeatureName = "Data Wide";
            UIName = CommonResources.AcgResources.ID_DATAWIDE;
            UIPagePath = @"AllFeatures;Component\Data Configuration\Data Wide\DataWide.xaml";

            CodeplugStatus previousStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Client;
            AddFeatureSection(new General(this));
            AddFeatureSection(new POP25(this));
            AddFeatureSection(new LTE(this));
            AddFeatureSection(new WIFI(this));
            AddFeatureSection(new ExternalDataModem(this));
            AddFeatureSection(new NATList(this));
            AddFeatureSection(new DataUserList(this));
            AddFeatureSection(new QuickTextMessageList(this));                    
            AddFeatureSection(new DataProtocolConfiguration(this));
            AddFeatureSection(new PortConfiguration(this));
            AddFeatureSection(new LabtoolDATA_CFG(this));
            AddFeatureSection(new BookmarkQuickAccess(this));
            AddFeatureSection(new WebBrowser(this));
            CodeplugStatusManager.Status = previousStatus;

        }
        // Constructor
        protected DataWide(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Data Wide";
            UIName = CommonResources.AcgResources.ID_DATAWIDE;
            UIPagePath = @"AllFeatures;Component\Data Configuration\Data Wide\DataWide.xaml";
            // Runs after base(info, context) has restored the saved sections, so the LTE check
            // sees the deserialized content.
            PostDeserializerConstructor(info, context);
        }
        // Properties
        public General General { get { return (General)this[10066]; } }
        public POP25 POP25 { get { return (POP25)this[10065]; } }
        public LTE LTE { get { return (LTE)this[10782]; } }
        public WIFI WIFI { get { return (WIFI)this[10793]; } }
        public ExternalDataModem ExternalDataModem { get { return (ExternalDataModem)this[10849]; } }
        public NATList NATList { get { return (NATList)this[10067]; } }
        public DataUserList DataUserList { get { return (DataUserList)this[10069]; } }
        public QuickTextMessageList QuickTextMessageList { get { return (QuickTextMessageList)this[10071]; } }
        public DataProtocolConfiguration DataProtocolConfiguration { get { return (DataProtocolConfiguration)this[10503]; } }
        public PortConfiguration PortConfiguration { get { return (PortConfiguration)this[10632]; } }
        public LabtoolDATA_CFG LabtoolDATA_CFG { get { return (LabtoolDATA_CFG)this[10073]; } }
        public BookmarkQuickAccess BookmarkQuickAccess { get { return (BookmarkQuickAccess)this[10910]; } }
        public WebBrowser WebBrowser { get { return (WebBrowser)this[10912]; } }
        public static IAcpFeatureNode GetDataWide()
        {
            IAcpFeatureNode featureNode = null;
            // In Programming mode the feature comes from the default document; otherwise it comes
            // from the global FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.Programming)
            {
                // Takes the first feature found for ID 2028.
                featureNode = AppInfoManager.DefaultDocument.GetFeature(2028)[0];
            }
            else
            {
                featureNode = FeatureManager.GetFeature(2028)[0];
            }
            return featureNode;
        }
        
        private void PostDeserializerConstructor(SerializationInfo info, StreamingContext context)
        {
            ExtDesLTE();
        }

        /// <summary>
        /// After migration on legacy sections, extdes property cannot be empty
        /// </summary>
        private void ExtDesLTE()
        {
            // Adds an LTE section to deserialized data that lacks one, but not during a
            // drag-and-drop operation.
            if ((AppInfoManager.DndOperation == false) && (this.LTE == null))
            {
                AddFeatureSection(new LTE(this));
            }
        }
    }

    static class FriendlyNameValidator
    {
        public static bool IsFriendlyNameValid(string friendlyName)
        {
            // Regex allows any human-visible character (plus space). It excludes EOL codes and unicode.
            Regex regex = new Regex("^[ -~]{1,128}$");
            return regex.IsMatch(friendlyName);
        }
    }
}
