/*
 * Backs a popup for editing SAC site selection plans: Prism delegate commands create, delete and
 * save plans and move sites between a plan's available and selected lists. All state lives in the
 * PCRSACSelSiteContext passed in. The two selection-changed commands copy the list-box highlights
 * into it, and the move commands read them from there. After each change the handlers call
 * RaiseCanExecuteChanged so bound buttons re-query their can-execute methods. Saving validates
 * every plan, then sends only changed and removed plans to the local service in one batch and
 * closes the popup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    /// <summary>
    /// PopoupViewModelBase supplies the ServiceProxy used when saving and the CloseCommand run
    /// after a successful save.
    /// </summary>
    public class SACSiteSelectionViewModel : PopoupViewModelBase
    {

        #region Member Variables

        /// <summary>
        /// Names accepted during the current save pass. IsSiteSelectionValid checks this list for
        /// duplicates and appends each valid name, and SaveSiteListPlan recreates the list before
        /// every pass.
        /// </summary>
        private List <string> siteSelectionNames;
     
        #endregion

        #region ctor
        public SACSiteSelectionViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, PCRSACSelSiteContext siteContext)
            : base(eventAggregator, serviceProxy)
        {  
            // siteContext is dereferenced at once, so it must not be null; the subscription lets
            // any property change on the context refresh the add-all, remove-all, delete and
            // rename commands.
            SiteListPlan = siteContext;
            SiteListPlan.PropertyChanged += SiteListPlan_PropertyChanged;

            // Bound controls only re-query a can-execute method when the matching
            // RaiseCanExecuteChanged is called, which is why the handlers below raise it after
            // each change to the lists or highlights.
            AddSitesCommand = new DelegateCommand(AddSites, CanAddSites);
            AddAllSitesCommand = new DelegateCommand(AddAllSites, CanAddAllSites);
            AvailableSelectionChangedCommand = new DelegateCommand<List<UIModelBase>>(AvailableSelectionChanged);
            SaveSiteListPlanCommand = new DelegateCommand(SaveSiteListPlan, CanSaveSiteListPlan);
            RemoveSitesCommand = new DelegateCommand(RemoveSites, CanRemoveSites);
            RemoveAllSitesCommand = new DelegateCommand(RemoveAllSites, CanRemoveAllSites);
            SelectedSelectionChangedCommand = new DelegateCommand<List<UIModelBase>>(SelectedSelectionChanged);
            DeleteSiteSelectPlanCommand = new DelegateCommand(DeleteSiteSelectPlan, CanDeleteSiteSelectPlan);
            // Both add-plan commands share CanAddSiteSelectPlan, which always returns true, so
            // they stay enabled.
            AddRFSiteSelectionCommand = new DelegateCommand(AddRadioFeatureSiteSelection, CanAddSiteSelectPlan);
            AddGWSiteSelectionCommand = new DelegateCommand(AddGatewaySiteSelection , CanAddSiteSelectPlan);
            // Rename can execute only while a plan is current; its can-execute check ignores the
            // string argument.
            RenameSiteSelectPlanCommand = new DelegateCommand<string>(RenameSiteSelectPlan, CanRenameSiteSelectPlan);

        }

        #endregion

        /// <summary>
        /// SiteSelectionListPlan
        /// </summary>
        public PCRSACSelSiteContext SiteListPlan
        {
            get;
            private set;
        }

        #region AddSites
        /// <summary>
        /// AddSitesCommand
        /// </summary>
        public DelegateCommand AddSitesCommand
        {
            get;
            private set;
        }
        #endregion

        #region AddAllSites
        /// <summary>
        /// AddAllSitesCommand
        /// </summary>
        public DelegateCommand AddAllSitesCommand
        {
            get;
            private set;
        }
        #endregion

        #region AvailableSelectionChanged
        /// <summary>
        /// AvailableSelectionChangedCommand
        /// </summary>
        public DelegateCommand<List<UIModelBase>> AvailableSelectionChangedCommand
        {
            get;
            private set;
        }

       #endregion

        #region SaveSiteListPlan
        /// <summary>
        /// SaveSiteListPlanCommand
        /// </summary>
        public DelegateCommand SaveSiteListPlanCommand
        {
            get;
            private set;
        }
        #endregion

        #region RemoveSites
        /// <summary>
        /// RemoveSitesCommand
        /// </summary>
        public DelegateCommand RemoveSitesCommand
        {
            get;
            private set;
        }
        #endregion

        #region RemoveAllSites
        /// <summary>
        /// RemoveAllSitesCommand
        /// </summary>
        public DelegateCommand RemoveAllSitesCommand
        {
            get;
            private set;
        }
        #endregion

        #region SelectedSelectionChanged
        /// <summary>
        /// SelectedSelectionChangedCommand
        /// </summary>
        public DelegateCommand<List<UIModelBase>> SelectedSelectionChangedCommand
        {
            get;
            private set;
        }

        #endregion
     
        #region DeleteSiteSelectPlan
        /// <summary>
        /// DeleteSiteSelectPlanCommand
        /// </summary>
        public DelegateCommand DeleteSiteSelectPlanCommand
        {
            get;
            private set;
        }
        #endregion

        #region AddRFSiteSelection
        /// <summary>
        /// AddRFSiteSelectionCommand
        /// </summary>
        public DelegateCommand AddRFSiteSelectionCommand
        {
            get;
            private set;
        }
        #endregion

        #region AddGWSiteSelection
        /// <summary>
        /// AddGWSiteSelectionCommand
        /// </summary>
        public DelegateCommand AddGWSiteSelectionCommand
        {
            get;
            private set;
        }
        #endregion

        #region RenameSiteSelectPlan
        /// <summary>
        /// RenameSiteSelectPlanCommand
        /// </summary>
        public DelegateCommand<string> RenameSiteSelectPlanCommand
        {
            get;
            private set;
        }
        #endregion

        #region AddSites

        /// <summary>
        /// Moves the sites highlighted in the available list into the current plan's selected list.
        /// If there is no current plan or the move throws, the catch puts the error into the
        /// context's ExceptionMessage instead of letting it propagate.
        /// </summary>
        private void AddSites()
        {
            try
            {
                SiteListPlan.CurrentSiteSelectionPlan.MoveSitesToSelectedSiteList(
                    SiteListPlan.AvailableListBoxSelectedItems);
                RemoveAllSitesCommand.RaiseCanExecuteChanged();

            }
            catch (Exception ex)
            {
                SiteListPlan.ExceptionMessage = ExceptionHandler.Receive(ex);
            }

            // Runs whether or not the move failed, so the add-all and remove-all buttons are
            // re-checked after every attempt.
            AddAllSitesCommand.RaiseCanExecuteChanged();
            RemoveAllSitesCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region AddAllSites

        /// <summary>
        /// Like AddSites, but moves every site in the current plan's available list and needs no
        /// highlighted items.
        /// </summary>
        private void AddAllSites()
        {
            try
            {
                SiteListPlan.CurrentSiteSelectionPlan.MoveAllSitesToSelectedSiteList();
                RemoveAllSitesCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                SiteListPlan.ExceptionMessage = ExceptionHandler.Receive(ex);
            }

            AddAllSitesCommand.RaiseCanExecuteChanged();
            RemoveAllSitesCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region AvailableSelectionChanged

        /// <summary>
        /// Replaces the stored highlight of the available list with the items the view passes in,
        /// rather than merging them, so the stored list mirrors the view. AddSites moves these
        /// items, and CanAddSites enables only while the list is non-empty.
        /// </summary>
        private void AvailableSelectionChanged(List<UIModelBase> uiModelBases)
        {
            SiteListPlan.AvailableListBoxSelectedItems.Clear();
            foreach (UIModelBase uiModelBase in uiModelBases)
            {
                PCRSACSelSite pCRSACSelSite = uiModelBase as PCRSACSelSite;
                SiteListPlan.AvailableListBoxSelectedItems.Add(pCRSACSelSite);
            }
            //Enable/Disable Buttons
            AddSitesCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region SaveSiteListPlan

        /// <summary>
        /// Validates every current plan in order and stops at the first failure, leaving the error
        /// in ExceptionMessage, NeedUpdate false and nothing sent. Otherwise it batches the changed
        /// plans, including those removed by DeleteSiteSelectPlan, sends them in one
        /// UpdateSACSiteSelectionBatch call, sets NeedUpdate true and closes the popup.
        /// </summary>
        private void SaveSiteListPlan()
        {
            try
            {
                ObservableCollection<PCRSACSiteSelection> siteSelection = new ObservableCollection<PCRSACSiteSelection>();
                string exceptionMessage = string.Empty;
                // The reset is needed because validation appends each accepted name; names kept
                // from an earlier pass would make every plan look like a duplicate of itself on
                // the next save.
                siteSelectionNames = new List<string>(); // Reset site selection Names after every save
                foreach (PCRSACSiteSelection pCRSACSiteSelection in SiteListPlan.PCRSACSiteSelectionPlans)
                {
                    if (!IsSiteSelectionValid(pCRSACSiteSelection, ref exceptionMessage))
                    {
                        SiteListPlan.ExceptionMessage = exceptionMessage;
                        SiteListPlan.NeedUpdate = false;
                        return;
                    }

                    // Plans whose ChangeType is None or NoChangeWithAutomaticSiteSelectionInd are
                    // validated but not sent.
                    if (pCRSACSiteSelection.ChangeType != SiteSelectionChangeType.None && pCRSACSiteSelection.ChangeType != SiteSelectionChangeType.NoChangeWithAutomaticSiteSelectionInd)
                        siteSelection.Add(pCRSACSiteSelection);
                }
                // Removed plans skip validation, but any whose ChangeType is not one of the two
                // unchanged values is sent; DeleteSiteSelectPlan marks them Removed, so they
                // qualify.
                foreach (PCRSACSiteSelection pCRSACSiteSelection in SiteListPlan.RemovedSiteSelectionPlans)
                {
                    if( pCRSACSiteSelection.ChangeType != SiteSelectionChangeType.None && pCRSACSiteSelection.ChangeType != SiteSelectionChangeType.NoChangeWithAutomaticSiteSelectionInd )
                        siteSelection.Add(pCRSACSiteSelection);
                }
                // Runs only after every plan has passed validation; if it throws, CloseCommand is
                // never reached, so the popup stays open, the error is reported and NeedUpdate is
                // set to false.
                ServiceProxy.PCRLocalService.UpdateSACSiteSelectionBatch(siteSelection);    
                SiteListPlan.NeedUpdate = true;
                CloseCommand.Execute();               
            }
            catch (Exception ex)
            {
                SiteListPlan.ExceptionMessage = ExceptionHandler.Receive(ex);       
                SiteListPlan.NeedUpdate = false;
            }
        }

        /// <summary>
        /// Checks run in order, and the first failure sets errorMessage: the name must be 1 to 32
        /// characters long, must not match a name already accepted in this pass, and the plan must
        /// have at least one selected site. Only a plan that passes all three has its name
        /// recorded. Example: two plans both named 'Site1', each with sites selected; the first
        /// passes and records 'Site1', and the second fails the duplicate check.
        /// </summary>
        private bool IsSiteSelectionValid(PCRSACSiteSelection siteSelection, ref string errorMessage)
        {
            errorMessage = string.Empty;
            if (siteSelection.SiteSelName.Length > 32 || siteSelection.SiteSelName.Length < 1)
            {
                errorMessage = Resources.RMC_SiteSelection_SiteSelectionNameLengthValidation;
                return false;
            }

            // List.Contains uses default string equality, so the match is case-sensitive: 'Site1'
            // and 'site1' both pass.
            if (siteSelectionNames.Contains(siteSelection.SiteSelName))
            {
                errorMessage = string.Format(CultureInfo.CurrentCulture,
                                             Resources.RMC_SiteSelection_SiteSelectionNameValidation, siteSelection.SiteSelName);
                return false;
            }

            if (siteSelection.SelectedSiteValues.Count < 1)
            {
                errorMessage = string.Format(CultureInfo.CurrentCulture,
                                             Resources.RMC_SiteSelection_SiteSelectionSelectedSitesValidation, siteSelection.SiteSelName);
                return false;
            }                                            

            siteSelectionNames.Add(siteSelection.SiteSelName);
            return true;
        }

        #endregion

        #region RemoveSites

        /// <summary>
        /// Mirror of AddSites: moves the sites highlighted in the selected list back to the current
        /// plan's available list and reports any failure through ExceptionMessage.
        /// </summary>
        private void RemoveSites()
        {
            try
            {
               SiteListPlan.CurrentSiteSelectionPlan.MoveSitesToAvailableSiteList(
                    SiteListPlan.SelectedListBoxSelctedItems);
                AddAllSitesCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                SiteListPlan.ExceptionMessage = ExceptionHandler.Receive(ex);
            }

           AddAllSitesCommand.RaiseCanExecuteChanged();
           RemoveAllSitesCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region RemoveAllSites

        /// <summary>
        /// Moves every selected site of the current plan back to its available list; the refresh
        /// after the try runs even when the move fails.
        /// </summary>
        private void RemoveAllSites()
        {
            try
            {
                SiteListPlan.CurrentSiteSelectionPlan.MoveAllSitesToAvailableSiteList();
                AddAllSitesCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                SiteListPlan.ExceptionMessage = ExceptionHandler.Receive(ex);
            }

            AddAllSitesCommand.RaiseCanExecuteChanged();
            RemoveAllSitesCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region SelectedSelectionChanged

        /// <summary>
        /// Rebuilds the stored highlight of the selected list from the view; RemoveSites moves
        /// these items, and CanRemoveSites checks their count.
        /// </summary>
        private void SelectedSelectionChanged(List<UIModelBase> uiModelBases)
        {
            SiteListPlan.SelectedListBoxSelctedItems.Clear();
            foreach (UIModelBase uiModelBase in uiModelBases)
            {
                PCRSACSelSite pCRSACSelSite = uiModelBase as PCRSACSelSite;
                SiteListPlan.SelectedListBoxSelctedItems.Add(pCRSACSelSite);
            }
            //Enable/Disable Buttons
            RemoveSitesCommand.RaiseCanExecuteChanged();
        }

        #endregion 

        #region DeleteSiteSelect Plan

        /// <summary>
        /// A plan still marked New is only taken out of the list, so a save never sends it. Any
        /// other plan is marked Removed and kept in RemovedSiteSelectionPlans so the next save
        /// sends its deletion. The current plan is cleared in either case, even when it was not in
        /// the plan list.
        /// </summary>
        private void DeleteSiteSelectPlan()
        {
            try
            {
                if (SiteListPlan.CurrentSiteSelectionPlan == null)
                    return;

                if (SiteListPlan.PCRSACSiteSelectionPlans.Contains(SiteListPlan.CurrentSiteSelectionPlan))
                {
                    if (SiteListPlan.CurrentSiteSelectionPlan.ChangeType != SiteSelectionChangeType.New)
                    {
                        SiteListPlan.CurrentSiteSelectionPlan.ChangeType = SiteSelectionChangeType.Removed;
                        SiteListPlan.RemovedSiteSelectionPlans.Add(SiteListPlan.CurrentSiteSelectionPlan);
                        SiteListPlan.PCRSACSiteSelectionPlans.Remove(SiteListPlan.CurrentSiteSelectionPlan);
                    }
                    else
                    {
                        SiteListPlan.PCRSACSiteSelectionPlans.Remove(SiteListPlan.CurrentSiteSelectionPlan);
                    }
                }
                SiteListPlan.CurrentSiteSelectionPlan = null;
            }
            catch (Exception ex)
            {
                // Unlike the site-moving handlers, this handler passes failures to
                // ExceptionHandler.Receive with a second argument of true rather than into the
                // context's ExceptionMessage.
                ExceptionHandler.Receive(ex, true);
            }
        }

        #endregion

        #region AddRadioFeatureSiteSelection

        private void AddRadioFeatureSiteSelection()
        {
            AddSiteSelectPlan(SACSiteSelectionType.RadioFeature);
        }

        #endregion

        #region AddGatewaySiteSelection

        private void AddGatewaySiteSelection()
        {
            AddSiteSelectPlan(SACSiteSelectionType.Gateway);
        }

        #endregion

        #region AddSiteSelectPlan

        /// <summary>
        /// Builds a new plan of the given type marked New, with the type's default name, an empty
        /// selected list and an available list holding only those of the context's sites whose
        /// SiteType matches. The plan joins PCRSACSiteSelectionPlans and goes out on the next save,
        /// which fails validation until at least one site is moved to its selected list. Two new
        /// plans of one type share a default name, so one must be given a different name before a
        /// save passes the duplicate check.
        /// </summary>
        private void AddSiteSelectPlan(SACSiteSelectionType siteSelectionType)
        {
            try
            {
                SACSiteSelection sacSiteSelection = new SACSiteSelection();
                sacSiteSelection.ChangeType = SiteSelectionChangeType.New;
                sacSiteSelection.SelectionType = siteSelectionType;
                if (siteSelectionType == SACSiteSelectionType.RadioFeature)
                    sacSiteSelection.SACSiteSelName = Resources.SiteSelection_RFSiteSelectionDefaultName;
                else
                    sacSiteSelection.SACSiteSelName = Resources.SiteSelection_GWSiteSelectionDefaultName;

                sacSiteSelection.AvailableSites = new List<DMR3Site>();
                sacSiteSelection.SelectedSites = new List<DMR3Site>();

                foreach (PCRSACSelSite pCRSACSelSite in SiteListPlan.AllAvailableSites)
                {
                    if (pCRSACSelSite.SiteType != siteSelectionType)
                        continue;
                    // Stores the DMR3Site returned by each wrapper's GetRawObject, not the
                    // PCRSACSelSite itself.
                    sacSiteSelection.AvailableSites.Add(pCRSACSelSite.GetRawObject());
                }
                var newSiteSelection = new PCRSACSiteSelection(sacSiteSelection);
                Guid systemUuid;
                // If the context's SystemUuid string is not a valid GUID, the new plan keeps
                // whatever SystemUuid its constructor gave it.
                if (Guid.TryParse(SiteListPlan.SystemUuid, out systemUuid))
                {
                    newSiteSelection.SystemUuid = systemUuid;
                }
                SiteListPlan.PCRSACSiteSelectionPlans.Add(newSiteSelection);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        #endregion

        #region RenameSiteSelectPlan

        private void RenameSiteSelectPlan(string newPlanName)
        {

        }

        #endregion

        #region CanAddSites

        private bool CanAddSites()
        {
            // A current plan marked NoChangeWithAutomaticSiteSelectionInd disables this command
            // and the other three site-moving commands; with no current plan, only the highlight
            // count decides.
            if (SiteListPlan.CurrentSiteSelectionPlan != null && SiteListPlan.CurrentSiteSelectionPlan.ChangeType == SiteSelectionChangeType.NoChangeWithAutomaticSiteSelectionInd)
            {
                return false;
            }
            return SiteListPlan.AvailableListBoxSelectedItems.Count > 0;
        }

        #endregion

        #region CanAddAllSites

        private bool CanAddAllSites()
        {
            if (SiteListPlan.CurrentSiteSelectionPlan != null && SiteListPlan.CurrentSiteSelectionPlan.ChangeType == SiteSelectionChangeType.NoChangeWithAutomaticSiteSelectionInd)
            {
                return false;
            }
            // Enabled while the context's CurrentAvailableSites holds at least one site.
            return SiteListPlan.CurrentAvailableSites.Count > 0;
        }

        #endregion

        #region CanSaveSiteListPlan

        private bool CanSaveSiteListPlan()
        {
            return true;            
        }

        #endregion

        #region CanRemoveSites

        private bool CanRemoveSites()
        {
            if (SiteListPlan.CurrentSiteSelectionPlan != null && SiteListPlan.CurrentSiteSelectionPlan.ChangeType == SiteSelectionChangeType.NoChangeWithAutomaticSiteSelectionInd)
            {
                return false;
            }
            return SiteListPlan.SelectedListBoxSelctedItems.Count > 0;
        }

        #endregion

        #region CanRemoveAllSites

        private bool CanRemoveAllSites()
        {
            if (SiteListPlan.CurrentSiteSelectionPlan != null && SiteListPlan.CurrentSiteSelectionPlan.ChangeType == SiteSelectionChangeType.NoChangeWithAutomaticSiteSelectionInd)
            {
                return false;
            }
            // Uses the context's CurrentSelectedSites count rather than the highlight, so
            // remove-all works with nothing highlighted.
            return SiteListPlan.CurrentSelectedSites.Count > 0;
        }

        #endregion

        #region Available Site Collection Changed

        private void AvailableSites_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            AddSitesCommand.RaiseCanExecuteChanged();
            AddAllSitesCommand.RaiseCanExecuteChanged();
            SaveSiteListPlanCommand.RaiseCanExecuteChanged();

        }

        #endregion

        #region Selected Site Collection Changed

        private void SelectedSites_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RemoveSitesCommand.RaiseCanExecuteChanged();
            RemoveAllSitesCommand.RaiseCanExecuteChanged();
            SaveSiteListPlanCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region  SiteListPlan_Property_Changed

        /// <summary>
        /// Any property change except ExceptionMessage clears the shown error and refreshes add-all
        /// and remove-all; ignoring ExceptionMessage keeps the clearing write below from feeding
        /// back into this handler.
        /// </summary>
        private void SiteListPlan_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
                return;

            // Delete and rename depend only on whether a plan is current, so they are refreshed
            // only when CurrentSiteSelectionPlan changes.
            if (e.PropertyName == "CurrentSiteSelectionPlan")
            {
                DeleteSiteSelectPlanCommand.RaiseCanExecuteChanged();
                RenameSiteSelectPlanCommand.RaiseCanExecuteChanged();
            }
            SiteListPlan.ExceptionMessage = string.Empty;
            AddAllSitesCommand.RaiseCanExecuteChanged();
            RemoveAllSitesCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region  CanDeleteSiteSelectPlan

        /// <summary>
        /// Deleting needs a current plan; DeleteSiteSelectPlan also returns early when there is
        /// none.
        /// </summary>
        private bool CanDeleteSiteSelectPlan()
        {
            if (SiteListPlan.CurrentSiteSelectionPlan == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region CanAddSiteSelectPlan

        private bool CanAddSiteSelectPlan()
        {
            return true;
        }
        #endregion

        #region  CanRenameSiteSelectPlan

        private bool CanRenameSiteSelectPlan(string newPlanName)
        {
            if (SiteListPlan.CurrentSiteSelectionPlan == null)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
