/*
 * Menu command that runs CmdAddTo100's shared helpers with the number 3000, the largest these
 * commands use.
 */
using Client.Controller;
using BL.Core.Interface;
using BL.OperationsForTest;
using BL.Operations;

namespace Client.Commands.DocTest
{
    public class CmdAddToMax : IMenuCommand
    {
        public void DoAction(object arg)
        {
            CmdAddTo100.AddToTopNumber(3000);
        }

        public bool CanAction()
        {
            return CmdAddTo100.CanAddToTopNum();
        }
    }
}
