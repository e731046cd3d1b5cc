using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;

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
            // The running product family picks the services: TELTERA devices get the PBB UI
            // validation and the TELTERA radio validation, converged radios the Denali ones,
            // every other family the ASTRO ones.
            switch (RuntimeInfo.ProductFamily)
            {
                case ProductFamily.TELTERA:
                    this.UIValidateService = PBBUIValidationService.Instance;
                    this.RadioValidationService = new TELTERARadioValidationService(serviceContainer);
                    break;
                case ProductFamily.Converged:
                    this.UIValidateService = DenaliUIValidationService.Instance;
                    this.RadioValidationService = new DenaliRadioValidationService(serviceContainer);
                    break;
                default:
                    this.UIValidateService = ASTROUIValidationService.GetInstance(serviceContainer);
                    this.RadioValidationService = new ASTRORadioValidationService(serviceContainer);
                    break;
            }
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
