namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The two ways of registering an application licence, held as
    /// RegisterApplicationLicenseContext.CurrentMode: the entitlement ID's rows queried from the
    /// licence server, or a licence file. The dialog opens on the first.
    /// </summary>
    public enum ViewMode
    {
        EIDView,
        FileView
    }
}
