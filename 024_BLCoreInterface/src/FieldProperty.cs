namespace BL.Core.Interface
{
    /// <summary>
    /// The properties of a field that a document comparison looks at.
    /// </summary>
    public enum FieldProperty
    {
        Valid,
        Applicable,
        Editable,
        Visible,
        StrValue
    }
}
