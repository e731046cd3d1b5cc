using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BL.Compile.Interface;
using BL.Constructor.Interface;
using BL.Constructor.Service;
using BL.Core;
using BL.Core.ConstraintsBuilder;
using BL.Core.Interface;
using BL.Core.Service;
using BL.RFHooks;
using BL.Utility;
using CommonUtility;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    // The TELTERA handlers as RFHandlerFactory joins them: the repository manager (120) and the
    // plug-ins it hands out, the compile manager (123) with the TELTERA lists of values (125), and
    // the CMD-BLL manager (119) that builds a write's file sets (126).
    [Collection("RF handlers")]
    public class TELTERATests
    {
        // A TELTERA configuration as the constructor builds one: the camera settings (Si500), the
        // Wi-Fi list and the application white list, and the radio they are for. List fields take
        // their choices from the TELTERA compile manager; the fields carry the TELTERA rules.
        internal static IBLDocument BuildConfiguration()
        {
            IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.TELTERA);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            AttachDepUtility attach = new AttachDepUtility(PACType.TELTERA);
            AddSet(doc.Root, attach, "Radios", "ModelNumber", "ProductIdentifier");
            AddSet(doc.Root, attach, "Si500", "PhotoCapture:", "Size:PhotoSize_Lov", "Encoding:PhotoEncoding_Lov", "AudioRecording:", "CovertMode:", "P1ShortPress:P1Press_Lov");
            AddSet(AddSet(doc.Root, attach, "WiFiList"), attach, "Wifi", "TELTERAWiFiSSID", "TELTERAWiFiEncryption:TELTERAWiFiEncryption_Lov", "TELTERAWiFiPassword");
            AddSet(AddSet(doc.Root, attach, "WhiteList"), attach, "WhiteApp", "TELTERAWhiteListLabel", "TELTERAWhiteListID", "TELTERAWhiteListVersion", "TELTERAWhiteListHash", "TELTERAWhiteListNetworkMode:TELTERAWhiteListNetworkMode_Lov");
            foreach (IRecSet set in doc.Root.Children.OfType<IRecSet>())
            {
                ((IRecSetOperation)set).AppendRecordWiChildSet();
            }
            ((IRecSetOperation)doc.Root.GetRecSetOfTopLevel("WiFiList")[0].GetChild("Wifi")).AppendRecordWiChildSet();
            ((IRecSetOperation)doc.Root.GetRecSetOfTopLevel("WhiteList")[0].GetChild("WhiteApp")).AppendRecordWiChildSet();
            doc.IsCurConfiguationWiMVO = true;
            doc.IsTestMode = true;
            DocumentFactorySingleTon.Factory.BeginEditDocument(doc);
            return doc;
        }

        // A set of string fields, "name:" boolean fields and "name:List_Lov" list fields; a set
        // added under another set is embedded in its records.
        private static IRecSet AddSet(INode parent, AttachDepUtility attach, string name, params string[] fields)
        {
            IRecSet set = ElementFactorySingleton.Factory.CreateRecSet(name, 0, 16);
            set.ResideProductFamily = ProductFamily.TELTERA;
            if (parent is IRecSet)
            {
                set.RecSetType = SetType.Internal;
            }
            parent.AddChild(set);
            attach.AttachRecSet(set);
            CompileManager compileManager = RFHandlerFactory.Instance().GetCompileManager(PACType.TELTERA);
            foreach (string field in fields)
            {
                string[] parts = field.Split(':');
                IField node = ElementFactorySingleton.Factory.CreateField(parts.Length == 1 ? "StringField" : parts[1].Length == 0 ? "BoolField" : "ListField", parts[0]);
                if (node is IStrField)
                {
                    ((IStrField)node).MaxLength = 64;
                }
                if (node is IListField)
                {
                    ((IListField)node).ValueChoiceMap = compileManager.GetValueChoiceMap(parts[1]);
                }
                node.ResideProductFamily = ProductFamily.TELTERA;
                node.PackUsedProductFamily = ProductFamily.TELTERA;
                set.AddChild(node);
                attach.AttachField(node);
            }
            return set;
        }

        internal static IRecord Record(IBLDocument doc, string path)
        {
            return (IRecord)((INodePath)doc.Root).GetNode(path);
        }

        private static void SetValue(IRecord record, string field, object value)
        {
            INode node = ((INodeSet)record)[field];
            if (node is IBoolField)
            {
                ((IBoolField)node).Value = (bool)value;
            }
            else if (node is IListField)
            {
                ((IListField)node).Value = (string)value;
            }
            else
            {
                ((IStrField)node).Value = (string)value;
            }
        }

        [Fact]
        public void RepositoryManagerHandsOutThePlugInsAndMetadataOfTheFamily()
        {
            RepositoryManager manager = RFHandlerFactory.Instance().GetRepositoryManager(PACType.TELTERA);

            Assert.Equal("TELTERA.RadioFeatures.Constraints", manager.GetConstraintAssemblies()[0].GetName().Name);
            Assert.Equal(new[] { "TELTERA.RadioFeatures.CompileLogic" }, manager.GetCompileLogicAssemlies().Select(a => a.GetName().Name));
            Assert.Equal(new[] { "TELTERA.CMDBLL.SpecialLogic" }, manager.GetCMDBLLSpecialLogicAssemlies().Select(a => a.GetName().Name));
            Assert.Equal("TELTERA.RadioFeatures.DBUpgrade", manager.GetDBUpgradeResolverAssemlies()[0].GetName().Name);

            // Its set structures, with each field's default, are the common repository's.
            RepositoryManager common = RFHandlerFactory.Instance().GetCommonRepositoryManager();
            Assert.Contains("Common.Metadata.DBFile.Set.Si500.xml", common.GetManifest(MetaDataType.SetDef));
            DBNode si500 = common.GetResourceData<DBNode>("Common.Metadata.DBFile.Set.Si500.xml");
            Assert.Equal("true", si500.ChildNodesList[0].ChildNodesList.OfType<Field>().Single(f => f.Name == "PhotoCapture").Value);

            // The handlers the factory makes of the plug-ins: the compile manager serves the TELTERA
            // lists of values, and the CMD-BLL manager packs no codeplug.
            CompileManager compileManager = RFHandlerFactory.Instance().GetCompileManager(PACType.TELTERA);
            Assert.Equal("TELTERA.RadioFeatures.CompileLogic.TELTERACompileManager", compileManager.GetType().FullName);
            Assert.Equal(new[] { "ID_864x480", "ID_1280x720", "ID_1920x1080" }, compileManager.GetValueChoiceMap("PhotoSize_Lov").OrderBy(c => c.Key).Select(c => c.Value.Name));
            CMDBLLLogicManager cmdManager = RFHandlerFactory.Instance().GetCMDBLLLogicManager(PACType.TELTERA);
            Assert.Equal("TELTERA.CMDBLL.SpecialLogic.SpecialLogicManager", cmdManager.GetType().FullName);
            Assert.False(cmdManager.RequirePackCodeplug(ProductFamily.TELTERA));
        }

        // The TELTERA model tiering (121), as the MVO handler loads it, answers from the TELTERA
        // tiering data (120): the models of a product, the aliases a model meets, valid models.
        [Fact]
        public void ModelTieringAnswersFromTheTelteraTieringData()
        {
            IMVOHanlder handler = MVOHandlerFactory.Instance(PACType.TELTERA);

            Assert.Equal(new[] { "HK2062A" }, handler.GetModelNumberList(ProductFamily.VVS, null, "Si500", RegionName.None));
            Assert.True(handler.CheckModelNumberInModelGroup(ProductFamily.VVS, "HK2062A", "SI500"));
            Assert.False(handler.CheckModelNumberInModelGroup(ProductFamily.VVS, "HK2063A", "SI500"));
            Assert.True(handler.ValidateModelNumberAndFlashcode(new MVOEntry { Productfamily = ProductFamily.VVS, ModelNumber = "HK2062A" }));
            Assert.False(handler.ValidateModelNumberAndFlashcode(new MVOEntry { Productfamily = ProductFamily.VVS, ModelNumber = "HK2063A" }));
        }

        [Fact]
        public void WriteBuildsTheFileSetsOfTheTargetCodeplug()
        {
            IBLDocument doc = BuildConfiguration();
            IRecord radio = Record(doc, "/Radios[0]");
            SetValue(radio, "ModelNumber", "HK2062A");
            SetValue(radio, "ProductIdentifier", "Si500");
            IRecord camera = Record(doc, "/Si500[0]");
            SetValue(camera, "PhotoCapture", true);
            SetValue(camera, "Size", "ID_1920x1080");
            SetValue(camera, "Encoding", "ID_JPG");
            SetValue(camera, "AudioRecording", true);
            SetValue(camera, "P1ShortPress", "ID_AUDIORECORDING");
            IRecord wifi = Record(doc, "/WiFiList[0]/Wifi[0]");
            SetValue(wifi, "TELTERAWiFiSSID", "Station7");
            SetValue(wifi, "TELTERAWiFiEncryption", "ID_TELTERAWifiEncryption_Lov_WPAWPA2PSK");
            SetValue(wifi, "TELTERAWiFiPassword", "s3cret");
            IRecord app = Record(doc, "/WhiteList[0]/WhiteApp[0]");
            SetValue(app, "TELTERAWhiteListLabel", "Evidence");
            SetValue(app, "TELTERAWhiteListID", "com.example.evidence");
            SetValue(app, "TELTERAWhiteListVersion", "3");
            SetValue(app, "TELTERAWhiteListHash", "A1B2");
            SetValue(app, "TELTERAWhiteListNetworkMode", "ID_TELTERAWhiteListNetworkMode_Lov_PRIVATE");

            // The radio has firmware 1.0, a provisioning package and the applications a (code 1)
            // and b; the target brings firmware 2.0, another provisioning package that stages the
            // radio and needs a reboot, the same home set, the Wi-Fi firmware licence, a (code 2)
            // and c, a factory reset and a configuration.
            Guid firmware = Guid.NewGuid(), provisioning = Guid.NewGuid(), homeSet = Guid.NewGuid(), radioUuid = Guid.NewGuid();
            TELTERACodeplug current = new TELTERACodeplug
            {
                TELTERAFirmwareVersion = "1.0",
                TELTERAProvisioningUuid = Guid.NewGuid(),
                TELTERAHomeSetUuid = homeSet,
                TELTERAApplications = new List<TELTERAApplication>
                {
                    new TELTERAApplication { PackageName = "a", PackageVersionCode = 1 },
                    new TELTERAApplication { PackageName = "b", PackageVersionCode = 1 }
                }
            };
            TELTERACodeplug target = new TELTERACodeplug
            {
                RadioUuid = radioUuid,
                TELTERAFirmwareUuid = firmware,
                TELTERAFirmware = new TELTERAFirmware { FileUuid = firmware },
                TELTERAFirmwareVersion = "2.0",
                TELTERAProvisioningUuid = provisioning,
                TELTERAProvisioning = new TELTERAProvisioningPackage { FileUuid = provisioning, IsContainStage = true, RebootCount = 1 },
                TELTERAHomeSetUuid = homeSet,
                TELTERAHomeSet = new TELTERAHomeSet { FileUuid = homeSet },
                IsFactoryReset = true,
                AppCFS = CFSUtility.GenerateCFS(PacIdentifier.FT_Activate_Licenses_TELTERA, "Si500", new[] { TELTERAFeatureCode.FC_WiFiFirmwarePackage.ToString() }, (int)FeatureLicenseType.PERM, (int)EventType.ACTIVATED),
                TELTERAApplications = new List<TELTERAApplication>
                {
                    new TELTERAApplication { PackageName = "a", PackageVersionCode = 2, FileUuid = Guid.NewGuid() },
                    new TELTERAApplication { PackageName = "c", PackageVersionCode = 1, FileUuid = Guid.NewGuid() }
                },
                ConfigurationUuid = Guid.NewGuid(),
                Configuration = new Configuration { Name = "Patrol" }
            };
            ContextForWriteTarget context = new ContextForWriteTarget
            {
                CurrentCodeplug = current,
                TargetCodeplug = target,
                TargetDocument = doc,
                DeviceInfo = new TELTERADeviceInfo { SerialNumber = "731TVM0001" }
            };
            PbaObject pba = new PbaObject();

            RFHandlerFactory.Instance().GetCMDBLLLogicManager(ProductFamily.TELTERA.Convert()).ProcessFileItemBeforeWrite(context, pba);

            Assert.Equal(firmware.ToString(), pba.UpdateData.MemoryImages.Single(image => image.FileType == RadioImage.UpdateFileType.Firmware).FileUri);
            Assert.Equal(new[] { "TELTERAProvisioningPackage", "TELTERALicense", "TELTERAApplicationInstall", "TELTERAApplicationUninstall", "Configuration" }, pba.FileSetList.Select(set => set.Name));
            Assert.Equal(provisioning.ToString(), pba.FileSetList[0].FileItemsList.Single().URI);
            Assert.Equal("TELTERAProvisioningPackage", pba.FileSetList[1].FileItemsList.Single().Name);
            Assert.Equal(new[] { "a", "c" }, pba.FileSetList[2].FileItemsList.Select(item => item.Name));
            Assert.Equal(new[] { "a", "b" }, pba.FileSetList[3].FileItemsList.Select(item => item.Name));
            Assert.True(pba.IsStaged);
            Assert.True(pba.IsFactoryResetOp);
            Assert.Equal(radioUuid.ToString(), pba.RadioUuid);
            // The provisioning package's reboot and one for the new camera and Wi-Fi settings.
            Assert.Equal(2, pba.RebootCount);
            Assert.Equal(0, pba.TELTERAJobRebootCount);

            // The configuration's files: the camera settings in the template's form, the Wi-Fi
            // list as a provisioning document and the white list.
            Dictionary<string, string> files = pba.FileSetList[4].FileItemsList.ToDictionary(item => item.Name, item => Encoding.UTF8.GetString(item.FileContent));
            Assert.Equal(new[] { "Si500", "WiFiList", "WhiteList" }, files.Keys);
            Assert.Contains("<Configuration name=\"Patrol\">", files["Si500"]);
            Assert.Contains("<ModelNumber>HK2062A</ModelNumber>", files["Si500"]);
            Assert.Contains("<Size>1920x1080</Size>", files["Si500"]);
            Assert.Contains("<ShortPress>AudioRecord</ShortPress>", files["Si500"]);
            Assert.Contains("<CovertMode>false</CovertMode>", files["Si500"]);
            Assert.Contains("<parm name=\"WIFI_STA_SSID\" value=\"Station7\" index=\"1\" />", files["WiFiList"]);
            Assert.Contains("<parm name=\"WIFI_STA_SECMODE\" value=\"WPA/WPA2 PSK\" index=\"1\" />", files["WiFiList"]);
            Assert.Contains("<parm name=\"WIFI_STA_PSK\" value=\"s3cret\" index=\"1\" />", files["WiFiList"]);
            Assert.Contains("<parm name=\"WIFI_STA_WEP_KEY\" value=\"NotConfigured\" index=\"1\" />", files["WiFiList"]);
            Assert.Contains("id=\"com.example.evidence\"", files["WhiteList"]);
            Assert.Contains("networkMode=\"private\"/>", files["WhiteList"]);

            // Without photo capture the camera settings leave the photo block out.
            SetValue(camera, "PhotoCapture", false);
            pba = new PbaObject();
            RFHandlerFactory.Instance().GetCMDBLLLogicManager(ProductFamily.TELTERA.Convert()).ProcessFileItemBeforeWrite(context, pba);
            string settings = Encoding.UTF8.GetString(pba.FileSetList.Single(set => set.Name == "Configuration").FileItemsList.Single(item => item.Name == "Si500").FileContent);
            Assert.DoesNotContain("<Photo>", settings);
            Assert.Contains("<AudioRecording>true</AudioRecording>", settings);
        }
    }
}
