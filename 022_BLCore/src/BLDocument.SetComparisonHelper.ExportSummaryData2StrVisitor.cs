/*
 * A visitor that counts fields, records and record sets during a walk and builds a per-set summary
 * keyed by the URI name of each record's parent. VisitRecord maintains all three per-set
 * dictionaries. DetailResult then formats the totals and one tab-separated row per set, sorted by
 * name, so it is meaningful only after the walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BL.Core.Interface;

namespace BL.Core
{
    public class ExportSummaryData2StrVisitor : Visitor
    {
        /// <summary>
        /// All three dictionaries get a key for a URI in the same VisitRecord call, so DetailResult
        /// can index each of them with every key from setSummaryOfRecords.
        /// </summary>
        IDictionary<string, int> setSummaryOfRecords = new Dictionary<string, int>();
        IDictionary<string, int> setSummaryOfFields = new Dictionary<string, int>();
        IDictionary<string, int> setMaxPool = new Dictionary<string, int>();

        int numFields = 0;
        public int NumFields
        {
            get { return numFields; }
        }

        int numRecords = 0;
        public int NumRecords
        {
            get { return numRecords; }
        }

        int numRecSet = 0;
        public int NumRecSet
        {
            get { return numRecSet; }
        }

        public string DetailResult
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "\r\n Num of Fields = {0},  Number of Records= {1}, Number of RecSet = {2} \r\n", numFields, numRecords, numRecSet));

                List<string> setNames = setSummaryOfRecords.Keys.ToList<string>();
                setNames.Sort();

                sb.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, " {0}\t  {1}\t   {2}\t  {3}\t", "setName", " No.Fields", "No.Records", "Max(Pool) No."));

                foreach (string key in setNames)
                {
                    sb.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, " {0} \t  {1} \t   {2}\t  {3} \t  ", key,
                        setSummaryOfFields[key], setSummaryOfRecords[key], setMaxPool[key]));
                }


                return sb.ToString();
            }
        }

        public override void VisitField(IField a)
        {
            ++numFields;
        }

        public override void VisitRecord(IRecord set)
        {
            int maxNumPool = set.RecSet.MaxPoolNum;

            string URI = set.Parent.URIName();
            // The maximum pool number comes from the first record seen for each URI.
            if (!setMaxPool.Keys.Contains(URI))
                setMaxPool.Add(new KeyValuePair<string, int>(URI, maxNumPool));

            ++numRecords;

            if (!setSummaryOfRecords.Keys.Contains(URI))
            {
                setSummaryOfRecords.Add(new KeyValuePair<string, int>(URI, 0));
            }

            // The per-set count is capped at the pool maximum, while numRecords counts every
            // record. For example, with MaxPoolNum 3 and five records visited, the set shows 3 and
            // the total grows by 5.
            if (setSummaryOfRecords[URI] < maxNumPool)
            {
                ++setSummaryOfRecords[URI];
            }

            if (!setSummaryOfFields.Keys.Contains(URI))
            {
                // The field count per set is the child count of the first record seen.
                setSummaryOfFields.Add(new KeyValuePair<string, int>(URI, set.Children.Length));
            }
        }

        public override void VisitRecSet(IRecSet set)
        {
            ++numRecSet;
        }
    }
}
