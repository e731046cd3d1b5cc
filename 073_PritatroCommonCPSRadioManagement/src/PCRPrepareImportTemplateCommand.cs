/*
 * Opens the import-templates dialog for the given context through the interaction instance from
 * InteractionHelper's factory, with no further checks.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PCRPrepareImportTemplateCommand : PrepareImportTemplateCommand
    {
        protected override void ExecuteCommand(ImportTemplatesContext context)
        {
            InteractionHelper.IInteraction interaction = InteractionHelper.InteractionFactory.GetInstance();

            interaction.ShowImportTemplatesDialog(context);
        }
    }
}
