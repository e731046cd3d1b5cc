/*
 * Opens the reset-identifiers dialog for exactly one selected radio. The first parameter is read
 * as a collection of radios. With no parameters, or with a selection that is empty or holds more
 * than one radio, nothing happens. Otherwise a context is built from the radio's identifiers, CAI
 * and product family, a validator is attached, and link types are added when the server has link
 * info. Every path that completes returns null.
 */
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Command designed to handle the operation of reset PCR radio's identifiers.
    /// </summary>
    public class PCRPrepareResetIdentifiersCommand : PrepareResetIdentifiersCommand
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return null;
            }

            var radios = paras[0] as ObservableCollection<RadioBase>;
            //This command can only be applicable to single selection
            if (radios.Count == 0 || radios.Count > 1)
            {
                return null;
            }
            var radioBase = radios[0];
            // The context is keyed by the radio's database ID and timestamp, so ID must have a
            // value here.
            var prepareContext = new ResetIdentifiersContext(radioBase.ID.Value, radioBase.RadioTimestamp) { SerialNumber = radioBase.SerialNumber };
            prepareContext.Validator = new PCRResetIdentifierValidationService();
            var pcrRadio = radioBase as PCRRadio;
            // Link info is looked up by serial number and may be null, so LinkTypes is set only
            // when it exists.
            LESystemLinkInfo LEInfo = ServerAccessor.GetInstance(true).GetPCRLESystemLinkInfo(pcrRadio.SerialNumber);
            DMR3SystemSummary systemInfo = ServerAccessor.GetInstance(true).GetPCRDMR3SystemInfo(pcrRadio.SerialNumber);
            prepareContext.CAI = pcrRadio.CAI;
            prepareContext.RadioID = pcrRadio.RadioId;
            prepareContext.Password = string.Empty;
            prepareContext.ProductFamilyInfo = pcrRadio.ProductFamily;
            prepareContext.RadioIdCAIEnable = pcrRadio.RadioIdCAIEnable;
            if (LEInfo != null)
            {
                prepareContext.LinkTypes = LEInfo.linkType;
            }
            // The dialog receives the filled context, and the actual reset is carried out from
            // there.
            Interaction.ShowResetIdentifiersDialog(prepareContext);
            return null;
        }
    }
}
