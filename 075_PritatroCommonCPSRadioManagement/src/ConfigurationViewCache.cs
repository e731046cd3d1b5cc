/*
 * Provides a paged, server-backed view of configurations to the ViewCache base class, and can hide
 * some items relative to one reference configuration. The provider asks the server for one page of
 * summaries and converts each one to a UI model. It reports the time that took, and takes the
 * total count from the "Configs" set count. When a reference is given, the filter hides the
 * reference itself. For an ASTRO reference it also hides items that the ServiceUtility
 * model-number or power-level checks select.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class ConfigurationViewCache : ViewCache<Configuration>
    {
        /// <summary>
        /// Passes null as the filter, so this class hides no configurations.
        /// </summary>
        public ConfigurationViewCache()
            : base(new ConfigurationViewProvider(), null)
        {
        }

        /// <summary>
        /// The given configuration is hidden from the view. When it is ASTRO, the items it selects
        /// by model number or power level are hidden as well.
        /// </summary>
        public ConfigurationViewCache(Configuration filterOutConfig)
            : base(new ConfigurationViewProvider(), new Filter(filterOutConfig))
        {
        }

        #region Filter

        private class Filter : IFilter<Configuration>
        {
            private Configuration config;
            /// <summary>
            /// Stays empty unless the reference is ASTRO, and an empty value skips the model and
            /// power checks in IsFilterOut.
            /// </summary>
            private String targetModelNumber = String.Empty;

            public Filter(Configuration config)
            {
                this.config = config;
                if (this.config != null && this.config.ProductFamily == ProductFamily.Astro)
                {
                    targetModelNumber = (this.config as ASTROConfiguration).OriginalModelNumber;
                }
            }

            /// <summary>
            /// Returns true to hide the item. With no reference configuration, nothing is hidden.
            /// </summary>
            public Boolean IsFilterOut(Configuration item)
            {
                if (config != null)
                {
                    // IDs are compared by their string form, and a match hides the reference
                    // configuration itself.
                    if (item.ID.Value.ToString() == config.ID.Value.ToString())
                    {
                        return true;
                    }

                    //Pre defined only support ASTRO now.
                    string itemModelNumber, itemOldFormatCode;
                    if (config.ProductFamily == ProductFamily.Astro)
                    {
                        itemModelNumber = (item as ASTROConfiguration).OriginalModelNumber;
                        // The decoded flash code is used only in the non-empty test below, so an
                        // item whose decoded code is empty is never hidden by the model or power
                        // checks.
                        itemOldFormatCode = RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode((item as ASTROConfiguration).OriginalFlashCode);
                        if (!string.IsNullOrEmpty(targetModelNumber) && !string.IsNullOrEmpty(itemModelNumber) && !string.IsNullOrEmpty(itemOldFormatCode))
                        {
                            // The model-number check runs before the power-level check, and either
                            // one returning true hides the item.
                            if (ServiceUtility.FilterByModelNumber(itemModelNumber, targetModelNumber))
                                return true;
                            if (ServiceUtility.FilterByPowerLevel(itemModelNumber, targetModelNumber))
                                return true;
                        }
                    }
                    else
                    {
                        // For a non-ASTRO reference, only the configuration with the same ID is
                        // hidden.
                        return false;
                    }
                }

                return false;
            }
        }

        #endregion

        private class ConfigurationViewProvider : IItemsProvider<Configuration>
        {
            /// <summary>
            /// Summaries are converted in the order the server returns them, and milliseconds
            /// covers both the server call and the conversion.
            /// </summary>
            public IList<Configuration> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch stopWatch = new Stopwatch();
                milliseconds = 0;
                stopWatch.Start();
                // startIndex and length go straight to the server's paging.
                IList<ConfigurationViewSummary> summaryList = ServerAccessor.GetInstance().GetConfigurations(startIndex, length);
                List<Configuration> fetchedConfigurationList = new List<Configuration>();

                foreach (ConfigurationViewSummary configSummary in summaryList)
                {
                    Configuration newConfig = ModelConverter.ToUiModel(configSummary);
                    fetchedConfigurationList.Add(newConfig);
                }

                stopWatch.Stop();
                milliseconds += (int)stopWatch.ElapsedMilliseconds;
                return fetchedConfigurationList;
            }

            /// <summary>
            /// Reads only the "Configs" entry from the returned counts, and the dictionary indexer
            /// throws if that key is absent.
            /// </summary>
            public int GetTotalCount()
            {
                int result = 0;

                List<string> setNameList = new List<string>();
                setNameList.Add("Configs");
                IDictionary<string, int> setCounts = ServerAccessor.GetInstance().GetSetCount(setNameList);
                result = setCounts["Configs"];

                return result;
            }

            /// <summary>
            /// Fetched configurations get no validator.
            /// </summary>
            public void SetValidator(Configuration item)
            {
            }
        }
    }
}
