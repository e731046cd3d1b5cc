namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// What a search in the configuration matches: field names, field values or both.
    /// </summary>
    public enum RFSearchOption
    {
        SearchAll,
        SearchFieldName,
        SearchFieldValue
    }
}
