/*
 * Builds a DBNode tree from a BL document while the visitor walks it. The first eligible record
 * set header becomes the unattached root. Later non-empty sets, records and fields are each
 * converted and added under a parent found by walking the tree along the element's FullName.
 * Virtual and radio-specific sets and fields, records whose FullName contains "Radios", and fields
 * named in CommonProperty.SetCommonProperty are left out. The result is read from RootNode after
 * the walk.
 */
using System;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.DBNodeOperation;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using System.Globalization;
using Pritatro.Common.CustomException;

namespace BL.Operations
{
    class ExportDBNodeVisitor : Visitor
    {
        internal DBNode RootNode 
        {
            get { return _rootNode; }
        }

        /// <summary>
        /// Null until the first eligible set header; GetParentNode starts every lookup here.
        /// </summary>
        private DBNode _rootNode = null;

        public override void VisitField(IField blField)
        {
            if (blField.IsVirtual || blField.IsRadioSpecific)
            {
                return;
            }

            if (CommonProperty.SetCommonProperty.ContainsKey(blField.Name))
            {
                return;
            }

            AddToParent(BL.DBNodeOperation.RecordToDBNodeUtil.CreateField(blField), blField.FullName);
        }

        public override void VisitRecordHeader(IRecord blRecord)
        {
            if (blRecord.FullName.Contains("Radios"))
            {
                return;
            }

            DBNode curRecord = new Record();

            RecordToDBNodeUtil.HandleCommonPropertyValue(blRecord, curRecord as Record);
            (curRecord as Record).Timestamp = blRecord.Timestamp;

            // Only a record whose grandparent is the root node gets the document's product line as
            // ProductFamily.
            if (blRecord.Parent.Parent.IsTheRootNode())
            {
                curRecord.ProductFamily = (long)blRecord.Document.ProductLine;
            }

            // The record number is written with the invariant culture, so the name does not vary
            // with the thread's culture.
            curRecord.Name = blRecord.RecNum.ToString(CultureInfo.InvariantCulture);
            (curRecord as Record).Index = blRecord.RecNum;

            (curRecord as Record).UUID = blRecord.UUID;

            AddToParent(curRecord, blRecord.FullName);
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.IsVirtual || set.IsRadioSpecific)
            {
                return;
            }

            // The first eligible set only names the root; it is not added as a child, and its
            // TotalNum is not checked.
            if (_rootNode == null)
            {
                _rootNode = new DBNode();
                _rootNode.Name = set.Name;
                return;
            }

            // Sets with no records are not exported.
            if (set.TotalNum > 0)
            {
                DBNode curSet = new RefSet();
                (curSet as RefSet).IsForceLoadSet = set.RecSetNatureType == NatureType.ForceLoadTop ||
                                                    set.RecSetNatureType == NatureType.Embedded;
                curSet.Name = set.Name;

                AddToParent(curSet, set.FullName);
            }
        }

        #region helpers

        private void AddToParent(DBNode node, string fullPath)
        {
            try
            {
                DBNode parentNode = GetParentNode(fullPath);

                if (parentNode == null)
                {
                    return;
                }

                parentNode.AddChild(node);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private DBNode GetParentNode(string fullPath)
        {
            #region parse full path

            // Brackets become separators, e.g. "A/B/S[2]/F" gives segments A, B, S, 2, F; the loop
            // skips the first two and walks from S.
            fullPath = fullPath.Replace('[', '/');
            fullPath = fullPath.Replace("]", string.Empty);
            string[] paths = fullPath.Split(new char[] { '/' });

            #endregion

            DBNode curNode = _rootNode;
            for (int i = 2; i < paths.Length; i++)
            {
                if (curNode.ChildNodesList == null)
                {
                    return curNode;
                }

                DBNode nextNode = curNode.ChildNodesList.FirstOrDefault(t => t.Name == paths[i]);
                // A segment that matches no child ends the walk at the current node, unless it
                // names the root, which restarts from the root; the node being added is not in the
                // tree yet, so its own last segment normally stops the walk at its parent.
                if (nextNode == null)
                {
                    if (_rootNode.Name == paths[i])
                    {
                        curNode = _rootNode;
                    }
                    else
                    {
                        return curNode;
                    }
                }
                else
                {
                    curNode = nextNode;
                }
            }

            return curNode;
        }

        #endregion
    }
}
