/*
 * Keeps two lists of build-code records in step with the feature chosen for a control head button.
 * Each helper takes the embedded list recset from the first control head record and filters it by
 * button id. It then records its changes as add, modify or delete steps on the caller's container
 * task, rather than editing fields directly. When the button's feature matches, a record for that
 * button is created or re-pointed to the given index. Otherwise every record for that button is
 * removed.
 */
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    public class BcoConstraintHelper
    {
        /// <summary>
        /// With the default acFeature of 207, a featureId of 207 makes sure the button has a record
        /// carrying indexUiValue. Any other featureId, for example 0, deletes all of the button's
        /// records.
        /// </summary>
        public static void UpdateRelayPatternBco(SeldeTro.UndoRedo.ContainerTask task, ControlHeadO9Recset controlHeadO9Recset, int featureId, int buttonId, string indexUiValue, int acFeature = 207)
        {
            // If section 10620 carries no embedded recset, or one of another type, the method
            // returns without adding any step.
            RelayPatternBCOListListInnerRecset relayPatternBCOListListInnerRecset = controlHeadO9Recset[0][10620].EmbeddedRecset as RelayPatternBCOListListInnerRecset;

            if (relayPatternBCOListListInnerRecset == null)
            {
                return;
            }

            // The matches are copied into a list up front, so the steps queued below work from
            // this snapshot rather than the live recset.
            List<FeatureNode> relayPatternBuildCodes = relayPatternBCOListListInnerRecset
                .Where(r => ((RelayPatternBCOListListInner)r).RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value == buttonId).ToList();

            if (featureId == acFeature) // enable {Selected}
            {
                if (relayPatternBuildCodes.Count == 0) // no button with this type is easyaccess button {new button}
                {
                    // The record is created from the recset's default template before the button
                    // id and index are set on it.
                    task.AddTask(new AddRecordTask(relayPatternBCOListListInnerRecset.CreateDefaultRecord()));
                    // This reads the entry at the last index as the new record. If that entry is
                    // not the expected type, the method stops after the add step.
                    RelayPatternBCOListListInner relayPatternBCOListListInner = relayPatternBCOListListInnerRecset[relayPatternBCOListListInnerRecset.Count - 1] as RelayPatternBCOListListInner;
                    if (relayPatternBCOListListInner == null)
                    {
                        return;
                    }

                    // Writing the button id is what lets a later call find this record in the
                    // filter above.
                    task.AddTask(new ModifyDataTask<int>(relayPatternBCOListListInner.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661, buttonId));
                    task.AddTask(new ModifyRecRefDataTask(relayPatternBCOListListInner.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707, indexUiValue));
                }
                else // button is already there with this feature value {modify}
                {
                    // When several records share the button id, only the last one has its index
                    // changed here. The disable branch, by contrast, deletes them all.
                    RelayPatternBCOListListInner relayPatternBCO = relayPatternBuildCodes.Last() as RelayPatternBCOListListInner;
                    if (relayPatternBCO != null)
                    {
                        task.AddTask(new ModifyRecRefDataTask(relayPatternBCO.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707, indexUiValue));
                    }
                }
            }
            else // disable
            {
                foreach (FeatureNode relayPatternBco in relayPatternBuildCodes)
                {
                    task.AddTask(new DeleteRecordTask(relayPatternBco));
                }
            }
        }
        
        /// <summary>
        /// Works like UpdateRelayPatternBco, but on section 10622 with a default acFeature of 227.
        /// It takes the index as a field and writes that field's UIValue.
        /// </summary>
        public static void UpdateActionConsolidationBco(SeldeTro.UndoRedo.ContainerTask task, ControlHeadO9Recset controlHeadO9Recset, int featureValue, int buttonId, AcpRecRefField index, int acFeature = 227)
        {
            ConsolidatedActionBCOListInnerRecset consolidatedActionBCOListInnerRecset = controlHeadO9Recset[0][10622].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset;

            if (consolidatedActionBCOListInnerRecset == null)
            {
                return;
            }

            // This is a snapshot of the records for this button, taken before any step is queued.
            List<FeatureNode> consolidatedActionBuildCodes = consolidatedActionBCOListInnerRecset
                .Where(r => ((ConsolidatedActionBCOListInner)r).ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value == buttonId).ToList();

            if (featureValue == acFeature) // enable {Selected}
            {
                if (consolidatedActionBuildCodes.Count == 0) // no button with this type is easyaccess button {new button}
                {
                    task.AddTask(new AddRecordTask(consolidatedActionBCOListInnerRecset.CreateDefaultRecord()));
                    ConsolidatedActionBCOListInner consolidatedActionBCOListInner = consolidatedActionBCOListInnerRecset[consolidatedActionBCOListInnerRecset.Count - 1] as ConsolidatedActionBCOListInner;
                    if (consolidatedActionBCOListInner == null)
                    {
                        return;
                    }

                    task.AddTask(new ModifyDataTask<int>(consolidatedActionBCOListInner.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666, buttonId));
                    task.AddTask(new ModifyRecRefDataTask(consolidatedActionBCOListInner.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, index.UIValue));
                }
                else // button is already there with this feature value {modify}
                {
                    // With duplicates, only the last matching record is re-pointed to the new
                    // index.
                    ConsolidatedActionBCOListInner consolidatedActionBCOListInner = consolidatedActionBuildCodes.Last() as ConsolidatedActionBCOListInner;
                    if (consolidatedActionBCOListInner != null)
                    {
                        task.AddTask(new ModifyRecRefDataTask(consolidatedActionBCOListInner.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, index.UIValue));
                    }
                }
            }
            else // disable
            {
                // Zero matches queue nothing, so disabling a button that has no record does
                // nothing.
                foreach (FeatureNode consolidatedActionBuildCode in consolidatedActionBuildCodes)
                {
                    task.AddTask(new DeleteRecordTask(consolidatedActionBuildCode));
                }
            }
        }
    }
}
