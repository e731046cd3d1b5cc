namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The value types of fields in the data model and in queries on it.
    /// </summary>
    public enum DBFieldType
    {
        String,
        Bool,
        Byte,
        Int,
        Integer = Int,
        Double,
        DateTime,
        TYPE_STRING,
        TYPE_BOOL,
        TYPE_SIGNED,
        TYPE_UNSIGNED,
    }
}
