/*
 * Holds one field's definition as read from XML attributes: its UI tag and name, numeric range,
 * choices, default value, type, flags and the platform versions it came from. Setting UITag also
 * caches the tag's hash, and EqualsUITag uses that hash as a quick filter before comparing
 * strings. GetRangeSection turns the semicolon-separated Min and Max strings into pairs of typed
 * bounds for Byte and Integer fields. ProductFamily merges the families of every OriginalVersion
 * that is not tiered out into one bit mask. The ShouldSerialize methods leave default-valued
 * members out of the XML.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace BL.Constructor.Attribute
{
    /// <summary>
    /// Binary-serializable, and XML-serializable through the public parameterless constructor;
    /// XmlInclude registers OriginalVersion for the XmlSerializer.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(OriginalVersion))]
    public class CPField
    {
        /// <summary>
        /// cached ui tag
        /// </summary>
        [NonSerialized]
        private string uiTag;
        /// <summary>
        /// Hash of uiTag, set only by the UITag setter so EqualsUITag can skip it. Both are
        /// NonSerialized, so after binary deserialization they hold null and 0 until UITag is set
        /// again.
        /// </summary>
        [NonSerialized]
        internal int UITagHashCode;
        /// <summary>
        /// Backs OriginalVersions; it stays null until it is assigned, and ProductFamily checks for
        /// that.
        /// </summary>
        List<OriginalVersion> _originalVersions;
        string _UIName;
        string _Min;
        string _Max;
        bool _ForceValueInRange;
        bool _ForceReferToFirst;
        double _Step;
        string _ChoicesMap;
        /// <summary>
        /// XmlSerializer calls ShouldSerializeX to decide whether to write member X, so a Step of 0
        /// is left out of the XML.
        /// </summary>
        public bool ShouldSerializeStep()
        {
            return Step != 0;
        }
        public bool ShouldSerializeChoicesMap()
        {
            return !string.IsNullOrEmpty(ChoicesMap);
        }
        /// <summary>
        /// int.MaxValue is the initial value of _MaxLength, so that value is not written.
        /// </summary>
        public bool ShouldSerializeMaxLength()
        {
            return MaxLength != int.MaxValue;
        }

        public bool ShouldSerializeMasterField()
        {
            return !string.IsNullOrEmpty(MasterField);
        }
        public bool ShouldSerializeIsNonCPS()
        {
            return IsNonCPSField;
        }
        public bool ShouldSerializeIsPerIndexKeyField()
        {
            return IsPerIndexKeyField;
        }
        public bool ShouldSerializeIsRadioSpecified()
        {
            return IsRadioSpecified;
        }
        string _PrependStrings;
        /// <summary>
        /// Starts at int.MaxValue rather than 0, so a field whose XML has no MaxLength attribute
        /// keeps this value.
        /// </summary>
        int _MaxLength = int.MaxValue;
        public bool ShouldSerializePrependStrings()
        {
            return !string.IsNullOrEmpty(PrependStrings);
        }

        bool _Applicable;
        bool _Editable;
        bool _Visible;

        string _DefaultValue;
        string _FieldType;

        string _MasterField;
        bool _ForceRefPool;

        /// <summary>
        /// 支持XmlSerializer
        /// </summary>
        public CPField()
        {
        }

        /// <summary>
        /// result属性对应的UI标签
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("UITag")]
        public string UITag
        {
            get { return uiTag; }
            // Every assignment refreshes the cached hash, so the two stay in step for EqualsUITag.
            set { uiTag = value; UITagHashCode = value.GetHashCode(); }
        }

        /// <summary>
        /// result属性对应的UI标签
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("UIName")]
        public string UIName
        {
            get { return _UIName; }
            set { _UIName = value; }
        }

        [System.Xml.Serialization.XmlAttribute("Min")]
        public string Min
        {
            get { return _Min; }
            set { _Min = value; }
        }

        /// <summary>
        /// Returns one {min, max} pair per semicolon-separated entry, or null when FieldType is
        /// neither Byte nor Integer (case-insensitive). With Min "1;10", Max "5;20" and T int, the
        /// result is [[1,5],[10,20]]. An empty Min or Max becomes the single value 0. A nonempty
        /// Max with a different entry count from Min throws.
        /// </summary>
        public T[][] GetRangeSection<T>() where T : struct
        {
            if (string.Equals(this.FieldType, Pritatro.CommonCPS.Server.EntityModel.DBFieldType.Byte.ToString(), StringComparison.OrdinalIgnoreCase) ||
                string.Equals(this.FieldType, Pritatro.CommonCPS.Server.EntityModel.DBFieldType.Integer.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                double[] xmin, xmax;
                if (string.IsNullOrEmpty(Min))
                {
                    xmin = new double[] { 0 };
                }
                else
                {
                    var minss = Min.Split(new char[] { ';' });
                    // Each entry is parsed with the invariant culture, so the decimal point is
                    // always '.', whatever the current culture is.
                    xmin = Array.ConvertAll<string, double>(minss, DoubleParseForLocaliztion);
                }
                if (string.IsNullOrEmpty(Max))
                {
                    xmax = new double[] { 0 };
                }
                else
                {
                    var maxss = Max.Split(new char[] { ';' });
                    if (xmin.Length != maxss.Length) { throw new Exception("Field attribute definition error."); }
                    xmax = Array.ConvertAll<string, double>(maxss, DoubleParseForLocaliztion);
                }

                T[][] r = new T[xmin.Length][];
                for (int i = 0; i < xmin.Length; i++)
                {
                    // Convert.ChangeType with a double rounds to the nearest integer for integral
                    // T, with ties going to the even number: 2.5 becomes 2. It throws
                    // OverflowException if the value is out of T's range.
                    r[i] = new T[]{
                        (T)Convert.ChangeType(xmin[i], typeof(T), CultureInfo.InvariantCulture), 
                        (T)Convert.ChangeType(xmax[i], typeof(T), CultureInfo.InvariantCulture)};
                }
                return r;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// NumberStyles.Number accepts a sign, a decimal point and invariant thousands separators,
        /// so "1,000.5" parses to 1000.5. Text that is not a number throws FormatException.
        /// </summary>
        public double DoubleParseForLocaliztion(string s)
        {
            return double.Parse(s, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        [System.Xml.Serialization.XmlAttribute("Max")]
        public string Max
        {
            get { return _Max; }
            set { _Max = value; }
        }

        [System.Xml.Serialization.XmlAttribute("ForceValueInRange")]
        public bool ForceValueInRange
        {
            get { return _ForceValueInRange; }
            set { _ForceValueInRange = value; }
        }

        [System.Xml.Serialization.XmlAttribute("ForceReferToFirst")]
        public bool ForceReferToFirst
        {
            get { return _ForceReferToFirst; }
            set { _ForceReferToFirst = value; }
        }
        [System.Xml.Serialization.XmlAttribute("Step")]
        public double Step
        {
            get { return _Step; }
            set { _Step = value; }
        }

        [System.Xml.Serialization.XmlAttribute("ChoicesMap")]
        public string ChoicesMap
        {
            get { return _ChoicesMap; }
            set { _ChoicesMap = value; }
        }

        [System.Xml.Serialization.XmlAttribute("PrependStrings")]
        public string PrependStrings
        {
            get { return _PrependStrings; }
            set { _PrependStrings = value; }
        }

        [System.Xml.Serialization.XmlAttribute("MaxLength")]
        public int MaxLength
        {
            get { return _MaxLength; }
            set { _MaxLength = value; }
        }

        [System.Xml.Serialization.XmlAttribute("Applicable")]
        public bool Applicable
        {
            get { return _Applicable; }
            set { _Applicable = value; }
        }

        [System.Xml.Serialization.XmlAttribute("Editable")]
        public bool Editable
        {
            get { return _Editable; }
            set { _Editable = value; }
        }
        [System.Xml.Serialization.XmlAttribute("Visible")]
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        [System.Xml.Serialization.XmlAttribute("Default")]
        public string DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        [System.Xml.Serialization.XmlAttribute("FieldType")]
        public string FieldType
        {
            get { return _FieldType; }
            set { _FieldType = value; }
        }

        [System.Xml.Serialization.XmlAttribute("MasterField")]
        public string MasterField
        {
            get { return _MasterField; }
            set { _MasterField = value; }
        }

        [System.Xml.Serialization.XmlAttribute("ForceRefPool")]
        public bool ForceRefPool
        {
            get { return _ForceRefPool; }
            set { _ForceRefPool = value; }
        }

        /// <summary>
        /// Derived from OriginalVersions, so it is XmlIgnore'd and has no setter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int ProductFamily
        {
            get
            {
                // ORs each non-tiered-out family as an int, for example families with values 1 and
                // 4 give 5. It returns 0 when the list is null or empty, or when every entry is
                // tiered out.
                int result = 0;
                if (OriginalVersions != null)
                    foreach (var ov in OriginalVersions)
                        if (!ov.FamilyTieredOut)
                            result |= (int)ov.ProductFamily;
                return result;
            }
        }

        [System.Xml.Serialization.XmlAttribute("IsKeyField")]
        public bool IsKeyField
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttribute("IsLimitedKeyField")]
        public bool IsLimitedKeyField
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttribute("IsNonCPSField")]
        public bool IsNonCPSField
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttribute("IsPerIndexKeyField")]
        public bool IsPerIndexKeyField
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttribute("IsRadioSpecified")]
        public bool IsRadioSpecified
        {
            get;
            set;
        }

        /// <summary>
        /// 记录原始数据来自哪个平台及版本
        /// </summary>
        public List<OriginalVersion> OriginalVersions
        {
            get { return _originalVersions; }
            set { _originalVersions = value; }
        }

        [System.Xml.Serialization.XmlAttribute("IsLocalizationField")]
        public bool IsLocalizationField
        {
            get;
            set;
        }

        /// <summary>
        /// The caller passes the hash of otherUITag that it has already computed. Unequal hashes
        /// reject the match at once, and only equal hashes lead to the ordinal string comparison.
        /// </summary>
        public bool EqualsUITag(string otherUITag, int otherHashCode)
        {
            return UITagHashCode == otherHashCode && string.Equals(uiTag, otherUITag);
        }
    }
}
