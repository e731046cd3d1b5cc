/*
 * Supplies radio UI models for one group and work mode to a ViewCache. FetchRange loads a page of
 * radio summaries inside a performance measurement tagged with the group name. It converts each
 * summary, skips failures, and clears the shared AvailableOptionsCache. For the first page only,
 * it passes the group, the page and a factory for per-subgroup providers to
 * LocalServiceUtility.ProcessSubgroups. GetTotalCount uses the group service rather than the
 * server accessor.
 */
using System.Collections.Generic;
using System.Diagnostics;

using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class RadioProvider : IItemsProvider<RadioBase>
    {
        private readonly Group _group;
        private readonly WorkMode _radioWorkMode;

        public RadioProvider(Group group, WorkMode workMode)
        {
            this._group = group;
			this._radioWorkMode = workMode;
        }

        #region IItemsProvider<RadioBase> Members

        public IList<RadioBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
	        var stopWatch = Stopwatch.StartNew();
			var result = new List<RadioBase>();

            // Both FetchRange and GetTotalCount read members of _group, so they need a non-null
            // group.
            using (PerformanceMeasure.StartNewAutomatic(new OperationInfo(OperationType.ObjectCollectionCreationTime, "Radios").AddOrUpdateParameter("Group", _group.Name)))
            {
				var radios = ServerAccessor.GetInstance().GetRadioSummaries(startIndex, length, _group.ID, _radioWorkMode);
				foreach (var radio in radios)
				{
					RadioBase innerRadio = null;
					try
					{
                        innerRadio = ModelConverter.ToUiModel(radio);
                    }
					catch
					{
						// Catch all conversion failed excetpion and do not add the radio to view.
						continue;
					}

					// Skipped radios mean a page can hold fewer than length items.
					result.Add(innerRadio);
				}

                AvailableOptionsCache.Instance.Clear();
                // Only the page starting at index 0 processes subgroups, so later pages do not
                // repeat it.
                if (startIndex == 0)
                {
                    LocalServiceUtility.ProcessSubgroups(_group, result, (subgroup) => { return new RadioProvider(subgroup, _radioWorkMode); });
                }
            }

			stopWatch.Stop();

			milliseconds = (int)stopWatch.ElapsedMilliseconds;
			// Adds this page's time to a running total kept in RuntimeInfo.
			RuntimeInfo.ElapsedMillisecondsToUI += milliseconds;
			return result;
        }

        public int GetTotalCount()
        {
            return ServiceContainer.Instance.GroupService.GetRadioCount(_group.ID, _radioWorkMode);
        }

        public void SetValidator(RadioBase item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }

        #endregion
    }
}
