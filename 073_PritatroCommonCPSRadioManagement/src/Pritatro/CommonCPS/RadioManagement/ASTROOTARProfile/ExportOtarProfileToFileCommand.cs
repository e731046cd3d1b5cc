/*
 * Exports the OTAR profile grid to a file, with only the grid layout supplied here and all value
 * conversion done by the base class.
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOTARProfile
{
    internal class ExportOtarProfileToFileCommand : ExportGridToFileCommandBase<ASTROOtarProfile>
    {
        protected override RMDataGridInfo GetDataGridInfo()
        {
            return Interaction.GetDataGridInfoForOtarProfile();
        }
    }
}
