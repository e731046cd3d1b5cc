/*
 * Carries the details of one edit command: the target record or records, the edited node, old and
 * new values as strings, and extra old and new data as ArrayLists. DocModifiedLogHandler reads
 * TagRecord, TagNode, TagRecords and OldInfo from it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using BL.Core.Interface;

namespace BL.Core
{
    [DataContract]
    [KnownType(typeof(BLNode))]
    [Serializable]
    public struct EditCommandInfo
    {
        private string setType;
        public string SetType
        {
            get { return this.setType; }
            set { this.setType = value; }
        }
        
        /// <summary>
        /// Because this is a struct, copies share the referenced records, arrays and ArrayLists, so
        /// changing an element through one copy shows in all copies.
        /// </summary>
        private IRecord tagRecord;
        public IRecord TagRecord
        {
            get { return this.tagRecord; }
            set { this.tagRecord = value; }
        }

        /// <summary>
        /// Read for delete commands, one entry per deleted record.
        /// </summary>
        private IRecord[] tagRecords;
        public IRecord[] TagRecords
        {
            get { return this.tagRecords; }
            set { this.tagRecords = value; }
        }
        
        private string operationDescription;
        public string OperationDescription
        {
            get { return this.operationDescription; }
            set { this.operationDescription = value; }
        }

        private INode tagNode;
        public INode TagNode
        {
            get { return this.tagNode; }
            set { this.tagNode = value; }
        }
        
        
        private string oldValue;

        public string OldValue
        {
            get { return oldValue; }
            set { oldValue = value; }
        }

        private string newValue;

        public string NewValue
        {
            get { return newValue; }
            set { newValue = value; }
        }

        /// <summary>
        /// For reference field edits, this is parsed by BLRefField.ParseUndoAddtionalInfo into the
        /// reference held before the change.
        /// </summary>
        private ArrayList oldInfo;

        public ArrayList OldInfo
        {
            get { return oldInfo; }
            set { oldInfo = value; }
        }

        private ArrayList newInfo;
        public ArrayList NewInfo
        {
            get { return newInfo; }
            set { newInfo = value; }
        }
        
    }
}
