/*
 * Supplies pages of compatible configurations to a view cache. It queries the server through
 * ServerAccessor with a product family and filter parameter and converts each returned
 * ConfigurationViewSummary to a UI Configuration. FetchRange and GetTotalCount send the same
 * criteria, so the total describes the same result set the pages come from.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CompatibleConfigurationViewProvider : IItemsProvider<Configuration>
    {
        private ProductFamily? productFamily;
        private FilterParameter_OfListCompatibleConfiguration filterParameter;

        public CompatibleConfigurationViewProvider(ProductFamily? fm, FilterParameter_OfListCompatibleConfiguration filterParameter)
        {
            productFamily = fm;
            this.filterParameter = filterParameter;
        }

        #region IItemsProvider<Configuration> Members

        /// <summary>
        /// startIndex and length go straight to the server, and an empty server result yields an
        /// empty list. The reported time covers both the server call and the conversion of every
        /// summary.
        /// </summary>
        public IList<Configuration> FetchRange(int startIndex, int length,
            out int milliseconds)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            IList<ConfigurationViewSummary> summaryList = ServerAccessor.GetInstance(true).ListMatchedConfigurations(productFamily, filterParameter, startIndex, length);
            List<Configuration> configList = new List<Configuration>();
            foreach (var summary in summaryList)
            {
                Configuration config = ModelConverter.ToUiModel(summary);
                configList.Add(config);
            }
            watch.Stop();
            // ElapsedMilliseconds is a long and is narrowed to int for the out parameter.
            milliseconds = (int)watch.ElapsedMilliseconds;
            return configList;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance(true).GetMatchedConfigurationCount(productFamily, filterParameter);
        }

        /// <summary>
        /// Does nothing, so configurations from this provider get no validator.
        /// </summary>
        public void SetValidator(Configuration item)
        {
            // Not Supported now
        }
        #endregion
    }
}
