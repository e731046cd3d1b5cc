using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static partial class LOVs
    {
        /// <summary>
        /// The programming path choices: the ID_PROGRAMMINGPATH_ keys of AcgResources that can be
        /// chosen (on premises, cloud, both), which nothing else reads. The tree gives no order
        /// for them; they stand in that order.
        /// </summary>
        public static string[] RadWideGeneralProgrammingPathLovStrs = new string[]
        {
            AcgResources.ID_PROGRAMMINGPATH_ON_PREM,
            AcgResources.ID_PROGRAMMINGPATH_CLOUD,
            AcgResources.ID_PROGRAMMINGPATH_BOTH
        };
    }
}
