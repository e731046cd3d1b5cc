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

        /// <summary>
        /// The product family a radio reports, as the entity model names it (Unknown when it names
        /// none).
        /// </summary>
        public static ProductFamily FromFENSALIXProductFamily(Pritatro.Common.Communication.CommonUtil.DeviceFamily family)
        {
            ProductFamily productFamily;
            return System.Enum.TryParse(family.ToString(), out productFamily) ? productFamily : ProductFamily.Unknown;
        }

        public static Pritatro.Common.Communication.CommonUtil.DeviceFamily ToFENSALIXProduectFamily(ProductFamily productFamily)
        {
            Pritatro.Common.Communication.CommonUtil.DeviceFamily family;
            return System.Enum.TryParse(productFamily.ToString(), out family) ? family : Pritatro.Common.Communication.CommonUtil.DeviceFamily.Unknown;
        }

        public PACType ToPacType(ProductFamily productFamily)
        {
            return productFamily.Convert();
        }
    }
}
