/*
 * Shows a dialog listing the sets that refer to one selected set. CanExecute needs a single
 * argument holding a list of exactly one Set. For a non-shareable set, ExecuteCmd scans every set
 * under the document's top categories. It matches the owners of the record's refer fields by
 * top-record UUID, and GetRealBLRecord swaps force-load target types for their host record first.
 * For a shareable set it asks ConfigEditorService. A new shareable set also gets its top-level set
 * added when that set type has refer fields to it.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    using BL.Core;
    using BL.Core.Interface;

    internal class PrepareShowRelatedSetsCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            try
            {

                if (paras == null || paras.Length != 1)
                {
                    return false;
                }

                // An argument that is not an IList<Set> yields null; the exception from Count is
                // caught, logged and gives false.
                IList<Set> sets = paras[0] as IList<Set>;
                return sets.Count == 1;
            }
            catch (Exception ex)
            {
                Logger.WriteEventEntry(ex, Pritatro.Common.LogUtility.LoggingLevel.All);
                return false;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // ExecuteCmd relies on CanExecute having confirmed a one-item list; it does no checks
            // of its own.
            IList<Set> items = paras[0] as IList<Set>;
            ShowRelatedSetsContext context = new ShowRelatedSetsContext();
            Set currentSet = items[0];
            var topSet = ConfigEditorUtility.GetTopLevelSet(currentSet);

            ObservableCollection<Set> relativeSets;
            //any shareable could be show related sets, including single set
            if (!ConfigEditorUtility.IsShareableSet(currentSet.SetType))
            {
                Configuration config = ConfigEditorUtility.GetConfiguration(currentSet);
                // Flattens the sets of every top-level category into one sequence for the UUID
                // lookup.
                var allSetsInDoc = config.TopSetCategories.Select(sg => sg.Sets).SelectMany(x => x);

                relativeSets = GetSetsReferingThisSetFromDoc(currentSet, allSetsInDoc);
            }
            else
            {
                relativeSets = ConfigEditorService.GetSetsReferingThisSet(currentSet);

                // Add the refer sets which the sets are not created in the setEditor, but from ASK/attribute file
                if (currentSet.IsNew)
                {
                    var refFields = currentSet.BLRecord.ListAllReferFieldsInSet(topSet.SetType);
                    if (refFields != null && refFields.Count > 0)
                    {
                        // Matching by Name keeps the top-level set from being added twice.
                        bool bIsTopSetInRelativeSets = relativeSets.Any(p => p.Name == topSet.Name);
                        if (!bIsTopSetInRelativeSets)
                        {
                            relativeSets.Add(topSet);
                        }
                    }
                }
            }
            
            context.Set = currentSet;
            context.RelatedSets = relativeSets;

            Interaction.ShowRelatedSetsDialog(context);
            // The dialog is the only output; the command result is always null.
            return null;
        }

        private ObservableCollection<Set> GetSetsReferingThisSetFromDoc(Set set, IEnumerable<Set> allSets)
        {
            ObservableCollection<Set> sets = new ObservableCollection<Set>();
            // For force-load set types this is the host record, so the refer fields searched
            // belong to the host rather than the set's own record.
            var record = GetRealBLRecord(set);
            if (record != null)
            {
                var refFields = record.ListAllReferFields();
                foreach (var refField in refFields)
                {
                    var targetRecord = refField.Parent as BLRecord;
                    if (targetRecord != null)
                    {
                        // Matching on the referring record's TopRecord UUID maps a nested record
                        // back to the top-level set that contains it.
                        Set parentSet = allSets.Where(s => s.BLRecord.UUID == targetRecord.TopRecord.UUID).FirstOrDefault();

                        // Several refer fields inside the same top-level set add that set only
                        // once.
                        if (!sets.Contains(parentSet))
                        {
                            sets.Add(parentSet);
                        }
                    }
                }
            }
            return sets;
        }

        private BLRecord GetRealBLRecord(Set set)
        {
            var forceLoadMap = ForceLoadSetMap.GetInstance();
            if (forceLoadMap.IsTargetSetType(set.SetType))
            {
                var forceLoadSetTypeInfo = forceLoadMap.GetHostSetTypeInfo(set.SetType);
                string hostRefFieldName = forceLoadSetTypeInfo.ReffieldName;
                var refFields = set.BLRecord.ListAllReferFields();
                // First throws when no refer field has the host field name; nothing here catches
                // it.
                var refField = refFields.First(a => a.Name == hostRefFieldName);
                // The record that owns the named refer field is treated as the real record.
                return refField.Parent as BLRecord;
            }
            else
            {
                return set.BLRecord as BLRecord;
            }
        }
    }
}
