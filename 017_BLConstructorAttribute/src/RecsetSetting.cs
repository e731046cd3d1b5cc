namespace BL.Constructor.Attribute
{
    using BL.RFHooks;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>This class is for recordset relative attribute</summary>
    [Serializable]
    [XmlInclude(typeof(MandatorySetDesc))]
    [XmlInclude(typeof(WeakTypePoolShareSetDesc))]
    [XmlInclude(typeof(DependSetSetDesc))]
    [XmlInclude(typeof(MutexSetSetDesc))]
    public class RecsetSetting
    {
        /// <summary>The sync root</summary>
        private static object lockObj = new object();

        #region Class members

        /// <summary> The Configuration instance cache </summary>
        private static Dictionary<PACType, RecsetSetting> RecsetSettingsCache =
          new Dictionary<PACType, RecsetSetting>();

        #endregion Class members

        #region Class properties

        /// <summary>
        /// Stays null when the XML has no matching element, so readers must check for null rather
        /// than rely on an empty list.
        /// </summary>
        private List<MandatorySetDesc> _mandatorySets;

        /// <summary>Gets or sets mandatory set</summary>
        public List<MandatorySetDesc> MandatorySets
        {
            get { return _mandatorySets; }
            set { _mandatorySets = value; }
        }

        private List<DependSetSetDesc> _dependSets;

        /// <summary>Gets or sets depend sets</summary>
        public List<DependSetSetDesc> DependSets
        {
            get { return _dependSets; }
            set { _dependSets = value; }
        }

        private List<MutexSetSetDesc> _mutexSets;

        /// <summary>Gets or sets mutex sets</summary>
        public List<MutexSetSetDesc> MutexSets
        {
            get { return _mutexSets; }
            set { _mutexSets = value; }
        }

        private List<WeakTypePoolShareSetDesc> _weakTypePoolShareSets;

        /// <summary>Gets or sets the weaker type pool share recordset
        /// settings</summary>
        public List<WeakTypePoolShareSetDesc> WeakTypePoolShareSets
        {
            get => _weakTypePoolShareSets;
            set => _weakTypePoolShareSets = value;
        }

        /// <summary>
        /// Each entry is a group of record set names that share one record count.
        /// </summary>
        private List<ShareRecNumSetDesc> _shareRecNumSets;

        public List<ShareRecNumSetDesc> ShareRecNumSets
        {
            get => _shareRecNumSets;
            set => _shareRecNumSets = value;
        }

        /// <summary>
        /// Names the record sets that need fix-ups when their minimum number is invalid.
        /// </summary>
        private List<FixupSetDesc> _fixupMinNumInvalidSets;

        public List<FixupSetDesc> FixupMinNumInvalidSets
        {
            get => _fixupMinNumInvalidSets;
            set => _fixupMinNumInvalidSets = value;
        }

        #endregion Class properties

        #region Methods

        /// <summary>
        /// Only GetRecsetSettings creates instances from code; the XML serializer can still use
        /// this private parameterless constructor.
        /// </summary>
        private RecsetSetting()
        {
        }

        /// <summary>
        /// read the cps config xml file for each branch of program to read
        /// settings.
        /// </summary>
        public static RecsetSetting GetRecsetSettings(PACType _curPac)
        {
            // The cache is filled and read under one lock, so concurrent first calls for the same
            // product line load the resource once and never hit a duplicate-key Add.
            lock (lockObj)
            {
                if (!RecsetSettingsCache.ContainsKey(_curPac))
                {
                    // The resource name is the product line's data-model settings prefix followed
                    // by "RecsetSetting.xml".
                    Utility utility = new Utility(_curPac);
                    string setName = utility.DataModelSettingsResPrefix + "RecsetSetting.xml";
                    var result = RFHandlerFactory.Instance().GetRepositoryManager(_curPac).
                        GetResourceData<RecsetSetting>(setName);
                    // A missing or unreadable resource still caches an empty instance, so later
                    // calls do not retry the load and every list property on that instance is
                    // null.
                    if (result == null)
                    {
                        RecsetSettingsCache.Add(_curPac, new RecsetSetting());
                    }
                    else
                    {
                        RecsetSettingsCache.Add(_curPac, result);
                    }
                }

                // Every caller for a product line gets the same cached instance, so changing its
                // lists changes them for all later callers.
                return RecsetSettingsCache[_curPac];
            }
        }

        #endregion Methods
    }

    /// <summary>An instance of this class will hold recordsets which
    /// are mandatory.</summary>
    [Serializable]
    public class MandatorySetDesc
    {
        public MandatorySetDesc()
        {
        }

        private string _recsetName;

        /// <summary>Gets or sets the names of the recordsets which are mandatory to constructor tool.</summary>
        [XmlAttribute("RecsetName")]
        public string RecsetName { get => _recsetName; set => _recsetName = value; }
    }

    /// <summary>
    /// An instance of this class will hold recordsets and its dependency recordset,
    /// for example, if u have recordset A, and a list of dependency recordset
    /// B, then, A will be only used after all B are used.
    /// </summary>
    [Serializable]
    public class DependSetSetDesc
    {
        public DependSetSetDesc()
        {
        }

        private string _recsetName;
        /// <summary>
        /// The serializer leaves this null when the element is absent, so an empty dependency list
        /// and a missing one look different.
        /// </summary>
        private List<string> _dependSetsList;

        /// <summary>
        /// Gets or sets the name of recordset which will be uesed after all set in
        /// DependSetsList
        /// </summary>
        [XmlAttribute("RecsetName")]
        public string RecsetName { get => _recsetName; set => _recsetName = value; }

        /// <summary>
        /// Gets or sets the list of recordsets which should be used before recordset
        /// RecsetName
        /// </summary>
        public List<string> DependSetsList { get => _dependSetsList; set => _dependSetsList = value; }
    }

    /// <summary>
    /// An instance of this class will hold recordset and its mutex recordsets, mutex means
    /// if recordset A and recordset B are mutex, then, after A used, B should be ignored.
    /// </summary>
    [Serializable]
    public class MutexSetSetDesc
    {
        public MutexSetSetDesc()
        {
        }

        private string _recsetName;
        /// <summary>
        /// Null when the XML gives no mutex list for this record set.
        /// </summary>
        private List<string> _mutexSetsList;

        /// <summary>Gets or sets the name of recordset</summary>
        [XmlAttribute("RecsetName")]
        public string RecsetName { get => _recsetName; set => _recsetName = value; }

        /// <summary>Gets or sets the mutex recordset which cannot be
        /// processed at the same time with RecsetName.</summary>
        public List<string> MutexSetsList { get => _mutexSetsList; set => _mutexSetsList = value; }
    }

    /// <summary>
    /// Holds only a list of record set names, with no RecsetName attribute of its own.
    /// </summary>
    [Serializable]
    public class ShareRecNumSetDesc
    {
        public ShareRecNumSetDesc()
        {
        }

        private List<string> _setList;

        public List<string> SetList { get => _setList; set => _setList = value; }
    }

    /// <summary>An instance of this class holds recordset, whose pool can
    /// be used by other lower type pool recordset. For instance, depend on
    /// the existing record of TalkaroundConventional recordset, another
    /// Channels recordset can be pruned, because Channels record list
    /// needed must be type cased from the TalkaroundConventional recordset</summary>
    [Serializable]
    public class WeakTypePoolShareSetDesc
    {
        public WeakTypePoolShareSetDesc()
        {
        }

        private string _recsetName;

        /// <summary>Gets or sets the recordset name</summary>
        [XmlAttribute("RecsetName")]
        public string RecsetName { get => _recsetName; set => _recsetName = value; }
    }

    /// <summary>
    /// Carries just the record set name; the fix-up itself is decided by whoever reads
    /// FixupMinNumInvalidSets.
    /// </summary>
    [Serializable]
    public class FixupSetDesc
    {
        public FixupSetDesc()
        {
        }

        private string _recsetName;

        /// <summary>Gets or sets the recordset name</summary>
        [XmlAttribute("RecsetName")]
        public string RecsetName { get => _recsetName; set => _recsetName = value; }
    }
}
