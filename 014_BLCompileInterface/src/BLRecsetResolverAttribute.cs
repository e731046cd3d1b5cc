/*
 * Attribute that can be placed several times on classes or methods to mark them as record-set
 * resolvers for a block, passing a product family and version to VersioningAttribute. The block
 * name also serves as the Identifier. A flag tells resolvers of the block's CP records apart from
 * resolvers of its list entries.
 */
using System;

using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace BL.Compile.Interface
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class BLRecsetResolverAttribute : VersioningAttribute
    {
        public string BlockName { get { return _blockName; } }
        public bool IsCPRecordResolver { get { return _isCPRecordResolver; } }
        public override string Identifier { get { return _blockName; } }

        public const string DEFAULT_RESOLVER = "DEFAULT_BLRECSET_RESOLVER_3432343222234098080123092139283017769803909";
        string _blockName = string.Empty;
        bool _isCPRecordResolver = true;
        public BLRecsetResolverAttribute(ProductFamily productFamily = ProductFamily.All, string version = "")
            : base(version, productFamily)
        {
        }

        /// <summary>
        /// Both shorter block constructors come through here. The single-argument one passes false,
        /// so only this overload or the first constructor, which keeps the field default true,
        /// marks a CP-record resolver.
        /// </summary>
        public BLRecsetResolverAttribute(string blockName, bool cpRecord, ProductFamily proF, string version)
            : this(proF, version)
        {
            _blockName = blockName;
            _isCPRecordResolver = cpRecord;
        }

        /// <summary>
        /// A resolver of the list entries of the block; ProductId names its family (every family
        /// when omitted).
        /// </summary>
        public BLRecsetResolverAttribute(string blockName)
            : this(blockName, false, ProductFamily.All, string.Empty)
        {
        }

        /// <summary>
        /// Settable alias of the inherited ProductFamily, so the family can be given as a named
        /// property argument where the attribute is applied.
        /// </summary>
        public ProductFamily ProductId
        {
            get { return ProductFamily; }
            set { ProductFamily = value; }
        }
    }
}
