/*
 * Attribute that can be repeated on classes and methods to tag relationship classifiers by block
 * name, product family and version. The name serves as the Identifier and stays empty with the
 * two-argument constructor. IsCPRecord stays true unless the four-argument constructor passes
 * false.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class BLRelationshipClassifierAttribute : VersioningAttribute
    {
        public string SetName { get { return _blockName; } }
        public bool IsCPRecord { get { return _isCPRecord; } }
        public override string Identifier { get { return _blockName; } }

        private bool _isCPRecord = true;
        private string _blockName = string.Empty;

        public BLRelationshipClassifierAttribute(ProductFamily proF, string version) : base(version, proF) { }

        public BLRelationshipClassifierAttribute(string blockName, bool isCPRecord, ProductFamily proF, string version)
            : this(proF, version)
        {
            _blockName = blockName;
            _isCPRecord = isCPRecord;
        }
    }
}
