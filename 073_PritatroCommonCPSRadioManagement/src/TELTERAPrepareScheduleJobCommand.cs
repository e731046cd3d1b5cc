/*
 * Sets up the schedule-job dialog for TELTERA radios. After the base class fills Context, a
 * default job type is chosen: Read when every radio's status is Unknown or any radio is out of
 * sync, and Write otherwise. The chosen type then decides which dialog options are editable.
 * Factory reset can be unlocked only in Write mode when the model check passes, and log retrieval
 * can be offered only in Read mode. A TELTERA validator is attached last.
 */
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERAPrepareScheduleJobCommand : PrepareScheduleJobCommand
    {
        protected override void InitializeContext(IList<RadioBase> radios)
        {
            // The base call must run first because Context is read on the next line.
            base.InitializeContext(radios);
            ScheduleJobContext context = Context;
            int unloadedRadioCount = 0;
            int numOfRadios = radios.Count();
            bool isSelectedRadioOutOfsync = false;
            bool singleDenaliDevice = false;
            foreach (RadioBase radio in radios)
            {
                if (radio.RadioStatus == RadioStatus.Unknown)
                {
                    unloadedRadioCount++;
                }
                if (radio.IsOutOfSync == true)
                {
                    isSelectedRadioOutOfsync = true;
                }
            }
            // Example: with three radios, one of them Unknown and none out of sync, 1 != 3 gives
            // Write; with all three Unknown the type is Read. An empty list gives 0 == 0 and
            // therefore Read.
            if (unloadedRadioCount == numOfRadios || isSelectedRadioOutOfsync)
            {
                context.Type = ScheduledJobType.Read;
            }
            else
            {
                context.Type = ScheduledJobType.Write;
            }
            // The flag becomes true as soon as one radio is not a TELTERADenaliUIDevice or is a model
            // outside the listed set. An LRX L30 counts as outside the set only while its status
            // is Unknown. The flag leaves factory reset locked.
            foreach (RadioBase radio in radios)
            {
                TELTERADenaliUIDevice device = radio as TELTERADenaliUIDevice;
                if (device != null)
                {
                    if (device.ProductIdentifier != "LEX M20"
                        && device.ProductIdentifier != "TML M30"
                        && device.ProductIdentifier != "Si300"
                        && device.ProductIdentifier != "Si500"
                        && (device.ProductIdentifier != "LRX L30" || radio.RadioStatus == RadioStatus.Unknown))
                    {
                        singleDenaliDevice = true;
                        break;
                    }
                }
                else
                {
                    singleDenaliDevice = true;
                    break;
                }
            }
            // Log retrieval is offered only when every selected radio is one of these four models.
            // A radio that is not a TELTERADenaliUIDevice does not count as one of these
            // models.
            if (radios.Where(m => (m as TELTERADenaliUIDevice)?.ProductIdentifier == "LEX L10i"
                                                    || (m as TELTERADenaliUIDevice)?.ProductIdentifier == "LEX L10ig"
                                                    || (m as TELTERADenaliUIDevice)?.ProductIdentifier == "LEX M20"
                                                    || (m as TELTERADenaliUIDevice)?.ProductIdentifier == "TML M30").Count() == radios.Count)
            {
                // With an empty selection the count comparison is 0 == 0, so this flag is also set
                // true.
                context.RetrieveLogFilesEnabled = true;
            }
            else
                context.RetrieveLogFilesEnabled = false;
            // Factory reset starts locked; only the Write branch below can unlock it.
            context.IsTypeFactoryResetEditable = false;
            if (context.Type == ScheduledJobType.Read)
            {
                context.IsTypeWriteEditable = false;
                context.IsWriteProtected = false;
                context.IsWriteProtectedEnable = false;
                context.IsTypeReadGenerateConfigurationOrTemplateEditable = true;
                // In Read mode the generate-configuration option can be edited but starts
                // unchecked, and its apply-to-radio option stays locked and unchecked.
                context.TypeReadGenerateConfigurationOrTemplate = false;
                context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;

                // The log option starts unchecked, and it is enabled only when the
                // all-supported-models check above passed.
                context.IsRetrieveLogFilesChecked = false;
                context.IsRetrieveLogFilesEnabled = context.RetrieveLogFilesEnabled;
            }
            else//write
            {
                context.IsTypeWriteEditable = true;
                context.IsWriteProtected = false;
                context.IsWriteProtectedEnable = true;
                context.IsTypeReadGenerateConfigurationOrTemplateEditable = false;
                context.IsTypeReadGenerateConfigurationOrTemplateApplyToRadioEditable = false;
                context.TypeReadGenerateConfigurationOrTemplate = false;
                context.TypeReadGenerateConfigurationOrTemplateApplyToRadio = false;

                // Write mode never offers log retrieval, whatever the radio models are.
                context.IsRetrieveLogFilesEnabled = false;

                // Example: a selection of LEX M20 plus an LRX L30 whose status is not Unknown
                // leaves the flag false, so factory reset becomes editable. Adding any non-Denali
                // radio sets the flag and keeps it locked.
                if (!singleDenaliDevice)
                {
                    context.IsTypeFactoryResetEditable = true;
                }
            }
            // The validator is set after all flags so that it is in place once the dialog opens.
            context.Validator = new TELTERAScheduleJobContextValidator();
        }
    }
}
