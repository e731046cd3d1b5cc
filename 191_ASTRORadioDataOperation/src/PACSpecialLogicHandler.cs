namespace ASTRO.RadioDataOperation
{
    using System.Collections.Generic;

    using ASTRO.RadioFeatures.Utility;
    using BL.Core.Interface;
    using BL.RadioDataHandler.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

    /// <summary>
    /// The ASTRO (APX) radio data hooks: an APX radio keeps its options as the CFS of its
    /// codeplug, and its model, version and options (MVO) are read from the radio and codeplug.
    /// </summary>
    public class PACSpecialLogicHandler : BasePACSpecialLogic
    {
        public override KeyValuePair<Radio, Codeplug> EmptyEMRadio()
        {
            return new KeyValuePair<Radio, Codeplug>(new APXRadio(), new APXCodeplug());
        }

        public override Configuration EmptyEMConfiguration(ProductFamily productFamily)
        {
            APXConfiguration configuration = new APXConfiguration();
            configuration.ProductFamily = productFamily;
            configuration.ConfigurationExt = new ConfigurationExtention();
            return configuration;
        }

        public override void SetCFSProperty(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection options)
        {
            (emRadio.Value as APXCodeplug).CFS = options.SerializeToXML();
        }

        public override MVOEntry RetrievePureMVOFromRadio(KeyValuePair<Radio, Codeplug> emRadio)
        {
            APXCodeplug objCodeplug = emRadio.Value as APXCodeplug;
            return this.BuildMVOEntry(emRadio.Key, objCodeplug, OptionsCollection.DeserializeFromXML(objCodeplug.CFS), objCodeplug.CodeplugVersion);
        }

        public override MVOEntry RetrievePureMVOForFlashport(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection optionsCollection, string codeplugVersion)
        {
            return this.BuildMVOEntry(emRadio.Key, emRadio.Value as APXCodeplug, optionsCollection, codeplugVersion);
        }

        /// <summary>
        /// The model tiering sets the option fields of an APX radio from its flashcode, so no PCI
        /// field is copied from the radio.
        /// </summary>
        public override MultipleFieldsXML GetPCIFields(KeyValuePair<Radio, Codeplug> emRadio)
        {
            return null;
        }

        public override void UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(IBLDocument Doc_C_R_MVO)
        {
        }

        /// <summary>
        /// Only the active options of the collection count.
        /// </summary>
        private MVOEntry BuildMVOEntry(Radio objRadio, APXCodeplug objCodeplug, OptionsCollection options, string codeplugVersion)
        {
            ASTROMVOEntry mvoItem = new ASTROMVOEntry();
            mvoItem.ProductIdentifier = UtilityMack.ProductModelID(objCodeplug.RadInfoLabtoolProductModelIdentifier_A37178.Value);
            mvoItem.Productfamily = (ProductFamily)objRadio.ProductFamily.Value;
            mvoItem.ModelNumber = objRadio.ModelNumber;
            mvoItem.Version = new BLVersion(codeplugVersion);
            mvoItem.Options = new List<HOption>();
            foreach (OptionDesItem opt in options.OptionsList)
            {
                if (opt.IsActive)
                {
                    mvoItem.Options.Add(new HOption { OptionTag = opt.OptionTag, OptionID = opt.OptionID.ResourceID });
                }
            }
            return mvoItem;
        }
    }
}
