/*
 * Declares an empty key data type: a parameterless constructor and no state.
 */
namespace CommonASK
{
    public class SpecialKeyData
    {
        public SpecialKeyData()
        {
        }
    }
}
