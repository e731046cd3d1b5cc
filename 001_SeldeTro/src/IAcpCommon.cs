namespace SeldeTro
{
    /// <summary>
    /// Interface for all the commons Actions on Field or Feature
    /// between SeldeTro and derrived classes
    /// </summary>
    public interface IAcpCommon
    {
        /// <summary>
        /// Reset value to default
        /// </summary>
        void ResetToDefault();
    }
}
