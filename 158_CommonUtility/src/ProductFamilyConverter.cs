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
            // A family value has several names (ASTRO25 is ASTRO) and ToString gives any one of
            // them, so each of its names is tried.
            Pritatro.Common.Communication.CommonUtil.DeviceFamily family;
            foreach (string name in System.Enum.GetNames(typeof(ProductFamily)))
            {
                if ((ProductFamily)System.Enum.Parse(typeof(ProductFamily), name) == productFamily && System.Enum.TryParse(name, out family))
                {
                    return family;
                }
            }
            return Pritatro.Common.Communication.CommonUtil.DeviceFamily.Unknown;
        }

        public PACType ToPacType(ProductFamily productFamily)
        {
            return productFamily.Convert();
        }
    }
}
