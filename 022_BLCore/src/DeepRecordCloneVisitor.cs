namespace BL.Core
{
    using BL.Core.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// Builds a copy of a record whose child sets are filled with fresh records, each given a new
    /// UUID and marked virtual.
    /// </summary>
    class DeepRecordCloneVisitor : Visitor
    {
        private BLRecord _sourceCloneNode = null;
        private BLRecord _destCloneNode = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="DeepRecordCloneVisitor"/> class.
        /// </summary>
        /// <param name="cloneNode">The clone node.</param>
        internal DeepRecordCloneVisitor(BLRecord cloneNode)
        {
            this._sourceCloneNode = cloneNode;

            // 1, create a normal Cloned a BL Record.
            BLRecord destCloneNode = (cloneNode.Clone() as BLRecord);

            // 2, set the new Cloned node's UUID
            destCloneNode.UUID = UuidOP.NewSqeuentialGuid().ToString();

            // 3, set the new Cloned node's RelationShip
            destCloneNode._createRelationship = CreateRelationship.Virtual;

            this._destCloneNode = destCloneNode;

            // Source set paths are rewritten relative to this root to find the matching set inside
            // the copy.
            this.relativeRootPath = this._sourceCloneNode.FullRelPath;
        }

        internal BLRecord DestRecord
        {
            get
            {
                return _destCloneNode;
            }
        }
        /// <summary>
        /// Visits the record set.
        /// </summary>
        /// <param name="sourceRecSet">The set.</param>
        public override void VisitRecSet(IRecSet sourceRecSet)
        {
            // if it's empty set return
            if (sourceRecSet.TotalNum == 0)
            {
                return;
            }

            // clone new empty rec set.
            string setPath = sourceRecSet.FullRelPath;
            // Replace hits every occurrence of the root path, not just the prefix.
            string destPath = setPath.Replace(this.relativeRootPath, ".");


            BLRecSet destRecSet = (this._destCloneNode.GetNode(destPath) as BLRecSet);
            // The cloned structure must already contain every nonempty source set, or a document
            // error is thrown.
            if (destRecSet == null)
            {
                throw new Pritatro.Common.CustomException.CommonException(
                    Pritatro.Common.CustomException.CommonErrorCode.SQRDocEngineError, "Document Error");
            }

            // add new cloned nodes into destRecSet
            for (int i = 0; i < sourceRecSet.TotalNum; i++)
            {
                BLRecord rec = (sourceRecSet[i] as BLRecord).Clone() as BLRecord;
                rec.UUID = UuidOP.NewSqeuentialGuid().ToString();
                rec._createRelationship = CreateRelationship.Virtual;

                // Record numbers follow append order, starting at the destination set's current
                // count.
                rec.RecNum = destRecSet.recArray.Count;
                rec.Parent = destRecSet;

                destRecSet.recArray.Add(rec);

            }
        }

        private string relativeRootPath = string.Empty;
    }
}
