/*
 * Visitor that builds a summary of a document as XML text: Root, RecSet and Record Node elements,
 * with records identified by RecNum, and a Field element only for key fields. Each header override
 * opens an element and its paired override closes it, so well-formed output depends on the
 * traversal calling them in nested order. Names and values are escaped, and ToXML parses the
 * accumulated text and saves it to a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BL.Core.Interface;
using BL.Utility;
using System.Windows;
using BL.RadioDataHandler.Interface;
using BL.Operations;
using Client.Controller;
using BL.OperationsForTest;
using BL.Operations.Interfaces;
using System.Xml.XPath;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.CompileTest
{
    public class ExportBLDoc2SummaryXMLVisitor : Visitor
    {
        public string Result
        {
            get
            {
                return sb.ToString();
            }
        }

        /// <summary>
        /// LoadXml needs one root element, so this throws if the visit did not
        /// start at a root node.
        /// </summary>
        public void ToXML(string path)
        {
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            // LoadXml also throws XmlException when the text is not well formed, for example when
            // headers and closes were not called in matching pairs; Save then overwrites any file
            // at path.
            xml.LoadXml(Result);
            xml.Save(path);
        }

        StringBuilder sb = new StringBuilder();

        public override void VisitField(IField a)
        {
            // The default value is the culture-insensitive string; a Ref field with a selected
            // record replaces it with that record's RecNum, so references point at record indexes,
            // while a Ref with no selection keeps the default.
            string strValue = a.StrValueCultureInsensitive;
            string fieldType = string.Empty;
            if (a is IBoolField)
            {
                fieldType = "Bool";
            }
            else if (a is INumericField)
            {
                fieldType = "Numeric";
            }
            else if (a is IListField)
            {
                fieldType = "List";
            }
            else if (a is IRefField)
            {
                fieldType = "Ref";
                if ((a as IRefField).SelRecord != null)
                {
                    strValue = Convert.ToString((a as IRefField).SelRecord.RecNum);
                }
            }
            else if (a is IStrField)
            {
                fieldType = "String";
            }

            // SecurityElement.Escape turns XML special characters into entities, for example a
            // name "A&B" becomes "A&amp;B", so the text stays parseable.
            string element = string.Format(System.Globalization.CultureInfo.InvariantCulture, 
                "<Field name=\"{0}\" Value=\"{1}\" Type=\"{2}\" />", System.Security.SecurityElement.Escape(a.Name),
                    System.Security.SecurityElement.Escape(strValue),
                    fieldType);

            // The element is built for every field but appended only for key fields, and the key
            // field named SetName is left out.
            if (a.IsKeyField && a.Name != "SetName")
            {
                sb.Append(element);
                sb.AppendLine();
            }
        }

        /// <summary>
        /// Wraps everything in one Root element, which gives ToXML the single root LoadXml requires
        /// when the visit starts at the root node.
        /// </summary>
        public override void VisitRootNodeHeader(INodeSet set)
        {
            string nodeType = "Root";

            string element = string.Format(System.Globalization.CultureInfo.InvariantCulture, "<Node name=\"{0}\"  Type=\"{1}\" >",
                System.Security.SecurityElement.Escape(set.Name), nodeType);
            sb.Append(element);
            sb.AppendLine();
        }

        public override void VisitRootNode(INodeSet set)
        {
            sb.Append("</Node>");
            sb.AppendLine();
        }

        public override void VisitRecordHeader(IRecord set)
        {
            string nodeType = "Record";

            // Records use their RecNum as an Index attribute instead of a name; it is a number, so
            // it is not escaped.
            string element = string.Format(System.Globalization.CultureInfo.InvariantCulture, "<Node Index=\"{0}\" Type=\"{1}\" >",
                set.RecNum, nodeType);
            sb.Append(element);
            sb.AppendLine();
        }

        public override void VisitRecord(IRecord set)
        {
            sb.Append("</Node>");
            sb.AppendLine();
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
            string nodeType = "RecSet";

            string element = string.Format(System.Globalization.CultureInfo.InvariantCulture, "<Node name=\"{0}\"  Type=\"{1}\" >",
                System.Security.SecurityElement.Escape(set.Name), nodeType);
            sb.Append(element);
            sb.AppendLine();
        }

        public override void VisitRecSet(IRecSet set)
        {
            sb.Append("</Node>");
            sb.AppendLine();
        }
    }
}
