/*
 * Builds the TELTERA-specific radio data objects: new empty radio/codeplug pairs and
 * configurations, and MVO entries fixed to the IDRADIO product family. The flashport entry reuses
 * the plain radio entry and adds the codeplug version, while the PCI field lookup returns null.
 */
using System.Collections.Generic;
using BL.RadioDataHandler.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace TELTERA.RadioDataOperation
{
    /// <summary>
    /// PAC专属逻辑
    /// </summary>
    public class PACSpecialLogicHandler : BasePACSpecialLogic
    {
        public override MVOEntry RetrievePureMVOFromRadio(KeyValuePair<Radio, Codeplug> emRadio)
        {
            // The entry is built without reading emRadio, so every radio gets the same entry with
            // only its product family set.
            MVOEntry mvo = new MVOEntry();
            mvo.Productfamily = ProductFamily.IDRADIO;
            return mvo;
        }

        public override Pritatro.CommonCPS.Server.EntityModel.GenericModel.MultipleFieldsXML GetPCIFields(KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.Radio, Pritatro.CommonCPS.Server.EntityModel.Codeplug> emRadio)
        {
            // Callers get null here, not an empty field set.
            return null;
        }

        public override void UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(IBLDocument Doc_C_R_MVO)
        {
            IRecord curRadio = Doc_C_R_MVO.CurRadio;
        }

        public override Configuration EmptyEMConfiguration(ProductFamily productFamily)
        {
            Configuration configuration = new Configuration();
            configuration.ProductFamily = productFamily;
            // The extension object is created here so the returned configuration carries one from
            // the start rather than null.
            configuration.ConfigurationExt = new Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels.ConfigurationExtention();
            return configuration;
        }

        public override KeyValuePair<Radio, Codeplug> EmptyEMRadio()
        {
            // Each call returns new TELTERA radio and codeplug instances as one pair.
            return new KeyValuePair<Radio, Codeplug>(new TELTERARadio(), new TELTERACodeplug());
        }

        /// <summary>
        /// TELTERA radios have no feature options; their licences travel in the codeplug's CFS.
        /// </summary>
        public override void SetCFSProperty(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection options)
        {
        }

        /// <summary>
        /// A flashport changes no model of a TELTERA radio: the entry is the radio's, at the given
        /// codeplug version.
        /// </summary>
        public override MVOEntry RetrievePureMVOForFlashport(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection optionsCollection, string codeplugVersion)
        {
            MVOEntry mvo = RetrievePureMVOFromRadio(emRadio);
            // The plain radio entry has no version, so the one built here from codeplugVersion is
            // the only version the entry carries.
            mvo.Version = new BLVersion(codeplugVersion);
            return mvo;
        }
    }
}
