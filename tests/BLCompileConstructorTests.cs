using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Exceptions;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Definitions.CPElement;
using BL.Compile.Interface;
using BL.Compile.Service;
using BL.Constructor.Service;
using BL.Core.Interface;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    // The ASTRO family's metadata ships in Converged.Metadata (047) and Common.Metadata (041); the
    // plug-ins the Converged repository loads by file name, and the ASTRO model tiering (059), are
    // built into bin/ by FrontEnd.sln.
    [Collection("RF handlers")]
    public class BLCompileConstructorTests
    {
        private const string Model = "H91TGD9PW6AN";

        internal static MVOEntry AstroMvo()
        {
            return new MVOEntry
            {
                Productfamily = ProductFamily.ASTRO,
                Version = new BLVersion("R01.00.00"),
                ModelNumber = Model,
                Options = new List<HOption> { new HOption { OptionTag = "G996", OptionID = "G996" } }
            };
        }

        private static IBLDocument DefaultConfiguration()
        {
            return BLLoaderFactory.Instance(PACType.ASTRO).GenerateDefaultConfiguration(ProductFamily.ASTRO, AstroMvo(), false);
        }

        private static IField RadioWide(IBLDocument doc, string field)
        {
            return doc.Root.GetRecSetOfTopLevel("RadioWide")[0].GetField(field);
        }

        private static PbaObject CompileChangedConfiguration()
        {
            IBLDocument doc = DefaultConfiguration();
            ((IBoolField)RadioWide(doc, "RadWideRadioKilled_A41559")).Value = true;
            ((IBoolField)RadioWide(doc, "RadWideLabtoolRadioReadPasswordEnable_A8869")).Value = true;
            return CompileServiceSingleton.Instance.Compile(doc);
        }

        private static IBLDocument Decompile(PbaObject pba)
        {
            IBLDocument target = BLLoaderFactory.Instance(PACType.ASTRO).GenerateDefaultConfigurationStructure(ProductFamily.ASTRO, AstroMvo(), true);
            return CompileServiceSingleton.Instance.Decompile(target, pba, null);
        }

        [Fact]
        public void DefaultConfigurationIsBuiltFromTheSetStructure()
        {
            IBLDocument doc = DefaultConfiguration();

            IRecSet zones = doc.Root.GetRecSetOfTopLevel("Zones");
            Assert.Equal(2, zones.TotalNum);
            Assert.Equal("Zone", zones[1].GetField("ZnChanCfgZoneZoneName_A9724").GetFieldValue());
            Assert.Equal(1, doc.Root.GetRecSetOfTopLevel("RadioWide").TotalNum);
            Assert.Equal(false, RadioWide(doc, "RadWideRadioKilled_A41559").GetFieldValue());
            Assert.Equal(Model, doc.Root.GetRecSetOfTopLevel("VirtualRadioModel")[0].GetField("RadInfoGeneralModelNumber_A8539").GetFieldValue());
        }

        [Fact]
        public void CompiledImageDecompilesWithItsChangedFields()
        {
            PbaObject pba = CompileChangedConfiguration();
            // The configuration partition: the radio application (model and flashcode), radio
            // configuration and password records.
            Assert.Equal(new[] { 901, 902, 904 }, pba.CodeplugData.DataPartitions.Single().DataBlocks.Select(block => (int)block.BlockType).OrderBy(type => type));

            IBLDocument doc = Decompile(pba);

            Assert.Equal(true, RadioWide(doc, "RadWideRadioKilled_A41559").GetFieldValue());
            Assert.Equal(true, RadioWide(doc, "RadWideLabtoolRadioReadPasswordEnable_A8869").GetFieldValue());
            Assert.Equal(false, RadioWide(doc, "TrunkingRadioInhibited_A19483").GetFieldValue());
            Assert.Equal(Model, doc.Root.GetRecSetOfTopLevel("VirtualRadioModel")[0].GetField("RadInfoGeneralModelNumber_A8539").GetFieldValue());
        }

        [Fact]
        public void ImageExportsAsXml()
        {
            string xml = CompileServiceSingleton.Instance.ConvertPBA2XML(CompileChangedConfiguration(), ProductFamily.ASTRO, null);

            Assert.Contains("<BLOCK Name=\"RAD_CFG_CDA\">", xml);
            Assert.Contains("<FIELD Name=\"RadWideRadioKilled_A41559\" Value=\"True\" />", xml);
            Assert.Contains("<FIELD Name=\"RadInfoGeneralModelNumber_A8539\" Value=\"" + Model + "\" />", xml);
        }

        [Fact]
        public void CodeplugVersionsAreThoseTheModelTieringSupports()
        {
            Assert.True(CompileServiceSingleton.Instance.IsSupportedCPVersion(ProductFamily.ASTRO, "R01.00.00"));
            Assert.False(CompileServiceSingleton.Instance.IsSupportedCPVersion(ProductFamily.ASTRO, "R02.00.00"));
        }

        [Fact]
        public void ByteArrayFileConvertsWithItsPartitionType()
        {
            // A file as the byte-array save writes it: "PARTITION", the partition type, the image
            // length big-endian, then the image: one ISH item of type 901, ID 0, with two bytes.
            byte[] image = { 0x03, 0x85, 0x00, 0x00, 0x00, 0x02, 0xAB, 0xCD };
            byte[] header = { (byte)PartitionType.Config, 0, 0, 0, (byte)image.Length };
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes("PARTITION").Concat(header).Concat(image).ToArray());

            PbaObject pba = CompileServiceSingleton.Instance.ConverterPba(path, "R01.00.00", "R01.00.00", ProductFamily.ASTRO);
            File.Delete(path);

            // ASTRO's configuration partition is partition 1.
            DataPartition partition = pba.CodeplugData.DataPartitions.Single();
            Assert.Equal(1, partition.PartitionID);
            Assert.Equal(901, partition.DataBlocks.Single().BlockType);
            Assert.Equal(new byte[] { 0xAB, 0xCD }, partition.DataBlocks.Single().PacketValue);
        }

        [Fact]
        public void ImageWithABadCrcIsRefused()
        {
            PbaObject pba = CompileChangedConfiguration();
            pba.CodeplugData.DataPartitions[0].DataBlocks[1].PacketValue[3] ^= 0xFF;

            CommonException refused = Assert.Throws<CommonException>(() => Decompile(pba));

            Assert.IsType<PackUnpackException>(refused.InnerException);
            Assert.StartsWith("Invalid CRC", refused.InnerException.Message);
        }

        [Fact]
        public void ListEntriesAfterADeletedOneMoveUp()
        {
            // Of three list entries the first is deleted: the new first entry's next is the old third,
            // and an entry appended after them gets a name of its own.
            CPBlockType block = new CPBlockType(new CompositeLayout("Zone", new CompositeType("Zone", 5, false), 4), 5);
            ICPRecord record = block.AppendOneDefaultRecord();
            List<ICPListEntry> entries = record.AppendDefaultListEntries(3);
            record.DelListEntry(0);
            record.AppendOneDefaultListEntry();

            Assert.Same(entries[2], record.CPListEntries[0].Next());
            Assert.Equal(3, record.CPListEntries.Select(entry => entry.Name).Distinct().Count());
        }

        [Fact]
        public void ListTypeWithoutALayoutIsNotFound()
        {
            Partition partition = new Partition(PartitionType.Config, AccessRights.rw, 0);

            Assert.Null(partition.Layouts.Find((IshType)new ListHeaderType("Zones", 5, false)));
        }

        [Fact]
        public void RecursiveSearchDoesNotTakeAnEmptySetAsFilled()
        {
            IRecSet zones;
            IBLDocument doc = BLCoreTests.BuildDocument(out zones);
            while (zones.TotalNum > 0)
            {
                ((IRecSetOperation)zones).DelRecord(zones[0]);
            }

            using (FindSameSetVisitor visitor = new FindSameSetVisitor("Zones", true))
            {
                doc.Root.Accept(visitor);
                Assert.False(visitor.Exist);
            }
        }
    }
}
