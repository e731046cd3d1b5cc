/*
 * Multi-selection reference list field whose selected items begin with a SELECTED choice, built
 * from a resource text, whenever the node is visible in the UI. The constructor and each InitItems
 * call both insert that choice, after the base has loaded the items.
 */
using System.Collections.Generic;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using PCR.RadioFeatures.Consts;
using RadioFeatures = PCR.RadioFeatures.Consts;
using Resources = Pritatro.CommonCPS.ResourceRepository.Resources;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The roaming list edit field
    /// </summary>
    internal class PcrRoamListEdit : MultiSelectionList_MasterRefField
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PcrRoamListEdit(IRecSet recSet, bool isTelePort)
            : base(recSet, isTelePort, "SSP_CNVPERCOMP_Zone", "SSP_CNVPERCOMP", new List<string> { "ZP_PERSIT" })
        {
            AddPrependChoice();
        }

        #endregion

        /// <summary>
        /// Insert the items
        /// </summary>
        protected override void InitItems(bool isRefreshSelectedListOnly)
        {
            base.InitItems(isRefreshSelectedListOnly);
            // Inserted after the base load, so the choice lands at index 0 ahead of the loaded
            // items.
            AddPrependChoice();
        }

        #region Const

        /// <summary>
        /// Define the prepend choice select item display text.
        /// </summary>
        private const string KPrependChoiceSelected = "SELECTED";

        #endregion
        #region Private method

        private void AddPrependChoice()
        {
            // When the node is hidden, no prepend choice is added and the selected items stay as
            // the base built them.
            if (!this.Node.UIVisible)
            {                
                return;
            }
            isLoadingEvent = true;
            // The item's stored value is the KPrependChoiceSelected constant, not a record key.
            ListFieldItem firstItem = new ListFieldItem(Resources.RMC_PCRScanListEdit_Selected, KPrependChoiceSelected, true, true, true, false, "", true);
            SelectedItems.Insert(0, firstItem);
            isLoadingEvent = false;
        }

        #endregion
    }
}
