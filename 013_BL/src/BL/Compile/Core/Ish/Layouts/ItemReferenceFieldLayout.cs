/*
 * Describes a 4-byte reference field that names an item by a type number and an id number, and
 * ties the field to the IshType it refers to and to a ReferenceRelationship. Pack writes the two
 * numbers as two consecutive unsigned 16-bit values, type first. Unpack reads them back in the
 * same order and rebuilds one IshItemName from them. The referenced type and the relationship are
 * fixed at construction and exposed through the overridden properties.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    using System;
    using Collections;
    using Fields;
    using BL.Compile.Core.Utility;
    using BL.Compile.Definitions;
    using BL.Compile.Interface;

    /// <summary>
    /// ISHModelLibrary ItemReferenceFieldLayout class
    /// </summary>
    public class ItemReferenceFieldLayout : ReferenceFieldLayout
    {
        private IshType ishType;
        private ReferenceRelationship relationship;

        /// <summary>
        /// Initializes a new instance of the ItemReferenceFieldLayout class
        /// </summary>
        /// <param name="name">field name</param>
        /// <param name="byteOffset">offset in bytes</param>
        /// <param name="ishType">ish type</param>
        /// <param name="relationship">relationship</param>
        public ItemReferenceFieldLayout(string name, int byteOffset, IshType ishType, ReferenceRelationship relationship)
            : base(name, TypeCode.Int32, byteOffset)
        {
            
            // Rejects numbers that are not named members of ReferenceRelationship. This check runs
            // before the null check, so a call that fails both reports relationship.
            if (!Enum.IsDefined(typeof(ReferenceRelationship), relationship))
            {
                throw new ArgumentException("relationship");
            }

            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            this.ishType = ishType;
            this.relationship = relationship;
        }

        #region Class Properties
        /// <summary>
        /// Gets the referenced ISHType
        /// </summary>
        public override IshType ReferencedIshType
        {
            get { return this.ishType; }
        }

        /// <summary>
        /// Gets the reference relationship type
        /// </summary>
        public override ReferenceRelationship Relationship
        {
            get { return this.relationship; }
        }

        /// <summary>
        /// Gets the field size in bytes
        /// </summary>
        public override int Size
        {
            // Room for the two 16-bit halves, type then id.
            get { return 4; }
        }
        #endregion

        /// <summary>
        /// Packs a value into this field
        /// </summary>
        /// <param name="ioProvider">subject</param>
        /// <param name="logHelper">for logging</param>
        /// <param name="value">value to pack</param>
        /// <param name="dataAreaBaseOffset">offset where this data layout begins</param>
        public override void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset)
        {
            PackItemReferenceField(ioProvider, logHelper, this, value, dataAreaBaseOffset);
        }

        /// <summary>
        /// Unpacks a value from this field
        /// </summary>
        /// <param name="reader">contains raw data to be unpacked</param>
        /// <param name="unpackedFields">collection to hold unpacked field</param>
        /// <param name="baseOffset">offset on which to unpack</param>
        public override void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset)
        {
            UnpackIshItemReferenceField(reader, this, unpackedFields, baseOffset + this.Offset);
        }

        private void PackItemReferenceField(PartitionIOProvider ioProvider, LogHelper logHelper, ItemReferenceFieldLayout layout, object value, long dataAreaBaseOffset)
        {
            ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;
            
            // Fallback used when value is not an IshItemName. An error is logged and the field is
            // still written as type 0 and id 0, so a wrong value does not stop packing.
            IshItemName ishItemName = new IshItemName(0,0);
            if (value != null && value is IshItemName)
            {
                ishItemName = (IshItemName)value;
            }
            else
            {
                Loger.Error("packing incorrect reference field....");
            }
            
            // Type and Id are cast to ushort, so only their low 16 bits are logged and written.
            logHelper.LogItemReferenceField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position, (ushort)ishItemName.Type, (ushort)ishItemName.Id);
            ioProvider.Writer.Write((ushort)ishItemName.Type);
            ioProvider.Writer.Write((ushort)ishItemName.Id);
        }
         private void UnpackIshItemReferenceField(ByteBufferStreamReader reader, ItemReferenceFieldLayout layout, FieldCollection unpackedFields, int offset)
        {
            reader.BaseStream.Position = offset;
            ushort t = reader.ReadUInt16();
            ushort i = reader.ReadUInt16();

            // The type goes into the upper 16 bits and the id into the lower 16, so type 2 and id
            // 7 combine to 0x00020007, which is 131079.
            IshItemName name = new IshItemName((t << 16) | i);
            ItemReferenceField field = new ItemReferenceField(layout, name);
            unpackedFields.Add(field);
        }
    }
}
