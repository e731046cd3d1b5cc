/*
 * Menu command that deep-adds to each top set with the number 100; its two static helpers are
 * shared by the sibling commands that use other numbers.
 */
using Client.Controller;
using BL.Core.Interface;
using BL.OperationsForTest;
using BL.Operations;

namespace Client.Commands.DocTest
{
    public class CmdAddTo100 : IMenuCommand
    {
        public void DoAction(object arg)
        {
            AddToTopNumber(100);
        }

        public bool CanAction()
        {
            return CanAddToTopNum();
        }

        /// <summary>
        /// Passes number to DeepAddEachTopSet on the current document, then reloads the UI from it;
        /// callers must have checked CanAddToTopNum first.
        /// </summary>
        public static void AddToTopNumber(int number)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;

            BLOperationsForTest_Factory.SingleInstance.DeepAddEachTopSet(doc, number);

            PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(doc);
        }

        public static bool CanAddToTopNum()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }

            INode selectedNode = doc.CurConfiguration;
            if (selectedNode == null)
            {
                return false;
            }

            return true;
        }
    }
}
