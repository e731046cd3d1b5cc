/*
 * Builds a plain-text dump of a document tree. Accept on the root drives the visitor, and each
 * field, record and record set it reaches appends one line to a shared StringBuilder. Result can
 * be read at any time and returns everything appended so far.
 */
using System;
using System.Linq;
using System.Text;
using BL.Core.Interface;

namespace Client.Commands.CExport
{
    public class ExportData2StrVisitor : Visitor
    {
        public string Result { get { return sw.ToString(); } }
        private StringBuilder sw = new StringBuilder();

        public override void VisitField(IField field)
        {
            
            // Each field line holds its relative path, its runtime type name and three flags read
            // through INodeInternal, separated by tabs and spaces.
            string line = field.FullRelPath + ":\t";
            line = line + field.GetType().Name + " - \t";
            // Invariant culture keeps the formatted values the same whatever the machine's locale
            // settings are.
            line = line + String.Format(System.Globalization.CultureInfo.InvariantCulture, "FamilyTiredOut={0}   ", (field as INodeInternal).PossibleFamilyTieredOut);
            line = line + String.Format(System.Globalization.CultureInfo.InvariantCulture, "ModelTiredOut={0}   ", (field as INodeInternal).IsPotentialMVOStaticTieredOut);
            line = line + String.Format(System.Globalization.CultureInfo.InvariantCulture, "ModelTiredOutOnlyByOptions={0}   ", (field as INodeInternal).PossibleMVOTieredOutOnlyByOptions);
            sw.Append(line);
            sw.AppendLine();
        }

        public override void VisitRecord(IRecord set)
        {
            // A record line carries only the fixed marker text and the record's valid, applicable
            // and visible states, not its name.
            sw.Append(" Record UIID------------------");
            sw.Append(String.Format(System.Globalization.CultureInfo.InvariantCulture, "   valid={0}, applicable={1} visible={2}", set.Valid, set.Applicable, set.Visible));
            sw.AppendLine();
        }

        public override void VisitRecSet(IRecSet set)
        {
            sw.Append(String.Format(System.Globalization.CultureInfo.InvariantCulture, "RecSet:{0}=============={1}", set.Name, set.RecSetType.ToString()));
            sw.Append(String.Format(System.Globalization.CultureInfo.InvariantCulture, "   valid={0}, applicable={1} visbile={2}", set.Valid, set.Applicable, set.Visible));
            sw.AppendLine();
        }
    }
}
