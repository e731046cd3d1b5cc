/*
 * Groups preload fields under one set for XML loading. The SetName attribute fills Name, and each
 * PreloadField child element becomes an entry in PreloadFields.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace RMCBLL
{
    [Serializable()]
    [XmlInclude(typeof(PreloadField))]
    public class PreloadSet
    {
        private List<PreloadField> _fields;

        [XmlAttribute("SetName")]
        public string Name { get; set; }

        public string Type { get; set; }
        public Guid? Guid { get; set; }

        [XmlElement(ElementName = "PreloadField")]
        public List<PreloadField> PreloadFields { get { return _fields; } set { _fields = value; } }
        public bool IsTopSet { get; set; }

        public PreloadSet() : this(null)
        {

        }

        /// <summary>
        /// Copies the given fields into a new list only when there is at least one. With null or an
        /// empty list, PreloadFields stays null, the same as with the parameterless constructor
        /// that XmlSerializer requires.
        /// </summary>
        public PreloadSet(IList<PreloadField> fields)
        {
            if (fields != null && fields.Count > 0)
            {
                this.PreloadFields = new List<PreloadField>();
                foreach (var preloadField in fields)
                    this.PreloadFields.Add(preloadField);
            }
        }
    }
}
