/*
 * Supplies the TELTERA password feature's main view model, exported under the contract name
 * TELTERAPasswordMainViewModel. Both constructors only pass the event aggregator and service proxy
 * to FeatureBaseViewModel, so every behaviour comes from that base.
 */
using System.ComponentModel.Composition;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Element;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIEntity;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    [Export("TELTERAPasswordMainViewModel")]
    public class MainViewModel : FeatureBaseViewModel
    {
        public MainViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy)
            : base(eventAggregator,serviceProxy)
        {
            
        }

        /// <summary>
        /// MEF builds the view model through this constructor because it carries
        /// ImportingConstructor; the two-argument overload is reached only by calling it from code.
        /// </summary>
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, IConfigurationProxyService configurationProxyService)
            : base(eventAggregator, serviceProxy)
        {
            
        }
    }
}
