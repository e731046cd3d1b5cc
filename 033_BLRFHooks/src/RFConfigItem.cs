/*
 * One entry of the XML handler configuration, mapped from four attributes: the lookup key in
 * configName, the type to create in className, the assembly file to load it from in assemblyName,
 * and a pac value. The factory matches configName against the pac string followed by the handler
 * name, then loads assemblyName from the folder of its own assembly.
 */
using System.Xml.Serialization;

namespace BL.RFHooks
{
    public class RFConfigItem
    {
        string configNameValue;
        [XmlAttribute("configName")]
        public string configName
        {
            get
            {
                return this.configNameValue;
            }
            set
            {
                this.configNameValue = value;
            }
        }
        string classNameValue;
        [XmlAttribute("className")]
        public string className
        {
            get
            {
                return this.classNameValue;
            }
            set
            {
                this.classNameValue = value;
            }
        }
        string assemblyNameValue;
        [XmlAttribute("assemblyName")]
        public string assemblyName
        {
            get
            {
                return this.assemblyNameValue;
            }
            set
            {
                this.assemblyNameValue = value;
            }
        }
        string pacNameValue;
        /// <summary>
        /// Serialized as attribute pac, not pacName.
        /// </summary>
        [XmlAttribute("pac")]
        public string pacName
        {
            get
            {
                return this.pacNameValue;
            }
            set
            {
                this.pacNameValue = value;
            }
        }
    }
}
