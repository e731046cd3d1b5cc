/*
 * Visits document nodes and records each node's comparable property dictionary in the given
 * DocumentBackUpResult under the node's FullName, where FindChangeVisitor later reads them back as
 * old values.
 */
using BL.Core.Interface;
using BL.Core.Service;
using System.Collections.Generic;
using Pritatro.Common.CustomException;

namespace BL.Core.Service
{
    class BackUpVisitor : SameOperationVisitor
    {
        private DocumentBackUpResult backResult = null;
        public BackUpVisitor(DocumentBackUpResult backUpResult)
        {
            this.backResult = backUpResult;
        }
        override protected void SameOperation(INode node)
        {
            IDictionary<string, object> propDic = (node as INodePath).ComparablePropertyInfo();
            backResult.AddBackUpItem(node.FullName, new NodeBackupItem(node.FullName, propDic));
        }
    }
}
