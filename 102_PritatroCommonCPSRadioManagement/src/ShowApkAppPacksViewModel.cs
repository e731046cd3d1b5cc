/*
 * Backs a popup that shows APK app packs. It keeps the ShowApkAppPacksContext it is given for the
 * view to bind to and adds no commands of its own beyond those of PopoupViewModelBase. Unlike the
 * context properties of the other popups, its setter is public, so the context can be replaced
 * after construction.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Command;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ShowApkAppPacksViewModel : PopoupViewModelBase
    {
        private ShowApkAppPacksContext showApkAppPacksContext;

        public ShowApkAppPacksViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, ShowApkAppPacksContext showApkAppPacksContext)
            : base(eventAggregator, serviceProxy)
        {
            this.ShowApkAppPacksContext = showApkAppPacksContext; 
        }
        
        public ShowApkAppPacksContext ShowApkAppPacksContext
        {
            get { return showApkAppPacksContext; }
            set { showApkAppPacksContext = value; }
        }
    }
}
