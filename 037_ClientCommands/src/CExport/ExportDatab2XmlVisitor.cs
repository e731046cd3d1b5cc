/*
 * Renders a document tree as XML-like text. Accept on the root drives the visitor: the header
 * methods write an opening Node tag for the root, each record and each record set, and the
 * matching non-header methods write the closing tag. Each field becomes a self-closing Field
 * element. The tags nest correctly only if the Visitor calls a node's header before its children
 * and the closing method after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BL.Core.Interface;

namespace Client.Commands.CExport
{
    class ExportDatab2XmlVisitor : Visitor
    {
        private StringBuilder sb = new StringBuilder();
        public string Result { get { return sb.ToString(); } }

        public override void VisitField(IField field)
        {
            // The first interface that matches decides the type name, so the order of these checks
            // matters for a field that implements several of them. A field that matches none is
            // written with Type="".
            var fieldType = String.Empty;
            if (field is IBoolField)
            {
                fieldType = "Bool";
            }
            else if (field is INumericField)
            {
                fieldType = "Numeric";
            }
            else if (field is IListField)
            {
                fieldType = "List";
            }
            else if (field is IRefField)
            {
                fieldType = "Ref";
            }
            else if (field is IStrField)
            {
                fieldType = "String";
            }
            // The value comes from StrValueCultureInsensitive, and invariant-culture formatting
            // keeps the line the same on any locale.
            var nodeInfo = String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<Field name=""{0}"" Value=""{1}"" Type=""{2}"" />", field.Name, field.StrValueCultureInsensitive, fieldType);
            sb.Append(nodeInfo);
            sb.AppendLine();
        }

        public override void VisitRootNodeHeader(INodeSet root)
        {
            var nodeType = "Root";
            var nodeInfo = String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<Node  name=""{0}""  Type=""{1}"" >", root.Name, nodeType);
            sb.Append(nodeInfo);
            sb.AppendLine();
        }

        public override void VisitRootNode(INodeSet set)
        {
            sb.Append("</Node>");
            sb.AppendLine();
        }

        public override void VisitRecordHeader(IRecord set)
        {
            var nodeType = "Record";
            // Record nodes are named by their UUID rather than by a name.
            var nodeInfo = String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<Node name=""{0}""  Type=""{1}"" >", set.UUID, nodeType);
            sb.Append(nodeInfo);
            sb.AppendLine();
        }

        public override void VisitRecord(IRecord set)
        {
            sb.Append("</Node>");
            sb.AppendLine();
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
            var nodeType = "RecSet";
            // Record set headers also carry MaxPoolNum as the MaxPool attribute.
            var nodeInfo = String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<Node name=""{0}""  Type=""{1}"" MaxPool=""{2}"" >", set.Name, nodeType, set.MaxPoolNum);
            sb.Append(nodeInfo);
            sb.AppendLine();
        }

        public override void VisitRecSet(IRecSet set)
        {
            sb.Append("</Node>");
            sb.AppendLine();
        }
    }
}
