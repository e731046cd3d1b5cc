namespace BL.Compile.Interface
{
    /// <summary>
    /// Names one layout property and the value to give it; Value is untyped, so callers must match
    /// the property's type.
    /// </summary>
    public class CPLayoutModifierDescriptor
    {
        public string PropertyName { get; set; }
        public object Value { get; set; }
    }
}
