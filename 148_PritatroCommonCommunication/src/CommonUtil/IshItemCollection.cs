using System.Collections.Generic;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// A codeplug as the radio holds it: the items keyed by their header (partition, type, id).
    /// </summary>
    public class IshItemCollection : Dictionary<IshHeader, IshItem>
    {
    }
}
