namespace BL.Compile.Core.Ish
{
    using BL.Compile.Core.Ish.Layouts;

    /// <summary>
    /// The parts of a data field's id: the type number in the low 16 bits, the data area type and
    /// the byte offset in bits 18 to 28. FieldLayoutCollection.Find builds its keys the same way.
    /// </summary>
    internal static class IshPartitionRecordType
    {
        internal static int PartitionIshType(int ishTypeValue)
        {
            return ishTypeValue & 0xFFFF;
        }

        internal static int DataAreaIshType(DataAreaType areaType)
        {
            return ((int)areaType << 16) & 0x1FFC0000;
        }

        internal static int DataFieldByteOffset(int byteOffset)
        {
            return (byteOffset << 18) & 0x1FFC0000;
        }
    }
}
