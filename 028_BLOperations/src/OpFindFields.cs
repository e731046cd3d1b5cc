/*
 * Searches a document's tree for fields whose name or string value contains the given text,
 * ignoring case. Matches are kept in FoundNodes and the completion event is raised with them; null
 * or empty text does nothing.
 */
using BL.Core.Interface;
using System.Collections.Generic;

namespace BL.Operations
{
    internal class OpFindFields : AbsBLOperations
    {
        private string _findString;
        private IBLDocument _doc;
        private IList<INode> foundNodes;

        public IList<INode> FoundNodes { get => foundNodes; set => foundNodes = value; }

        public OpFindFields(IBLDocument doc, string findStr)
        {
            _findString = findStr;
            _doc = doc;
        }

        public override void Execute()
        {
            if (string.IsNullOrEmpty(_findString))
            {
                return;
            }

            using (BLFindFieldVisitor BLFindVst = new BLFindFieldVisitor(_findString,true))
            {
                _doc.Root.Accept(BLFindVst);
                // Copied because disposal at the end of the using block clears the visitor's list,
                // and that list is what event handlers receive.
                foundNodes = new List<INode>(BLFindVst.LstFindingFields);

                //fire event
                OnOperationCompleted(BLFindVst.LstFindingFields);
            }
        }

        public override bool CanExecute()
        {
            return base.CanExecute();
        }

    }
}
