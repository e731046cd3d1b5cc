/*
 * A view cache of configurations compatible with a product family and filter parameter, which
 * loads pages through CompatibleConfigurationViewProvider and screens each item with the nested
 * Filter. The provider and the filter get the same product family and filter parameter, so the
 * server query and the client-side screening use the same criteria. Only for the APX family with a
 * non-empty model number does the filter drop anything.
 */
using System;

using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CompatibleConfigurationCache : ViewCache<Configuration>
    {
        public CompatibleConfigurationCache(ProductFamily? productFamily, FilterParameter_OfListCompatibleConfiguration filterParameter)
            : base(new CompatibleConfigurationViewProvider(productFamily, filterParameter),
                new Filter(productFamily, filterParameter))
        {
        }

        private class Filter : IFilter<Configuration>
        {
            /// <summary>
            /// Copies of the constructor arguments, the same values handed to the view provider.
            /// </summary>
            private ProductFamily? productFamily;
            private FilterParameter_OfListCompatibleConfiguration filterParameter;

            public Filter(ProductFamily? productFamily, FilterParameter_OfListCompatibleConfiguration filterParameter)
            {
                this.productFamily = productFamily;
                this.filterParameter = filterParameter;
            }
            #region IFilter<Configuration> Members

            public bool IsFilterOut(Configuration item)
            {
                // Any other family, or an empty or null model number, keeps every item;
                // filterParameter is only read once the family is APX.
                if (productFamily == ProductFamily.APX && productFamily != null &&
                    (!String.IsNullOrEmpty(filterParameter.ModelNumber)))
                {
                    // If the entity is not an APXConfiguration, the cast gives null and
                    // the item is kept.
                    return FilterByPowerLevel(item.ToEntity() as APXConfiguration);
                }
                return false;
            }

            /// <summary>
            /// True means the item is filtered out, which happens only for a non-null APX entity
            /// whose original model number makes ServiceUtility.FilterByPowerLevel return true for
            /// the requested model number.
            /// </summary>
            private bool FilterByPowerLevel(APXConfiguration configurationViewSummary)
            {
                if (configurationViewSummary != null)
                {
                    if (ServiceUtility.FilterByPowerLevel(configurationViewSummary.OriginalModelNumber,
                        filterParameter.ModelNumber))
                    {
                        return true;
                    }
                }
                return false;
            }

            #endregion
        }
    }
}
