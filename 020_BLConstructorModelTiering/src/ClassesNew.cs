using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace BL.Constructor.ModelTiering
{
    public class MapItem
    {
        /// <summary>
        /// VerCondition
        /// </summary>
        [XmlAttribute("vercondition")]
        public string vercondition { get; set; }

        /// <summary>
        /// The value if the condition is true
        /// </summary>
        [XmlAttribute("value")]
        public string value { get; set; }

        /// <summary>
        /// The family of the condition
        /// </summary>
        [XmlAttribute("familycondition")]
        public string familycondition { get; set; }

        /// <summary>
        /// Returns the formulated complete condition
        /// </summary>
        public string FullCondition
        {
            // Builds "vercondition $$ (familycondition)$$(value)", leaving out the parts that are
            // null or empty. For example, "v=1", "f=2" and "3" give "v=1 $$ (f=2)$$(3)". With
            // nothing set, the result is "".
            get
            {
                StringBuilder mobj_StringBuilder = new StringBuilder();

                if (!string.IsNullOrEmpty(this.vercondition))
                {
                    mobj_StringBuilder.Append(this.vercondition);
                    mobj_StringBuilder.Append(" $$ ");
                }

                if (!string.IsNullOrEmpty(this.familycondition))
                {
                    mobj_StringBuilder.AppendFormat("({0})", this.familycondition);
                    mobj_StringBuilder.Append("$$");
                }

                // When we have a complex condition, and the final value must be returned in event that all the conditions
                // are true we want to return that value, example version=xxx$$xx=xx$$1
                if (!string.IsNullOrEmpty(this.value))
                {
                    // The value is wrapped in parentheses only when a condition comes before it.
                    // When the value is the only part, it is returned raw, without parentheses or
                    // separator.
                    if (mobj_StringBuilder.Length > 0)
                    {
                        mobj_StringBuilder.AppendFormat("({0})", this.value);
                        mobj_StringBuilder.Append(" $$ ");
                    }
                    else
                        return this.value;
                }

                // Strips the separator left after the last part. For example, "v=1 $$ (f=2)$$(3)
                // $$ " becomes "v=1 $$ (f=2)$$(3)". TrimEnd removes every trailing '$', so a
                // vercondition ending in '$' would lose it when it is the last part.
                return mobj_StringBuilder.ToString().Trim().TrimEnd(new char[] { '$' }).Trim();
            }
        }

    }

    /// <summary>
    /// The root element must be in this namespace, or XmlSerializer rejects the document.
    /// Unqualified child elements inherit it.
    /// </summary>
    [XmlRoot(Namespace = "http://www.vendor.example/mtf/Fields")]
    public class Fields
    {
        /// <summary>
        /// With XmlElement on a list, each Field element sits directly under the root, with no
        /// wrapper element. The same pattern holds for every list in this file.
        /// </summary>
        [XmlElement("Field")]
        public List<Field> Field { get; set; }
    }
    [Serializable]
    public class Field
    {
        #region Private Members

        [NonSerialized]
        private string _name;

        [NonSerialized]
        internal int NameHashCode;

        #endregion

        /// <summary>
        /// The id of the field
        /// </summary>
        [XmlAttribute("name")]
        public string name 
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                // Caches the hash so EqualsName can reject most mismatches with an int compare.
                // The setter calls GetHashCode on the value, so assigning null throws
                // NullReferenceException. If the XML has no name attribute, the setter never runs,
                // leaving name null and NameHashCode 0.
                NameHashCode = value.GetHashCode();
            }
        } 

        /// <summary>
        /// The field UI Name for composing the MTF selection page
        /// </summary>
        [XmlAttribute("ui_name")]
        public string ui_name { get; set; }

        /// <summary>
        /// Visibility status of the field (User to make Visible/Hidden)
        /// </summary>
        [XmlElement("Visibility")]
        public Visibility Visibility { get; set; }

        /// <summary>
        /// Default value of the field
        /// </summary>
        [XmlElement("DefaultValues")]
        public DefaultValues DefaultValues { get; set; }


        /// <summary>
        /// Reset the field to Default value
        /// </summary>
        [XmlElement("ResetToDefaultValues")]
        public ResetToDefaultValues ResetToDefaultValues { get; set; }

        /// <summary>
        /// All valuelists for this field
        /// </summary>
        [XmlElement("ValueLists")]
        public ValueLists ValueLists { get; set; }

        [XmlElement("DefaultValuePerRecords")]
        public DefaultValuePerRecords DefaultValuePerRecords { get; set; }

        [XmlElement("MinValues")]
        public MinValues MinValues { get; set; }

        [XmlElement("MaxValues")]
        public MaxValues MaxValues { get; set; }

        [XmlElement("RangeSectionLists")]
        public RangeSectionLists RangeSectionLists { get; set; }

        [XmlElement("StepValues")]
        public StepValues StepValues { get; set; }

        [XmlElement("MaxLengthValues")]
        public MaxLengthValues MaxLengthValues { get; set; }

        /// <summary>
        /// Copies by writing the object to a memory stream and reading it back, so the result
        /// shares no list or nested object with obj. Every type reachable from Field must be
        /// serializable by DataContractSerializer, or WriteObject throws.
        /// </summary>
        public static Field DeepClone(Field obj)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(Field));
                serializer.WriteObject(ms, obj);
                // Rewinds the stream after writing; otherwise ReadObject would start at the end
                // and find nothing to read.
                ms.Position = 0;

                var clone = (Field)serializer.ReadObject(ms);
                clone._name = obj._name;
                clone.NameHashCode = obj.NameHashCode;
                return clone;
            }
        }

        /// <summary>
        /// otherHashCode must be otherName.GetHashCode() from the same process, since string hash
        /// codes are not meant to be persisted. The ints are compared first as a cheap filter. A
        /// match is confirmed by an exact ordinal, case-sensitive comparison, because different
        /// strings can share a hash.
        /// </summary>
        public bool EqualsName(string otherName, int otherHashCode)
        {
            return this.NameHashCode == otherHashCode && string.Equals(this._name, otherName);
        }
    }

    [Serializable]
    public class DefaultValuePerRecords
    {
        [XmlElement("DefaultValuePerRecord")]
        public DefaultValuePerRecord DefaultValuePerRecord { get; set; }

        [XmlAttribute("IsDefaultValueMVODynamic")]
        public MVODynamicType IsDefaultValueMVODynamic { get; set; }
    }

    [Serializable]
    public class Record
    {
        /// <summary>
        /// A missing number attribute leaves the default of 0.
        /// </summary>
        [XmlAttribute("number")]
        public int number { get; set; }

        [XmlElement("EmbeddedRecord")]
        public List<EmbeddedRecord> EmbeddedRecord { get; set; }

        [XmlElement("DefaultValueRecord")]
        public List<MTFSetting> DefaultValueRecord { get; set; }
    }

    [Serializable]
    public class DefaultValuePerRecord
    {
        [XmlElement("Record")]
        public List<Record> Record { get; set; }
    }

    [Serializable]
    public class EmbeddedRecord
    {
        [XmlAttribute("number")]
        public int number { get; set; }

        [XmlElement("DefaultValueEmbeddedRecord")]
        public List<MTFSetting> DefaultValueEmbeddedRecord { get; set; }
    }

    [Serializable]
    public class DefaultValues
    {
        /// <summary>
        /// Indicates whether the default value is a R&M Valuelist ID, meaning compute the VlID to which this field should default to (usually used to GD/YC Soft Down hwid fields)
        /// </summary>
        [XmlAttribute("IsDefaultValueMVODynamic")]
        public MVODynamicType IsDefaultValueMVODynamic { get; set; }

        /// <summary>
        /// Device specific default value, if no conditions are met the first one will be the output
        /// </summary>
        [XmlElement("DefaultValue")]
        public List<MTFSetting> DefaultValue { get; set; }
    }
    [Serializable]
    public class MaxLengthValues
    {
        [XmlElement("MaxLengthValue")]
        public List<MTFSetting> MaxLengthValue { get; set; }
    }

    [Serializable]
    public class MaxValues
    {
        /// <summary>
        /// The field upper hex limit
        /// </summary>
        [XmlElement("MaxValue")]
        public List<MTFSetting> MaxValue { get; set; }
    }

    [Serializable]
    public class StepValues
    {
        /// <summary>
        /// The field steps hex limit
        /// </summary>
        [XmlElement("StepValue")]
        public List<MTFSetting> StepValue { get; set; }
    }

    [Serializable]
    public class MinValues
    {
        /// <summary>
        /// The field lower hex limit
        /// </summary>
        [XmlElement("MinValue")]
        public List<MTFSetting> MinValue { get; set; }
    }
    /// <summary>
    /// Visibility status of the field (User to make Visible/Hidden), Default Visibility in absence of configuration of any conditions, meaning conditions not found to match will be visible when this is set to true
    /// </summary>
    [Serializable]
    public class Visibility
    {
        /// <summary>
        /// When the default attribute is missing, Default stays false.
        /// </summary>
        [XmlElement("IsVisible")]
        public List<MTFSetting> IsVisible { get; set; }

        /// <summary>
        /// if all conditions false, assign visible true to all
        /// </summary>
        [XmlAttribute("default")]
        public bool Default { get; set; }
    }

    /// <summary>
    /// The List on all the lists for this field
    /// </summary>
    [Serializable]
    public class ValueLists
    {
        [XmlElement("ValueList")]
        public List<ValueList> ValueList { get; set; }
    }

    /// <summary>
    /// One List item
    /// </summary>
    [Serializable]
    public class ValueList
    {
        /// <summary>
        /// One List item
        /// </summary>
        [XmlAttribute("value")]
        public string value { get; set; }

        /// <summary>
        /// The Visibility Condition for this List:Value pair
        /// </summary>
        [XmlElement("ValueListIsVisible")]
        public List<MTFSetting> ValueListIsVisible { get; set; }

        /// <summary>
        /// The raw value / integer value of the currently selected option on the MTF, if the list item must be control point managed (e.g. fields with onclick property)
        /// </summary>
        [XmlElement("ValueListCPValue")]
        public List<MTFSetting> ValueListCPValue { get; set; }
    }

    [Serializable]
    public class ResetToDefaultValues
    {
        /// <summary>
        /// The configured options for resetToDefaultValue
        /// </summary>
        [XmlElement("ResetToDefaultValue")]
        public List<RecsetResetToDefaultRecord> ResetToDefaultValue { get; set; }
    }

    [Serializable]
    public class RecsetResetToDefaultRecord
    {
        [XmlAttribute("operation")]
        public string operation { get; set; }

        [XmlAttribute("option")]
        public string option { get; set; }
    }


    [Serializable]
    public class RangeSectionLists
    {
        [XmlElement("RangeSection")]
        public List<RangeSection> RangeSection { get; set; }

    }
    
    [Serializable]
    public class RangeSection : MTFSetting
    {
        [XmlElement("SubRange")]
        public List<SubRange> SubRange { get; set; }
    }

    [Serializable]
    public class SubRange
    {
        [XmlElement("Min")]
        public Min Min { get; set; }

        [XmlElement("Max")]
        public Max Max { get; set; }
    }

    [Serializable]
    public class Min
    {
        /// <summary>
        /// The element text must parse as an xs:double, such as "1.5" in invariant format. Text
        /// that does not parse makes deserialization throw.
        /// </summary>
        [XmlText]
        public double Value { get; set; }
    }

    [Serializable]
    public class Max
    {
        [XmlText]
        public double Value { get; set; }
    }

    /// <summary>
    /// Record-set documents use their own root namespace, separate from the fields document.
    /// </summary>
    [XmlRoot(Namespace = "http://www.vendor.example/mtf/RecordSets")]
    public class Recordsets
    {
        /// <summary>
        /// All recordsets
        /// </summary>
        [XmlElement("Recordset")]
        public List<Recordset> Recordset { get; set; }
    }

    public class Recordset
    {
        /// <summary>
        /// The name of the recordset
        /// </summary>
        [XmlAttribute("name")]
        public string name { get; set; }

        /// <summary>
        /// The recordset UI Name for composing the MTF selection page
        /// </summary>
        [XmlAttribute("ui_name")]
        public string ui_name { get; set; }

        /// <summary>
        /// visibility status of the recordset (User to make Visible/Hidden)
        /// </summary>
        [XmlElement("RecordsetVisibility")]
        public RecordsetVisibility RecordsetVisibility { get; set; }

        /// <summary>
        /// E.g. display X records of the recordset by default (ignoring Min/Max or MinPool/MaxPool values) and disable the record selection button.
        /// </summary>
        [XmlElement("MaxRecords")]
        public MaxRecords MaxRecords { get; set; }

        [XmlElement("MinRecords")]
        public MinRecords MinRecords { get; set; }

        [XmlElement("DefaultRecords")]
        public DefaultRecords DefaultRecords { get; set; }

        [XmlElement("MaxpoolRecords")]
        public MaxpoolRecords MaxpoolRecords { get; set; }

        [XmlElement("NewRecords")]
        public NewRecords NewRecords { get; set; }

        [XmlElement("NewRecordPerRecords")]
        public NewRecordPerRecords NewRecordPerRecords { get; set; }

        [XmlElement("RecsetResetToDefaultRecords")]
        public RecsetResetToDefaultRecords RecsetResetToDefaultRecords { get; set; }
    }

    public class DefaultRecords
    {
        [XmlElement("DefaultRecord")]
        public List<MTFSetting> DefaultRecord { get; set; }
    }

    public class MaxpoolRecords
    {
        [XmlElement("MaxpoolRecord")]
        public List<MTFSetting> MaxpoolRecord { get; set; }
    }


    public class MaxRecords
    {
        [XmlElement("MaxRecord")]
        public List<MTFSetting> MaxRecord { get; set; }
    }
    public class MinRecords
    {
        [XmlElement("MinRecord")]
        public List<MTFSetting> MinRecord { get; set; }
    }

    public class NewRecordPerRecord
    {
        [XmlAttribute("number")]
        public int number { get; set; }

        /// <summary>
        /// The XML element is "NewRecord"; the property name does not affect the XML, so renaming
        /// the property is safe but changing the element name is not.
        /// </summary>
        [XmlElement("NewRecord")]
        public List<MTFSetting> NewRecordPerRecordNewRecord { get; set; }
    }

    public class NewRecordPerRecords
    {
        [XmlElement("NewRecordPerRecord")]
        public List<NewRecordPerRecord> NewRecordPerRecord { get; set; }
    }

    public class NewRecords
    {
        [XmlElement("NewRecord")]
        public List<MTFSetting> NewRecordsNewRecord { get; set; }
    }
}
