/*
 * Opens a non-modal ConstraintDevProgress window for a product family, owned by the main window;
 * the command is always enabled.
 */
using System;
using Client.Controller;
using RadioFeatures.TestTool.UIControls;
using Pritatro.CommonCPS.Server.EntityModel;


namespace Client.Commands.ConstraintTest
{
    class CmdTestCaseDevProgressReport : ISubCommand, IMenuCommand
    {

        public bool CanAction()
        {
            return true;
        }

        public void DoAction(Object arg)
        {

            // The argument must be a ProductFamily; any other type throws InvalidCastException.
            ProductFamily product = (ProductFamily)arg;
            ConstraintDevProgress progressWindow = new ConstraintDevProgress(product);
            progressWindow.Owner = PureUIControllerSingleTon.Instance.MainWindow;
            progressWindow.Show();

        }

    }
}
