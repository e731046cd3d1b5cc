using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace RadioFeatures.TestTool.XMLCompare
{
    /// <summary>
    /// Compares a target XML with the source kept before: elements are matched by tag and key (the
    /// Name attribute, else Index), level by level.
    /// </summary>
    public class XMLComparer
    {
        private XmlDocument source;

        public void DoBackCmpSource(string sourceXML)
        {
            source = Load(sourceXML);
        }

        public IList<XMLCompareResult> CmpBackData(string targetXML)
        {
            var results = new List<XMLCompareResult>();
            XmlElement target = Load(targetXML).DocumentElement;
            if (Step(source.DocumentElement) != Step(target))
            {
                var result = new XMLCompareResult { XPath = string.Empty };
                result.DifferentList.Add(Detail(DifferentType.Modify, source.DocumentElement, target));
                results.Add(result);
                return results;
            }
            Compare(source.DocumentElement, target, "/" + Step(target), results);
            return results;
        }

        /// <summary>
        /// The blocks of two archives (PbaObject/Codeplug/Partition/Block, as ConvertPBA writes
        /// them) whose packet differs, or that one of them lacks.
        /// </summary>
        public List<string> CompareDecryptPBA(XmlDocument sourceDoc, XmlDocument targetDoc)
        {
            Dictionary<string, string> sourceBlocks = Blocks(sourceDoc);
            Dictionary<string, string> targetBlocks = Blocks(targetDoc);
            var result = new List<string>();
            foreach (string key in sourceBlocks.Keys.Union(targetBlocks.Keys))
            {
                string oldValue, newValue;
                sourceBlocks.TryGetValue(key, out oldValue);
                targetBlocks.TryGetValue(key, out newValue);
                if (oldValue != newValue)
                {
                    result.Add(key + "\nOldValue: " + oldValue + "\nNewValue: " + newValue + "\n");
                }
            }
            return result;
        }

        private static Dictionary<string, string> Blocks(XmlDocument pba)
        {
            var blocks = new Dictionary<string, string>();
            foreach (XmlElement partition in pba.SelectNodes("PbaObject/Codeplug/Partition"))
            {
                foreach (XmlElement block in partition.SelectNodes("Block"))
                {
                    string key = string.Format("Partition {0} Block {1}/{2}", partition["PartitionID"].InnerText, block["BlockType"].InnerText, block["BlockID"].InnerText);
                    blocks[key] = block["PacketValue"] == null ? string.Empty : block["PacketValue"].InnerText;
                }
            }
            return blocks;
        }

        private static void Compare(XmlElement oldElement, XmlElement newElement, string path, List<XMLCompareResult> results)
        {
            var result = new XMLCompareResult { XPath = path };
            List<XmlElement> oldChildren = oldElement.ChildNodes.OfType<XmlElement>().ToList();
            List<XmlElement> newChildren = newElement.ChildNodes.OfType<XmlElement>().ToList();
            var pairs = new List<KeyValuePair<XmlElement, XmlElement>>();
            foreach (XmlElement oldChild in oldChildren)
            {
                XmlElement newChild = newChildren.FirstOrDefault(c => Step(c) == Step(oldChild));
                if (newChild == null)
                {
                    result.DifferentList.Add(Detail(DifferentType.Delete, oldChild, null));
                    continue;
                }
                newChildren.Remove(newChild);
                if (Attributes(oldChild) != Attributes(newChild))
                {
                    result.DifferentList.Add(Detail(DifferentType.Modify, oldChild, newChild));
                }
                pairs.Add(new KeyValuePair<XmlElement, XmlElement>(oldChild, newChild));
            }
            foreach (XmlElement added in newChildren)
            {
                result.DifferentList.Add(Detail(DifferentType.Add, null, added));
            }
            if (result.DifferentList.Count > 0)
            {
                results.Add(result);
            }
            foreach (var pair in pairs)
            {
                Compare(pair.Key, pair.Value, path + "/" + Step(pair.Key), results);
            }
        }

        private static DifferentDetail Detail(DifferentType type, XmlElement oldElement, XmlElement newElement)
        {
            return new DifferentDetail
            {
                DiffType = type,
                RelatevXPath = "/" + Step(oldElement ?? newElement),
                OldValue = oldElement == null ? string.Empty : Attributes(oldElement),
                NewValue = newElement == null ? string.Empty : Attributes(newElement)
            };
        }

        /// <summary>
        /// The element's tag and key: FIELD[RadWideRadioKilled_A41559], BLOCK_RECORD[0].
        /// </summary>
        private static string Step(XmlElement element)
        {
            string key = element.HasAttribute("Name") ? element.GetAttribute("Name") : element.GetAttribute("Index");
            return element.Name + "[" + key + "]";
        }

        /// <summary>
        /// The attributes other than the key, as "Value = 9".
        /// </summary>
        private static string Attributes(XmlElement element)
        {
            return string.Join(", ", element.Attributes.Cast<XmlAttribute>()
                .Where(a => a.Name != "Name" && a.Name != "Index")
                .Select(a => a.Name + " = " + a.Value));
        }

        private static XmlDocument Load(string xml)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(xml);
            return doc;
        }
    }
}
