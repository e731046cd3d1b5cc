/*
 * Reads an encrypted XML configuration from beside the application, turns it into per-feature
 * lists of frequency points and ranges, and publishes them as integer lists on static
 * ConstraintUtility properties. A single instance, created eagerly, is reached through Instance.
 * InitExceptionList drives the run: it decrypts the file, parses Section elements into
 * PointSection or RangeSection objects keyed by BandType, and links each Feature element to those
 * sections. It then scales every value by 1,000,000. The small section and range classes only
 * carry the parsed strings between these steps.
 */
namespace ASTRO.RadioFeatures.Constraints.FCCExceptionHandler
{
    using System.IO;
    using System.Xml;
    using System.Collections.Generic;
    using Constraints.Utility;
    using AcpCryptoLib;
    using System.Globalization;

    public class FCCExceptionHandler
    {
        /// <summary>
        /// Full path of the encrypted configuration, set once by the private constructor.
        /// </summary>
        string ExceptionConfigFile = "";
        private static FCCExceptionHandler instance = new FCCExceptionHandler();

        public static FCCExceptionHandler Instance
        {
            get
            {
                return instance;
            }
        }

        private FCCExceptionHandler()
        {
            // The file is looked up in the application domain's base directory, not the current
            // working directory.
            ExceptionConfigFile = System.AppDomain.CurrentDomain.BaseDirectory + @"\msiapxfel.cps";
        }


        /// <summary>
        /// This must run before the ConstraintUtility exception lists are read. Each step feeds the
        /// next, and an exception from decryption, parsing or number conversion reaches the caller.
        /// </summary>
        public void InitExceptionList()
        {
            XmlDocument configDoc = DecryptConfigFile();

            Dictionary<string, List<BaseSection>> config = LoadConfigFile(configDoc);

            SetListForAllFeature(config);
        }



        /// <summary>
        /// A missing file throws instead of giving an empty document, so InitExceptionList stops
        /// before any list is touched.
        /// </summary>
        private XmlDocument DecryptConfigFile()
        {
            XmlDocument configDoc = new XmlDocument();

            if (File.Exists(ExceptionConfigFile))
            {
                AcpXMLEncryptDecrypt objXMLEncryption = new AcpXMLEncryptDecrypt();
                configDoc = objXMLEncryption.DecryptXMLFile(ExceptionConfigFile);
            }
            else
            {
                throw new System.Exception("FCC Config File is missing.");
            }
            return configDoc;
        }

        /// <summary>
        /// Sections are parsed first so that Feature elements, which name sections by BandType, can
        /// be resolved against the finished list. The expected shape is Root/Section with BandType
        /// and FreqType attributes, and Root/Feature with FeatureType plus child elements carrying
        /// IncludeType.
        /// </summary>
        private Dictionary<string, List<BaseSection>> LoadConfigFile(XmlDocument configDoc)
        {
            Dictionary<string, List<BaseSection>> features = new Dictionary<string, List<BaseSection>>();
            // load section data
            XmlNodeList sectionNodes = configDoc.SelectNodes("Root/Section");
            if (sectionNodes == null) throw new System.Exception("No Section in Config file");

            List<BaseSection> sections = new List<BaseSection>();

            foreach (XmlNode item in sectionNodes)
            {
                // it's element
                if (item is XmlElement)
                {
                    string bandType = item.Attributes["BandType"].Value;
                    string freqType = item.Attributes["FreqType"].Value;
                    // Parsing ignores case, so "point" and "RANGE" both match; text naming no
                    // SectionType member makes Enum.Parse throw.
                    SectionType st = (SectionType)System.Enum.Parse(typeof(SectionType), freqType, true);
                    BaseSection bs = new BaseSection();

                    if (st == SectionType.Point)
                    {
                        bs = new PointSection();
                        bs.BandType = bandType;
                        // populate the points list
                        foreach (XmlNode pointItem in item.ChildNodes)
                        {
                            if (pointItem is XmlElement)
                            {
                                // Each element child holds one point as text, trimmed, and blank
                                // entries are dropped; the child's tag name is never checked.
                                string point = pointItem.InnerText.Trim();
                                if (!string.IsNullOrEmpty(point)) (bs as PointSection).AddPoint(point);
                            }
                        }
                    }
                    else if (st == SectionType.Range)
                    {
                        bs = new RangeSection();
                        bs.BandType = bandType;
                        // populate the range list
                        foreach (XmlNode pointItem in item.ChildNodes)
                        {
                            if (pointItem is XmlElement)
                            {
                                FreqRange range = new FreqRange();
                                range.RangeStart = pointItem.Attributes["RangeStart"].Value;
                                range.RangeEnd = pointItem.Attributes["RangeEnd"].Value;
                                // A range is kept only when both bounds are non-empty; the strings
                                // stay unparsed until SetListForAllFeature.
                                if (!string.IsNullOrEmpty(range.RangeStart) && !string.IsNullOrEmpty(range.RangeEnd))
                                {
                                    (bs as RangeSection).AddRange(range);
                                }
                            }
                        }
                    }
                    sections.Add(bs);
                }
            }

            // load the feature data
            XmlNodeList featureNodes = configDoc.SelectNodes("Root/Feature");
            if (featureNodes == null) throw new System.Exception("No Feature in Config file");

            // process file data
            foreach (XmlNode item in featureNodes)
            {
                // it's element
                if (item is XmlElement)
                {
                    string feaType = item.Attributes["FeatureType"].Value;
                    List<BaseSection> featureSectionList = new List<BaseSection>();

                    foreach (XmlNode s in item.ChildNodes)
                    {
                        if (s is XmlElement)
                        {
                            string listIncludeType = s.Attributes["IncludeType"].Value.Trim();
                            // Find returns the first section whose BandType matches exactly and
                            // case-sensitively, or null when none does. A null entry is later
                            // passed over by the type checks in SetListForAllFeature.
                            featureSectionList.Add(sections.Find(x => x.BandType == listIncludeType));
                        }
                    }
                    // FeatureType values must be unique, because Dictionary.Add throws on a
                    // repeated key.
                    features.Add(feaType, featureSectionList);
                }
            }
            return features;
        }

        /// <summary>
        /// Lists are replaced only for features present in the configuration; an absent feature
        /// leaves its ConstraintUtility list as it was. Conventional takes points and ranges, while
        /// Trunking takes ranges only, so point sections listed under Trunking are ignored.
        /// </summary>
        private void SetListForAllFeature(Dictionary<string, List<BaseSection>> config)
        {
            if (config.ContainsKey("Conventional"))
            {
                ConstraintUtility.ConventionalExceptionPointList = new List<int>();
                ConstraintUtility.ConventionalExceptionRangeList = new List<ConstraintUtility.FCCExceptionRange>();

                List<BaseSection> convList = config["Conventional"];

                foreach (BaseSection bs in convList)
                {

                    if (bs is PointSection)
                    {
                        //scaling the string value by multiplying with 1000000.
                        foreach (string item in (bs as PointSection).PointsList)
                        {
                            // Invariant culture with Float and AllowThousands makes a dot the
                            // decimal point and commas group separators. For example, "851.0125"
                            // becomes 851012500 and "1,000.5" becomes 1000500000. The int cast
                            // drops fractions below one millionth, and any value above 2147.483647
                            // throws OverflowException.
                            ConstraintUtility.ConventionalExceptionPointList.Add((int)(decimal.Parse(item, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture) * 1000000));
                        }
                    }
                    else if (bs is RangeSection)
                    {
                        foreach (FreqRange range in (bs as RangeSection).RangesList)
                        {
                            // Both bounds are scaled like the points, so "806.5" to "809.5" is
                            // stored as 806500000 to 809500000. The order of start and end is not
                            // compared here.
                            ConstraintUtility.ConventionalExceptionRangeList.Add(new ConstraintUtility.FCCExceptionRange((int)(decimal.Parse(range.RangeStart, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture) * 1000000), (int)(decimal.Parse(range.RangeEnd, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture) * 1000000)));
                        }
                    }
                }
            }

            if (config.ContainsKey("Trunking"))
            {
                ConstraintUtility.TrunkingExceptionRangeList = new List<ConstraintUtility.FCCExceptionRange>();

                List<BaseSection> convList = config["Trunking"];

                foreach (BaseSection bs in convList)
                {
                    if (bs is RangeSection)
                    {
                        foreach (FreqRange range in (bs as RangeSection).RangesList)
                        {
                            ConstraintUtility.TrunkingExceptionRangeList.Add(new ConstraintUtility.FCCExceptionRange((int)(decimal.Parse(range.RangeStart, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture) * 1000000), (int)(decimal.Parse(range.RangeEnd, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture) * 1000000)));
                        }
                    }
                }
            }
        }
    }



    /// <summary>
    /// Shared base of the two section kinds; the subclass constructors set FreqType, so a plain
    /// BaseSection keeps the enum's default.
    /// </summary>
    internal class BaseSection
    {
        private string _bandType;
        private SectionType _freqType;

        public string BandType
        {
            get { return _bandType; }
            set { _bandType = value; }
        }

        public SectionType FreqType
        {
            get { return _freqType; }
            set { _freqType = value; }
        }

        public override string ToString()
        {
            return BandType + " - " + FreqType;
        }
    }

    internal class PointSection : BaseSection
    {
        private List<string> pointsList;
        internal PointSection()
        {
            pointsList = new List<string>();
            FreqType = SectionType.Point;
        }


        internal void AddPoint(string point)
        {
            pointsList.Add(point);
        }


        public List<string> PointsList
        {
            get { return pointsList; }
        }
    }

    internal class RangeSection : BaseSection
    {
        private List<FreqRange> rangesList;

        internal RangeSection()
        {
            rangesList = new List<FreqRange>();
            FreqType = SectionType.Range;
        }

        internal void AddRange(FreqRange r)
        {
            rangesList.Add(r);
        }

        public List<FreqRange> RangesList
        {
            get { return rangesList; }
        }
    }

    /// <summary>
    /// Keeps both bounds as raw attribute text; conversion to scaled integers happens only in
    /// SetListForAllFeature.
    /// </summary>
    internal class FreqRange
    {
        private string _start;
        private string _end;

        internal string RangeStart
        {
            get { return _start; }
            set { _start = value; }
        }
        internal string RangeEnd
        {
            get { return _end; }
            set { _end = value; }
        }
    }
}
