using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Service;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.ConfigurationEditor.SpecialOperations
{
    /// <summary>
    /// Operations of the ASTRO configuration editor that read a radio's model and options.
    /// </summary>
    public interface IASTROSpecialOperations
    {
        bool IsConventionalOnly(string modelNumber, string flashCode);
    }

    public static class ASTROOperationsFactory
    {
        private static readonly IASTROSpecialOperations instance = new ASTROSpecialOperations();

        public static IASTROSpecialOperations GetASTROOperationsInstance()
        {
            return instance;
        }
    }

    internal class ASTROSpecialOperations : IASTROSpecialOperations
    {
        /// <summary>
        /// A radio is conventional only when its flash code enables neither trunking option,
        /// SmartNet nor SmartZone: H37 and H38 on portables (model numbers beginning with H), G50
        /// and G51 on the other radios. The options are those the ASTRO model tiering reads from
        /// the flash code.
        /// </summary>
        public bool IsConventionalOnly(string modelNumber, string flashCode)
        {
            if (modelNumber == null)
            {
                return false;
            }

            string[] trunkingOptions = modelNumber.StartsWith("H") ? new[] { "H37", "H38" } : new[] { "G50", "G51" };
            List<HOption> options = MVOHandlerFactory.Instance(PACType.ASTRO).GetASTROFeatureList(modelNumber, flashCode);
            return !options.Any(option => trunkingOptions.Contains(option.OptionTag));
        }
    }
}
