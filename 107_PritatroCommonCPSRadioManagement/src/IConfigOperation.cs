using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The spell check of a configuration, or of a configuration's document, against a radio as
    /// the server holds it.
    /// </summary>
    public interface IConfigOperation
    {
        SpellCheckResult SpellCheck(Configuration config, KeyValuePair<Radio, Codeplug> radio);

        SpellCheckResult SpellCheck(IBLDocument doc, KeyValuePair<Radio, Codeplug> radio);

        // The choices of the Select MVO dialog and the radios it makes.
        IList<ProductFamily> GetAvailableProductFamilies();

        IList<string> GetAvailableVersions(ProductFamily productFamily);

        IList<string> GetAvailableProductIdentifiers(ProductFamily productFamily, string version, RegionName region);

        IList<string> GetAvailableModelNumbers(ProductFamily productFamily, string version, string productIdentifier, RegionName region);

        OptionsCollection GetAvailableOptions(ProductFamily productFamily, string version, string modelNumber, RegionName region);

        OptionsCollection GetAstroAvailableOptions(string modelNumber, string flashCode);

        KeyValuePair<Radio, Codeplug> GenerateDefaultEMRadioByMVO(SelectMVOArguments selectMVOArguments, ProductFamily productFamily);

        KeyValuePair<Radio, Codeplug> GenerateNewEMRadioByAnotherRadio(KeyValuePair<Radio, Codeplug> radio);

        /// <summary>
        /// The radios whose model or flash code differ from those the chosen configuration was
        /// made from (each with why), and the others.
        /// </summary>
        RadioManagement.UIModels.ValidateRadioWarning_SelectConfiguration_Result ValidateRadioWarning_SelectConfiguration_CheckMVO(RadioManagement.UIModels.SelectConfigurationContext context);

        /// <summary>
        /// Whether firmware of the radio's own version counts as an upgrade, by the radio's family
        /// and model number and the codeplug's options.
        /// </summary>
        bool IsFirmwareUpgradeIncludeEqual(KeyValuePair<Radio, Codeplug> radio);
    }
}
