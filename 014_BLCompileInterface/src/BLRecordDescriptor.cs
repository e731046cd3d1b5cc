/*
 * Holds a record set, its path string and an index, with no behavior of its own.
 */
using System;


using BL.Core.Interface;

namespace BL.Compile.Interface
{
    public class BLRecordDescriptor
    {
        public IRecSet Recset { get; set; }
        public string RecsetPath { get; set; }
        public int Index { get; set; }
    }
}
