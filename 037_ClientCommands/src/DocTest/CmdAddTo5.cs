/*
 * Menu command that runs CmdAddTo100's shared helpers with the number 5, enabled under the same
 * conditions.
 */
using Client.Controller;
using BL.Core.Interface;
using BL.OperationsForTest;
using BL.Operations;

namespace Client.Commands.DocTest
{
    public class CmdAddTo5 : IMenuCommand
    {
        public void DoAction(object arg)
        {
            CmdAddTo100.AddToTopNumber(5);
        }

        public bool CanAction()
        {
            return CmdAddTo100.CanAddToTopNum();
        }
    }
}
