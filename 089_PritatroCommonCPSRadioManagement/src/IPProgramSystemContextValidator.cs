/*
 * Keeps an IP programming system form consistent as the user edits it. Each call first sets which
 * fields are editable and applicable for the chosen system type, then, when a changed property is
 * given, runs the checks for that type and stores each message in the matching error property. A
 * plain IPProgramSystem is handled directly. For an AddIPProgramSystemContext, a system object is
 * generated from the context, set up and checked the same way, and its error values are copied
 * back onto the context.
 */
using System;
using System.ComponentModel;

using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using IPProgramSystem = Pritatro.CommonCPS.RadioManagement.UIModels.IPProgramSystem;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Use to valid context when context changed.
    /// For diff context type has diff kinds of validation method.
    /// It define corresponding methods.
    /// </summary>
    public class IPProgramSystemContextValidator : IUIModelValidate
    {
        #region IUIModelValidate Members

        /// <summary>
        /// Valid the given model with the changed property
        /// </summary>
        /// <param name="uiModel"></param>
        /// <param name="e"></param>
        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            // The 'as' cast yields null when the container's IPProgramSystemService does not
            // implement the validation interface. The service is used only inside
            // SetIPProgramSystemErrorProperties.
            IIPProgramSystemValidationService service = (ServiceContainer.Instance.IPProgramSystemService as IIPProgramSystemValidationService);

            IPProgramSystem ipPs;
            if (uiModel is IPProgramSystem)
            {
                ipPs = uiModel as IPProgramSystem;
                if (ipPs != null)
                {
                    // Editability is refreshed even when e is null, so a call with no changed
                    // property still sets the field states. Errors are computed only for a real
                    // property change.
                    SetIPProgramSystemIsEditableProperties(ipPs);
                    if (e != null)
                    {
                        SetIPProgramSystemErrorProperties(service, ipPs);
                    }
                }
            }
            else if (uiModel is AddIPProgramSystemContext)
            {
                AddIPProgramSystemContext ap = uiModel as AddIPProgramSystemContext;
                // If GenerateIPProgramSystem returns null, nothing is set, and the context's error
                // properties keep their earlier values.
                ipPs = ap.GenerateIPProgramSystem();
                if (ipPs != null)
                {
                    SetIPProgramSystemIsEditableProperties(ipPs);
                    if (e != null)
                    {
                        SetIPProgramSystemErrorProperties(service, ipPs);
                    }

                    // the error here store in IPProgramSystem encapsulated UIProperty.
                    // need pass them to AddIPProgramSystemContext one by one
                    ap.PortError = ipPs.PortError;
                    ap.NetworkIDError = ipPs.NetworkIDError;
                    ap.AuthenticationKeyError = ipPs.AuthenticationKeyError;
                    ap.AliasError = ipPs.AliasError;
                    ap.HostNameOrAddressError = ipPs.HostNameOrAddressError;
                }
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Shared code for AddIPProgramSystem & IPProgramSystem's validate method
        /// </summary>
        /// <param name="service"></param>
        /// <param name="sys"></param>
        protected void SetIPProgramSystemErrorProperties(IIPProgramSystemValidationService service, IPProgramSystem sys)
        {
            // One variable is reused for every check. Each call must assign it through its out
            // parameter before it is copied, so no message carries over from the check before.
            string error = string.Empty;

            // The alias is checked for every system type, before the type-specific checks.
            service.ValidateIPProgramSystemAlias(sys.Alias, out error);
            sys.AliasError = error;

            // Each type checks only the fields that SetIPProgramSystemIsEditableProperties makes
            // applicable to it. DMR3 checks an IPv4 address, network ID and port. LE checks a host
            // name or IPv4 address, authentication key and port. SMARTX checks an IPv4 address
            // only. Error properties for fields a type does not use are left as they are.
            switch (sys.SystemType)
            {
                case IPProgramSystemType.DMR3:
                    service.ValidateIPProgramSystemIPv4Address(sys.HostNameOrAddress, out error);
                    sys.HostNameOrAddressError = error;

                    service.ValidateIPProgramSystemNetworkID(sys.NetworkID, out error);
                    sys.NetworkIDError = error;

                    service.ValidateDMR3IPProgramSystemPort(sys.Port, out error);
                    sys.PortError = error;
                    break;
                case IPProgramSystemType.LE:
                    service.ValidateIPProgramSystemHostNameOrIPv4Address(sys.HostNameOrAddress, out error);
                    sys.HostNameOrAddressError = error;

                    service.ValidateIPProgramSystemAuthenticationKey(sys.AuthenticationKey, out error);
                    sys.AuthenticationKeyError = error;

                    service.ValidateLEIPProgramSystemPort(sys.Port, out error);
                    sys.PortError = error;
                    break;
                case IPProgramSystemType.SMARTX:
                    service.ValidateIPProgramSystemIPv4Address(sys.HostNameOrAddress, out error);
                    sys.HostNameOrAddressError = error;
                    break;
                default:
                    // Any other system type throws here. SetIPProgramSystemIsEditableProperties
                    // instead leaves such a type with every optional field disabled.
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Shared code for AddIPProgramSystem & IPProgramSystem's validate method
        /// </summary>
        /// <param name="sys"></param>
        protected void SetIPProgramSystemIsEditableProperties(IPProgramSystem sys)
        {
            // All optional fields start disabled and not applicable, and the switch turns on only
            // the ones the type uses. For example, LE ends with authentication key and port on and
            // network ID off.
            sys.IsAuthenticationKeyEditable = false;
            sys.IsAuthenticationKeyApplicable = false;

            sys.IsNetworkIDEditable = false;
            sys.IsNetworkIDApplicable = false;

            sys.IsPortEditable = false;
            sys.IsPortApplicable = false;

            switch (sys.SystemType)
            {
                case IPProgramSystemType.DMR3:
                    sys.IsNetworkIDEditable = true;
                    sys.IsNetworkIDApplicable = true;

                    sys.IsPortEditable = true;
                    sys.IsPortApplicable = true;
                    break;
                case IPProgramSystemType.LE:
                    sys.IsAuthenticationKeyEditable = true;
                    sys.IsAuthenticationKeyApplicable = true;

                    sys.IsPortEditable = true;
                    sys.IsPortApplicable = true;
                    break;
                case IPProgramSystemType.SMARTX:
                    break;
                default:
                    break;
            }

            // Alias and host name or address are editable for every type, including ones the
            // switch does not list.
            sys.IsAliasEditable = true;
            sys.IsHostNameOrAddressEditable = true;
        }
        #endregion

    }
}
