using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Compile.Metadata
{
    /// <summary>
    /// The list is exposed through the XML element name "Set", so each &lt;Set&gt; child becomes
    /// one entry.
    /// </summary>
    [XmlInclude(typeof(Set))]
    [Serializable]
    public class VirtualCPFieldMap
    {
        private List<Set> _sets = new List<Set>();
        [XmlElement("Set")]
        public List<Set> SETs
        {
            set { _sets = value; }
            get { return _sets; }
        }
    }
}
