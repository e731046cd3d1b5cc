namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    /// <summary>
    /// Looks up a display string by its resource name.
    /// </summary>
    public interface IResourceResolver
    {
        string GetString(string resourceName);
    }
}
