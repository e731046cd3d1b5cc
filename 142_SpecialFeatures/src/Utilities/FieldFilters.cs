using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Linq;

namespace SpecialFeatures.Utilities
{
    public class FieldFilters
    {
        /// <summary>
        /// Names compared by FilterSpecialFieldInReport.
        /// </summary>
        private static string[] filterdFieldList = new String[] { "RadProfAlertTonesNewMuteTonesOperation_A42149"
                                                                    , "RadProfAlertTonesMuteTonesOperation_A8562"
                                                                    , "DataWideLTELTECheckbackTime_A42205"
                                                                    , "DataProfLTEEnabled_A42075"
                                                                    , "CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606"
                                                                };

        /// <summary>
        /// This method is added because ABS Field filers are for 
        ///Main Recset and component list filters and child Recset filters are defined in ACP layer, hence this method is added to RM to filter the fields only.
        /// </summary>
        public static bool FilterSpecialFieldInReport(IAcpField fld)
        {
            // True means the field is left out of the report. Listed fields are hidden in every
            // view except Enhanced, and names must match exactly, including case. A null field or
            // null name is never hidden.
            if (fld != null && fld.Name != null && AppInfoManager.AppView != DifferentiatedUserViewType.Enhanced)
            {
                if (filterdFieldList.Contains(fld.Name))
                    return true;
            }
            return false; // Do not filterout  normal fields
        }
    }
}
