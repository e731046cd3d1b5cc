using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// XmlInclude registers these types with XmlSerializer so items of the lists can be written and
    /// read back when the section is serialized as XML.
    /// </summary>
    [XmlInclude(typeof(ProductIdentifierName))]
    [XmlInclude(typeof(Model))]
    [Serializable]
    public class ProductIdentifier : Version
    {
        /// <summary>
        /// Both lists start null, not empty; a section without these elements deserializes with
        /// null lists, so callers must check before iterating.
        /// </summary>
        private List<ProductIdentifierName> productIdentifierNames;
        private List<Model> models;

        #region properties

        #region names
        
        /// <summary>
        /// List of basic attributes to be used as product identifier names
        /// </summary>
        public List<ProductIdentifierName> ProductIdentifierNames
        {
            get { return productIdentifierNames; }
            set { productIdentifierNames = value; }
        }
        /// <summary>
        /// List of models for cases where different ProductIdentifierName are used for different model ranges.
        /// </summary>
        public List<Model> Models
        {
            get { return models; }
            set { models = value; }
        }

        #endregion
        #endregion
    }
}
