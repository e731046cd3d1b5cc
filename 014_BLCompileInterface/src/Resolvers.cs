using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    /// <summary>
    /// Finds the CP records or list entries a BL record packs into.
    /// </summary>
    public delegate List<CPRecordDescriptor> FindMappedCPStructureForBLRecord(IRecord blRec, ICPDocument cpDoc);

    /// <summary>
    /// Finds the BL records a CP record unpacks into.
    /// </summary>
    public delegate List<BLRecordDescriptor> FindMappedBLRecsetForCPRecord(ICPRecord cpRec, IBLDocument blDoc);

    /// <summary>
    /// Finds the BL records a CP list entry unpacks into.
    /// </summary>
    public delegate List<BLRecordDescriptor> FindMappedBLRecsetForCPListEntry(ICPListEntry cpListEntry, IBLDocument blDoc);

    /// <summary>
    /// Sets the identifier fields of a CP record or list entry from the BL record it packs.
    /// </summary>
    public delegate void ClassifyCPStructureByIdentifiers(IRecord blRec, ICPFieldContainer cpRec);

    /// <summary>
    /// Links the BL records built from a CP record to each other.
    /// </summary>
    public delegate void BLRelationshipSetupForCPRecord(ICPRecord cpRecord, List<IRecord> blRecords);

    public delegate void BLRelationshipSetupForCPListEntry(ICPListEntry cpListEntry, List<IRecord> blRecords);

    /// <summary>
    /// Returns the CPLayoutModifierDescriptor list that changes a block's layout for one record.
    /// </summary>
    public delegate object GetCPLayoutModifier(ICPRecord record, IBLDocument blDoc);

    /// <summary>
    /// A product's fix-up or other operation logic on a BL or CP document.
    /// </summary>
    public delegate void OperationLogicFunc<Document>(Document doc, IFixupService msgSender);

    /// <summary>
    /// Lets a converter ask for the BL value of another field; context is the converter's.
    /// </summary>
    public delegate object ExecuteConverterFunc(IField field, object context);

    public enum ResolverType
    {
        BLRecord,
        CPRecord,
        CPListEntry,
    }

    public enum ClassifierType
    {
        BLRecord,
        CPRecord,
        CPListEntry,
    }

    /// <summary>
    /// Marks a FindMappedCPStructureForBLRecord method: the BL recset whose records it maps.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class CPStructureResolverAttribute : VersioningAttribute
    {
        private string setName = string.Empty;

        public override string Identifier { get { return setName; } }

        public CPStructureResolverAttribute(ProductFamily proF = ProductFamily.NONE, string version = "")
            : base(version, proF)
        {
        }

        public CPStructureResolverAttribute(string setName, ProductFamily proF = ProductFamily.NONE, string version = "")
            : this(proF, version)
        {
            this.setName = setName;
        }
    }

    /// <summary>
    /// Marks a ClassifyCPStructureByIdentifiers method: the BL recset it classifies.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class CPStructureClassifierAttribute : VersioningAttribute
    {
        private string setName = string.Empty;

        public override string Identifier { get { return setName; } }

        public CPStructureClassifierAttribute(ProductFamily proF, string version)
            : base(version, proF)
        {
        }

        public CPStructureClassifierAttribute(string setName, ProductFamily proF, string version)
            : this(proF, version)
        {
            this.setName = setName;
        }
    }
}
