/*
 * Visitor that calls a handler on each record-set header whose full name equals a given path once
 * numeric indexes are stripped from both; a null handler makes matches do nothing.
 */
using  BL.Core.Interface;
using System.Text.RegularExpressions ;
namespace BL.Core.Visitors
{
    class SameNodeOperationVisitor : BL.Core.Interface.Visitor
	{
		NodeHandler NodeHandler = null;

		string NodePath = string.Empty;

		internal SameNodeOperationVisitor(string nodePath,NodeHandler nodeHandler)
		{
			this.NodePath = nodePath;
			this.NodeHandler = nodeHandler;
		}
        public override void VisitRecSetHeader(IRecSet set)
		{
			if (RemoveIndex(set.FullName) == RemoveIndex(NodePath))
			{
				if (this.NodeHandler != null)
				{
					this.NodeHandler(set);
				} 
			} 
		}

        //消除索引只留下基本Node结构
		string RemoveIndex(string path)
		{
			// Removes every bracketed number, so "A[2].B[0]" and "A[5].B" both become "A.B" and
			// match.
			return Regex.Replace(path, @"\[\d+\]", string.Empty);
		}
       
	}
}
