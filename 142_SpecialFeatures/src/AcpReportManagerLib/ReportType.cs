/*
 * Lists the report kinds with fixed values; HandOutE5 is 8, after Choices at 7.
 */
namespace SpecialFeatures.AcpReportManagerLib
{
    public enum reportType
    {
        RadioInfo = 0,
        HandOut = 1,
        HandOutO2 = 2,
        HandOutO3 = 3,
        HandOutO7 = 4,
        HandOutO5 = 5,
        HandOutO9 = 6,
        Choices = 7,
        HandOutE5 = 8
    }
}
