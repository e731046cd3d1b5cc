/*
 * Declares steps that each add one group of tables to report data passed by reference.
 */
namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public interface IAddRadInfotables
    {
        void AddGeneral(ref _XMLData RptXMLData);
        void AddTracking(ref _XMLData RptXMLData);
        void AddFlashPort(ref _XMLData RptXMLData);
        void AddVersion(ref _XMLData RptXMLData);
        void AddFeatures(ref _XMLData RptXMLData);
    }
}
