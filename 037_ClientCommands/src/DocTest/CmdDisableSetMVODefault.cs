/*
 * Sets the document factory's application-wide unpack action to NoPackMVO on every run; the
 * command is always enabled.
 */
using Client.Controller;
using BL.Core.Service;

namespace Client.Commands.DocTest
{
    public class CmdDisableSetMVODefault : IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            DocumentFactorySingleTon.Factory.SetUnpackActionsForApplicaton(BL.Core.Interface.UnpackActions.NoPackMVO);

        } // end method
    }
}
