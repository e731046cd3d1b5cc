/*
 * Visitor that collects into Result every visited field whose IsMVODynamic is true, ignoring nodes
 * that are not fields; Result grows across visits.
 */
using System.Collections.Generic;
using System.Collections;
using BL.Core.Interface;
namespace BL.Core
{
    internal class MVODynamicFieldVisitor : BL.Core.Interface.SameOperationVisitor
    {
        public IList<IField> Result = new List<IField>(); 

        protected override void SameOperation(INode node)
        {
            if (!(node is IField))
                return;

            IField fieldNode =  node as  IField;

            if (fieldNode.IsMVODynamic)
            {
                Result.Add(fieldNode);
            }
        }
    }
}
