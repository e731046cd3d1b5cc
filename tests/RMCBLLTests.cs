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
        public void EditorOperationsEditAConfigurationAndGiveItsSaveData()
        {
            IEditorOperations editor = RMCBLLFactory.Get_EditorOperations_SingleInstance();
            IBLDocument doc = editor.OpenConfiguration(BLOperationsTests.P25Configuration(BL.Operations.OperationFactory.Instance), BLOperationsTests.P25Mvo());
            IRecSet zones = doc.GetTopSetList().Single(set => set.Name == "Zones");
            // A configuration as the server keeps it has nothing to save.
            Assert.False(editor.CanSaveDoc(PACType.P25Lecacy, doc));

            // The client's command handler runs each command in one action of the document.
            doc.BeginAction();
            IRecord added = editor.AddOneRecord(zones);
            doc.EndAction();

            Assert.True(editor.CanSaveDoc(PACType.P25Lecacy, doc));
            DBUpdate update = editor.GetSaveDataFromDoc(PACType.P25Lecacy, doc).UpdatedRecords.Single();
            Assert.Equal(RecordModifier.CREATED_RECORD, update.recordModifier);
            Assert.Equal(added.UUID, ((Record)update.node.ChildNodesList.Single()).UUID);
        }

        [Fact]
        public void SupportedVersionsModelNumbersAndOptionsComeFromTheFamilysModelTiering()
        {
            IFeatureOperations features = RMCBLLFactory.Get_FeatureOperations_SingleInstance();

            BLVersion version = features.GetSupportedVersions(ProductFamily.ASTRO).Single();
            Assert.Equal(new BLVersion("R01.00.00"), version);
            Assert.Contains("APX Portable", features.GetProductIdentifierList(ProductFamily.ASTRO, version, RegionName.NA));
            string model = features.GetModelNumberList(ProductFamily.ASTRO, version, "APX Portable", RegionName.NA).Single();
            Assert.Equal("H91TGD9PW6AN", model);
            // The model's default option, as the ASTRO special logic (009) describes it.
            OptionDesItem option = features.GetAvailableOptionsCollection(ProductFamily.ASTRO, version, model, RegionName.NA, new DeviceInfo()).OptionsList.Single();
            Assert.Equal("G996", option.OptionTag);
            Assert.Equal(ProductFamily.ASTRO, option.OptionProductFamily);
        }
    }
}
