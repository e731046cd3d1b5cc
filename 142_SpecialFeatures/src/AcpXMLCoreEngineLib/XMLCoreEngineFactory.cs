/*
 * Picks the XML core engine that builds a given report type, creating a new engine on each call
 * for the handout variants and the radio info report. Any other report type gets null, so callers
 * must check the result before using it.
 */
using AcpBusinessLayer;
using SpecialFeatures.AcpReportManagerLib;
using ACPCommon;
using System.Collections.Concurrent;
namespace SpecialFeatures.ACPXMLCoreEngineLib
{
    public class XMLCoreEngineFactory
    {
        /// <summary>
        /// XML Core Engine Factory
        /// </summary>
        /// <param name="reporytype"></param>
        /// <returns></returns>
        public AcpBaseXMLCoreEngine MakeXMLCoreObj(reportType reporytype)
        {

            switch (reporytype)
            {
                case reportType.HandOut:
                    return new HandOutXMLCoreEngine();
                case reportType.HandOutO2:
                    return new O2XMLCoreEngine();
                case reportType.HandOutO3:
                    return new O3XMLCoreEngine();
                case reportType.HandOutE5:
                    return new E5XMLCoreEngine();
                case reportType.HandOutO5:
                    return new O5XMLCoreEngine();
                case reportType.HandOutO7:
                    return new O7XMLCoreEngine();

                case reportType.HandOutO9:
                    return new O9XMLCoreEngine();
                case reportType.RadioInfo:
                    return new BaseRadioInfoXMLCoreEngine();
                // An unhandled reportType gives null rather than an exception, so an added enum
                // value needs its own case here.
                default:
                    return null;
            }
        }
    }
   
}
