using System;
using System.IO;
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
