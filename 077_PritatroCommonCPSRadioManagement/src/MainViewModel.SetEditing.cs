/*
 * Carries out the set editing actions of the configuration editor's main view model: adding,
 * deleting, copying, assigning, moving and editing sets, both for the active set category and for
 * embedded set categories shown in list boxes. Each action hands the model change to a command on
 * ServiceProxy.CommandHandler, then refreshes the CanExecute state of the commands whose
 * availability may depend on the result. For top-set categories it also publishes events so that
 * the tree view's active node follows the change. Actions that leave the current editor first call
 * IsLeavingGridEditorCancelled, which can stop the action or, through its ref flag, let it go on
 * while skipping the model change. Most handlers pass exceptions to ExceptionHandler.Receive
 * instead of letting them escape, and the shared noNeedToShowFields flag is reset at the end of
 * AddSet and AddEmbeddedSet.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    using Infrastructure;
    using Controls;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;

    public partial class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// Adds one set to an embedded category without a leave-editor check and without reading
        /// the result of PreAddOneSet, so the command states are refreshed whatever that command
        /// returned.
        /// </summary>
        private void AddEmbeddedSet(SetCategory setCategory)
        {
            try
            {
                // The category goes to the command as the single element of an object array, which
                // is the parameter shape PreAddOneSet is called with in AddSet as well.
                ServiceProxy.CommandHandler.PreAddOneSet.Execute(new object[] { setCategory });

                // The set count of the category may have changed, and that decides whether adding
                // more, deleting, copying or moving is possible, so every list box command that
                // depends on it is re-queried.
                AddEmbeddedSetCommand.RaiseCanExecuteChanged();
                DeleteEmbeddedSetsCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                PrepareShowCopyEmbeddedSetsCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
            finally
            {
                // Cleared in finally so that a request to suppress the field view cannot carry
                // over into a later AddSet, even when the command throws.
                noNeedToShowFields = false;
            }
        }

        /// <summary>
        /// Adds one set to the active category and, when the add produced a different active set,
        /// opens that set's fields, unless suppression was requested through noNeedToShowFields or
        /// the reduce-shareable-set mode is on.
        /// </summary>
        private void AddSet()
        {
            try
            {

                //if in the grid is editor need to cancel for all actions
                bool isLeavingTreeViewAllowed = true;
                // A true result means the user cancelled and nothing happens; a false result with
                // the flag cleared means the action goes on but the add itself is skipped.
                if (IsLeavingGridEditorCancelled(Configuration.ActiveSetCategory, ref isLeavingTreeViewAllowed))
                {
                    return;
                }

                // Captured before the add so that the later comparison can tell whether
                // PreAddOneSet switched the active set; for example, A active before and new set B
                // active after gives A != B, so the fields of B are shown.
                Set lastActiveSet = Configuration.ActiveSetCategory.ActiveSet;
                if (isLeavingTreeViewAllowed)
                {
                    // A false result means no set was added, so the method returns without
                    // clearing the selection or refreshing any command.
                    if ((bool)ServiceProxy.CommandHandler.PreAddOneSet.Execute(new object[] { Configuration.ActiveSetCategory }) == false)
                    {
                        return;
                    }

                    //to update the active node for sets tree view when add in set list editor
                    if (Configuration.ActiveSetCategory.IsTopSet == true)
                    {
                        // Publishes the new active set so the sets tree view moves its active node
                        // to the node that was just added.
                        EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(
                            Configuration.ActiveSetCategory.ActiveSet);
                    }
                }

                // Cleared also when the leave check skipped the add, so the selection is dropped
                // in both cases.
                SelectedSets.Clear();

                AddSetCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                AddTopSetCommand.RaiseCanExecuteChanged();
                CloseTopSetCommand.RaiseCanExecuteChanged();

                //if need to set no need to show the fields and this parameter must be set to false at last
                if (noNeedToShowFields == true)
                {
                    // Consumes the suppression request without opening the fields; the finally
                    // block would clear it anyway.
                    noNeedToShowFields = false;
                }
                else if (Configuration.ActiveSetCategory.ActiveSet != null && lastActiveSet != Configuration.ActiveSetCategory.ActiveSet && !RuntimeInfo.IsReduceShareableSetMode)
                {
                    // Reached only when a non-null set other than the previous one became active
                    // and the reduce-shareable-set mode is off.
                    IsShowingFields = true;
                }
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
            finally
            {
                noNeedToShowFields = false;
            }
        }

        /// <summary>
        /// Behaves exactly like AddSet; AddSet itself refreshes both AddSetCommand and
        /// AddTopSetCommand.
        /// </summary>
        private void AddTopSet()
        {
            AddSet();
        }

        /// <summary>
        /// Hides the fields only while they are showing; when they are not, the method does
        /// nothing.
        /// </summary>
        private void CloseTopSet()
        {
            if (IsShowingFields)
            {
                // Only a top-set category with unsaved changes asks the user, and a cancel keeps
                // the fields open; in all other cases the fields are hidden at once.
                if (IsDirty(Configuration.ActiveSetCategory) && Configuration.ActiveSetCategory.IsTopSet)
                {
                    bool isLeavingSetCancelled = IsLeavingSetCancelled();
                    if (isLeavingSetCancelled)
                    {
                        return;
                    }
                }

                HideFields();
            }
            else
            {
                // do nothing
            }
        }

        /// <summary>
        /// Removes the selected sets of the given category; the leave-editor check runs only for
        /// top-set categories, so for other categories the flag stays true and the removal always
        /// runs.
        /// </summary>
        private void DeleteEmbeddedSets(SetCategory setCategory)
        {
            try
            {
                bool isLeavingTreeViewAllowedStatus = true;
                if (setCategory.IsTopSet)
                {
                    if (IsLeavingGridEditorCancelled(setCategory, ref isLeavingTreeViewAllowedStatus))
                        return;
                }

                if (isLeavingTreeViewAllowedStatus)
                {
                    // The wait cursor is disposed when the using block ends, which also covers the
                    // early return and an exception.
                    using (new WaitCursor())
                    {
                        // The category and its own SelectedSets go to RemoveSetCommand; a false
                        // result returns before the selection is cleared or any command is
                        // refreshed.
                        if ((bool)ServiceProxy.CommandHandler.RemoveSetCommand.Execute(
                            new object[] { setCategory, setCategory.SelectedSets }) == false)
                        {
                            return;
                        }

                        // ActiveSet is cleared only when both the active category and the given
                        // category are top sets, and the event then makes the tree view select the
                        // category node in place of a set node.
                        if (Configuration.ActiveSetCategory.IsTopSet && setCategory.IsTopSet)
                        {
                            Configuration.ActiveSetCategory.ActiveSet = null;
                            EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(
                                Configuration.ActiveSetCategory);
                        }
                    }
                }

                // Runs also when the leave check let the action go on without removing anything.
                setCategory.SelectedSets.Clear();

                AddSetCommand.RaiseCanExecuteChanged();
                AddEmbeddedSetCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                EditEmbeddedSetCommand.RaiseCanExecuteChanged();
                DeleteEmbeddedSetsCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
                PrepareShowCopyEmbeddedSetsCommand.RaiseCanExecuteChanged();
                PrepareShowEmbeddedSetRelatedSetsCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Removes sets for a list box with no leave check and no use of the result; paras[0] and
        /// paras[1] are forwarded as the category and the set list, so the array needs at least two
        /// elements, and any further elements are dropped.
        /// </summary>
        private void DeleteEmbeddedSetsForListBox(object[] paras)
        {
            try
            {
                ServiceProxy.CommandHandler.RemoveSetCommand.Execute(new object[] { paras[0], paras[1] });

                AddEmbeddedSetCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                EditEmbeddedSetCommand.RaiseCanExecuteChanged();
                DeleteEmbeddedSetsForListBoxCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
                PrepareShowCopyEmbeddedSetsCommand.RaiseCanExecuteChanged();
                PrepareShowEmbeddedSetRelatedSetsCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Works like DeleteEmbeddedSets for the active category, but always runs the leave check
        /// and removes the sets held in selectedSets.
        /// </summary>
        private void DeleteSets()
        {
            try
            {
                //if in the grid is editor need to cancel for all actions
                bool isLeavingTreeViewAllowedStatus = true;
                if (IsLeavingGridEditorCancelled(Configuration.ActiveSetCategory, ref isLeavingTreeViewAllowedStatus))
                {
                    return;
                }

                if (isLeavingTreeViewAllowedStatus)
                {
                    using (new WaitCursor())
                    {
                        if ((bool)ServiceProxy.CommandHandler.RemoveSetCommand.Execute(new object[] { Configuration.ActiveSetCategory, selectedSets }) == false)
                        {
                            return;
                        }

                        // For a top-set category the removed set may be the displayed one, so
                        // ActiveSet is cleared and the tree view is told to select the category
                        // node.
                        if (Configuration.ActiveSetCategory.IsTopSet == true)
                        {
                            Configuration.ActiveSetCategory.ActiveSet = null;
                            EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(
                                Configuration.ActiveSetCategory);
                        }
                    }
                }

                SelectedSets.Clear();

                AddSetCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                AddTopSetCommand.RaiseCanExecuteChanged();
                CloseTopSetCommand.RaiseCanExecuteChanged();
                // Assigning sets and copying sets from the configuration depend on which sets
                // remain, so their commands are re-queried together with the add and close
                // commands.
                PrepareAssignSetsCommand.RaiseCanExecuteChanged();
                PrepareCopySetsFromConfigurationCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Removes only the active set, wrapped in a one-element list, with no leave-editor check.
        /// </summary>
        private void DeleteSetFromTree()
        {
            try
            {
                using (new WaitCursor())
                {
                    var activeSet = Configuration.ActiveSetCategory.ActiveSet;
                    if ((bool)ServiceProxy.CommandHandler.RemoveSetCommand.Execute(
                        new object[] { Configuration.ActiveSetCategory, new List<Set>() { Configuration.ActiveSetCategory.ActiveSet } }) == false)
                    {
                        return;
                    }

                    // Fields are hidden and ActiveSet cleared only after a successful removal;
                    // when the command returns false, both stay as they were.
                    IsShowingFields = false;
                    Configuration.ActiveSetCategory.ActiveSet = null;
                    EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(
                        Configuration.ActiveSetCategory);
                }
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// After the changes are discarded the set order may differ, so the move commands are
        /// re-queried.
        /// </summary>
        private void DiscardChanges()
        {
            DoDiscardChanges();
            MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
            MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
        }

        //before edit one set must check whether have leaving the editor(have saved the editing or not)
        private void EditSet()
        {
            // Opens the fields of the first selected set after the leave check; SelectedSets must
            // hold at least one set, and any further sets are ignored.
            bool isLeavingTreeViewAllowedStatus = true;
            if (IsLeavingGridEditorCancelled(Configuration.ActiveSetCategory, ref isLeavingTreeViewAllowedStatus))
            {
                return;
            }

            if (isLeavingTreeViewAllowedStatus == true)
            {
                Configuration.ActiveSetCategory.ActiveSet = SelectedSets[0];
                IsShowingFields = true;
            }
        }

        /// <summary>
        /// The parameter array is forwarded unchanged to EditSetColumnCommand.
        /// </summary>
        private void EditSetColumn(object[] paras)
        {
            try
            {
                ServiceProxy.CommandHandler.EditSetColumnCommand.Execute(paras);
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Like EditSet, but for a set chosen in an embedded list box; the chosen category also
        /// becomes the configuration's active category.
        /// </summary>
        private void EditEmbeddedSet(SetCategory setCategory)
        {
            bool isLeavingTreeViewAllowedStatus = true;
            if (IsLeavingGridEditorCancelled(setCategory, ref isLeavingTreeViewAllowedStatus))
            {
                return;
            }

            if (isLeavingTreeViewAllowedStatus == true)
            {
                //SetCategory active node is not selected when right click context menu on a listbox, so set active node here
                setCategory.ActiveSet = setCategory.SelectedSets[0];
                // ActiveSet is assigned first, so the category already carries the chosen set when
                // it becomes the active category and the fields are shown.
                Configuration.ActiveSetCategory = setCategory;
                IsShowingFields = true;
            }
        }

        /// <summary>
        /// The field list is passed as the single element of the parameter array.
        /// </summary>
        private void FillDown(IList<FieldBase> fields)
        {
            try
            {
                ServiceProxy.CommandHandler.FillDownCommand.Execute(new object[] { fields });
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Forwarded unchanged to the same FilterCommand that FilterWarningMessage calls with a
        /// filter string and a list of items.
        /// </summary>
        private void FilterInvalidResult(object[] para)
        {
            try
            {
                ServiceProxy.CommandHandler.FilterCommand.Execute(para);
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Filters the warning list by the configuration's current filter string.
        /// </summary>
        private void FilterWarningMessage()
        {
            try
            {
                ServiceProxy.CommandHandler.FilterCommand.Execute(new object[] { Configuration.WarningMessageFilterString, Configuration.Warnings });
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Sets e.IsCancelled only when the active category has unsaved changes and is either a top
        /// set or the editor is going back to the top-set category view; in every other case the
        /// argument is left untouched.
        /// </summary>
        private void HandleEditorClosing(SetEditorClosingRoutedEventArgs e)
        {
            if (IsDirty(Configuration.ActiveSetCategory))
            {
                if (Configuration.ActiveSetCategory.IsTopSet || e.IsGoBackTopSetCategoryView)
                {
                    e.IsCancelled = IsLeavingSetCancelled();
                }
            }
        }

        /// <summary>
        /// Used by CloseTopSet once its unsaved-changes check has passed.
        /// </summary>
        private void HideFields()
        {
            IsShowingFields = false;
        }

        /// <summary>
        /// Moves the first selected set of the given category down one place; SelectedSets must not
        /// be empty.
        /// </summary>
        private void MoveEmbeddedSetDown(SetCategory setCategory)
        {
            try
            {
                ServiceProxy.CommandHandler.MoveSetDown.Execute(new object[] { setCategory.SelectedSets[0] });

                //to update the active node for sets tree view when move down in set list editor
                if (setCategory.IsTopSet == true)
                {
                    // For a top-set category the tree view order changes as well, so its active
                    // node is moved to the set that was moved.
                    EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(setCategory.SelectedSets[0]);
                }

                // A set that reaches the first or last position changes whether moving up or down
                // is possible, so both move commands and the copy command are re-queried.
                MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
                PrepareShowCopyEmbeddedSetsCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Moves the first entry of selectedSets down one place in the active category.
        /// </summary>
        private void MoveSetDown()
        {
            try
            {
                ServiceProxy.CommandHandler.MoveSetDown.Execute(new object[] { selectedSets[0] });

                //to update the active node for sets tree view when move down in set list editor
                if (Configuration.ActiveSetCategory.IsTopSet == true)
                {
                    EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(selectedSets[0]);
                }

                // The parent category's ActiveSet is pointed at the moved set, so that set stays
                // the active one after the move.
                SetCategory setCategory = selectedSets[0].Parent as SetCategory;
                setCategory.ActiveSet = selectedSets[0];

                // Moving can bring the set to either end of the list, so both move commands are
                // re-queried.
                MoveSetUpCommand.RaiseCanExecuteChanged();
                MoveSetDownCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Mirror of MoveEmbeddedSetDown that moves the first selected set up one place.
        /// </summary>
        private void MoveEmbeddedSetUp(SetCategory setCategory)
        {
            try
            {
                ServiceProxy.CommandHandler.MoveSetUp.Execute(new object[] { setCategory.SelectedSets[0] });

                //to update the active node for sets tree view when move up in set list editor
                if (setCategory.IsTopSet == true)
                {
                    EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(setCategory.SelectedSets[0]);
                }

                MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
                PrepareShowCopyEmbeddedSetsCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Mirror of MoveSetDown that moves the first selected set up one place and keeps it active
        /// in its parent category.
        /// </summary>
        private void MoveSetUp()
        {
            try
            {
                ServiceProxy.CommandHandler.MoveSetUp.Execute(new object[] { selectedSets[0] });

                //to update the active node for sets tree view when move up in set list editor
                if (Configuration.ActiveSetCategory.IsTopSet == true)
                {
                    EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(selectedSets[0]);
                }

                SetCategory setCategory = selectedSets[0].Parent as SetCategory;
                setCategory.ActiveSet = selectedSets[0];

                MoveSetUpCommand.RaiseCanExecuteChanged();
                MoveSetDownCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Navigates to the field named by a validation result path; the command receives the whole
        /// configuration so it can locate the set and field.
        /// </summary>
        private void NavigateToField(RfGuiPath rfGUIPath)
        {
            try
            {
                ServiceProxy.CommandHandler.NavigateToFieldByInvalidMessageCommand.Execute(
                    new object[] { Configuration, rfGUIPath });

                // When the target is a GuiResultItem flagged as an unloaded set, the assign, copy
                // and save commands are re-queried, since their availability can change after
                // navigating to such a set.
                if (rfGUIPath is GuiResultItem && (rfGUIPath as GuiResultItem).IsUnloadedSet)
                {
                    PrepareAssignSetsCommand.RaiseCanExecuteChanged();
                    PrepareCopySetsFromConfigurationCommand.RaiseCanExecuteChanged();
                    CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
                    CommandProxy.PrepareSaveAsSetInConfigurationCommand.RaiseCanExecuteChanged();
                }
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Starts adding several sets at once to the given category, then refreshes the list box
        /// commands and AddSetCommand, whose state can depend on the new set count.
        /// </summary>
        private void PrepareAddMultipleSets(SetCategory setCategory)
        {
            try
            {
                ServiceProxy.CommandHandler.PreBatchAddSetsCommand.Execute(new object[] { setCategory });

                AddEmbeddedSetCommand.RaiseCanExecuteChanged();
                DeleteEmbeddedSetsCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                PrepareShowCopyEmbeddedSetsCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
                AddSetCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Runs the assign-sets command for the active category and reports each newly present set
        /// to the tree view.
        /// </summary>
        private void PrepareAssignSets()
        {
            try
            {
                bool isLeavingTreeViewAllowedStatus = true;
                if (IsLeavingGridEditorCancelled(Configuration.ActiveSetCategory, ref isLeavingTreeViewAllowedStatus))
                {
                    return;
                }

                if (isLeavingTreeViewAllowedStatus)
                {
                    // A copy is taken because Sets is the live collection that the command
                    // changes; a plain reference would compare the list with itself.
                    ObservableCollection<Set> lastSets = new ObservableCollection<Set>(Configuration.ActiveSetCategory.Sets);
                    ServiceProxy.CommandHandler.PrepareAssignSetsCommand.Execute(new object[] { Configuration.ActiveSetCategory });

                    //update the tree view
                    ObservableCollection<Set> excludedSets = Configuration.ActiveSetCategory.Sets;
                    foreach (var excludedSet in excludedSets)
                    {
                        // Each set missing from the snapshot is new; for example, {A, B} before
                        // and {A, B, C} after publishes only C, and only when the category is a
                        // top set.
                        if (!lastSets.Contains(excludedSet) && Configuration.ActiveSetCategory.IsTopSet == true)
                        {
                            EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(excludedSet);
                        }
                    }
                }

                // Refreshed also when the leave check skipped the assignment, and the save
                // commands are included because the configuration may now have unsaved changes.
                AddSetCommand.RaiseCanExecuteChanged();
                AddTopSetCommand.RaiseCanExecuteChanged();
                CloseTopSetCommand.RaiseCanExecuteChanged();
                DiscardChangesCommand.RaiseCanExecuteChanged();
                DeleteSetsCommand.RaiseCanExecuteChanged();
                EditSetCommand.RaiseCanExecuteChanged();
                PrepareAssignSetsCommand.RaiseCanExecuteChanged();
                PrepareCopySetsFromConfigurationCommand.RaiseCanExecuteChanged();
                CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
                CommandProxy.PrepareSaveAsSetInConfigurationCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Same pattern as PrepareAssignSets, but with the command that copies sets from another
        /// configuration into the active category.
        /// </summary>
        private void PrepareCopySetsFromConfiguration()
        {
            try
            {
                bool isLeavingTreeViewAllowedStatus = true;
                if (IsLeavingGridEditorCancelled(Configuration.ActiveSetCategory, ref isLeavingTreeViewAllowedStatus))
                {
                    return;
                }

                if (isLeavingTreeViewAllowedStatus)
                {
                    // The snapshot lets the loop below pick out only the sets that the copy added.
                    ObservableCollection<Set> lastSets = new ObservableCollection<Set>(Configuration.ActiveSetCategory.Sets);
                    ServiceProxy.CommandHandler.PrepareCopySetsFromConfigurationCommand.Execute(new object[] { Configuration.ActiveSetCategory });

                    //update the tree view
                    ObservableCollection<Set> excludedSets = Configuration.ActiveSetCategory.Sets;
                    foreach (var excludedSet in excludedSets)
                    {
                        if (!lastSets.Contains(excludedSet) && Configuration.ActiveSetCategory.IsTopSet == true)
                        {
                            EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(excludedSet);
                        }
                    }
                }

                AddSetCommand.RaiseCanExecuteChanged();
                AddTopSetCommand.RaiseCanExecuteChanged();
                CloseTopSetCommand.RaiseCanExecuteChanged();
                DiscardChangesCommand.RaiseCanExecuteChanged();
                DeleteSetsCommand.RaiseCanExecuteChanged();
                EditSetCommand.RaiseCanExecuteChanged();
                PrepareAssignSetsCommand.RaiseCanExecuteChanged();
                PrepareCopySetsFromConfigurationCommand.RaiseCanExecuteChanged();
                CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
                CommandProxy.PrepareSaveAsSetInConfigurationCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Adds copies of the selected sets of the given category with no leave-editor check,
        /// passing the category and its selection to the command.
        /// </summary>
        private void PrepareAddOneEmbeddedSetCopies(SetCategory setCategory)
        {
            try
            {
                ServiceProxy.CommandHandler.PrepareAddOneSetCopiesCommand.Execute(new object[] { setCategory, setCategory.SelectedSets });

                AddSetCommand.RaiseCanExecuteChanged();
                AddEmbeddedSetCommand.RaiseCanExecuteChanged();
                DeleteEmbeddedSetsCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                PrepareShowCopyEmbeddedSetsCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Receive(e);
            }
        }
    }
}
