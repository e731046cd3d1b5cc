using System;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    [Serializable]
    public class DataWideRecset : global::AcpBusinessLayer.Recordset
    {
        #region Constructors
        public DataWideRecset()
            : base("Data Wide")
        {
            this.SetValues();
        }

        public DataWideRecset(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);

            this.SetValues();

        }
		#endregion

        public override global::AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide(this);
        }

        internal void SetValues()
        {
            this.Id = 2028;
            this.SingleInstance = true;
            this.UIPagePath = "AllFeatures;Component\\Data Configuration\\Data Wide\\DataWide.xaml";
            this.UIName = AcgResources.ID_DATAWIDE;
            this.DataTransferOrder = 14;       
        }
    }

    public static class LegacyTitles
    {
        public static string[] DataWideGeneralBroadbandCheckbackTime_A42862LegacyTitles = { CommonResources.AcgResources.ID_LTECHECKBACKTIMESEC };
        public static string[] DataWideLTELTECheckbackTime_A42205LegacyTitles = { CommonResources.AcgResources.ID_LTECHECKBACKTIMESEC };
    }
    public static class LOVs
    {
        public static string[] DataWideGeneralPeerIPAddressAssignmentType1_A22376LovStrs = { CommonResources.AcgResources.ID_DYNAMIC, CommonResources.AcgResources.ID_STATIC };
        public static string[] DataWideGeneralPeerIPAddressAssignmentType2_A22377LovStrs = { CommonResources.AcgResources.ID_DYNAMIC, CommonResources.AcgResources.ID_STATIC };
        public static string[] DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124LovStrs = { CommonResources.AcgResources.ID_DYNAMIC, CommonResources.AcgResources.ID_STATIC };
        public static string[] DataWidePOP25OTAPIndications_A8670LovStrs = { CommonResources.AcgResources.ID_ALERTONLY, CommonResources.AcgResources.ID_ALERTDISPLAY };
        public static int[] indexDataWidePOP25OTAPIndications_A8670LovStrs = { 1,3 };
        public static string[] idDataWidePOP25OTAPIndications_A8670LovStrs = { "ID_ALERTONLY", "ID_ALERTDISPLAY" };
        public static string[] DataWideWiFiNetworkSecurityType_42516LovStrs = { CommonResources.AcgResources.ID_NONE, CommonResources.AcgResources.ID_WEP, CommonResources.AcgResources.ID_WPAWPA2, CommonResources.AcgResources.ID_EAP, CommonResources.AcgResources.ID_WPA3 };
        public static int[] indexDataWideWiFiNetworkSecurityType_42516LovStrs = { 0, 1, 2, 3, 4 };
        public static string[] idDataWideWiFiNetworkSecurityType_42516LovStrs = { "ID_NONE", "ID_WEP", "ID_WPAWPA2", "ID_EAP", "ID_WPA3" };
        public static string[] DataWideExternalDataModemType_42843LovStrs = { CommonResources.AcgResources.ID_DISABLED, CommonResources.AcgResources.ID_PRITATROVML, CommonResources.AcgResources.ID_SIERRAWIRELESSAIRLINK, CommonResources.AcgResources.ID_SIERRAWIRELESSMG90, CommonResources.AcgResources.ID_CRADLEPOINT,CommonResources.AcgResources.ID_MSI_APPROVED_MODEM };
        public static string[] ModemConnectionType_43350LovStrs = { CommonResources.AcgResources.ID_WIRED, CommonResources.AcgResources.ID_WIRELESS, CommonResources.AcgResources.ID_DISABLE };
        public static string[] DataWideExternalDataModemSecurityType_43360LovStrs = { CommonResources.AcgResources.ID_NONE, CommonResources.AcgResources.ID_WEP, CommonResources.AcgResources.ID_WPAWPA2 };
        public static string[] DataWideExternalDataModemType_43362LovStrs = { CommonResources.AcgResources.ID_DISABLED, CommonResources.AcgResources.ID_PRITATROVML, CommonResources.AcgResources.ID_SIERRAWIRELESSAIRLINK, CommonResources.AcgResources.ID_SIERRAWIRELESSMG90, CommonResources.AcgResources.ID_CRADLEPOINT, CommonResources.AcgResources.ID_MSI_APPROVED_MODEM };
        public static string[] DataWideWebBrowserEnableFldLovStrs = { CommonResources.AcgResources.ID_DISABLED, CommonResources.AcgResources.ID_LISTONLY };
    }
}
