using System.Collections.Generic;
using System.Linq;
using System.Text;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Core.Service;
using BL.RFHooks;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    // The ASTRO PAC's CMD-BLL logic as RFHandlerFactory hands it out: the Converged repository
    // manager (047) loads Converged.CMDBLL.SpecialLogic (052), whose manager derives from ASTRO's
    // (058). The radio's codeplug is read through the ASTRO partition of 047's CP layout.
    [Collection("RF handlers")]
    public class ASTROCMDBLLTests
    {
        private static DataBlock Block(ushort type, ushort id, int size, params KeyValuePair<int, byte[]>[] parts)
        {
            byte[] data = new byte[size];
            foreach (KeyValuePair<int, byte[]> part in parts)
            {
                part.Value.CopyTo(data, part.Key);
            }
            return new DataBlock { BlockType = type, BlockID = id, PacketValue = data };
        }

        private static KeyValuePair<int, byte[]> At(int offset, params byte[] bytes)
        {
            return new KeyValuePair<int, byte[]>(offset, bytes);
        }

        private static KeyValuePair<int, byte[]> Text(int offset, string text)
        {
            return At(offset, Encoding.ASCII.GetBytes(text));
        }

        // The codeplug a radio gives on a read: a killed radio with external mic only and write
        // protection on, and one ASTRO 25 trunking system (ID 300).
        private static PbaObject ReadImage()
        {
            PbaObject pba = new PbaObject();
            pba.CodeplugData.CPVersion = "R01.00.00";
            DataPartition config = new DataPartition { PartitionID = 1 };
            config.DataBlocks.Add(Block(901, 0, 68, Text(0, "425ABC1234"), Text(10, "H91TGD9PW6AN"), Text(27, "800080-000000-6"), Text(56, "R01.00.00")));
            config.DataBlocks.Add(Block(902, 0, 3, At(0, 0x02, 0x40, 0x40)));
            config.DataBlocks.Add(Block(903, 0, 4, At(0, 0x05)));
            config.DataBlocks.Add(Block(904, 0, 66, Text(0, "stored")));
            config.DataBlocks.Add(Block(905, 0, 4, At(0, 0x01, 0x2C, 3, 0)));
            pba.CodeplugData.DataPartitions.Add(config);
            return pba;
        }

        [Fact]
        public void ReadFillsTheValidationFieldsAndTheCruncherColumns()
        {
            CMDBLLLogicManager manager = RFHandlerFactory.Instance().GetCMDBLLLogicManager(PACType.ASTRO);
            Assert.IsType<Converged.CMDBLL.SpecialLogic.SpecialLogicManager>(manager);
            PbaObject pba = ReadImage();
            ContextForWriteTarget context = new ContextForWriteTarget { CurrentRadio = new APXRadio { ProductFamily = (long)ProductFamily.ASTRO, ReadPassword = "1234" } };

            List<ValidationField> fields = manager.PopulateValidationFields(pba, context, ProductFamily.ASTRO, new AstroDeviceInfo());

            // The radio's identity is checked as it is; the radio-killed flag is expected clear
            // whatever the radio holds (its byte is zeroed).
            Assert.Equal("425ABC1234", Encoding.ASCII.GetString(fields.Single(f => f.BlockType == 901 && f.LengthInBits == 80).Content));
            Assert.Equal(new byte[] { 0x05 }, fields.Single(f => f.BlockType == 903).Content);
            Assert.Equal(new byte[] { 0x02 }, fields.Single(f => f.BlockType == 902 && f.OffsetInBits == 7).Content);
            Assert.Equal(new byte[] { 0 }, fields.Single(f => f.BlockType == 902 && f.OffsetInBits == 6).Content);
            // External mic only is set, so it is not checked.
            Assert.DoesNotContain(fields, f => f.BlockType == 902 && f.OffsetInBits == 9);
            // An ASTRO 25 system needs no band plan check; the block after the last system is
            // expected missing.
            Assert.DoesNotContain(fields, f => f.BlockType == 905 && f.OffsetInBits == 31);
            ValidationField bypass = fields.Single(f => f.BlockType == 905 && f.BlockID == 1);
            Assert.True(bypass.BypassMissing);
            Assert.Equal(new byte[] { 0 }, bypass.Content);
            // With write protection the radio must hold the read password the server keeps.
            ValidationField password = fields.Single(f => f.BlockType == 904);
            byte[] expected = new byte[66];
            Encoding.ASCII.GetBytes(ASTRO.Utility.PasswordCryptor.Encrypt("1234")).CopyTo(expected, 0);
            Assert.Equal(expected, password.Content);
            Assert.Equal(CommonErrorCode.WriteLabtoolRadioPasswordMismatch, password.ErrorToThrow);

            // An upgrade that is no full write checks the identity fields only.
            List<ValidationField> upgrade = manager.PopulateUpgradeValidationFields(pba, context, 0x10, ProductFamily.ASTRO, new AstroDeviceInfo());
            Assert.Equal(new ushort[] { 901, 901, 901, 902, 903 }, upgrade.Select(f => f.BlockType).OrderBy(t => t));

            // The read's columns: an ASTRO radio can be upgraded, a codeplug version the business
            // layer does not support becomes the baseline, and the bundle version is the device's.
            CruncherData read = new CruncherData { Radio = new APXRadio { ProductFamily = (long)ProductFamily.ASTRO }, Codeplug = new APXCodeplug() };
            AstroDeviceInfo device = new AstroDeviceInfo { CodeplugVersion = "R09.00.00", RadioBBFSuiteVersion = "R09.01.00" };
            manager.PopulateDBColumnsAfterRead(read, pba, device);
            manager.PopulateDBColumnsFromDeviceInfo(read, device);
            Assert.True(read.Codeplug.UpgradeAbility);
            Assert.Equal(new BLVersion("R01.00.00"), new BLVersion(read.Codeplug.CodeplugVersion));
            Assert.Equal("R09.01.00", read.Codeplug.BBFBundleVersion);
        }

        // The columns taken from an opened configuration: the user login unit ID switch is read
        // from its own field, not from the radio alias switch.
        [Fact]
        public void ColumnsTakeTheLoginUnitIdSwitchFromItsOwnField()
        {
            string[][] sets =
            {
                new[] { "SecureWide", "BoolField", "SecWideGeneralOTAREnable_A7966", "BoolField", "SecWideASTROOTARASTROOTAREnable_A7496", "ListField", "SecWideGeneralSecureOperation_A9067" },
                new[] { "RadioWide", "BoolField", "TrunkingRadioInhibited_A19483", "BoolField", "RadInfoFrequencyRangesAllowInvalidFrequencies_A12493",
                    "BoolField", "RadWideBluetoothBluetoothEnable_A37028", "BoolField", "RadWideUserInformationandPasswordsRadioAliasEnable_A8830",
                    "BoolField", "RadWideUserInformationandUserLoginUnitIDEnable_41305", "IntegerField", "RadWideUserInformationandUserLoginUnitIDTextSize_41309",
                    "ListField", "RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453", "StringField", "RadWideLabtoolRadioPassword_A8837",
                    "BoolField", "RadWideLabtoolRadioReadPasswordEnable_A8869", "BoolField", "RadWideLabtoolRadioWritePasswordEnable_A8889",
                    "BoolField", "RadWideLabtoolArchiveReadPasswordEnable_A7462" },
                new[] { "DataWide", "ListField", "DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124" },
                new[] { "VirtualRadioOptions", "StringField", "RadInfoFLASHportFLASHcode_A8132" },
                new[] { "VirtualRadioModel", "StringField", "RadInfoGeneralModelNumber_A8539" },
                new[] { "Radios", "IntegerField", "SecWideASTROOTARIndividualASTROOTARRadioID_A8284", "StringField", "DataWideGeneralPeerIPAddress1_A8524",
                    "StringField", "DataWideGeneralSubscriberIPAddress1_A9222", "StringField", "RadWideBluetoothFriendlyName_A41181",
                    "StringField", "DataWideGeneralBTDUNPeerIPAddress_A41123", "StringField", "DataWideGeneralBTDUNSUIPAddress_A41120",
                    "StringField", "RadInfoGeneralCodeplugVersion_A7683", "StringField", "RadWideUserInformationandPasswordsSoftIDUsername_A9169",
                    "StringField", "RadWideUserInformationandPasswordsRadioAlias_A8829", "IntegerField", "RadWideGeneralOwnerSystemID_A37153",
                    "ListField", "RadWideGeneralOwnerAdvancedKeyType_A38663", "IntegerField", "RadWideGeneralOwnerWACNID_A38656",
                    "BoolField", "RadWideGeneralASKRequired_A37152", "StringField", "RadWideUserInformationandUserLoginUnitID_41306",
                    "StringField", "RadInfoGeneralSerialNumber_A9122" },
            };
            IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.ASTRO);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            foreach (string[] fields in sets)
            {
                IRecSet set = ElementFactorySingleton.Factory.CreateRecSet(fields[0], 0, 1);
                doc.Root.AddChild(set);
                for (int i = 1; i < fields.Length; i += 2)
                {
                    IField field = ElementFactorySingleton.Factory.CreateField(fields[i], fields[i + 1]);
                    if (field is IListField)
                    {
                        ((IListField)field).ValueChoiceMap = new List<KeyValuePair<int, ValueChoiceInfo>>();
                    }
                    set.AddChild(field);
                }
                ((IRecSetOperation)set).AppendRecordWiChildSet();
            }
            ((IBoolField)doc.Root.GetRecSetOfTopLevel("RadioWide")[0].GetField("RadWideUserInformationandUserLoginUnitIDEnable_41305")).Value = true;
            doc.IsCurConfiguationWiMVO = true;
            DocumentFactorySingleTon.Factory.BeginEditDocument(doc);

            CMDBLLLogicManager manager = RFHandlerFactory.Instance().GetCMDBLLLogicManager(PACType.ASTRO);
            APXCodeplug codeplug = new APXCodeplug();
            manager.PopulateColumns(new CruncherData { Radio = new APXRadio { ProductFamily = (long)ProductFamily.ASTRO }, Codeplug = codeplug }, doc);
            Assert.True(codeplug.UserLoginUnitIDEnable);
            Assert.False(codeplug.RadioAliasEnable);
        }
    }
}
