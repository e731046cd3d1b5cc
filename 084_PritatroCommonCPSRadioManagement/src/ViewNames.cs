/*
 * String constants for view names, so code refers to each view through one shared value instead of
 * a repeated literal.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    public static class ViewNames
    {
        /// <summary>
        /// These first four names carry an area prefix that their values drop: for example,
        /// GlobalList_GlobalPool holds GlobalPoolView.
        /// </summary>
        public const string ConfigurationEditor_Main = "ConfigurationEditorMainView";
        public const string GlobalList_GlobalPool = "GlobalPoolView";
        public const string GlobalList_ListsAndLinks = "ListsAndLinksView";
        public const string Radio_RadioDetails = "RadioDetailsView";
        public const string Set_SetList = "SetListView";
        /// <summary>
        /// From here on the values keep any prefix, so R_DETAILS_VIEW holds R_DetailsView and
        /// DP_RadiosView holds DP_RadiosView, while RADIOS_VIEW simply holds RadiosView.
        /// </summary>
        public const string RADIOS_VIEW = "RadiosView";
        public const string R_DETAILS_VIEW = "R_DetailsView";
        public const string R_REPORTS_VIEW = "R_ReportsView";
        public const string RL_LICENSES_VIEW = "RL_LicensesView";
        public const string RadioDataProfilesView = "RadioDataProfilesView";
        public const string DataProfilesView = "DataProfilesView";
        public const string DataProfileDetailsView = "DataProfileDetailsView";
        public const string DP_RadiosView = "DP_RadiosView";
        public const string DP_RadioDetailsView = "DP_RadioDetailsView";
    }
}
