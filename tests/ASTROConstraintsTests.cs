using System;
using System.IO;
using ASTRO.RadioFeatures.Constraints.ConventionalConfiguration;
using ASTRO.RadioFeatures.Constraints.Data_Wide;
using ASTRO.RadioFeatures.Constraints.DataProfiles;
using ASTRO.RadioFeatures.Constraints.FCCExceptionHandler;
using ASTRO.RadioFeatures.Constraints.Utility;
using BL.Core;
using BL.Core.ConstraintsBuilder;
using BL.Core.Interface;
using BL.Core.Service;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    [Collection("RF handlers")]
    public class ASTROConstraintsTests
    {
        // The ASTRO repository manager (Converged.Metadata, 047) hands out the ASTRO constraint
        // plug-in (010), the common one (Common.Metadata, 041) the common plug-in (042), and
        // ConstraintMapManager builds the ASTRO constraint map from both.
        private static IBLDocument BeginAstroDocument(out AttachDepUtility attach)
        {
            IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.ASTRO);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            attach = new AttachDepUtility(PACType.ASTRO);
            return doc;
        }

        // A top set of one record whose fields (type, name ...) are attached to the constraints
        // that the ASTRO map hosts on them.
        private static IRecord AddSet(IBLDocument doc, AttachDepUtility attach, string setName, params string[] fields)
        {
            IRecSet set = ElementFactorySingleton.Factory.CreateRecSet(setName, 0, 16);
            set.ResideProductFamily = ProductFamily.ASTRO;
            doc.Root.AddChild(set);
            attach.AttachRecSet(set);
            for (int i = 0; i < fields.Length; i += 2)
            {
                IField field = ElementFactorySingleton.Factory.CreateField(fields[i], fields[i + 1]);
                field.ResideProductFamily = ProductFamily.ASTRO;
                field.PackUsedProductFamily = ProductFamily.ASTRO;
                set.AddChild(field);
                attach.AttachField(field);
            }
            return ((IRecSetOperation)set).AppendRecordWiChildSet();
        }

        private static void BeginEdit(IBLDocument doc)
        {
            doc.IsCurConfiguationWiMVO = true;
            doc.IsTestMode = true;
            DocumentFactorySingleTon.Factory.BeginEditDocument(doc);
        }

        // A set with the fields (type, name ...) and no rules, for calling a rule directly; a set
        // added under another set is embedded in its records and shares their top set.
        internal static IRecSet PlainSet(INode parent, string setName, params string[] fields)
        {
            IRecSet set = ElementFactorySingleton.Factory.CreateRecSet(setName, 0, 16);
            if (parent is IRecSet)
            {
                set.RecSetType = SetType.SpecificEmbedded;
            }
            parent.AddChild(set);
            for (int i = 0; i < fields.Length; i += 2)
            {
                IField field = ElementFactorySingleton.Factory.CreateField(fields[i], fields[i + 1]);
                if (field is IStrField)
                {
                    ((IStrField)field).MaxLength = 64;
                }
                if (field is IIntegerField)
                {
                    ((IIntegerField)field).SetFieldRange(new[] { new[] { 0, 65535 } }, 1);
                }
                set.AddChild(field);
            }
            return set;
        }

        // The record of a set built by PlainSet, and the record embedded in it of the inner set.
        private static IRecord EditRecords(IBLDocument doc, IRecSet outer, string inner, out IRecord innerRecord)
        {
            IRecord record = ((IRecSetOperation)outer).AppendRecordWiChildSet();
            innerRecord = ((IRecSetOperation)record.GetChild(inner)).AppendRecordWiChildSet();
            BeginEdit(doc);
            return record;
        }

        [Fact]
        public void AstroFieldRuleMakesTheFieldInvalidOrNotApplicableWhenItsConditionHolds()
        {
            // DVRS profiles apply while DVRS hardware is enabled; system PTT in local mode needs
            // outbound system repeat in local mode.
            AttachDepUtility attach;
            IBLDocument doc = BeginAstroDocument(out attach);
            IRecord wide = AddSet(doc, attach, "DVRSWide", "BoolField", "RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911");
            IRecord profile = AddSet(doc, attach, "DVRSProfiles", "BoolField", "DVRSProfGeneralMSUSysPTTInLocalMode_A41803", "BoolField", "DVRSProfGeneralOutSysRepLocalMode_A41804");
            BeginEdit(doc);
            IBoolField hardware = (IBoolField)((INodeSet)wide)["RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911"];
            IBoolField systemPtt = (IBoolField)((INodeSet)profile)["DVRSProfGeneralMSUSysPTTInLocalMode_A41803"];
            IBoolField outboundRepeat = (IBoolField)((INodeSet)profile)["DVRSProfGeneralOutSysRepLocalMode_A41804"];
            hardware.Value = true;

            systemPtt.Value = true;
            Assert.True(((BLNode)systemPtt).Applicable);
            Assert.False(systemPtt.UIValid);
            Assert.Equal(CPSErrorCodes.CPS_DVRSProfVarRec_DVRSProfGeneralMSUSysPTTInLocalModeInvalid_42421, systemPtt.InvalidError.MsgCode);
            outboundRepeat.Value = true;
            Assert.True(systemPtt.UIValid);

            hardware.Value = false;
            Assert.False(((BLNode)systemPtt).Applicable);
        }

        [Fact]
        public void TypeIIRuleMakesTheFieldInvalidWhenItsConditionHolds()
        {
            // A Type II status alias number lies from 1 to 8.
            AttachDepUtility attach;
            IBLDocument doc = BeginAstroDocument(out attach);
            AddSet(doc, attach, "CommonTypeIIFixedNetworkEquipment");
            IRecord alias = AddSet(doc, attach, "CommonTypeIIFNEStatusAlias", "IntegerField", "TrkSysStatusAliasStatusAliasNumber_A9190");
            IIntegerField number = (IIntegerField)((INodeSet)alias)["TrkSysStatusAliasStatusAliasNumber_A9190"];
            number.SetFieldRange(new[] { new[] { 0, 255 } }, 1);
            BeginEdit(doc);

            number.Value = 9;
            Assert.False(number.UIValid);
            Assert.Equal(CPSErrorCodes.StatusNumberOutOfRange, number.InvalidError.MsgCode);
            number.Value = 8;
            Assert.True(number.UIValid);
        }

        [Fact]
        public void StrappedAlertToneTalkgroupZeroIsInvalidOnlyUnderSelectiveSquelch()
        {
            // Normal squelch takes talkgroup 65535; selective squelch any talkgroup but zero (the
            // new talkgroup's ID).
            IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.ASTRO);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            IRecSet talkgroups = PlainSet(doc.Root, "TalkgroupTable", "IntegerField", "AstTlkgrpLstTalkgroupListTalkgroupID_A9282");
            IRecSet personality = PlainSet(doc.Root, "ASTROConvPersonality", "BoolField", "CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272",
                "ListField", "CnvPerASTROTalkgroupOptionsSelectionType_A9112", "ListField", "CnvPerSignalingASTRORxUnmuteRule_A9042");
            PlainSet(personality, "Channel", "ReferField", "CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281");
            IRecord talkgroup = ((IRecSetOperation)talkgroups).AppendRecordWiChildSet();
            IRecord channel;
            IRecord astro = EditRecords(doc, personality, "Channel", out channel);
            INode talkgroupId = channel.GetField("CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281");
            ((IBoolField)astro.GetField("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272")).Value = true;
            ((IListField)astro.GetField("CnvPerASTROTalkgroupOptionsSelectionType_A9112")).Value = "ID_STRAPPED";
            IListField unmuteRule = (IListField)astro.GetField("CnvPerSignalingASTRORxUnmuteRule_A9042");

            unmuteRule.Value = "ID_SELECTIVESQUELCH";
            Assert.False(ConventionalFreqOptions_External.ConIsAstroTalkgrpIdValid(talkgroupId, talkgroup));
            unmuteRule.Value = "ID_NORMALSQUELCH";
            Assert.True(ConventionalFreqOptions_External.ConIsAstroTalkgrpIdValid(talkgroupId, talkgroup));
            ((IIntegerField)talkgroup.GetField("AstTlkgrpLstTalkgroupListTalkgroupID_A9282")).Value = 65535;
            Assert.True(ConventionalFreqOptions_External.ConIsAstroTalkgrpIdValid(talkgroupId, talkgroup));
        }

        [Fact]
        public void ClassicApco25IsTheOperationalModeOfATrunkingProfileWithoutPrependedPortList()
        {
            // Up to 12.00.00 only a trunking profile whose port list is a record is held to it.
            IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.ASTRO);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            IRecord ports = ((IRecSetOperation)PlainSet(doc.Root, "DataPortList")).AppendRecordWiChildSet();
            IRecSet profiles = PlainSet(doc.Root, "DataProfiles", "ListField", "DataProfGeneralDataProfileType_A21320", "ReferField", "DatProFeaturesPortListSelection_A42011");
            PlainSet(profiles, "DACList", "ListField", "DataProfilesDACOperationalMode_A36199");
            IRecord dac;
            IRecord profile = EditRecords(doc, profiles, "DACList", out dac);
            INode mode = dac.GetField("DataProfilesDACOperationalMode_A36199");
            IListField type = (IListField)profile.GetField("DataProfGeneralDataProfileType_A21320");
            IRefField portList = (IRefField)profile.GetField("DatProFeaturesPortListSelection_A42011");
            portList.AvaiRefSetTypeLstOriginal = new[] { "DataPortList" };
            portList.Value = ports.UUID;

            type.Value = "ID_TRUNKING";
            Assert.True(DAC_Internal.conDataProfileOperModeValid(mode, "ID_CLASSICAPCO25"));
            Assert.False(DAC_Internal.conDataProfileOperModeValid(mode, "ID_CONTROLLEDCHANNELACCESS"));
            type.Value = "ID_CONVENTIONAL";
            Assert.True(DAC_Internal.conDataProfileOperModeValid(mode, "ID_CONTROLLEDCHANNELACCESS"));
        }

        [Fact]
        public void WiFiPasswordIsClearedOnlyForAnOpenNetworkOrWithWiFiDisabled()
        {
            // A secured network keeps the password entered for it.
            IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.ASTRO);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            IRecSet dataWide = PlainSet(doc.Root, "DataWide", "BoolField", "DataWideWIFIEnable_42506");
            PlainSet(dataWide, "ConfiguredNetworksList", "ListField", "DataWideWiFiNetworkSecurityType_42516", "StringField", "DataWideWiFiNetworkEncryptedNetworkPassword_42517");
            IRecord network;
            IRecord wide = EditRecords(doc, dataWide, "ConfiguredNetworksList", out network);
            IStrField password = (IStrField)network.GetField("DataWideWiFiNetworkEncryptedNetworkPassword_42517");
            IListField security = (IListField)network.GetField("DataWideWiFiNetworkSecurityType_42516");
            ((IBoolField)wide.GetField("DataWideWIFIEnable_42506")).Value = true;

            security.Value = "ID_WEP";
            password.Value = "abcde";
            ConfiguredNetworksList_Internal.ConClearAllWiFiPWD(password);
            Assert.Equal("abcde", password.Value);
            security.Value = "ID_NONE";
            ConfiguredNetworksList_Internal.ConClearAllWiFiPWD(password);
            Assert.Equal(password.Default, password.Value);
        }

        [Fact]
        public void FccExceptionPointMatchesItsExactFrequency()
        {
            // A conventional exception point of 512.05 MHz is 512050000 Hz, which a double scaled
            // by a million truncated to 512049999. AcpCryptoLib's stand-in reads the file as XML.
            string file = AppDomain.CurrentDomain.BaseDirectory + @"\msiapxfel.cps";
            File.WriteAllText(file, "<Root><Section BandType=\"UHF\" FreqType=\"Point\"><Point>512.05</Point></Section>"
                + "<Feature FeatureType=\"Conventional\"><List IncludeType=\"UHF\" /></Feature></Root>");
            try
            {
                FCCExceptionHandler.Instance.InitExceptionList();
                Assert.True(ConstraintUtility.FreqValueIsFCCExceptionPoints(512050000));
            }
            finally
            {
                File.Delete(file);
                ConstraintUtility.ConventionalExceptionPointList = null;
                ConstraintUtility.ConventionalExceptionRangeList = null;
            }
        }
    }
}
