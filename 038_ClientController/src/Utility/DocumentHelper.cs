using System.Collections.Generic;
using System.Xml;
using BL.Core.Interface;
using RadioFeatures.TestTool.XMLCompare;

namespace Client.Controller.Utility
{
    /// <summary>
    /// Checks that an operation leaves a document's structure (its sets, records and fields, not
    /// their values or records) as it was: BackDocumentStructure keeps it, CompareDocumentStructure lists in
    /// xmlCompareRestult what differs from it.
    /// </summary>
    public class DocumentHelper
    {
        private readonly XMLComparer comparer = new XMLComparer();

        public IList<XMLCompareResult> xmlCompareRestult = new List<XMLCompareResult>();

        public void BackDocumentStructure(IBLDocument doc)
        {
            comparer.DoBackCmpSource(StructureXml(doc));
        }

        public void CompareDocumentStructure(IBLDocument doc)
        {
            xmlCompareRestult = comparer.CmpBackData(StructureXml(doc));
        }

        private static string StructureXml(IBLDocument doc)
        {
            var xml = new XmlDocument();
            xml.AppendChild(xml.CreateElement("Document"));
            foreach (IRecSet recSet in doc.GetTopSetList())
            {
                AddNode(xml.DocumentElement, recSet);
            }
            return xml.OuterXml;
        }

        /// <summary>
        /// A set is described by its record prototype: its fields and embedded sets, whatever
        /// records it holds.
        /// </summary>
        private static void AddNode(XmlElement parent, INode node)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(node is IField ? "FIELD" : "RECSET");
            element.SetAttribute("Name", node.Name);
            parent.AppendChild(element);
            IRecSetInternal recSet = node as IRecSetInternal;
            if (recSet != null && recSet.DefRecord != null)
            {
                foreach (INode child in recSet.DefRecord.Children)
                {
                    AddNode(element, child);
                }
            }
        }
    }
}
