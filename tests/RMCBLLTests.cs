using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.EntityModel;
using RMCBLL;
using RMCBLL.Interfaces;
using Xunit;
using Record = Pritatro.CommonCPS.Server.EntityModel.Record;

namespace Tests
{
    // The Radio Management client's façade (136) as its views take it from RMCBLLFactory.
    [Collection("RF handlers")]
    public class RMCBLLTests
    {
        [Fact]
        public void EditorOpensATelteraConfigurationListsItsSetsAndGivesItsSaveData()
        {
            IEditorOperations editor = RMCBLLFactory.Get_EditorOperations_SingleInstance();
            MVOEntry mvo = BLOperationsTests.TelteraMvo();
            IBLDocument doc = editor.OpenConfiguration(BLOperationsTests.StoredConfiguration(BL.Operations.OperationFactory.Instance, mvo), mvo);
            Assert.Equal(new[] { "Si500", "WhiteList", "WiFiList" }, editor.RetreiveSetsList(PACType.TELTERA));
            Assert.Equal(new[] { "Si500", "WiFiList", "WhiteList" }, doc.GetTopSetList().Select(set => set.Name));
            // A configuration as the server keeps it has nothing to save.
            Assert.False(editor.CanSaveDoc(PACType.TELTERA, doc));

            // The client's command handler runs each command in one action of the document.
            doc.BeginAction();
            IRecord added = editor.AddOneRecord(BLOperationsTests.WifiNetworks(doc));
            doc.EndAction();

            Assert.True(editor.CanSaveDoc(PACType.TELTERA, doc));
            DBUpdate update = editor.GetSaveDataFromDoc(PACType.TELTERA, doc).UpdatedRecords.Single();
            Assert.Equal(RecordModifier.CREATED_RECORD, update.recordModifier);
            Assert.Equal(added.UUID, ((Record)update.node.ChildNodesList.Single()).UUID);
        }

        [Fact]
        public void SupportedVersionsModelNumbersAndOptionsComeFromTheFamilysModelTiering()
        {
            IFeatureOperations features = RMCBLLFactory.Get_FeatureOperations_SingleInstance();

            BLVersion version = features.GetSupportedVersions(ProductFamily.ASTRO).Single();
            Assert.Equal(new BLVersion("R01.00.00"), version);
            // The family's products: the P25 family's in the same tiering files are not listed.
            Assert.Equal(new[] { "APX Portable" }, features.GetProductIdentifierList(ProductFamily.ASTRO, version, RegionName.NA));
            Assert.Empty(features.GetModelNumberList(ProductFamily.ASTRO, version, "P25 Portable", RegionName.NA));
            string model = features.GetModelNumberList(ProductFamily.ASTRO, version, "APX Portable", RegionName.NA).Single();
            Assert.Equal("H91TGD9PW6AN", model);
            // The model's default option, as the ASTRO special logic (009) describes it.
            OptionDesItem option = features.GetAvailableOptionsCollection(ProductFamily.ASTRO, version, model, RegionName.NA, new DeviceInfo()).OptionsList.Single();
            Assert.Equal("G996", option.OptionTag);
            Assert.Equal(ProductFamily.ASTRO, option.OptionProductFamily);
        }
    }
}
