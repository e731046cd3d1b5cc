using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Compile.Data
{
    #region CPLIntField
    /// <summary>
    /// Integer field located at bit granularity; offset and width both round-trip as XML attributes
    /// of the layout.
    /// </summary>
    [Serializable]
	public class CPLIntField : CPLField
	{
		/// <summary>
		/// Get or set the BitOffset of this field.
		/// </summary>
		[XmlAttribute("BitOffset")]
		public Int32 BitOffset { get; set; }

		/// <summary>
		/// Get or set the BitSize of this field.
		/// </summary>
		[XmlAttribute("BitSize")]
		public Int32 BitSize { get; set; }
	}
	#endregion

	#region CPLBoolField
    [Serializable]
	public class CPLBoolField : CPLIntField
	{
		/// <summary>
		/// Construction function, set the BitSize to 1
		/// </summary>
		public CPLBoolField()
		{
			// XmlSerializer runs this constructor before applying attributes, so a BitSize
			// attribute in the XML still replaces this default of 1.
			this.BitSize = 1;
		}
	}
	#endregion

	#region CPLByteArrayField
    [Serializable]
	public class CPLByteArrayField : CPLField
	{
	}
	#endregion

	#region CPLCompositeBlock
    [Serializable]
	public class CPLCompositeBlock : CPLBlockParameter
	{
		/// <summary>
		/// The block may not exist if the min block number of this block is not zero.
		/// </summary>
		public override bool AllowBlockNotExist
		{
			get
			{
				// True exactly when MinBlockNum is non-zero; CPLListBlock applies the opposite
				// test, so the two block kinds do not share this rule.
				return (this.MinBlockNum != 0);
			}
		}
	}
	#endregion

	#region CPLReferenceField
    [Serializable]
	public class CPLReferenceField : CPLField
	{
		/// <summary>
		/// Get or set the referencing layout type of this field.  
		/// </summary>
		[XmlAttribute("LayoutType")]
        public Core.Ish.Layouts.StructureLayoutType ReferencingLayoutType { get; set; }

		/// <summary>
		/// Get or set the referencing ish type of this field.
		/// </summary>
		[XmlAttribute("IshType")]
		public Int32 ReferencingIshType { get; set; }

		/// <summary>
		/// Get or set the referencing ish name of this field.
		/// </summary>
		[XmlAttribute("IshName")]
		public String ReferencingIshName { get; set; }

		/// <summary>
		/// Get or set the referen to a single block ish.
		/// </summary>
		[XmlAttribute("Refer_SingleInstance")]
		public Boolean Refer_SingleInstance { get; set; }

        /// <summary>
        /// Get or set the relationship between ish name and ish type
        /// </summary>
        [XmlAttribute("Relationship")]
        public Core.Ish.Layouts.ReferenceRelationship Relationship { get; set; }
	}
	
	#region CPLDynamicItemReferenceField
	/// <summary>
	/// Reference item field.
	/// </summary>
    [Serializable]
	public class CPLDynamicItemReferenceField : CPLReferenceField
	{
	}
	#endregion 
	#endregion

	#region CPLIndexReferenceField
    [Serializable]
	public class CPLIndexReferenceField : CPLReferenceField
	{
	}
	#endregion 

	#region CPLIPAddressField
    [Serializable]
	public class CPLIPAddressField : CPLField
	{
		/// <summary>
		/// Get or set the address type of the field.
		/// </summary>
        [XmlAttribute("AddressType")]
        public Core.Ish.Layouts.IPAddressType AddressType { get; set; }
	}
	#endregion

	#region CPLItemReferenceField
    [Serializable]
	public class CPLItemReferenceField : CPLReferenceField
	{
	}
	#endregion

	#region CPLayout
	/// <summary>
	/// Partitions are kept unique by Name only when added through AddPartition; adding to
	/// PartitionList directly skips the merge.
	/// </summary>
	public class CPLayout
	{
		/// <summary>
		/// The partiton list
		/// </summary>
		public List<CPLPartition> PartitionList = new List<CPLPartition>();

		/// <summary>
		/// Add a partition to the layout.
		/// </summary>
		public void AddPartition(CPLPartition partition)
		{
			Boolean find = false;
			foreach (CPLPartition existPart in this.PartitionList)
			{
				// Ordinal, case-sensitive comparison; "Main" and "main" become two separate
				// partitions.
				if (existPart.Name == partition.Name)
				{
					// Only the incoming CPLBlockList is kept and the passed object is not stored;
					// blocks are appended without removing duplicates. Example: existing "A" with
					// 2 blocks plus incoming "A" with 3 gives one "A" with 5.
					existPart.CPLBlockList.AddRange(partition.CPLBlockList);
					find = true;
					// Stops at the first match, which is the only one while every partition comes
					// through this method.
					break;
				}
			}

			if (!find)
			{
				// The caller's instance is stored as is, so later changes made to it show up in
				// the layout.
				this.PartitionList.Add(partition);
			}
		}
	}
	#endregion

	#region CPLListBlock
    [Serializable]
	public class CPLListBlock : CPLBlockParameter
	{
		/// <summary>
		/// Get or set the list header type.
		/// </summary>
		[XmlAttribute("ListHeaderType")]
		public Int32 ListHeaderType { get; set; }

		/// <summary>
		/// Get or set the list header name.
		/// </summary>
		[XmlAttribute("ListHeaderName")]
		public String ListHeaderName { get; set; }

		/// <summary>
		/// Get or set the list let type.
		/// </summary>
		[XmlAttribute("ListLetType")]
		public Int32 ListLetType { get; set; }

		/// <summary>
		/// Get or set the list let name.
		/// </summary>
		[XmlAttribute("ListLetName")]
		public String ListLetName { get; set; }

		/// <summary>
		/// Get or set the list capacity.
		/// </summary>
		[XmlAttribute("ListCapacity")]
		public Int32 ListCapacity { get; set; }

		/// <summary>
		/// Get or set the list header capacity.
		/// </summary>
		[XmlAttribute("HeaderCapacity")]
		public Int32 HeaderCapacity { get; set; }

		/// <summary>
		/// Get or set the list list capacity.
		/// </summary>
		[XmlAttribute("ListletCapacity")]
		public Int32 ListletCapacity { get; set; }

		/// <summary>
		///  The data area size of the header ish
		/// </summary>
		[XmlAttribute("headerDataAreaSize")]
		public Int32 headerDataAreaSize { get; set; }

		/// <summary>
		///  The entry size of the list ish
		/// </summary>
		[XmlAttribute("listEntrySize")]
		public Int32 listEntrySize { get; set; }

		/// <summary>
		///  The flag to allow the list is empty.
		/// </summary>
		[XmlAttribute("allowEmptyList")]
		public bool allowEmptyList { get; set; }
		/// <summary>
		/// The list may not exist if the min block number of this block is zero.
		/// </summary>
		public override bool AllowBlockNotExist
		{
			get
			{
				// A list may be absent only when MinBlockNum is zero.
				return (this.MinBlockNum == 0);
			}
		}
	}
	#endregion

	#region CPLStringField
	/// <summary>
	/// String field.
	/// </summary>
    [Serializable]
	public class CPLStringField : CPLField
	{
		/// <summary>
		/// Get or set the encoding code of the string.
		/// </summary>
		[XmlAttribute("Encoding")]
        public Core.Ish.Layouts.StringEncoding Encoding { get; set; }

		/// <summary>
		/// Get or set the max length of the string.
		/// </summary>
		[XmlAttribute("StringLength")]
		public Int32 StringLength { get; set; }

		/// <summary>
		/// Get or set the terminated char of the string.(NUL)
		/// </summary>
		[XmlAttribute("Terminator")]
		public Char Terminator { get; set; }
	}
	#endregion
}
