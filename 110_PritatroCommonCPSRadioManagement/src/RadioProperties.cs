namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The field names of the radio grid's columns, as the grid, its CSV import and export name them.
    /// </summary>
    public static class RadioProperties
    {
        public const string SerialNumber = "SerialNumber";
        public const string RadioID = "RadioID";
        public const string RadioAlias = "RadioAlias";
        public const string GroupName = "GroupName";
        public const string ConfigurationName = "ConfigurationName";
        public const string TemplateName = "TemplateName";
        public const string UserPIN = "UserPIN";
        public const string Password = "Password";
        public const string NewCodeplugPassword = "NewCodeplugPassword";
        public const string CopyFromRadio = "CopyFromRadio";
        public const string UIChangeIndicator = "UIChangeIndicator";
        public const string UIJobStatus = "UIJobStatus";
    }

    /// <summary>
    /// The field names of the ASTRO system (zone) columns of the system grid.
    /// </summary>
    public static class ASTROZoneProperties
    {
        public const string SystemType = "SystemType";
        public const string SubSystemType = "SubSystemType";
        public const string SystemId = "SystemId";
        public const string SystemName = "SystemName";
    }
}
