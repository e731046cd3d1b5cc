/*
 * Applies the set a user picked in the reference-field browser to the selected query condition.
 * When no deeper selection is needed, the set's ID and display name are stored in ValueChoiceMap.
 * The value dropdown is then rebuilt from that map, and the condition's UI and DB values are set.
 * Otherwise the chosen set's ID becomes the context's ParentID for the next browse level, and the
 * context is returned either way.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class BrowseSetForRefFieldCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            SelectSetForDataMiningContext context = paras[0] as SelectSetForDataMiningContext;
            Set selectedObject = context.SelectedSet;
            if (selectedObject == null)
            {
                return false;
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {

            SelectSetForDataMiningContext context = paras[0] as SelectSetForDataMiningContext;

            QueryCondition selectedQueryCondition = context.SelectedQueryCondition;

            // The validator is detached while the condition's properties are rewritten and
            // reattached just before returning.
            IUIModelValidate validatorbk = selectedQueryCondition.Validator;
            selectedQueryCondition.Validator = null;

            string currentSelectedSetName = context.RefField.GetReferredDisplaySetName(context.SelectedSet);

            if (!context.IsFurtherSelectionNeeded)
            {
                //Save the choice
                if (!selectedQueryCondition.ValueChoiceMap.ContainsKey(context.SelectedSet.ID.ToString()))
                {
                    // Keys are the set ID as a string, so choosing the same set again overwrites
                    // its display name instead of adding a second entry.
                    selectedQueryCondition.ValueChoiceMap.Add(context.SelectedSet.ID.ToString(), currentSelectedSetName);
                }
                else
                {
                    selectedQueryCondition.ValueChoiceMap[context.SelectedSet.ID.ToString()] = currentSelectedSetName;
                }

                // Update the available values
                System.Collections.ObjectModel.ObservableCollection<String> valueItemSource = new System.Collections.ObjectModel.ObservableCollection<string>(selectedQueryCondition.ValueChoiceMap.Values.ToList());
                // The action entry is appended after all remembered set names, so it sits last in
                // the dropdown.
                valueItemSource.Add(Resources.RMC_Action_Show_Sets);

                selectedQueryCondition.AvailableValues = valueItemSource;

                selectedQueryCondition.ValueUI = currentSelectedSetName;
                // ValueUI holds the display name shown to the user, while ValueDB holds the set ID
                // string.
                selectedQueryCondition.ValueDB = context.SelectedSet.ID.ToString();
                selectedQueryCondition.FieldLocation = FieldLocation.New;
            }
            else
            {
                // Nothing is saved to the condition on this path; the chosen set becomes the
                // parent for the next level of browsing.
                context.ParentID = context.SelectedSet.ID;
            }

            selectedQueryCondition.Validator = validatorbk;

            return context;
        }
    }
}
