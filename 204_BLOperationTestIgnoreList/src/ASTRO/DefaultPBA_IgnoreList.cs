using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operation.Test.IgnoreList.ASTRO
{
    public class IgnoreField
    {
        public string Path { get; set; }
    }

    /// <summary>
    /// The CP fields of an ASTRO PBA whose differences after a compile are expected, whatever the
    /// MVO.
    /// </summary>
    public static class DefaultPBA_IgnoreList
    {
        public static readonly List<IgnoreField> IgnoreFields = IgnoreListInterface.Entries(ProductFamily.ASTRO, "DefaultPBA")
            .Select(e => new IgnoreField { Path = (string)e.Attribute("Path") }).ToList();
    }
}
