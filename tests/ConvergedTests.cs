using System.Collections.Generic;
using System.Linq;
using ASK.Interface;
using BL.Constructor.Attribute;
using BL.RadioDataHandler.Factory;
using BL.RadioDataOperation;
using BL.RFHooks;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    // The Converged handlers as RFHandlerFactory joins them for the ASTRO PAC: the repository
    // manager (047) with the plug-ins it loads, and the radio data hooks (049 over 191).
    [Collection("RF handlers")]
    public class ConvergedTests
    {
        [Fact]
        public void RepositoryManagersHandOutTheirPlugInsAndMetadata()
        {
            RepositoryManager converged = RFHandlerFactory.Instance().GetRepositoryManager(PACType.ASTRO);

            Assert.Equal("Converged.Metadata.ConvergedRepositoryManager", converged.GetType().FullName);
            Assert.Equal("ASTRO.RadioFeatures.Constraints", converged.GetConstraintAssemblies()[0].GetName().Name);
            Assert.Equal("ASTRO.RadioFeatures.CompileLogic", converged.GetCompileLogicAssemlies()[0].GetName().Name);
            Assert.Equal("Converged.CMDBLL.SpecialLogic", converged.GetCMDBLLSpecialLogicAssemlies()[0].GetName().Name);
            Assert.Equal("ASTRO.RadioFeatures.DBUpgrade", converged.GetDBUpgradeResolverAssemlies()[0].GetName().Name);
            DBNode configs = converged.GetResourceData<DBNode>(converged.GetManifest(MetaDataType.DBConfig).Single());
            Assert.Equal("Configs", configs.Name);

            // The common repository hands out the common rules and the field attributes.
            RepositoryManager common = RFHandlerFactory.Instance().GetCommonRepositoryManager();
            Assert.Equal("Common.RadioFeatures.Constraints", common.GetConstraintAssemblies()[0].GetName().Name);
            Assert.Empty(common.GetCMDBLLSpecialLogicAssemlies());
            Assert.Contains(common.RetrieveAttributeResPrefix() + "RadioWide.xml", common.GetManifest(MetaDataType.Attribute));
        }

        [Fact]
        public void ASKFieldMapsOfBothRepositoriesProtectTheirFields()
        {
            // DIMETRAPLUS reads the ASTRO25 maps: the common repository's, then the Converged one's.
            ASTROASKProtectedFieldsAccessor accessor = ASTROASKProtectedFieldsAccessor.Instance(PACType.DIMETRAPLUS);
            Assert.Equal(AccessElementIDType.RadioMemServiceInterfaceComponent, accessor.GetFieldMap("RadioWide", "TrunkingRadioInhibited_A19483").ID);
            Assert.Equal(AccessElementIDType.Key_None, accessor.GetFieldMap("Zones", "ZnChanCfgZoneZoneName_A9724").ID);
            Assert.Null(accessor.GetFieldMap("RadioWide", "RadWideRadioKilled_A41559"));
        }

        [Fact]
        public void ConvergedRadioAndCodeplugGiveTheirModelVersionAndOptions()
        {
            OptionsCollection cfs = new OptionsCollection();
            cfs.OptionsList.Add(new OptionDesItem { OptionTag = "QA01648", OptionID = new OptionIDDefinition("QA01648", -1), IsActive = true });
            cfs.OptionsList.Add(new OptionDesItem { OptionTag = "G996", OptionID = new OptionIDDefinition("G996", -1), IsActive = false });
            DenaliRadio radio = new DenaliRadio { ProductFamily = (long)ProductFamily.Converged, ModelNumber = "H91TGD9PW6AN" };
            DenaliCodeplug codeplug = new DenaliCodeplug { RadInfoLabtoolProductModelIdentifier_A37178 = 0x1D, CodeplugVersion = "R01.00.00", CFS = cfs.SerializeToXML() };
            KeyValuePair<Radio, Codeplug> emRadio = new KeyValuePair<Radio, Codeplug>(radio, codeplug);
            IRadioDataTransporter transporter = RadioDataTransporter.CreateInstance(ProductFamily.Converged.Convert());

            // The model, the product its model identifier names, the codeplug's version and the
            // options the radio has active.
            ASTROMVOEntry mvo = (ASTROMVOEntry)transporter.RetrieveMVOFromRadio(emRadio, new List<string>()).MvoEntry;
            Assert.Equal(ProductFamily.Converged, mvo.Productfamily);
            Assert.Equal("H91TGD9PW6AN", mvo.ModelNumber);
            Assert.Equal("APX8000H", mvo.ProductIdentifier);
            Assert.Equal(new BLVersion("R01.00.00"), mvo.Version);
            Assert.Equal(new[] { "QA01648" }, mvo.Options.Select(option => option.OptionID));

            // A flashport gives the radio the options and codeplug version it is flashed to.
            OptionsCollection flashed = new OptionsCollection();
            flashed.OptionsList.Add(new OptionDesItem { OptionTag = "G996", OptionID = new OptionIDDefinition("G996", -1), IsActive = true });
            MVOEntry flashport = transporter.RetrieveMVOForFlashport(emRadio, null, flashed, "R02.00.00").MvoEntry;
            Assert.Equal(new BLVersion("R02.00.00"), flashport.Version);
            Assert.Equal(new[] { "G996" }, flashport.Options.Select(option => option.OptionTag));

            // A new radio of the PAC is a converged one.
            KeyValuePair<Radio, Codeplug> empty = RadioDataHandlerFactory.CreateRadioDataHandler(PACType.ASTRO).EmptyEMRadio();
            Assert.Equal("LRX L30", ((DenaliRadio)empty.Key).ProductIdentifier);
            Assert.IsType<DenaliCodeplug>(empty.Value);
        }
    }
}
