/*
 * Opens the import-templates dialog for the given import context through the interaction factory,
 * with no availability check or batch operation.
 */
using Autofac;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ASTROPrepareImportTemplateCommand : PrepareImportTemplateCommand
    {
        protected override void ExecuteCommand(ImportTemplatesContext context)
        {
            InteractionHelper.InteractionFactory.GetInstance().ShowImportTemplatesDialog(context);
        }
    }
}
