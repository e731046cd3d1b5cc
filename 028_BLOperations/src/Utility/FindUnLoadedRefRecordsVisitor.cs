/*
 * Collects reference fields whose current value points to a selected record that is not available,
 * grouped under a summary of the record that owns each field. Each entry holds the referenced
 * UUID, the refer set name, and whether the structure header for the document's product line marks
 * that set as embedded.
 */
using System.Collections.Generic;
using System.Diagnostics;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operations.Utility
{
    public class FindUnLoadedRefRecordsVisitor : Visitor
    {
        public Dictionary<RecordSummary, List<ReferFieldInfo>> UnLoadedRefRecords
        {
            get { return unLoadedRefRecords; }
        }

        private Dictionary<RecordSummary, List<ReferFieldInfo>> unLoadedRefRecords =
            new Dictionary<RecordSummary, List<ReferFieldInfo>>();

        public override void VisitField(IField dlField)
        {
            if (dlField is IRefField && (dlField as IRefField).isCurValueSelRecodUnAvailable)
            {
                IRecord record = dlField.Parent as IRecord;
                IRefField refField = dlField as IRefField;
                if (string.IsNullOrEmpty(refField.CurReferSetType))
                {
                    // Debug.Fail is compiled only into DEBUG builds.
                    Debug.Fail("Constructor error!!!");
                }
                RecordSummary record_Key = new RecordSummary
                {
                    UUID = record.UUID,
                    SetName = record.RecSet.Name,
                    Timestamp = record.Timestamp
                };

                ReferFieldInfo field_Value = new ReferFieldInfo
                {
                    ReferenceUUID = refField.Value,
                    ReferSetName = refField.CurReferSetType,
                    IsEmbeddedSet = IsEmbeddedSet(dlField.Document.ProductLine.Convert(), refField.CurReferSetType)
                };

                // ContainsKey uses RecordSummary's equality, so two fields of one record share a
                // list only if their freshly built summaries compare equal.
                if (unLoadedRefRecords.ContainsKey(record_Key))
                {
                    // A key that maps to null gets a new list before the add.
                    if (unLoadedRefRecords[record_Key] == null)
                    {
                        unLoadedRefRecords[record_Key] = new List<ReferFieldInfo>();
                    }

                    unLoadedRefRecords[record_Key].Add(field_Value);
                }
                else
                {
                    unLoadedRefRecords.Add(record_Key, new List<ReferFieldInfo>() { field_Value });
                }
            }
        }

        private bool IsEmbeddedSet(PACType pacType, string setName)
        {
            DBNode setNode = BLOperationInternalUtilitiy.GetStructureHeader(pacType, setName);
            // The set counts as embedded when the header's Type text equals the Embedded enum
            // name.
            if (setNode.Type == RelationShipType.Embedded.ToString())
            {
                return true;
            }
            return false;
        }
    }
}
