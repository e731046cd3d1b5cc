/*
 * Marks each visited record set, record and field with whether the current document uses it, based
 * on the document's product line and version captured in the constructor. A node is used when its
 * family shares a flag with the document's. If the document is configured with MVO and has a
 * non-default version, a node that passes the family check is also marked unused when its original
 * version is newer than the document's. Ext sets and their records are skipped.
 */
namespace BL.Core
{
    using System;

    using BL.Core.Interface;
    using BL.Utility;

    using Pritatro.CommonCPS.Server.EntityModel;

    internal class SetStaticPBAUsedPropertyVisitor : Visitor
    {
        private ProductFamily _curDocFamily = ProductFamily.NotSpecified;

        private BLVersion _curDocVersion = null;

        private bool _withMVO = false;

        internal SetStaticPBAUsedPropertyVisitor(IBLDocument doc)
        {
            _curDocVersion = doc.CPVersion;
            _curDocFamily = doc.ProductLine;
            // Version checks run only in MVO configurations whose document version is not the
            // default.
            _withMVO = doc.IsCurConfiguationWiMVO && _curDocVersion != BLVersion.DefaultBLVersion;
        }

        /// <summary>
        /// A missing original version is logged and the node counts as used. Otherwise the node is
        /// set unused only when its version is above the document's, and is left unchanged when it
        /// is not.
        /// </summary>
        private void SetPBAUsedStaticDataByOriginalVersion(BLNode node)
        {
            if (string.IsNullOrEmpty(node.OriginalVersion))
            {
                LogManager.GetLogger("Core_Logger").Error("[Original Version Missed]   " + node.URIName());
                node.IsCurDocumentUsed = true;
                return;
            }

            BLVersion original = new BLVersion(node.OriginalVersion);
            if (original > _curDocVersion)
            {
                node.IsCurDocumentUsed = false;
                return;
            }

            return;
        }


        /// <summary>
        /// Sets the CurDocUsed flag of the node: in create mode the node is always used; otherwise it is used
        /// only if its reside family (for fields the pack used family) overlaps the current document family.
        /// </summary>
        /// <param name="node">the node to check</param>
        /// <returns>true if the node is used in the current document</returns>
        private bool SetProductUsedStaticData(BLNode node)
        {
            if (node.Document.DocMode == DocMode.Create)
            {
                node.IsCurDocumentUsed = true;
                return true;
            }

            ProductFamily nodefamily = node.ResideProductFamily;
            // For fields, the pack used family replaces the reside family; a pack family lower
            // than the reside family is logged but still used.
            if (node is IField)
            {
                ProductFamily pack = (node as IField).PackUsedProductFamily;
                if (pack < nodefamily)
                {
                    LogManager.GetLogger("Core_Logger").Error("[Pack Used Family Error]   " + node.URIName());  
                }

                nodefamily = pack;
            }
            
            // Families are combined as flags, so a node is unused only when it shares no flag at
            // all with the document's family.
            if ((nodefamily & _curDocFamily) == 0)
            {
                node.IsCurDocumentUsed = false;
                return false;
            }
            else
            {
                node.IsCurDocumentUsed = true;
                return true;
            }
        }

        #region Visitor virtual function

        public override void VisitRecSet(IRecSet set)
        {
            if (set.RecSetType == SetType.Ext)
            {
                return;
            }

            if (this.SetProductUsedStaticData(set as BLNode))
            {
                if (_withMVO)
                {
                    this.SetPBAUsedStaticDataByOriginalVersion(set as BLNode);
                }
            }
        }

        public override void VisitRecord(IRecord defRecord)
        {
            IRecSet blSet = defRecord.Parent as IRecSet;

            if (blSet.RecSetType == SetType.Ext)
            {
                return;
            }

            // The record takes its set's family and original version, so it gets the same result
            // as its set.
            defRecord.ResideProductFamily = blSet.ResideProductFamily;

            defRecord.OriginalVersion = blSet.OriginalVersion;
            if (this.SetProductUsedStaticData(defRecord as BLNode))
            {
                if (_withMVO)
                {
                    this.SetPBAUsedStaticDataByOriginalVersion(defRecord as BLNode);
                }
            }
        }

        public override void VisitField(IField inode)
        {
            // Common fields are always marked used, bypassing the family and version checks.
            if (SetCommonFieldConst.IsCommonField(inode.Name))
            {
                (inode as BLNode).IsCurDocumentUsed = true;
                return;
            }

            if (this.SetProductUsedStaticData(inode as BLNode))
            {
                if (_withMVO)
                {
                    this.SetPBAUsedStaticDataByOriginalVersion(inode as BLNode);
                }
            }
        }

        #endregion
    }
}
