namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    /// <summary>
    /// Members of the page that its code-behind reads and no piece declared.
    /// </summary>
    public partial class PageControlHeadE5
    {
        /// <summary>
        /// Feature ids the page opens.
        /// </summary>
        private static class AcpFeatureIDs
        {
            public const int FID_ControlHeadE5 = 4236;
        }
    }
}
