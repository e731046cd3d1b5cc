using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// The members of a document that the business layer itself uses.
    /// </summary>
    public interface IBLDocumentInternal : IBLDocument
    {
        bool IsTestMode { get; set; }
        ConstraintLevel DocConstraintLevel { get; set; }
        int GetCurrentEmSetPoolNumber(IRecSet set, out int topRecordThres);
        string GetDocSetPath(string setTypeName);
        IList<IRecSet> GetSetCollectionInternal(INode rootNode, string setName);
        bool IsCurConfiguationWiMVO { get; set; }
        bool IsEmSetUnderMasterSet(string masterSet, string emSet);
        bool IsSetInDocument(string setTypeName);
        string GetSetPathForTest(string setTypeName);
        bool IfSetIsEmbeddedSet(string setTypeName);
        IDictionary<INode, List<INode>> GetDependencyRelationship(bool latternOnly);
        IList<IRefField> GetUnloadedRecordsByReferField();

        void BeginRestrictEdit(INode node);

        void BeginRestrictEditOnTopSets(List<string> setNames);

        void EndRestrictEdit();

        void EndRestrictEditOnTopSets();
    
        void EnterEditSuspendModeValidateOnly();

        void ExitEditSuspendModeValidateOnly();

        void EnterEditSuspendModeValidateAndValueSetter();

        void ExitEditSuspendModeValidateAndValueSetter();

        IList<IRefField> FindReferFieldIfValueUnavailable(IRecord topRecord);

        IList<IRecSet> GetEmbeddedSetFromTopRecord(IRecord topRecord, string setTypeName);

        void ResetReferFieldToDefaultIfValueUnkonw(IRecord topRecord);
    }
}
