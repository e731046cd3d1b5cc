/*
 * Holds one feature's name, feature ID and category type as XML attributes, plus a list of field
 * mappings that may be plain, key or ref-key mappings. The parameterless constructor, which
 * XmlSerializer needs, sets the category to Security and leaves the name null.
 */
using System;
using ASK.Interface;
using System.Xml.Serialization;
using System.Collections.ObjectModel;

namespace SpecialFeatures.Security
{
    [Serializable]
    public class Feature
    {
        #region private fields
        private string name;
        private FeatureCategoryType type;
        private CpsFeatureID cpsFeatureID;
        private Collection<FieldMapInfo> fldMaps;
        #endregion

        public Feature()
        {
            type = FeatureCategoryType.Security;
            fldMaps = new Collection<FieldMapInfo>();
            name = null;	// Setting via parameterless constructor.
        }

        public Feature(string sName, CpsFeatureID cpsFeatId, FeatureCategoryType catType)
        {
            name = sName;
            cpsFeatureID = cpsFeatId;
            fldMaps = new Collection<FieldMapInfo>();
            type = catType;
        }

        #region Public Properties

        [XmlAttribute]
        public string Name
        {
            get { return name; }
            set	{ name = value; }
        }

        [XmlAttribute]
        public CpsFeatureID FeatureID
        {
            get
            {
                return cpsFeatureID;
            }
            set
            {
                cpsFeatureID = value;
            }
        }

        [XmlAttribute]
        public FeatureCategoryType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// The list has no setter, so the serializer adds read items to the collection created in
        /// both constructors. These XmlElement attributes write items inline with no wrapper
        /// element and let the two subclasses be told apart.
        /// </summary>
        [XmlElement]
        [XmlElement(typeof(KeyFieldMapInfo))]
        [XmlElement(typeof(RefKeyFieldMapInfo))]
        public Collection<FieldMapInfo> FieldMap
        {
            get { return fldMaps; }
        }

        #endregion
    }
}
