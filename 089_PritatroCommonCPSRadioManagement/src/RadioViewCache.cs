/*
 * Provides two server-backed view caches of radios that use a given configuration. One lists all
 * such radios; the other lists only those with a working codeplug and hides one excluded radio
 * through a filter. Each nested provider fetches radio summaries page by page by configuration
 * Uuid, converts them to UI models, reports the time taken and attaches validators. Total counts
 * come from matching server count calls.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    internal class RadiosUsingConfigViewCache : ViewCache<RadioBase>
    {
        public RadiosUsingConfigViewCache(Guid configUuid)
            : base(new RadioProvider(configUuid))
        {
        }

        public class RadioProvider : IItemsProvider<RadioBase>
        {
            Guid _configUuid;

            public RadioProvider(Guid configUuid)
            {
                _configUuid = configUuid;
            }

            public IList<RadioBase> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();

                List<RadioBase> listUiRawRadio;

                // The outer measurement groups two sub-measurements so retrieval and conversion
                // are timed separately, while the stopwatch gives their combined time to the
                // cache.
                using (var loader = PerformanceMeasure.StartNewAutomatic(
                    new OperationInfo(OperationType.LoadData, "Radios using Configuration")))
                {
                    List<RadioSummary> listSummaryRawRadio;

                    using (var getRadio = loader.StartAutomaticSubMeasurer("Get Radios"))
                    {
                        listSummaryRawRadio = ServerAccessor.GetInstance().GetRadioListUsingConfig(_configUuid, startIndex, length);
                    }

                    using (loader.StartAutomaticSubMeasurer("Convert to UI model"))
                    {
                        listUiRawRadio = listSummaryRawRadio.Select(rawRd => ModelConverter.ToUiModel(rawRd)).ToList();
                    }
                }

                stopWatch.Stop();
                milliseconds = (int)stopWatch.ElapsedMilliseconds;
                return listUiRawRadio;
            }

            public int GetTotalCount()
            {
                return ServerAccessor.GetInstance().GetRadiosCountUsingConfig(_configUuid);
            }

            public void SetValidator(RadioBase item)
            {
                // Each radio gets its validator from the shared factory.
                UIModelValidatorFactory.SetValidator(item);
            }
        }
    }


    internal class RadiosUsingConfigWithWorkingCodeplugViewCache : ViewCache<RadioBase>
    {
        /// <summary>
        /// The filter is handed to the base cache beside the provider; the provider's count call
        /// does not take the excluded radio id.
        /// </summary>
        public RadiosUsingConfigWithWorkingCodeplugViewCache(Guid configUuid, Guid excludedRadioUuid)
            : base(new WorkingCodeplugRadioProvider(configUuid), new RadiosFilter(excludedRadioUuid))
        {
        }

        public class WorkingCodeplugRadioProvider : IItemsProvider<RadioBase>
        {
            Guid _configUuid;
            public WorkingCodeplugRadioProvider(Guid configUuid)
            {
                _configUuid = configUuid;
            }
            public IList<RadioBase> FetchRange(int startIndex, int length, out int milliseconds)
            {
                Stopwatch stopWatch = new Stopwatch();
                // Starts at zero because the server call and the conversion are timed as two
                // intervals and summed; e.g. 40 ms fetching plus 5 ms converting reports 45.
                milliseconds = 0;

                stopWatch.Start();
                List<RadioSummary> rawRadios = ServerAccessor.GetInstance().GetRadioListUsingConfigWithWorkingCodeplug(_configUuid, startIndex, length);
                stopWatch.Stop();

                milliseconds += (int)stopWatch.ElapsedMilliseconds;
                // Restart zeroes the elapsed time so the second interval does not include the
                // first.
                stopWatch.Restart();

                List<RadioBase> uiRadioList = new List<RadioBase>();
                foreach (RadioSummary rd in rawRadios)
                {
                    RadioBase uiRawRadio = ModelConverter.ToUiModel(rd);
                    uiRadioList.Add(uiRawRadio);
                }

                stopWatch.Stop();
                milliseconds += (int)stopWatch.ElapsedMilliseconds;
                return uiRadioList;
            }

            public int GetTotalCount()
            {
                return ServerAccessor.GetInstance().GetRadiosCountUsingConfigWithWorkingCodeplug(_configUuid);
            }

            public void SetValidator(RadioBase item)
            {
                UIModelValidatorFactory.SetValidator(item);
            }
        }

        public class RadiosFilter : IFilter<RadioBase>
        {
            /// <summary>
            /// The Guid.Empty initial value is always replaced by the constructor.
            /// </summary>
            private Guid excludedRadioUuid = Guid.Empty;
            public RadiosFilter(Guid radioUuid)
            {
                excludedRadioUuid = radioUuid;
            }

            public bool IsFilterOut(RadioBase item)
            {
                // True means the item is filtered out; only the radio whose ID equals the excluded
                // Uuid matches.
                return item.ID == excludedRadioUuid;
            }
        }
    }
}
