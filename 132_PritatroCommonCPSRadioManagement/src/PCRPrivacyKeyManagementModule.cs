/*
 * Declares the privacy key management module as a public class whose only member is an empty
 * parameterless constructor, so creating it sets up no views, services or event subscriptions.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRPrivacyKeyManagement
{
    public class PCRPrivacyKeyManagementModule
    {
        /// <summary>
        /// The constructor 
        /// </summary>
        public PCRPrivacyKeyManagementModule()
        {
        }
    }
}
