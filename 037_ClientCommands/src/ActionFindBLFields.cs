using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Client.Controller;
using RadioFeatures.TestTool.UIControls;

namespace Client.Commands
{
    /// <summary>
    /// The find panel's search: the fields of the current document whose name holds the text
    /// given (any case), handed to the panel's callback. A sub command, so it is not on the menu.
    /// </summary>
    public class ActionFindBLFields : ISubCommand, IMenuCommand
    {
        public Action<object> ActionCallBackHandler { get; set; }

        public bool CanAction()
        {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }

        /// <param name="arg">the text to find</param>
        public void DoAction(object arg)
        {
            using (var visitor = new FindFieldsByNameVisitor(Convert.ToString(arg)))
            {
                PureUIControllerSingleTon.Instance.BLDocument.Root.Accept(visitor);
                ActionCallBackHandler(visitor.Fields);
            }
        }

        private class FindFieldsByNameVisitor : Visitor
        {
            private readonly string text;

            public FindFieldsByNameVisitor(string text)
            {
                this.text = text;
            }

            public IList<INode> Fields { get; } = new List<INode>();

            public override void VisitField(IField field)
            {
                if (field.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    Fields.Add(field);
                }
            }
        }
    }
}
