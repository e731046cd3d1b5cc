using System.Collections.Generic;
using System.Linq;
using BL.Core;
using BL.Core.Interface;
using BL.Core.Service;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace Tests
{
    public class BLCoreTests
    {
        // A document with one record set "Zones" of three records, each with a string, an integer
        // and a boolean field, built as the constructor builds documents: structure in construct
        // mode, then edit mode.
        internal static IBLDocument BuildDocument(out IRecSet zones)
        {
            IBLDocument doc = DocumentFactorySingleTon.Factory.CreateBLDocument(DocMode.Edit, ProductFamily.ASTRO);
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
            zones = ElementFactorySingleton.Factory.CreateRecSet("Zones", 0, 16);
            doc.Root.AddChild(zones);
            IStrField name = (IStrField)ElementFactorySingleton.Factory.CreateField("StringField", "ZoneName");
            name.MaxLength = 16;
            zones.AddChild(name);
            IIntegerField channels = (IIntegerField)ElementFactorySingleton.Factory.CreateField("IntegerField", "Channels");
            channels.SetFieldRange(new[] { new[] { 1, 16 } }, 1);
            zones.AddChild(channels);
            zones.AddChild(ElementFactorySingleton.Factory.CreateField("BoolField", "Enabled"));
            string[] names = { "North", "South", "East" };
            for (int i = 0; i < names.Length; i++)
            {
                IRecord record = ((IRecSetOperation)zones).AppendRecordWiChildSet();
                ((IStrField)((INodeSet)record)["ZoneName"]).Value = names[i];
                ((IIntegerField)((INodeSet)record)["Channels"]).Value = i + 1;
                ((IBoolField)((INodeSet)record)["Enabled"]).Value = i % 2 == 0;
            }
            doc.IsCurConfiguationWiMVO = true;
            DocumentFactorySingleTon.Factory.BeginEditDocument(doc);
            return doc;
        }

        internal static string ZoneName(IRecSet zones, int index)
        {
            return ((IStrField)((INodeSet)zones[index])["ZoneName"]).Value;
        }

        [Fact]
        public void DocumentHoldsTypedFieldsOfItsRecords()
        {
            IRecSet zones;
            IBLDocument doc = BuildDocument(out zones);

            Assert.True(doc.IsEditMode);
            Assert.Equal(3, zones.TotalNum);
            Assert.Equal(new[] { "North", "South", "East" }, Enumerable.Range(0, 3).Select(i => ZoneName(zones, i)));
            Assert.Equal(2, ((IIntegerField)((INodeSet)zones[1])["Channels"]).Value);
            Assert.False(((IBoolField)((INodeSet)zones[1])["Enabled"]).Value);
            Assert.Same(zones, ((INodePath)doc.Root).GetNode("Zones"));
        }

        [Fact]
        public void ChangedFieldIsUndoneAndRedone()
        {
            IRecSet zones;
            IBLDocument doc = BuildDocument(out zones);
            IStrField name = (IStrField)((INodeSet)zones[1])["ZoneName"];

            doc.BeginAction();
            name.Value = "Harbour";
            doc.EndAction();
            Assert.Equal("Harbour", name.Value);
            Assert.True(doc.CanUndo());

            Assert.Same(name, doc.Undo());
            Assert.Equal("South", name.Value);
            doc.Redo();
            Assert.Equal("Harbour", name.Value);
        }

        [Fact]
        public void RecordsAreAddedInsertedMovedAndDeleted()
        {
            IRecSet zones;
            IBLDocument doc = BuildDocument(out zones);

            IRecord added = ((IRecSetOperation)zones).AppendRecordWiChildSet();
            ((IStrField)((INodeSet)added)["ZoneName"]).Value = "West";
            Assert.Equal(4, zones.TotalNum);

            IRecord inserted = zones.InsertRecordWiChildSet(1);
            ((IStrField)((INodeSet)inserted)["ZoneName"]).Value = "Centre";
            Assert.Equal(new[] { "North", "Centre", "South", "East", "West" }, Enumerable.Range(0, 5).Select(i => ZoneName(zones, i)));

            zones.MoveRecord(4, -3);
            Assert.Equal(new[] { "North", "West", "Centre", "South", "East" }, Enumerable.Range(0, 5).Select(i => ZoneName(zones, i)));

            ((IRecSetOperation)zones).DelRecord(zones[2]);
            Assert.Equal(new[] { "North", "West", "South", "East" }, Enumerable.Range(0, 4).Select(i => ZoneName(zones, i)));
            Assert.Equal(Enumerable.Range(0, 4), Enumerable.Range(0, 4).Select(i => zones[i].RecNum));

            doc.UndoAllOperations();
            Assert.Equal(new[] { "North", "South", "East" }, Enumerable.Range(0, 3).Select(i => ZoneName(zones, i)));
        }

        [Fact]
        public void BackupComparedWithChangedDocumentNamesTheChangedField()
        {
            IRecSet zones;
            IBLDocument doc = BuildDocument(out zones);
            DocumentBackUpResult backup = DocumentFactorySingleTon.Factory.DoBackUpDocument(doc);

            IStrField name = (IStrField)((INodeSet)zones[2])["ZoneName"];
            name.Value = "Harbour";
            var changes = DocumentFactorySingleTon.Factory.CmpDocumentWithBackDataForCompile(doc, backup, null);

            CompareResult change = Assert.Single(changes, c => c.Node is IField);
            Assert.Same(name, change.Node);
            Assert.Equal("East", change.OldValues["StrValue"]);
            Assert.Equal("Harbour", change.NewValues["StrValue"]);
        }

        [Fact]
        public void RetrievedConstraintLogIsKeptWhenLoggingStartsAgain()
        {
            IRecord wifi = TELTERATests.Record(TELTERATests.BuildConfiguration(), "/WiFiList[0]/Wifi[0]");
            ConsACCSingleTon.Factory.ConsAccStart();
            ((IStrField)((INodeSet)wifi)["TELTERAWiFiPassword"]).Value = "s3cret";
            IList<string[]> log = ConsACCSingleTon.Factory.ConsAccStopAndRetrieveLastLog();
            int logged = log.Count;

            ConsACCSingleTon.Factory.ConsAccStart();
            ConsACCSingleTon.Factory.ConsAccStopAndRetrieveLastLog();

            Assert.NotEqual(0, logged);
            Assert.Equal(logged, log.Count);
        }

        [Fact]
        public void SetOfTheRadioHasTheUiTypeOfItsLayout()
        {
            Assert.Equal(MetaDataType.SetOfRadioLayout, GlobalConst.GetMetaDataType("DeviceInfo"));
            Assert.Equal(GlobalConst.RadioSetType, GlobalConst.GetUiType("DeviceInfo"));
        }
    }
}
