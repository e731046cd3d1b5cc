using System.Collections.Concurrent;
using System.Collections.Generic;

namespace SpecialFeatures.DdiltBuilder
{
    //Data for a partition containing differences between two IMAGE.bin files
    //This structure is reflected in the ddilt, see HRDD: IMAGE.bin Diff (ddilt)
    public struct DdiltGroup
    {
        // the partition number
        public ushort PartitionNum;

        //the number of ParttionTable entries for a given partition in the ddilt file
        public ushort NumberTableEntries;

        //reserved field in the .ddilt file
        public ushort Reserved;

        //the first table entry index with only one block instance in the block level image
        public ushort FirstSingleInstance;

        //the last table entry index with only one block instance in the block level image
        public ushort LastSingleInstance;

        //the index of the table entry with multiple block instances in the block level image and the
        //reference count included in the table entry
        public SortedDictionary<ushort, ushort> MultiInstanceEntries;
    };
}
