namespace BL.Core
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Text;

    using BL.Utility;
    using Interface;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// An object that contains child nodes.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLRecord : BLNodeSet, IRecord
    {
        /// <summary>
        /// Represents the default value of the field name.
        /// </summary>
        internal const string DEFAULT_REC_NAME = "%d";

        /// <summary>
        /// The record number.
        /// </summary>
        [DataMember]
        internal int _recNum;
        
        /// <summary>
        /// Not a DataMember, so it is not serialized.
        /// </summary>
        internal int _LoadRecNum;

        private string _UUID;

        private byte[] _Timestamp;

        private OptionsCollection _OrignalMinimumOption;

        /// <summary>
        /// Gets a value indicating whether CheckRecordValid.
        /// </summary>
        public override bool UIValid
        {
            get
            {
                // The earlier UI error is cleared first so that a message from a previous check
                // does not stay on the record.
                this._uiInvalidError = null;
                bool ret = this.Valid;
                DocumentHelper.CheckIfLockByOthers();
                // The root record is always shown as valid in the UI.
                if (this._IsRootNode)
                {
                    return true; 
                }
                else
                {
                    if (ret)
                    {
                        if (this.RecSet.IsWeakTypeTable)
                        {
                            // For a weak-type table, an invalid type field makes the whole record
                            // invalid, and the record takes over the error from the temporary
                            // slot.
                            IField @field = this.GetField(this.RecSet.WeakTypeFieldName);
                            if (!@field.Valid)
                            {
                                this.SetInvalidErrorInternal(CPSErrorCodes.RecSetWeakTypeFieldInvalidKey, null);
                                this._uiInvalidError = this._tempInvalidError;
                                this._tempInvalidError = null;
                                ret = false;
                            }
                        }
                    }

                    if (ret)
                    {
                        return true;
                    }
                    else if (!this.IsCurDocumentUsed) 
                    {
                        return true;
                    }
                    else
                    {
                        // In edit mode, an invalid record is reported only if it is used through
                        // the inherited PBA.
                        if (this.Document.DocMode == DocMode.Edit)
                        {
                            if (!this.IsInheritedPBAUsed)
                            {
                                return true;
                            }
                        }

                        // At this point the record is invalid and used; it is reported as invalid
                        // only if it is applicable.
                        if (this.Applicable)
                        {
                            return false;
                        }   
                        else
                        {                            
                            return true;
                        }   
                    }
                }
            }
        }

        /// <summary>
        /// Holding the relation of their parent.
        /// </summary>
        [DataMember]
        internal CreateRelationship _createRelationship = CreateRelationship.Default;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="recNum">record number</param>
        public BLRecord(int recNum)
            : base(string.Empty)
        {
            // Records have an empty node name; their path segment comes from the record number
            // (see GetMyNameForPath).
            this._recNum = recNum;
        }

        #region BL

        /// <summary>
        /// Gets or store the create relationship between child record and its parent record
        /// </summary>
        public CreateRelationship CreateRel
        {
            get
            {
                return this._createRelationship;
            }
            
            set
            {
                this._createRelationship = value;
            }
        }

        #endregion

        #region BL Manager

        /// <summary>
        /// Gets or sets _UUID
        /// </summary>
        [DataMember]
        public string UUID
        {
            get => _UUID;
            set => _UUID = value;
        }

        /// <summary>
        /// Gets or sets _Timestamp
        /// </summary>
        [DataMember]
        public byte[] Timestamp
        {
            get => _Timestamp;
            set => _Timestamp = value;
        }

        /// <summary>
        /// Gets or sets _OrignalMinimumOption
        /// </summary>
        [DataMember]
        public OptionsCollection OrignalMinimumOption
        {
            get => _OrignalMinimumOption;
            set => _OrignalMinimumOption = value;
        }
        #endregion

        /// <summary>
        /// Gets or sets The record number.
        /// </summary>
        public int RecNum
        {
            get
            {
                // While validation is running, reading the record number registers a dependency on
                // record order, so constraints that use it are checked again when records are
                // reordered.
                if (this.IsNodesValidatingOngoing && !this.IsDisableDepReg)
                {
                    (this.Parent as BLRecSet).CheckAndAddDependencyForRecordOrderChange(this);  // 1. Dependency on RecordOrder: RecNum (in code path from [Property.Value] to [Property.RecordReference.Value])
                }
                
                return this._recNum;
            }

            set
            {
                this._recNum = value;
            }
        }

        /// <summary>
        /// Constructs the name for a node.
        /// </summary>
        /// <param name="builder">builder</param>
        public override void GetMyNameForPath(StringBuilder builder)
        {
            // Reads the field directly instead of RecNum, so building a path never registers a
            // dependency. For example, record 3 gives "[3]" and -1 gives the default "[%d]".
            int recNum = this._recNum;
            string recName;
            if (recNum == -1)
            {
                recName = DEFAULT_REC_NAME;
            }
            else
            {
                recName = recNum.ToString(CultureInfo.InvariantCulture);
            }

            builder.Append('[').Append(recName).Append(']');
        }

        /// <summary>
        /// Accept a visitor to access this record
        /// </summary>
        /// <param name="v">visitor</param>
        public override void Accept(Visitor v)
        {
            v.VisitRecordHeader(this);
            foreach (BLNode child in this.ChildrenMap.Values)
            {
                child.Accept(v);
            }

            v.VisitRecord(this);
        }

        /// <summary>
        /// Uses a visitor to access record's parent
        /// </summary>
        /// <param name="v">visitor</param>
        public override void AcceptFromLeaf2Top(Visitor v)
        {
            // The record is visited first, then its set and upward. A record without a record-set
            // parent stops here.
            v.VisitRecord(this);
            IRecSet parent = this.Parent as BLRecSet;
            if (parent != null)
            {
                BLNode pNode = this.Parent as BLNode;
                pNode.AcceptFromLeaf2Top(v);
            }
        }

        /// <summary>
        /// Gets the item named SetName if exists, or UUID otherwise.
        /// </summary>
        public string Alias
        {
            get
            {
                IStrField setNameField = this.GetField("SetName") as IStrField;
                // A null or empty SetName falls back to the UUID.
                if (setNameField != null && !string.IsNullOrEmpty(setNameField.Value))
                {
                    return setNameField.Value;
                }
                else
                {
                    return this.UUID;
                }
            }
        }

        /// <summary>
        /// Gets or sets the status of tieredOut
        /// </summary>
        public override bool TieredOut
        {
            get
            {
                if (this.Parent.TieredOut)
                {
                    return true;
                }
                else
                {
                   
                        // if the record number is beyond WMat Tier record number
                        // RecSet.IsPerFixedTypeTable: type1 will calculate TierOut
                        if (this.RecSet.IsPerFixedTypeTable && this.Document.IsCurConfiguationWiMVO)
                        {
                            // For a per-fixed-type table in an MVO configuration, records whose
                            // number is at or beyond MaxNum count as tiered out. For example, with
                            // MaxNum 4, records 4 and up are tiered out.
                            if (!(this.RecNum < this.RecSet.MaxNum))
                            {
                                return true;
                            }
                        }

                        return false;
                }
            }

            // Setting this property is ignored; the value is always computed.
            set
            {
            }
        }

        /// <summary>
        /// Get all refer fields of this node
        /// Return the first refer of every set 
        /// </summary>
        /// <returns>IList</returns>
        public IList<IRefField> ListAllReferFields()
        {
            // During validation, the call is first checked to see whether the current constraint
            // may list referrers.
            if (this.IsNodesValidatingOngoing)  // this IF block is mainly for call [Plus] from Constraint, also needed when called from active value setter
            {
                ConManager.ConsChecking.CheckIfAllowToCallListAllRefer(this, ConManager.LastConsMethodInfo, ConManager.LastConsMethodInfoCheckProperty);
            }

            return this.ListAllReferFieldsInternal();
        }

        /// <summary>
        /// List all refer fields, no check
        /// </summary>
        /// <returns>list of refer fields</returns>
        public IList<IRefField> ListAllReferFieldsInternal()
        {
            // In edit mode the parent set answers from its reference index; otherwise the whole
            // document tree is walked looking for this UUID.
            if (this.DocOperationMode == OperationMode.Edit)
            {
                return (this.Parent as BLRecSet).GetSpecifiedRecordReferences(this, null);
            }
            else
            {
                using (RecordReferVisitor refVisitor = new RecordReferVisitor(this.UUID))
                {
                    this.Document.Root.Accept(refVisitor);
                    return refVisitor.Result;
                }
            }
        }

        /// <summary>
        /// Lists the refer fields to this record inside a specific set.
        /// for example:
        ///         Task.Node.Task
        ///         Task.Node1.Task2.Task
        ///         rec3.Task.Node1.Task2.Task
        /// </summary>
        /// <param name="setName">the set name </param>
        /// <returns>all refer fields relative to the sets</returns>
        public IList<IRefField> ListAllReferFieldsInSet(string setName)
        {
            if (this.IsNodesValidatingOngoing)
            {
                // During validation, the constraint node being checked is recorded as depending on
                // references to this record.
                INode checkNode = ConManager.checkNode;
                if (checkNode != null)
                {
                    (this.Parent as BLRecSet).AddRefRecordSensitiveField(UUID, checkNode);
                }
            }
            if (this.DocOperationMode == OperationMode.Edit)
            {
                return (this.Parent as BLRecSet).GetSpecifiedRecordReferences(this, setName);
            }
            else
            {
                string docXpath = this.DocumentInternal.GetDocSetPath(setName);
                // The set path is cut at the first record placeholder, so the walk starts at the
                // set node itself and not at a template record.
                int index = docXpath.IndexOf("[%d]", StringComparison.Ordinal);
                if (index != -1)
                {
                    docXpath = docXpath.Substring(0, index);
                }

                var node = (this.Document.Root as INodePath).GetNode(docXpath);
                using (RecordReferVisitor refVisitor = new RecordReferVisitor(this.UUID))
                {
                    node.Accept(refVisitor);
                    return refVisitor.Result;
                }
            }
        }

        internal bool IfOrderChangedDuringEdit()
        {
            var recSet = this.RecSet as BLRecSet;
            if (recSet.IsRecordOrderChangedDuringEdit(this))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// If disposing is true, releases both managed and unmanaged resources;
        /// if disposing is false, releases only unmanaged resources.
        /// </summary>
        /// <param name="disposing">A boolean value which decides whether need to dispose unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Get the all records number of set under em weak type tabler set
        /// </summary>
        /// <returns>the all records number of set under em weak type tabler set </returns>
        internal int GetTotalNumOfEmWeakTypeSet()
        {
            int count = 0;
            foreach (INode node in this.ChildrenMap.Values)
            {
                if (node is IRecSet)
                {
                    // Adds up TotalNum over the direct child record sets only.
                    count += (node as IRecSet).TotalNum;
                }
            }

            return count;
        }

        /// <summary>
        /// Get the child sets name in current record(not including embeded sets)
        /// </summary>
        /// <returns>the list of children's name</returns>
        internal IList<string> GetEmSetNameList()
        {
            IList<string> childSetsName = new List<string>();
            foreach (INode node in this.ChildrenMap.Values)
            {
                if (node is IRecSet)
                {
                    childSetsName.Add(node.Name);
                }
            }

            return childSetsName;
        }
    }
}
