namespace Pritatro.CommonCPS.Common.CommonUtility
{
    /// <summary>
    /// Sets the properties of one entity type by name.
    /// </summary>
    public interface IAccessor
    {
        void SetValue(object target, string propertyName, object value);
    }
}
