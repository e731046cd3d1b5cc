/*
 * Commands that create and save a new configuration for the product family chosen in an
 * AddConfigurationContext, then open it in the configuration editor. Both can run only when the
 * context's configuration has a non-empty name, and both return the new configuration. The ASTRO
 * variant builds the configuration with CreateDefaultConfigurationStructure, and the PCR variant
 * uses CreateDefaultConfiguration. The TELTERA variant inherits the ASTRO behaviour unchanged.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// New configuration command for ASTRO
    /// </summary>
    class ASTRONewConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // The first argument must be an AddConfigurationContext, otherwise the cast throws.
            Configuration configuration = ((AddConfigurationContext)paras[0]).Configuration;
            return !string.IsNullOrEmpty(configuration.Name);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            Configuration configuration = ((AddConfigurationContext)paras[0]).Configuration;
            // Only the product family is carried over from the dialog's configuration. Its name is
            // checked in CanExecute but is not assigned to the new configuration here.
            Configuration newConfig = ConfigEditorService.CreateDefaultConfigurationStructure(configuration.ProductFamily);
            newConfig.ProductFamily = configuration.ProductFamily;
            // The configuration is saved before the editor is opened on it.
            ConfigEditorService.SaveConfig(newConfig);
            InteractionFactory.GetInstance().ShowConfigurationEditor(newConfig);

            return newConfig;
        }
    }

    /// <summary>
    /// New configuration command for PCR
    /// </summary>
    class PCRNewConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            Configuration configuration = ((AddConfigurationContext)paras[0]).Configuration;
            return !string.IsNullOrEmpty(configuration.Name);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            Configuration configuration = ((AddConfigurationContext)paras[0]).Configuration;
            // This differs from the ASTRO command only in which ConfigEditorService builder
            // creates the configuration.
            Configuration newConfig = ConfigEditorService.CreateDefaultConfiguration(configuration.ProductFamily);
            newConfig.ProductFamily = configuration.ProductFamily;
            ConfigEditorService.SaveConfig(newConfig);
            InteractionFactory.GetInstance().ShowConfigurationEditor(newConfig);

            return newConfig;
        }
    }

    /// <summary>
    /// New configuration command for TELTERA
    /// </summary>
    class TELTERANewConfigurationCommand : ASTRONewConfigurationCommand
    {
    }
}
