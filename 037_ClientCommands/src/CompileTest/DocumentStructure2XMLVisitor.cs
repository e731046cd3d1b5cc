/*
 * Builds XML-like text describing a document's structure in two independent ways. The static
 * GetDocumentStructure walks the definition records (DefRecord) of the configuration set and radio
 * set, writing Node elements for record sets and Field elements for fields, with GetStructure
 * recursing into nested sets. The instance side is a Visitor whose overrides append to its own
 * builder as a traversal reaches records, record sets and fields, and Result returns that text.
 * The two share only the element format, not state.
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
    class DocumentStructure2XMLVisitor : Visitor
    {
        public string Result
        {
            get
            {
                return sb.ToString();
            }
        }

        /// <summary>
        /// The configuration set's structure is written at top level with no enclosing element,
        /// followed by one element named Radios, so the result is a fragment with several top-level
        /// elements rather than a single-rooted XML document.
        /// </summary>
        public static string GetDocumentStructure(IBLDocument doc)
        {
            StringBuilder sb = new StringBuilder();

            // Precondition: both sets are non-null and implement IRecSetInternal; otherwise the
            // as-cast yields null and reading DefRecord throws.
            GetStructure(((doc.ConfigurationSet as IRecSetInternal).DefRecord), sb);

            string nodeType = "RecSet";
            string element = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "<Node name=\"{0}\"  Type=\"{1}\" >", "Radios", nodeType);
            sb.Append(element);
            sb.AppendLine();
            GetStructure(((doc.RadioSet as IRecSetInternal).DefRecord), sb);
            sb.AppendLine("</Node>");

            return sb.ToString();
        }

        /// <summary>
        /// Writes one element per child of the record. A record-set child is opened, its DefRecord
        /// children are written inline (nested sets recurse through this method, fields are written
        /// directly), and it is closed; a field child becomes a self-closing Field element. For
        /// example, a set S whose definition holds field F and set T gives &lt;Node name="S"&gt;,
        /// &lt;Field name="F" .../&gt;, &lt;Node name="T"&gt;, T's contents, &lt;/Node&gt;,
        /// &lt;/Node&gt;.
        /// </summary>
        private static void GetStructure(IRecord record, StringBuilder builder)
        {
            foreach (INode node in record.Children)
            {
                if (node is IRecSet)
                {
                    string nodeType = "RecSet";
                    string element = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<Node name=\"{0}\"  Type=\"{1}\" >", (node).Name, nodeType);
                    builder.Append(element);
                    builder.AppendLine();

                    foreach (INode nd in (node as IRecSetInternal).DefRecord.Children)
                    {
                        if (nd is IRecSet)
                        {
                            nodeType = "RecSet";
                            element = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                "<Node name=\"{0}\"  Type=\"{1}\" >", (nd).Name, nodeType);
                            builder.Append(element);
                            builder.AppendLine();

                            GetStructure(((nd as IRecSetInternal).DefRecord), builder);

                            builder.AppendLine("</Node>");
                        }

                        if (nd is IField)
                        {
                            // The type is chosen by the first interface that matches in this
                            // order, so a field implementing several gets the earliest; one
                            // matching none gets an empty Type attribute.
                            string fieldType = string.Empty;
                            if (nd is IBoolField)
                            {
                                fieldType = "Bool";
                            }
                            else if (nd is INumericField)
                            {
                                fieldType = "Numeric";
                            }
                            else if (nd is IListField)
                            {
                                fieldType = "List";
                            }
                            else if (nd is IRefField)
                            {
                                fieldType = "Ref";
                            }
                            else if (nd is IStrField)
                            {
                                fieldType = "String";
                            }

                            // The value written is CPValue, formatted with the invariant culture.
                            element = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                "<Field name=\"{0}\" Value=\"{1}\" Type=\"{2}\" />", (nd).Name,
                                    (nd as IField).CPValue,
                                    fieldType);

                            builder.Append(element);
                            builder.AppendLine();
                        }
                    }

                    builder.Append("</Node>");
                    builder.AppendLine();
                }

                // A field directly under the record is written the same way as one inside a set's
                // definition.
                if (node is IField)
                {
                    string fieldType = string.Empty;
                    if (node is IBoolField)
                    {
                        fieldType = "Bool";
                    }
                    else if (node is INumericField)
                    {
                        fieldType = "Numeric";
                    }
                    else if (node is IListField)
                    {
                        fieldType = "List";
                    }
                    else if (node is IRefField)
                    {
                        fieldType = "Ref";
                    }
                    else if (node is IStrField)
                    {
                        fieldType = "String";
                    }

                    string element = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<Field name=\"{0}\" Value=\"{1}\" Type=\"{2}\" />", (node).Name,
                            (node as IField).CPValue,
                            fieldType);

                    builder.Append(element);
                    builder.AppendLine();
                }
            }
        }

        /// <summary>
        /// Accumulates the visitor's output across all Visit calls and is never cleared, so reusing
        /// one instance appends to the earlier text.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Same type-selection order and element format as GetStructure, but for fields reached by
        /// the traversal.
        /// </summary>
        public override void VisitField(IField a)
        {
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
            }
            else if (a is IStrField)
            {
                fieldType = "String";
            }

            string element = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "<Field name=\"{0}\" Value=\"{1}\" Type=\"{2}\" />", a.Name,
                    a.CPValue,
                    fieldType);

            sb.Append(element);
            sb.AppendLine();
        }

        /// <summary>
        /// Opens a record element named by its UUID; VisitRecord closes it. Nesting is balanced
        /// only if the traversal calls the header before a record's children and VisitRecord after
        /// them.
        /// </summary>
        public override void VisitRecordHeader(IRecord set)
        {
            string nodeType = "Record";

            string element = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "<Node name=\"{0}\"  Type=\"{1}\" >", set.UUID, nodeType);
            sb.Append(element);
            sb.AppendLine();
        }

        public override void VisitRecord(IRecord set)
        {
            sb.Append("</Node>");
            sb.AppendLine();
        }

        /// <summary>
        /// Opens a RecSet element by name; VisitRecSet writes the matching close, under the same
        /// header-before, close-after ordering as records.
        /// </summary>
        public override void VisitRecSetHeader(IRecSet set)
        {
            string nodeType = "RecSet";

            string element = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "<Node name=\"{0}\"  Type=\"{1}\" >", (set).Name, nodeType);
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
