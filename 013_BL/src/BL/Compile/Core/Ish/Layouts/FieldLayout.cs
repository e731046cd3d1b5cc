/*
 * Base for fields at a fixed byte offset inside a data area layout. The constructor validates the
 * type code, the justification and the offset (0 to MaxByteOffset). Id stays -1 until Parent is
 * assigned; at that point it is built by OR-ing the partition, area, offset and data-field type
 * bits. Subclasses supply packing and unpacking.
 */
using System;

using BL.Compile.Interface;
using BL.Compile.Definitions;
using BL.Compile.Core.Utility;
using BL.Compile.Core.Ish.Collections;

namespace BL.Compile.Core.Ish.Layouts {
  public abstract class FieldLayout : Layout, IFieldLayout {
    public const int MaxByteOffset=2047;

    protected FieldLayout(string name, TypeCode typeCode, int offset,
        FieldJustification justification) : base(name) {
      if(!Enum.IsDefined(typeof(TypeCode), typeCode))
        throw new ArgumentException("typeCode");
      if(!Enum.IsDefined(typeof(FieldJustification), justification))
        throw new ArgumentException("justification");
      if(offset < 0 || offset > MaxByteOffset)
        throw new ArgumentOutOfRangeException("offset");

      id=-1;
      this.typeCode=typeCode;
      this.offset=offset;
      this.justification=justification;
      parent=null;
    }

    public DataAreaLayout Parent {
      get { return parent; }
      // Id is recomputed on every assignment, so the new parent must already belong to its own
      // Parent, and that Parent must have at least one IshType.
      internal set { parent=value; id=GetId(); }
    }

    public TypeCode Type {
      get { return typeCode; }
    }

    public int Offset {
      get { return offset; }
    }

    public FieldJustification Justification {
      get { return justification; }
    }

    protected virtual int GetId() {
      System.Diagnostics.Debug.Assert(parent!=null);
      // Only the first ISH type of the owning partition feeds the id.
      IshType partitionType = parent.Parent.IshTypes[0];

      int ishTypeId = IshPartitionRecordType.PartitionIshType(partitionType.Value);
      int dataAreaType = IshPartitionRecordType.DataAreaIshType(
          parent.AreaType);
      const int dataFieldIshType = IshType.IshDataField;
      int dataByteOffset = IshPartitionRecordType.DataFieldByteOffset(offset);

      // The four parts are merged with bitwise OR, so the id is only distinct if their bits do not
      // overlap.
      return ishTypeId | dataAreaType | dataByteOffset | dataFieldIshType;
    }

    public int Id {
      get { return id; }
    }

    public abstract void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset);

    public abstract void Unpack(ByteBufferStreamReader reader, FieldCollection unpackedFields, int baseOffset);

    private DataAreaLayout parent;
    private int id;
    private TypeCode typeCode;
    private int offset;
    private FieldJustification justification;
  }
}
