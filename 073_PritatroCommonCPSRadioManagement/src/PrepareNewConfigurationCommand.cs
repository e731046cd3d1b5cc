/*
 * Starting points for creating a configuration, one per product line. The ASTRO and TELTERA
 * commands build a default configuration structure, save it and open it in the editor straight
 * away. The PCR command instead prepares an AddConfigurationContext holding an unsaved MPT1327
 * configuration and shows the add-configuration dialog.
 */
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ASTROPrepareNewConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // Reports false for any arguments.
            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // The family is passed to the builder and also assigned to the result before saving.
            Configuration configuration = ConfigEditorService.CreateDefaultConfigurationStructure(ProductFamily.ASTRO);
            configuration.ProductFamily = ProductFamily.ASTRO;
            ConfigEditorService.SaveConfig(configuration);
            InteractionFactory.GetInstance().ShowConfigurationEditor(configuration);

            return true;
        }
    }

    class PCRPrepareNewConfigurationCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            AddConfigurationContext context = CreateContext();
            InteractionFactory.GetInstance().ShowAddConfigurationDialog(context);
            return true;
        }

        private static AddConfigurationContext CreateContext()
        {
            // This configuration, built with a null argument, becomes the model that the
            // add-configuration dialog edits.
            Configuration configuration = new Configuration(null);
            try
            {
                configuration.ProductFamily = ProductFamily.MPT1327;
                AddConfigurationContext context = new AddConfigurationContext
                {
                    Configuration = configuration,
                };
                return context;
            }
            catch (Exception)
            {
                // If building the context fails, no context owns the configuration, so it is
                // disposed before the exception is rethrown.
                configuration.Dispose();
                throw;
            }
        }
    }

    class TELTERAPrepareNewConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // Reports true for any arguments.
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // DMR is the default family, and only the Tetra PAC identifier switches it to TETRA.
            ProductFamily productFamily = ProductFamily.DMR;
            if (RuntimeInfo.PACIdentifier == PACIdentifier.Tetra)
                productFamily = ProductFamily.TETRA;

            Configuration configuration = ConfigEditorService.CreateDefaultConfigurationStructure(productFamily);
            configuration.ProductFamily = productFamily;
            ConfigEditorService.SaveConfig(configuration);
            InteractionFactory.GetInstance().ShowConfigurationEditor(configuration);
            return true;
        }
    }
}
