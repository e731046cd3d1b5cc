/*
 * Maps a report type to the base name of its flow document. RadioInfo and HandOut get fixed names,
 * and each hand-out variant adds its own suffix to the hand-out name.
 */
using SeldeTro;

namespace SpecialFeatures.AcpReportManagerLib
{
    internal static class ReportFileItem
    {
        public static string GetFileNameByRptType(reportType rptType)
        {
            switch (rptType)
            {             
                case reportType.RadioInfo:
                    return "RadioInfoFlowDocument";                 
                case reportType.HandOut:
                    return "HandOutFlowDocument";
             
                case reportType.HandOutO2:
                    // For example, HandOutO2 gives "HandOutFlowDocumentO2".
                    return "HandOutFlowDocument" + "O2";
             
                case reportType.HandOutO3:
                    return "HandOutFlowDocument" + "O3";
             
                case reportType.HandOutO7:
                    return "HandOutFlowDocument" + "O7";
            
                case reportType.HandOutE5:
                    return "HandOutFlowDocument" + "E5";

                case reportType.HandOutO5:
                    return "HandOutFlowDocument" + "O5";
             
                case reportType.HandOutO9:
                    return "HandOutFlowDocument" + "O9";
                // Choices and any undefined cast value land here, so the caller gets string.Empty
                // rather than an exception.
                default:
                    return string.Empty;
            }
        }   
    }
}
