using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Supplies the duplicate Radio ID view for a group. All rows come back from the first page
    /// request; later pages come back empty.
    /// </summary>
    public class ASTROSystemDuplicateRadiosViewProvider : IItemsProvider<AstroSystem>
    {
        private Guid? groupId;
        public ASTROSystemDuplicateRadiosViewProvider(Guid? groupId)
        {
            this.groupId = groupId;
        }
        #region IItemsProvider<AstroSystem> Members
        public IList<AstroSystem> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch st = Stopwatch.StartNew();
            List<AstroSystem> radios = new List<AstroSystem>();
            using (PerformanceMeasure.StartNewAutomatic(new OperationInfo(OperationType.Ui, "Duplicate Radio IDs")))
            {
                // Only the first page does any work, so every duplicate is returned at once and
                // grouping is never split across page boundaries.
                if (0 == startIndex)
                {
                    // A length of 0 is passed here for the group itself. The subgroup calls below
                    // pass the subgroup's total count instead.
                    IList<APXRadioSystemSummary> summaries = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance().ListAllRadioSystems(groupId, startIndex, 0);
                    // With subgroups, duplicates are searched across the whole tree, so a radio ID
                    // repeated in two subgroups still shows up.
                    if (LocalServiceUtility.NeedToProcessSubgroups(groupId))
                    {
                        List<Server.EntityModel.Group> subgroupList = LocalServiceUtility.GetSubgroupList(groupId.Value);
                        ConcurrentBag<APXRadioSystemSummary> allAstroRadios = new ConcurrentBag<APXRadioSystemSummary>();

                        // The parent group is skipped so its own summaries, already loaded above,
                        // are not added a second time.
                        Parallel.ForEach(subgroupList.Where(x => groupId == null || x.Uuid != groupId), subgroup =>
                        {
                            // A provider is built per subgroup only to read that subgroup's total
                            // count, which sets how many rows to request.
                            ASTROSystemDuplicateRadiosViewProvider subgroupDataProvider = new ASTROSystemDuplicateRadiosViewProvider(subgroup.Uuid);
                            foreach (APXRadioSystemSummary radioSummary in Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance().ListAllRadioSystems(subgroup.Uuid, 0, subgroupDataProvider.GetTotalCount()))
                            {
                                // ConcurrentBag is used because the parallel loop adds from
                                // several threads. Its order is not defined, so the merged list
                                // has no stable order.
                                allAstroRadios.Add(radioSummary);
                            }

                        });

                        foreach (APXRadioSystemSummary systemSummary in allAstroRadios)
                        {
                            // This adds into the list the server returned, so that list must be
                            // writable.
                            summaries.Add(systemSummary);
                        }

                        // The subgroup path uses the bucket filter, which also maps results to UI
                        // models. The single-group path filters the raw summaries first and
                        // converts them afterwards.
                        IList<AstroSystem> allDuplicatesRadioIDs = FilterAllDuplicateRadioIds(summaries);
                        radios.AddRange(allDuplicatesRadioIDs);
                    }
                    else
                    {
                        summaries = FilterDuplicateRadioIds(summaries);
                        radios.AddRange(summaries.Select(raw => ModelConverter.ToUiModel(raw)));
                    }
                }
            }
            st.Stop();
            // Elapsed time includes the server calls and the filtering. A request that is not the
            // first page takes close to 0 ms.
            milliseconds = (int)st.ElapsedMilliseconds;

            return radios;
        }

        /// <summary>
        /// Filters radios for those that share the same Radio ID and system name but not neccessarily the same serial number.
        /// </summary>
        /// <param name="radios">List of radios to filter</param>
        /// <returns>List of filtered radios with duplicated Radio IDs</returns>
        private IList<AstroSystem> FilterAllDuplicateRadioIds(IList<APXRadioSystemSummary> radios)
        {
            // Create radio buckets by given radio properties for iteration.
            Dictionary<(int? RadioId, int? SystemId, string SystemName), (string SerialNumber, List<APXRadioSystemSummary> Radios)> filteredRadios = new Dictionary<(int?, int?, string), (string, List<APXRadioSystemSummary>)>();
            // Radios are bucketed by (RadioId, SystemId, SystemName). A null in any part is
            // treated as an ordinary key value.
            foreach (APXRadioSystemSummary radio in radios)
            {
                var key = (radio.RadioId, radio.SystemId, radio.SystemName);
                // The serial number of the first radio in a bucket becomes that bucket's reference
                // serial.
                if (!filteredRadios.TryGetValue(key, out var value))
                {
                    value = (radio.SerialNumber, new List<APXRadioSystemSummary>());
                    filteredRadios[key] = value;
                }
                // When a later radio has a different serial, the bucket's serial is set to null.
                // This is written back through value, a copy of the tuple, while the Radios list
                // is shared.
                if (value.SerialNumber != null && !String.Equals(radio.SerialNumber, value.SerialNumber))
                {
                    value.SerialNumber = null;
                }
                // The radio is added to the bucket in every case, so a bucket's Count is the
                // number of radios with that key.
                value.Radios.Add(radio);
            }

            // Flattens and gathers all radios that contain duplicated Radio IDs based on given radio properties.
            return filteredRadios.Where(x => x.Value.SerialNumber != null && x.Value.Radios.Count > 1).SelectMany(e => e.Value.Radios).Select(r => ModelConverter.ToUiModel(r)).ToList();
        }

        /// <summary>
        /// Filters list for matching Radio IDs and groups them by serial number with matching radio properties. 
        /// Since there can be duplicated radios that include same serial number as well, filter the duplicate radios out and return the list of radios.
        /// </summary>
        /// <param name="allAstroRadios">List of all ASTRO radios</param>
        /// <returns>List of filtered radio with Radio IDs that are not completely identical, duplicated</returns>
        private IList<APXRadioSystemSummary> FilterDuplicateRadioIds(IList<APXRadioSystemSummary> allAstroRadios)
        {
            //Buffer for all the radios without duplicate radios in serial number format.
            List<APXRadioSystemSummary> duplicateRadioIds = new List<APXRadioSystemSummary>();

            //System has unique serial number.
            HashSet<Tuple<int?, int?, string>> alreadyEncounteredRadios = new HashSet<Tuple<int?, int?, string>>();

            //Iteration 1:
            //  1. Filtering radios that does not include same radio properties grouping them by serial number and moving them into duplicateRadioIds.
            //  2. Removes duplicated radios with exact radio properties, ignoring them in iteration and includes them in alreadyEncounteredRadios.
            //Iteration 2:
            //  1. Filters the buffer and remove the duplicated again.

            // Fetches and ignores duplicated radios.
            Dictionary<Tuple<int?, int?, string>, Tuple<string, List<APXRadioSystemSummary>>> filteredRadios = new Dictionary<Tuple<int?, int?, string>, Tuple<string, List<APXRadioSystemSummary>>>();
            // The first pass keeps buckets whose radios all share one serial number. As soon as a
            // second serial appears, the bucket is dropped and its key is blocked.
            foreach (APXRadioSystemSummary radio in allAstroRadios)
            {
                // Current radio has alreadyEncounteredRadios serial number.
                string serialNumber = radio.SerialNumber;
                Tuple<int?, int?, string> key = new Tuple<int?, int?, string>(radio.RadioId, radio.SystemId, radio.SystemName);

                // Once a key is blocked, any later radios with that key are skipped.
                if (!alreadyEncounteredRadios.Contains(key))
                {
                    Tuple<string, List<APXRadioSystemSummary>> existingRadioInfo;
                    if (filteredRadios.TryGetValue(key, out existingRadioInfo))
                    {
                        // Group radio with the same serial number.
                        if (String.Equals(serialNumber, existingRadioInfo.Item1))
                        {
                            List<APXRadioSystemSummary> existingRadioList = existingRadioInfo.Item2;
                            existingRadioList.Add(radio);
                            // The tuple is rebuilt around the same list, so the stored entry keeps
                            // the same serial and the same radios.
                            existingRadioInfo = Tuple.Create(serialNumber, existingRadioList);
                            filteredRadios[key] = existingRadioInfo;
                        }
                        // Ignore duplicate radios with identical radio properties.
                        else
                        {
                            foreach (APXRadioSystemSummary collidedRadio in existingRadioInfo.Item2)
                            {
                                duplicateRadioIds.Add(collidedRadio);
                            }
                            // Removing the key here keeps these radios out of the second pass, so
                            // they stay in the returned list.
                            filteredRadios.Remove(key);
                            alreadyEncounteredRadios.Add(key);
                        }
                    }
                    else
                    {
                        List<APXRadioSystemSummary> newRadiosInfo = new List<APXRadioSystemSummary>() { radio };
                        filteredRadios.Add(key, Tuple.Create(serialNumber, newRadiosInfo));
                    }
                }
            }

            // Remove duplicate radios that has the same serial number with identical radio properties.
            foreach (KeyValuePair<Tuple<int?, int?, string>, Tuple<string, List<APXRadioSystemSummary>>> filteredRadio in filteredRadios)
            {
                List<APXRadioSystemSummary> radiosInfo = filteredRadio.Value.Item2;
                // Only single-radio buckets are removed. A key seen more than once with the same
                // serial keeps all of its entries.
                if (radiosInfo.Count == 1)
                {
                    // This removes from the caller's list, which is also the return value, so the
                    // input list must be writable.
                    allAstroRadios.Remove(radiosInfo[0]);
                }
            }

            // The returned list is the input list with entries removed, not a new list.
            return allAstroRadios;
        }

        /// <summary>
        /// Filters list for matching Radio IDs and groups them by serial numbers.
        /// </summary>
        /// <param name="allAstroRadios">List of all ASTRO radios</param>
        /// <returns>List of filtered radio with completely identical Radio IDs, duplicated</returns>
        private List<AstroSystem> FilterDuplicateRadios(List<AstroSystem> allAstroRadios)
        {
            //Buffer for all the radios without duplicate radios in serial number format.
            List<AstroSystem> duplicateRadioIds = new List<AstroSystem>();

            //System has unique serial number.
            HashSet<Tuple<int?, string>> alreadyEncounteredRadios = new HashSet<Tuple<int?, string>>();

            //Iteration 1:
            //  1. Filtering radios that does not include same Radio IDs grouping them by serial number and moving them into duplicateRadioIds.
            //  2. Removes duplicated radios with exact radio ids, ignoring them in iteration and includes them in alreadyEncounteredRadios.
            //Iteration 2:
            //  1. Filters the buffer and remove the duplicated again.

            // Fetches and ignores duplicated radios.
            Dictionary<Tuple<int?, string>, Tuple<string, List<AstroSystem>>> tempDictionary = new Dictionary<Tuple<int?, string>, Tuple<string, List<AstroSystem>>>();
            // Same two-pass scheme as above, except the key is (RadioID, SystemId) and SystemName
            // is not part of it.
            foreach (AstroSystem radio in allAstroRadios)
            {
                // Current radio has alreadyEncounteredRadios serial number.
                string serialNumber = radio.SerialNumber;
                Tuple<int?, string> key = new Tuple<int?, string>(radio.RadioID, radio.SystemId);

                if (!alreadyEncounteredRadios.Contains(key))
                {
                    Tuple<string, List<AstroSystem>> existingRadioInfo;
                    if (tempDictionary.TryGetValue(key, out existingRadioInfo))
                    {
                        // Group radio with the same serial number.
                        if (String.Equals(serialNumber, existingRadioInfo.Item1))
                        {
                            List<AstroSystem> existingRadioList = existingRadioInfo.Item2;
                            existingRadioList.Add(radio);
                            existingRadioInfo = Tuple.Create(serialNumber, existingRadioList);
                            tempDictionary[key] = existingRadioInfo;
                        }
                        // Ignore duplicate radios with identical Radio IDs.
                        else
                        {
                            foreach (AstroSystem collidedRadio in existingRadioInfo.Item2)
                            {
                                duplicateRadioIds.Add(collidedRadio);
                            }
                            tempDictionary.Remove(key);
                            alreadyEncounteredRadios.Add(key);
                        }
                    }
                    else
                    {
                        List<AstroSystem> newRadiosInfo = new List<AstroSystem>() { radio };
                        tempDictionary.Add(key, Tuple.Create(serialNumber, newRadiosInfo));
                    }
                }
            }

            // Remove duplicate radios that has the same serial number with identical radio ids.
            foreach (KeyValuePair<Tuple<int?, string>, Tuple<string, List<AstroSystem>>> radio in tempDictionary)
            {
                // Every bucket still held here is removed. What is left are the keys whose serial
                // numbers differ.
                foreach (AstroSystem collidedRadio in radio.Value.Item2)
                {
                    allAstroRadios.Remove(collidedRadio);
                }
            }

            // The caller's list is changed in place and returned.
            return allAstroRadios;
        }

        // Normal duplicate radio ids LMR get totalCount.
        public int GetTotalCount()
        {
            // This count is for the group itself only, even though the first page may also include
            // subgroup results.
            return Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance().GetAllRadioSystemSummariesCount(groupId);
        }

        public void SetValidator(AstroSystem item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
        #endregion
    }
}
