/*
 * Serializes a codeplug document into indented XML held in memory, driven by a visitor traversal.
 * Each begin/visit call opens an element and the matching end call closes it, so the nesting of
 * Codeplug, BLOCK, BLOCK_RECORD and LIST_ENTRY elements follows the order of the calls. FIELD
 * elements open and close in a single call. One XmlWriter is created in the constructor over a
 * MemoryStream, and every callback writes through it. CPXML only reflects the full document once
 * EndVisitDocument has flushed the writer.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace BL.Compile.Service.CPVisitors
{
    internal class ExportCPDoc2XMLVisitor : CPAVisitor
    {
        public String CPXML
        {
            get
            {
                // Decodes the whole stream buffer on each read; before the writer is flushed, some
                // output may still sit in the writer's buffer, so the text can be partial.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        MemoryStream ms = new MemoryStream();
        XmlWriter xmlWriter = null;

        public ExportCPDoc2XMLVisitor()
        {

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // UTF8Encoding(false) omits the byte order mark, so the string decoded by CPXML does
            // not begin with a BOM character.
            settings.Encoding = new UTF8Encoding(false);
            settings.NewLineChars = Environment.NewLine;
            xmlWriter = XmlWriter.Create(ms, settings);
        }

        public override object VisitDocument(ICPDocument cPDocument, object context)
        {
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("Codeplug");
            return context;
        }

        public override object EndVisitDocument(ICPDocument cPDocument, object context)
        {
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
            // Flushing pushes the writer's buffered output into the MemoryStream, which CPXML
            // reads.
            xmlWriter.Flush();
            return context;
        }

        public override object VisitBlockType(ICPBlockType blk, object context)
        {
            xmlWriter.WriteStartElement("BLOCK");
            // Only spaces are replaced, e.g. a block named "Zone List" is written as
            // Name="Zone_List".
            xmlWriter.WriteAttributeString("Name", blk.Name.Replace(" ","_"));
            return context;
        }

        public override object EndVisitBlockType(ICPBlockType blk, object context)
        {
            xmlWriter.WriteEndElement();
            return context;
        }

        public override object BeginVisitRecord(ICPRecord record, object context)
        {
            xmlWriter.WriteStartElement("BLOCK_RECORD");
            // Invariant culture keeps the index text the same whatever the machine's culture
            // settings are.
            xmlWriter.WriteAttributeString("Index", Convert.ToString(record.Index,CultureInfo.InvariantCulture));
            return context;
        }

        public override object EndVisitRecord(ICPRecord record, object context)
        {
            xmlWriter.WriteEndElement();
            return context;
        }

        public override object BeginVisitListEntry(ICPListEntry entry, object context)
        {
            xmlWriter.WriteStartElement("LIST_ENTRY");
            xmlWriter.WriteAttributeString("Index", Convert.ToString(entry.Index,CultureInfo.InvariantCulture));
            return context;
        }

        public override object EndVisitListEntry(ICPListEntry entry, object context)
        {
            xmlWriter.WriteEndElement();
            return base.EndVisitListEntry(entry, context);
        }

        public override object VisitField(ICPField field, object context)
        {
            xmlWriter.WriteStartElement("FIELD");
            xmlWriter.WriteAttributeString("Name", field.FieldName.Replace(" ", "_"));
            // Invariant culture keeps number formatting stable, e.g. a double 1.5 is written as
            // "1.5" and not "1,5"; a null CPValue becomes an empty string.
            xmlWriter.WriteAttributeString("Value", Convert.ToString(field.CPValue,CultureInfo.InvariantCulture));
            // FIELD is closed straight away, so fields are always leaf elements with no end-visit
            // counterpart.
            xmlWriter.WriteEndElement();
            return base.VisitField(field, context);
        }
    }
}
