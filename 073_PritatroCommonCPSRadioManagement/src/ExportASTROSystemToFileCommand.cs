/*
 * Exports the ASTRO system grid to a file, using the ASTRO system grid layout and writing the
 * system type as resource text instead of the raw enum value.
 */
using System;

using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class ExportASTROSystemToFileCommand : ExportGridToFileCommandBase<AstroSystem>
    {
        protected override RMDataGridInfo GetDataGridInfo()
        {
            return Interaction.GetDataGridInfoForAstroSystem();
        }

        protected override string ConvertFieldValueForExport(string fieldName, object value, AstroSystem record)
        {
            // An ordinal match picks out the SystemType column: a null value exports as an empty
            // string, and every other column goes to the base conversion.
            if (string.Equals(fieldName, nameof(APXRadioSystemSummary.SystemType), StringComparison.Ordinal))
            {
                if (value != null)
                {
                    return ((AstroSystemType?)value).ToResourceString();
                }
                return string.Empty;
            }
            return base.ConvertFieldValueForExport(fieldName, value, record);
        }
    }
}
