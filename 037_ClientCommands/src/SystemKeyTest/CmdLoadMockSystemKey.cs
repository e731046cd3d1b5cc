/*
 * Menu command, always enabled, that opens the LoadSystemKey test window without blocking, owned
 * by the controller's main window.
 */
using System.Windows;
using Pritatro.CommonCPS.Server.EntityModel;
using Client.Controller;
using RadioFeatures.TestTool.UIControls;

namespace Client.Commands.SystemKeyTest
{
    /// <summary>
    ///  Command to load the testing systemKeys.
    /// </summary>
    public class CmdLoadMockSystemKey : IMenuCommand
    {
        public void DoAction(object arg)
        {
            LoadSystemKey frm = new LoadSystemKey();
            frm.Owner = PureUIControllerSingleTon.Instance.MainWindow;
            frm.Show();
        }

        public bool CanAction()
        {
            return true;
        }
    }

}
