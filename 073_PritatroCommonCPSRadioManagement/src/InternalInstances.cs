using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.LogUtility.PerformanceMeasurement;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Internal instances
    /// </summary>
    public class InternalInstances : IInternalInstances
    {
        #region Private IInternalInstances members
        /// <summary>
        /// Each backing field is filled on first get from its factory or singleton unless a setter
        /// assigned one first, so tests can inject substitutes.
        /// </summary>
        private IInteraction _interaction;
        private ILocalService _localService;
        private IASTROLocalService _astroLocalService;
        private IValidationUIServiceBase _uiValidateService;
        private IServerAccessor _serverAccessor;
        private IServiceContainer _serviceContainer;
        private IRadioFeatureOperation _radioFeatureOperation;
        #endregion

        #region IInternalInstances Members

        /// <summary>
        /// GUI interaction implementation instance
        /// </summary>
        public IInteraction Interaction
        {
            get
            {
                return _interaction ?? (_interaction = InteractionFactory.GetInstance());
            }
            set { _interaction = value; }
        }

        /// <summary>
        /// Handles all kind of local services
        /// </summary>
        public ILocalService LocalService
        {
            get
            {
                return _localService ?? (_localService = LocalServiceProxy.GetInstance().LocalService);
            }
            set { _localService = value; }
        }

        /// <summary>
        /// Astro local service
        /// </summary>
        public IASTROLocalService AstroLocalService
        {
            get
            {
                // Uses the same local service object as LocalService, cast to the ASTRO interface;
                // the cast throws if that service does not implement it.
                return _astroLocalService ?? (_astroLocalService = (IASTROLocalService)LocalServiceProxy.GetInstance().LocalService);
            }
            set { _astroLocalService = value; }
        }

        /// <summary>
        /// A UI validate services instance provides validation logic for UI.
        /// </summary>
        public IValidationUIServiceBase UiValidateService
        {
            get
            {
                return _uiValidateService ?? (_uiValidateService = ValidationServiceFactory.Instance.UIValidateService);
            }
            set { _uiValidateService = value; }
        }

        public IServerAccessor ServerAccessor
        {
            // Same accessor arguments as GetDatabaseSizeSummaryCommand, so both get the instance
            // with the same options.
            get { return _serverAccessor??(_serverAccessor =SharedServices.ServerAccessor.GetInstance(true, false)); }
            set { _serverAccessor = value; }
        }

        /// <summary>
        /// Container of the service components. Encapsulating the service locator pattern, avoid components newing components directly.
        /// </summary>
        public IServiceContainer ServiceContainer
        {
            get
            {
                return _serviceContainer ?? (_serviceContainer = SharedServices.ServiceContainer.Instance);
            }
            set { _serviceContainer = value; }
        }

        /// <summary>
        /// RadioFeatureOperation
        /// </summary>
        public IRadioFeatureOperation RadioFeatureOperation
        {
            get
            {
                return _radioFeatureOperation ?? (_radioFeatureOperation = RadioFeatureOperationFactory.GetInstance());
            }
            set { _radioFeatureOperation = value; }
        }
        /// <summary>
        /// A PerformanceMeasure, which is used to record the perforance of our application.
        /// </summary>
        public IPerformanceMeasurer PerformanceMeasurer { get; set; }
        #endregion
    }
}
