using System.Linq;
using BL.Core;
using BL.Core.Interface;
using BL.Core.Service;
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
            zones.AddChild(ElementFactorySingleton.Factory.CreateField("IntegerField", "Channels"));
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
    }
}
