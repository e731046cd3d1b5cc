using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace BL.Core.Service
{
    /// <summary>
    /// Creates, controls, clones, backs up and compares documents.
    /// </summary>
    public interface IDocumentFactory
    {
        void BeginConstructDocument(IBLDocument doc);
        void BeginEditDocument(IBLDocument doc);
        void BeginEditSpellingDocument(IBLDocument doc);
        void BeginEditUnpackedDocument(IBLDocument doc);
        void BeginPackDocument(IBLDocument doc);
        IBLDocument CloneDocument(IBLDocument srcDoc);
        IList<CompareResult> CmpDocumentWithBackDataForCompile(IBLDocument doc, DocumentBackUpResult backUpResult, IDictionary<string, List<string>> comparePropInfo);
        IBLDocument CreateBLDocument(DocMode docMode, ProductFamily productLine);
        IBLDocument DeserializeDocumentFromXml(string docXml);
        void DisposeAllDocument();
        void DisposeDocument(IBLDocument doc);
        DocumentBackUpResult DoBackUpDocument(IBLDocument doc);
        bool IsDocumentReadyForEdit(IBLDocument doc);
        void SerializeDocumentToXmlFile(IBLDocument doc, string fileName, bool docFormated = false);
        void SetConstaintLevel(ConstraintLevel level, IBLDocument doc);
        void SetConstraintLevelForApplicaton(ConstraintLevel level);
        void SetUnpackActionsForApplicaton(UnpackActions unpackActions);
    }
}
