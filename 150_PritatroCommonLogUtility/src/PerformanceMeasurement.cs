namespace Pritatro.Common.LogUtility.PerformanceMeasurement
{
    /// <summary>
    /// A measurer of an operation's time that a caller hands on, so that the operations it starts
    /// are measured as its parts.
    /// </summary>
    public interface IPerformanceMeasurer
    {
    }
}
