using System.Collections.Generic;

namespace Pritatro.Acp.PackUnpack.Ish
{
    /// <summary>
    /// Orders ISH types by their type value.
    /// </summary>
    internal class IshTypeSortComparer : IComparer<IshType>
    {
        public int Compare(IshType x, IshType y)
        {
            return x.Value.CompareTo(y.Value);
        }
    }

    /// <summary>
    /// ISH types are the same type when their type values are equal.
    /// </summary>
    internal class IshTypeEqualityComparer : IEqualityComparer<IshType>
    {
        public bool Equals(IshType x, IshType y)
        {
            return ReferenceEquals(x, y) || (x != null && y != null && x.Value == y.Value);
        }

        public int GetHashCode(IshType obj)
        {
            return obj.Value;
        }
    }
}
