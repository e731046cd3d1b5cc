using System.Globalization;
using System.Xml.Linq;
using BL.Core.Interface;

namespace ASTRO.CMDBLL.SpecialLogic
{
    /// <summary>
    /// The records of each top-level record set of a configuration against its pool, which a
    /// clone checks before it copies the configuration into another radio.
    /// </summary>
    public static class AstroRecSetCounts
    {
        /// <summary>
        /// One Node per record set (the fields of <see cref="AstroRecSetCountsItem"/>: name,
        /// instance, records, maximum pool and the records counted towards the pool), as XML.
        /// </summary>
        public static string PopulateAstroRecSetCounts(IBLDocument doc)
        {
            XElement counts = new XElement("AstroRecSetCounts", new XElement("Version", 1));
            XElement recset = new XElement("Recset");
            foreach (IRecSet set in doc.GetTopSetList())
            {
                int topRecordThres;
                int counterToMaxPool = ((IBLDocumentInternal)doc).GetCurrentEmSetPoolNumber(set, out topRecordThres);
                recset.Add(new XElement("Node",
                    new XAttribute("RecSetName", set.Name),
                    new XAttribute("RecSetInstanceNo", 0),
                    new XAttribute("Count", set.TotalNum.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("MaxPool", set.MaxPoolNum.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("CounterToMaxPool", counterToMaxPool.ToString(CultureInfo.InvariantCulture))));
            }

            counts.Add(recset);
            return counts.ToString(SaveOptions.DisableFormatting);
        }
    }
}
