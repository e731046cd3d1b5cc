/*
 * Menu command that walks the open document from its root and writes to the debug output the full
 * name of each virtual field that has a ConPassiveValueSetter.
 */
using System.Diagnostics;
using BL.Core.Interface;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.DocTest
{
    public class CmdVirtualFieldWithValueSetter : IMenuCommand
    {
        public bool CanAction()
        {
            if (PureUIControllerSingleTon.Instance.BLDocument != null)
                return true;
            else
                return false;
        }

        public void DoAction(object arg)
        {
            var doc = PureUIControllerSingleTon.Instance.BLDocument;
            doc.Root.Accept(new VirtualFieldCheckVisitor());
        }

        public class VirtualFieldCheckVisitor : Visitor
        {
            public override void VisitField(IField node)
            {
                // Non-virtual fields, and virtual fields without a setter, are skipped silently.
                if (node.IsVirtual == false) return;
                if (node.ConPassiveValueSetter == null)
                {
                    return;
                }
                Debug.WriteLine(node.FullName);
            }
        }
    }
}
