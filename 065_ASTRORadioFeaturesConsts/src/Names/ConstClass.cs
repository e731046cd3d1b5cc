using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// The product family that the ASTRO converters are registered for.
    /// </summary>
    [Serializable]
    public static class ConstClass
    {
        public const ProductFamily PRODUCT_FAMILY = ProductFamily.ASTRO;
    }
}
