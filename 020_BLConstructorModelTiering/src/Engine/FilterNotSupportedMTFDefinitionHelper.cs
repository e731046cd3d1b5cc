/*
 * Prunes model tiering settings from field and recordset definitions when their version condition,
 * evaluated for the radio family they name, allows none of that family's supported versions. The
 * constructor builds two tables keyed by the upper-cased family name. One holds the supported
 * versions as sorted four-digit strings with the gaps filled in. The other holds a FilterObj with
 * an evaluator and alias map built for the family's largest version. FilterFields and FilterRecset
 * walk each setting list they find and pass it to ProcessNode, which asks CheckIfNeedFilterOut
 * about every entry and removes the rejected ones from that list in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.ModelTiering.Engine
{
    class FilterNotSupportedMTFDefinitionHelper
    {
        #region Private members

        //key: radio family, value: supported version
        private Dictionary<string, List<string>> _supportedVer = new Dictionary<string, List<string>>();
        /// <summary>
        /// Evaluator and upper-cased alias evaluations per upper-cased family; CheckIfNeedFilterOut
        /// uses both parts for the family a setting names.
        /// </summary>
        private Dictionary<string, FilterObj> modelTieringInstanceDic = new Dictionary<string, FilterObj>();

        #endregion

        #region Internal Methods

        /// <summary>
        /// A later family whose name matches an earlier one in any case replaces that family's
        /// entries in both tables.
        /// </summary>
        internal FilterNotSupportedMTFDefinitionHelper(SupportedVersions supportedVer, AliasMap modelTieringAliasMap)
        {
            foreach (var item in supportedVer.RadioFamily)
            {
                // Keys are upper-cased so lookups match whatever case familycondition uses.
                this._supportedVer[item.name.ToUpperInvariant()] = FormatSupportedVers(item.Version);

                // The selection keeps the family name as given, while both tables key it
                // upper-cased.
                var familySelection = new Dictionary<string, bool>() { { item.name, true } };
                // Largest version string by default string comparison; the alias evaluations and
                // the evaluator are both built for this one version.
                string maxVersion = item.Version.Select(t => t.value).Max();

                FilterObj filterObj = new FilterObj();
                filterObj.ExpandAlias = ConvertKeyToUpper(CModelTieringEngine.BuildAliasEvaluations(maxVersion, modelTieringAliasMap, familySelection));
                filterObj.ModelTieringObj = new CModelTieringData(maxVersion, familySelection, null, null);

                this.modelTieringInstanceDic[item.name.ToUpperInvariant()] = filterObj;
            }
        }

        /// <summary>
        /// Copies the map with upper-cased keys so they match the upper-cased lookups; two keys
        /// differing only by case make Add throw ArgumentException.
        /// </summary>
        internal Dictionary<string,string> ConvertKeyToUpper(Dictionary<string,string> aliasMaps)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (var item in aliasMaps)
            {
                result.Add(item.Key.ToUpperInvariant(), item.Value);
            }
            return result;
        }

        /// <summary>
        /// Visits every setting list of every field, skipping containers or lists that are null,
        /// and prunes each one through ProcessNode; the passed definition is changed in place.
        /// </summary>
        internal void FilterFields(Fields mtfFieldDefinition)
        {
            foreach (var field in mtfFieldDefinition.Field)
            {
                //Filter valuelist
                if (null != field.ValueLists && null != field.ValueLists.ValueList)
                {
                    foreach (var vlist in field.ValueLists.ValueList)
                    {
                        this.ProcessNode(vlist.ValueListIsVisible);
                        this.ProcessNode(vlist.ValueListCPValue);
                    }
                }

                //Filter defaults
                if (null != field.DefaultValues && null != field.DefaultValues.DefaultValue)
                {
                    ProcessNode(field.DefaultValues.DefaultValue);
                }

                //Filter visibility
                if (null != field.Visibility && null != field.Visibility.IsVisible)
                {
                    ProcessNode(field.Visibility.IsVisible);
                }

                //Filter default values per record
                if (null != field.DefaultValuePerRecords && null != field.DefaultValuePerRecords.DefaultValuePerRecord && null != field.DefaultValuePerRecords.DefaultValuePerRecord.Record)
                {
                    foreach (var recordItem in field.DefaultValuePerRecords.DefaultValuePerRecord.Record)
                    {
                        ProcessNode(recordItem.DefaultValueRecord);

                        foreach (var embeded in recordItem.EmbeddedRecord)
                        {
                            ProcessNode(embeded.DefaultValueEmbeddedRecord);
                        }
                    }
                }

                //Filter min values
                if (null != field.MinValues && null != field.MinValues.MinValue)
                {
                    ProcessNode(field.MinValues.MinValue);
                }

                //Filter max values
                if (null != field.MaxValues && null != field.MaxValues.MaxValue)
                {
                    ProcessNode(field.MaxValues.MaxValue);
                }

                //Filter step values
                if (null != field.StepValues && null != field.StepValues.StepValue)
                {
                    ProcessNode(field.StepValues.StepValue);
                }

                //Filter range section
                if (null != field.RangeSectionLists && null != field.RangeSectionLists.RangeSection)
                {
                    ProcessNode(field.RangeSectionLists.RangeSection);
                }
                //Filter Max Length values
                if (null != field.MaxLengthValues && null != field.MaxLengthValues.MaxLengthValue)
                {
                    ProcessNode(field.MaxLengthValues.MaxLengthValue);
                }
            }
        }

        /// <summary>
        /// Prunes the recordset setting lists in place, the same way FilterFields does for fields.
        /// </summary>
        internal void FilterRecset(Recordsets mtfRecordSetDefinition)
        {
            foreach (var recset in mtfRecordSetDefinition.Recordset)
            {
                //Filter Max records
                if (null != recset.MaxRecords && null != recset.MaxRecords.MaxRecord)
                {
                    this.ProcessNode(recset.MaxRecords.MaxRecord);
                    // Only MaxRecords is set to null once pruning leaves it with no entries; the
                    // other lists stay as empty lists.
                    if (0 == recset.MaxRecords.MaxRecord.Count())
                    {
                        recset.MaxRecords = null;
                    }
                }

                if (null != recset.MinRecords && null != recset.MinRecords.MinRecord)
                {
                    ProcessNode(recset.MinRecords.MinRecord);
                }

                //Filter Default records
                if (null != recset.DefaultRecords && null != recset.DefaultRecords.DefaultRecord)
                {
                    ProcessNode(recset.DefaultRecords.DefaultRecord);
                }

                //Filter New Records
                if (null != recset.NewRecords && null != recset.NewRecords.NewRecordsNewRecord)
                {
                    ProcessNode(recset.NewRecords.NewRecordsNewRecord);
                }

                //Filter New Record Per Model
                if (null != recset.NewRecordPerRecords && null != recset.NewRecordPerRecords.NewRecordPerRecord)
                {
                    foreach (var recordPerItem in recset.NewRecordPerRecords.NewRecordPerRecord)
                    {
                        ProcessNode(recordPerItem.NewRecordPerRecordNewRecord);
                    }
                }

                if (null != recset.MaxpoolRecords && null != recset.MaxpoolRecords.MaxpoolRecord)
                {
                    ProcessNode(recset.MaxpoolRecords.MaxpoolRecord);
                }

                if (null != recset.RecordsetVisibility && null != recset.RecordsetVisibility.RecordsetIsVisible)
                {
                    ProcessNode(recset.RecordsetVisibility.RecordsetIsVisible);
                }
            }
        }

        /// <summary>
        /// Collects the entries to drop first and removes them afterwards, because removing inside
        /// the index loop would shift later items down and skip the one after each removal.
        /// </summary>
        private void ProcessNode(List<RangeSection> mtfDefinition)
        {
            List<RangeSection> toBeDeleteItemList = new List<RangeSection>();

            for (int i = 0; i < mtfDefinition.Count; i++)
            {
                RangeSection rangeItem = mtfDefinition[i];

                if (this.CheckIfNeedFilterOut(rangeItem))
                {
                    toBeDeleteItemList.Add(rangeItem);
                }
            }

            foreach (var item in toBeDeleteItemList)
            {
                mtfDefinition.Remove(item);
            }
        }

        /// <summary>
        /// Same two-pass pruning for plain MTFSetting lists.
        /// </summary>
        private void ProcessNode(List<MTFSetting> mtfDefinition)
        {
            List<MTFSetting> toBeDeleteItemList = new List<MTFSetting>();

            for (int i = 0; i < mtfDefinition.Count; i++)
            {
                MTFSetting rangeItem = mtfDefinition[i];

                if (this.CheckIfNeedFilterOut(rangeItem))
                {
                    toBeDeleteItemList.Add(rangeItem);
                }
            }

            foreach (var item in toBeDeleteItemList)
            {
                mtfDefinition.Remove(item);
            }
        }

        /// <summary>
        /// Returns true only when both a version and a family condition are set and the evaluated
        /// range shares no value with the family's supported versions; every other case keeps the
        /// entry.
        /// </summary>
        private bool CheckIfNeedFilterOut(MTFSetting mtfDefinition)
        {
            if (!string.IsNullOrEmpty(mtfDefinition.vercondition) && !string.IsNullOrEmpty(mtfDefinition.familycondition))
            {
                // For example "a_fam1" gives "FAM1"; every "a_" in the text is removed, not only a
                // leading one.
                string family = mtfDefinition.familycondition.Replace("a_", "").ToUpperInvariant();

                // The indexer throws KeyNotFoundException when the family was not among the
                // supported versions given to the constructor.
                List<string> supportedVers = this._supportedVer[family];

                Dictionary<string, string> expandedAliasEvals = this.modelTieringInstanceDic[family].ExpandAlias;
                                               
                // The named family's evaluator gets the condition, the supported versions and the
                // upper-cased alias evaluations, and returns a list of version strings.
                List<string> supportRange = this.modelTieringInstanceDic[family].ModelTieringObj.EvaluteAvailableVerRange(mtfDefinition.vercondition,supportedVers,expandedAliasEvals);
                
                // A range made of a single empty string keeps the entry without comparing
                // versions.
                if (supportRange.Count==1 && supportRange.Contains(string.Empty))
                {
                    return false;
                }

                // Example: with supported {0100, 0101, 0102}, a range {0200} shares nothing and
                // the entry is removed, while a range {0101} keeps it.
                if (supportedVers.Intersect(supportRange).Count()==0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Turns each version into its Major and Minor parts, each zero-padded to two digits, so
        /// 1.2 becomes 0102 and 10.5 becomes 1005. It then sorts the list.
        /// </summary>
        private List<string> FormatSupportedVers(List<SupportVersion> supportedVers)
        {
            List<string> result = new List<string>();
            foreach (var itemVer in supportedVers)
            {
                BLVersion version = new BLVersion(itemVer.value);
                result.Add(version.version.Major.ToString("D2", CultureInfo.InvariantCulture) + version.version.Minor.ToString("D2", CultureInfo.InvariantCulture));
            }

            result.Sort();

            //Fill the supported verions list based on bug 13507
            int count = result.Count;
            // Fills every value between neighbouring entries by numeric steps; for example 0102
            // and 0105 add 0102, 0103 and 0104. count is read before the loop, so only the
            // original entries are walked, and appended values sit after them without moving
            // result[i + 1]. A single version gets no filling.
            for (int i = 0; i < count && count > 1; i++)
            {
                int digital = int.Parse(result[i], CultureInfo.InvariantCulture);

                while (count > i + 1 && digital < int.Parse(result[i + 1], CultureInfo.InvariantCulture))
                {
                    result.Add((digital).ToString("D4", CultureInfo.InvariantCulture));
                    digital = digital + 1;
                }
            }

            // Sorting again puts the filled values in order, and the fixed four-digit width makes
            // string order match numeric order. Distinct drops the copy that each loop adds of the
            // value it started from.
            result.Sort();
            return result.Distinct().ToList();
        }

        #endregion
    }
}
