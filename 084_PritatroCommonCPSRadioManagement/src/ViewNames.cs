namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Constant view names so region navigation targets match the registered views.
    /// </summary>
    public static class ViewNames
    {
        public const string ConfigurationEditor_Main = "ConfigurationEditorMainView";
        public const string GlobalList_GlobalPool = "GlobalPoolView";
        public const string GlobalList_ListsAndLinks = "ListsAndLinksView";
        public const string Radio_RadioDetails = "RadioDetailsView";
        public const string Set_SetList = "SetListView";
    }
}
