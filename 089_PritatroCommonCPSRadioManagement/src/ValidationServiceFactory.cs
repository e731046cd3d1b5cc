using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Validation Service Factory
    /// </summary>
    public class ValidationServiceFactory
    {
        /// <summary>
        /// Constructor that use default service container.
        /// </summary>
        private ValidationServiceFactory()
            : this(ServiceContainer.Instance)
        {

        }

        private ValidationServiceFactory(IServiceContainer serviceContainer)
        {
            // Only ASTRO services are wired here, so RadioValidationService is always an
            // ASTRORadioValidationService.
            this.UIValidateService = ASTROUIValidationService.GetInstance(serviceContainer);
            this.RadioValidationService = new ASTRORadioValidationService(serviceContainer);
        }

        /// <summary>
        /// New validation service factory using the default service container
        /// </summary>
        public static ValidationServiceFactory Instance
        {
            get
            {
                // Each access builds new services on the default container, so nothing is shared
                // between calls.
                return new ValidationServiceFactory();
            }
        }

        /// <summary>
        /// Create Validation service factory with input service containers.
        /// </summary>
        /// <param name="serviceContainer">Service containers.</param>
        /// <returns>Validation service factor.</returns>
        public static ValidationServiceFactory Create(IServiceContainer serviceContainer)
        {
            return new ValidationServiceFactory(serviceContainer);
        }

        /// <summary>
        /// UIValidateService
        /// </summary>
        public IValidationUIServiceBase UIValidateService { get; private set; }

        /// <summary>
        /// RadioValidationService
        /// </summary>
        public IRadioValidationService RadioValidationService { get; private set; }
    }
}
