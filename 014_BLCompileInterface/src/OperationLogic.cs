using System;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    /// <summary>
    /// When a product's operation logic runs; the name is the key its methods are registered under.
    /// </summary>
    public enum OperationLogicType
    {
        Packing,
        Pack,
        Unpack,
        FixupOnPacking,
        FixupOnUnpacking,
        PreUnPackOperationLogic,
        AfterUnpackFixup_Validation,
        OperationOperationDone,
        UserInit,
        FLASH,
        GUI,
        LOADFROM,
        BLDOCUMENTINTEGRATION,
        PROGRAM,
        PROGUPDATE,
        UNPACK,
        Fix_AddParentheses_ConvertRefValue_Def,
        Fix_SuppressParentheses,
        Fix_SuppressParentheses_AddHookAfter,
        Fix_SuppressParentheses_PropagateRefValue,
    }

    public enum Priority
    {
        HIGH = 0,
        MIDDLE = 50,
        LOW = 100,
    }

    /// <summary>
    /// Marks an OperationLogicFunc method: the operation it runs at, on a BL document or a CP
    /// document, and its order among the logic of that operation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class OperationLogicAttribute : VersioningAttribute
    {
        private OperationLogicType operationType;
        private bool isBLDocument;

        public override string Identifier { get { return operationType.ToString(); } }

        public int Order { get; set; }

        /// <summary>
        /// Marks a class that holds operation logic; only its marked methods are registered.
        /// </summary>
        public OperationLogicAttribute()
            : base(string.Empty, ProductFamily.All)
        {
        }

        public OperationLogicAttribute(OperationLogicType operationType, bool isBLDocument, ProductFamily proF, string version, Priority priority)
            : this(operationType, isBLDocument, proF, version, (int)priority)
        {
        }

        public OperationLogicAttribute(OperationLogicType operationType, bool isBLDocument, ProductFamily proF, string version, int order)
            : base(version, proF)
        {
            this.operationType = operationType;
            this.isBLDocument = isBLDocument;
            this.Order = order;
        }

        public bool IsTheRightDocument(Type documentType)
        {
            return this.isBLDocument ? documentType == typeof(IBLDocument) : documentType == typeof(ICPDocument);
        }

        /// <summary>
        /// Logic of these operations changes top sets of the BL document, so it must name them
        /// with UpdatedTopSetAttribute.
        /// </summary>
        public static bool RequireAttachReferSet(string operationType)
        {
            return operationType == OperationLogicType.FixupOnUnpacking.ToString()
                || operationType == OperationLogicType.AfterUnpackFixup_Validation.ToString();
        }
    }
}
