/*
 * Builds dotted path names for nodes from the names of their enclosing record sets, and derives
 * key field values from a record's position. URIName picks a builder by node type, testing IField
 * before IRecSet and IRecord, and falls back to the node's plain Name.
 */
using System.Globalization;

namespace BL.Core.Interface
{
    public static class ElementDataExtension
    {
        public static string URIName(this INode blNode)
        {
            if (blNode is IField)
                return BuildFieldURIName(blNode as IField);

            else if (blNode is IRecSet)
                return BuildRecSetURIName(blNode as IRecSet);

            else if (blNode is IRecord)
                return BuildRecordURIName(blNode as IRecord);

            return blNode.Name;
        }

        private static string BuildRecordURIName(IRecord record)
        {
            // The parent is assumed to be a record set; any other parent makes recset null and the
            // next line throws. Example: a record in embedded set Zones under top-level set
            // Channels yields Channels.Zones.Record.
            IRecSet recset = record.Parent as IRecSet;
            if (recset.RecSetType == SetType.EmbededSet)
            {
                if (recset.RecSet.RecSetType != SetType.EmbededSet)
                    return string.Format(CultureInfo.InvariantCulture,
                      @"{0}.{1}.{2}",
                      recset.RecSet.Name,
                      recset.Name,
                      "Record");
                else
                {
                    return string.Format(CultureInfo.InvariantCulture,
                      @"{0}.{1}.{2}.{3}",
                      recset.RecSet.RecSet.Name,
                      recset.RecSet.Name,
                      recset.Name,
                      "Record");
                }
            }
            else
                return string.Format(CultureInfo.InvariantCulture,
          @"{0}.{1}",
          recset.Name,
          "Record"); ;
        }

        private static string BuildRecSetURIName(IRecSet recSet)
        {
            // An embedded set is prefixed by one or two ancestor names; a top-level set is just
            // its own name.
            if (recSet.RecSetType == SetType.EmbededSet)
            {
                if (recSet.RecSet.RecSetType != SetType.EmbededSet)
                    return string.Format(CultureInfo.InvariantCulture,
                      @"{0}.{1}",
                      recSet.RecSet.Name,
                      recSet.Name);
                else
                {
                    return string.Format(CultureInfo.InvariantCulture,
                      @"{0}.{1}.{2}",
                      recSet.RecSet.RecSet.Name,
                      recSet.RecSet.Name,
                      recSet.Name);
                }
            }
            else
                return string.Format(CultureInfo.InvariantCulture,
              @"{0}",
              recSet.Name);
        }

        private static string BuildFieldURIName(IField field)
        {
            // Unlike records and sets, a field gets at most one ancestor prefix, even when its
            // embedded set is itself nested.
            IRecSet recset = field.RecSet;
            if (recset.RecSetType == SetType.EmbededSet)
                return string.Format(CultureInfo.InvariantCulture,
                  @"{0}.{1}.{2}",
                  field.RecSet.RecSet.Name,
                  field.RecSet.Name,
                  field.Name);
            else
                return string.Format(CultureInfo.InvariantCulture,
              @"{0}.{1}",
              field.RecSet.Name,
              field.Name);
        }


        public static string GetFormattedKeyFieldValue(this IStrField field)
        {
            // Default serves as a composite format string with the one-based record number as {0};
            // for example, Default "Zone {0}" with RecNum 2 gives "Zone 3". A Default with invalid
            // placeholders throws FormatException.
            return string.Format(CultureInfo.InvariantCulture, field.Default, (field.Parent as IRecord).RecNum+1);
        }

        public static int GetFormattedKeyFieldValue(this IIntegerField field)
        {
            return (field.Parent as IRecord).RecNum+1;
        }        
    }
}
