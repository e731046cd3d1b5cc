/*
 * Converts a chosen .cruncher file into readable XML. DoAction deserializes the file into a
 * CruncherData and hands it to cruncherData__Serialize2, which moves each populated part into one
 * XML document under a List root. Each part it moves is nulled or blanked on the same object. The
 * remainder is then saved as a .empty.cruncher next to the XML. cruncherData__Serialize writes
 * each part to its own XML file, and cruncherData__Serialize3 builds the combined XML without
 * pulling out the embedded XML strings. Static helpers do the DataContract and XmlSerializer round
 * trips, indented formatting, and base64-to-hex conversion of PBA packet values.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Client.Controller;
using Microsoft.Win32;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Text;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CommonLib;

using System.Xml.XPath;
using System.Collections.Generic;

namespace Client.Commands.AFile
{
    /// <summary>
    /// Menu command that is always enabled, because CanAction returns true unconditionally.
    /// </summary>
    public class CmdCrucher2XML : IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }
        /// <summary>
        /// The dialog result is not checked, so a cancelled dialog leaves FileName empty and falls
        /// through to the else branch below.
        /// </summary>
        public void DoAction(object arg)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "cruncher Files (*.cruncher)|*.cruncher|template.cruncher Files (*.template.cruncher)|*.template.cruncher";
            openFileDialog.Multiselect = false;
            openFileDialog.ShowDialog();
            if (!string.IsNullOrEmpty(openFileDialog.FileName) && File.Exists(openFileDialog.FileName))
            {
                // Returns the object graph that every serializer below consumes and mutates; a
                // null result skips conversion but still shows the completion message.
                CruncherData cruncherData = ObjectSeralizeUtility.DeserializeFromFile<CruncherData>(openFileDialog.FileName);
                if (cruncherData != null)
                {
                    // A name ending in ".template.cruncher" also ends in ".cruncher", so this
                    // check must test the longer suffix. Template files keep CFS and the extended
                    // fields inside the codeplug XML instead of extracting them.
                    if (openFileDialog.FileName.EndsWith(".template.cruncher"))
                    { 
                        cruncherData__Serialize2(cruncherData, openFileDialog.FileName,true);
                    }
                    else
                    {
                        cruncherData__Serialize2(cruncherData, openFileDialog.FileName,false);
                    }
                }
                MessageBox.Show("Crucher2XML done");
            }
            else
            {
                MessageBox.Show("cruncherData == null");
            }
        }
        /// <summary>
        /// Writes every part to its own file beside the input, e.g. "a.cruncher" gives
        /// "a.cruncher.Radio.xml" and "a.cruncher.Codeplug.xml". Each part is cleared after
        /// writing, so the final "a.cruncher.empty.cruncher" holds only what no branch handled.
        /// </summary>
        private void cruncherData__Serialize(CruncherData cruncherData, string filePath)
        {
            if (
                cruncherData.pbaFile != null &&
                 cruncherData.pbaFile.Length > 0
                  )
            {
                if (
                 CombineTool.IsPbaPlus_enhanced(cruncherData.pbaFile)
                 )
                {
                    // Index 0 of the decoded list is read as the PBA bytes and index 1 as a
                    // binary-serialized DeviceInfo, so Decode is expected to return at least two
                    // parts.
                    List<byte[]> decodedParts = CombineTool.Decode(cruncherData.pbaFile);
                    DeviceInfo devInfo = (DeviceInfo)CombineTool.ByteArrayToObject(decodedParts[1]);
                    ObjectSeralizeUtility.XmlSerializeToFile(filePath + ".DevInfo.xml", devInfo);


                    PbaObject pba = PbaObject.DeserializeFromBytes(decodedParts[0], false);
                    ObjectSeralizeUtility.XmlSerializeToFile(filePath + ".PBA.xml", pba);

                }
                // Cleared whether or not the enhanced format was detected, so a non-enhanced PBA
                // is dropped from every output.
                cruncherData.pbaFile = null;
            }

            if (cruncherData.Radio != null)
            {
                File.WriteAllText(filePath + ".Radio.xml", DataContract_Serialize(cruncherData.Radio));
                cruncherData.Radio = null;
            }
            if (cruncherData.Codeplug != null)
            {
                // CFS is parsed and re-saved indented, then blanked before the codeplug is
                // serialized at the end of this block, so the CFS text does not appear again
                // inside Codeplug.xml.
                if (cruncherData.Codeplug.CFS != string.Empty)
                {
                    XmlDocument cfsDoc = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities that the
                    // embedded XML refers to.
                    cfsDoc.XmlResolver = null;
                    cfsDoc.LoadXml(cruncherData.Codeplug.CFS);
                    File.WriteAllText(filePath + ".Codeplug.CFS.xml", XmlDocumentToString(cfsDoc));
                    cruncherData.Codeplug.CFS = "";
                }

                // Only APX and Matrix codeplugs carry ExtendedFields; both write to the same
                // SecurityFields file name, and only one branch can run for a given object.
                if (cruncherData.Codeplug is APXCodeplug &&
                    (cruncherData.Codeplug as APXCodeplug).ExtendedFields != null)
                {
                    XmlDocument cfsDoc = new XmlDocument();
                    cfsDoc.XmlResolver = null;
                    cfsDoc.LoadXml((cruncherData.Codeplug as APXCodeplug).ExtendedFields);
                    File.WriteAllText(filePath + ".Codeplug.SecurityFields.xml", XmlDocumentToString(cfsDoc));
                    (cruncherData.Codeplug as APXCodeplug).ExtendedFields = "";
                }
                else if (cruncherData.Codeplug is MatrixCodeplug &&
                    (cruncherData.Codeplug as MatrixCodeplug).ExtendedFields != null)
                {
                    XmlDocument cfsDoc = new XmlDocument();
                    cfsDoc.XmlResolver = null;
                    cfsDoc.LoadXml((cruncherData.Codeplug as MatrixCodeplug).ExtendedFields);
                    File.WriteAllText(filePath + ".Codeplug.SecurityFields.xml", XmlDocumentToString(cfsDoc));
                    (cruncherData.Codeplug as MatrixCodeplug).ExtendedFields = "";
                }

                File.WriteAllText(filePath + ".Codeplug.xml", DataContract_Serialize(cruncherData.Codeplug));

                cruncherData.Codeplug = null;
            }
            if (cruncherData.Template != null)
            {
                File.WriteAllText(filePath + ".Template.xml", DataContract_Serialize(cruncherData.Template));
                cruncherData.Template = null;
            }
            if (cruncherData.LastCodeplug != null)
            {
                if (cruncherData.LastCodeplug.CFS != string.Empty)
                {
                    XmlDocument cfsDoc = new XmlDocument();
                    cfsDoc.XmlResolver = null;
                    cfsDoc.LoadXml(cruncherData.LastCodeplug.CFS);
                    File.WriteAllText(filePath + ".LastCodeplug.CFS.xml", XmlDocumentToString(cfsDoc));
                    cruncherData.LastCodeplug.CFS = "";
                }

                if (cruncherData.LastCodeplug is APXCodeplug &&
                    (cruncherData.LastCodeplug as APXCodeplug).ExtendedFields != null)
                {
                    XmlDocument cfsDoc = new XmlDocument();
                    cfsDoc.XmlResolver = null;
                    cfsDoc.LoadXml((cruncherData.LastCodeplug as APXCodeplug).ExtendedFields);
                    File.WriteAllText(filePath + ".LastCodeplug.SecurityFields.xml", XmlDocumentToString(cfsDoc));
                    (cruncherData.LastCodeplug as APXCodeplug).ExtendedFields = "";
                }
                else if (cruncherData.LastCodeplug is MatrixCodeplug &&
                    (cruncherData.LastCodeplug as MatrixCodeplug).ExtendedFields != null)
                {
                    XmlDocument cfsDoc = new XmlDocument();
                    cfsDoc.XmlResolver = null;
                    cfsDoc.LoadXml((cruncherData.LastCodeplug as MatrixCodeplug).ExtendedFields);
                    File.WriteAllText(filePath + ".LastCodeplug.SecurityFields.xml", XmlDocumentToString(cfsDoc));
                    (cruncherData.LastCodeplug as MatrixCodeplug).ExtendedFields = "";
                }

                File.WriteAllText(filePath + ".LastCodeplug.xml", DataContract_Serialize(cruncherData.LastCodeplug));
                cruncherData.LastCodeplug = null;
            }
            if (cruncherData.Configuration != null)
            {
                File.WriteAllText(filePath + ".Configuration.xml", DataContract_Serialize(cruncherData.Configuration));
                cruncherData.Configuration = null;
            }
            if (cruncherData.Tasks != null)
            {
                File.WriteAllText(filePath + ".Tasks.xml", DataContract_Serialize(cruncherData.Tasks));
                cruncherData.Tasks = null;
            }

            // Written last, after every extracted property has been set to null or "", so the
            // binary file keeps only the remaining fields.
            ObjectSeralizeUtility.SerializeToFile(filePath+".empty.cruncher", cruncherData);
        }

        /// <summary>
        /// Builds a single document whose root is List and appends each part as a child element in
        /// a fixed order: DeviceInfo, PBA, Radio, codeplug fragments, Codeplug, Template,
        /// last-codeplug parts, Configuration, Tasks, VAPackages. Output goes to filePath + ".xml"
        /// plus the stripped filePath + ".empty.cruncher". The passed object is changed in place.
        /// </summary>
        private void cruncherData__Serialize2(CruncherData cruncherData, string filePath,bool isTemplate=false)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement newElem = xmlDocument.CreateElement("List");
            xmlDocument.AppendChild(newElem);

            if (
              cruncherData.pbaFile != null &&
               cruncherData.pbaFile.Length > 0
                )
            {
                if (
                 CombineTool.IsPbaPlus_enhanced(cruncherData.pbaFile)
                 )
                {
                    List<byte[]> list = CombineTool.Decode(cruncherData.pbaFile);
                    DeviceInfo devInfo = (DeviceInfo)CombineTool.ByteArrayToObject(list[1]);
                    // XmlSerialize returns bytes, which are decoded as UTF-8 so
                    // AppendChildtoXMLDoc can parse them as a string.
                    AppendChildtoXMLDoc(xmlDocument, System.Text.Encoding.UTF8.GetString(ObjectSeralizeUtility.XmlSerialize(devInfo)));
                    PbaObject p = PbaObject.DeserializeFromBytes(list[0], false);
                    // The PBA's own byte serialization is likewise treated as UTF-8 XML text and
                    // appended as one child element.
                    AppendChildtoXMLDoc(xmlDocument, System.Text.Encoding.UTF8.GetString(p.SerializeToBytes()));

                }
                cruncherData.pbaFile = null;
            }

            if (cruncherData.Radio != null)
            {
                // DataContract_Serialize writes the runtime type, so subclasses of Radio keep
                // their own element name and namespace.
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Radio));
                cruncherData.Radio = null;
            }
            if (cruncherData.Codeplug != null)
            {
                // For templates, CFS, ExtendedFields and DeviceInfoFields are not extracted here;
                // they stay inside the serialized codeplug element appended below.
                if (!isTemplate)
                {
                    if (cruncherData.Codeplug.CFS != string.Empty)
                    {
                        // AppendChildtoXMLDoc ignores null and empty strings, so a null CFS passes
                        // this test without adding anything.
                        AppendChildtoXMLDoc(xmlDocument, cruncherData.Codeplug.CFS);
                        cruncherData.Codeplug.CFS = "";
                    }


                    if (cruncherData.Codeplug is APXCodeplug &&
                        (cruncherData.Codeplug as APXCodeplug).ExtendedFields != null)
                    {
                        AppendChildtoXMLDoc(xmlDocument, (cruncherData.Codeplug as APXCodeplug).ExtendedFields);
                        (cruncherData.Codeplug as APXCodeplug).ExtendedFields = "";
                    }
                    else if (cruncherData.Codeplug is MatrixCodeplug &&
                        (cruncherData.Codeplug as MatrixCodeplug).ExtendedFields != null)
                    {
                        AppendChildtoXMLDoc(xmlDocument, (cruncherData.Codeplug as MatrixCodeplug).ExtendedFields);
                        (cruncherData.Codeplug as MatrixCodeplug).ExtendedFields = "";
                    }

                    string elemenName;
                    if (cruncherData.Codeplug is APXCodeplug &&
                        (cruncherData.Codeplug as APXCodeplug).DeviceInfoFields != null)
                    {
                        elemenName = "DeviceInfoFields";
                        // The extra name becomes an attribute DeviceInfoFields="true" on the
                        // fragment's root, marking it apart from the other appended codeplug
                        // parts.
                        AppendChildtoXMLDoc(xmlDocument, (cruncherData.Codeplug as APXCodeplug).DeviceInfoFields, elemenName);
                        (cruncherData.Codeplug as APXCodeplug).DeviceInfoFields = "";
                    }
                    else if (cruncherData.Codeplug is MatrixCodeplug &&
                        (cruncherData.Codeplug as MatrixCodeplug).DeviceInfoFields != null)
                    {
                        elemenName = "DeviceInfoFields";
                        AppendChildtoXMLDoc(xmlDocument, (cruncherData.Codeplug as MatrixCodeplug).DeviceInfoFields, elemenName);
                        (cruncherData.Codeplug as MatrixCodeplug).DeviceInfoFields = "";
                    }

                }

                // Runs after the extracted strings were blanked, so this element holds the
                // codeplug without those embedded XML blocks.
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Codeplug));

                cruncherData.Codeplug = null;
            }
            if (cruncherData.Template != null)
            {


                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Template));
                cruncherData.Template = null;
            }
            if (cruncherData.LastCodeplug != null)
            {
                // Every LastCodeplug fragment gets the attribute isLastCodeplug="true". This lets
                // a reader tell them apart from the same-named elements produced for Codeplug.
                string elemenName = "isLastCodeplug";
                if (!isTemplate)
                {
                    if (cruncherData.LastCodeplug.CFS != string.Empty)
                    {
                        AppendChildtoXMLDoc(xmlDocument, cruncherData.LastCodeplug.CFS, elemenName);
                        cruncherData.LastCodeplug.CFS = "";
                    }


                    if (cruncherData.LastCodeplug is APXCodeplug &&
                        (cruncherData.LastCodeplug as APXCodeplug).ExtendedFields != null)
                    {
                        AppendChildtoXMLDoc(xmlDocument, (cruncherData.LastCodeplug as APXCodeplug).ExtendedFields, elemenName);
                        (cruncherData.LastCodeplug as APXCodeplug).ExtendedFields = "";
                    }
                    else if (cruncherData.LastCodeplug is MatrixCodeplug &&
                        (cruncherData.LastCodeplug as MatrixCodeplug).ExtendedFields != null)
                    {
                        AppendChildtoXMLDoc(xmlDocument, (cruncherData.LastCodeplug as MatrixCodeplug).ExtendedFields, elemenName);
                        (cruncherData.LastCodeplug as MatrixCodeplug).ExtendedFields = "";
                    }

                    if (cruncherData.Codeplug is APXCodeplug &&
                        (cruncherData.Codeplug as APXCodeplug).DeviceInfoFields != null)
                    {
                        elemenName = "isLastCodeplug_DeviceInfoFields";
                        AppendChildtoXMLDoc(xmlDocument, (cruncherData.Codeplug as APXCodeplug).DeviceInfoFields);
                        (cruncherData.Codeplug as APXCodeplug).DeviceInfoFields = "";
                    }
                    else if (cruncherData.Codeplug is MatrixCodeplug &&
                        (cruncherData.Codeplug as MatrixCodeplug).DeviceInfoFields != null)
                    {
                        elemenName = "isLastCodeplug_DeviceInfoFields";
                        AppendChildtoXMLDoc(xmlDocument, (cruncherData.Codeplug as MatrixCodeplug).DeviceInfoFields);
                        (cruncherData.Codeplug as MatrixCodeplug).DeviceInfoFields = "";
                    }
                }
                // The codeplug element for the last codeplug carries the same marker attribute;
                // for templates only this element is written.
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.LastCodeplug), elemenName);
                cruncherData.LastCodeplug = null;
            }
            if (cruncherData.Configuration != null)
            {
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Configuration));
                cruncherData.Configuration = null;
            }
            if (cruncherData.Tasks != null)
            {
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Tasks));
                cruncherData.Tasks = null;
            }
            if (cruncherData.VAPackages != null)
            {
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.VAPackages));
                cruncherData.VAPackages = null;
            }

            // Saved before the XML, after every handled property was cleared, so a failure while
            // saving the XML still leaves the binary remainder on disk.
            ObjectSeralizeUtility.SerializeToFile(filePath + ".empty.cruncher", cruncherData);


            xmlDocument.Save(filePath + ".xml");
        }

        /// <summary>
        /// Same combined layout as cruncherData__Serialize2, except that Codeplug and LastCodeplug
        /// are serialized whole with their CFS and extended fields still embedded. Only
        /// LastCodeplug gets the isLastCodeplug="true" marker.
        /// </summary>
        private void cruncherData__Serialize3(CruncherData cruncherData, string filePath)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement newElem = xmlDocument.CreateElement("List");
            xmlDocument.AppendChild(newElem);

            if (
              cruncherData.pbaFile != null &&
               cruncherData.pbaFile.Length > 0
                )
            {
                if (
                 CombineTool.IsPbaPlus_enhanced(cruncherData.pbaFile)
                 )
                {
                    List<byte[]> list = CombineTool.Decode(cruncherData.pbaFile);
                    DeviceInfo devInfo = (DeviceInfo)CombineTool.ByteArrayToObject(list[1]);
                    AppendChildtoXMLDoc(xmlDocument, System.Text.Encoding.UTF8.GetString(ObjectSeralizeUtility.XmlSerialize(devInfo)));
                    PbaObject p = PbaObject.DeserializeFromBytes(list[0], false);
                    AppendChildtoXMLDoc(xmlDocument, System.Text.Encoding.UTF8.GetString(p.SerializeToBytes()));

                }
                cruncherData.pbaFile = null;
            }

            if (cruncherData.Radio != null)
            {
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Radio));
                cruncherData.Radio = null;
            }
            if (cruncherData.Codeplug != null)
            {
                
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Codeplug));

                cruncherData.Codeplug = null;
            }
            if (cruncherData.Template != null)
            {


                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Template));
                cruncherData.Template = null;
            }
            if (cruncherData.LastCodeplug != null)
            {
                string elemenName = "isLastCodeplug";
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.LastCodeplug), elemenName);
                cruncherData.LastCodeplug = null;
            }
            if (cruncherData.Configuration != null)
            {
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Configuration));
                cruncherData.Configuration = null;
            }
            if (cruncherData.Tasks != null)
            {
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.Tasks));
                cruncherData.Tasks = null;
            }
            if (cruncherData.VAPackages != null)
            {
                AppendChildtoXMLDoc(xmlDocument, DataContract_Serialize(cruncherData.VAPackages));
                cruncherData.VAPackages = null;
            }

            ObjectSeralizeUtility.SerializeToFile(filePath + ".empty.cruncher", cruncherData);


            xmlDocument.Save(filePath + ".xml");
        }

        /// <summary>
        /// Serializes with DataContractSerializer into memory, then reloads the bytes into an
        /// XmlDocument purely to produce indented text. A null instance fails at GetType, so
        /// callers test for null first.
        /// </summary>
        public static string DataContract_Serialize(object instance)
        {
            string serializationStr;

            DataContractSerializer serializer = new DataContractSerializer(instance.GetType());

            using (MemoryStream ms = new MemoryStream())
            {
                serializer.WriteObject(ms, instance);
                XmlDocument doc = new XmlDocument();
                // The serializer writes UTF-8 without a BOM, so decoding with a plain UTF8Encoding
                // gives text that LoadXml accepts.
                doc.LoadXml(new UTF8Encoding().GetString(ms.ToArray()));
                serializationStr = XmlDocumentToString(doc);
            }

            return serializationStr;
        }

        /// <summary>
        /// Desrialize
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static T DataContract_DeSerialize<T>(string filePath)
        {
            // Reads a DataContract XML file back as T; the cast throws if the root describes an
            // incompatible type.
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));

            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                using (XmlReader reader = new XmlTextReader(fs))
                {
                    return (T)serializer.ReadObject(reader);
                }
            }
        }

        /// <summary>
        /// Convert PBA (including CFS) to a readable XML, convert binary value in CFS to formatted string  as well
        /// </summary>
        /// <param name="pba"></param>
        /// <param name="filePath"></param>
        public static void ConvertPBA(PbaObject pba, string filePath)
        {
            // XmlSerializer output goes to a temp file first, so it can be reloaded as an
            // XDocument and edited.
            XmlSerializer serializer = new XmlSerializer(typeof(PbaObject));
            string tempPath = Path.GetTempFileName();
            using (Stream stream = new FileStream(tempPath, FileMode.Create))
            {
                serializer.Serialize(stream, pba);
            }

            XDocument xdocument = XDocument.Load(tempPath);
            // The path is relative to the document, so it matches only when the root element is
            // PbaObject with Codeplug/Partition/Block/PacketValue beneath it.
            List<XElement> binaryNodes = xdocument.XPathSelectElements("PbaObject/Codeplug/Partition/Block/PacketValue").ToList();
            // Each packet value is replaced in place, e.g. base64 "AQI=" decodes to bytes 01 02
            // and becomes "01-02".
            binaryNodes.ForEach(s => s.Value = FromBase64Str(s.Value));

            File.WriteAllText(filePath, xdocument.ToString());
        }

        /// <summary>
        /// Convert a base64 string to hex value
        /// </summary>
        /// <param name="base64Str"></param>
        /// <returns></returns>
        private static string FromBase64Str(string base64Str)
        {
            byte[] data = Convert.FromBase64String(base64Str);
            // BitConverter.ToString renders each byte as two uppercase hex digits joined by
            // dashes; empty input gives an empty string.
            return BitConverter.ToString(data);
        }

        /// <summary>
        /// output XmlDocument's content in indented format like VS
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private static string XmlDocumentToString(XmlDocument doc)
        {
            MemoryStream mStream = new MemoryStream();
            // A null encoding makes the writer emit UTF-8, which matches the reader created below.
            XmlTextWriter writer = new XmlTextWriter(mStream, null);
            writer.Formatting = System.Xml.Formatting.Indented;
            doc.Save(writer);
            StreamReader sr = new StreamReader(mStream, System.Text.Encoding.UTF8);
            // The stream must be rewound after saving; otherwise ReadToEnd starts at the end and
            // returns an empty string.
            mStream.Position = 0;
            String xmlString = sr.ReadToEnd();
            sr.Close();
            mStream.Close();
            return xmlString;
        }


        /// <summary>
        /// Parses child as a standalone XML document and appends a deep copy of its root under
        /// XMLDoc's root element. XMLDoc must already have a root. When ElementName is given, it is
        /// added as an attribute set to "true" rather than used as an element name.
        /// </summary>
        private static void AppendChildtoXMLDoc(XmlDocument XMLDoc, string child, string ElementName=null)
        {
            // Null and empty strings add nothing, which lets callers pass absent fragments without
            // checking them.
            if (child == null || child=="")
            {
            }
            else
            {
                XmlDocument childdoc = new XmlDocument();
                childdoc.XmlResolver = null;

                childdoc.LoadXml(child);
                if (ElementName != null) { 
                    XmlAttribute newAttribute  = childdoc.CreateAttribute(ElementName);
                    newAttribute.Value = "true";
                    childdoc.DocumentElement.SetAttributeNode(newAttribute);

                }
                // ImportNode is required because a node from childdoc cannot be appended directly
                // to a different XmlDocument.
                var importedNode = XMLDoc.ImportNode(childdoc.DocumentElement, true);
                XMLDoc.DocumentElement.AppendChild(importedNode);
            }
        }

        public static T DataContract_DeSerialize<T>(XmlDocument doc)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));

            // The document's outer XML is re-encoded as UTF-8 bytes so the serializer can read it
            // through a stream.
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(doc.OuterXml);
            using (MemoryStream stream = new MemoryStream(byteArray))
            {
                using (XmlReader reader = new XmlTextReader(stream))
                {
                    return (T)serializer.ReadObject(reader);
                }
            }
        }

        public Stream StringToStream(string str)
        {
            MemoryStream ms = null;
            return ms;
        }

    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class CruncherXMLData
    {
        public CruncherXMLData()
        { }

    }
}
