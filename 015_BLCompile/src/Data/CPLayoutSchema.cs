using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BL.Compile.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Data
{
    #region CPLPartition
    /// <summary>
    /// One partition of a CP layout as the metadata describes it: the root element of a
    /// CompileData.CPLayout resource. ProductLine holds the flags of the families it serves.
    /// </summary>
    [Serializable]
    [XmlRoot("CPLPartition")]
    public class CPLPartition
    {
        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlAttribute("Type")]
        public PartitionType Type { get; set; }

        [XmlAttribute("ProductLine")]
        public ProductFamily ProductLine { get; set; }

        [XmlAttribute("AccessRight")]
        public AccessRights AccessRight { get; set; }

        [XmlElement("CPLBlock")]
        public List<CPLBlock> CPLBlockList = new List<CPLBlock>();
    }
    #endregion

    #region CPLBlock
    /// <summary>
    /// A block of the layout: one parameter set per version it exists in (and models), the fields
    /// of its data area or list entries, and the header fields of a list.
    /// </summary>
    [Serializable]
    public class CPLBlock
    {
        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlElement("CPLCompositeBlock", typeof(CPLCompositeBlock))]
        [XmlElement("CPLListBlock", typeof(CPLListBlock))]
        public List<CPLBlockParameter> CPBlkParamList = new List<CPLBlockParameter>();

        [XmlArray("Fields")]
        [XmlArrayItem("CPLIntField", typeof(CPLIntField))]
        [XmlArrayItem("CPLBoolField", typeof(CPLBoolField))]
        [XmlArrayItem("CPLStringField", typeof(CPLStringField))]
        [XmlArrayItem("CPLByteArrayField", typeof(CPLByteArrayField))]
        [XmlArrayItem("CPLIPAddressField", typeof(CPLIPAddressField))]
        [XmlArrayItem("CPLItemReferenceField", typeof(CPLItemReferenceField))]
        [XmlArrayItem("CPLIndexReferenceField", typeof(CPLIndexReferenceField))]
        [XmlArrayItem("CPLDynamicItemReferenceField", typeof(CPLDynamicItemReferenceField))]
        public List<CPLField> CPLFieldList = new List<CPLField>();

        [XmlArray("HeaderFields")]
        [XmlArrayItem("CPLIntField", typeof(CPLIntField))]
        [XmlArrayItem("CPLBoolField", typeof(CPLBoolField))]
        [XmlArrayItem("CPLStringField", typeof(CPLStringField))]
        [XmlArrayItem("CPLByteArrayField", typeof(CPLByteArrayField))]
        [XmlArrayItem("CPLIPAddressField", typeof(CPLIPAddressField))]
        [XmlArrayItem("CPLItemReferenceField", typeof(CPLItemReferenceField))]
        [XmlArrayItem("CPLIndexReferenceField", typeof(CPLIndexReferenceField))]
        [XmlArrayItem("CPLDynamicItemReferenceField", typeof(CPLDynamicItemReferenceField))]
        public List<CPLField> CPLHeaderFieldList = new List<CPLField>();
    }
    #endregion

    #region CPLBlockParameter
    /// <summary>
    /// The ISH parameters of a block for one version range and model group. An empty Version
    /// holds for every version; ExistInModels lists model groups, or "All".
    /// </summary>
    [Serializable]
    public abstract class CPLBlockParameter
    {
        [XmlAttribute("IshType")]
        public Int32 IshType { get; set; }

        [XmlAttribute("Version")]
        public String Version { get; set; } = String.Empty;

        [XmlAttribute("ExistInModels")]
        public String ExistInModels { get; set; } = "All";

        [XmlAttribute("MinBlockNum")]
        public Int32 MinBlockNum { get; set; }

        [XmlAttribute("MaxBlockNum")]
        public Int32 MaxBlockNum { get; set; }

        /// <summary>
        /// The data area size of a composite block, in bytes.
        /// </summary>
        [XmlAttribute("BlockSize")]
        public Int32 BlockSize { get; set; }

        /// <summary>
        /// The id of the block's first item; ids count up from it.
        /// </summary>
        [XmlAttribute("StartID")]
        public Int32 StartID { get; set; }

        [XmlIgnore]
        public abstract bool AllowBlockNotExist { get; }
    }
    #endregion

    #region CPLField
    /// <summary>
    /// A field of a block: its place in the data area, its type and the versions it exists in.
    /// </summary>
    [Serializable]
    public class CPLField
    {
        [XmlAttribute("Name")]
        public String Name { get; set; }

        [XmlAttribute("ByteOffset")]
        public Int32 ByteOffset { get; set; }

        [XmlAttribute("Size")]
        public Int32 Size { get; set; }

        [XmlAttribute("Type")]
        public TypeCode Type { get; set; }

        [XmlAttribute("Version")]
        public String Version { get; set; } = String.Empty;

        [XmlAttribute("Justification")]
        public Core.Ish.Layouts.FieldJustification Justification { get; set; }
    }
    #endregion
}
