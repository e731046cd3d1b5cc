using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Command that imports talkgroup records from the contact sets chosen in the configuration
    /// view into one dispatch set.
    /// </summary>
    class SelectSetsFromConfigurationCommand : ConfigEditorCommandBase
    {
        /// <summary>
        /// UI command adaptor 
        /// </summary>
        /// <param name="paras"> paras[0] is SelectSetsFromConfigurationContext, store the view model.
        ///                      paras[1] is Tg set name, one tg set for import all
        /// </param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            // Exactly two parameters are expected: the context holding the view model, and the
            // name of the dispatch set that receives every imported record.
            if (paras == null || paras.Length != 2)
            {
                Debug.Assert(false, "parameter error");
                return false;
            }

            SelectSetsFromConfigurationContext context = paras[0] as SelectSetsFromConfigurationContext;
            if (context == null)
                return false;

            string selectedDispatchSetName = paras[1] as string;
            // Without a target set name there is nothing to import into, so the command stays
            // disabled.
            if (string.IsNullOrEmpty(selectedDispatchSetName))
                return false;

            IList<Set> selectedSets = context.SelectedSets;

            // No set is selected, cannot import
            if (context.SelectedSets == null || context.SelectedSets.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// UI Command for Import TGSA records
        /// </summary>
        /// <param name="paras">
        ///                      paras[0] is SelectSetsFromConfigurationContext, store the view model.
        ///                      paras[1] is Tg set name, one tg set for import all
        /// </param>
        /// <returns>false if there is nothing to import, otherwise true</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            // ExecuteCmd relies on CanExecute having checked both parameters and does no null
            // checks of its own.
            SelectSetsFromConfigurationContext context = paras[0] as SelectSetsFromConfigurationContext;

            string selectedDispatchSetName = paras[1] as string;

            ObservableCollection<Set> selectedSets = context.SelectedSets;

            ObservableCollection<KeyValuePair<string, int>> selectedDGs = this.GetSelectDigitalGroupCallIDs(selectedSets);

            // The selected pairs are handed back through the context before any records are built,
            // so the caller sees them even when the import turns out to be empty.
            context.ReturnData = selectedDGs;

            IList<PCRManageSystemTGSAInfo> tgsaRecords = context.GenerateTGSARecords(selectedDispatchSetName, selectedDGs);
            ImportTGSARecordsFromContactsBatchOp operation
                = new ImportTGSARecordsFromContactsBatchOp(ref tgsaRecords,selectedDispatchSetName);
            // The batch runs only when records exist. An empty list shows a notice and returns
            // false, which the caller treats like a cancel.
            if (tgsaRecords.Count > 0)
            {
                this.ExecuteBatchOp<PCRManageSystemTGSAInfo>(operation);
            }
            else
            {
                Interaction.ShowNotificationDialog(Resources.RMC_ImportTGSAFromContacts_Empty, Resources.Validator_MessageBox_Caption); 
                return false;//多为空按取消处理
            }
            return true;
        }

        /// <summary>
        /// Collects one (contact name, call ID) pair per digital call whose dependent field equals
        /// the TGSA constant value. Duplicate IDs are kept, and a null set list gives an empty
        /// collection.
        /// </summary>
        private ObservableCollection<KeyValuePair<string, int>> GetSelectDigitalGroupCallIDs(ObservableCollection<Set> SelectedSets)
        {
            ObservableCollection<KeyValuePair<string, int>> selectedDGsDict = new ObservableCollection<KeyValuePair<string, int>>();

            if (SelectedSets != null)
            {
                foreach (Set selectedSet in SelectedSets)
                {
                    // Sets with no fields are skipped before their record children are read.
                    if (selectedSet.Fields.Count > 0)
                    {
                        IRecSet dgCalls = selectedSet.BLRecord.GetChild("DigitalCalls") as IRecSet;
                        string contactName = (selectedSet.BLRecord.GetChild("ContactName") as IStrField).Value;

                        foreach (var item in dgCalls)
                        {
                            string callType = (item.GetField(TGSAConst.DependFieldNameValuePair.Key) as IListField).Value;
                            // Calls of any other type are ignored.
                            if (callType.Equals(TGSAConst.DependFieldNameValuePair.Value))
                            {
                                int dgCallID = (item.GetField("DU_CALLLSTID") as IIntegerField).Value;
                                var selectedDG = new KeyValuePair<string, int>(contactName, dgCallID);
                                selectedDGsDict.Add(selectedDG);
                            }
                        }
                    }
                }
            }
            return selectedDGsDict;
        }


        /// <summary>
        /// inherit from base class, don't have action doc for this command?
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override BL.Core.Interface.IBLDocument GetActionBLDocument(params object[] paras)
        {
            // This command has no action document.
            return null;
        }

        /// <summary>
        /// Inherit from base class, no useful
        /// </summary>
        /// <param name="paras"></param>
        public override void RefreshAferRollBack(params object[] paras)
        {
        }
    }
}
