using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace CommonUtility
{
    /// <summary>
    /// Converts between product families and the PAC types that serve them.
    /// </summary>
    public class ProductFamilyConverter
    {
        private static readonly ProductFamilyConverter instance = new ProductFamilyConverter();

        public static ProductFamilyConverter Instance
        {
            get { return instance; }
        }

        public PACType ToPacType(ProductFamily productFamily)
        {
            return productFamily.Convert();
        }
    }
}
