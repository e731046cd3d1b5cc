/*
 * Builds MVO entries for a Denali radio/codeplug pair, overriding the ASTRO handler. EmptyEMRadio
 * supplies a blank pair, and both Retrieve methods read the product identifier, family and model
 * number from such a pair. They differ only in where the version and options come from: the
 * codeplug itself, or values the flashport caller passes in. Both keep only active options,
 * through ConvertOptions.
 */
namespace Converged.RadioDataOperation
{
    using System.Collections.Generic;

    using ASTRO.RadioDataOperation;
    using ASTRO.RadioFeatures.Utility;
    using Pritatro.CommonCPS.Server.EntityModel;

    public class PACSpecialLogicHandler : ASTRO.RadioDataOperation.PACSpecialLogicHandler
    {
        public override KeyValuePair<Radio, Codeplug> EmptyEMRadio()
        {
            DenaliRadio objRadio = new DenaliRadio();
            // The blank radio gets a fixed product identifier, paired with a new, empty
            // DenaliCodeplug.
            objRadio.ProductIdentifier = "LRX L30";
            KeyValuePair<Radio, Codeplug> emRadio = new KeyValuePair<Radio, Codeplug>(objRadio, new DenaliCodeplug());
            return emRadio;
        }

        public override MVOEntry RetrievePureMVOFromRadio(KeyValuePair<Radio, Codeplug> emRadio)
        {
            // Expects the pair to hold a DenaliRadio and a DenaliCodeplug, like the pair
            // EmptyEMRadio returns.
            DenaliRadio objRadio = emRadio.Key as DenaliRadio;
            DenaliCodeplug objCodeplug = emRadio.Value as DenaliCodeplug;

            ASTROMVOEntry mvoItem = new ASTROMVOEntry();

            mvoItem.ProductIdentifier =
                UtilityMack.ProductModelID(objCodeplug.RadInfoLabtoolProductModelIdentifier_A37178.Value);
            mvoItem.Productfamily = (ProductFamily)objRadio.ProductFamily.Value;
            mvoItem.ModelNumber = objRadio.ModelNumber;
            mvoItem.Version = new BLVersion(objCodeplug.CodeplugVersion);
            // Options are parsed from the codeplug's CFS XML, whereas the flashport variant takes
            // them as a parameter.
            OptionsCollection cfs = OptionsCollection.DeserializeFromXML(objCodeplug.CFS);
            mvoItem.Options = this.ConvertOptions(cfs);
            return mvoItem;
        }

        public override MVOEntry RetrievePureMVOForFlashport(
            KeyValuePair<Radio, Codeplug> emRadio,
            OptionsCollection optionsCollection,
            string codeplugVersion)
        {
            DenaliRadio objRadio = emRadio.Key as DenaliRadio;
            DenaliCodeplug objCodeplug = emRadio.Value as DenaliCodeplug;

            ASTROMVOEntry mvoItem = new ASTROMVOEntry();

            mvoItem.ProductIdentifier =
                UtilityMack.ProductModelID(objCodeplug.RadInfoLabtoolProductModelIdentifier_A37178.Value);
            mvoItem.Productfamily = (ProductFamily)objRadio.ProductFamily.Value;
            mvoItem.ModelNumber = objRadio.ModelNumber;
            // Version and options come from the arguments, not from objCodeplug; only the product
            // identifier still reads the codeplug.
            mvoItem.Version = new BLVersion(codeplugVersion);
            mvoItem.Options = this.ConvertOptions(optionsCollection);
            return mvoItem;
        }

        private List<HOption> ConvertOptions(OptionsCollection optionsCollection)
        {
            List<HOption> options = new List<HOption>();
            // Inactive options are skipped and input order is kept, so an empty OptionsList yields
            // an empty list.
            foreach (OptionDesItem opt in optionsCollection.OptionsList)
            {
                if (opt.IsActive)
                {
                    options.Add(
                        new HOption
                            {
                                OptionTag = opt.OptionTag,
                                OptionID = opt.OptionID.ResourceID
                            });
                }
            }
            return options;
        }
    }
}
