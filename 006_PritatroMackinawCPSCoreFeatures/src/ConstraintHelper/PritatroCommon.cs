namespace Pritatro.Common
{
    /// <summary>
    /// The protocol types the trunking personality rules name. The personality's protocol list
    /// (Type II 2, ASTRO 25 7) holds no capacity protocol, so these are negative and the field
    /// never equals them.
    /// </summary>
    public enum ProtocolType
    {
        MotoTrbo_Capacity_C20_2 = -1,
        MotoTrbo_Capacity_C20_3 = -2,
    }

    /// <summary>
    /// The product of the open codeplug.
    /// </summary>
    public static class Product
    {
        /// <summary>
        /// True when the product model identifier names the Vertex product.
        /// </summary>
        public static bool IsVertex()
        {
            return ConstraintHelper.UtilityMack.ProductModelId == ASTRO.RadioFeatures.Consts.ProductModelId.Vertex.ToString();
        }
    }
}
