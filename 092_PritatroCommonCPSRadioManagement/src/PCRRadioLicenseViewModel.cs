/*
 * Provides the PCR license view model, exported through MEF, which passes its context, event
 * aggregator, region manager and PCR license service to the generic base. Its only change is how
 * edit mode records the values from before editing.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRRadioLicense
{
    using PCRRadioLicense = Pritatro.CommonCPS.RadioManagement.Infrastructure.Models.PCRRadioLicense;

    #region Export
    [Export(typeof(IPCRRadioLicenseViewModel))] 
    #endregion Export
    public class PCRRadioLicenseViewModel : RadioLicenseViewModelBase<PCRRadioLicense>, IPCRRadioLicenseViewModel
    {
        #region ImportingConstructor
        /// <summary>
        /// Constructor
        /// </summary>
        [ImportingConstructor]
        public PCRRadioLicenseViewModel(IPCRRadioLicenseContext pcrRadioLicenseContext, 
                                        IEventAggregator eventAggregator,
                                        IRegionManager regionManager,
                                        IPCRRadioLicenseService pcrRadioLicenseService)
            :base(pcrRadioLicenseContext, eventAggregator, regionManager, pcrRadioLicenseService)
        {
        }
        #endregion ImportingConstructor

        #region DoEnterEditMode
        protected override void DoEnterEditMode(object[] ArgArray)
        {
            // Edit mode copies the first argument into a newly created PCRRadioLicense, so
            // oldValue is a separate object from the row being edited; an argument that is not a
            // license reaches CopyFrom as null.
            this.oldValue = new PCRRadioLicense();            
            this.oldValue.CopyFrom(ArgArray[0] as RadioLicenseBase);
        }
        #endregion DoEnterEditMode
    }
}
