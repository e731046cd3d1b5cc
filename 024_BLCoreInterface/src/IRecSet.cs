using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// A record set: the records of one set of the document.
    /// </summary>
    public interface IRecSet : ISet, System.Collections.Generic.IEnumerable<IRecord>
    {
        void Sort(IComparer<IRecord> comparer);

        IRecord this[int index] { get; }
        void DelRecords(int start, int num);

        void DelRecords(IList<String> uuidLst);
        void AppendRecordsWiChildSet(int num);
        SetType RecSetType { get; set; }
        String FixedTypeTableFieldName { get; set; }
        IRecord GetRecord(String uuid);
        IRecord AppendRecordWiChildSet();
        INode[] Children { get; }
        int UITotalNum { get; }
        Boolean IgnoreMinNumValidation { get; set; }
        bool IsEmbeddedWeakTypePool { get; set; }
        bool IsPerFixedTypeTable { get; }
        Boolean IsShareableSet { get; set; }
        bool IsWeakTypePool { get; set; }
        Boolean IsWeakTypeTable { get; }
        int MaxNum { get; set; }
        int MaxNumOriginal { get; }
        int MaxPoolNum { get; set; }
        int MinNum { get; set; }
        NatureType RecSetNatureType { get; set; }
        List<String> ShareRecNumSetLst { get; set; }
        int TotalNum { get; }
        String WeakTypeFieldName { get; set; }
        ConsMethodInfo ConMaxNumConstraint { get; }
        ConsMethodInfo ConMinNumConstraint { get; }
        Boolean AlwaysInVisible { get; set; }
        Boolean IsMandatory { get; set; }
        IRecord InsertRecordWiChildSet(int before);
        void MoveRecord(int recNum, int offset);
        void MoveRecord(int index, int count, int offset);

        IRecord AppendRecordWoChildSet();

        int DefaultNum { get; set; }

        void DelRecord(IRecord record);

        bool Visible { get; set; }

        void DelAllRecords();

        bool AddNodeToStructureAndRecords(INode node);



        bool IsNodeInStructure(String nodeName);

        bool RemoveNodeFromStructureAndRecords(String nodeName);
    
        IRecord AppendRecordWiChildSetAndInputData(IList<KeyValuePair<string, object>> inputData);

        bool CanAppendRecordWithInput(KeyValuePair<String, Object> typeFieldValue);

        bool CanAppendRecords(int num);

        KeyValuePair<String, IList<string>> GetAvailableWeakTypes(bool bNeedPrecheck);

        int GetNewNumThres();

        int MinNumOriginal { get; }

        IList<string> GetConstAvaiRefSetTypeLstOfRefField(string fieldName);
    }
}
