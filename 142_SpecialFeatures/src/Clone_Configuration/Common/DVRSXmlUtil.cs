/*
 * Stores a sync-data hash in the first DVRSWide feature and exports that data to XML, but only
 * when its hardware flag is set.
 */
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Pritatro.MackinawCPS.CoreFeatures.Utilities.Helpers;
using SpecialFeatures.DVRSXML;
using SeldeTro;

namespace SpecialFeatures.Clone_Configuration.Common
{
    public class DVRSXmlUtil
    {
        public static int ExportDVRSAfterClone(string serialNumber)
        {
            // Result codes: -1 means the flag was off and nothing was exported, 1 a written file,
            // 0 a failed export.
            int success = -1;
            DvrsMsuDataSync dvrsData = null;
            DVRSWide mibDVRS = FeatureManager.GetFeature(FeatureId.DVRSWide)[0] as DVRSWide;
            if (mibDVRS.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
            {
                dvrsData = new DvrsMsuDataSync();
                uint hashCode = dvrsData.CalculateHashCode();
                mibDVRS.General.DVRSWideLabtoolDVRSSyncFieldsHash_A41811.SetValue(hashCode);
            }
            if (dvrsData != null)
            {
                // The file lands in the export directory, named from the serial number.
                string dvrsFileName =
                    string.Format("{0}\\{1}", ConstraintHelper.UtilityMack.DVRSExportPath, dvrsData.BuildFileName(serialNumber));
                success = dvrsData.ExportToXmlDoc(dvrsFileName) ? 1 : 0;
            }
            return success;
        }
    }
}
