/*
 * Describes constraint rules and the metadata read about them. A class attribute ties a rule class
 * to a named set and a level, and a method attribute, which may repeat, names each set a rule
 * reads and whether that set is optional. ConsMethodInfo records one rule method: its level, its
 * dependency lists, and its product and release version sections. Its constructor can raise the
 * level it is given, and instances sort by level. Because MethodInfo is not itself a data member,
 * it travels as the string MethodInfoData, which is written before serialization and read back
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Reflection;
using Pritatro.CommonCPS.Server.Utility;

namespace BL.Core.Interface
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class ConstraintSettingClassAttribute : Attribute
    {
        /// <summary>
        /// Leaves SetName null and ConLevel at the enum's default value.
        /// </summary>
        public ConstraintSettingClassAttribute()
        { }

        /// <summary>
        /// A class without a level holds the set's own rules.
        /// </summary>
        public ConstraintSettingClassAttribute(string setName)
            : this(setName, ConstraintLevel.Set)
        {
        }

        /// <summary>
        /// Stores both values as given; a null set name is accepted.
        /// </summary>
        public ConstraintSettingClassAttribute(string setName, ConstraintLevel constraintLevel)
        {
            this.SetName = setName;
            this.ConLevel = constraintLevel;
        }

        private string setName = null;
        public string SetName
        {
            get
            {
                return setName;
            }
            set
            {
                setName = value;
            }
        }

        private ConstraintLevel constraintLevel;
        public ConstraintLevel ConLevel
        {
            get
            {
                return constraintLevel;
            }
            set
            {
                constraintLevel = value;
            }
        }
    }

    /// <summary>
    /// AllowMultiple lets one method carry one of these per set it reads.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    [DataContract(IsReference = true)]
    public class ReferSetAttribute : Attribute
    {
        public ReferSetAttribute(string setName)
        {
            SetName = setName;
        }


        private string setName = null;

        [DataMember]
        public string SetName
        {
            get
            {
                return setName;
            }
            set
            {
                setName = value;
            }
        }

        /// <summary>
        /// The data member is the private field, so Optional is serialized through it and is false
        /// unless set.
        /// </summary>
        [DataMember]
        private bool _optional = false;
        public bool Optional
        {
            get
            {
                return _optional;
            }
            set
            {
                _optional = value;
            }
        }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class ConsMethodInfo : IComparable<ConsMethodInfo>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// The second argument fills MustLstDepSets and the third fills LstDepSets, and only
        /// LstDepSets can change the level. For example, Set with LstDepSets ["A"] becomes
        /// IntraTopSet, while Set with a null or empty list stays Set.
        /// </summary>
        public ConsMethodInfo(ConstraintLevel level, List<string> mustLstDepSets, List<string> lstDepList, MethodInfo method, string className, string setName)
        {
            this.ConstraintLevel = level;
            this.LstDepSets = lstDepList;
            this.MustLstDepSets = mustLstDepSets;

            if (this.ConstraintLevel == ConstraintLevel.Set)
            {
                if (this.LstDepSets != null && this.LstDepSets.Count > 0)
                {
                    this.ConstraintLevel = ConstraintLevel.IntraTopSet;
                }
            }

            // For example, CrossSet with LstDepSets ["Radios", "X"] becomes CrossMVOSet, because
            // one entry matches; ["X"] stays CrossSet.
            if (this.ConstraintLevel == ConstraintLevel.CrossSet && this.LstDepSets != null)
            {
                // This local shadows the property, and the query reads the property; a CrossSet
                // rule built with a null dependency list stays CrossSet.
                var LstDepSets = from item in this.LstDepSets
                                 where (item == "VirtualRadioModel" || item == "VirtualRadioOptions" || item == "Radios")
                                 select item;
                if (LstDepSets.Any())
                {
                    this.ConstraintLevel = ConstraintLevel.CrossMVOSet;
                }
            }
           
            this.MethodInfo = method;
            this.ClassName = className;
            this.SetName = setName;
        }
#endregion

        #region Properties
        [DataMember]
        public ConstraintLevel ConstraintLevel
        {
            get;
            set;
        }

        [DataMember]
        public List<string> MustLstDepSets
        {
            get;
            set;
        }

        [DataMember]
        public List<string> LstDepSets
        {
            get;
            set;
        }

        [DataMember]
        public string ClassName
        {
            get;
            set;
        }

        [DataMember]
        public string SetName
        {
            get;
            set;
        }

        [DataMember]
        public string TriggerName
        {
            get;
            set;
        }

        /// <summary>
        /// Starts at -1 and is serialized through the backing field.
        /// </summary>
        [DataMember]
        private int _recordPos = -1;
        public int RecordPos
        {
            get
            {
                return _recordPos;
            }
            set
            {
                _recordPos = value;
            }
        }

        /// <summary>
        /// Built with the invariant culture: ClassName "Foo" and a method named "Bar" give
        /// "Foo_Bar", and with no MethodInfo the result is "Foo_".
        /// </summary>
        public string MethodName
        {
            get
            {
                if (this.MethodInfo != null)
                {
                    return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}_{1}", this.ClassName, this.MethodInfo.Name);
                }
                else
                {
                    return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}_", this.ClassName);
                }
            }
        }

        /// <summary>
        /// Runs before every serialization, so MethodInfoData always reflects the current
        /// MethodInfo.
        /// </summary>
        [OnSerializing]
        void OnSerializedMethodInfo(StreamingContext context)
        {
            this.MethodInfoData = SerializerUtility.Serialize(this.MethodInfo);
        }

        [OnDeserialized]
        private void OnDeserializedMethodInfo(StreamingContext context)
        { 
            // If the data does not turn back into a MethodInfo, the property is left unchanged.
            MethodInfo methodInfo = SerializerUtility.Deserialize(MethodInfoData) as MethodInfo;
            if (methodInfo != null)
            {
                MethodInfo = methodInfo;
            }
        }

        [DataMember]
        public string MethodInfoData { get; set; }

        public MethodInfo MethodInfo { get; set; }

        [DataMember]
        public bool Enforced = true;

        [DataMember]
        public bool Overwritable = false;

        [DataMember]
        public List<ProductCPVersionSection> LstProductCPVersion { get; set; }

        [DataMember]
        public ReleaseVersionSection LstReleaseVersion
        {
            get;
            set;
        }

        [DataMember]
        public ConsExceptionType ConstraintExceptionType = ConsExceptionType.None;
        #endregion
        #region Methods
        /// <summary>
        /// Creates the list on first use; each call appends, so duplicates are kept.
        /// </summary>
        public void AddProductCPVersionSection(ProductCPVersionSection section)
        {
            if (LstProductCPVersion == null)
            {
                LstProductCPVersion = new List<ProductCPVersionSection>();
            }
            LstProductCPVersion.Add(section);
        }


        /// <summary>
        /// Replaces any earlier section rather than adding to it.
        /// </summary>
        public void AddReleaseVersionSection(ReleaseVersionSection section)
        {
            LstReleaseVersion = section;
        }
        #endregion
        #region IComparable<ConsMethodInfo> Members
        /// <summary>
        /// Orders by level alone, following the enum's underlying values; rules on the same level
        /// compare equal, and other must not be null.
        /// </summary>
        public int CompareTo(ConsMethodInfo other)
        {
            return this.ConstraintLevel.CompareTo(other.ConstraintLevel);
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// The copy is shallow: the clone shares the dependency lists, version sections and
        /// MethodInfo with the original, so adding to a shared list changes both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
