namespace BL.Constructor.Attribute
{
    using BL.RFHooks;
    using BL.Utility;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>This class is for recordset related attribute</summary>
    [Serializable]
    [XmlInclude(typeof(OriginalVersion))]
    [XmlInclude(typeof(CPField))]
    public class FieldAttribute
    {
        /// <summary>
        /// Null when the XML has no field list.
        /// </summary>
        private List<CPField> _fields;

        /// <remarks>Not serialize</remarks>
        private PACType _curPac;

        /// <remarks>Not serialized</remarks>
        [NonSerialized]
        private Utility utility;

        /// <remarks>Special member function for SetName search</remarks>
        [NonSerialized]
        private Func<string, Func<string, bool>> stringContainer =
            keyword => str => str.Contains('.' + keyword + '.');

        /// <summary>Gets or sets the field list which were resized together</summary>
        public List<CPField> Fields
        {
            get { return _fields; }

            set { _fields = value; }
        }

        /// <summary>Parameterless constructor used by serialization.</summary>
        private FieldAttribute()
        {
            // Serializer-built instances get the same matcher, since field initializers are the
            // only other place it is set.
            stringContainer = keyword => str => str.Contains('.' + keyword + '.');
        }

        /// <summary>Custom constructor</summary>
        /// <param name="pacType">The PACType, which would be Unite or Conventional
        /// or OSSE</param>
        public FieldAttribute(PACType pacType)
        {
            stringContainer = keyword => str => str.Contains('.' + keyword + '.');
            _curPac = pacType;
            utility = new Utility(pacType);
        }

        /// <summary>Load the FieldAttribute tree from the <paramref name="setName"/>
        /// xml file.</summary>
        /// <param name="setName">The xml file path.</param>
        /// <exception cref="Exception">SetName is not unique</exception>
        public FieldAttribute DeserializeFrom(string setName)
        {
            List<string> fileList = RFHandlerFactory.Instance().GetCommonRepositoryManager().GetManifest(MetaDataType.AttributeRes);
            List<string> specialSetList = new List<string> { "VirtualRadioModel", "VirtualRadioOptions", "ExtendedFields", "DeviceInfo", "Radios" };
            // These shared set names exist under more than one prefix, so the product line picks
            // which one is meant before the file search.
            if (specialSetList.Contains(setName))
            {
                // Common, CPSUnite and OSSE all use the "Common." copy; any other product line
                // besides Conventional keeps the bare name and may then match more than one file.
                if (_curPac == PACType.Common || _curPac == PACType.CPSUnite || _curPac == PACType.OSSE)
                {
                    setName = "Common." + setName;
                }
                else if (_curPac == PACType.Conventional)
                {
                    setName = "PCR." + setName;
                }
            }

            // A file matches only when setName appears between two dots, so "Radios" matches
            // "x.Radios.xml" but not "x.RadiosExt.xml"; more than one match is treated as an
            // error.
            int count = fileList.Count(stringContainer(setName));

            if (count > 1)
            {
                Debug.WriteLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "SetName={0} is not unique.", setName));
                throw new Exception("SetName is not unique");
            }

            // Runs the same matcher again; by this point at most one file can match.
            string fieldAttributeFile = fileList.FirstOrDefault(stringContainer(setName));

            // Returns null rather than throwing when no file matches, so callers must check for
            // null.
            if (string.IsNullOrEmpty(fieldAttributeFile))
            {
                Debug.WriteLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "SetName={0} field attribute not found.", setName));
                return null;
            }

            // Loaded from the common repository no matter which product line this instance belongs
            // to.
            FieldAttribute fieldAttribute = RFHandlerFactory.Instance()
                                                            .GetCommonRepositoryManager()
                                                            .GetResourceData<FieldAttribute>(fieldAttributeFile);

            if (fieldAttribute == null)
            {
                Debug.WriteLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "SetName={0} field attribute not found.", setName));
                return null;
            }

            // The loaded copy has no product line and no Utility, because those are not part of
            // the XML; only the product line is copied over, so its utility field stays null.
            fieldAttribute._curPac = _curPac;

            return fieldAttribute;
        }
    }

    /// <summary>Utility class</summary>
    public class Utility
    {
        /// <summary>Initializes a new instance of the <see cref="Utility"/> class.</summary>
        /// <param name="pacType">The PACType, which would be Unite or Conventional
        /// or OSSE</param>
        public Utility(PACType pacType)
        {
            _curPac = pacType;
        }

        private PACType _curPac;

        /// <summary>
        /// Returns the prefix of Field attribute XMLs.
        /// </summary>
        public string FieldAttributeResPrefix
        {
            // Each property asks the repository every time it is read; nothing is cached here.
            get { return RFHandlerFactory.Instance().GetRepositoryManager(_curPac).RetrieveAttributeResPrefix(); }
        }

        /// <summary>
        /// Returns the prefix of RecSet attribute XMLs.
        /// </summary>
        public string DataModelSettingsResPrefix
        {
            get { return RFHandlerFactory.Instance().GetRepositoryManager(_curPac).RetrieveDataModelSettingsResPrefix(); }
        }

        /// <summary>
        /// Returns the prefix of Field attribute XMLs.
        /// </summary>
        public string CommonFieldAttributeResPrefix
        {
            // Uses the common repository, so the result is the same for every product line.
            get { return RFHandlerFactory.Instance().GetCommonRepositoryManager().RetrieveAttributeResPrefix(); }
        }

        /// <summary>
        /// Returns the prefix of ASK Field Map
        /// </summary>
        public string ASKFieldMapPath
        {
            get { return RFHandlerFactory.Instance().GetRepositoryManager(_curPac).RetrieveASKFieldMapPath(); }
        }

        /// <summary>
        /// Returns the prefix of Common ASK Field Map
        /// </summary>
        public string CommonASKFieldMapPath
        {
            get { return RFHandlerFactory.Instance().GetCommonRepositoryManager().RetrieveASKFieldMapPath(); }
        }
    }


    /// <summary>
    /// 1. String
    /// 2. List
    /// 3. Refer
    /// 4. Bool
    /// 5. Int
    /// 6. Numeric
    /// 7. Binary
    /// 8. IPAddress
    /// </summary>
    public enum FieldTypes
    {
        /// <summary>
        /// 1. String
        /// </summary>
        @string,
        /// <summary>
        /// 2. List
        /// </summary>
        list,
        /// <summary>
        /// 3. Refer
        /// </summary>
        Refer,
        /// <summary>
        /// 4. Bool
        /// </summary>
        boolean,
        /// <summary>
        /// 5. Int
        /// </summary>
        integer,
        /// <summary>
        /// 6. Numeric
        /// </summary>
        @decimal,
        /// <summary>
        /// 7. Binary
        /// </summary>
        binary,
        /// <summary>
        /// The values run in declared order from String at zero, so inserting a member shifts the
        /// numbers of all that follow.
        /// </summary>
        ipv4
    }


}
