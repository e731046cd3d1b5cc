using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Core.Interface;

namespace BL.Compile.Service.Resolver
{
    /// <summary>
    /// Completes the block descriptors found for a BL record with the record's indexes;
    /// recIndex is DefaultBLRecordResolver.INVALID_INDEX when the record itself gives them.
    /// </summary>
    internal delegate void CompleteBlockTypeDescriptor(List<CPRecordDescriptor> DescList, IRecord blRec, int recIndex);
}
