/*
 * Converged variant of the ASTRO special model tiering: the constructor tags instances as
 * Converged but initializes them with the ASTRO PAC type.
 */
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using BL.Constructor.ModelTiering.Engine;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Converged.ModelTiering.Special
{
    public class ModelTiering : ASTRO.ModelTiering.Special.ModelTiering
    {
        public ModelTiering(IBLDocument doc, MVOEntry mvo, ActionTypes action)
        {
            this.ProductFamily = ProductFamily.Converged;
            this.Init(Pritatro.CommonCPS.Server.EntityModel.PACType.ASTRO, doc, mvo, action);
        }

        /// <summary>
        /// The new modifier hides the ASTRO static, so calls through this type forward all four
        /// arguments unchanged.
        /// </summary>
        public static new MVOEntry CreateEntry(ProductFamily productFamily, BLVersion version, RegionName region, string modelNumber) => ASTRO.ModelTiering.Special.ModelTiering.CreateEntry(productFamily, version, region, modelNumber);
    }
}
