/*
 * A PCR radio license view model, exported through MEF, that takes everything from the shared base
 * class except three selection rules. It allows multiple selection and does not select a whole EID
 * when one item is picked. Feature exclusivity is decided by the RMC export interface singleton,
 * and this class then clears the losing selections.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.Services;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.ViewModels;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using RMCExportInterface = Pritatro.CommonCPS.RadioManagement.SharedServices.RMCExportInterface;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense
{
    [Export(typeof(IPCRManageRadioLicenseViewModel))]
    public class PCRManageRadioLicenseViewModel : ManageRadioLicenseViewModelBase<PCREIDDetail, PCRRadioLicense>,
        IPCRManageRadioLicenseViewModel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="eventAggregator"></param>
        /// <param name="regionManager"></param>
        [ImportingConstructor]
        public PCRManageRadioLicenseViewModel(IPCRManageRadioLicenseContext context, IEventAggregator eventAggregator, IRegionManager regionManager, IPCRManageRadioLicenseService service)           
            : base(context, eventAggregator, regionManager, service)
        {          
        }

        protected override bool CheckIfAllowMultipleSelection()
        {
            // Lets the user select more than one license at a time.
            return true;
        }

        protected override bool CheckIfSelectEntireEID()
        {
            // Picking one item does not select the other details of the same EID.
            return false;
        }

        /// <summary>
        /// If radio licenses with multi-order feature exist in selectedEIDDetails (these feature all belong to same Serial Number),
        /// Need to check radio licenses belongs to multi-order feature one by one, uncheck some features based exclusive rules.
        /// </summary>
        /// <param name="selectedEIDDetails"></param>
        /// <param name="newSelectFeature"></param>
        protected override void FilterExclusiveFeature(IList<PCREIDDetail> selectedEIDDetails, PCREIDDetail newSelectFeature)
        {
            IList<string> exclusiveFeatures;
            // The tags of every currently selected detail; this may include the new feature's own
            // tag.
            List<string> selectedFeatures = selectedEIDDetails.Select(e => e.FeatureNameTag).ToList();
            // Gets the tags of features that conflict with the new one; exclusiveFeatures may come
            // back null, and then nothing is unchecked.
            RMCExportInterface.GetInstance().GenerateLicenseFilter(selectedFeatures, new List<string>() { newSelectFeature.FeatureNameTag }, out exclusiveFeatures);
            if (exclusiveFeatures != null)
            {
                foreach (var feature in exclusiveFeatures)
                {
                    // The ReferenceEquals test skips the new feature itself; e.g. with tags [A, B,
                    // N] and result [A], the detail tagged A is cleared and N stays. First throws
                    // if no other selected detail has that tag.
                    PCREIDDetail temp = selectedEIDDetails.First(e => e.FeatureNameTag == feature && !ReferenceEquals(e, newSelectFeature));
                    temp.IsSelected = false;
                }
            }
        }
    }
}
