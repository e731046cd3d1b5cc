/*
 * Attribute for classes or methods that can be repeated to mark a layout-setting modifier by
 * product family and version, optionally for one block. The block name is the Identifier and stays
 * empty with the two-argument constructor.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class CPLayoutSettingModifierAttribute : VersioningAttribute
    {
        public override string Identifier { get { return blockName; } }
        private string blockName = string.Empty;
        public CPLayoutSettingModifierAttribute(ProductFamily proF, string version) : base(version, proF) { }

        public CPLayoutSettingModifierAttribute(string blkName, ProductFamily proF, string version)
            : this(proF, version)
        {
            blockName = blkName;
        }
    }
}
