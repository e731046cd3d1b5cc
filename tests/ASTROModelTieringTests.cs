using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Interface;
using BL.Constructor.Service;
using BL.Core;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    public class ASTROModelTieringTests
    {
        private const string PortableModel = "H91TGD9PW6AN";

        private static ASTROMVOEntry Entry(string flashcode, params string[] options)
        {
            return VersionEntry("R01.00.00", flashcode, options);
        }

        private static ASTROMVOEntry VersionEntry(string version, string flashcode, params string[] options)
        {
            return new ASTROMVOEntry
            {
                Productfamily = ProductFamily.ASTRO,
                ModelNumber = PortableModel,
                Version = new BLVersion(version),
                FlashCode = flashcode,
                Options = options.Select(tag => new HOption { OptionTag = tag }).ToList()
            };
        }

        private static IRecord VirtualOptions(ASTROMVOEntry mvo)
        {
            IBLDocument doc = BLLoaderFactory.Instance(PACType.ASTRO).GenerateDefaultConfiguration(ProductFamily.ASTRO, mvo, false);
            return ((IRecSetInternal)((INodePath)((IRecSetInternal)doc.ConfigurationSet).DefRecord).GetRecSetByAbsOrRelPath("VirtualRadioOptions")).DefRecord;
        }

        [Fact]
        public void DefaultConfigurationGetsTheFlashcodeOfItsOptionsWhichTheModelTieringValidates()
        {
            // The constructor applies the MVO through ModelTieringUtility, which loads
            // ASTRO.ModelTiering.Special: the options' bits make the flashcode of the virtual
            // option record (OTAP byte 1 bit 3, ASK byte 5 bit 3, check digit 6).
            IRecord options = VirtualOptions(Entry(null, "G996", "QA01648"));
            string flashcode = ((IStrField)options.GetField("RadInfoFLASHportFLASHcode_A8132")).DefaultOriginal;
            Assert.Equal("800080-000000-6", flashcode);
            Assert.True(((BLField<bool>)options.GetField("RadInfoLabtoolG966OTAP_A22740")).DefaultOriginal);
            Assert.False(((BLField<bool>)options.GetField("RadInfoLabtoolQA02006APX6000XE_A38951")).DefaultOriginal);

            IMVOHanlder handler = MVOHandlerFactory.Instance(PACType.ASTRO);
            Assert.True(handler.ValidateModelNumberAndFlashcode(Entry(flashcode)));
            Assert.Equal(new[] { "G996", "QA01648" }, handler.GetASTROFeatureList(PortableModel, flashcode).Select(option => option.OptionTag).OrderBy(tag => tag));
            // A wrong check digit makes the flashcode invalid; one that enables an option the model
            // does not have (APX XE, byte 1 bit 2) does not validate.
            Assert.Throws<CommonException>(() => handler.ValidateModelNumberAndFlashcode(Entry("800080-000000-5")));
            Assert.False(handler.ValidateModelNumberAndFlashcode(Entry("C00080-000000-7")));
        }

        [Fact]
        public void FlashcodeOfAVersionFrom18IsTheExpandedOne()
        {
            // From 18.00.00 the flashcode has 24 bytes: the check digit follows the first two
            // groups, and the last two groups are the new bytes.
            string flashcode = ((IStrField)VirtualOptions(VersionEntry("R18.00.00", null, "G996")).GetField("RadInfoFLASHportFLASHcode_A8132")).DefaultOriginal;
            Assert.Equal("800000-000000-3-000000-000000", flashcode);
            Assert.True(MVOHandlerFactory.Instance(PACType.ASTRO).ValidateModelNumberAndFlashcode(VersionEntry("R18.00.00", flashcode)));
        }

        [Fact]
        public void DefaultConfigurationWithoutMVOTakesItsRadioAsPortableAndMobile()
        {
            // No MVO (as a template has) leaves no model number: the tiering builds its NOMVO
            // options, and the radio, which no model types, is taken as both kinds.
            IBLDocument doc = BLLoaderFactory.Instance(PACType.ASTRO).GenerateDefaultConfiguration(ProductFamily.ASTRO, null, false);
            IRecord model = ((IRecSetInternal)((INodePath)((IRecSetInternal)doc.ConfigurationSet).DefRecord).GetRecSetByAbsOrRelPath("VirtualRadioModel")).DefRecord;
            Assert.True(((BLField<bool>)model.GetField("RadInfoGeneralIsPortable")).DefaultOriginal);
            Assert.True(((BLField<bool>)model.GetField("RadInfoGeneralIsMobile")).DefaultOriginal);
        }
    }
}
