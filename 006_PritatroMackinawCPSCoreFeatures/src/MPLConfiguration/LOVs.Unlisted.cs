using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    /// <summary>
    /// Choice lists of the MPL configuration that no file of the tree gives. The MPL select mode
    /// holds only the entry its callers show: Searchable (AcpFieldStatus.Searchable, the field's
    /// default); AcgResources has no key for it. The tree gives no more.
    /// </summary>
    public static partial class LOVs
    {
        public static string[] MplCfgGeneralMPLSelectMode_A8549LovStrs = new string[] { "Searchable" };
    }
}
